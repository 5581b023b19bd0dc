/*
 * Copies one branch's offline invoices from the current database into a separate archive database,
 * and also offers single-row insert, update, delete and lookup on the BranchInvoice table. Insert,
 * Update and Delete run on a SqlCommand the caller supplies; GetByInvoiceId opens its own
 * connection from the string captured at construction. MoveBranchInvoicesIntoNewDatabase uses one
 * connection and one transaction: it seeds four lookup tables, then for each of three invoice
 * families copies unflagged headers, flags them, copies unflagged items and flags those, and can
 * finally delete the flagged rows from the source. Errors are shown in message boxes, not thrown.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Welvevik.WinUI.Forms;


namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Data access for branch-to-invoice links and for moving branch invoice data into an archive
    /// database. Every SQL text here is built inline; only values such as BranchSerial and
    /// InvoiceId are passed as parameters, while database names are spliced into the text.
    /// </summary>
    public class BranchInvoiceDA
    {
        /// <summary>
        /// Connection string read once from SplashForm.ConStr in the constructor. Only
        /// GetByInvoiceId uses it; the move method builds its own connection.
        /// </summary>
        private string _ConSTR;
        /// <summary>
        /// The string is copied at construction time, so an instance keeps the value
        /// SplashForm.ConStr held then, even if that static value changes later.
        /// </summary>
        public BranchInvoiceDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Adds one link row from BranchInvoice.BranchSerial and BranchInvoice.InvoiceId. The
        /// caller owns the command, so its connection, any transaction and the commit all come from
        /// outside; this lets several inserts share one transaction.
        /// </summary>
        public void Insert(BranchInvoiceDATA BranchInvoice, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into  BranchInvoice  (BranchSerial,InvoiceId)";
            theCommand.CommandText += "Values (@BranchSerial,@InvoiceId) ";
            // The same command object may be passed to Insert, Update and Delete in turn, so
            // leftover parameters from an earlier call are cleared before the new ones are added;
            // otherwise a second AddWithValue for the same name would sit beside the old one.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BranchSerial", BranchInvoice.BranchSerial);
            theCommand.Parameters.AddWithValue("@InvoiceId", BranchInvoice.InvoiceId);
            // Runs on whatever connection and transaction the caller attached; an exception here
            // is not caught and goes back to the caller, who decides whether to roll back.
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Changes the branch of an existing link, using InvoiceId as the key. If no row has that
        /// InvoiceId nothing is changed and no error is raised; if several rows share it, all of
        /// them get the new BranchSerial.
        /// </summary>
        public void Update(BranchInvoiceDATA BranchInvoice, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update  BranchInvoice  SET BranchSerial=@BranchSerial  ";
            theCommand.CommandText += " Where (InvoiceId=@InvoiceId) ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BranchSerial", BranchInvoice.BranchSerial);
            theCommand.Parameters.AddWithValue("@InvoiceId", BranchInvoice.InvoiceId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes every link row with the given InvoiceId, using the caller's command and
        /// transaction like Insert and Update. Zero matching rows is not an error.
        /// </summary>
        public void Delete(int InvoiceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From BranchInvoice  Where  (InvoiceId=@InvoiceId) ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Looks up the link for one invoice on a fresh connection. Returns null when no row
        /// matches, because FirstOrDefault yields null on an empty result, and also returns null
        /// when the query fails, after showing the error text.
        /// </summary>
        public BranchInvoiceDATA GetByInvoiceId(int InvoiceId)
        {
            BranchInvoiceDATA theBranchInvoiceDATA = new BranchInvoiceDATA();
            try
            {
                // Dapper opens the connection itself when it is closed and closes it again when
                // the query ends; the using block disposes it in every case, including on an
                // exception.
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    string query;
                    query = "select BranchSerial,InvoiceId from BranchInvoice ";
                    query += " where  InvoiceId=@InvoiceId ";
                    // Arguments are: no transaction, buffered results, default timeout, plain text
                    // command. With buffering on, all matching rows are read into a list before
                    // FirstOrDefault takes the first one, so if several rows share an InvoiceId
                    // only the first returned is kept, in no guaranteed order.
                    theBranchInvoiceDATA = cn.Query<BranchInvoiceDATA>(query, new { InvoiceId = InvoiceId }, null, true, null, System.Data.CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                // Overwrites the empty object created above, so a caller can tell a failure or a
                // missing row apart from a real result only by checking for null.
                theBranchInvoiceDATA = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return theBranchInvoiceDATA;
        }



        /// <summary>
        /// Moves every not-yet-transferred offline invoice of one branch from CurrentDbName into
        /// BranchOfflineDbName, the two databases being named by the caller and reached through
        /// three-part names. The source rows are marked TransferdToOfflineDB=1 after copying, so a
        /// second call for the same branch copies only rows that arrived since. With deleteOldData
        /// true, all flagged rows of that branch are then removed from the source. Nothing is
        /// returned; the outcome is shown in a message box.
        /// </summary>
        public void MoveBranchInvoicesIntoNewDatabase(string BranchOfflineDbName, string CurrentDbName, string BranchSerial, bool deleteOldData)
        {
            // Both names are placed between [ and ] in the SQL text, and T-SQL reads ]] inside
            // brackets as one literal bracket, so doubling keeps a name such as Arch]A from ending
            // the bracketed name early; it becomes Arch]]A. A null name stays null and
            // concatenates as nothing between the brackets.
            BranchOfflineDbName = BranchOfflineDbName?.Replace("]", "]]");
            CurrentDbName = CurrentDbName?.Replace("]", "]]");
            // A null serial becomes an empty string, so the filters below then match only rows
            // whose BranchSerial is exactly empty, not rows where it is NULL.
            string branchSerialValue = BranchSerial ?? string.Empty;

            // The connection goes to master on a local named instance, and every statement names
            // its tables as [database].dbo.table, so both databases are reached on this one
            // connection. That is what lets a single local transaction cover the copy into the
            // archive and the flagging and deleting in the source.
            using (SqlConnection con = new SqlConnection(@"Data Source=.\SERVERWELVEVIK;Initial Catalog=master;Integrated Security=SSPI;"))
            {
                try
                {
                    con.Open();
                    // All copies, flag updates and deletes below join this transaction, so a
                    // failure in any step that is not caught locally rolls back everything done so
                    // far, in both databases.
                    using (SqlTransaction transaction = con.BeginTransaction())
                    {
                        try
                        {

                            // Row counts returned by each header and item copy. Each one decides
                            // whether the matching flag update runs: when the copy reports zero
                            // rows, the update is skipped.
                            int invOrg = 0, qtyItemOrg = 0;
                            int invChanged = 0, qtyItemChanged = 0;
                            int invDech = 0, qtyItemDech = 0;


                            // Each of the four lookup-table copies has its own try/catch: a
                            // failure shows a message with the exception text and the method goes
                            // on to the next step instead of reaching the rollback below.
                            try
                            {

                                using (SqlCommand theCommand = new SqlCommand())
                                {
                                    theCommand.Connection = con;
                                    theCommand.Transaction = transaction;
                                    theCommand.CommandType = CommandType.Text;
                                    // A timeout of 0 lets the command run without a time limit,
                                    // since copying a large branch can take longer than the
                                    // default 30 seconds.
                                    theCommand.CommandTimeout = 0;
                                    // The SELECT returns rows only when the archive table is still
                                    // empty. So this table is copied only in that state; it is
                                    // meant for an archive table that has not yet been filled.
                                    theCommand.CommandText = " INSERT INTO [" + BranchOfflineDbName + "].dbo.Branches " +
                                  "             (  BranchSerial, BranchName, BranchAddress, BranchDistanceByKM, WelvevikDbName, BranchIp, BranchPort, InstanceName, DbUserId, DbPassword, BranchTel1, BranchTel2, BranchFax, SalePercent, IsActive, CustomerId, GetBranchInvoicesOffline, GetBranchSpeedInvoicesOffline, GetBranchOldSpeedInvoicesOffline, BranchOfflineDatabaseName) " +
                                  "      SELECT    BranchSerial, BranchName, BranchAddress, BranchDistanceByKM, WelvevikDbName, BranchIp, BranchPort, InstanceName, DbUserId, DbPassword, BranchTel1, BranchTel2, BranchFax, SalePercent, IsActive, CustomerId, GetBranchInvoicesOffline, GetBranchSpeedInvoicesOffline, GetBranchOldSpeedInvoicesOffline, BranchOfflineDatabaseName " +
                                  "      FROM   [" + CurrentDbName + "].dbo.Branches " +

                                  "    where NOT EXISTS (SELECT 1 FROM [" + BranchOfflineDbName + "].dbo.Branches) ";
                                    theCommand.Parameters.Clear();
                                    theCommand.ExecuteNonQuery();
                                }

                            }
                            catch (Exception ex1)
                            { XtraMessageBox.Show("شعبات قبلا مقداردهی شده است\n\n" + ex1.Message); }


                            // Unit-of-measure rows are copied with the same empty-archive rule as
                            // Branches, keeping their UOMId values.
                            try
                            {

                                using (SqlCommand theCommand = new SqlCommand())
                                {
                                    theCommand.Connection = con;
                                    theCommand.Transaction = transaction;
                                    theCommand.CommandType = CommandType.Text;
                                    theCommand.CommandTimeout = 0;
                                    // IDENTITY_INSERT ON lets the INSERT write the source's own
                                    // UOMId values into an identity column, so ids stay the same
                                    // in both databases. SQL Server allows it ON for only one
                                    // table per session at a time, so each batch here turns it OFF
                                    // at its end before the next table turns it ON.
                                    theCommand.CommandText = "SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.UOM ON " +
                                  " INSERT INTO [" + BranchOfflineDbName + "].dbo.UOM " +
                                  "             (  UOMId, UOMName, ShenasehInTAX) " +
                                  "      SELECT    UOMId, UOMName, ShenasehInTAX " +
                                  "      FROM   [" + CurrentDbName + "].dbo.UOM " +

                                  "    where NOT EXISTS (SELECT 1 FROM [" + BranchOfflineDbName + "].dbo.UOM) " +
                                  "      SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.UOM OFF ";
                                    theCommand.Parameters.Clear();
                                    theCommand.ExecuteNonQuery();
                                }

                            }
                            catch (Exception ex1)
                            { XtraMessageBox.Show("واحد کالا قبلا مقداردهی شده است\n\n" + ex1.Message); }





                            // Main product groups are copied next, again only into an empty
                            // archive table and with their original ids.
                            try
                            {

                                using (SqlCommand theCommand = new SqlCommand())
                                {
                                    theCommand.Connection = con;
                                    theCommand.Transaction = transaction;
                                    theCommand.CommandType = CommandType.Text;
                                    theCommand.CommandTimeout = 0;
                                    // The same ON, insert, OFF shape as the UOM batch; if the
                                    // insert fails, the OFF at the end of the batch is not
                                    // reached.
                                    theCommand.CommandText = "SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.ProductMainGroup ON " +
                                  " INSERT INTO [" + BranchOfflineDbName + "].dbo.ProductMainGroup " +
                                  "             (  ProductMainGroupId, ProductMainGroupCode, ProductMainGroupName) " +
                                  "      SELECT    ProductMainGroupId, ProductMainGroupCode, ProductMainGroupName " +
                                  "      FROM   [" + CurrentDbName + "].dbo.ProductMainGroup " +

                                  "    where NOT EXISTS (SELECT 1 FROM [" + BranchOfflineDbName + "].dbo.ProductMainGroup) " +
                                  "      SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.ProductMainGroup OFF ";
                                    theCommand.Parameters.Clear();
                                    theCommand.ExecuteNonQuery();
                                }

                            }
                            catch (Exception ex1)
                            { XtraMessageBox.Show("گروه اصلی کالا قبلا مقداردهی شده است\n\n" + ex1.Message); }






                            // Sub groups come after main groups and carry ProductMainGroupId, so
                            // with ids preserved each sub group still points at the same main
                            // group in the archive.
                            try
                            {

                                using (SqlCommand theCommand = new SqlCommand())
                                {
                                    theCommand.Connection = con;
                                    theCommand.Transaction = transaction;
                                    theCommand.CommandType = CommandType.Text;
                                    theCommand.CommandTimeout = 0;
                                    theCommand.CommandText = "SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.ProductSubGroup ON " +
                                  " INSERT INTO [" + BranchOfflineDbName + "].dbo.ProductSubGroup " +
                                  "             (  ProductMainGroupId, ProductSubGroupId, ProductSubGroupCode, ProductSubGroupName) " +
                                  "      SELECT    ProductMainGroupId, ProductSubGroupId, ProductSubGroupCode, ProductSubGroupName " +
                                  "      FROM   [" + CurrentDbName + "].dbo.ProductSubGroup " +

                                  "    where NOT EXISTS (SELECT 1 FROM [" + BranchOfflineDbName + "].dbo.ProductSubGroup) " +
                                  "      SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.ProductSubGroup OFF ";
                                    theCommand.Parameters.Clear();
                                    theCommand.ExecuteNonQuery();
                                }

                            }
                            catch (Exception ex1)
                            { XtraMessageBox.Show("گروه فرعی کالا قبلا مقداردهی شده است\n\n" + ex1.Message); }







                            #region  
                            // Start of the invoice copies. Each of the three families follows the
                            // same order: headers, flag headers, items, flag items. Headers go
                            // first so that items are written after the header rows they refer to.
                            invOrg = 0;
                            using (SqlCommand theCommand = new SqlCommand())
                            {
                                theCommand.Connection = con;
                                theCommand.Transaction = transaction;
                                theCommand.CommandType = CommandType.Text;
                                theCommand.CommandTimeout = 0;
                                // Copies every header of this branch whose TransferdToOfflineDB is
                                // 0 or NULL, keeping InvoiceOfBranchOfflineId through
                                // IDENTITY_INSERT. An id that already exists in the archive would
                                // make the insert fail, and that failure is not caught here, so it
                                // rolls back the whole move.
                                theCommand.CommandText = "SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.InvoiceOfBranchOffline ON " +
                              " INSERT INTO [" + BranchOfflineDbName + "].dbo.InvoiceOfBranchOffline " +
                              "             (  InvoiceOfBranchOfflineId, BranchSerial, InvoiceId, FullName, InvoiceType, InvoiceNumber, InvoiceDate, TimeUser, SubTotalPrice, TotalDiscount, TotalCharge, SumMaliat, SumAvarez, TotalPrice, GerdShodeh, TotalProduct, FNaghd, Fcart, FCheck, FNesieh, Description, ExtraComment, BranchUserName, GetFromBranchDate, GetFromBranchTime, TotalVazn, SumFewBox, Shenaseh_Taeed) " +
                              "      SELECT    InvoiceOfBranchOfflineId, BranchSerial, InvoiceId, FullName, InvoiceType, InvoiceNumber, InvoiceDate, TimeUser, SubTotalPrice, TotalDiscount, TotalCharge, SumMaliat, SumAvarez, TotalPrice, GerdShodeh, TotalProduct, FNaghd, Fcart, FCheck, FNesieh, Description, ExtraComment, BranchUserName, GetFromBranchDate, GetFromBranchTime, TotalVazn, SumFewBox, Shenaseh_Taeed " +
                              "      FROM   [" + CurrentDbName + "].dbo.InvoiceOfBranchOffline " +
                              "      WHERE (ISNULL([" + CurrentDbName + "].dbo.InvoiceOfBranchOffline.TransferdToOfflineDB ,0)=0 ) AND " +
                              "            ([" + CurrentDbName + "].dbo.InvoiceOfBranchOffline.BranchSerial=@BranchSerial)" +
                              "      SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.InvoiceOfBranchOffline OFF ";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@BranchSerial", branchSerialValue);
                                // ExecuteNonQuery returns the rows affected by the batch; the two
                                // SET statements add nothing, so this is the number of headers
                                // inserted, for example 3 when three unflagged headers belong to
                                // the branch.
                                invOrg = theCommand.ExecuteNonQuery();
                            }
                            // With zero headers copied there is nothing to flag, so the update is
                            // skipped.
                            if (invOrg > 0)
                            {
                                using (SqlCommand theCommand = new SqlCommand())
                                {
                                    theCommand.Connection = con;
                                    theCommand.Transaction = transaction;
                                    theCommand.CommandType = CommandType.Text;
                                    theCommand.CommandTimeout = 0;
                                    // The WHERE clause matches the copy's filter and also requires
                                    // the row to be in the archive, so the rows flagged here are
                                    // the rows just copied, even if new rows arrive in between.
                                    // Changing one filter without the other leaves rows copied but
                                    // unflagged, or flagged but not copied.
                                    theCommand.CommandText = " UPDATE [" + CurrentDbName + "].dbo.InvoiceOfBranchOffline " +
                                  " SET TransferdToOfflineDB=1 " +

                                  "   WHERE (ISNULL([" + CurrentDbName + "].dbo.InvoiceOfBranchOffline.TransferdToOfflineDB ,0)=0) AND " +
                                  "       ([" + CurrentDbName + "].dbo.InvoiceOfBranchOffline.BranchSerial=@BranchSerial) AND " +
                                  "       InvoiceOfBranchOfflineId IN (SELECT InvoiceOfBranchOfflineId FROM [" + BranchOfflineDbName + "].dbo.InvoiceOfBranchOffline) ";

                                    theCommand.Parameters.Clear();
                                    theCommand.Parameters.AddWithValue("@BranchSerial", branchSerialValue);
                                    theCommand.ExecuteNonQuery();
                                }
                            }
                            // Items are copied separately from headers: the filter is the item's
                            // own flag, and the branch is taken from the joined header. So an
                            // unflagged item is copied even when its header was flagged in an
                            // earlier run.
                            qtyItemOrg = 0;
                            using (SqlCommand theCommand = new SqlCommand())
                            {
                                theCommand.Connection = con;
                                theCommand.Transaction = transaction;
                                theCommand.CommandType = CommandType.Text;
                                theCommand.CommandTimeout = 0;
                                // The INNER JOIN on InvoiceOfBranchOfflineId is only there to
                                // reach the header's BranchSerial; items with no matching header
                                // are never copied. Columns that exist in both tables, such as
                                // SubTotalPrice, TotalPrice and Description, are qualified so the
                                // item's own values are taken.
                                theCommand.CommandText = "SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.InvoiceItemOfBranchOffline ON " +
                              " INSERT INTO [" + BranchOfflineDbName + "].dbo.InvoiceItemOfBranchOffline " +
                              "             (  InvoiceItemOfBranchOfflineId, InvoiceOfBranchOfflineId, InvoiceItemId, AnbarName, ProductSubGroupId, ProductCode, ProductFanniCode, ProductName, Few, BaseUOMId, UOMId, FewInUOM, Price, SubTotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, TotalPrice, Description, PurchasePrice, AvePurchasePrice, Vazn, FewBox) " +
                              "      SELECT    InvoiceItemOfBranchOfflineId, InvoiceItemOfBranchOffline.InvoiceOfBranchOfflineId, InvoiceItemId, AnbarName, ProductSubGroupId, ProductCode, ProductFanniCode, ProductName, Few, BaseUOMId, UOMId, FewInUOM, Price, InvoiceItemOfBranchOffline.SubTotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, InvoiceItemOfBranchOffline.TotalPrice, InvoiceItemOfBranchOffline.Description, PurchasePrice, AvePurchasePrice, Vazn, FewBox " +
                              "      FROM   [" + CurrentDbName + @"].dbo.InvoiceItemOfBranchOffline  INNER JOIN 
     [" + CurrentDbName + @"].dbo.InvoiceOfBranchOffline ON 
     [" + CurrentDbName + @"].dbo.InvoiceItemOfBranchOffline.InvoiceOfBranchOfflineId=[" + CurrentDbName + @"].dbo.InvoiceOfBranchOffline.InvoiceOfBranchOfflineId
     WHERE (ISNULL([" + CurrentDbName + "].dbo.InvoiceItemOfBranchOffline.TransferdToOfflineDB ,0)=0) AND " +
                              "             ([" + CurrentDbName + "].dbo.InvoiceOfBranchOffline.BranchSerial=@BranchSerial)" +
                              "      SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.InvoiceItemOfBranchOffline OFF ";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@BranchSerial", branchSerialValue);
                                // Number of item rows inserted into the archive; it gates the item
                                // flag update below.
                                qtyItemOrg = theCommand.ExecuteNonQuery();
                            }
                            // Skipped when no items were copied, for the same reason as the header
                            // flag update.
                            if (qtyItemOrg > 0)
                            {
                                using (SqlCommand theCommand = new SqlCommand())
                                {
                                    theCommand.Connection = con;
                                    theCommand.Transaction = transaction;
                                    theCommand.CommandType = CommandType.Text;
                                    theCommand.CommandTimeout = 0;
                                    // Marks items with the same selection as the copy: unflagged,
                                    // header of this branch, found via a subquery instead of a
                                    // join. The last condition limits it to item ids now present
                                    // in the archive, so only rows actually copied are flagged.
                                    // This matching depends on the ids having been preserved by
                                    // IDENTITY_INSERT.
                                    theCommand.CommandText = " UPDATE [" + CurrentDbName + "].dbo.InvoiceItemOfBranchOffline " +
                                  " SET TransferdToOfflineDB=1" +

                                  " WHERE (ISNULL([" + CurrentDbName + "].dbo.InvoiceItemOfBranchOffline.TransferdToOfflineDB ,0)=0 ) AND " +
                                  @"     InvoiceOfBranchOfflineId IN 
             ( SELECT InvoiceOfBranchOfflineId 
               From [" + CurrentDbName + "].dbo.InvoiceOfBranchOffline " +
                                  "              where [" + CurrentDbName + "].dbo.InvoiceOfBranchOffline.BranchSerial=@BranchSerial)" +
                                  "       AND InvoiceItemOfBranchOfflineId IN (SELECT InvoiceItemOfBranchOfflineId FROM [" + BranchOfflineDbName + "].dbo.InvoiceItemOfBranchOffline) ";

                                    theCommand.Parameters.Clear();
                                    theCommand.Parameters.AddWithValue("@BranchSerial", branchSerialValue);
                                    theCommand.ExecuteNonQuery();
                                }
                            }




                            // The speed invoice family repeats the header and item pattern above
                            // for its own pair of tables; its column list differs from the invoice
                            // one, for example it has StatusId, StartDate and StartTime.
                            invChanged = 0;
                            using (SqlCommand theCommand = new SqlCommand())
                            {
                                theCommand.Connection = con;
                                theCommand.Transaction = transaction;
                                theCommand.CommandType = CommandType.Text;
                                theCommand.CommandTimeout = 0;
                                theCommand.CommandText = "SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.SpeedInvoiceOfBranchOffline ON " +
                              " INSERT INTO [" + BranchOfflineDbName + "].dbo.SpeedInvoiceOfBranchOffline " +
                              "             (  SpeedInvoiceOfBranchOfflineId, BranchSerial, SpeedInvoiceId, StatusId, FullName, InvoiceType, StartDate, StartTime, SubTotalPrice, TotalDiscount, TotalCharge, SumMaliat, SumAvarez, TotalPrice, GerdShodeh, TotalProduct, FNaghd, Fcart,  FNesieh, Description,  BranchUserName, GetFromBranchDate, GetFromBranchTime, TotalVazn, SumFewBox) " +
                              "      SELECT    SpeedInvoiceOfBranchOfflineId, BranchSerial, SpeedInvoiceId, StatusId, FullName, InvoiceType, StartDate, StartTime, SubTotalPrice, TotalDiscount, TotalCharge, SumMaliat, SumAvarez, TotalPrice, GerdShodeh, TotalProduct, FNaghd, Fcart,  FNesieh, Description,  BranchUserName, GetFromBranchDate, GetFromBranchTime, TotalVazn, SumFewBox " +
                              "      FROM   [" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline " +
                              "      WHERE (ISNULL([" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline.TransferdToOfflineDB ,0)=0 ) AND " +
                              "            ([" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline.BranchSerial=@BranchSerial)" +
                              "      SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.SpeedInvoiceOfBranchOffline OFF ";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@BranchSerial", branchSerialValue);
                                // Count of speed invoice headers inserted; zero skips their flag
                                // update.
                                invChanged = theCommand.ExecuteNonQuery();
                            }
                            if (invChanged > 0)
                            {
                                using (SqlCommand theCommand = new SqlCommand())
                                {
                                    theCommand.Connection = con;
                                    theCommand.Transaction = transaction;
                                    theCommand.CommandType = CommandType.Text;
                                    theCommand.CommandTimeout = 0;
                                    // Flags only this branch's unflagged speed invoice headers
                                    // whose ids are now in the archive, matching the copy's
                                    // filter.
                                    theCommand.CommandText = " UPDATE [" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline " +
                                  " SET TransferdToOfflineDB=1 " +

                                  "   WHERE ISNULL([" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline.TransferdToOfflineDB ,0)=0 AND " +
                                  "       ([" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline.BranchSerial=@BranchSerial) " +
                                  "       AND SpeedInvoiceOfBranchOfflineId IN (SELECT SpeedInvoiceOfBranchOfflineId FROM [" + BranchOfflineDbName + "].dbo.SpeedInvoiceOfBranchOffline) ";

                                    theCommand.Parameters.Clear();
                                    theCommand.Parameters.AddWithValue("@BranchSerial", branchSerialValue);
                                    theCommand.ExecuteNonQuery();
                                }
                            }
                            // Speed invoice items, selected by their own flag and by the branch of
                            // the joined speed invoice header.
                            qtyItemChanged = 0;
                            using (SqlCommand theCommand = new SqlCommand())
                            {
                                theCommand.Connection = con;
                                theCommand.Transaction = transaction;
                                theCommand.CommandType = CommandType.Text;
                                theCommand.CommandTimeout = 0;
                                // SpeedInvoiceId exists in both joined tables, so the item's
                                // column is named explicitly, together with the other shared
                                // columns.
                                theCommand.CommandText = "SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.SpeedInvoiceItemOfBranchOffline ON " +
                              " INSERT INTO [" + BranchOfflineDbName + "].dbo.SpeedInvoiceItemOfBranchOffline " +
                              "             (  SpeedInvoiceItemOfBranchOfflineId, SpeedInvoiceOfBranchOfflineId, SpeedInvoiceId, SpeedInvoiceItemId, AnbarName, ProductSubGroupId, ProductCode, ProductFanniCode, ProductName, Few, BaseUOMId, UOMId, FewInUOM, Price, SubTotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, TotalPrice, Description, PurchasePrice, AvePurchasePrice, Vazn, FewBox) " +
                              "      SELECT    SpeedInvoiceItemOfBranchOfflineId, SpeedInvoiceItemOfBranchOffline.SpeedInvoiceOfBranchOfflineId, SpeedInvoiceItemOfBranchOffline.SpeedInvoiceId, SpeedInvoiceItemId, AnbarName, ProductSubGroupId, ProductCode, ProductFanniCode, ProductName, Few, BaseUOMId, UOMId, FewInUOM, Price, SpeedInvoiceItemOfBranchOffline.SubTotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, SpeedInvoiceItemOfBranchOffline.TotalPrice, SpeedInvoiceItemOfBranchOffline.Description, PurchasePrice, AvePurchasePrice, Vazn, FewBox " +
                              "      FROM   [" + CurrentDbName + @"].dbo.SpeedInvoiceItemOfBranchOffline INNER JOIN 
     [" + CurrentDbName + @"].dbo.SpeedInvoiceOfBranchOffline ON 
     [" + CurrentDbName + @"].dbo.SpeedInvoiceItemOfBranchOffline.SpeedInvoiceOfBranchOfflineId=[" + CurrentDbName + @"].dbo.SpeedInvoiceOfBranchOffline.SpeedInvoiceOfBranchOfflineId
     WHERE (ISNULL([" + CurrentDbName + "].dbo.SpeedInvoiceItemOfBranchOffline.TransferdToOfflineDB ,0)=0) AND " +
                              "             ([" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline.BranchSerial=@BranchSerial)" +
                              "      SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.SpeedInvoiceItemOfBranchOffline OFF ";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@BranchSerial", branchSerialValue);
                                qtyItemChanged = theCommand.ExecuteNonQuery();
                            }
                            // Skipped when no speed invoice items were copied.
                            if (qtyItemChanged > 0)
                            {
                                using (SqlCommand theCommand = new SqlCommand())
                                {
                                    theCommand.Connection = con;
                                    theCommand.Transaction = transaction;
                                    theCommand.CommandType = CommandType.Text;
                                    theCommand.CommandTimeout = 0;
                                    // Flags items whose header belongs to the branch and whose id
                                    // now exists in the archive item table.
                                    theCommand.CommandText = " UPDATE [" + CurrentDbName + "].dbo.SpeedInvoiceItemOfBranchOffline " +
                                  " SET TransferdToOfflineDB=1" +

                                  " WHERE (ISNULL([" + CurrentDbName + "].dbo.SpeedInvoiceItemOfBranchOffline.TransferdToOfflineDB ,0)=0 ) AND " +
                                  @"     SpeedInvoiceOfBranchOfflineId IN 
             ( SELECT SpeedInvoiceOfBranchOfflineId 
               From [" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline " +
                                  "              where [" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline.BranchSerial=@BranchSerial)" +
                                  "       AND SpeedInvoiceItemOfBranchOfflineId IN (SELECT SpeedInvoiceItemOfBranchOfflineId FROM [" + BranchOfflineDbName + "].dbo.SpeedInvoiceItemOfBranchOffline) ";

                                    theCommand.Parameters.Clear();
                                    theCommand.Parameters.AddWithValue("@BranchSerial", branchSerialValue);
                                    theCommand.ExecuteNonQuery();
                                }
                            }






                            // The old speed invoice family follows the same header then item
                            // pattern, with its own ids kept by IDENTITY_INSERT.
                            invDech = 0;
                            using (SqlCommand theCommand = new SqlCommand())
                            {
                                theCommand.Connection = con;
                                theCommand.Transaction = transaction;
                                theCommand.CommandType = CommandType.Text;
                                theCommand.CommandTimeout = 0;
                                theCommand.CommandText = "SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.OldSpeedInvoiceOfBranchOffline ON " +
                              " INSERT INTO [" + BranchOfflineDbName + "].dbo.OldSpeedInvoiceOfBranchOffline " +
                              "             (  OldSpeedInvoiceOfBranchOfflineId, BranchSerial, OldSpeedInvoiceId, SpeedInvoiceId, FullName, InvoiceType, StartDate, StartTime, SubTotalPrice, TotalDiscount, TotalCharge, SumMaliat, SumAvarez, TotalPrice, GerdShodeh, TotalProduct, FNaghd, Fcart,  FNesieh, Description,  BranchUserName, GetFromBranchDate, GetFromBranchTime, TotalVazn, SumFewBox, Shenaseh_Taeed) " +
                              "      SELECT    OldSpeedInvoiceOfBranchOfflineId, BranchSerial, OldSpeedInvoiceId, SpeedInvoiceId, FullName, InvoiceType, StartDate, StartTime, SubTotalPrice, TotalDiscount, TotalCharge, SumMaliat, SumAvarez, TotalPrice, GerdShodeh, TotalProduct, FNaghd, Fcart,  FNesieh, Description,  BranchUserName, GetFromBranchDate, GetFromBranchTime, TotalVazn, SumFewBox, Shenaseh_Taeed " +
                              "      FROM   [" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline " +
                              "      WHERE (ISNULL([" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline.TransferdToOfflineDB ,0)=0) AND " +
                              "            ([" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline.BranchSerial=@BranchSerial)" +
                              "      SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.OldSpeedInvoiceOfBranchOffline OFF ";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@BranchSerial", branchSerialValue);
                                // Count of old speed invoice headers inserted; zero skips their
                                // flag update.
                                invDech = theCommand.ExecuteNonQuery();
                            }
                            if (invDech > 0)
                            {
                                using (SqlCommand theCommand = new SqlCommand())
                                {
                                    theCommand.Connection = con;
                                    theCommand.Transaction = transaction;
                                    theCommand.CommandType = CommandType.Text;
                                    theCommand.CommandTimeout = 0;
                                    // Limits the flag to unflagged rows of this branch that are
                                    // now present in the archive, so the flag marks exactly what
                                    // was copied.
                                    theCommand.CommandText = " UPDATE [" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline " +
                                  " SET TransferdToOfflineDB=1 " +

                                  "   WHERE (ISNULL([" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline.TransferdToOfflineDB ,0)=0) AND " +
                                  "       ([" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline.BranchSerial=@BranchSerial) " +
                                  "       AND OldSpeedInvoiceOfBranchOfflineId IN (SELECT OldSpeedInvoiceOfBranchOfflineId FROM [" + BranchOfflineDbName + "].dbo.OldSpeedInvoiceOfBranchOffline) ";

                                    theCommand.Parameters.Clear();
                                    theCommand.Parameters.AddWithValue("@BranchSerial", branchSerialValue);
                                    theCommand.ExecuteNonQuery();
                                }
                            }
                            // Old speed invoice items, copied by their own flag and the branch of
                            // the joined header.
                            qtyItemDech = 0;
                            using (SqlCommand theCommand = new SqlCommand())
                            {
                                theCommand.Connection = con;
                                theCommand.Transaction = transaction;
                                theCommand.CommandType = CommandType.Text;
                                theCommand.CommandTimeout = 0;
                                theCommand.CommandText = "SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.OldSpeedInvoiceItemOfBranchOffline ON " +
                              " INSERT INTO [" + BranchOfflineDbName + "].dbo.OldSpeedInvoiceItemOfBranchOffline " +
                              "             (  OldSpeedInvoiceItemOfBranchOfflineId, OldSpeedInvoiceOfBranchOfflineId, OldSpeedInvoiceId, OldSpeedInvoiceItemId, AnbarName, ProductSubGroupId, ProductCode, ProductFanniCode, ProductName, Few, BaseUOMId, UOMId, FewInUOM, Price, SubTotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, TotalPrice, Description, PurchasePrice, AvePurchasePrice, Vazn, FewBox) " +
                              "      SELECT    OldSpeedInvoiceItemOfBranchOfflineId, OldSpeedInvoiceItemOfBranchOffline.OldSpeedInvoiceOfBranchOfflineId, OldSpeedInvoiceItemOfBranchOffline.OldSpeedInvoiceId, OldSpeedInvoiceItemId, AnbarName, ProductSubGroupId, ProductCode, ProductFanniCode, ProductName, Few, BaseUOMId, UOMId, FewInUOM, Price, OldSpeedInvoiceItemOfBranchOffline.SubTotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, OldSpeedInvoiceItemOfBranchOffline.TotalPrice, OldSpeedInvoiceItemOfBranchOffline.Description, PurchasePrice, AvePurchasePrice, Vazn, FewBox " +
                              "      FROM   [" + CurrentDbName + @"].dbo.OldSpeedInvoiceItemOfBranchOffline INNER JOIN 
     [" + CurrentDbName + @"].dbo.OldSpeedInvoiceOfBranchOffline ON 
     [" + CurrentDbName + @"].dbo.OldSpeedInvoiceItemOfBranchOffline.OldSpeedInvoiceOfBranchOfflineId=[" + CurrentDbName + @"].dbo.OldSpeedInvoiceOfBranchOffline.OldSpeedInvoiceOfBranchOfflineId
     WHERE (ISNULL([" + CurrentDbName + "].dbo.OldSpeedInvoiceItemOfBranchOffline.TransferdToOfflineDB ,0)=0) AND " +
                              "             ([" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline.BranchSerial=@BranchSerial)" +
                              "      SET IDENTITY_INSERT [" + BranchOfflineDbName + "].dbo.OldSpeedInvoiceItemOfBranchOffline OFF ";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@BranchSerial", branchSerialValue);
                                // Count of old speed invoice items inserted; it decides whether
                                // their flag update runs.
                                qtyItemDech = theCommand.ExecuteNonQuery();
                            }
                            if (qtyItemDech > 0)
                            {
                                using (SqlCommand theCommand = new SqlCommand())
                                {
                                    theCommand.Connection = con;
                                    theCommand.Transaction = transaction;
                                    theCommand.CommandType = CommandType.Text;
                                    theCommand.CommandTimeout = 0;
                                    // Same selection as the copy, plus presence in the archive by
                                    // OldSpeedInvoiceItemOfBranchOfflineId.
                                    theCommand.CommandText = " UPDATE [" + CurrentDbName + "].dbo.OldSpeedInvoiceItemOfBranchOffline " +
                                  " SET TransferdToOfflineDB=1" +

                                  " WHERE (ISNULL([" + CurrentDbName + "].dbo.OldSpeedInvoiceItemOfBranchOffline.TransferdToOfflineDB ,0)=0 ) AND " +
                                  @"     OldSpeedInvoiceOfBranchOfflineId IN 
             ( SELECT OldSpeedInvoiceOfBranchOfflineId 
               From [" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline " +
                                  "              where [" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline.BranchSerial=@BranchSerial)" +
                                  "       AND OldSpeedInvoiceItemOfBranchOfflineId IN (SELECT OldSpeedInvoiceItemOfBranchOfflineId FROM [" + BranchOfflineDbName + "].dbo.OldSpeedInvoiceItemOfBranchOffline) ";

                                    theCommand.Parameters.Clear();
                                    theCommand.Parameters.AddWithValue("@BranchSerial", branchSerialValue);
                                    theCommand.ExecuteNonQuery();
                                }
                            }





                            // Removes from the source every row of this branch flagged 1, not just
                            // those flagged in this run. Example: the branch has 3 unflagged
                            // headers and 1 flagged from an earlier run; the copy moves 3, the
                            // update flags them, and the delete then removes all 4. Runs in the
                            // same transaction, so it is undone if a later step fails.
                            if (deleteOldData)
                            {

                                // Items are deleted before their headers in each family, because
                                // the item filter finds the branch through the header table; with
                                // the headers gone first, those items could no longer be matched
                                // by branch.
                                using (SqlCommand theCommand = new SqlCommand())
                                {
                                    theCommand.Connection = con;
                                    theCommand.Transaction = transaction;
                                    theCommand.CommandType = CommandType.Text;
                                    theCommand.CommandTimeout = 0;
                                    theCommand.CommandText = " Delete From [" + CurrentDbName + "].dbo.InvoiceItemOfBranchOffline " +
                                  " WHERE ([" + CurrentDbName + "].dbo.InvoiceItemOfBranchOffline.TransferdToOfflineDB = 1 ) AND " +
                                  @"     InvoiceOfBranchOfflineId IN 
             ( SELECT InvoiceOfBranchOfflineId 
               From [" + CurrentDbName + "].dbo.InvoiceOfBranchOffline " +
                                  "              where [" + CurrentDbName + "].dbo.InvoiceOfBranchOffline.BranchSerial=@BranchSerial)";

                                    theCommand.Parameters.Clear();
                                    theCommand.Parameters.AddWithValue("@BranchSerial", branchSerialValue);
                                    theCommand.ExecuteNonQuery();
                                }
                                // Invoice headers of this branch flagged 1 are deleted once their
                                // flagged items are gone.
                                using (SqlCommand theCommand = new SqlCommand())
                                {
                                    theCommand.Connection = con;
                                    theCommand.Transaction = transaction;
                                    theCommand.CommandType = CommandType.Text;
                                    theCommand.CommandTimeout = 0;
                                    theCommand.CommandText = "Delete From [" + CurrentDbName + "].[dbo].[InvoiceOfBranchOffline] where ([" + CurrentDbName + "].dbo.InvoiceOfBranchOffline.TransferdToOfflineDB =1) AND  ([" + CurrentDbName + "].dbo.InvoiceOfBranchOffline.BranchSerial=@BranchSerial)";

                                    theCommand.Parameters.Clear();
                                    theCommand.Parameters.AddWithValue("@BranchSerial", branchSerialValue);
                                    theCommand.ExecuteNonQuery();
                                }
                                // Old speed invoice items go before their headers, for the same
                                // reason as the invoice items.
                                using (SqlCommand theCommand = new SqlCommand())
                                {
                                    theCommand.Connection = con;
                                    theCommand.Transaction = transaction;
                                    theCommand.CommandType = CommandType.Text;
                                    theCommand.CommandTimeout = 0;
                                    theCommand.CommandText = " Delete From [" + CurrentDbName + "].dbo.OldSpeedInvoiceItemOfBranchOffline " +
                                  " WHERE ([" + CurrentDbName + "].dbo.OldSpeedInvoiceItemOfBranchOffline.TransferdToOfflineDB=1) AND " +
                                  @"     OldSpeedInvoiceOfBranchOfflineId IN 
             ( SELECT OldSpeedInvoiceOfBranchOfflineId 
               From [" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline " +
                                  "              where [" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline.BranchSerial=@BranchSerial)";

                                    theCommand.Parameters.Clear();
                                    theCommand.Parameters.AddWithValue("@BranchSerial", branchSerialValue);
                                    theCommand.ExecuteNonQuery();
                                }
                                // Flagged old speed invoice headers of this branch are deleted
                                // after their items.
                                using (SqlCommand theCommand = new SqlCommand())
                                {
                                    theCommand.Connection = con;
                                    theCommand.Transaction = transaction;
                                    theCommand.CommandType = CommandType.Text;
                                    theCommand.CommandTimeout = 0;
                                    theCommand.CommandText = "Delete From [" + CurrentDbName + "].[dbo].[OldSpeedInvoiceOfBranchOffline]  where ([" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline.TransferdToOfflineDB = 1) AND  ([" + CurrentDbName + "].dbo.OldSpeedInvoiceOfBranchOffline.BranchSerial=@BranchSerial)";

                                    theCommand.Parameters.Clear();
                                    theCommand.Parameters.AddWithValue("@BranchSerial", branchSerialValue);
                                    theCommand.ExecuteNonQuery();
                                }
                                // Speed invoice items are deleted before their headers, matching
                                // by the header's BranchSerial.
                                using (SqlCommand theCommand = new SqlCommand())
                                {
                                    theCommand.Connection = con;
                                    theCommand.Transaction = transaction;
                                    theCommand.CommandType = CommandType.Text;
                                    theCommand.CommandTimeout = 0;
                                    theCommand.CommandText = " Delete From [" + CurrentDbName + "].dbo.SpeedInvoiceItemOfBranchOffline " +
                                  " WHERE ([" + CurrentDbName + "].dbo.SpeedInvoiceItemOfBranchOffline.TransferdToOfflineDB = 1 ) AND " +
                                  @"     SpeedInvoiceOfBranchOfflineId IN 
             ( SELECT SpeedInvoiceOfBranchOfflineId 
               From [" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline " +
                                  "              where [" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline.BranchSerial=@BranchSerial)";

                                    theCommand.Parameters.Clear();
                                    theCommand.Parameters.AddWithValue("@BranchSerial", branchSerialValue);
                                    theCommand.ExecuteNonQuery();
                                }
                                // Last delete: flagged speed invoice headers of this branch.
                                using (SqlCommand theCommand = new SqlCommand())
                                {
                                    theCommand.Connection = con;
                                    theCommand.Transaction = transaction;
                                    theCommand.CommandType = CommandType.Text;
                                    theCommand.CommandTimeout = 0;
                                    theCommand.CommandText = "Delete From [" + CurrentDbName + "].[dbo].[SpeedInvoiceOfBranchOffline] where ([" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline.TransferdToOfflineDB =1) AND  ([" + CurrentDbName + "].dbo.SpeedInvoiceOfBranchOffline.BranchSerial=@BranchSerial)";

                                    theCommand.Parameters.Clear();
                                    theCommand.Parameters.AddWithValue("@BranchSerial", branchSerialValue);
                                    theCommand.ExecuteNonQuery();
                                }
                            }



                            #endregion

                            // Commit is reached only when every step outside the local try/catch
                            // blocks succeeded; the success message is shown after it.
                            transaction.Commit();
                            XtraMessageBox.Show("پایان عملیات");
                        }
                        catch (Exception ex)
                        {
                            // Undoes all copies, flags and deletes in both databases. If Rollback
                            // itself throws, that exception goes to the outer catch.
                            transaction.Rollback();
                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                catch (Exception ex1)
                {
                    // Catches failures outside the transaction block, such as Open or
                    // BeginTransaction failing, and shows only the exception text.
                    XtraMessageBox.Show(ex1.Message);
                }
            }
        }

    }
}
