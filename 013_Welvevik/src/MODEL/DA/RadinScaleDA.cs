/*
 * Keeps scale records in the main application database (table RadinScale) and, for records whose
 * Model is 1, mirrors them into a second catalog, Radin_MKII, under the mkii schema. The
 * constructor builds both connection strings once; each method then opens a short-lived connection
 * for every statement it runs. Insert and Update write the RadinScale row first, then the matching
 * mkii.Scale row, then queue a type 3 mkii.Request with one SystemSetting row and one RequestScale
 * row carrying the new request id. Errors are caught inside each method, shown in a DevExpress
 * message box, and reported through 0, null, false, an empty list or the NetWorkCode out value
 * rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Dapper;
using System.Net;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA

{
    public class RadinScaleDA
    {


        /// <summary>
        /// Connection string for the main database, copied from SplashForm.ConStr at construction;
        /// every RadinScale statement in this class uses it.
        /// </summary>
        string _ConSTR;
        /// <summary>
        /// Connection string for the Radin_MKII catalog on the named instance WELVEVIKRADIN;
        /// MaxScaleId and every mkii.* statement use it.
        /// </summary>
        string _RadinMKIIConSTR;

        /// <summary>
        /// Both connection strings are fixed here, so an instance does not see later changes to the
        /// SplashForm settings; create a new instance to pick them up.
        /// </summary>
        public RadinScaleDA()
        {
            _ConSTR = SplashForm.ConStr;


            string strServerSqlName = "WELVEVIKRADIN";


            // When SplashForm._Network is false the instance is on this machine's host name and
            // SSPI Windows authentication is used, with no user id or password.
            if (SplashForm._Network == false)
            {
                _RadinMKIIConSTR = "Data Source=" + Dns.GetHostName() + "\\" + strServerSqlName + ";Initial Catalog=Radin_MKII;Integrated Security=SSPI;";
            }
            else
            {
                // In network mode the server name and SQL credentials come from DataBaseDA instead
                // of the local host.
                DataBaseDA myData = new DataBaseDA();

                string MyServerName = myData.myRadinServerName;
                string MyUserId = myData.myUserId;
                string MyPassword = myData.myPassword;

                // The stored name is compared with the trimmed, lowercased host name, so it
                // matches only if stored in lowercase; for host "POS1" the value "pos1" matches
                // and "POS1" does not. On a match Integrated Security=True is set, under which
                // SqlClient uses Windows authentication; otherwise the appended user id and
                // password are used as a SQL login.
                if (MyServerName == Dns.GetHostName().Trim().ToLower())
                {
                    _RadinMKIIConSTR = "Data Source=" + MyServerName + "\\" + strServerSqlName + ";Initial Catalog=Radin_MKII;Integrated Security=True;User Id=" + MyUserId + ";Password=" + MyPassword + ";";
                }
                else
                {
                    _RadinMKIIConSTR = "Data Source=" + MyServerName + "\\" + strServerSqlName + ";Initial Catalog=Radin_MKII;Integrated Security=False;User Id=" + MyUserId + ";Password=" + MyPassword + ";";
                }
            }
        }



        /// <summary>
        /// Returns the row mapped by Dapper, including the myTimeStamp column that Update compares;
        /// null means either no row with that RadinId or a query error that was already shown to
        /// the user.
        /// </summary>
        public RadinScaleDATA GetById(int RadinId)
        {
            RadinScaleDATA myRadinScale = new RadinScaleDATA();
            try
            {
                
                using (SqlConnection cn = new SqlConnection(_ConSTR))
                {

                    string StrSql = "select RadinId,RadinScaleIp,RadinScalePort,Workstation_number,Model, RadinMKII_Id,myTimeStamp  from RadinScale  " + "where RadinId=@RadinId ";
                    // FirstOrDefault replaces the default object created above, so an unmatched id
                    // yields null, not an empty object.
                    myRadinScale = cn.Query<RadinScaleDATA>(StrSql, new { RadinId = RadinId }).FirstOrDefault();
                }
            }
            catch (Exception Err)
            {
                myRadinScale = null;
                XtraMessageBox.Show(Err.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return myRadinScale;
        }


        /// <summary>
        /// Returns the new RadinId, or 0 on any failure. For Model 1 the mkii ScaleId is chosen
        /// before the main insert. If that lookup returns 0, which means it failed, nothing is
        /// written. For any other model RadinMKII_Id is stored as 0.
        /// </summary>
        public int Insert(RadinScaleDATA My_RadinScale)
        {
            int MyId = 0;
			int myMKIIId = 0;

            if (My_RadinScale.Model == 1)
            {
                // MaxScaleId returns the highest existing mkii.Scale id plus one; for existing ids
                // 1, 2 and 5 this gives 6.
                myMKIIId = MaxScaleId();
                if (myMKIIId == 0)
                {
                    return MyId;
                }
            }


            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // The INSERT and SELECT scope_identity() run in one batch, so ExecuteScalar
                    // returns the identity produced by this insert and not one produced elsewhere.
                    cmd.CommandText = ("Insert Into RadinScale " + " (RadinScaleIp,RadinScalePort,Workstation_number,Model,RadinMKII_Id) values " + "  (@RadinScaleIp,@RadinScalePort,@Workstation_number,@Model,@RadinMKII_Id)" + "      select scope_identity() as RadinId ");

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RadinScaleIp", My_RadinScale.RadinScaleIp);
                    cmd.Parameters.AddWithValue("@RadinScalePort", My_RadinScale.RadinScalePort);
                    cmd.Parameters.AddWithValue("@Workstation_number", My_RadinScale.Workstation_number);
                    cmd.Parameters.AddWithValue("@Model", My_RadinScale.Model);
                    cmd.Parameters.AddWithValue("@RadinMKII_Id", myMKIIId);

                    try
                    {
                        cn.Open();

                        // scope_identity() comes back as a decimal, hence the Convert to int.
                        MyId = Convert.ToInt32(cmd.ExecuteScalar());

                    }
                    catch (Exception Err)
                    {
                        MyId = 0;
                        XtraMessageBox.Show(Err.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                    }
                }
            }

            // The mkii mirror runs only when the main insert produced an id and the scale is Model
            // 1.
            if (MyId > 0 && My_RadinScale.Model == 1)
            {
                // =========================  Insert To Radin_MKII =================================
                // ---------------------------  Insert To Scale -------------------------------------

                using (SqlConnection cn = new SqlConnection(_RadinMKIIConSTR))
                {

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = cn;
                        cmd.CommandType = System.Data.CommandType.Text;
                        // ScaleId is supplied explicitly from MaxScaleId, and Description receives
                        // the workstation number.
                        cmd.CommandText = ("Insert Into mkii.Scale " + " (ScaleId,IP,Description) values " + "  (@ScaleId,@IP,@Description)" + "      ");

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ScaleId", myMKIIId);
                        cmd.Parameters.AddWithValue("@IP", My_RadinScale.RadinScaleIp);
                        cmd.Parameters.AddWithValue("@Description", My_RadinScale.Workstation_number);

                        try
                        {
                            cn.Open();

                            cmd.ExecuteNonQuery();

                        }
                        catch (Exception Err)
                        {
                            XtraMessageBox.Show(Err.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            // If the mkii.Scale insert fails, the RadinScale row just inserted is
                            // deleted over a fresh connection, so the main table keeps no Model 1
                            // row whose RadinMKII_Id has no mkii.Scale counterpart; the method
                            // then returns 0 like any other failure.
                            using (SqlConnection cnLocal = new SqlConnection(_ConSTR))
                            {
                                cnLocal.Execute("Delete From RadinScale where RadinId=@RadinId ", new { RadinId = MyId });
                            }
                            return 0;

                        }
                    }
                }


                // -----------------------  Insert To Request(3) ---------------------------------
                RadinScale_MKIIRequestDATA myMKIIRequest = new RadinScale_MKIIRequestDATA();
                // Update queues the same request type 3 for its edits, so devices receive a new
                // and an edited scale through the same request flow.
                myMKIIRequest.RequestTypeId = 3;

                // InsertTo_RadinScale_MKIIRequest returns 0 on failure. In that case the
                // SystemSetting and RequestScale rows are skipped, yet Insert still returns the
                // new RadinId as success.
                myMKIIRequest.Id = InsertTo_RadinScale_MKIIRequest(myMKIIRequest);
                if (myMKIIRequest.Id > 0)
                {

                    // ------------------------  Insert To SystemSetting ------------------------------------
                    RadinScale_MKIISystemSettingDATA myMKIISystemSetting = new RadinScale_MKIISystemSettingDATA();
                    myMKIISystemSetting.RequestId = myMKIIRequest.Id;
                    myMKIISystemSetting.MemoryMap = true;
                    myMKIISystemSetting.PackingTareActive = false;
                    myMKIISystemSetting.Beep = true;
                    myMKIISystemSetting.CurrencyType = 1;

                    // The name is a fixed prefix followed by the workstation number, so
                    // workstation 4 gives that prefix followed by "4".
                    myMKIISystemSetting.GorfehName = "غرفه " + My_RadinScale.Workstation_number.ToString();
                    myMKIISystemSetting.WorkstationNo = My_RadinScale.Workstation_number;

                    // This call and the RequestScale insert below show their own errors but return
                    // nothing, so their failure does not change Insert's result.
                    InsertTo_RadinScale_MKIISystemSetting(myMKIISystemSetting);


                    // Links the new request to the new mkii scale id with RequestStatusId 2, the
                    // same value Update uses.
                    RadinScale_MKIIRequestScaleDATA myMKIIRequestScale = new RadinScale_MKIIRequestScaleDATA();
                    myMKIIRequestScale.RequestId = myMKIIRequest.Id;
                    myMKIIRequestScale.ScaleId = myMKIIId;
                    myMKIIRequestScale.RequestStatusId = 2;
                    InsertTo_RadinScale_MKIIRequestScale(myMKIIRequestScale);


                }

            }

            return MyId;
        }



        /// <summary>
        /// Inserts one mkii.SystemSetting row. RequestId must be the id of an mkii.Request row the
        /// caller has already created. Errors are shown and swallowed, and the caller gets no
        /// indication of them.
        /// </summary>
        public void InsertTo_RadinScale_MKIISystemSetting(RadinScale_MKIISystemSettingDATA myMKIISystemSetting)
        {

            using (SqlConnection cn = new SqlConnection(_RadinMKIIConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = ("Insert Into mkii.SystemSetting " + " (RequestId,MemoryMap,PackingTareActive,Beep,CurrencyType,GorfehName,WorkstationNo) values " + "  (@RequestId,@MemoryMap,@PackingTareActive,@Beep,@CurrencyType,@GorfehName,@WorkstationNo)" + "      ");


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RequestId", myMKIISystemSetting.RequestId);
                    cmd.Parameters.AddWithValue("@MemoryMap", myMKIISystemSetting.MemoryMap);
                    cmd.Parameters.AddWithValue("@PackingTareActive", myMKIISystemSetting.PackingTareActive);
                    cmd.Parameters.AddWithValue("@Beep", myMKIISystemSetting.Beep);
                    cmd.Parameters.AddWithValue("@CurrencyType", myMKIISystemSetting.CurrencyType);
                    cmd.Parameters.AddWithValue("@GorfehName", myMKIISystemSetting.GorfehName);
                    cmd.Parameters.AddWithValue("@WorkstationNo", myMKIISystemSetting.WorkstationNo);

                    try
                    {
                        cn.Open();

                        cmd.ExecuteNonQuery();

                    }
                    catch (Exception Err)
                    {

                        XtraMessageBox.Show(Err.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                    }
                }
            }

        }


        /// <summary>
        /// Computes the next mkii.Scale id as MAX(ScaleId) + 1. ISNULL turns an empty table into 0,
        /// so the first scale gets 1. The method returns 0 only when the query throws, and Insert
        /// and Update both treat 0 as failure.
        /// </summary>
        public int MaxScaleId()
        {
            int MyId = 0;
            using (SqlConnection cn = new SqlConnection(_RadinMKIIConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = ("SELECT        ISNULL(MAX(ScaleId), 0) " + "AS MaxScalId  " + "FROM            mkii.Scale");

                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();

                        var x = cmd.ExecuteScalar();

                        // DBNull converts to an empty string, and that case is also mapped to 1. A
                        // normal result, including the 0 from an empty table, takes the other
                        // branch: 0 becomes 1 and 5 becomes 6.
                        if (x.ToString() == "")
                        {
                            MyId = 1;
                        }
                        else
                        {
                            MyId = Convert.ToInt32(x) + 1;
                        }

                    }
                    catch (Exception Err)
                    {

                        XtraMessageBox.Show(Err.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                    }
                }
            }
            return MyId;
        }



        /// <summary>
        /// Updates with optimistic concurrency. NetWorkCode is 0 on success, 1 when the row changed
        /// since the caller read it, and -1 when the row is missing or a database or id lookup
        /// fails. The caller's MyTimeStamp must be the value read together with the data being
        /// saved.
        /// </summary>
        public void Update(RadinScaleDATA My_RadinScale, out int NetWorkCode)
        {
            NetWorkCode = 0;

            // Rereads the stored row. A null result, from a missing row or a read error, gives -1
            // before anything is written.
            var GetById = this.GetById(My_RadinScale.RadinId);
            if (GetById == null)
            {
                NetWorkCode = -1;
                return;
            }

            else
            {
                // ----------------------- Code For TimeStamp
                int length1 = GetById.MyTimeStamp.GetLength(0);
                // Compares the stored timestamp with the caller's copy element by element, using
                // the stored array's length. Any difference means another save happened after the
                // caller's read, so 1 is returned and nothing is written.
                for (int i = 0; i < length1; i++)
                {
                    if (My_RadinScale.MyTimeStamp.GetValue(i).ToString() != GetById.MyTimeStamp.GetValue(i).ToString())
                    {
                        NetWorkCode = 1;
                        return;
                    }

                }
                //------------------------  bar in  asase time stamp majaz be zakhire ast ya na
            }

            // The mkii id is taken from the stored row, not from the caller. A scale that becomes
            // Model 1 while its stored id is 0 gets a new id, and IsNewMKII makes the mkii write
            // an INSERT instead of an UPDATE.
            int myMKIIId = GetById.RadinMKII_Id;
            bool IsNewMKII = false;
            if (My_RadinScale.Model == 1 && myMKIIId == 0)
            {
                myMKIIId = MaxScaleId();
                if (myMKIIId == 0)
                {
                    NetWorkCode = -1;
                    return;
                }
                IsNewMKII = true;
            }

            // Set only after the main update changes a row; it gates the mkii write below.
            bool IsOkMySql = false;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;

                    // The WHERE clause also matches myTimeStamp, so a save that lands between the
                    // check above and this statement makes it affect zero rows, which is reported
                    // as 1.
                    cmd.CommandText = ("update RadinScale " + " set RadinScaleIp=@RadinScaleIp, RadinScalePort=@RadinScalePort, Workstation_number=@Workstation_number , Model=@Model, RadinMKII_Id=@RadinMKII_Id " + " where RadinId=@RadinId and myTimeStamp=@myTimeStamp ");

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RadinScaleIp", My_RadinScale.RadinScaleIp);
                    cmd.Parameters.AddWithValue("@RadinScalePort", My_RadinScale.RadinScalePort);
                    cmd.Parameters.AddWithValue("@Workstation_number", My_RadinScale.Workstation_number);
                    cmd.Parameters.AddWithValue("@Model", My_RadinScale.Model);
                    cmd.Parameters.AddWithValue("@RadinId", My_RadinScale.RadinId);
                    cmd.Parameters.AddWithValue("@myTimeStamp", My_RadinScale.MyTimeStamp);
                    // The mkii id is written whatever the model, so a scale moved off Model 1
                    // keeps its old RadinMKII_Id.
                    cmd.Parameters.AddWithValue("@RadinMKII_Id", myMKIIId);

                    try
                    {
                        cn.Open();

                        if (cmd.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                            return;
                        }
                        IsOkMySql = true;

                    }
                    catch (Exception Err)
                    {
                        // On an exception IsOkMySql stays false, so the mkii write and the request
                        // are skipped.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(Err.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                    }
                }
            }

            // Runs only for Model 1 after a successful main update. Moving a scale to another
            // model leaves its mkii.Scale row untouched.
            if (IsOkMySql && My_RadinScale.Model == 1)
            {
                using (SqlConnection cn = new SqlConnection(_RadinMKIIConSTR))
                {

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = cn;
                        cmd.CommandType = System.Data.CommandType.Text;

                        // All three parameters are bound for both statements; ScaleId is the new
                        // key for the INSERT and the match key for the UPDATE.
                        cmd.CommandText = IsNewMKII ? ("Insert Into mkii.Scale " + " (ScaleId,IP,Description) values " + "  (@ScaleId,@IP,@Description)") : ("update mkii.Scale " + " set IP=@IP, Description=@Description " + " where ScaleId=@ScaleId ");

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@IP", My_RadinScale.RadinScaleIp);
                        cmd.Parameters.AddWithValue("@Description", My_RadinScale.Workstation_number);
                        cmd.Parameters.AddWithValue("@ScaleId", myMKIIId);

                        try
                        {
                            cn.Open();

                            cmd.ExecuteNonQuery();
                            IsOkMySql = true;

                        }
                        catch (Exception Err)
                        {
                            // The RadinScale update has already been applied and stays in place
                            // here. Unlike Insert, nothing is undone; only -1 is reported.
                            IsOkMySql = false;
                            XtraMessageBox.Show(Err.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            NetWorkCode = -1;
                            return;

                        }
                    }
                }


                // -------------------------  Add Request ---------------------------
                RadinScale_MKIIRequestDATA myMKIIRequest = new RadinScale_MKIIRequestDATA();
                myMKIIRequest.RequestTypeId = 3; // Edit Scale And Gorfeh

                // A failure here, or in the two inserts below, leaves NetWorkCode at 0.
                myMKIIRequest.Id = InsertTo_RadinScale_MKIIRequest(myMKIIRequest);
                if (myMKIIRequest.Id > 0)
                {
                    // ------------------------  Update SystemSetting ------------------------------------
                    RadinScale_MKIISystemSettingDATA myMKIISystemSetting = new RadinScale_MKIISystemSettingDATA();
                    myMKIISystemSetting.RequestId = myMKIIRequest.Id;
                    myMKIISystemSetting.MemoryMap = true;
                    myMKIISystemSetting.PackingTareActive = false;
                    myMKIISystemSetting.Beep = true;
                    myMKIISystemSetting.CurrencyType = 1;

                    myMKIISystemSetting.GorfehName = "غرفه " + My_RadinScale.Workstation_number.ToString();
                    myMKIISystemSetting.WorkstationNo = My_RadinScale.Workstation_number;

                    InsertTo_RadinScale_MKIISystemSetting(myMKIISystemSetting);

                    RadinScale_MKIIRequestScaleDATA myMKIIRequestScale = new RadinScale_MKIIRequestScaleDATA();
                    myMKIIRequestScale.RequestId = myMKIIRequest.Id;
                    myMKIIRequestScale.ScaleId = myMKIIId;
                    myMKIIRequestScale.RequestStatusId = 2;
                    InsertTo_RadinScale_MKIIRequestScale(myMKIIRequestScale);
                }
            }
        }




        /// <summary>
        /// Criteria is appended verbatim after FROM dbo.RadinScale, so the caller passes a complete
        /// clause such as "where Workstation_number=3", or an empty string for all rows. The CASE
        /// turns Model into a text label: null or 0 gives one label, 1 gives the other, and any
        /// other value gives a fixed third string. Returns an empty list on error.
        /// </summary>
        public List<RadinScaleDTO> FindDTO(string Criteria)
        {
            List<RadinScaleDTO> MyList = new List<RadinScaleDTO>();
            try
            {
                using (SqlConnection cn = new SqlConnection(_ConSTR))
                {
                    string strSQL = @"SELECT  RadinId,RadinScaleIp,RadinScalePort,Workstation_number, 
                                      CASE WHEN ISNULL(Model, 0) = 0 THEN 'Radin WIFI 6700' WHEN ISNULL(Model, 0) 
                                            = 1 THEN 'Radin Advanced MKII' ELSE 'نامشخص' END AS Model  FROM   dbo.RadinScale " + Criteria;

                    MyList = cn.Query<RadinScaleDTO>(strSQL, null).ToList();
                }
            }
            catch (Exception Err)
            {
                XtraMessageBox.Show(Err.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }
            return MyList;
        }

        /// <summary>
        /// Deletes by RadinId and returns true even if no row matched, because the affected-row
        /// count is not checked. For Model 1 it also deletes mkii.Scale by the caller's
        /// RadinMKII_Id, so the object passed in must carry both values, as GetById supplies them.
        /// False means either delete failed; a completed main delete is not restored.
        /// </summary>
        public bool Delete(RadinScaleDATA myRadinScale)
        {
            bool IsOk = false;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = ("Delete From RadinScale " + "where RadinId=@RadinId ");

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RadinId", myRadinScale.RadinId);

                    try
                    {
                        cn.Open();

                        cmd.ExecuteNonQuery();
                        IsOk = true;

                    }
                    catch (Exception Err)
                    {
                        XtraMessageBox.Show(Err.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                    }
                }
            }

            if (IsOk && myRadinScale.Model == 1)
            {
                using (SqlConnection cn = new SqlConnection(_RadinMKIIConSTR))
                {

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = cn;
                        cmd.CommandType = System.Data.CommandType.Text;
                        cmd.CommandText = ("Delete From mkii.Scale " + "where ScaleId=@RadinMKII_Id ");

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@RadinMKII_Id", myRadinScale.RadinMKII_Id);

                        try
                        {
                            cn.Open();

                            cmd.ExecuteNonQuery();
                            IsOk = true;

                        }
                        catch (Exception Err)
                        {
                            IsOk = false;
                            XtraMessageBox.Show(Err.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                        }
                    }
                }
            }
            //---------------------------
            return IsOk;
        }




        // -------------------------- Table RadinScale_MKII -------------------

        //-------------------- Insert Request -------------------

        public int InsertTo_RadinScale_MKIIRequest(RadinScale_MKIIRequestDATA myMKIIRequest)
        {
            // Inserts one mkii.Request row and returns its scope_identity() id, or 0 when the
            // insert fails. Insert and Update test for a value above 0 before adding rows that
            // reference it.
            int MyId = 0;

            using (SqlConnection cn = new SqlConnection(_RadinMKIIConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = ("Insert Into mkii.Request " + " (RequestTypeId) values " + "  (@RequestTypeId)" + "      select scope_identity() as Id ");

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RequestTypeId", myMKIIRequest.RequestTypeId);

                    try
                    {
                        cn.Open();

                        MyId = Convert.ToInt32(cmd.ExecuteScalar());

                    }
                    catch (Exception Err)
                    {

                        XtraMessageBox.Show(Err.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                    }
                }
            }
            return MyId;


        }


        //-------------------- Insert Plu -------------------

        public void InsertTo_RadinScale_MKIIPlu(List<RadinScale_MKIIPluDATA> myPluList)
        {
            // Inserts each PLU with its own connection and command. A failing item is shown and
            // the loop continues, so a run can leave only some items inserted. An empty list does
            // nothing. Each item's RequestId must refer to an existing mkii.Request row.
            for (int i = 0; i < myPluList.Count; i++)
            {
                using (SqlConnection cn = new SqlConnection(_RadinMKIIConSTR))
                {

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = cn;
                        cmd.CommandType = System.Data.CommandType.Text;
                        cmd.CommandText = ("Insert Into mkii.Plu " + " (RequestId,PluId,Name,Barcode,DiscountType,Unit,Discount,UnitPrice,Memory) values " + "  (@RequestId,@PluId,@Name,@Barcode,@DiscountType,@Unit,@Discount,@UnitPrice,@Memory)" + "      ");

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@RequestId", myPluList[i].RequestId);
                        cmd.Parameters.AddWithValue("@PluId", myPluList[i].PluId);
                        cmd.Parameters.AddWithValue("@Name", myPluList[i].Name);
                        cmd.Parameters.AddWithValue("@Barcode", myPluList[i].Barcode);
                        cmd.Parameters.AddWithValue("@DiscountType", myPluList[i].DiscountType);
                        cmd.Parameters.AddWithValue("@Unit", myPluList[i].Unit);
                        cmd.Parameters.AddWithValue("@Discount", myPluList[i].Discount);
                        cmd.Parameters.AddWithValue("@UnitPrice", myPluList[i].UnitPrice);
                        cmd.Parameters.AddWithValue("@Memory", myPluList[i].Memory);


                        try
                        {
                            cn.Open();

                            cmd.ExecuteNonQuery();

                        }
                        catch (Exception Err)
                        {

                            XtraMessageBox.Show(Err.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                        }
                    }
                }
            }
        }



        //-------------------- Insert RequestScale -------------------

        public void InsertTo_RadinScale_MKIIRequestScale(RadinScale_MKIIRequestScaleDATA myMKIIRequestScale)
        {
            // Inserts one mkii.RequestScale row linking a request to a scale id with the given
            // status. Errors are shown and swallowed, like the other void inserts.
            using (SqlConnection cn = new SqlConnection(_RadinMKIIConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = ("Insert Into mkii.RequestScale " + " (RequestId,ScaleId,RequestStatusId) values " + "  (@RequestId,@ScaleId,@RequestStatusId)" + "      ");

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RequestId", myMKIIRequestScale.RequestId);
                    cmd.Parameters.AddWithValue("@ScaleId", myMKIIRequestScale.ScaleId);
                    cmd.Parameters.AddWithValue("@RequestStatusId", myMKIIRequestScale.RequestStatusId);


                    try
                    {
                        cn.Open();

                        cmd.ExecuteNonQuery();

                    }
                    catch (Exception Err)
                    {

                        XtraMessageBox.Show(Err.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                    }
                }
            }
        }


        // -----------------------
        //------------------- Baraye Safahate Moshakhase Type Tarazo------

        public List<RadinScaleSelectDTO> FindRadin6700ScaleSelectDTO(string Criteria)
        {
            // Returns only id, IP and workstation number for selection screens. The SQL itself
            // applies no Model filter, so the caller's Criteria, appended verbatim, must restrict
            // the rows to the wanted scale type. Returns an empty list on error.
            List<RadinScaleSelectDTO> MyList = new List<RadinScaleSelectDTO>();
            try
            {
                using (SqlConnection cn = new SqlConnection(_ConSTR))
                {
                    string strSQL = @"SELECT  RadinId,RadinScaleIp,Workstation_number  FROM   dbo.RadinScale " + Criteria;

                    MyList = cn.Query<RadinScaleSelectDTO>(strSQL, null).ToList();
                }
            }
            catch (Exception Err)
            {
                XtraMessageBox.Show(Err.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }
            return MyList;
        }

    }
}
