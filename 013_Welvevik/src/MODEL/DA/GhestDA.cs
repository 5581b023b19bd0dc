/*
 * Stores and reads Ghest records in SQL Server through ADO.NET, together with their GhestItem and
 * GhestZamen child rows and an optional linked Sanad. Insert runs the InsertToGhest procedure and
 * then the child inserts in one transaction on the shared m_sqlconn. When TotalSood is positive it
 * also builds a balanced two-line Sanad in that transaction and writes its id back to the Ghest
 * row. The Find methods append a caller-supplied criteria string to a fixed SELECT and map the
 * rows to DTOs, a DataSet or a count. GetById loads one row and then fills its related objects
 * through other DA classes, while Delete removes a Ghest and its dependants on a private
 * connection and transaction. Insert, FindDTO, FewVosool, GetById and FindGhestVosoolDTO all share
 * m_sqlcommand and m_sqlconn, so one instance must not run these calls concurrently, and all
 * except GetById call Open without checking whether the connection is already open.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using System.Windows.Forms;



namespace Welvevik.MODEL.DA
{
    public class GhestDA
    {
      
        /// <summary>
        /// Shared command used by the instance methods; its text, type, parameters and transaction
        /// are overwritten on each use, so every method resets them before executing.
        /// </summary>
        private SqlCommand m_sqlcommand;

        /// <summary>
        /// Second command bound to the same shared connection in the constructor.
        /// </summary>
        private SqlCommand m_sqlcommand2;


        private SqlConnection m_sqlconn;
        /// <summary>
        /// Connection string captured at construction, used by FindDTODataSet and Delete to open
        /// their own connections without touching m_sqlconn.
        /// </summary>
        private string _ConSTR;

        /// <summary>
        /// Reads SplashForm.ConStr once, so a later change to it does not affect an instance that
        /// already exists.
        /// </summary>
        public GhestDA()
        {
            //create a command object
            m_sqlcommand = new SqlCommand();
            m_sqlcommand2 = new SqlCommand();
            //create the connection object
            m_sqlconn = new SqlConnection();
            // set the connection property to the value
            // held by the splash form.
            m_sqlconn.ConnectionString = SplashForm.ConStr;
            //Sets the Connection property of the SqlCommand
            //to the Connection object.
            m_sqlcommand.Connection = m_sqlconn;
            m_sqlcommand2.Connection = m_sqlconn;
            _ConSTR = SplashForm.ConStr;
        }


        //This method Set SanadId Value To Ghest
        private void UpdateSanadId(GhestDATA Ghest_Data, int SanadId, SqlCommand theCommand)
        {
            // Runs on the caller's command so the update joins the caller's open connection and
            // transaction; CommandType is reset to Text because Insert leaves the command set to
            // StoredProcedure.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update Ghest  Set SanadId=@SanadId  Where GhestId=@GhestId";
            // Drops parameters left by earlier statements on the shared command, which would
            // otherwise clash with these names.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@GhestId", Ghest_Data.GhestId);
            theCommand.Parameters.AddWithValue("@SanadId", SanadId);
            theCommand.ExecuteNonQuery();
        }



        //This method Inserts a Ghest ojbect into the table.
        public void Insert(GhestDATA Ghest_Data, decimal TotalSood, out int mySanadId, out int Ghest_Id)
        {
            // Both out values start at 0 and are 0 again after any failure, so a caller can treat
            // Ghest_Id == 0 as "not saved".
            mySanadId = 0;
            Ghest_Id = 0;

            SanadDA mySanadDA = new SanadDA();
            CommonDA myCommonDA = new CommonDA();
            SanadDATA mySanadData = new SanadDATA();

            SarfaslDA mySarfaslDA = new SarfaslDA();
            SoftwareSettingDA mySoftwareSettingDA = new SoftwareSettingDA();


            //create Jariame Dar account(SarfaslDATA)
            SarfaslDATA JarimeDaramadAccount = mySarfaslDA.GetByIdByDapper(mySoftwareSettingDA.GetIdByName("Sarfasl_JarimehDaramad"));

            //create Hazine Ghest account(SarfaslDATA)
            SarfaslDATA HazinehGhestAccount = mySarfaslDA.GetByIdByDapper(mySoftwareSettingDA.GetIdByName("Sarfasl_MyHazinehGhest"));

            //get Auto Generated Number for Sanad
            int myReturnSanad1 = mySanadDA.RetMaxSanadNumber1(Ghest_Data.GhestDate);
            // Both Sanad numbers are fetched before m_sqlconn is opened, and they are used only
            // when TotalSood > 0.
            int myReturnSanad2 = mySanadDA.RetMaxSanadNumber2(myReturnSanad1);

            // ExecuteScalar below takes the first column of the first row this procedure returns
            // as the new GhestId.
            m_sqlcommand.CommandType = CommandType.StoredProcedure;
            m_sqlcommand.CommandText = "InsertToGhest";

            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@IsOut", Ghest_Data.IsOut);
            m_sqlcommand.Parameters.AddWithValue("@CustomerId", Ghest_Data.CustomerId);
            m_sqlcommand.Parameters.AddWithValue("@GhestDate", Ghest_Data.GhestDate);
            m_sqlcommand.Parameters.AddWithValue("@Descriptoin", Ghest_Data.Descriptoin);
            m_sqlcommand.Parameters.AddWithValue("@UserId", Ghest_Data.UserId);
            m_sqlcommand.Parameters.AddWithValue("@Price", Ghest_Data.Price);
            m_sqlcommand.Parameters.AddWithValue("@Nerkh", Ghest_Data.Nerkh);

            // The connection is opened before the transaction begins, and every later statement in
            // the try block goes through m_sqlcommand, which carries this transaction, so all of
            // them commit or roll back together.
            m_sqlconn.Open();

            SqlTransaction theTrans;
            theTrans = m_sqlconn.BeginTransaction();
            //enlist your command object into created transaction
            m_sqlcommand.Transaction = theTrans;
            try
            {
                //Execute your command
                object obj = m_sqlcommand.ExecuteScalar();
                // If the procedure returns no value, none of the child, Sanad or commit steps run
                // and both out values stay 0.
                if (obj != null)
                {
                    Ghest_Id = Convert.ToInt32(obj);
                    // The new id is stored on Ghest_Data before the child rows are stamped with it
                    // and before UpdateSanadId reads it.
                    Ghest_Data.GhestId = Ghest_Id;

                    GhestItemDA GhestItemDA_Object = new GhestItemDA();

                    for (int i = 0; i < Ghest_Data.TheGhestItem.Count; i++)
                    {
                        Ghest_Data.TheGhestItem[i].GhestId = Ghest_Id;
                        // GhestItemDA receives the shared command, so each item insert runs inside
                        // this transaction and replaces the command's text and parameters.
                        GhestItemDA_Object.Insert(Ghest_Data.TheGhestItem[i], m_sqlcommand);
                    }


                    GhestZamenDA GhestZamenDA_Object = new GhestZamenDA();

                    for (int i = 0; i < Ghest_Data.TheGhestZamen.Count; i++)
                    {
                        Ghest_Data.TheGhestZamen[i].GhestId = Ghest_Id;
                        // The zamen rows are inserted the same way, also inside this transaction.
                        GhestZamenDA_Object.Insert(Ghest_Data.TheGhestZamen[i], m_sqlcommand);
                    }


                    // A Sanad is built only for a positive TotalSood; for zero or negative totals
                    // mySanadId stays 0 and the row's SanadId is left unchanged.
                    if (TotalSood > 0)
                    {
                        // The header uses the numbers fetched earlier and fixed SanadType 0 and
                        // StatusId 1, and it takes UserId from HomePageForm.CurrentUser_Data
                        // rather than from Ghest_Data.UserId.
                        mySanadData.Comment = "سود حاصل از اقساط";
                        mySanadData.SanadDate = Ghest_Data.GhestDate;
                        mySanadData.SanadNumber1 = myReturnSanad1;
                        mySanadData.SanadNumber2 = myReturnSanad2;
                        mySanadData.SanadTime = myCommonDA.CurrentTimeLong();
                        mySanadData.SanadType = 0;
                        mySanadData.StatusId = 1;
                        mySanadData.UserId = HomePageForm.CurrentUser_Data.UserId;



                        SanadDetailDATA mySanadDetailData = new SanadDetailDATA();

                        // When IsOut is true the customer account is debited and
                        // JarimeDaramadAccount is credited; for example, TotalSood 150 gives a
                        // line of Bed 150 / Bes 0 for the customer and a line of Bed 0 / Bes 150
                        // for that account, so both sides total 150.
                        if (Ghest_Data.IsOut) //قسط پرداختی
                        {
                            // The customer's Bed codes are preferred and the Bes codes are used
                            // when Col_Code_Bed is exactly "". A null Col_Code_Bed is not equal to
                            // "", so it keeps the Bed branch.
                            if (Ghest_Data.TheCustomer.Col_Code_Bed != "")
                            {
                                mySanadDetailData.Col_Code = Ghest_Data.TheCustomer.Col_Code_Bed;
                                mySanadDetailData.Moien_Code = Ghest_Data.TheCustomer.Moien_Code_Bed;
                                mySanadDetailData.Tafzili_Code = Ghest_Data.TheCustomer.Tafzili_Code_Bed;
                            }
                            else
                            {
                                mySanadDetailData.Col_Code = Ghest_Data.TheCustomer.Col_Code_Bes;
                                mySanadDetailData.Moien_Code = Ghest_Data.TheCustomer.Moien_Code_Bes;
                                mySanadDetailData.Tafzili_Code = Ghest_Data.TheCustomer.Tafzili_Code_Bes;
                            }



                            mySanadDetailData.Bed = TotalSood;
                            mySanadDetailData.Bes = 0;
                            mySanadDetailData.CommentLine = " کل سود حاصل از قسط مورخه  " + myCommonDA.MiladiToShamsi(Ghest_Data.GhestDate);

                            mySanadData.SanadDetails.Add(mySanadDetailData);

                            // A fresh object is needed because the previous one is already in
                            // SanadDetails, and changing it would change the line already added.
                            mySanadDetailData = new SanadDetailDATA();

                            mySanadDetailData.Col_Code = JarimeDaramadAccount.Col_Code;
                            mySanadDetailData.Moien_Code = JarimeDaramadAccount.Moien_Code;
                            mySanadDetailData.Tafzili_Code = JarimeDaramadAccount.Tafzili_Code;
                            mySanadDetailData.Bed = 0;
                            mySanadDetailData.Bes = TotalSood;
                            mySanadDetailData.CommentLine = "سود حاصل از قسط " + Ghest_Data.TheCustomer.FirstName + " " + Ghest_Data.TheCustomer.LastName;

                            mySanadData.SanadDetails.Add(mySanadDetailData);
                        }
                        else //قسط دریافتی
                        {
                            // When IsOut is false the sides are reversed: HazinehGhestAccount is
                            // debited with TotalSood and the customer is credited with the same
                            // amount.
                            mySanadDetailData.Col_Code = HazinehGhestAccount.Col_Code;
                            mySanadDetailData.Moien_Code = HazinehGhestAccount.Moien_Code;
                            mySanadDetailData.Tafzili_Code = HazinehGhestAccount.Tafzili_Code;
                            mySanadDetailData.Bed = TotalSood;
                            mySanadDetailData.Bes = 0;
                            mySanadDetailData.CommentLine = "سود حاصل از قسط " + Ghest_Data.TheCustomer.FirstName + " " + Ghest_Data.TheCustomer.LastName;

                            mySanadData.SanadDetails.Add(mySanadDetailData);

                            mySanadDetailData = new SanadDetailDATA();
                            // In this branch the customer's Bes codes are preferred, and the Bed
                            // codes are used only when Col_Code_Bes is "".
                            if (Ghest_Data.TheCustomer.Col_Code_Bes != "")
                            {
                                mySanadDetailData.Col_Code = Ghest_Data.TheCustomer.Col_Code_Bes;
                                mySanadDetailData.Moien_Code = Ghest_Data.TheCustomer.Moien_Code_Bes;
                                mySanadDetailData.Tafzili_Code = Ghest_Data.TheCustomer.Tafzili_Code_Bes;
                            }
                            else
                            {
                                mySanadDetailData.Col_Code = Ghest_Data.TheCustomer.Col_Code_Bed;
                                mySanadDetailData.Moien_Code = Ghest_Data.TheCustomer.Moien_Code_Bed;
                                mySanadDetailData.Tafzili_Code = Ghest_Data.TheCustomer.Tafzili_Code_Bed;

                            }

                            mySanadDetailData.Bed = 0;
                            mySanadDetailData.Bes = TotalSood;
                            mySanadDetailData.CommentLine = " کل سود حاصل از قسط مورخه  " + myCommonDA.MiladiToShamsi(Ghest_Data.GhestDate);

                            mySanadData.SanadDetails.Add(mySanadDetailData);
                        }

                        // The Sanad and its lines are inserted through the shared command, so they
                        // stay inside the same transaction, and the returned id is then linked to
                        // the Ghest row.
                        mySanadId = mySanadDA.Insert(mySanadData, m_sqlcommand);

                        UpdateSanadId(Ghest_Data, mySanadId, m_sqlcommand);

                    }



                    // Commit runs only after the procedure, every child row and, when present, the
                    // Sanad and its link have all succeeded.
                    theTrans.Commit();
                }

            }
            catch (Exception ex)
            {
                // The error is shown in a message box instead of being rethrown, so callers learn
                // of the failure only through the zeroed out values.
                theTrans.Rollback();
                Ghest_Id = 0;
                mySanadId = 0;
                XtraMessageBox.Show(ex.Message);
            }

            finally
            {
                //close the connection
                m_sqlconn.Close();
            }
        }





        //Find
        public IList<GhestDTO> FindDTO(string Criteria)
        {
            // Returns one GhestDTO per matching Ghest row, or an empty list when nothing matches.
            IList<GhestDTO> _GhestDTOList = new List<GhestDTO>();

            m_sqlcommand.CommandType = CommandType.Text;
            // SanadNumber shows sanadnumber1 alone when sanadnumber2 is 0 and "n1/n2" otherwise,
            // so 125 and 3 give "125/3". Because of the LEFT JOIN, a Ghest with no Sanad gets a
            // NULL number. GhestType maps IsOut 1 and 0 to two fixed labels.
            m_sqlcommand.CommandText = "SELECT     dbo.Ghest.GhestId, cast((CASE WHEN sanadnumber2 = 0 THEN cast(sanadnumber1 AS varchar(10)) ELSE cast(sanadnumber1 AS varchar(10))   + '/' + cast(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber , CASE dbo.Ghest.IsOut WHEN 1 THEN 'قسط پرداختی ' WHEN 0 THEN 'قسط دریافتی' END AS GhestType,  dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName,  dbo.Ghest.GhestDate,dbo.Ghest.Price, dbo.Ghest.Descriptoin, dbo.Users.UserName   FROM         dbo.Ghest INNER JOIN        dbo.Customer ON dbo.Ghest.CustomerId = dbo.Customer.CustomerId INNER JOIN        dbo.Users ON dbo.Ghest.UserId = dbo.Users.UserId LEFT OUTER JOIN        dbo.Sanad ON dbo.Ghest.SanadId = dbo.Sanad.SanadId  ";
            // Criteria is appended verbatim after the last join, so it must begin with a space and
            // a clause such as WHERE or ORDER BY; an empty string returns every row.
            m_sqlcommand.CommandText += Criteria;

            // No parameters are sent, so any values must already be written into Criteria.
            m_sqlcommand.Parameters.Clear();

            m_sqlconn.Open();
            try
            {
            // If a row fails to map, the exception leaves the loop and the reader is not closed,
            // but the finally still closes the connection.
            SqlDataReader reader = m_sqlcommand.ExecuteReader();
            while (reader.Read())
            {
                GhestDTO newGhestDTO = new GhestDTO();



                // The direct cast requires GhestId to arrive as an int; another numeric type would
                // throw here.
                newGhestDTO.GhestId = (int)reader["GhestId"];
                // Convert.ToString turns a NULL SanadNumber (a Ghest with no Sanad) into an empty
                // string.
                newGhestDTO.SanadNumber = Convert.ToString(reader["SanadNumber"]);
                newGhestDTO.GhestType = reader["GhestType"].ToString();
                newGhestDTO.CustomerName = reader["CustomerName"].ToString();
                // GhestDate and Price are converted without a null check, so a NULL in either
                // column throws.
                newGhestDTO.GhestDate = Convert.ToDateTime(reader["GhestDate"]);
                newGhestDTO.Price = Convert.ToDecimal(reader["Price"]);
                newGhestDTO.Description = reader["Descriptoin"].ToString();
                newGhestDTO.UserName = reader["UserName"].ToString();

                _GhestDTOList.Add(newGhestDTO);
            }

            reader.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }

            return _GhestDTOList;
        }




        /// <summary>
        /// Runs the same query as FindDTO on a private connection and fills a table named
        /// "GhestDT". Errors are shown and not thrown, so on failure the returned DataSet may be
        /// empty or partly filled.
        /// </summary>
        public DataSet FindDTODataSet(string Criteria)
        {

            DataSet GhestEntityDataSet = new DataSet();

            using (SqlConnection SqlConn1 = new SqlConnection(_ConSTR))
            {

                using (SqlCommand SqlCmd = new SqlCommand())
                {

                    SqlCmd.Connection = SqlConn1;
                    SqlCmd.CommandType = CommandType.Text;




                    SqlCmd.CommandText = "SELECT     dbo.Ghest.GhestId, cast((CASE WHEN sanadnumber2 = 0 THEN cast(sanadnumber1 AS varchar(10)) ELSE cast(sanadnumber1 AS varchar(10))   + '/' + cast(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber , CASE dbo.Ghest.IsOut WHEN 1 THEN 'قسط پرداختی ' WHEN 0 THEN 'قسط دریافتی' END AS GhestType,  dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName,  dbo.Ghest.GhestDate,dbo.Ghest.Price, dbo.Ghest.Descriptoin, dbo.Users.UserName   FROM         dbo.Ghest INNER JOIN        dbo.Customer ON dbo.Ghest.CustomerId = dbo.Customer.CustomerId INNER JOIN        dbo.Users ON dbo.Ghest.UserId = dbo.Users.UserId LEFT OUTER JOIN        dbo.Sanad ON dbo.Ghest.SanadId = dbo.Sanad.SanadId  ";
                    SqlCmd.CommandText += Criteria;

                    SqlCmd.Parameters.Clear();


                    try
                    {
                        //Open connection
                        SqlConn1.Open();

                        using (SqlDataAdapter SqlDAdapter1 = new SqlDataAdapter(SqlCmd))
                        {
                            SqlDAdapter1.SelectCommand = SqlCmd;
                            // A timeout of 0 lets the query run with no time limit.
                            SqlDAdapter1.SelectCommand.CommandTimeout = 0;
                            SqlDAdapter1.Fill(GhestEntityDataSet, "GhestDT");
                        }
                    }
                    catch (Exception ex)

                    {
                        // A failed fill is reported here and execution continues to return the
                        // DataSet.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    };
                }
            }
            return GhestEntityDataSet;
        }




        /// <summary>
        /// Counts GhestItem rows matching Criteria, for example " WHERE GhestId=5" for the items of
        /// one Ghest; the result is 0 when no value can be read.
        /// </summary>
        public int FewVosool(string Criteria)
        {
            int result = 0;

            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "SELECT     COUNT(*) AS FewVosool  FROM         GhestItem ";
            m_sqlcommand.CommandText += Criteria;

            m_sqlcommand.Parameters.Clear();

            m_sqlconn.Open();
            try
            {
            SqlDataReader reader = m_sqlcommand.ExecuteReader();
            if (reader.Read())
            {
                // The count is read only when the value is not empty, which guards against a
                // DBNull result.
                if (reader["FewVosool"].ToString() != "")
                    result = Convert.ToInt32(reader["FewVosool"]);
            }

            reader.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }

            return result;
        }






        /// <summary>
        /// Returns the loaded object, or null if either the main read or any of the related lookups
        /// fails.
        /// </summary>
        public GhestDATA GetById(int Ghest_Id)
        {
            GhestDATA Ghest_Data = new GhestDATA();

            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "select * from Ghest where GhestId=@id";

            //Add the Where clause parameter
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@id", Ghest_Id);

            // This is the only method here that checks the connection state before opening it.
            if (m_sqlconn.State == ConnectionState.Closed)
            {
                //Open the connection
                m_sqlconn.Open();
            }


            SqlDataReader reader = null;
            try
            {
                // The result of Read is not checked. If no row matches, the first IsDBNull call
                // throws, the catch sets Ghest_Data to null, and the lookups in the finally then
                // fail and return null.
                reader = m_sqlcommand.ExecuteReader();
                //read the information from the SqlDataReader.
                reader.Read();



                //Retrieve information on columns
                // using ordinal number.
                int IsOutColumn = reader.GetOrdinal("IsOut");
                int CustomerIdColumn = reader.GetOrdinal("CustomerId");
                int GhestDateColumn = reader.GetOrdinal("GhestDate");
                int PriceColumn = reader.GetOrdinal("Price");
                int DescriptoinColumn = reader.GetOrdinal("Descriptoin");
                int UserIdColumn = reader.GetOrdinal("UserId");
                int NerkhColumn = reader.GetOrdinal("Nerkh");
                int SanadIdColumn = reader.GetOrdinal("SanadId");
                int myTimeStampColumn = reader.GetOrdinal("myTimeStamp");





                // GhestId comes from the argument, not from the reader.
                Ghest_Data.GhestId = Ghest_Id;

                //Check for NULL values
                if (!reader.IsDBNull(IsOutColumn))
                {
                    Ghest_Data.IsOut = Convert.ToBoolean(reader[IsOutColumn]);
                }

                if (!reader.IsDBNull(CustomerIdColumn))
                {
                    Ghest_Data.CustomerId = Convert.ToInt32(reader[CustomerIdColumn]);
                }

                if (!reader.IsDBNull(GhestDateColumn))
                {
                    Ghest_Data.GhestDate = Convert.ToDateTime(reader[GhestDateColumn]);
                }

                if (!reader.IsDBNull(PriceColumn))
                {
                    Ghest_Data.Price = Convert.ToDecimal(reader[PriceColumn]);
                }

                if (!reader.IsDBNull(DescriptoinColumn))
                {
                    Ghest_Data.Descriptoin = Convert.ToString(reader[DescriptoinColumn]);
                }

                if (!reader.IsDBNull(UserIdColumn))
                {
                    Ghest_Data.UserId = Convert.ToInt32(reader[UserIdColumn]);
                }

                if (!reader.IsDBNull(NerkhColumn))
                {
                    Ghest_Data.Nerkh = Convert.ToDecimal(reader[NerkhColumn]);
                }

                if (!reader.IsDBNull(SanadIdColumn))
                {
                    Ghest_Data.SanadId = Convert.ToInt32(reader[SanadIdColumn]);
                }

                if (!reader.IsDBNull(myTimeStampColumn))
                {
                    // The timestamp column is kept as raw bytes.
                    Ghest_Data.MyTimeStamp = (byte[])(reader[myTimeStampColumn]);
                }




                reader.Close();

            }
            catch (Exception ex)
            {
                // The reader is closed only if it was created, because ExecuteReader itself may
                // have thrown.
                XtraMessageBox.Show(ex.Message);
                if (reader != null)
                    reader.Close();
                Ghest_Data = null;
            }

            finally
            {
                //close the connection
                m_sqlconn.Close();

                // The related objects are loaded after m_sqlconn has been closed, through separate
                // DA objects.
                try
                {
                    GhestItemDA GhestItemDA_Object = new GhestItemDA();
                    Ghest_Data.TheGhestItem = GhestItemDA_Object.FillGhestList(Ghest_Data.GhestId);

                    GhestZamenDA GhestZamenDA_Object = new GhestZamenDA();
                    Ghest_Data.TheGhestZamen = GhestZamenDA_Object.GetZamenhaByGhestId(Ghest_Data.GhestId);

                    CustomerDA CustomerDA_Object = new CustomerDA();
                    // The customer and user are looked up by the ids just read, or by the
                    // GhestDATA defaults when those columns were NULL.
                    Ghest_Data.TheCustomer = CustomerDA_Object.GetByIdByDapper(Ghest_Data.CustomerId);

                    UserDA UserDA_Object = new UserDA();
                    Ghest_Data.TheUser = UserDA_Object.GetById(Ghest_Data.UserId);


                    // TheSanad is loaded only for a positive SanadId, so a Ghest with no Sanad
                    // leaves it unset.
                    if (Ghest_Data.SanadId > 0)
                    {
                        SanadDA SanadDA_Object = new SanadDA();
                        Ghest_Data.TheSanad = SanadDA_Object.GetById(Ghest_Data.SanadId);
                    }


                }
                catch (Exception ex)
                {

                    // Any lookup failure, including a Ghest_Data already set to null by the first
                    // catch, makes the whole method return null.
                    Ghest_Data = null;
                }

            }

            return Ghest_Data;
        }

        //حذف قسط مربوطه به همراه آیتم های ان
        public void Delete(GhestDATA Ghest_Data)
        {

            // Removes the items, the zamen rows, the Sanad lines, the Sanad and finally the Ghest
            // row in that order, all through one command and one transaction on a private
            // connection.
            GhestItemDA GhestItemDA_Object = new GhestItemDA();
            GhestZamenDA GhestZamenDA_Object = new GhestZamenDA();
            SanadDA SanadDA_Object = new SanadDA();
            SanadDetailDA SanadDetailDA_Object = new SanadDetailDA();



            using (SqlConnection SqlConn1 = new SqlConnection(_ConSTR))
            {
                try
                {


                    SqlConn1.Open();


                    using (SqlTransaction SqlTrans1 = SqlConn1.BeginTransaction())
                    {
                        try
                        {

                            using (SqlCommand SqlCmd = new SqlCommand())
                            {

                                //attach the transaction to the command
                                SqlCmd.Connection = SqlConn1;
                                // Every delete helper receives this command, so all five deletes
                                // belong to SqlTrans1.
                                SqlCmd.Transaction = SqlTrans1;
                                SqlCmd.CommandType = CommandType.Text;



                                //Execute command
                                //1-delete detail items
                                GhestItemDA_Object.Delete(Ghest_Data.GhestId, SqlCmd);
                                // Both child deletes are keyed by GhestId, and the two Sanad
                                // deletes below are keyed by the SanadId stored on Ghest_Data.
                                GhestZamenDA_Object.Delete(Ghest_Data.GhestId, SqlCmd);

                                //2-delete detail Sanad
                                SanadDetailDA_Object.Delete((Ghest_Data.SanadId), SqlCmd);

                                //3-delete master Sanad
                                SanadDA_Object.Delete(Ghest_Data.SanadId, SqlCmd);

                                //4-delete master Ghest
                                SqlCmd.CommandType = CommandType.Text;
                                // The Ghest row itself is deleted last, after all rows keyed to it
                                // or to its Sanad.
                                SqlCmd.CommandText = "delete from Ghest  where GhestId=@GhestId";
                                SqlCmd.Parameters.Clear();
                                SqlCmd.Parameters.AddWithValue("@GhestId", Ghest_Data.GhestId);
                                SqlCmd.ExecuteNonQuery();


                                //attempt to commit the transaction
                                SqlTrans1.Commit();
                                // The confirmation appears only after Commit succeeds.
                                XtraMessageBox.Show("قسط مربوطه حذف شد");

                            }
                        }
                        catch (Exception ex)
                        {
                            //rollback transaction
                            SqlTrans1.Rollback();
                            // Any failed step undoes every delete done so far, and the error is
                            // shown instead of thrown.
                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                        };

                    }
                }
                catch (Exception ex)
                {
                    // Catches failures to open the connection or begin the transaction, which
                    // happen before the inner try.
                    XtraMessageBox.Show(ex.Message);
                };


            }

        }


        //FindGhestVosoolDTO : لیست دریافتی های مشتریان
        public IList<GhestVosoolDTO> FindGhestVosoolDTO(string Criteria)
        {

            // Returns one row per GhestItem joined to its Ghest and customer, with Sanad fields
            // filled only when a Sanad is linked.
            IList<GhestVosoolDTO> _GhestVosoolDTOList = new List<GhestVosoolDTO>();

            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "SELECT     dbo.Ghest.GhestId, dbo.GhestItem.GhestItemId,  dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, dbo.Customer.OfficeTel,      dbo.GhestItem.Price, dbo.GhestItem.GhestDate, dbo.GhestItem.GhestNO, dbo.Ghest.Descriptoin, dbo.Sanad.SanadId,       CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10))      + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber  FROM         dbo.Ghest INNER JOIN      dbo.GhestItem ON dbo.Ghest.GhestId = dbo.GhestItem.GhestId INNER JOIN      dbo.Customer ON dbo.Ghest.CustomerId = dbo.Customer.CustomerId  LEFT OUTER JOIN      dbo.Sanad ON dbo.Ghest.SanadId = dbo.Sanad.SanadId ";
            // As in FindDTO, Criteria is appended as raw SQL after the final join and needs its
            // own leading space.
            m_sqlcommand.CommandText += Criteria;

            m_sqlcommand.Parameters.Clear();

            m_sqlconn.Open();
            try
            {
            SqlDataReader reader = m_sqlcommand.ExecuteReader();

            // Column ordinals are looked up once before the loop, which works before the first
            // Read, and are reused for every row.
            int GhestIdIndex = reader.GetOrdinal("GhestId");
            int GhestItemIdIndex = reader.GetOrdinal("GhestItemId");
            int CustomerNamebIndex = reader.GetOrdinal("CustomerName");
            int OfficeTelIndex = reader.GetOrdinal("OfficeTel");
            int PriceIndex = reader.GetOrdinal("Price");
            int GhestDateIndex = reader.GetOrdinal("GhestDate");
            int GhestNOIndex = reader.GetOrdinal("GhestNO");
            int DescriptoinIndex = reader.GetOrdinal("Descriptoin");
            int SanadIdIndex = reader.GetOrdinal("SanadId");
            int SanadNumberIndex = reader.GetOrdinal("SanadNumber");

            while (reader.Read())
            {
                GhestVosoolDTO newGhestVosoolDTO = new GhestVosoolDTO();
                // Every column is null-guarded, so NULL Sanad fields from the LEFT JOIN leave the
                // DTO defaults unchanged.
                if (!reader.IsDBNull(GhestIdIndex))
                {
                    newGhestVosoolDTO.GhestId = Convert.ToInt32(reader[GhestIdIndex]);
                }

                if (!reader.IsDBNull(GhestItemIdIndex))
                {
                    // GhestItemId is converted to a 64-bit value.
                    newGhestVosoolDTO.GhestItemId = Convert.ToInt64(reader[GhestItemIdIndex]);
                }

                if (!reader.IsDBNull(CustomerNamebIndex))
                {
                    newGhestVosoolDTO.CustomerName = Convert.ToString(reader[CustomerNamebIndex]);
                }

                if (!reader.IsDBNull(OfficeTelIndex))
                {
                    newGhestVosoolDTO.OfficeTel = Convert.ToString(reader[OfficeTelIndex]);
                }

                if (!reader.IsDBNull(PriceIndex))
                {
                    newGhestVosoolDTO.Price = Convert.ToDecimal(reader[PriceIndex]);
                }

                if (!reader.IsDBNull(GhestDateIndex))
                {
                    newGhestVosoolDTO.GhestDate = Convert.ToDateTime(reader[GhestDateIndex]);
                }

                if (!reader.IsDBNull(GhestNOIndex))
                {
                    newGhestVosoolDTO.GhestNO = Convert.ToInt32(reader[GhestNOIndex]);
                }

                if (!reader.IsDBNull(DescriptoinIndex))
                {
                    newGhestVosoolDTO.Description = Convert.ToString(reader[DescriptoinIndex]);
                }

                if (!reader.IsDBNull(SanadIdIndex))
                {
                    newGhestVosoolDTO.SanadId = Convert.ToInt32(reader[SanadIdIndex]);
                }

                if (!reader.IsDBNull(SanadNumberIndex))
                {
                    newGhestVosoolDTO.SanadNumber = Convert.ToString(reader[SanadNumberIndex]);
                }





                _GhestVosoolDTOList.Add(newGhestVosoolDTO);
            }

            // The reader is closed before the finally closes the connection; on an exception only
            // the connection close runs.
            reader.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }

            return _GhestVosoolDTOList;

        }

    }
}
