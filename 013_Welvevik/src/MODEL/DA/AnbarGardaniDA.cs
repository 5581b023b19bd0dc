/*
 * Reads and writes AnbarGardani header rows and their AnbarGardaniItem rows in SQL Server, using
 * Dapper queries for reads and ADO.NET commands with explicit transactions for writes. Insert,
 * Update and Delete open one transaction and pass the same SqlCommand to AnbarGardaniItemDA, so
 * header and item changes commit or roll back together. Update guards against concurrent edits by
 * comparing the caller's myTimeStamp with the stored one, first in memory and then again in the
 * UPDATE's WHERE clause. Other members write a ForoshInvoiceId or KharidInvoiceId onto a record,
 * list records with caller-built SQL criteria, and find Anbar products absent from chosen
 * AnbarGardani rows. Most members catch exceptions, show the message in an XtraMessageBox and
 * return a fallback such as 0, null or a partly filled object instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;


using Dapper;
using System.Linq;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// An instance holds only the connection string, and every method opens and disposes its own
    /// connections, so one instance can be reused for several calls in sequence.
    /// </summary>
    public class AnbarGardaniDA
    {

        /// <summary>
        /// Copied once from SplashForm.ConStr when the instance is built; a later assignment to
        /// that static value does not reach instances that already exist.
        /// </summary>
        private string _ConSTR;
        public AnbarGardaniDA()
        {
            // SplashForm.ConStr must be set before any AnbarGardaniDA is constructed, because this
            // is the only place the string is read.
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Loads a header and its grid rows with two queries on separate connections. Returns null
        /// when no header has the id. On an error it returns whatever was built so far, possibly
        /// the empty object created below, so a non-null result does not prove the load succeeded.
        /// </summary>
        public AnbarGardaniDATA GetAnbarGardaniSimpleByDapper(int anbarGardaniId)
        {

            AnbarGardaniDATA TheAnbarGardani = new AnbarGardaniDATA();
            try
            {

                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // ISNULL turns a NULL Description into an empty string so callers can use it
                    // without a null check; myTimeStamp is read so a later Update call has the
                    // stamp to compare.
                    string sql = @" select 
  AnbarGardaniId
,SabtDate
, UserId
,ISNULL(Description, '') AS Description 
, TaeedShodeh
,ForoshInvoiceId
,KharidInvoiceId
, myTimeStamp
, 
 HasExistDate 
, ExistDate 
 from AnbarGardani 
 where AnbarGardaniId=@AnbarGardaniId";


                    // FirstOrDefault yields null when the id matches no row, which the check below
                    // turns into an early return.
                    TheAnbarGardani = conn.Query<AnbarGardaniDATA>(sql, new { AnbarGardaniId = anbarGardaniId }, commandType: System.Data.CommandType.Text).FirstOrDefault();
                }

                // Returning here keeps the item query from assigning a property on a null
                // reference.
                if (TheAnbarGardani == null)
                {
                    return TheAnbarGardani;
                }
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // Inner joins drop any item whose product lacks a Product_Anbar row for the
                    // same AnbarId, a subgroup, a main group or a UOM, so the grid can hold fewer
                    // rows than AnbarGardaniItem has. Exist and Shomaresh come from the item rows,
                    // not from current Product_Anbar stock.
                    string sql = @"SELECT 
  dbo.Product_Anbar.Product_AnbarId, 
  dbo.AnbarGardaniItem.AnbarId,
 dbo.AnbarGardaniItem.ProductId,
 dbo.ProductMainGroup.ProductMainGroupName,
dbo.ProductSubGroup.ProductSubGroupName,
dbo.AnbarGardaniItem.ProductCode,
dbo.AnbarGardaniItem.ProductFanniCode,
 dbo.Product.ProductName, dbo.UOM.UOMName,
dbo.AnbarGardaniItem.Exist, 
 dbo.AnbarGardaniItem.Shomaresh 
FROM            dbo.AnbarGardaniItem INNER JOIN
                         dbo.Product_Anbar ON dbo.AnbarGardaniItem.AnbarId = dbo.Product_Anbar.AnbarId AND 
                         dbo.AnbarGardaniItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                         dbo.Product ON dbo.AnbarGardaniItem.ProductId = dbo.Product.ProductId INNER JOIN
                         dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                         dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                         dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId
WHERE        (AnbarGardaniId = @AnbarGardaniId)";


                    // Dapper maps columns to AnbargardaniItemGrid_DapperDATA by name, so renaming
                    // a selected column or property breaks the mapping silently.
                    TheAnbarGardani.TheAnbargardaniItemGridByDapper =
                        conn.Query<AnbargardaniItemGrid_DapperDATA>(sql, new { AnbarGardaniId = anbarGardaniId }, commandType: System.Data.CommandType.Text).ToList();
                }



            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }
            return TheAnbarGardani;
        }

        /// <summary>
        /// Builds the same header as GetAnbarGardaniSimpleByDapper but fills both
        /// TheAnbarGardaniItem and the grid list. It takes items from AnbarGardaniItemDA, then runs
        /// one Product_AnbarDA lookup per item, so the work grows with the item count.
        /// </summary>
        public AnbarGardaniDATA GetByIdByDapper(int anbarGardaniId)
        {
            AnbarGardaniItemDA anbarGardaniItemDA = new AnbarGardaniItemDA();
            AnbarGardaniDATA TheAnbarGardani = new AnbarGardaniDATA();

            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    string sql = @" select 
  AnbarGardaniId
,SabtDate
, UserId
,ISNULL(Description, '') AS Description 
, TaeedShodeh
,ForoshInvoiceId
,KharidInvoiceId
, myTimeStamp
, 
 HasExistDate 
, ExistDate 
 from AnbarGardani 
 where AnbarGardaniId=@AnbarGardaniId";


                    TheAnbarGardani = conn.Query<AnbarGardaniDATA>(sql, new { AnbarGardaniId = anbarGardaniId }, commandType: System.Data.CommandType.Text).FirstOrDefault();
                }



                if (TheAnbarGardani == null)
                {
                    return TheAnbarGardani;
                }

                // The item list must be loaded first because the grid rows below are derived from
                // it, one row per item in the same order.
                TheAnbarGardani.TheAnbarGardaniItem = anbarGardaniItemDA.FillAnbarGardaniListByDapper(anbarGardaniId);
                // the count's form and its save to a file read the items as grid rows, with the stock and count saved
                TheAnbarGardani.TheAnbargardaniItemGridByDapper = TheAnbarGardani.TheAnbarGardaniItem.Select(i =>
                {
                    // If this lookup returns null, setting Exist throws, the catch shows the
                    // message, and the header is returned with its items set but its grid list
                    // left unassigned.
                    var row = new Product_AnbarDA().GetAnbargardaniItemGridByAnbarIdProductId(i.AnbarId, i.ProductId);
                    // Without these two assignments the row would keep whatever Exist and
                    // Shomaresh values the lookup returned.
                    row.Exist = i.Exist;
                    row.Shomaresh = i.Shomaresh;
                    // ToList forces every lookup to run inside the try, so a failing lookup is
                    // caught here and not later when the list is first read.
                    return row;
                }).ToList();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }
            return TheAnbarGardani;
        }




        /// <summary>
        /// Loads a header plus rows that also carry the Exist minus Shomaresh difference and
        /// product prices. Unlike the other loaders it returns null on any error, so null means
        /// either no such id or a failed query.
        /// </summary>
        public AnbarGardaniDATA GetSimpleForTaeedByIdByDapper(int anbarGardaniId)
        {
            AnbarGardaniItemDA anbarGardaniItemDA = new AnbarGardaniItemDA();
            AnbarGardaniDATA TheAnbarGardani = new AnbarGardaniDATA();

            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    string sql = @" select 
  AnbarGardaniId
,SabtDate
, UserId
,ISNULL(Description, '') AS Description 
, TaeedShodeh
,ForoshInvoiceId
,KharidInvoiceId
, myTimeStamp
, 
 HasExistDate 
, ExistDate 
 from AnbarGardani 
 where AnbarGardaniId=@AnbarGardaniId";


                    TheAnbarGardani = conn.Query<AnbarGardaniDATA>(sql, new { AnbarGardaniId = anbarGardaniId }, commandType: System.Data.CommandType.Text).FirstOrDefault();
                }

                if (TheAnbarGardani == null)
                {
                    return TheAnbarGardani;
                }

                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // Ekhtelaf is Exist minus Shomaresh: Exist 10 and Shomaresh 7 give 3, Exist 5
                    // and Shomaresh 8 give -3. SalePrice is selected twice, once under its own
                    // name and once as ForoshForInvoiceK, and AvePurchasePrice and PurchasePrice
                    // each gain a ForInvoiceF copy, so one row fills both sets of properties. The
                    // prices are the current Product values.
                    string sql = @"SELECT 
  dbo.Product_Anbar.Product_AnbarId, 
  dbo.AnbarGardaniItem.AnbarId,
 dbo.AnbarGardaniItem.ProductId,
 dbo.ProductMainGroup.ProductMainGroupName,
dbo.ProductSubGroup.ProductSubGroupName,
dbo.AnbarGardaniItem.ProductCode,
dbo.AnbarGardaniItem.ProductFanniCode,
 dbo.Product.ProductName, dbo.UOM.UOMName,
dbo.AnbarGardaniItem.Exist, 
 dbo.AnbarGardaniItem.Shomaresh ,
( dbo.AnbarGardaniItem.Exist - dbo.AnbarGardaniItem.Shomaresh ) 
 AS Ekhtelaf ,
 dbo.Product.AvePurchasePrice
 , dbo.Product.PurchasePrice
, dbo.Product.SalePrice 
,dbo.Product.SalePrice 
 AS ForoshForInvoiceK, 
 dbo.Product.AvePurchasePrice AS AvePurchasePriceForInvoiceF,
 dbo.Product.PurchasePrice AS 
 PurchasePriceForInvoiceF
FROM            dbo.AnbarGardaniItem INNER JOIN
                         dbo.Product_Anbar ON dbo.AnbarGardaniItem.AnbarId = dbo.Product_Anbar.AnbarId AND 
                         dbo.AnbarGardaniItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                         dbo.Product ON dbo.AnbarGardaniItem.ProductId = dbo.Product.ProductId INNER JOIN
                         dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                         dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                         dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId
WHERE        (AnbarGardaniId = @AnbarGardaniId)";


                    // As with the other grid query, Dapper matches the aliases such as Ekhtelaf
                    // and ForoshForInvoiceK to property names on AnbarGardaniTaeedGrid_DapperDATA.
                    TheAnbarGardani.TheAnbarGardaniTaeedGrid =
                        conn.Query<AnbarGardaniTaeedGrid_DapperDATA>(sql, new { AnbarGardaniId = anbarGardaniId }, commandType: System.Data.CommandType.Text).ToList();
                }



            }
            catch (Exception ex)
            {
                // Discards any partly loaded header so callers see a plain null on failure.
                TheAnbarGardani = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }
            return TheAnbarGardani;
        }

        /// <summary>
        /// Deletes through the item DA and then deletes the header, both in one transaction,
        /// returning true once both statements ran and false after a rollback or connection error.
        /// An id with no row still returns true, since the affected-row count is not checked.
        /// </summary>
        public bool Delete(int AnbarGardaniId)
        {

            bool Ret = false;
            AnbarGardaniItemDA anbarGardaniItemDA = new AnbarGardaniItemDA();
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                try
                {
                    // The connection must be open before BeginTransaction; a failure here is
                    // reported by the outer catch, before any transaction exists.
                    cn.Open();
                    using (SqlTransaction Tr = cn.BeginTransaction())
                    {
                        try
                        {
                            using (SqlCommand cmd = new SqlCommand())
                            {
                                cmd.Connection = cn;
                                // SqlClient requires every command on a connection with a pending
                                // transaction to carry that transaction, so the command is bound
                                // before it is handed to the item DA.
                                cmd.Transaction = Tr;
                                cmd.CommandType = CommandType.Text;

                                // The item DA's Delete runs first through this same command and
                                // transaction, so a rollback after it undoes its work too.
                                anbarGardaniItemDA.Delete(AnbarGardaniId, cmd);


                                // The item call may have changed the command's text, type and
                                // parameters, so all three are reset before the header delete.
                                cmd.CommandType = System.Data.CommandType.Text;
                                cmd.CommandText = "Delete From AnbarGardani  where AnbarGardaniId=@AnbarGardaniId";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@AnbarGardaniId", AnbarGardaniId);
                                cmd.ExecuteNonQuery();
                                Ret = true;

                                Tr.Commit();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Rolling back also reverses the item DA's deletion, since it ran on
                            // this transaction.
                            Tr.Rollback();
                            XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
            return Ret;
        }
        /// <summary>
        /// Inserts a header and its items in one transaction and returns the new AnbarGardaniId, or
        /// 0 on any failure, so callers can treat 0 as not saved. Each item object in the caller's
        /// list is changed to carry the new id.
        /// </summary>
        public int Insert(AnbarGardaniDATA AnbarGardaniData)
        {
            AnbarGardaniItemDA anbarGardaniItemDA = new AnbarGardaniItemDA();

            int LastValue = 0;

            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // The INSERT and SELECT scope_identity() run as one batch, so ExecuteScalar
                    // returns the identity created by this insert in this scope rather than one
                    // produced by a trigger or another session. ForoshInvoiceId and
                    // KharidInvoiceId are written from the passed data here.
                    cmd.CommandText = @"Insert Into AnbarGardani  (SabtDate,UserId,Description,TaeedShodeh,ForoshInvoiceId,KharidInvoiceId,HasExistDate,ExistDate)   values
                           (@SabtDate,@UserId,@Description ,@TaeedShodeh,@ForoshInvoiceId,@KharidInvoiceId,@HasExistDate,@ExistDate)
                           select scope_identity() as AnbarGardaniId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SabtDate", AnbarGardaniData.SabtDate);
                    cmd.Parameters.AddWithValue("@UserId", AnbarGardaniData.UserId);
                    cmd.Parameters.AddWithValue("@Description", AnbarGardaniData.Description);
                    cmd.Parameters.AddWithValue("@TaeedShodeh", AnbarGardaniData.TaeedShodeh);
                    cmd.Parameters.AddWithValue("@ForoshInvoiceId", AnbarGardaniData.ForoshInvoiceId);
                    cmd.Parameters.AddWithValue("@KharidInvoiceId", AnbarGardaniData.KharidInvoiceId);
                    cmd.Parameters.AddWithValue("@HasExistDate", AnbarGardaniData.HasExistDate);
                    cmd.Parameters.AddWithValue("@ExistDate", AnbarGardaniData.ExistDate);

                    try
                    {
                        cn.Open();
                        using (SqlTransaction Tr = cn.BeginTransaction())
                        {
                            // SqlClient rejects a command on a connection with a pending
                            // transaction unless the command is attached to it, so this assignment
                            // must precede ExecuteScalar.
                            cmd.Transaction = Tr;
                            try
                            {
                                object SCopeId = cmd.ExecuteScalar();
                                if (SCopeId != null)
                                {
                                    // scope_identity returns a decimal, so it is converted: a
                                    // value of 42M becomes the int 42.
                                    LastValue = Convert.ToInt32(SCopeId);
                                    // TheAnbarGardaniItem must not be null: an empty list saves a
                                    // header with no items, while a null list throws, is caught
                                    // below and rolls back the header insert.
                                    for (int i = 0; i < AnbarGardaniData.TheAnbarGardaniItem.Count; i++)
                                    {

                                        // Each item gets the new header id before it is inserted,
                                        // because that id only exists after ExecuteScalar.
                                        AnbarGardaniData.TheAnbarGardaniItem[i].AnbarGardaniId = LastValue;

                                        // Passing cmd keeps the item inserts on this connection
                                        // and transaction; the header command has already run, so
                                        // its text and parameters are free to be replaced.
                                        anbarGardaniItemDA.Insert(AnbarGardaniData.TheAnbarGardaniItem[i],
                                            cmd);
                                    }
                                    Tr.Commit();
                                }
                                else
                                {
                                    // Reached only when the batch returned no value; nothing is
                                    // committed and 0 is returned.
                                    LastValue = 0;
                                    Tr.Rollback();
                                    XtraMessageBox.Show("ثبت با خطا مواجهه شد");
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any failure in the header or item inserts undoes the whole save,
                                // so no header is left behind without its items.
                                LastValue = 0;
                                Tr.Rollback();

                                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Covers a failed Open or BeginTransaction, which happen before any data
                        // is written.
                        LastValue = 0;
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }


            return LastValue;
        }

        /// <summary>
        /// Reads only the stored myTimeStamp for one id. It returns null both when the row no
        /// longer exists and when the query fails, and Update treats either case as code -1.
        /// </summary>
        private byte[] GetMyTimeStamp(int anbarGardaniId)
        {
            byte[] myTimeStamp = null;
            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    string sql = @" select 
  myTimeStamp
from AnbarGardani 
 where AnbarGardaniId=@AnbarGardaniId";

                    // Dapper maps the single column straight to byte[]; FirstOrDefault gives null
                    // when the id matches no row.
                    myTimeStamp = conn.Query<byte[]>(sql, new { AnbarGardaniId = anbarGardaniId }, commandType: System.Data.CommandType.Text).FirstOrDefault();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }
            return myTimeStamp;
        }
        /// <summary>
        /// Saves header fields and rewrites items, reporting through NetWorkCode: 0 saved, 1 the
        /// stored myTimeStamp no longer matches the caller's copy, -1 the row is missing or an
        /// error occurred. ForoshInvoiceId and KharidInvoiceId are not in the SET list, so this
        /// method leaves them unchanged; UpdateForoshInvoiceId and UpdateKharidInvoiceId write
        /// those columns.
        /// </summary>
        public void Update(AnbarGardaniDATA AnbarGardaniData, out int NetWorkCode)
        {
            AnbarGardaniItemDA anbarGardaniItemDA = new AnbarGardaniItemDA();
            // An out parameter must be assigned on every path, including the early returns below,
            // so it starts at 0.
            NetWorkCode = 0;
            var tsbytearray = this.GetMyTimeStamp(AnbarGardaniData.AnbarGardaniId);

            // A null stamp means the row is gone or the read failed, and the save stops before
            // opening a connection.
            if (tsbytearray == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Compares byte by byte over the stored stamp's length, as strings. If the eighth byte
            // is 5 in the caller's copy and 6 in the database, "5" differs from "6" and the method
            // returns code 1 without touching the database further.
            int intTimestampinbytearray = tsbytearray.GetLength(0);
            for (int i = 0; i < intTimestampinbytearray; i++)
            {
                string trecord = AnbarGardaniData.MyTimeStamp.GetValue(i).ToString();
                string tdb = tsbytearray.GetValue(i).ToString();
                if (trecord != tdb)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // The myTimeStamp condition repeats the check inside the statement, so a
                    // change made between the read above and this update makes the WHERE match no
                    // row.
                    cmd.CommandText = @" Update AnbarGardani  set  
                         SabtDate=@SabtDate,UserId=@UserId,Description=@Description,TaeedShodeh=@TaeedShodeh,
                         HasExistDate=@HasExistDate ,ExistDate=@ExistDate
                          where AnbarGardaniId=@AnbarGardaniId and myTimeStamp=@myTimeStamp ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SabtDate", AnbarGardaniData.SabtDate);
                    cmd.Parameters.AddWithValue("@UserId", AnbarGardaniData.UserId);
                    cmd.Parameters.AddWithValue("@Description", AnbarGardaniData.Description);
                    cmd.Parameters.AddWithValue("@TaeedShodeh", AnbarGardaniData.TaeedShodeh);
                    cmd.Parameters.AddWithValue("@AnbarGardaniId", AnbarGardaniData.AnbarGardaniId);
                    cmd.Parameters.AddWithValue("@HasExistDate", AnbarGardaniData.HasExistDate);
                    cmd.Parameters.AddWithValue("@ExistDate", AnbarGardaniData.ExistDate);
                    cmd.Parameters.AddWithValue("@myTimeStamp", AnbarGardaniData.MyTimeStamp);
                    try
                    {
                        cn.Open();
                        using (SqlTransaction Tr = cn.BeginTransaction())
                        {

                            cmd.Transaction = Tr;
                            try
                            {

                                // Zero affected rows means the id or stamp no longer matched, so
                                // the transaction is rolled back with code 1 and nothing is
                                // written.
                                if (cmd.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    Tr.Rollback();
                                    return;
                                }

                                // Items are rewritten from the caller's list after the item DA's
                                // Delete for this id, all on the same command and transaction.
                                anbarGardaniItemDA.Delete(AnbarGardaniData.AnbarGardaniId, cmd);
                                for (int i = 0; i < AnbarGardaniData.TheAnbarGardaniItem.Count; i++)
                                {


                                    // Sets each item's header id so the inserted rows belong to
                                    // this record even if the caller left the id unset.
                                    AnbarGardaniData.TheAnbarGardaniItem[i].AnbarGardaniId = AnbarGardaniData.AnbarGardaniId;
                                    anbarGardaniItemDA.Insert(AnbarGardaniData.TheAnbarGardaniItem[i], cmd);
                                }
                                // Commit happens only after every item insert succeeded, and
                                // NetWorkCode stays 0.
                                Tr.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Rolling back restores both the header row and the items that
                                // were deleted above.
                                Tr.Rollback();
                                NetWorkCode = -1;

                                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Covers a failed Open or BeginTransaction, before any statement ran.
                        NetWorkCode = -1;

                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                }
            }


        }
        /// <summary>
        /// Lists headers matching Criteria and attaches each one's items with a separate query per
        /// header, so N headers cost N+1 round trips. On an error the list built so far is
        /// returned, and later headers may lack their item list.
        /// </summary>
        public List<AnbargardaniDTO> FindDataSetDTOByDapper(String Criteria)
        {
            List<AnbargardaniDTO> myData = new List<AnbargardaniDTO>();
            try
            {

                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // Criteria is appended right after the join, so it must be empty or begin a
                    // clause such as WHERE or ORDER BY, and may refer to AnbarGardani and Users
                    // columns. The CASE turns TaeedShodeh 1 into the first label and any other
                    // value, including NULL, into the second.
                    string sql = @"SELECT 
    dbo.AnbarGardani.AnbarGardaniId, 
 dbo.AnbarGardani.SabtDate,
dbo.Users.UserName,
 dbo.AnbarGardani.Description  ,
 CASE WHEN TaeedShodeh = 1 THEN 'تایید شده' ELSE 'تایید نشده' END AS TaeedShodeh 

FROM            dbo.AnbarGardani INNER JOIN
                         dbo.Users ON dbo.AnbarGardani.UserId = dbo.Users.UserId " + Criteria;


                    // The inner join with Users omits any header whose UserId has no Users row.
                    myData = conn.Query<AnbargardaniDTO>(sql, commandType: System.Data.CommandType.Text).ToList();
                }
                for (int i = 0; i < myData.Count; i++)
                {
                    List<AnbarGardaniItemDTO> tempData = new List<AnbarGardaniItemDTO>();
                    using (IDbConnection conn = new SqlConnection(_ConSTR))
                    {
                        // Inner joins with Product_Anbar, Product, the two group tables and Anbar
                        // drop items missing any of those rows; the product is reached through
                        // Product_Anbar.ProductId and AnbarName through Product_Anbar.AnbarId.
                        string sql = @"SELECT 
 dbo.AnbarGardaniItem.AnbarGardaniId,
  dbo.Anbar.AnbarName,
 dbo.ProductMainGroup.ProductMainGroupName, 
   dbo.ProductSubGroup.ProductSubGroupName,
 dbo.AnbarGardaniItem.ProductCode,
dbo.AnbarGardaniItem.ProductFanniCode,
  dbo.Product.ProductName,
dbo.AnbarGardaniItem.Exist,
dbo.AnbarGardaniItem.Shomaresh 
FROM            dbo.AnbarGardani INNER JOIN
 dbo.AnbarGardaniItem ON dbo.AnbarGardani.AnbarGardaniId = dbo.AnbarGardaniItem.AnbarGardaniId INNER JOIN
 dbo.Product_Anbar ON dbo.AnbarGardaniItem.AnbarId = dbo.Product_Anbar.AnbarId AND 
  dbo.AnbarGardaniItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
 dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
 dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
 dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
 dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId
 
 Where dbo.AnbarGardaniItem.AnbarGardaniId=@AnbarGardaniId ";


                        tempData = conn.Query<AnbarGardaniItemDTO>(sql, new { AnbarGardaniId = myData[i].AnbarGardaniId }, commandType: System.Data.CommandType.Text).ToList();
                    }
                    // An empty result still replaces the property, so a header without items gets
                    // an empty list rather than null.
                    myData[i].TheAnbarGardaniItem = tempData;
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }
            return myData;
        }

        /// <summary>
        /// Returns a DataSet with table AnbarGardaniDT for headers and AnbarGardaniItemDT for
        /// items, filled by two queries on one connection. Each fill has its own catch, so a
        /// failure in the first does not stop the second.
        /// </summary>
        public DataSet FindDataSetDTO(String Criteria)
        {
            DataSet myData = new DataSet();
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = @"SELECT 
    dbo.AnbarGardani.AnbarGardaniId, 
 dbo.AnbarGardani.SabtDate,
dbo.Users.UserName,
 dbo.AnbarGardani.Description  ,
 CASE WHEN TaeedShodeh = 1 THEN 'تایید شده' ELSE 'تایید نشده' END AS TaeedShodeh 

FROM            dbo.AnbarGardani INNER JOIN
                         dbo.Users ON dbo.AnbarGardani.UserId = dbo.Users.UserId ";


                    // The same Criteria string is appended to both queries, so it must be valid
                    // after either join: a condition on dbo.AnbarGardani columns fits both, while
                    // one naming Users columns fails the item query, which has no Users join.
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        // Opened once here, and the second adapter uses the connection as it finds
                        // it open. If this Open fails, the second Fill opens and closes the
                        // connection itself.
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {

                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // Callers read the headers from the DataSet by this table name.
                            da.Fill(myData, "AnbarGardaniDT");
                        }
                    }
                    catch (Exception ex)
                    {

                        XtraMessageBox.Show(ex.Message);
                    }

                }


                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = @"SELECT 
 dbo.AnbarGardaniItem.AnbarGardaniId,
  dbo.Anbar.AnbarName,
 dbo.ProductMainGroup.ProductMainGroupName, 
   dbo.ProductSubGroup.ProductSubGroupName,
 dbo.AnbarGardaniItem.ProductCode,
dbo.AnbarGardaniItem.ProductFanniCode,
  dbo.Product.ProductName,
dbo.AnbarGardaniItem.Exist,
dbo.AnbarGardaniItem.Shomaresh 
FROM            dbo.AnbarGardani INNER JOIN
 dbo.AnbarGardaniItem ON dbo.AnbarGardani.AnbarGardaniId = dbo.AnbarGardaniItem.AnbarGardaniId INNER JOIN
 dbo.Product_Anbar ON dbo.AnbarGardaniItem.AnbarId = dbo.Product_Anbar.AnbarId AND 
  dbo.AnbarGardaniItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
 dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
 dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
 dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
 dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";


                    cmd.CommandText += Criteria;

                    cmd.Parameters.Clear();
                    try
                    {

                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {

                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            // Callers read the items from the DataSet by this table name, and
                            // relate them to headers through AnbarGardaniId.
                            da.Fill(myData, "AnbarGardaniItemDT");
                        }
                    }
                    catch (Exception ex)
                    {

                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
            return myData;
        }

        /// <summary>
        /// Sets TaeedShodeh to 1 and stores ForoshInvoiceId in one statement, outside any
        /// transaction and without the myTimeStamp check used by Update. Errors are only shown, not
        /// returned, so the caller cannot tell whether a row changed; an unknown id changes nothing
        /// and raises no error.
        /// </summary>
        public void UpdateForoshInvoiceId(
            int AnbarGardaniId,

            int ForoshInvoiceId)
        {
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                 
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;

                    cmd.CommandText = @"Update AnbarGardani  Set TaeedShodeh=1 ,ForoshInvoiceId=@ForoshInvoiceId 
                                Where  AnbarGardaniId=@AnbarGardaniId ";


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ForoshInvoiceId", ForoshInvoiceId);

                    cmd.Parameters.AddWithValue("@AnbarGardaniId", AnbarGardaniId);




                    try
                    {
                        cn.Open();

                        cmd.ExecuteNonQuery();


                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                }
            }

        }

        /// <summary>
        /// Works like UpdateForoshInvoiceId but stores KharidInvoiceId; it also sets TaeedShodeh to
        /// 1 in one statement with no transaction and reports failures only through the message
        /// box.
        /// </summary>
        public void UpdateKharidInvoiceId(
             int AnbarGardaniId,
         
            int KharidInvoiceId)
        {
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                 
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;

                    cmd.CommandText = @"Update AnbarGardani  Set TaeedShodeh=1  ,KharidInvoiceId=@KharidInvoiceId 
                                Where  AnbarGardaniId=@AnbarGardaniId ";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@KharidInvoiceId", KharidInvoiceId);

                    cmd.Parameters.AddWithValue("@AnbarGardaniId", AnbarGardaniId);

                    try
                    {
                        cn.Open();

                        cmd.ExecuteNonQuery();


                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                }
            }

        }



        /// <summary>
        /// Finds the record linked to an invoice by testing both ForoshInvoiceId and
        /// KharidInvoiceId against the same value. Returns 0 when nothing matches, the id is NULL
        /// or the query fails, so a 0 result cannot be told apart from a failure.
        /// </summary>
        public int GetAnbarGardaniIdFromInvoiceId(int InvoiceId)
        {
            int Ret = 0;
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // There is no ORDER BY, so if several rows match, which one is read first is
                    // not defined, and only that first one is returned.
                    cmd.CommandText = @"SELECT   
                AnbarGardaniId
              FROM         dbo.AnbarGardani 
                  WHERE     (ForoshInvoiceId = @InvoiceId) OR
                         (KharidInvoiceId = @InvoiceId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        cn.Open();

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (!reader.Read())
                            {
                                // Leaving through return still disposes the reader, command and
                                // connection through their using blocks.
                                return 0;
                            }

                            int OrdinalPersonId = reader.GetOrdinal("AnbarGardaniId");

                            if (!reader.IsDBNull(OrdinalPersonId))
                            {
                                Ret = Convert.ToInt32(reader[OrdinalPersonId]);
                            }



                        }
                    }
                    catch (Exception ex)
                    {
                        Ret = 0;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Ret;

        }

        /// <summary>
        /// Builds AnbargardaniItemGrid_DapperDATA rows from one invoice's lines in one Anbar, only
        /// when the invoice's InvoiceType is 'H'. Exist is the current Product_Anbar stock and
        /// Shomaresh is Few times FewInUOM: Few 4 and FewInUOM 12 give 48.000, rounded to three
        /// decimals by the cast. Returns null on error, unlike the two lookups below, which return
        /// an empty list.
        /// </summary>
        public List<AnbargardaniItemGrid_DapperDATA>
            FindAnbargardaniItemListByDapper(int InvoiceId, int AnbarId)
        {
            List<AnbargardaniItemGrid_DapperDATA> MyArticle = new List<AnbargardaniItemGrid_DapperDATA>();

            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // UOMName comes from the invoice line's UOMId here, while the other grid
                    // queries take it from the product; lines whose product has no Product_Anbar
                    // row for that AnbarId are dropped by the inner join.
                    string sql = @"SELECT 
 dbo.Product_Anbar.Product_AnbarID,
dbo.InvoiceItem.AnbarId, 
 dbo.InvoiceItem.ProductId,
 dbo.ProductMainGroup.ProductMainGroupName,
 dbo.ProductSubGroup.ProductSubGroupName, 
  dbo.UOM.UOMName,
 dbo.InvoiceItem.ProductCode,
  dbo.Product.ProductFanniCode,
  dbo.Product.ProductName, 
dbo.Product_Anbar.Exist,

CAST (dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM AS decimal(18, 3)) AS Shomaresh
FROM            dbo.Invoice INNER JOIN
dbo.InvoiceItem ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER
 JOIN dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId =
 dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId 
 INNER JOIN dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId 
 INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId 
 INNER JOIN  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId
WHERE        (dbo.Invoice.InvoiceType = 'H') 
AND dbo.InvoiceItem.AnbarId=@AnbarId
 AND dbo.InvoiceItem.InvoiceId= @InvoiceId";


                    MyArticle =
                        conn.Query<AnbargardaniItemGrid_DapperDATA>(sql, new { InvoiceId = InvoiceId, AnbarId = AnbarId }, commandType: System.Data.CommandType.Text).ToList();
                }



            }
            catch (Exception ex)
            {
                MyArticle = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }
            return MyArticle;
        }

        /// <summary>
        /// Lists products held in an Anbar that are not covered by any AnbarGardaniItem row for
        /// that Anbar among the AnbarGardani rows picked by AnbargardaniIdListCriteria. Returns an
        /// empty list on error.
        /// </summary>
        public List<ProductsNotExistInSelectedAnbargardaniRowsDTO>
                    FindProductsNotExistInSelectedAnbargardaniRows(int AnbarId,
                    string AnbargardaniIdListCriteria)
        {
            List<ProductsNotExistInSelectedAnbargardaniRowsDTO> MyArticle = new List<ProductsNotExistInSelectedAnbargardaniRowsDTO>();
            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // AnbargardaniIdListCriteria follows AND inside the subquery, so it must be a
                    // complete condition on AnbarGardaniItem, for example AnbarGardaniId IN (3,
                    // 7); an empty string makes invalid SQL, which is caught and yields an empty
                    // list. Product is joined on both AnbarId and ProductId, so only products
                    // whose own AnbarId equals this Anbar appear. Rows whose Model equals the
                    // literal are excluded, and so are those with a NULL Model, since <> against
                    // NULL is not true. If any matching item has a NULL ProductId, NOT IN returns
                    // no products.
                    string sql = @"SELECT 
   dbo.Product_Anbar.AnbarId, dbo.Product_Anbar.ProductId, 
   dbo.Anbar.AnbarName,
  dbo.ProductMainGroup.ProductMainGroupName,
 dbo.ProductSubGroup.ProductSubGroupName,  
  dbo.Product.ProductCode,
 dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName ,
 dbo.Product_Anbar.Exist 
FROM            dbo.Product_Anbar INNER JOIN
dbo.Product ON dbo.Product_Anbar.AnbarId = dbo.Product.AnbarId 
AND dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  
dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  
dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  
dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  
dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId
 WHERE (dbo.Product_Anbar.ProductId NOT IN 
  (SELECT     ProductId 
      FROM         dbo.AnbarGardaniItem 
      WHERE (AnbarId = @AnbarId) AND " + AnbargardaniIdListCriteria + @"))  
      AND (dbo.Product_Anbar.AnbarId = @AnbarId) 
      AND (dbo.Product.Model <> '#*Not_Article*#') ";


                    MyArticle =
                        conn.Query<ProductsNotExistInSelectedAnbargardaniRowsDTO>(sql, new { AnbarId = AnbarId }, commandType: System.Data.CommandType.Text).ToList();
                }



            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }
            return MyArticle;
        }

        /// <summary>
        /// Applies the same filter as FindProductsNotExistInSelectedAnbargardaniRows, with the same
        /// rules for the criteria fragment, but returns rows of the same type as the grid lists the
        /// loaders above fill. Shomaresh is fixed at 0.0 for every row and Exist is the current
        /// Product_Anbar stock.
        /// </summary>
        public List<AnbargardaniItemGrid_DapperDATA>
        FindProductsNotExistInSelectedAnbargardaniRowsForAnbargardaniForm(int AnbarId, string AnbargardaniIdListCriteria)
        {
            List<AnbargardaniItemGrid_DapperDATA> MyArticle = new List<AnbargardaniItemGrid_DapperDATA>();
            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    string sql = @"SELECT 
   dbo.Product_Anbar.Product_AnbarId,
dbo.Product_Anbar.AnbarId, 
 dbo.Product_Anbar.ProductId, 
  dbo.ProductMainGroup.ProductMainGroupName,
 dbo.ProductSubGroup.ProductSubGroupName,   
dbo.Product.ProductCode,
 dbo.Product.ProductFanniCode,
 dbo.Product.ProductName,
 dbo.UOM.UOMName , 
dbo.Product_Anbar.Exist ,
 0.0 AS Shomaresh

FROM            dbo.Product_Anbar INNER JOIN dbo.Product ON dbo.Product_Anbar.AnbarId = dbo.Product.AnbarId AND
 dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN
 dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
 dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
 dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId
 WHERE (dbo.Product_Anbar.ProductId NOT IN  (SELECT     ProductId 
      FROM         dbo.AnbarGardaniItem 
      WHERE (AnbarId = @AnbarId) AND " + AnbargardaniIdListCriteria + @"))
       AND (dbo.Product_Anbar.AnbarId = @AnbarId) 
       AND (dbo.Product.Model <> '#*Not_Article*#') ";


                    MyArticle =
                        conn.Query<AnbargardaniItemGrid_DapperDATA>(sql, new { AnbarId = AnbarId }, commandType: System.Data.CommandType.Text).ToList();
                }



            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }
            return MyArticle;
        }
    }
}
