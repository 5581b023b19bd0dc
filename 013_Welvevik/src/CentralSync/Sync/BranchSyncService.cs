/*
 * Reads invoice and old speed invoice headers and their line items from a branch SQL Server
 * database into DataTables, and sets GetFromMarkaz=1 on header rows by id. The header loaders
 * append a caller-supplied SQL tail to a fixed SELECT and stamp every row with the branch serial,
 * the branch name and the branch server's current date and time. The item loaders and the two
 * update methods take id lists, split them into fixed-size chunks and run one statement per chunk
 * over a single open connection. Each method opens and closes its own connection from
 * BranchConnectionString, and the three constructor values are the only shared state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Welvevik.CentralSync.Sync
{
    // سرویس انتقال داده از شعبه به مرکزی (نسخه SQL Server)
    public class BranchSyncService
    {
        /// <summary>
        /// Connection string for the branch database; every method builds its own SqlConnection
        /// from it.
        /// </summary>
        public string BranchConnectionString { get; }
        public string BranchSerial { get; }
        public string BranchName { get; }

        /// <summary>
        /// The connection string and serial must not be null, or an ArgumentNullException is
        /// thrown; the branch name may be null, and the header loaders then send an empty string in
        /// its place.
        /// </summary>
        public BranchSyncService(string branchConnectionString, string branchSerial, string branchName)
        {
            BranchConnectionString = branchConnectionString ?? throw new ArgumentNullException(nameof(branchConnectionString));
            BranchSerial = branchSerial ?? throw new ArgumentNullException(nameof(branchSerial));
            BranchName = branchName;
        }

        /// <summary>
        /// Criteria is concatenated as-is after the last join, so it must be empty or a valid SQL
        /// tail such as a WHERE clause; an empty string returns every invoice. Because Customer and
        /// Users are inner-joined, invoices without a matching customer or user row are never
        /// returned. No CommandTimeout is set, so SqlCommand's default of 30 seconds applies.
        /// </summary>
        public async Task<DataTable> LoadInvoicesAsync(string Criteria, CancellationToken ct)
        {
            string sql = @"
SELECT  dbo.Invoice.InvoiceId , @BranchSerial AS BranchSerial , @BranchName AS BranchName , dbo.Customer.FullName, dbo.Invoice.InvoiceType , dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.TimeUser, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, 
                         dbo.Invoice.TotalCharge, dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TotalPrice, dbo.Invoice.GerdShodeh, dbo.Invoice.TotalProduct, 
                         dbo.Invoice.FNaghd, dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.Description, dbo.Invoice.ExtraComment, 
                         dbo.Users.UserName AS BranchUserName , CAST(GETDATE() as date) AS GetFromBranchDate, convert(nvarchar(8),GETDATE(),108) AS GetFromBranchTime, 
ISNULL(dbo.Invoice.TotalVazn,0.0) AS TotalVazn, ISNULL(dbo.Invoice.SumFewBox,0) AS SumFewBox, ISNULL(dbo.Invoice.Shenaseh_Taeed,0) AS Shenaseh_Taeed 
,dbo.Invoice.LastUpdateDate ,dbo.Invoice.LastUpdateTime ,dbo.Invoice.ShamsiDate,dbo.Invoice.ShamsiSeasonIndex,dbo.Invoice.ShamsiSeasonName, dbo.Invoice.ShamsiMonthIndex,dbo.Invoice.ShamsiMonthName,dbo.Invoice.ShamsiDayOfWeekIndex,dbo.Invoice.ShamsiDayOfWeekName 
FROM            dbo.Invoice INNER JOIN
                         dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN
                         dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId 
" + Criteria + @"
";
            // The table takes its columns from the reader's result set, so the caller gets exactly
            // the aliases written in the SELECT.
            var dt = new DataTable();
            using (var conn = new SqlConnection(BranchConnectionString))
            using (var cmd = new SqlCommand(sql, conn))
            {
                // The two parameters only supply constant columns; they do not filter anything.
                cmd.Parameters.AddWithValue("@BranchSerial", BranchSerial);
                // Null is replaced with an empty string, so the BranchName column is never DBNull.
                cmd.Parameters.AddWithValue("@BranchName", BranchName ?? "");
                await conn.OpenAsync(ct).ConfigureAwait(false);
                using (var r = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
                {
                    dt.Load(r);
                }
            }
            return dt;
        }


        /// <summary>
        /// Sets GetFromMarkaz=1 on the listed invoices; a null or empty list returns before any
        /// connection is opened.
        /// </summary>
        public async Task UpdateInvoiceGetFromMarkazAsync(List<int> invoiceIds, CancellationToken ct)
        {
            if (invoiceIds == null || invoiceIds.Count == 0) return;

            // pos is the index of the first id not yet sent; the loop ends once it reaches the
            // list length.
            int pos = 0;
            using (var conn = new SqlConnection(BranchConnectionString))
            {
                await conn.OpenAsync(ct).ConfigureAwait(false);
                while (pos < invoiceIds.Count)
                {
                    

                    // Chunks hold at most 5000 ids; for example, 12000 ids give chunks of 5000,
                    // 5000 and 2000, so three UPDATE statements run.
                    int take = Math.Min(5000, invoiceIds.Count - pos);
                    var chunk = invoiceIds.Skip(pos).Take(take).ToArray();

                    // The ids are ints, so string.Join writes plain numeric literals such as
                    // "7,12,40"; a repeated id matches the same row again, and an id with no row
                    // updates nothing.
                    string sql = @"Update  dbo.Invoice   set GetFromMarkaz=1  where InvoiceId IN ("+string.Join(",", chunk)+") ";
                        
                    using (var cmd = new SqlCommand(sql, conn))
                    {
                        // A timeout of 0 makes each chunk wait without limit. Each chunk runs as
                        // its own statement with no enclosing transaction, so if a later chunk
                        // fails or is cancelled, the earlier chunks stay updated.
                        cmd.CommandTimeout = 0;
                        await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                    }

                    pos += take;
                }
            }
        }




        /// <summary>
        /// Returns every line item of the listed invoices with product, warehouse and stock
        /// columns; a null or empty list returns an empty DataTable with no columns.
        /// </summary>
        public async Task<DataTable> LoadInvoiceItemsAsync(List<int> invoiceIds, CancellationToken ct)
        {
            var dt = new DataTable();

            if (invoiceIds == null || invoiceIds.Count == 0)
                return dt;

            int pos = 0;
            using (var conn = new SqlConnection(BranchConnectionString))
            {
                await conn.OpenAsync(ct).ConfigureAwait(false);

                while (pos < invoiceIds.Count)
                {
                    
                    // Item reads use chunks of 1000 ids, smaller than the 5000 used by the other
                    // chunked methods in this class.
                    int take = Math.Min(1000, invoiceIds.Count - pos);
                    var chunk = invoiceIds.Skip(pos).Take(take).ToArray();

                    

                    // MojodiCTE groups each Product_Anbar row with the quantities (Few*FewInUOM)
                    // of SpeedInvoiceItem rows whose SpeedInvoice has StatusId=1. For example,
                    // Exist 50 with such items of 2×6 and 1×10 gives SumFewInSpeedInvoiceItem 22
                    // and RealExist 28; with no such items, ISNULL makes the sum 0 and RealExist
                    // equals Exist. Items whose warehouse and product pair has no Product_Anbar
                    // row are dropped by the inner join.
                    string sql = @";with MojodiCTE AS (
      SELECT p.AnbarId,p.ProductId,p.Exist,
      p.Exist-ISNULL(SUM(fr.Few*fr.FewInUOM),0) AS RealExist,ISNULL(SUM(fr.Few*fr.FewInUOM),0) AS SumFewInSpeedInvoiceItem
      from dbo.Product_Anbar p left join 
           (SpeedInvoiceItem fr INNER join
          SpeedInvoice s on s.SpeedInvoiceId=fr.SpeedInvoiceId and s.StatusId=1) on fr.AnbarId=p.AnbarId And fr.ProductId=p.ProductId
          group by p.AnbarId,p.ProductId,p.Exist)
SELECT  dbo.InvoiceItem.InvoiceItemId, @BranchSerial AS BranchSerial, dbo.Invoice.InvoiceId, dbo.Anbar.AnbarName, dbo.Product.ProductSubGroupId, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, 
                         dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId,dbo.InvoiceItem.FewInUOM, dbo.InvoiceItem.Price, 
                         dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, 
                         dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, dbo.InvoiceItem.TotalPrice , 
                         ISNULL(dbo.InvoiceItem.Description,'') AS Description , dbo.InvoiceItem.PurchasePrice, dbo.InvoiceItem.AvePurchasePrice, 
                         m.Exist , m.RealExist, m.SumFewInSpeedInvoiceItem, 
ISNULL(dbo.InvoiceItem.Vazn,0.0) AS Vazn, ISNULL(dbo.InvoiceItem.FewBox,0) AS FewBox
FROM            dbo.Invoice INNER JOIN
                         dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN
                         dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND 
                         dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                         dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                         dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId 
left join
 MojodiCTE m on m.AnbarId = dbo.InvoiceItem.AnbarId and m.ProductId = dbo.InvoiceItem.ProductId
where dbo.Invoice.InvoiceId IN ("+string.Join(",", chunk)+") "+
"Order By dbo.Invoice.InvoiceId ";
                    using (var cmd = new SqlCommand(sql, conn))
                    {
                        cmd.CommandTimeout = 0;
                        // @BranchSerial is used only as a constant output column.
                        cmd.Parameters.AddWithValue("@BranchSerial", BranchSerial);

                        using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
                        {
                            // Each chunk loads into its own table first, so dt only ever receives
                            // whole chunks.
                            var tmp = new DataTable();
                            tmp.Load(reader);
                            // The first Merge copies the chunk's columns into the empty dt, and
                            // later merges append the next chunk's rows. Sorting happens only
                            // inside each chunk, so the combined table is ordered by InvoiceId
                            // overall only when invoiceIds is in ascending order.
                            dt.Merge(tmp);
                            tmp.Clear();
                            tmp.Dispose();
                            // A full garbage collection is forced after every chunk, so a large id
                            // list pays that cost once per 1000 ids.
                            GC.Collect();
                        }
                    }

                    pos += take;
                }
            }

            return dt;
        }





        /// <summary>
        /// Same shape and joins as LoadInvoicesAsync, but over OldspeedInvoice, with SpeedInvoiceId
        /// and StartDate/StartTime in place of the invoice number and date. Criteria is appended
        /// verbatim in the same way, and CommandTimeout is 0, so the query waits without limit.
        /// </summary>
        public async Task<DataTable> LoadOldSpeedInvoicesAsync(string Criteria, CancellationToken ct)
        {
            string sql = @"
SELECT  dbo.OldspeedInvoice.OldspeedInvoiceId , @BranchSerial AS BranchSerial , @BranchName AS BranchName , dbo.OldspeedInvoice.SpeedInvoiceId, 
                         dbo.Customer.FullName, dbo.OldspeedInvoice.InvoiceType , dbo.OldspeedInvoice.StartDate, dbo.OldspeedInvoice.StartTime, dbo.OldspeedInvoice.SubTotalPrice, dbo.OldspeedInvoice.TotalDiscount, 
                         dbo.OldspeedInvoice.TotalCharge, dbo.OldspeedInvoice.SumMaliat, dbo.OldspeedInvoice.SumAvarez, dbo.OldspeedInvoice.TotalPrice, dbo.OldspeedInvoice.GerdShodeh, dbo.OldspeedInvoice.TotalProduct, 
                         dbo.OldspeedInvoice.FNaghd, dbo.OldspeedInvoice.Fcart, dbo.OldspeedInvoice.FNesieh, dbo.OldspeedInvoice.Description,  
                         dbo.Users.UserName AS BranchUserName , CAST(GETDATE() as date) AS GetFromBranchDate, convert(nvarchar(8),GETDATE(),108) AS GetFromBranchTime, 
ISNULL(dbo.OldspeedInvoice.TotalVazn,0.0) AS TotalVazn, ISNULL(dbo.OldspeedInvoice.SumFewBox,0) AS SumFewBox, ISNULL(dbo.OldspeedInvoice.Shenaseh_Taeed,0) AS Shenaseh_Taeed 
                          , dbo.OldspeedInvoice.ShamsiDate,dbo.OldspeedInvoice.ShamsiSeasonIndex,dbo.OldspeedInvoice.ShamsiSeasonName, dbo.OldspeedInvoice.ShamsiMonthIndex,dbo.OldspeedInvoice.ShamsiMonthName,dbo.OldspeedInvoice.ShamsiDayOfWeekIndex,dbo.OldspeedInvoice.ShamsiDayOfWeekName 
FROM            dbo.OldspeedInvoice INNER JOIN
                         dbo.Customer ON dbo.OldspeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN
                         dbo.Users ON dbo.OldspeedInvoice.UserId = dbo.Users.UserId 
" + Criteria + @"
";
            var dt = new DataTable();
            using (var conn = new SqlConnection(BranchConnectionString))
            using (var cmd = new SqlCommand(sql, conn))
            {
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddWithValue("@BranchSerial", BranchSerial);
                // As in LoadInvoicesAsync, a null branch name becomes an empty string.
                cmd.Parameters.AddWithValue("@BranchName", BranchName ?? "");
                await conn.OpenAsync(ct).ConfigureAwait(false);
                using (var r = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
                {
                    dt.Load(r);
                }
            }
            return dt;
        }


        /// <summary>
        /// Same chunked update as UpdateInvoiceGetFromMarkazAsync, on dbo.OldspeedInvoice and with
        /// long ids. Chunks hold at most 5000 ids, each chunk is a separate statement, and a null
        /// or empty list returns without connecting.
        /// </summary>
        public async Task UpdateOldspeedInvoiceGetFromMarkazAsync(List<long> oldspeedInvoiceIds, CancellationToken ct)
        {
            if (oldspeedInvoiceIds == null || oldspeedInvoiceIds.Count == 0) return;

            int pos = 0;
            using (var conn = new SqlConnection(BranchConnectionString))
            {
                await conn.OpenAsync(ct).ConfigureAwait(false);
                while (pos < oldspeedInvoiceIds.Count)
                {


                    int take = Math.Min(5000, oldspeedInvoiceIds.Count - pos);
                    var chunk = oldspeedInvoiceIds.Skip(pos).Take(take).ToArray();

                    // long values also format as plain integer literals, so the IN list holds only
                    // digits, minus signs and commas.
                    string sql = @"Update  dbo.OldspeedInvoice   set GetFromMarkaz=1  where OldspeedInvoiceId IN (" + string.Join(",", chunk) + ") ";

                    using (var cmd = new SqlCommand(sql, conn))
                    {
                        // No time limit applies, and a failure or cancellation partway through
                        // leaves earlier chunks already marked.
                        cmd.CommandTimeout = 0;
                        await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                    }

                    pos += take;
                }
            }
        }




        /// <summary>
        /// Same as LoadInvoiceItemsAsync but over OldspeedInvoiceItem, with chunks of 5000 ids
        /// instead of 1000. The stock columns come from the same MojodiCTE, so they reflect the
        /// branch's current Product_Anbar and SpeedInvoice rows at read time.
        /// </summary>
        public async Task<DataTable> LoadOldspeedInvoiceItemsAsync(List<long> oldspeedInvoiceIds, CancellationToken ct)
        {
            var dt = new DataTable();

            if (oldspeedInvoiceIds == null || oldspeedInvoiceIds.Count == 0)
                return dt;

            int pos = 0;
            using (var conn = new SqlConnection(BranchConnectionString))
            {
                await conn.OpenAsync(ct).ConfigureAwait(false);

                while (pos < oldspeedInvoiceIds.Count)
                {

                    // For example, 11000 ids give chunks of 5000, 5000 and 1000, so three SELECTs
                    // run on the one connection.
                    int take = Math.Min(5000, oldspeedInvoiceIds.Count - pos);
                    var chunk = oldspeedInvoiceIds.Skip(pos).Take(take).ToArray();



                    string sql = @";with MojodiCTE AS (
      SELECT p.AnbarId,p.ProductId,p.Exist,
      p.Exist-ISNULL(SUM(fr.Few*fr.FewInUOM),0) AS RealExist,ISNULL(SUM(fr.Few*fr.FewInUOM),0) AS SumFewInSpeedInvoiceItem
      from dbo.Product_Anbar p left join 
           (SpeedInvoiceItem fr INNER join
          SpeedInvoice s on s.SpeedInvoiceId=fr.SpeedInvoiceId and s.StatusId=1) on fr.AnbarId=p.AnbarId And fr.ProductId=p.ProductId
          group by p.AnbarId,p.ProductId,p.Exist)
SELECT  dbo.OldspeedInvoiceItem.OldspeedInvoiceItemId, @BranchSerial AS BranchSerial, dbo.OldspeedInvoice.OldspeedInvoiceId, dbo.Anbar.AnbarName, dbo.Product.ProductSubGroupId, dbo.OldspeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, 
                         dbo.Product.ProductName, dbo.OldspeedInvoiceItem.Few, dbo.OldspeedInvoiceItem.BaseUOMId, dbo.OldspeedInvoiceItem.UOMId,dbo.OldspeedInvoiceItem.FewInUOM, dbo.OldspeedInvoiceItem.Price, 
                         dbo.OldspeedInvoiceItem.SubTotalPrice, dbo.OldspeedInvoiceItem.DiscountPercent, dbo.OldspeedInvoiceItem.DiscountValue, 
                         dbo.OldspeedInvoiceItem.Maliat, dbo.OldspeedInvoiceItem.Avarez, dbo.OldspeedInvoiceItem.TotalPrice , 
                         ISNULL(dbo.OldspeedInvoiceItem.Description,'') AS Description , dbo.OldspeedInvoiceItem.PurchasePrice, dbo.OldspeedInvoiceItem.AvePurchasePrice, 
                         m.Exist , m.RealExist, m.SumFewInSpeedInvoiceItem, 
ISNULL(dbo.OldspeedInvoiceItem.Vazn,0.0) AS Vazn, ISNULL(dbo.OldspeedInvoiceItem.FewBox,0) AS FewBox
FROM            dbo.OldspeedInvoice INNER JOIN
                         dbo.OldspeedInvoiceItem ON dbo.OldspeedInvoice.OldspeedInvoiceId = dbo.OldspeedInvoiceItem.OldspeedInvoiceId INNER JOIN
                         dbo.Product_Anbar ON dbo.OldspeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND 
                         dbo.OldspeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                         dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                         dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId 
left join
 MojodiCTE m on m.AnbarId = dbo.OldspeedInvoiceItem.AnbarId and m.ProductId = dbo.OldspeedInvoiceItem.ProductId
where dbo.OldspeedInvoice.OldspeedInvoiceId IN (" + string.Join(",", chunk) + ") " +
"Order By dbo.OldspeedInvoice.OldspeedInvoiceId ";
                    using (var cmd = new SqlCommand(sql, conn))
                    {
                        cmd.CommandTimeout = 0;
                        cmd.Parameters.AddWithValue("@BranchSerial", BranchSerial);

                        using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
                        {
                            var tmp = new DataTable();
                            tmp.Load(reader);
                            // Rows are appended chunk by chunk in list order, and each chunk is
                            // sorted by OldspeedInvoiceId only within itself.
                            dt.Merge(tmp);
                            tmp.Clear();
                            tmp.Dispose();
                            // As in the invoice item loader, a full collection is forced after
                            // each chunk.
                            GC.Collect();
                        }
                    }

                    pos += take;
                }
            }

            return dt;
        }
    }
}
