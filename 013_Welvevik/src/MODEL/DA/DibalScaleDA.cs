/*
 * Reads and writes scale, item, item-to-scale-group, sale and setting rows in the DibaService
 * database, using Dapper over a fresh SqlConnection per call. The constructor builds the single
 * connection string `_DibalConSTR`, and every method after it depends on that string. Each method
 * catches its own exceptions, shows the message in an XtraMessageBox and returns a default value:
 * an empty list, null, 0 or false. The two Find methods append caller text straight after the FROM
 * clause. InsertToDibalItemScale is the only method that opens the connection explicitly and runs
 * inside a transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Dapper;
using System.Data.SqlClient;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;
using System.Net;
using DevExpress.XtraEditors;
using System.Windows.Forms;


namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Keeps no state apart from the connection string, so one instance can serve any number of
    /// calls in any order.
    /// </summary>
    public class DibalScaleDA
    {

        #region Define

        /// <summary>
        /// Set once in the constructor and used by every method to open a new connection.
        /// </summary>
        string _DibalConSTR;

        #endregion

        #region Constructor


        /// <summary>
        /// Builds `_DibalConSTR` from the "DIBALSQLinstance" setting. When `SplashForm._Network` is
        /// false, the target is the named instance on this machine with Windows authentication, for
        /// example host POS1 and instance DIBAL giving "Data Source=POS1\DIBAL". Otherwise the
        /// server and credentials come from DataBaseDA.
        /// </summary>
        public DibalScaleDA()
        {

            SoftwareSettingDA mySoftwareSettingDA = new SoftwareSettingDA();
            string sqlInstance = mySoftwareSettingDA.GetStringByName("DIBALSQLinstance");


            // The catalog is always DibaService, whichever branch is taken.
            if (!Welvevik.WinUI.Forms.SplashForm._Network)
                _DibalConSTR = @"Data Source=" + Dns.GetHostName() + @"\" + sqlInstance + ";Initial Catalog=DibaService;Integrated Security=SSPI;";

            else
            {

                Welvevik.MODEL.DA.DataBaseDA myDataBaseDA = new Welvevik.MODEL.DA.DataBaseDA();


                string _ServerName = myDataBaseDA.myServerName;
                string _UserId = myDataBaseDA.myUserId;
                string _Password = myDataBaseDA.myPassword;

                // Treats the server as local when its lowercased name equals this host's trimmed,
                // lowercased name, or when it is exactly 127.0.0.1. With Integrated Security=True,
                // SqlClient signs in with the Windows account rather than the User Id and
                // Password.
                if ((_ServerName.ToLower() == Dns.GetHostName().Trim().ToLower()) || (_ServerName.Trim() == "127.0.0.1"))
                    _DibalConSTR = @"Data Source=" + _ServerName + @"\" + sqlInstance + ";Initial Catalog=DibaService;Integrated Security=True;User Id=" + _UserId + ";Password=" + _Password + ";";
                else
                    _DibalConSTR = @"Data Source=" + _ServerName + @"\" + sqlInstance + ";Initial Catalog=DibaService;Integrated Security=False;User Id=" + _UserId + ";Password=" + _Password + ";";

            }

        }
        #endregion

        #region Actions


        /// <summary>
        /// Returns every scale row matching `Criteria`. `Criteria` is appended after "FROM
        /// dbo.DibalScale" exactly as given, so it must be empty or start with a space and a
        /// clause, such as " WHERE ID &gt; 5". On any error the message is shown and the list is
        /// returned empty, never null.
        /// </summary>
        public List<DibalScaleDTO> FindDTO(string Criteria)
        {

            List<DibalScaleDTO> DibalScaleDTOlist = new List<DibalScaleDTO>();


            try
            {
                using (IDbConnection MyCnn = new SqlConnection(_DibalConSTR))
                {


                    // Model is turned into display text in SQL: a NULL counts as 0, so it reads
                    // 'DIBAL', and values outside 0–3 get the fallback label. Active NULL or 0
                    // gives one label, and any other value gives the other.
                    string sql = @"SELECT  ID,MasterAddress,IpAddress,ReceptionPortRx,SendPortTx,  CASE WHEN ISNULL(Model, 0) = 0 THEN 'DIBAL'       WHEN ISNULL(Model, 0) = 1 THEN 'DIBAL D900'       WHEN ISNULL(Model, 0) = 2 THEN 'SABA A'       WHEN ISNULL(Model, 0) = 3 THEN 'DB100'       ELSE 'نامشخص' END AS Model , CASE WHEN ISNULL(Active, 0) = 0 THEN 'غیرفعال' else 'فعال' END AS Active  FROM   dbo.DibalScale " + Criteria;

                    DibalScaleDTOlist = MyCnn.Query<Welvevik.MODEL.DTO.DibalScaleDTO>(sql).ToList();

                }
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }


            return DibalScaleDTOlist;

        }

        /// <summary>
        /// Returns the identity of the new DibalScale row. The value is 0 when the insert or
        /// identity read failed and the error path ran.
        /// </summary>
        public int InsertByDapper(DibalScaleDATA DibalScaleData)
        {
            int _ID = 0;

            try
            {

                using (IDbConnection MyCnn = new SqlConnection(_DibalConSTR))
                {
                    // The INSERT and `scope_identity()` run in one batch, so the identity read
                    // belongs to this insert and not to one made by a trigger or another session.
                    string sql = "INSERT INTO dbo.DibalScale " +
                                " (MasterAddress,IpAddress,ReceptionPortRx,SendPortTx,Model,Active) " +
                                " VALUES " +
                                " (@MasterAddress,@IpAddress,@ReceptionPortRx,@SendPortTx,@Model,@Active) " +
                                " select scope_identity() as ID ";

                    _ID = MyCnn.QuerySingle<int>
                                 (sql, new
                                            {
                                                MasterAddress = DibalScaleData.MasterAddress,
                                                IpAddress = DibalScaleData.IpAddress,
                                                ReceptionPortRx = DibalScaleData.ReceptionPortRx,
                                                SendPortTx = DibalScaleData.SendPortTx,
                                                Model = DibalScaleData.Model,
                                                Active = DibalScaleData.Active,

                                            }
                            );
                }
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return _ID;


        }

        /// <summary>
        /// Returns null both when no row has this ID (FirstOrDefault) and when the query fails.
        /// Callers must check for null before use.
        /// </summary>
        public DibalScaleDATA GetById(int ID)
        {

            DibalScaleDATA DibalScaleData = new DibalScaleDATA();

            try
            {

                using (IDbConnection MyCnn = new SqlConnection(_DibalConSTR))
                {
                    string sql = "select ID,MasterAddress,IpAddress,ReceptionPortRx,SendPortTx,Model,Active " +
                                " from dbo.DibalScale " +
                                " where (ID=@ID) ";

                    DibalScaleData = MyCnn.Query<DibalScaleDATA>(sql, new { ID = ID }).FirstOrDefault();
                }



            }
            catch (Exception ee)
            {
                DibalScaleData = null;
                XtraMessageBox.Show(ee.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return DibalScaleData;
        }



        /// <summary>
        /// Overwrites all six editable columns of the row with `DibalScaleData.ID`. An ID that
        /// matches no row updates nothing and raises no error.
        /// </summary>
        public void UpdateByDapper(DibalScaleDATA DibalScaleData)
        {

            try
            {

                using (IDbConnection MyCnn = new SqlConnection(_DibalConSTR))
                {
                    string sql = "update dbo.DibalScale " +
                                "set MasterAddress=@MasterAddress,IpAddress=@IpAddress,ReceptionPortRx=@ReceptionPortRx,SendPortTx=@SendPortTx,Model=@Model,Active=@Active " +
                                " where (ID=@ID) ";

                    MyCnn.Execute
                                 (sql, new
                                            {
                                                MasterAddress = DibalScaleData.MasterAddress,
                                                IpAddress = DibalScaleData.IpAddress,
                                                ReceptionPortRx = DibalScaleData.ReceptionPortRx,
                                                SendPortTx = DibalScaleData.SendPortTx,
                                                Model = DibalScaleData.Model,
                                                Active = DibalScaleData.Active,
                                                ID = DibalScaleData.ID,
                                            }
                            );
                }
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }



        }


        /// <summary>
        /// Removes the scale row with this ID. A missing ID is a silent no-op.
        /// </summary>
        public void DeleteByDapper(int ID)
        {

            try
            {

                using (IDbConnection MyCnn = new SqlConnection(_DibalConSTR))
                {
                    string sql = "Delete From dbo.DibalScale " +
                                " where (ID=@ID) ";

                    MyCnn.Execute(sql, new { ID = ID });
                }
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }



        }


        /// <summary>
        /// Works like FindDTO, with the same raw `Criteria` rule and the same Model mapping. It
        /// returns ScaleGroup and GroupDesc instead of the ports and Active, for selection lists.
        /// </summary>
        public List<DibalScaleSelectDTO> FindSelectDTO(string Criteria)
        {

            List<DibalScaleSelectDTO> DibalScaleSelectDTOlist = new List<DibalScaleSelectDTO>();


            try
            {
                using (IDbConnection MyCnn = new SqlConnection(_DibalConSTR))
                {


                    string sql = @"SELECT  ID,MasterAddress,IpAddress,  CASE WHEN ISNULL(Model, 0) = 0 THEN 'DIBAL'       WHEN ISNULL(Model, 0) = 1 THEN 'DIBAL D900'       WHEN ISNULL(Model, 0) = 2 THEN 'SABA A'       WHEN ISNULL(Model, 0) = 3 THEN 'DB100'       ELSE 'نامشخص' END AS Model, ScaleGroup, GroupDesc   FROM   dbo.DibalScale " + Criteria;

                    DibalScaleSelectDTOlist = MyCnn.Query<Welvevik.MODEL.DTO.DibalScaleSelectDTO>(sql).ToList();

                }
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }


            return DibalScaleSelectDTOlist;

        }

        /// <summary>
        /// Looks the item up by ItemCode, not by ID. It returns null when nothing matches or on
        /// error. If several rows share the ItemCode, the first one the server returns is used.
        /// </summary>
        public DibalItemDATA GetDibalItemByItemCode(string ItemCode)
        {

            DibalItemDATA myDibalItemData = new DibalItemDATA();


            try
            {
                using (IDbConnection MyCnn = new SqlConnection(_DibalConSTR))
                {
                    // Desc is bracketed because DESC is a reserved word in T-SQL.
                    string sql = "select ID,PluDesc,Code,[Desc],Section,Units,Price,NewArrival,ItemCode " +
                                " from dbo.DibalItem " +
                                " where (ItemCode=@ItemCode) ";

                    myDibalItemData = MyCnn.Query<DibalItemDATA>(sql, new { ItemCode = ItemCode }).FirstOrDefault();
                }



            }
            catch (Exception ee)
            {
                myDibalItemData = null;

                XtraMessageBox.Show(ee.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return myDibalItemData;



        }


        /// <summary>
        /// Inserts into DibalItem with the same batch-and-`scope_identity()` pattern as
        /// InsertByDapper. It returns the new ID, or 0 after an error.
        /// </summary>
        public int InsertToDibalItemByDapper(DibalItemDATA My_DibalItem)
        {
            int _ID = 0;

            try
            {
                using (IDbConnection MyCnn = new SqlConnection(_DibalConSTR))
                {
                    string sql = "INSERT INTO dbo.DibalItem " +
                                " (PluDesc,Code,[Desc],Section,Units,Price,NewArrival,ItemCode) " +
                                " VALUES " +
                                " (@PluDesc,@Code,@Desc,@Section,@Units,@Price,@NewArrival,@ItemCode) " +
                                " select scope_identity() as ID ";

                    _ID = MyCnn.QuerySingle<int>
                                 (sql, new
                                 {
                                     PluDesc = My_DibalItem.PluDesc,
                                     Code = My_DibalItem.Code,
                                     Desc = My_DibalItem.Desc,
                                     Section = My_DibalItem.Section,
                                     Units = My_DibalItem.Units,
                                     Price = My_DibalItem.Price,
                                     NewArrival = My_DibalItem.NewArrival,
                                     ItemCode = My_DibalItem.ItemCode,
                                 }
                            );
                }
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return _ID;


        }


        /// <summary>
        /// Rows are matched by ID, so ItemCode is overwritten along with the other columns and can
        /// change here.
        /// </summary>
        public void UpdateDibalItemByDapper(DibalItemDATA My_DibalItem)
        {

            try
            {

                using (IDbConnection MyCnn = new SqlConnection(_DibalConSTR))
                {
                    string sql = "update dbo.DibalItem " +
                                 "set PluDesc=@PluDesc,Code=@Code,[Desc]=@Desc,Section=@Section, Units=@Units,Price=@Price,NewArrival=@NewArrival,ItemCode=@ItemCode " +
                                 " where (ID=@ID) ";

                    MyCnn.Execute
                             (sql, new
                             {
                                 PluDesc = My_DibalItem.PluDesc,
                                 Code = My_DibalItem.Code,
                                 Desc = My_DibalItem.Desc,
                                 Section = My_DibalItem.Section,
                                 Units = My_DibalItem.Units,
                                 Price = My_DibalItem.Price,
                                 NewArrival = My_DibalItem.NewArrival,
                                 ItemCode = My_DibalItem.ItemCode,

                                 ID = My_DibalItem.ID,
                             }
                             );
                }
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }



        }


        /// <summary>
        /// QuerySingle throws unless FactSetting holds exactly one row. Zero or several rows
        /// therefore end in the error message and a result of false.
        /// </summary>
        public bool GetAllItemSFromFactSetting()
        {
            bool AllItemS = false;

            try
            {

                using (IDbConnection MyCnn = new SqlConnection(_DibalConSTR))
                {
                    string sql = "select AllItemS " +
                                 " from dbo.FactSetting ";

                    AllItemS = MyCnn.QuerySingle<bool>(sql);
                }



            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }


            return AllItemS;
        }

        /// <summary>
        /// Stores the flag in the `[Off]` column of one DibalSale row. That column is what
        /// GetByScalNoANDRecieptNo filters on when its flag is false.
        /// </summary>
        public void UpdateActiveRepeatEndBarcodeOfDibaService(long ID, bool ActiveRepeatEndBarcodeOfDibaService)
        {


            try
            {

                using (IDbConnection MyCnn = new SqlConnection(_DibalConSTR))
                {
                    // Off is bracketed because OFF is a reserved word in T-SQL.
                    string sql = "update dbo.DibalSale  " +
                                 "set [Off]=@ActiveRepeatEndBarcodeOfDibaService" +
                                 "  Where (ID=@ID)";

                    MyCnn.Execute
                             (sql, new
                             {
                                 ActiveRepeatEndBarcodeOfDibaService = ActiveRepeatEndBarcodeOfDibaService,
                                 ID = ID,
                             }
                             );
                }
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }



        }

        /// <summary>
        /// Replaces the link between an item and a scale group: any existing rows for that ItemID
        /// and ScaleGroup are deleted, then one new row is inserted. It returns the new ID, or 0 on
        /// error.
        /// </summary>
        public long InsertToDibalItemScale(DibalItemScaleDATA My_DibalItemScale)
        {

            long _ID = 0;

            try
            {
                using (IDbConnection MyCnn = new SqlConnection(_DibalConSTR))
                {
                    // BeginTransaction needs an open connection; Dapper only opens a closed
                    // connection by itself for the length of a single call.
                    MyCnn.Open();
                    using (IDbTransaction MyTrn = MyCnn.BeginTransaction())
                    {

                    string DelSql = "Delete From dbo.DibalItemScale  " +
                                  " where (ItemID=@ItemID)  AND (ScaleGroup=@ScaleGroup)";

                    // The delete runs inside the transaction. If the insert then fails, disposing
                    // the uncommitted transaction rolls the delete back and the old rows stay.
                    MyCnn.Execute(DelSql, new { ItemID = My_DibalItemScale.ItemID, ScaleGroup = My_DibalItemScale.ScaleGroup }, MyTrn);

                    string sql = "INSERT INTO dbo.DibalItemScale " +
                                 " (ItemID,ScaleGroup,[Function]) " +
                                 " VALUES " +
                                 " (@ItemID,@ScaleGroup,@Function) " +
                                 " select scope_identity() as ID ";

                    // Every command must be passed `MyTrn`. SqlClient rejects a command on a
                    // connection that has an open transaction unless the command is enlisted in
                    // it.
                    _ID = MyCnn.QuerySingle<long>
                                 (sql, new
                                 {
                                     ItemID = My_DibalItemScale.ItemID,
                                     ScaleGroup = My_DibalItemScale.ScaleGroup,
                                     Function = My_DibalItemScale.Function,

                                 }, MyTrn
                            );
                    // Nothing is kept unless this Commit is reached.
                    MyTrn.Commit();
                    }
                }
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return _ID;


        }


        /// <summary>
        /// Returns the sale lines for one scale number and receipt number on one day. An error
        /// leaves the list empty.
        /// </summary>
        public List<DibalSaleDATA> GetByScalNoANDRecieptNo(int _ScaleNo, int _ReceiptNo, string _Date, bool ActiveRepeatEndBarcodeOfDibaService)
        {

            List<DibalSaleDATA> DibalSaleDTOlist = new List<DibalSaleDATA>();


            try
            {
                using (IDbConnection MyCnn = new SqlConnection(_DibalConSTR))
                {
                    // The date match compares only the first ten characters of ScaleDate with
                    // `_Date`. `_Date` must therefore be written in exactly the same form as that
                    // stored prefix.
                    string sql = @"SELECT ID, TotalBytes, Saat, ScaleDate, ScaleNo, RecieptNo, GoodID,  " +
                                                 "PluDesc, Code, ItemCode, Amount, Price, RowPrice, FinalPrice, [Off], ClientKey " +
                                                 " FROM dbo.DibalSale " +
                                                 " WHERE " +
                                                                          " (ScaleNo=@ScaleNo  ) " +
                                                                  "AND (RecieptNo=@RecieptNo  ) " +
                                                                   "AND (SUBSTRING(ScaleDate, 1, 10)=@Date)";


                    // When the flag is false, rows whose `[Off]` is set are left out, and a NULL
                    // `[Off]` counts as 0 and is kept. When the flag is true, all matching rows
                    // are returned.
                    if (!(ActiveRepeatEndBarcodeOfDibaService))
                    {
                        sql = sql + " AND (ISNULL([Off],0) = 0) ";

                    }


                    DibalSaleDTOlist = MyCnn.Query<DibalSaleDATA>(sql, new { ScaleNo = _ScaleNo, RecieptNo = _ReceiptNo, Date = _Date }).ToList();

                }
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }


            return DibalSaleDTOlist;

        }



        #endregion




    }
}
