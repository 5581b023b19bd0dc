/*
 * Reads and writes InvoiceItemHavalehOut header rows and their InvoiceItemHavalehOutItem rows in
 * SQL Server, using Dapper for single-row lookups and ADO.NET commands and adapters for writes and
 * report DataSets. Insert, Update and Delete each run inside one SqlTransaction and hand the same
 * SqlCommand to Product_AnbarDA and the item DA, so the stock calls and the item writes commit or
 * roll back together. Update and Delete first load the stored document through
 * GetInvoiceItemHavalehOutSimpleById, because its item grid holds the old quantities that are
 * passed back through UpdateExistPlus before anything is removed. Update also checks a row
 * timestamp twice and reports the outcome through an out code. Database errors are caught inside
 * each method, shown in a DevExpress message box, and replaced by a fallback value such as null,
 * 0, false or an empty DataSet.
 */
using System;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Dapper;
namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Holds no state other than the connection string, so an instance can be reused across calls;
    /// every method opens its own connection and disposes it before returning.
    /// </summary>
    public class InvoiceItemHavalehOutDA
    {
        /// <summary>
        /// Connection string read once in the constructor and used by every method to open a fresh
        /// SqlConnection per call.
        /// </summary>
        string _ConSTR;
        /// <summary>
        /// Copies the current value of SplashForm.ConStr, so an instance keeps the connection
        /// string that was set when it was created, even if ConStr changes later.
        /// </summary>
        public InvoiceItemHavalehOutDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }


        /// <summary>
        /// Loads only the header columns of one document, with no items or attachments. Dapper maps
        /// the row by column name, and FirstOrDefault gives null when no row matches, so the object
        /// created above is replaced in every path that reaches the query.
        /// </summary>
        public InvoiceItemHavalehOutDATA GetInvoiceItemHavalehOutWithoutDetailById(int InvoiceItemHavalehOutId)
        {
            InvoiceItemHavalehOutDATA InvoiceItemHavalehOut_DATA = new InvoiceItemHavalehOutDATA();
            try
            {
                using (IDbConnection OreginalCnn = new SqlConnection(_ConSTR))
                {

                    // Selects myTimeStamp along with the header fields so a later Update call can
                    // compare it against the stored value.
                    const string Query = @"SELECT  InvoiceItemHavalehOutId, CustomerId, HavalehNumber, HavalehDate, HavalehTime, TotalVazn, SumFewBox,
                                   Description, UserId, LastUpdateByUserId, TahvilGirandeh, TahvilGirandehMobile, myTimeStamp
                                   FROM         dbo.InvoiceItemHavalehOut 
                                  where InvoiceItemHavalehOutId=@InvoiceItemHavalehOutId ";


                    // The anonymous object supplies @InvoiceItemHavalehOutId as a parameter; its
                    // property name has to match the placeholder in the SQL text.
                    InvoiceItemHavalehOut_DATA = OreginalCnn.Query<InvoiceItemHavalehOutDATA>(Query, new { InvoiceItemHavalehOutId = InvoiceItemHavalehOutId }).FirstOrDefault();

                }
            }
            catch (Exception Ex)
            {
                // A failed query gives null, the same value as a missing row, so callers cannot
                // tell the two cases apart from the return value alone.
                InvoiceItemHavalehOut_DATA = null;
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return InvoiceItemHavalehOut_DATA;

        }


        /// <summary>
        /// Runs the stored procedure RETURN_MAX_InvoiceItemHavalehOut_HavalehNumber and turns its
        /// scalar result into an int. When the procedure returns SQL NULL, ExecuteScalar yields
        /// DBNull, whose ToString is an empty string, so the method returns 1. Any number is
        /// returned as converted. If the call throws, the error is shown and the initial 0 is
        /// returned.
        /// </summary>
        public int MaxHavalehNumber()
        {
            int CurrentCode = 0;

            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "RETURN_MAX_InvoiceItemHavalehOut_HavalehNumber";

                    cmd.Parameters.Clear();

                    try
                    {

                        cnn.Open();

                        Object result = cmd.ExecuteScalar();
                        // Matching on the empty string covers the DBNull case; a numeric result
                        // such as 57 takes the else branch and is returned as 57.
                        if (result.ToString() == "")
                        {
                            CurrentCode = 1;
                        }
                        else
                        {
                            CurrentCode = Convert.ToInt32(result);
                        }
                    }
                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                    }

                }
            }

            return CurrentCode;
        }


        /// <summary>
        /// Inserts the header through usp_InsertToInvoiceItemHavalehOut and then inserts every item
        /// under the new id, all in one transaction. It returns the new header id, or 0 when the
        /// connection cannot be opened or any step fails and the whole transaction is rolled back.
        /// The caller must fill TheInvoiceItemHavalehOutItem, since the loop reads its Count.
        /// </summary>
        public int Insert(InvoiceItemHavalehOutDATA InvoiceItemHavalehOut_DATA)
        {
            InvoiceItemHavalehOutItemDA InvoiceItemHavalehOutItem_DA = new InvoiceItemHavalehOutItemDA();
            Product_AnbarDA ProductAnbar_DA = new Product_AnbarDA();
            CommonDA Common_DA = new CommonDA();
            int InvoiceItemHavalehOutId = 0;

            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The procedure is expected to return the new header id as its first column,
                    // which ExecuteScalar reads below; the parameters are bound by name, so their
                    // names must match the procedure's signature.
                    cmd.CommandText = "usp_InsertToInvoiceItemHavalehOut";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@CustomerId", InvoiceItemHavalehOut_DATA.CustomerId);
                    cmd.Parameters.AddWithValue("@UserId", InvoiceItemHavalehOut_DATA.UserId);
                    cmd.Parameters.AddWithValue("@HavalehNumber", InvoiceItemHavalehOut_DATA.HavalehNumber);
                    cmd.Parameters.AddWithValue("@HavalehDate", InvoiceItemHavalehOut_DATA.HavalehDate);
                    cmd.Parameters.AddWithValue("@HavalehTime", InvoiceItemHavalehOut_DATA.HavalehTime);
                    cmd.Parameters.AddWithValue("@Description", InvoiceItemHavalehOut_DATA.Description);
                    cmd.Parameters.AddWithValue("@TotalVazn", InvoiceItemHavalehOut_DATA.TotalVazn);
                    cmd.Parameters.AddWithValue("@SumFewBox", InvoiceItemHavalehOut_DATA.SumFewBox);
                    cmd.Parameters.AddWithValue("@TahvilGirandeh", InvoiceItemHavalehOut_DATA.TahvilGirandeh);
                    cmd.Parameters.AddWithValue("@TahvilGirandehMobile", InvoiceItemHavalehOut_DATA.TahvilGirandehMobile);

                    try
                    {
                        cnn.Open();
                        // The transaction is started only after Open, because BeginTransaction
                        // requires an open connection.
                        using (SqlTransaction transaction = cnn.BeginTransaction())
                        {
                            // The command has to be enlisted in the transaction before its first
                            // execution; the same command object is then reused by the item and
                            // stock calls in the loop.
                            cmd.Transaction = transaction;

                            try
                            {
                                // A null result leaves the id at 0.
                                Object result = cmd.ExecuteScalar();
                                if (result != null)
                                {
                                    InvoiceItemHavalehOutId = Convert.ToInt32(result);
                                }


                                // Items are written one by one in list order; an exception on any
                                // row jumps to the catch, which undoes the header and every
                                // earlier row as well.
                                for (int a = 0; a < InvoiceItemHavalehOut_DATA.TheInvoiceItemHavalehOutItem.Count; a++)
                                {
                                    // Sets the foreign key on each item to the id returned by the
                                    // procedure, so the caller's item objects also carry the new
                                    // header id after this method returns.
                                    InvoiceItemHavalehOut_DATA.TheInvoiceItemHavalehOutItem[a].InvoiceItemHavalehOutId = InvoiceItemHavalehOutId;
                                    InvoiceItemHavalehOutItem_DA.Insert(InvoiceItemHavalehOut_DATA.TheInvoiceItemHavalehOutItem[a], cmd);
                                    // The quantity passed is Few multiplied by FewInUOM; for
                                    // example Few 3 and FewInUOM 12 pass 36 for that AnbarAmaniId
                                    // and ProductId pair. Update and Delete later pass the same
                                    // product back to UpdateExistPlus.
                                    ProductAnbar_DA.UpdateExistMinus(InvoiceItemHavalehOut_DATA.TheInvoiceItemHavalehOutItem[a].AnbarAmaniId, InvoiceItemHavalehOut_DATA.TheInvoiceItemHavalehOutItem[a].ProductId, (InvoiceItemHavalehOut_DATA.TheInvoiceItemHavalehOutItem[a].Few * InvoiceItemHavalehOut_DATA.TheInvoiceItemHavalehOutItem[a].FewInUOM), cmd);
                                }

                                // Commit is reached only after the header and every item and stock
                                // call have succeeded; nothing is visible to other connections
                                // before this point.
                                transaction.Commit();
                            }
                            catch (Exception Ex1)
                            {

                                // Rolling back removes the header row as well as the items, and
                                // the id is reset to 0 so the caller sees a failed insert.
                                transaction.Rollback();
                                InvoiceItemHavalehOutId = 0;
                                DevExpress.XtraEditors.XtraMessageBox.Show(Ex1.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }

                    }
                    catch (Exception Ex)
                    {
                        // Catches errors raised before or outside the transaction, such as a
                        // failed Open or BeginTransaction, and reports them as a failed insert
                        // with id 0.
                        InvoiceItemHavalehOutId = 0;
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);
                    }
                }
            }

            return InvoiceItemHavalehOutId;

        }

        /// <summary>
        /// Reads only the stored myTimeStamp bytes for one header. It returns null when the row
        /// does not exist or the query fails, which Update treats as a missing document.
        /// </summary>
        byte[] GetMyTimeStamp(int InvoiceItemHavalehOutId)
        {
            byte[] MyTimeStamp = null;
            try
            {
                using (IDbConnection OreginalCnn = new SqlConnection(_ConSTR))
                {

                    const string Query = @" select   myTimeStamp  from InvoiceItemHavalehOut
                                      where InvoiceItemHavalehOutId=@InvoiceItemHavalehOutId";
                    // Dapper maps the single column straight to byte[]; FirstOrDefault gives null
                    // when no row matches.
                    MyTimeStamp = OreginalCnn.Query<byte[]>(Query, new { InvoiceItemHavalehOutId = InvoiceItemHavalehOutId }).FirstOrDefault();

                }
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            return MyTimeStamp;
        }

        /// <summary>
        /// Replaces a document's header fields and its full item list under optimistic concurrency.
        /// NetWorkCode reports the outcome: 0 when the change is committed, 1 when the stored
        /// timestamp differs from the one the caller loaded, and -1 when the document is missing or
        /// an error occurs. The caller's MyTimeStamp must hold the value read earlier, for example
        /// from GetInvoiceItemHavalehOutWithoutDetailById.
        /// </summary>
        public void Update(InvoiceItemHavalehOutDATA InvoiceItemHavalehOut_DATA, out int NetWorkCode)
        {
            InvoiceItemHavalehOutItemDA InvoiceItemHavalehOutItem_DA = new InvoiceItemHavalehOutItemDA();
            Product_AnbarDA ProductAnbar_DA = new Product_AnbarDA();
            CommonDA Common_DA = new CommonDA();
            // Starts at the success value, so each early return below has to overwrite it.
            NetWorkCode = 0;
            // The first concurrency check runs on a separate connection, before any transaction is
            // opened.
            byte[] MyTimeStampServer = GetMyTimeStamp(InvoiceItemHavalehOut_DATA.InvoiceItemHavalehOutId);
            if (MyTimeStampServer == null)
            {
                NetWorkCode = -1;
                return;
            }
            else
            {
                // Compares the stored and client timestamps byte by byte over the length of the
                // stored array. For example, if the stored bytes end in 7, 209 and the client's
                // end in 7, 208, the last index differs, so the method returns 1 without writing
                // anything.
                int c = MyTimeStampServer.GetLength(0);
                for (int i = 0; i < c; i++)
                {
                    var clientData = InvoiceItemHavalehOut_DATA.MyTimeStamp.GetValue(i).ToString();
                    var serverData = MyTimeStampServer.GetValue(i).ToString();

                    if (clientData != serverData)
                    {
                        NetWorkCode = 1;
                        return;
                    }
                }
            }

            // Loads the stored items before anything is changed, because their quantities are
            // needed to undo the earlier stock changes after the old item rows are deleted below.
            InvoiceItemHavalehOutDATA OldTheHavalehOutItem = GetInvoiceItemHavalehOutSimpleById(InvoiceItemHavalehOut_DATA.InvoiceItemHavalehOutId);
            if (OldTheHavalehOutItem == null)
            {
                NetWorkCode = -1;
                return;
            }

            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.Text;

                    // HavalehTime, CustomerId and UserId are not in the SET list, so they keep
                    // their stored values; HavalehTime is changed separately by ChangeHavalehTime.
                    // The WHERE clause repeats the timestamp condition so that a change made
                    // between the check above and this statement matches no row.
                    cmd.CommandText = @"Update InvoiceItemHavalehOut 
                                        set HavalehNumber=@HavalehNumber,HavalehDate=@HavalehDate, Description=@Description,TotalVazn=@TotalVazn,SumFewBox=@SumFewBox, 
                                        TahvilGirandeh=@TahvilGirandeh, TahvilGirandehMobile=@TahvilGirandehMobile, 
                                        LastUpdateByUserId=@LastUpdateByUserId,LastUpdateDate=@LastUpdateDate,LastUpdateTime=@LastUpdateTime 
                                        where InvoiceItemHavalehOutId=@InvoiceItemHavalehOutId and myTimeStamp=@myTimeStamp ";


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@HavalehNumber", InvoiceItemHavalehOut_DATA.HavalehNumber);
                    cmd.Parameters.AddWithValue("@HavalehDate", InvoiceItemHavalehOut_DATA.HavalehDate);
                    cmd.Parameters.AddWithValue("@Description", InvoiceItemHavalehOut_DATA.Description);
                    cmd.Parameters.AddWithValue("@TotalVazn", InvoiceItemHavalehOut_DATA.TotalVazn);
                    cmd.Parameters.AddWithValue("@SumFewBox", InvoiceItemHavalehOut_DATA.SumFewBox);
                    cmd.Parameters.AddWithValue("@TahvilGirandeh", InvoiceItemHavalehOut_DATA.TahvilGirandeh);
                    cmd.Parameters.AddWithValue("@TahvilGirandehMobile", InvoiceItemHavalehOut_DATA.TahvilGirandehMobile);
                    cmd.Parameters.AddWithValue("@LastUpdateByUserId", InvoiceItemHavalehOut_DATA.LastUpdateByUserId);
                    cmd.Parameters.AddWithValue("@LastUpdateDate", InvoiceItemHavalehOut_DATA.LastUpdateDate);
                    cmd.Parameters.AddWithValue("@LastUpdateTime", InvoiceItemHavalehOut_DATA.LastUpdateTime);
                    cmd.Parameters.AddWithValue("@InvoiceItemHavalehOutId", InvoiceItemHavalehOut_DATA.InvoiceItemHavalehOutId);                     
                    // The client's timestamp bytes are bound as the comparison value for the WHERE
                    // clause.
                    cmd.Parameters.AddWithValue("@myTimeStamp", InvoiceItemHavalehOut_DATA.MyTimeStamp);
                    try
                    {
                        cnn.Open();
                        using (SqlTransaction transaction = cnn.BeginTransaction())
                        {
                            cmd.Transaction = transaction;

                            try
                            {
                                // Zero affected rows means the id or timestamp no longer matches,
                                // so the code reports 1 and rolls back; the return inside the
                                // using still disposes the transaction, command and connection.
                                if (cmd.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    transaction.Rollback();
                                    return;
                                }
                               
                                // Passes each old row's Few times FewInUOM to UpdateExistPlus, the
                                // counterpart of the UpdateExistMinus call made when those rows
                                // were inserted, so the new rows below start from the pre-document
                                // stock.
                                for (int x = 0; x < OldTheHavalehOutItem.TheInvoiceItemHavalehOutItemGrid.Count; x++)
                                {  
                                    ProductAnbar_DA.UpdateExistPlus(OldTheHavalehOutItem.TheInvoiceItemHavalehOutItemGrid[x].AnbarAmaniId, OldTheHavalehOutItem.TheInvoiceItemHavalehOutItemGrid[x].ProductId, (OldTheHavalehOutItem.TheInvoiceItemHavalehOutItemGrid[x].Few * OldTheHavalehOutItem.TheInvoiceItemHavalehOutItemGrid[x].FewInUOM), cmd);
                                }
                               
                                // Removes all stored item rows for this header on the shared
                                // command, so the item list is replaced in full rather than
                                // merged.
                                InvoiceItemHavalehOutItem_DA.Delete(InvoiceItemHavalehOut_DATA.InvoiceItemHavalehOutId, cmd);

                             
                                // Repeats the per-item steps of Insert, setting each row's foreign
                                // key to the existing header id and passing Few times FewInUOM to
                                // UpdateExistMinus.
                                for (int a = 0; a < InvoiceItemHavalehOut_DATA.TheInvoiceItemHavalehOutItem.Count; a++)
                                {
                                    InvoiceItemHavalehOut_DATA.TheInvoiceItemHavalehOutItem[a].InvoiceItemHavalehOutId = InvoiceItemHavalehOut_DATA.InvoiceItemHavalehOutId;
                                    InvoiceItemHavalehOutItem_DA.Insert(InvoiceItemHavalehOut_DATA.TheInvoiceItemHavalehOutItem[a],cmd);
                                    ProductAnbar_DA.UpdateExistMinus(InvoiceItemHavalehOut_DATA.TheInvoiceItemHavalehOutItem[a].AnbarAmaniId, InvoiceItemHavalehOut_DATA.TheInvoiceItemHavalehOutItem[a].ProductId, (InvoiceItemHavalehOut_DATA.TheInvoiceItemHavalehOutItem[a].Few * InvoiceItemHavalehOut_DATA.TheInvoiceItemHavalehOutItem[a].FewInUOM),cmd);
                                }
                                // Commit makes the header update, the stock reversal, the item
                                // delete and the re-inserts visible together.
                                transaction.Commit();
                            }
                            catch (Exception Ex1)
                            {
                                // Any failure in the header update, stock calls or item writes
                                // rolls everything back and reports -1.
                                NetWorkCode = -1;
                                transaction.Rollback();
                                DevExpress.XtraEditors.XtraMessageBox.Show(Ex1.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }

                    }
                    catch (Exception Ex)
                    {
                        // Covers a failed Open or BeginTransaction, which happen before any write
                        // is made.
                        NetWorkCode = -1;
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);
                    }
                }
            }

        }

        /// <summary>
        /// Loads a full document in three reads: the header, the item grid joined to product and
        /// group names, and the attachment list from InvoiceItemHavalehOutAttachmentDA. It returns
        /// null when the header does not exist or any read fails. Update and Delete rely on the
        /// item grid here for the quantities they pass back to stock.
        /// </summary>
        public InvoiceItemHavalehOutDATA GetInvoiceItemHavalehOutSimpleById(int InvoiceItemHavalehOutId)
        {
            InvoiceItemHavalehOutDATA InvoiceItemHavalehOut_DATA = new InvoiceItemHavalehOutDATA();
            InvoiceItemHavalehOutAttachmentDA InvoiceItemHavalehOutAttachment_DA = new InvoiceItemHavalehOutAttachmentDA();

            try
            {
                using (IDbConnection OreginalCnn = new SqlConnection(_ConSTR))
                {

                    const string Query = @"SELECT  InvoiceItemHavalehOutId, CustomerId, HavalehNumber, HavalehDate, HavalehTime, TotalVazn, SumFewBox,
                                   Description, UserId, LastUpdateByUserId, TahvilGirandeh, TahvilGirandehMobile, myTimeStamp
                                   FROM         dbo.InvoiceItemHavalehOut 
                                  where InvoiceItemHavalehOutId=@InvoiceItemHavalehOutId ";


                    // When no header row matches, FirstOrDefault gives null and the item and
                    // attachment reads are skipped.
                    InvoiceItemHavalehOut_DATA = OreginalCnn.Query<InvoiceItemHavalehOutDATA>(Query, new {InvoiceItemHavalehOutId=InvoiceItemHavalehOutId}).FirstOrDefault();

                }
                
                // The item grid and attachments are attached only when a header was found; the
                // method opens a second connection for the item query.
                if (InvoiceItemHavalehOut_DATA != null)
                {
                    List<InvoiceItemHavalehOutItemGridDATA> TheInvoiceItemHavalehOutItemGrid = new List<InvoiceItemHavalehOutItemGridDATA>();
                    using (IDbConnection OreginalCnn = new SqlConnection(_ConSTR))
                    {

                        // The inner joins on Product_Anbar, Product, ProductSubGroup and
                        // ProductMainGroup keep only item rows that have a match in each of those
                        // tables, so an item whose AnbarId and ProductId pair has no Product_Anbar
                        // row is left out of the grid.
                        const string Query = @"SELECT   dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutItemId, dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutId, 
                                                        dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehInItemId, dbo.InvoiceItemHavalehOutItem.AnbarAmaniId, 
                                                        dbo.InvoiceItemHavalehOutItem.AnbarId, dbo.InvoiceItemHavalehOutItem.ProductId, 
                                                        dbo.InvoiceItemHavalehOutItem.UOMId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                                                        dbo.InvoiceItemHavalehOutItem.ProductCode, 
                                                        dbo.Product.ProductFanniCode, dbo.Product.ProductName,
                                                         dbo.InvoiceItemHavalehOutItem.Few, dbo.InvoiceItemHavalehOutItem.FewInUOM, dbo.InvoiceItemHavalehOutItem.BaseUOMId, 
                                                        dbo.InvoiceItemHavalehOutItem.Vazn, dbo.InvoiceItemHavalehOutItem.FewBox, dbo.InvoiceItemHavalehOutItem.Description 
                                                        FROM  dbo.InvoiceItemHavalehOutItem INNER JOIN
                                                        dbo.Product_Anbar ON dbo.InvoiceItemHavalehOutItem.AnbarId = dbo.Product_Anbar.AnbarId AND 
                                                        dbo.InvoiceItemHavalehOutItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                                                        dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
                                                        dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                                                        dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId 
                                                          WHERE        (dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutId = @InvoiceItemHavalehOutId)";

                        TheInvoiceItemHavalehOutItemGrid = OreginalCnn.Query<InvoiceItemHavalehOutItemGridDATA>(Query, new { InvoiceItemHavalehOutId = InvoiceItemHavalehOutId }).ToList();
                    }
                    
                    // Replaces the header's grid list with the query result; an empty result gives
                    // an empty list, not null, so the Count loops in Update and Delete run zero
                    // times.
                    InvoiceItemHavalehOut_DATA.TheInvoiceItemHavalehOutItemGrid = TheInvoiceItemHavalehOutItemGrid;
                    // Attachments are read through their own DA, after the item query's connection
                    // has been disposed.
                    InvoiceItemHavalehOut_DATA.TheInvoiceItemHavalehOutAttachment = InvoiceItemHavalehOutAttachment_DA.FillInvoiceItemHavalehOutAttachmentList(InvoiceItemHavalehOut_DATA.InvoiceItemHavalehOutId);
                }

            }
            catch (Exception Ex)
            {
                InvoiceItemHavalehOut_DATA = null;
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return InvoiceItemHavalehOut_DATA;

        }


        /// <summary>
        /// Fills a DataSet with one table, InvoiceItemHavalehOutDT, holding one row per header
        /// joined to customer and user names. Criteria is appended verbatim after the FROM and JOIN
        /// clauses, so the caller supplies any WHERE or ORDER BY text and it must be valid T-SQL in
        /// that position. A failed query shows the error and returns the DataSet with no table
        /// filled.
        /// </summary>
        public DataSet FindDataSetTopInvoiceItemHavalehOutDTO(string Criteria)
        {
            DataSet InvoiceItemHavalehOut_DS = new DataSet();
            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = Cnn;
                    cmd.CommandType = CommandType.Text;

                    // Customer and Users are inner-joined, so a header whose CustomerId or UserId
                    // has no match is not returned; the last-update user is a left join with
                    // ISNULL, so headers never updated show an empty name instead of being
                    // dropped.
                    cmd.CommandText = @" SELECT     dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId, dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, 
                        dbo.Customer.Address, dbo.Users.UserName, 
                        dbo.InvoiceItemHavalehOut.HavalehNumber, dbo.InvoiceItemHavalehOut.HavalehDate, dbo.InvoiceItemHavalehOut.HavalehTime, dbo.InvoiceItemHavalehOut.Description, 
                        dbo.InvoiceItemHavalehOut.TotalVazn, dbo.InvoiceItemHavalehOut.SumFewBox, 
                        dbo.InvoiceItemHavalehOut.TahvilGirandeh, dbo.InvoiceItemHavalehOut.TahvilGirandehMobile , ISNULL(LastUpdateByUser.UserName, '') AS LastUpdateByUser, 
                        dbo.InvoiceItemHavalehOut.LastUpdateDate , dbo.InvoiceItemHavalehOut.LastUpdateTime  FROM 
                        dbo.InvoiceItemHavalehOut INNER JOIN 
                        dbo.Customer ON dbo.InvoiceItemHavalehOut.CustomerId = dbo.Customer.CustomerId INNER JOIN 
                        dbo.Users ON dbo.InvoiceItemHavalehOut.UserId = dbo.Users.UserId LEFT OUTER JOIN 
                        dbo.Users AS LastUpdateByUser ON dbo.InvoiceItemHavalehOut.LastUpdateByUserId = LastUpdateByUser.UserId ";

                    // The base text ends in a space, so Criteria can start directly with WHERE.
                    cmd.CommandText = cmd.CommandText + Criteria;


                    cmd.Parameters.Clear();
                    try
                    {
                        Cnn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            // A CommandTimeout of 0 means ADO.NET waits with no time limit, which
                            // can matter when Criteria selects a large range.
                            adapter.SelectCommand.CommandTimeout = 0;
                            // Because the connection was opened explicitly, Fill leaves it open;
                            // it is closed when the using block disposes it.
                            adapter.Fill(InvoiceItemHavalehOut_DS, "InvoiceItemHavalehOutDT");
                        }

                    }
                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message); ;
                    }
                }
            }

            return InvoiceItemHavalehOut_DS;
        }

        /// <summary>
        /// Fills one DataSet with two tables: InvoiceItemHavalehOutDT with one row per header, and
        /// InvoiceItemHavalehOutItemDT with one row per item joined to its in-document, units,
        /// warehouse names and product groups. The same Criteria text is appended to both queries,
        /// so it may refer only to tables and columns present in both FROM clauses, such as
        /// dbo.InvoiceItemHavalehOut or dbo.Customer.
        /// </summary>
        public DataSet FindInvoiceTahvilDataSetDTO(string Criteria)
        {
            DataSet InvoiceItemHavalehOut_DS = new DataSet();
            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = Cnn;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = @"SELECT   dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId, dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, 
                                        dbo.Customer.Address, dbo.Users.UserName, 
                                        dbo.InvoiceItemHavalehOut.HavalehNumber, dbo.InvoiceItemHavalehOut.HavalehDate, dbo.InvoiceItemHavalehOut.HavalehTime, dbo.InvoiceItemHavalehOut.Description, 
                                        dbo.InvoiceItemHavalehOut.TotalVazn, dbo.InvoiceItemHavalehOut.SumFewBox, 
                                        dbo.InvoiceItemHavalehOut.TahvilGirandeh, dbo.InvoiceItemHavalehOut.TahvilGirandehMobile, ISNULL(LastUpdateByUser.UserName, '') AS LastUpdateByUser, 
                                        dbo.InvoiceItemHavalehOut.LastUpdateDate, dbo.InvoiceItemHavalehOut.LastUpdateTime  FROM  dbo.InvoiceItemHavalehOut INNER JOIN 
                                        dbo.Customer ON dbo.InvoiceItemHavalehOut.CustomerId = dbo.Customer.CustomerId INNER JOIN 
                                        dbo.Users ON dbo.InvoiceItemHavalehOut.UserId = dbo.Users.UserId LEFT OUTER JOIN 
                                        dbo.Users AS LastUpdateByUser ON dbo.InvoiceItemHavalehOut.LastUpdateByUserId = LastUpdateByUser.UserId ";

                    cmd.CommandText = cmd.CommandText + Criteria;


                    cmd.Parameters.Clear();
                    try
                    {
                        Cnn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(InvoiceItemHavalehOut_DS, "InvoiceItemHavalehOutDT");
                        }

                    }
                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message); ;
                    }
                }

                // The second command reuses Cnn, which the first block normally left open; if it
                // is closed, Fill opens and closes it around this query. A failure here still
                // returns the header table already filled.
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = Cnn;
                    cmd.CommandType = CommandType.Text;

                    // The item query follows each item back to its InvoiceItemHavalehInItem and
                    // InvoiceItemHavalehIn rows and joins the UOM table three times under
                    // different aliases: the item's unit, its base unit, and the in-item's unit.
                    // All joins are inner, so an item missing any of these rows is left out.
                    cmd.CommandText = @"SELECT DISTINCT  TOP(100) PERCENT dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutItemId, dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutId, 
                        dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehInItemId, dbo.InvoiceItemHavalehIn.HavalehNumber AS HavalehInNumber, dbo.InvoiceItemHavalehIn.HavalehDate AS HavalehInDate, 
                        dbo.InvoiceItemHavalehIn.HavalehTime AS HavalehInTime , 
                        dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.InvoiceItemHavalehOutItem.Few, dbo.UOM.UOMName, 
                        dbo.InvoiceItemHavalehOutItem.FewInUOM, BaseUOM.UOMName AS BaseUOMName, dbo.InvoiceItemHavalehOutItem.Vazn, dbo.InvoiceItemHavalehOutItem.FewBox, 
                        dbo.InvoiceItemHavalehOutItem.Description, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                        dbo.InvoiceItemHavalehOutItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItemHavalehInItem.Few AS FewDarInvoiceItemHavalehInItem, 
                        InvoiceItemHavalehInItemUOM.UOMName AS UOMNameDarInvoiceItemHavalehInItem
                        FROM         dbo.InvoiceItemHavalehOut INNER JOIN 
                        dbo.InvoiceItemHavalehOutItem ON dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId = dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutId INNER JOIN 
                        dbo.InvoiceItemHavalehInItem ON dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehInItemId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId INNER JOIN 
                        dbo.InvoiceItemHavalehIn ON dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId INNER JOIN 
                        dbo.Product_Anbar ON dbo.InvoiceItemHavalehOutItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItemHavalehOutItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
                        dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN 
                        dbo.UOM ON dbo.InvoiceItemHavalehOutItem.UOMId = dbo.UOM.UOMId INNER JOIN 
                        dbo.UOM AS BaseUOM ON dbo.InvoiceItemHavalehOutItem.BaseUOMId = BaseUOM.UOMId INNER JOIN 
                        dbo.Customer ON dbo.InvoiceItemHavalehOut.CustomerId = dbo.Customer.CustomerId INNER JOIN 
                        dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
                        dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
                        dbo.Anbar ON dbo.InvoiceItemHavalehOutItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN 
                        dbo.UOM AS InvoiceItemHavalehInItemUOM ON dbo.InvoiceItemHavalehInItem.UOMId = InvoiceItemHavalehInItemUOM.UOMId ";

                    // Criteria goes before the ORDER BY added next, so it must not contain its own
                    // ORDER BY.
                    cmd.CommandText = cmd.CommandText + Criteria;
                    // Orders items by their own id, which keeps rows in the order they were
                    // inserted.
                    cmd.CommandText = cmd.CommandText + " ORDER BY dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutItemId ";

                    cmd.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(InvoiceItemHavalehOut_DS, "InvoiceItemHavalehOutItemDT");
                        }

                    }
                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message); ;
                    }
                }
            }

            return InvoiceItemHavalehOut_DS;
        }

        public DataSet FindInvoiceTahvilownDTOByDapper(int InvoiceItemHavalehOutId)
        {
            DataSet InvoiceItemHavalehOut_DS = new DataSet();
            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = Cnn;
                    cmd.CommandType = CommandType.Text;

                    // The filter is fixed in the SQL text, so no caller text is concatenated into
                    // this query.
                    cmd.CommandText = @"SELECT DISTINCT  TOP(100) PERCENT dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutItemId, dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutId, 
                        dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehInItemId, dbo.InvoiceItemHavalehIn.HavalehNumber AS HavalehInNumber, dbo.InvoiceItemHavalehIn.HavalehDate AS HavalehInDate, 
                        dbo.InvoiceItemHavalehIn.HavalehTime AS HavalehInTime , 
                        dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.InvoiceItemHavalehOutItem.Few, dbo.UOM.UOMName, 
                        dbo.InvoiceItemHavalehOutItem.FewInUOM, BaseUOM.UOMName AS BaseUOMName, dbo.InvoiceItemHavalehOutItem.Vazn, dbo.InvoiceItemHavalehOutItem.FewBox, 
                        dbo.InvoiceItemHavalehOutItem.Description, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                        dbo.InvoiceItemHavalehOutItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItemHavalehInItem.Few AS FewDarInvoiceItemHavalehInItem, 
                        InvoiceItemHavalehInItemUOM.UOMName AS UOMNameDarInvoiceItemHavalehInItem
                        FROM         dbo.InvoiceItemHavalehOut INNER JOIN 
                        dbo.InvoiceItemHavalehOutItem ON dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId = dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutId INNER JOIN 
                        dbo.InvoiceItemHavalehInItem ON dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehInItemId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId INNER JOIN 
                        dbo.InvoiceItemHavalehIn ON dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId INNER JOIN 
                        dbo.Product_Anbar ON dbo.InvoiceItemHavalehOutItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItemHavalehOutItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
                        dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN 
                        dbo.UOM ON dbo.InvoiceItemHavalehOutItem.UOMId = dbo.UOM.UOMId INNER JOIN 
                        dbo.UOM AS BaseUOM ON dbo.InvoiceItemHavalehOutItem.BaseUOMId = BaseUOM.UOMId INNER JOIN 
                        dbo.Customer ON dbo.InvoiceItemHavalehOut.CustomerId = dbo.Customer.CustomerId INNER JOIN 
                        dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
                        dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
                        dbo.Anbar ON dbo.InvoiceItemHavalehOutItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN 
                        dbo.UOM AS InvoiceItemHavalehInItemUOM ON dbo.InvoiceItemHavalehInItem.UOMId = InvoiceItemHavalehInItemUOM.UOMId 
                        WHERE (dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutId = @InvoiceItemHavalehOutId) 
                        ORDER BY dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutItemId ";


                    cmd.Parameters.Clear();
                    // The parameter is added after Clear, so it is the command's only parameter
                    // when the adapter runs.
                    cmd.Parameters.AddWithValue("@InvoiceItemHavalehOutId", InvoiceItemHavalehOutId);
                    try
                    {
                        // The connection is not opened here; Fill opens it for the query and
                        // closes it again afterward.
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(InvoiceItemHavalehOut_DS, "InvoiceItemHavalehOutItemDT");
                        }

                    }
                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message); ;
                    }
                }
            }

            return InvoiceItemHavalehOut_DS;
        }



        /// <summary>
        /// Reports whether a header row with the given id exists. QuerySingleOrDefault returns 0
        /// for an int when no row matches, so any missing id, and any id of zero or below, gives
        /// false; a query error is shown and also gives false.
        /// </summary>
        public Boolean InvoiceItemHavalehOutIsValid(int InvoiceItemHavalehOutId)
        {
            Boolean Result = false;

            try
            {
                using (IDbConnection OreginalCnn = new SqlConnection(_ConSTR))
                {

                    const string Query = @" SELECT     ISNULL(InvoiceItemHavalehOutId, 0) AS InvoiceItemHavalehOutId
                        FROM         dbo.InvoiceItemHavalehOut 
                        WHERE        (InvoiceItemHavalehOutId = @InvoiceItemHavalehOutId) ";

                    // The filter is on the primary key, so at most one row is expected; more than
                    // one row would make QuerySingleOrDefault throw, which the catch would turn
                    // into false.
                    int InvoiceItemHavalehOut = OreginalCnn.QuerySingleOrDefault<int>(Query, new { InvoiceItemHavalehOutId = InvoiceItemHavalehOutId });

                    // A returned id such as 15 passes the check; 0 from a missing row does not.
                    if (InvoiceItemHavalehOut > 0)
                    {
                        Result = true;
                    }

                }
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            return Result;
        }


        /// <summary>
        /// Deletes a whole document in one transaction: stock reversal for every stored item, then
        /// attachments, items, and the header last. It returns true only after a successful commit.
        /// Unlike Update, it does no timestamp check, so the row is deleted whatever its current
        /// myTimeStamp.
        /// </summary>
        public Boolean Delete(int InvoiceItemHavalehOutId)
        {
            bool Result = false;
            InvoiceItemHavalehOutItemDA InvoiceItemHavalehOutItem_DA = new InvoiceItemHavalehOutItemDA();
            Product_AnbarDA ProductAnbarDA = new Product_AnbarDA();
            InvoiceItemHavalehOutAttachmentDA InvoiceItemHavalehOutAttachment_DA = new InvoiceItemHavalehOutAttachmentDA();
            // The stored item grid is read before the transaction so its quantities are still
            // available after the item rows are removed below.
            InvoiceItemHavalehOutDATA OldInvoiceItemHavalehOutItem = GetInvoiceItemHavalehOutSimpleById(InvoiceItemHavalehOutId);
            if (OldInvoiceItemHavalehOutItem==null)
            {   
                DevExpress.XtraEditors.XtraMessageBox.Show("حواله مورد نظر یافت نشد");
                return false;
            }
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                try
                {
                    // Open and BeginTransaction sit inside the outer try, so a connection failure
                    // shows the error and leaves the result false.
                    cnn.Open();
                    using (SqlTransaction tran = cnn.BeginTransaction())
                    {

                        try
                        {
                            using (SqlCommand cmd = new SqlCommand())
                            {
                                cmd.Connection = cnn;
                                cmd.Transaction = tran;
                                cmd.CommandType = CommandType.Text;


                                // Passes Few times FewInUOM for each old row to UpdateExistPlus,
                                // the counterpart of the UpdateExistMinus call made when the rows
                                // were inserted.
                                for (int x = 0; x < OldInvoiceItemHavalehOutItem.TheInvoiceItemHavalehOutItemGrid.Count; x++)
                                {
                                    ProductAnbarDA.UpdateExistPlus(OldInvoiceItemHavalehOutItem.TheInvoiceItemHavalehOutItemGrid[x].AnbarAmaniId, OldInvoiceItemHavalehOutItem.TheInvoiceItemHavalehOutItemGrid[x].ProductId, (OldInvoiceItemHavalehOutItem.TheInvoiceItemHavalehOutItemGrid[x].Few * OldInvoiceItemHavalehOutItem.TheInvoiceItemHavalehOutItemGrid[x].FewInUOM), cmd);
                                }
                                // Attachments and items are removed before the header, so the
                                // header row is deleted last, after the rows that reference its
                                // id.
                                InvoiceItemHavalehOutAttachment_DA.Delete(InvoiceItemHavalehOutId, cmd);
                                InvoiceItemHavalehOutItem_DA.Delete(InvoiceItemHavalehOutId, cmd);

                                // The same command object is reused, so its text and parameters
                                // are reset here after the helper calls have used it.
                                cmd.CommandText = " Delete From InvoiceItemHavalehOut  where InvoiceItemHavalehOutId=@InvoiceItemHavalehOutId ";

                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@InvoiceItemHavalehOutId", InvoiceItemHavalehOutId);
                                cmd.ExecuteNonQuery();

                            }


                            // Result is set only after Commit, so any exception before it leaves
                            // the method returning false.
                            tran.Commit();
                            Result = true;

                        }
                        catch (Exception Ex)
                        {
                            // Rolling back restores the stock, attachments and items, and the
                            // header remains.
                            tran.Rollback();
                            DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }

                    }
                }
                catch (Exception Ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);
                }
            }

            return Result;
        }


        /// <summary>
        /// Sets HavalehTime on one header in its own statement, with no transaction and no
        /// timestamp check. An id that matches no row updates nothing and raises no error.
        /// </summary>
        public void ChangeHavalehTime(int InvoiceItemHavalehOutId, string HavalehTime)
        {
            try
            {
                using (IDbConnection OreginalCnn = new SqlConnection(_ConSTR))
                {
                    const string Query = @"update InvoiceItemHavalehOut 
                                  set HavalehTime=@HavalehTime 
                                  where InvoiceItemHavalehOutId=@InvoiceItemHavalehOutId ";


                    OreginalCnn.Execute(Query, new { HavalehTime = HavalehTime, InvoiceItemHavalehOutId = InvoiceItemHavalehOutId });
                }
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
        }


        /// <summary>
        /// Finds an out-document that uses any item of the given in-document, through a subquery
        /// over InvoiceItemHavalehInItem. Only HavalehNumber and HavalehDate are filled; null means
        /// no out-document item points at that in-document. Unlike the other lookups, the catch
        /// leaves the initially created empty object in place rather than setting null.
        /// </summary>
        public InvoiceItemHavalehOutDATA GetInvoiceItemHavalehOutForDellettingByInvoiceItemHavalehInId(int InvoiceItemHavalehInId)
        {
            InvoiceItemHavalehOutDATA InvoiceItemHavalehOut_DATA = new InvoiceItemHavalehOutDATA();

            try
            {
                using (IDbConnection OreginalCnn = new SqlConnection(_ConSTR))
                {
                    // With several matches the query has no ORDER BY, so FirstOrDefault below
                    // returns whichever row SQL Server sends first.
                    const string Query = @"SELECT     dbo.InvoiceItemHavalehOut.HavalehNumber, dbo.InvoiceItemHavalehOut.HavalehDate 
                            FROM         dbo.InvoiceItemHavalehOut INNER JOIN 
                            dbo.InvoiceItemHavalehOutItem ON dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId = dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutId 
                            WHERE        (dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehInItemId IN
                                (SELECT     InvoiceItemHavalehInItemId
                                    FROM         dbo.InvoiceItemHavalehInItem
                                    WHERE        (InvoiceItemHavalehInId = @InvoiceItemHavalehInId)))  ";


                    // Dapper maps only the two selected columns; every other property keeps its
                    // default value.
                    InvoiceItemHavalehOut_DATA = OreginalCnn.Query<InvoiceItemHavalehOutDATA>(Query, new { InvoiceItemHavalehInId = InvoiceItemHavalehInId }).FirstOrDefault();


                }
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return InvoiceItemHavalehOut_DATA;

        }



        /// <summary>
        /// Fills InvoiceItemHavalehOutListiDT with one flat row per item carrying its header,
        /// customer, user, in-document and unit fields, so a list view needs no second table. The
        /// item Description is aliased to RowDescription so it does not clash with the header
        /// Description, and Anbar is joined twice so the AnbarAmaniId name appears as AnbarAmani
        /// beside AnbarName.
        /// </summary>
        public DataSet FindListiDataSetInvoiceItemHavalehOutDTO(string Criteria)
        {
            DataSet InvoiceItemHavalehOut_DS = new DataSet();
            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = Cnn;
                    cmd.CommandType = CommandType.Text;

                    // Users is an inner join and the last-update user a left join with ISNULL, as
                    // in the header-only query; items whose AnbarAmaniId has no Anbar row are left
                    // out by the inner join on the AnbarAmani alias.
                    cmd.CommandText = @"SELECT DISTINCT   TOP(100) PERCENT dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId, dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutItemId, 
                        dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehInItemId, dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.Users.UserName, 
                        dbo.InvoiceItemHavalehOut.HavalehNumber, dbo.InvoiceItemHavalehOut.HavalehDate, dbo.InvoiceItemHavalehOut.HavalehTime, dbo.InvoiceItemHavalehOut.Description, 
                        dbo.InvoiceItemHavalehOut.TotalVazn, dbo.InvoiceItemHavalehOut.SumFewBox, dbo.InvoiceItemHavalehOut.TahvilGirandeh, dbo.InvoiceItemHavalehOut.TahvilGirandehMobile, 
                        ISNULL(LastUpdateByUser.UserName, '') AS LastUpdateByUser, dbo.InvoiceItemHavalehOut.LastUpdateDate, dbo.InvoiceItemHavalehOut.LastUpdateTime, 
                        dbo.InvoiceItemHavalehIn.HavalehNumber AS HavalehInNumber, dbo.InvoiceItemHavalehIn.HavalehDate AS HavalehInDate, dbo.InvoiceItemHavalehIn.HavalehTime AS HavalehInTime, 
                        dbo.InvoiceItemHavalehOutItem.Few, dbo.UOM.UOMName, dbo.InvoiceItemHavalehOutItem.FewInUOM, BaseUOM.UOMName AS BaseUOMName, dbo.InvoiceItemHavalehOutItem.Vazn, 
                        dbo.InvoiceItemHavalehOutItem.FewBox, dbo.InvoiceItemHavalehOutItem.Description AS RowDescription, AnbarAmani.AnbarName AS AnbarAmani, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, 
                        dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItemHavalehOutItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, 
                        dbo.InvoiceItemHavalehInItem.Few AS FewDarInvoiceItemHavalehInItem, InvoiceItemHavalehInItemUOM.UOMName AS UOMNameDarInvoiceItemHavalehInItem
                        FROM         dbo.InvoiceItemHavalehOut INNER JOIN 
                        dbo.InvoiceItemHavalehOutItem ON dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId = dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutId INNER JOIN 
                        dbo.InvoiceItemHavalehInItem ON dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehInItemId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId INNER JOIN 
                        dbo.InvoiceItemHavalehIn ON dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId INNER JOIN 
                        dbo.Product_Anbar ON dbo.InvoiceItemHavalehOutItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItemHavalehOutItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
                        dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN 
                        dbo.UOM ON dbo.InvoiceItemHavalehOutItem.UOMId = dbo.UOM.UOMId INNER JOIN 
                        dbo.UOM AS BaseUOM ON dbo.InvoiceItemHavalehOutItem.BaseUOMId = BaseUOM.UOMId INNER JOIN 
                        dbo.Customer ON dbo.InvoiceItemHavalehOut.CustomerId = dbo.Customer.CustomerId INNER JOIN 
                        dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
                        dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
                        dbo.Anbar ON dbo.InvoiceItemHavalehOutItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN 
                        dbo.Anbar AS AnbarAmani ON dbo.InvoiceItemHavalehOutItem.AnbarAmaniId = AnbarAmani.AnbarId INNER JOIN
                        dbo.UOM AS InvoiceItemHavalehInItemUOM ON dbo.InvoiceItemHavalehInItem.UOMId = InvoiceItemHavalehInItemUOM.UOMId INNER JOIN 
                        dbo.Users ON dbo.InvoiceItemHavalehOut.UserId = dbo.Users.UserId LEFT OUTER JOIN 
                        dbo.Users AS LastUpdateByUser ON dbo.InvoiceItemHavalehOut.LastUpdateByUserId = LastUpdateByUser.UserId    ";

                    // Criteria is inserted between the joins and the fixed ORDER BY, so it must
                    // not contain its own ORDER BY.
                    cmd.CommandText = cmd.CommandText + Criteria;

                    // Sorting by header id first and then item id keeps each document's items
                    // together and in insertion order.
                    cmd.CommandText = cmd.CommandText + " ORDER BY dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId, dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutItemId ";



                    cmd.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            // A failed query shows the error and returns the DataSet without this
                            // table.
                            adapter.Fill(InvoiceItemHavalehOut_DS, "InvoiceItemHavalehOutListiDT");
                        }

                    }
                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message); ;
                    }
                }
            }

            return InvoiceItemHavalehOut_DS;
        }

        /// <summary>
        /// Returns HavalehNumber, HavalehDate and HavalehTime of the in-document that owns the
        /// given in-item, or null when the item id has no match or the query fails. The id is a
        /// long, while the other methods here take int ids.
        /// </summary>
        public InvoiceItemHavalehInForCheckingInvoiceItemHavalehOutDateTimeUpdateDTO GetInvoiceItemHavalehInForCheckingInvoiceItemHavalehOutDateTimeUpdateByInvoiceItemHavalehInItemId(long InvoiceItemHavalehInItemId)
        {
            InvoiceItemHavalehInForCheckingInvoiceItemHavalehOutDateTimeUpdateDTO InvoiceItemHavalehInDTO = new InvoiceItemHavalehInForCheckingInvoiceItemHavalehOutDateTimeUpdateDTO();

            try
            {
                using (IDbConnection OreginalCnn = new SqlConnection(_ConSTR))
                {
                    // The inner join means an in-item whose header row is missing returns no row,
                    // which also gives null.
                    const string Query = @"SELECT     dbo.InvoiceItemHavalehIn.HavalehNumber, dbo.InvoiceItemHavalehIn.HavalehDate, dbo.InvoiceItemHavalehIn.HavalehTime 
                                  FROM dbo.InvoiceItemHavalehIn INNER JOIN 
                                  dbo.InvoiceItemHavalehInItem ON dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId 
                                   WHERE (dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId = @InvoiceItemHavalehInItemId) ";
                 

                    // Dapper maps the three selected columns by name onto the DTO; FirstOrDefault
                    // replaces the object created above with null when nothing matches.
                    InvoiceItemHavalehInDTO = OreginalCnn.Query<InvoiceItemHavalehInForCheckingInvoiceItemHavalehOutDateTimeUpdateDTO>(Query, new {InvoiceItemHavalehInItemId= InvoiceItemHavalehInItemId }).FirstOrDefault();

                }
            }
            catch (Exception Ex)
            {
                InvoiceItemHavalehInDTO = null;
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return InvoiceItemHavalehInDTO;

        }

    }
}
