/*
 * Reads and writes Ghabz header rows in SQL Server along with their GhabzItem rows, using both
 * Dapper queries and plain ADO.NET commands. Every method except UpdateGhabzIdScanned opens its
 * own connection from the string captured at construction, so calls share no connection or
 * transaction unless a caller passes in a SqlCommand. Insert, Update and Delete run the header
 * statement and the GhabzItemDA item work on one command inside one transaction, so item writes
 * commit or roll back together with the header. Update first checks the caller's myTimeStamp
 * against GetMyTimeStamp and reports a conflict code instead of writing. Most failures are caught
 * and shown in an XtraMessageBox rather than thrown, so callers see them only as default return
 * values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraEditors;
using Dapper;

namespace Welvevik.MODEL.DA
{
    public class GhabzDA
    {
        /// <summary>
        /// Set once in the constructor from SplashForm.ConStr; each method builds a new
        /// SqlConnection from it, so connections are never held between calls.
        /// </summary>
        string _ConSTR;
        public GhabzDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        #region GetGhabzSimpleById
        /// <summary>
        /// Runs two queries on two separate connections: the header by id, then its items. If no
        /// header row exists, FirstOrDefault yields null and setting TheGhabzItemGridByDapper on it
        /// throws inside the try. So a null result means either a missing id or any database error,
        /// and no message is shown in either case.
        /// </summary>
        public GhabzDATA GetGhabzSimpleById(long Ghabz_Id)
        {
            GhabzDATA Ghabz_Data = new GhabzDATA();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string q = @"SELECT    GhabzId,  UserId, GhabzNumber,  GhabzDate, GhabzTime, TotalProduct, TotalPrice,  SumMaliat,SumAvarez,Description, myTimeStamp, RFIDId, Scanded  FROM         dbo.Ghabz  where (GhabzId=@GhabzId)";
                    Ghabz_Data = db.Query<GhabzDATA>(q, new { GhabzId = Ghabz_Id }).FirstOrDefault();
                }
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // The inner joins drop any item that has no matching Product_Anbar, Product,
                    // subgroup, main group or base UOM row. An item matching several Product_Anbar
                    // rows for the same AnbarId and ProductId appears once per match.
                    // TotalBeforMaliatAvarez is SubTotalPrice minus DiscountValue, for example
                    // 1000 - 150 = 850. The unit name comes from BaseUOMId, not UOMId.
                    string TheSql = @"
                                SELECT    dbo.GhabzItem.GhabzItemId, dbo.Product_Anbar.Product_AnbarId, dbo.GhabzItem.AnbarId, dbo.GhabzItem.ProductId, dbo.GhabzItem.BaseUOMId, dbo.GhabzItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.GhabzItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.GhabzItem.Few,   dbo.UOM.UOMName AS BaseUOMName, dbo.GhabzItem.FewInUOM,dbo.GhabzItem.Price, dbo.GhabzItem.SubTotalPrice, dbo.GhabzItem.DiscountPercent, dbo.GhabzItem.DiscountValue,   dbo.GhabzItem.SubTotalPrice - dbo.GhabzItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.GhabzItem.Maliat, dbo.GhabzItem.Avarez, dbo.GhabzItem.TotalPrice, dbo.GhabzItem.Description  FROM dbo.GhabzItem INNER JOIN  dbo.Product_Anbar ON dbo.GhabzItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.GhabzItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.GhabzItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.GhabzItem.BaseUOMId = dbo.UOM.UOMId  Where (dbo.GhabzItem.GhabzId=@GhabzId) ";

                    Ghabz_Data.TheGhabzItemGridByDapper = db.Query<GhabzItemGrid_DapperDATA>(TheSql, new { GhabzId = Ghabz_Id }).ToList();
                }
            }
            catch (Exception ex)
            {
                // Discards any header already loaded, so callers get either a complete object or
                // null, never a header without items.
                Ghabz_Data = null;
            }
            return Ghabz_Data;
        }
        #endregion

        #region  FindGhabzIdListByRFIDValue
        /// <summary>
        /// Returns the ids of Ghabz rows linked to the RFID whose RFIDValue equals the argument and
        /// that are not yet marked scanned. No match gives an empty list. An error also gives an
        /// empty list, after a message box is shown.
        /// </summary>
        public List<long> FindGhabzIdListByRFIDValue(string RFIDValue)
        {
            List<long> TheList = new List<long>();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // ISNULL counts a NULL Scanded as 0, so rows that were never flagged are
                    // included. Once UpdateGhabzIdScanned sets Scanded to 1, the row drops out of
                    // this result. The inner join means a Ghabz with a NULL RFIDId can never be
                    // found here.
                    string q = @" SELECT  dbo.Ghabz.GhabzId  FROM dbo.Ghabz INNER JOIN  dbo.RFID ON dbo.Ghabz.RFIDId = dbo.RFID.RFIDId  WHERE (dbo.RFID.RFIDValue = @RFIDValue) AND (ISNULL(dbo.Ghabz.Scanded, 0) = 0) ";
                    TheList = db.Query<long>(q, new { RFIDValue = RFIDValue }).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return TheList;
        }
        #endregion

        #region Insert
        /// <summary>
        /// Returns the new GhabzId, or 0 on any failure. The stored procedure's scalar result is
        /// taken as the new id. That id is written into each item before GhabzItemDA.Insert is
        /// called with the same command, so item inserts run inside the header's transaction.
        /// </summary>
        public long Insert(GhabzDATA Ghabz_Data)
        {
            long Ghabz_Id = 0;
            GhabzItemDA TempGhabzItemDA = new GhabzItemDA();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.StoredProcedure;
                    Com.CommandText = "InsertToGhabz";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@UserId", Ghabz_Data.UserId);
                    Com.Parameters.AddWithValue("@GhabzNumber", Ghabz_Data.GhabzNumber);
                    Com.Parameters.AddWithValue("@GhabzDate", Ghabz_Data.GhabzDate);
                    Com.Parameters.AddWithValue("@GhabzTime", Ghabz_Data.GhabzTime);
                    Com.Parameters.AddWithValue("@TotalProduct", Ghabz_Data.TotalProduct);
                    Com.Parameters.AddWithValue("@TotalPrice", Ghabz_Data.TotalPrice);
                    Com.Parameters.AddWithValue("@Description", Ghabz_Data.Description);
                    Com.Parameters.AddWithValue("@SumMaliat", Ghabz_Data.SumMaliat);
                    Com.Parameters.AddWithValue("@SumAvarez", Ghabz_Data.SumAvarez);
                    // Turns 0 into null on the caller's own object, so "no RFID" is stored as SQL
                    // NULL. The parameter is then sent as DBNull.
                    if (Ghabz_Data.RFIDId == 0) Ghabz_Data.RFIDId = null;
                    if (Ghabz_Data.RFIDId == null)
                    {
                        Com.Parameters.Add(new SqlParameter("@RFIDId", SqlDbType.Int)).Value = DBNull.Value;
                    }
                    else
                    {
                        Com.Parameters.Add(new SqlParameter("@RFIDId", SqlDbType.Int)).Value = Ghabz_Data.RFIDId;
                    }

                    try
                    {
                        Con.Open();
                        // The transaction is opened only after Con.Open succeeds. The command must
                        // be given the transaction before its first execution, or SqlClient
                        // refuses to run it on a connection that has a pending transaction.
                        using (SqlTransaction trans = Con.BeginTransaction())
                        {
                            Com.Transaction = trans;
                            try
                            {
                                // ExecuteScalar reads the first column of the first row that
                                // InsertToGhabz returns. This must finish before the loop, because
                                // every item needs the new id.
                                Ghabz_Id = Convert.ToInt64(Com.ExecuteScalar());
                                // TheGhabzItem must not be null. If it is, the Count access throws
                                // inside this try and the header insert is rolled back. An empty
                                // list inserts a header with no items.
                                for (int i = 0; i < Ghabz_Data.TheGhabzItem.Count; i++)
                                {
                                    Ghabz_Data.TheGhabzItem[i].GhabzId = Ghabz_Id;
                                    TempGhabzItemDA.Insert(Ghabz_Data.TheGhabzItem[i], Com);
                                }
                                trans.Commit();
                            }
                            catch (Exception innrerEx)
                            {
                                // Set back to 0 because the header insert may already have
                                // produced an id that the rollback has just undone.
                                Ghabz_Id = 0;
                                trans.Rollback();
                                XtraMessageBox.Show(innrerEx.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches failures that happen before any transaction exists, such as
                        // Con.Open or BeginTransaction throwing. Nothing needs rolling back here.
                        Ghabz_Id = 0;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return Ghabz_Id;
        }
        #endregion

        #region MaxGhabzNumber
        /// <summary>
        /// Proposes the next number for one user on one date as the current maximum plus one. For
        /// example, existing numbers 1, 2 and 5 give 6. No rows makes ISNULL return 0, which gives
        /// 1. Because a valid result is always at least 1, a return of 0 means the query failed.
        /// </summary>
        public int MaxGhabzNumber(int UserId, DateTime GhabzDate)
        {
            int GhabzNumber = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // GhabzDate is matched by equality against the DateTime passed in. The
                    // numbering therefore restarts for each distinct date value.
                    Com.CommandText = "SELECT     ISNULL(MAX(GhabzNumber), 0) AS MaxGhabzNumber  FROM         dbo.Ghabz  WHERE     (UserId = @UserId) AND (GhabzDate = @GhabzDate)";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@UserId", UserId);
                    Com.Parameters.AddWithValue("@GhabzDate", GhabzDate);
                    try
                    {
                        Con.Open();
                        GhabzNumber = Convert.ToInt32(Com.ExecuteScalar());
                        GhabzNumber = GhabzNumber + 1;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return GhabzNumber;
        }
        #endregion

        #region FindDTO
        /// <summary>
        /// Criteria is appended verbatim after the FROM/JOIN text, which ends in a space. It must
        /// be a complete SQL tail such as a WHERE or ORDER BY clause. Appending a null string adds
        /// nothing, so every Ghabz with a matching user is returned. Rows with no Users match are
        /// excluded by the inner join.
        /// </summary>
        public IList<GhabzDTO> FindDTO(string Criteria)
        {
            IList<GhabzDTO> TheList = new List<GhabzDTO>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = @"
                                       SELECT     dbo.Ghabz.GhabzId, dbo.Users.UserName,  dbo.Ghabz.GhabzNumber, dbo.Ghabz.GhabzDate, dbo.Ghabz.GhabzTime, dbo.Ghabz.TotalProduct,  dbo.Ghabz.TotalPrice , dbo.Ghabz.Description    FROM         dbo.Ghabz INNER JOIN  dbo.Users ON dbo.Ghabz.UserId = dbo.Users.UserId ";
                    Com.CommandText += Criteria;
                    Com.Parameters.Clear();
                    try
                    {
                        Con.Open();
                        using (SqlDataReader Dr = Com.ExecuteReader())
                        {
                            // Each row is converted field by field. A DBNull in GhabzId,
                            // GhabzNumber, GhabzDate or either total makes Convert throw, while
                            // DBNull in the string columns becomes "". If a conversion fails
                            // partway through, the rows already added stay in the list that is
                            // returned.
                            while (Dr.Read())
                            {
                                GhabzDTO T = new GhabzDTO();
                                T.GhabzId = Convert.ToInt64(Dr["GhabzId"]);
                                T.UserName = Dr["UserName"].ToString();
                                T.GhabzNumber = Convert.ToInt32(Dr["GhabzNumber"]);
                                T.GhabzDate = Convert.ToDateTime(Dr["GhabzDate"]);
                                T.GhabzTime = Dr["GhabzTime"].ToString();
                                T.TotalProduct = Convert.ToDecimal(Dr["TotalProduct"]);
                                T.TotalPrice = Convert.ToDecimal(Dr["TotalPrice"]);
                                T.Description = Dr["Description"].ToString();
                                TheList.Add(T);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return TheList;
        }
        #endregion

        #region FindDataSetDTO
        /// <summary>
        /// Fills one DataSet with two tables, GhabzDT for headers and GhabzItemDT for their items,
        /// and applies the same Criteria text to both queries. Criteria may only reference columns
        /// that exist in both joins. The item query does not join Users, so a filter on dbo.Users
        /// fails for the item table only. Each query reports its own error, so either table can be
        /// missing from the result.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet TheDataset = new DataSet();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = @"
                                       SELECT     dbo.Ghabz.GhabzId,  dbo.Ghabz.GhabzNumber, dbo.Ghabz.GhabzDate, dbo.Ghabz.GhabzTime, dbo.Ghabz.TotalProduct,  dbo.Ghabz.TotalPrice ,dbo.Ghabz.SumMaliat ,dbo.Ghabz.SumAvarez , dbo.Ghabz.Description, dbo.Users.UserName    FROM         dbo.Ghabz INNER JOIN  dbo.Users ON dbo.Ghabz.UserId = dbo.Users.UserId ";
                    Com.CommandText += Criteria;
                    Com.Parameters.Clear();
                    try
                    {
                        Con.Open();
                        using (SqlDataAdapter TheAdapter = new SqlDataAdapter(Com))
                        {
                            TheAdapter.SelectCommand = Com;
                            // A CommandTimeout of 0 lets the fill wait with no time limit, so a
                            // large report query is not cut off after the default timeout.
                            TheAdapter.SelectCommand.CommandTimeout = 0;
                            TheAdapter.Fill(TheDataset, "GhabzDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
                // Reuses the connection that the first block opened, which stays open until the
                // using ends. If that Con.Open failed, Fill opens and closes the connection on its
                // own.
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // Unlike GetGhabzSimpleById, the unit name here comes from UOMId rather than
                    // BaseUOMId. Items are joined through Anbar, so an item whose AnbarId has no
                    // Anbar row is left out.
                    Com.CommandText = @"
                                        SELECT      dbo.Ghabz.GhabzId,dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.GhabzItem.ProductCode,dbo.Product.ProductFanniCode,   dbo.Product.ProductName, dbo.GhabzItem.Few, dbo.UOM.UOMName, dbo.GhabzItem.Price, dbo.GhabzItem.SubTotalPrice,dbo.GhabzItem.DiscountPercent,dbo.GhabzItem.DiscountValue,dbo.GhabzItem.Maliat,dbo.GhabzItem.Avarez, dbo.GhabzItem.TotalPrice, dbo.GhabzItem.Description   FROM         dbo.Ghabz INNER JOIN  dbo.GhabzItem ON dbo.GhabzItem.GhabzId = dbo.Ghabz.GhabzId INNER JOIN  dbo.Anbar ON dbo.GhabzItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.GhabzItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.GhabzItem.UOMId = dbo.UOM.UOMId ";
                    Com.CommandText += Criteria;
                    Com.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter TheAdapter = new SqlDataAdapter(Com))
                        {
                            TheAdapter.SelectCommand = Com;
                            TheAdapter.SelectCommand.CommandTimeout = 0;
                            TheAdapter.Fill(TheDataset, "GhabzItemDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return TheDataset;
        }
        #endregion

        #region FindDataSetTopGhabzDTO
        /// <summary>
        /// Runs the same header query as the first half of FindDataSetDTO and fills only GhabzDT,
        /// with no item table. Criteria is appended verbatim, so any filtering, ordering or row
        /// limit must come from the caller's text.
        /// </summary>
        public DataSet FindDataSetTopGhabzDTO(string Criteria)
        {
            DataSet TheDataset = new DataSet();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = @"
                                       SELECT     dbo.Ghabz.GhabzId,  dbo.Ghabz.GhabzNumber, dbo.Ghabz.GhabzDate, dbo.Ghabz.GhabzTime, dbo.Ghabz.TotalProduct,  dbo.Ghabz.TotalPrice ,dbo.Ghabz.SumMaliat ,dbo.Ghabz.SumAvarez , dbo.Ghabz.Description, dbo.Users.UserName    FROM         dbo.Ghabz INNER JOIN  dbo.Users ON dbo.Ghabz.UserId = dbo.Users.UserId ";
                    Com.CommandText += Criteria;
                    Com.Parameters.Clear();
                    try
                    {
                        Con.Open();
                        using (SqlDataAdapter TheAdapter = new SqlDataAdapter(Com))
                        {
                            TheAdapter.SelectCommand = Com;
                            TheAdapter.SelectCommand.CommandTimeout = 0;
                            TheAdapter.Fill(TheDataset, "GhabzDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return TheDataset;
        }
        #endregion

        #region FindDownDTOByDapper
        /// <summary>
        /// Fills GhabzItemDT through a SqlDataAdapter for a single GhabzId passed as a parameter.
        /// The columns are the same as the item table in FindDataSetDTO, so either result can be
        /// bound to the same item grid. The connection is never opened here; Fill opens it and
        /// closes it again.
        /// </summary>
        public DataSet FindDownDTOByDapper(long ghabzId)
        {
            DataSet TheDataset = new DataSet();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = @"
                                        SELECT      dbo.Ghabz.GhabzId,dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.GhabzItem.ProductCode, dbo.Product.ProductFanniCode ,  dbo.Product.ProductName, dbo.GhabzItem.Few, dbo.UOM.UOMName, dbo.GhabzItem.Price, dbo.GhabzItem.SubTotalPrice,dbo.GhabzItem.DiscountPercent,dbo.GhabzItem.DiscountValue,dbo.GhabzItem.Maliat,dbo.GhabzItem.Avarez, dbo.GhabzItem.TotalPrice, dbo.GhabzItem.Description   FROM         dbo.Ghabz INNER JOIN  dbo.GhabzItem ON dbo.GhabzItem.GhabzId = dbo.Ghabz.GhabzId INNER JOIN  dbo.Anbar ON dbo.GhabzItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.GhabzItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.GhabzItem.UOMId = dbo.UOM.UOMId  Where (dbo.Ghabz.GhabzId=@GhabzId)";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@GhabzId", ghabzId);
                    try
                    {
                        using (SqlDataAdapter TheAdapter = new SqlDataAdapter(Com))
                        {
                            TheAdapter.SelectCommand = Com;
                            TheAdapter.SelectCommand.CommandTimeout = 0;
                            TheAdapter.Fill(TheDataset, "GhabzItemDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return TheDataset;
        }
        #endregion

        #region GetMyTimeStamp
        /// <summary>
        /// Returns the stored myTimeStamp bytes for one Ghabz. It returns null when no row has that
        /// id or when the query fails, and a message box is shown on failure. Update treats a null
        /// result as a row that can no longer be compared.
        /// </summary>
        public byte[] GetMyTimeStamp(long ghabzId)
        {
            byte[] TimeStamp = null;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string q = @" select   myTimeStamp  from Ghabz  where ghabzId=@ghabzId";
                    TimeStamp = db.Query<byte[]>(q, new { ghabzId = ghabzId }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return TimeStamp;
        }
        #endregion

        #region Update
        /// <summary>
        /// Performs an optimistic concurrency check before writing. NetWorkCode is -1 when the
        /// stored version cannot be read, 1 when it differs from myData.MyTimeStamp, and 0
        /// otherwise. On -1 or 1 nothing is written. A write that fails after the check still
        /// leaves 0, so a code of 0 does not prove the update was saved.
        /// </summary>
        public void Update(GhabzDATA myData, out Int32 NetWorkCode)
        {
            GhabzItemDA ghabzItemDA = new GhabzItemDA();
            NetWorkCode = 0;

            //------------- چون این فانکشن چیزی بر نمی گرداند  ما تغییرات مدل را فراهم می کنیم
            byte[] ghabzMyTimeStampInDataBase = GetMyTimeStamp(myData.GhabzId);
            if (ghabzMyTimeStampInDataBase == null)//یعنی تغییرات وجود داشته
            {
                NetWorkCode = -1; //یعنی تغییرات وجود داشته
                return; //ادامه متد در اینجا باید متوقف شود
            }
            // The loop runs over the database value's length, so myData.MyTimeStamp must be at
            // least that long or GetValue throws to the caller. Bytes are compared through their
            // decimal text; for example, 0x0A on both sides compares as "10" against "10". Extra
            // trailing bytes in myData are ignored.
            Int32 myDataMyTimeStampLength = ghabzMyTimeStampInDataBase.GetLength(0);
            for (Int32 i = 0; i < myDataMyTimeStampLength; i++)
            {
                string st = myData.MyTimeStamp.GetValue(i).ToString();
                string st1 = ghabzMyTimeStampInDataBase.GetValue(i).ToString();
                if (st != st1)
                {
                    NetWorkCode = 1;//این عدد یعنی تغییرات وجود داشته
                    return;
                }
            }
            //------------- چون این فانکشن چیزی بر نمی گرداند  ما تغییرات مدل را فراهم می کنیم

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;

                    Com.CommandText = @"
                                        Update Ghabz  set UserId=@UserId,GhabzNumber=@GhabzNumber,GhabzDate=@GhabzDate,GhabzTime=@GhabzTime,TotalProduct=@TotalProduct,TotalPrice=@TotalPrice,SumMaliat=@SumMaliat,SumAvarez=@SumAvarez,Description=@Description  where GhabzId=@GhabzId ";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@UserId", myData.UserId);
                    Com.Parameters.AddWithValue("@GhabzNumber", myData.GhabzNumber);
                    Com.Parameters.AddWithValue("@GhabzDate", myData.GhabzDate);
                    Com.Parameters.AddWithValue("@GhabzTime", myData.GhabzTime);
                    Com.Parameters.AddWithValue("@TotalProduct", myData.TotalProduct);
                    Com.Parameters.AddWithValue("@TotalPrice", myData.TotalPrice);
                    Com.Parameters.AddWithValue("@SumMaliat", myData.SumMaliat);
                    Com.Parameters.AddWithValue("@SumAvarez", myData.SumAvarez);
                    Com.Parameters.AddWithValue("@Description", myData.Description);
                    Com.Parameters.AddWithValue("@GhabzId", myData.GhabzId);
                    if (myData.RFIDId == 0) myData.RFIDId = null;
                    if (myData.RFIDId == null)
                    {
                        Com.Parameters.Add(new SqlParameter("@RFIDId", SqlDbType.Int)).Value = DBNull.Value;
                    }
                    else
                    {
                        Com.Parameters.Add(new SqlParameter("@RFIDId", SqlDbType.Int)).Value = myData.RFIDId;
                    }
                    try
                    {
                        Con.Open();
                        using (SqlTransaction trans = Con.BeginTransaction())
                        {
                            Com.Transaction = trans;
                            try
                            {
                                // The header UPDATE runs first. GhabzItemDA.Update then receives
                                // the whole model and the same command, so its item changes share
                                // this transaction.
                                Com.ExecuteNonQuery();
                                ghabzItemDA.Update(myData, Com);

                                trans.Commit();
                            }
                            catch (Exception ex2)
                            {
                                // Also undoes the header UPDATE that already ran, leaving the
                                // header and its items as they were before the call.
                                trans.Rollback();
                                XtraMessageBox.Show(ex2.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes the items through GhabzItemDA, then the header row, on one command in one
        /// transaction, so a failure at either step leaves both in place. The success message
        /// appears after commit even if no row had this id, because a DELETE that matches nothing
        /// does not throw.
        /// </summary>
        public void Delete(long GhabzId)
        {
            GhabzItemDA ghabzItemDA = new GhabzItemDA();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                try
                {
                    Con.Open();
                    using (SqlTransaction trans = Con.BeginTransaction())
                    {
                        try
                        {
                            using (SqlCommand Com = new SqlCommand())
                            {
                                Com.Connection = Con;
                                Com.Transaction = trans;
                                Com.CommandType = CommandType.Text;
                                ghabzItemDA.Delete(GhabzId, Com);
                                // Parameters are cleared before @GhabzId is added, so nothing the
                                // item delete left on the shared command is carried into the
                                // header statement.
                                Com.CommandText = "Delete From Ghabz  where GhabzId=@GhabzId";
                                Com.Parameters.Clear();
                                Com.Parameters.AddWithValue("@GhabzId", GhabzId);
                                Com.ExecuteNonQuery();
                                trans.Commit();
                                XtraMessageBox.Show("قبض مربوطه حذف شد");
                            }
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }
        #endregion

        #region GhabzIsValid
        /// <summary>
        /// Returns true only when a row with this id exists. QuerySingleOrDefault gives 0 when no
        /// row matches, so any id of 0 or below is always reported as invalid. A query error shows
        /// a message and returns false.
        /// </summary>
        public bool GhabzIsValid(long GhabzId)
        {
            bool Result = false;
            long t = 0;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string q = @" SELECT     GhabzId  FROM  dbo.Ghabz  WHERE     (GhabzId = @GhabzId)";
                    t = db.QuerySingleOrDefault<long>(q, new { GhabzId = GhabzId });
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            if (t > 0)
            {
                Result = true;
            }
            return Result;
        }
        #endregion

        #region UpdateGhabzIdScanned
        /// <summary>
        /// Runs on the caller's command and therefore on its connection and transaction; the caller
        /// must open the connection. It overwrites CommandType, CommandText and all parameters.
        /// Exceptions are not caught here. RFIDId &gt; 0 is never true for a NULL RFIDId, so rows
        /// without an RFID are never flagged. Once flagged, a row no longer appears in
        /// FindGhabzIdListByRFIDValue.
        /// </summary>
        public void UpdateGhabzIdScanned(long GhabzId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update dbo.Ghabz   SET Scanded=1  Where (GhabzId=@GhabzId) AND (RFIDId>0) ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@GhabzId", GhabzId);
            theCommand.ExecuteNonQuery();

        }
        #endregion
    }
}
