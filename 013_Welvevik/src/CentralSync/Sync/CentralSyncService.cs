/*
 * Moves branch invoice data and the older invoice type into the central SQL Server database, and
 * keeps a retry queue for invoices that could not be synced. BulkMergeAsync and
 * BulkOldSpeedInvoiceMergeAsync each run one transaction on one connection. The transaction
 * truncates the matching staging pair, bulk copies the caller's DataTables into it, merges the
 * staging rows into the target tables in batches of header ids, and truncates the staging pair
 * again. CopyOldSpeedInvoiceItemToStaging instead streams item rows straight from a branch
 * database into the item staging table, outside any transaction. The remaining methods maintain
 * two retry queue tables and rebuild named indexes on the four target tables.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Welvevik.CentralSync.Sync
{
    /// <summary>
    /// Holds only the central connection string; every public method opens and disposes its own
    /// SqlConnection, so calls share no open connection or transaction.
    /// </summary>
    public class CentralSyncService
    {
        /// <summary>
        /// Central database connection string, fixed at construction;
        /// CopyOldSpeedInvoiceItemToStaging is the one method that takes its destination connection
        /// string as a parameter instead.
        /// </summary>
        private readonly string _centralConn;
        public CentralSyncService(string centralConnectionString)
        {
            // Fails fast on null so that later SqlConnection constructions never get a null
            // string; an empty string is not rejected here.
            _centralConn = centralConnectionString ?? throw new ArgumentNullException(nameof(centralConnectionString));
        }
        /// <summary>
        /// Clears both invoice staging tables inside the caller's transaction, so a rollback in
        /// BulkMergeAsync restores whatever staging held before; the item table is cleared before
        /// the header table.
        /// </summary>
        private async Task TruncateInvoiceStagingAsync(SqlConnection conn, SqlTransaction tx)
        {
            string sql = " Truncate table dbo.Temp_InvoiceItem_Staging; Truncate table dbo.Temp_Invoice_Staging;";
            using (var cmd = new SqlCommand(sql, conn, tx))
            {
                await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
            }
        }
        /// <summary>
        /// Same as TruncateInvoiceStagingAsync but for the older invoice staging pair, again item
        /// table first and inside the caller's transaction.
        /// </summary>
        private async Task TruncateOldSpeedInvoiceStagingAsync(SqlConnection conn, SqlTransaction tx)
        {
            string sql = " Truncate table dbo.Temp_OldSpeedInvoiceItem_Staging; Truncate table dbo.Temp_OldSpeedInvoice_Staging;";
            using (var cmd = new SqlCommand(sql, conn, tx))
            {
                await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
            }
        }
        /// <summary>
        /// Loads headers and then items into staging within the caller's transaction; because the
        /// method returns early on an empty header table, items are never copied without headers.
        /// </summary>
        private async Task BulkCopyToStagingAsync(DataTable invoices, DataTable items, SqlConnection conn, SqlTransaction tx)
        {
            // invoices columns must match Temp_Invoice_Staging column order/names
            if (invoices == null || invoices.Rows.Count==0) return;
            // No ColumnMappings are added, so SqlBulkCopy maps DataTable columns to staging
            // columns by ordinal position; a DataTable with columns in a different order loads
            // values into the wrong columns or fails on type conversion.
            using (var bulk = new SqlBulkCopy(conn, SqlBulkCopyOptions.Default, tx))
            {
                bulk.DestinationTableName = "dbo.Temp_Invoice_Staging";
                // A timeout of 0 lets the bulk copy run without a time limit.
                bulk.BulkCopyTimeout = 0;
                await bulk.WriteToServerAsync(invoices).ConfigureAwait(false);
            }

            // Reached only after headers were written; an empty or null items table leaves the
            // header rows in staging with no items.
            if (items == null || items.Rows.Count==0) return;
            using (var bulk = new SqlBulkCopy(conn, SqlBulkCopyOptions.Default, tx))
            {
                bulk.DestinationTableName = "dbo.Temp_InvoiceItem_Staging";
                bulk.BulkCopyTimeout = 0;
                await bulk.WriteToServerAsync(items).ConfigureAwait(false);
            }
        }
        /// <summary>
        /// Mirrors BulkCopyToStagingAsync for the older invoice staging pair, with the same
        /// positional column mapping and the same early return that skips items when there are no
        /// headers.
        /// </summary>
        private async Task BulkCopyToOldSpeedInvoiceStagingAsync(DataTable oldSpeedInvoices, DataTable items, SqlConnection conn, SqlTransaction tx)
        {
            // oldSpeedInvoices columns must match Temp_OldSpeedInvoice_Staging column order/names
            if (oldSpeedInvoices == null || oldSpeedInvoices.Rows.Count == 0) return;
            using (var bulk = new SqlBulkCopy(conn, SqlBulkCopyOptions.Default, tx))
            {
                bulk.DestinationTableName = "dbo.Temp_OldSpeedInvoice_Staging";
                bulk.BulkCopyTimeout = 0;
                await bulk.WriteToServerAsync(oldSpeedInvoices).ConfigureAwait(false);
            }

            // As in BulkCopyToStagingAsync, headers may already be in staging when this returns
            // early on missing items.
            if (items == null || items.Rows.Count == 0) return;
            using (var bulk = new SqlBulkCopy(conn, SqlBulkCopyOptions.Default, tx))
            {
                bulk.DestinationTableName = "dbo.Temp_OldSpeedInvoiceItem_Staging";
                bulk.BulkCopyTimeout = 0;
                await bulk.WriteToServerAsync(items).ConfigureAwait(false);
            }
        }
        /// <summary>
        /// Merges staging into the target tables in slices of distinct InvoiceId values, so each
        /// MERGE touches at most batchSize invoices. Every statement runs on the caller's
        /// connection and transaction, and the #BatchIds temp table depends on that single session.
        /// Only invoice ids present in header staging are processed, so item staging rows whose
        /// InvoiceId has no header row are never merged.
        /// </summary>
        private async Task MergeStagingToTargetInBatchesAsync(SqlConnection conn,SqlTransaction tx, int batchSize = 1000)
        {
            //PK of dbo.InvoiceOfBranchOffline looks like (InvoiceId,BranchSerial)
            List<int> ids = new List<int>();
            // Distinct ordered ids give each batch a contiguous, non-overlapping id range; with no
            // header rows the list is empty and the loop below does nothing.
            string sqlIds = @"Select Distinct InvoiceId  From dbo.Temp_Invoice_Staging  Order by InvoiceId ";
            using (var cmd = new SqlCommand(sqlIds, conn, tx))
            using (var read = await cmd.ExecuteReaderAsync().ConfigureAwait(false))
            {
                while (await read.ReadAsync().ConfigureAwait(false))
                {
                    // GetInt32 reads the column as a 32-bit int, matching the int key column of
                    // #BatchIds below.
                    ids.Add(read.GetInt32(0));//InvoiceId type maybe int or bigint
                }
            }
            // Example: 2,500 ids with batchSize 1000 give three passes taking 1000, 1000 and 500
            // ids, with pos going 0, 1000, 2000, 2500.
            int pos = 0;
            while (pos<ids.Count)
            {
                int take = Math.Min(batchSize, ids.Count-pos);
                var batchIds = ids.Skip(pos).Take(take).ToArray();

                //create tempTable #BatchIds containing batchIds
                string createTemp = @"If Object_id('tempdb..#BatchIds') is not null drop table #BatchIds; Create table #BatchIds (InvoiceId int Primary Key);";
                // The temp table belongs to this connection's session; dropping any leftover first
                // lets the create succeed even if an earlier pass did not reach its final drop.
                using (var cmd = new SqlCommand(createTemp, conn, tx))
                {
                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
                }

                //insert batchIds using inline values
                StringBuilder sb = new StringBuilder();
                // Builds one multi-row VALUES insert from the integer ids, e.g. ids 7, 9 and 12
                // give "Insert into #BatchIds (InvoiceId) Values (7),(9),(12);".
                sb.Append("Insert into #BatchIds (InvoiceId) Values ");
                sb.Append(string.Join(",", batchIds.Select(id => $"({id})")));
                sb.Append(";");
                using (var cmd= new SqlCommand(sb.ToString(),conn,tx)) await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);


                //Merge invoice header
                string mergeHeader = @"Merge into dbo.InvoiceOfBranchOffline AS T USING ( select S.* from dbo.temp_invoice_staging S inner join #BatchIds B on S.InvoiceId=B.InvoiceId ) AS S ON T.InvoiceId=S.InvoiceId AND T.BranchSerial=S.BranchSerial " +
                                       " WHEN MATCHED THEN " +
                                       " Update set BranchName=S.BranchName,FullName=S.FullName,InvoiceType=S.InvoiceType,InvoiceNumber=S.InvoiceNumber,InvoiceDate=S.InvoiceDate,TimeUser=S.TimeUser,SubTotalPrice=S.SubTotalPrice,TotalDiscount=S.TotalDiscount,TotalCharge=S.TotalCharge,SumMaliat=S.SumMaliat,SumAvarez=S.SumAvarez,TotalPrice=S.TotalPrice,GerdShodeh=S.GerdShodeh,TotalProduct=S.TotalProduct,FNaghd=S.FNaghd,Fcart=S.Fcart,FCheck=S.FCheck,FNesieh=S.FNesieh,Description=S.Description,ExtraComment=S.ExtraComment,BranchUserName=S.BranchUserName,GetFromBranchDate=S.GetFromBranchDate,GetFromBranchTime=S.GetFromBranchTime,TotalVazn=S.TotalVazn,SumFewBox=S.SumFewBox,Shenaseh_Taeed=S.Shenaseh_Taeed,LastUpdateDate=S.LastUpdateDate,LastUpdateTime=S.LastUpdateTime,"+
                                       " ShamsiDate=S.ShamsiDate, ShamsiSeasonIndex=S.ShamsiSeasonIndex,ShamsiSeasonName=S.ShamsiSeasonName,ShamsiMonthIndex=S.ShamsiMonthIndex,ShamsiMonthName=S.ShamsiMonthName,ShamsiDayOfWeekIndex=S.ShamsiDayOfWeekIndex,ShamsiDayOfWeekName=S.ShamsiDayOfWeekName"+
                                       " WHEN NOT MATCHED THEN "+
                                       " INSERT (InvoiceId,BranchSerial,BranchName,FullName,InvoiceType,InvoiceNumber,InvoiceDate,TimeUser,SubTotalPrice,TotalDiscount,TotalCharge,SumMaliat,SumAvarez,TotalPrice,GerdShodeh,TotalProduct,FNaghd,Fcart,FCheck,FNesieh,Description,ExtraComment,BranchUserName,GetFromBranchDate,GetFromBranchTime,TotalVazn,SumFewBox,Shenaseh_Taeed,LastUpdateDate,LastUpdateTime,ShamsiDate,ShamsiSeasonIndex,ShamsiSeasonName,ShamsiMonthIndex,ShamsiMonthName,ShamsiDayOfWeekIndex,ShamsiDayOfWeekName)"+
                                       " Values (S.InvoiceId,S.BranchSerial ,S.BranchName,S.FullName,S.InvoiceType,S.InvoiceNumber,S.InvoiceDate,S.TimeUser,S.SubTotalPrice,S.TotalDiscount,S.TotalCharge,S.SumMaliat,S.SumAvarez,S.TotalPrice,S.GerdShodeh,S.TotalProduct,S.FNaghd,S.Fcart,S.FCheck,S.FNesieh,S.Description,S.ExtraComment,S.BranchUserName,S.GetFromBranchDate,S.GetFromBranchTime,S.TotalVazn,S.SumFewBox,S.Shenaseh_Taeed,S.LastUpdateDate,S.LastUpdateTime,S.ShamsiDate,S.ShamsiSeasonIndex,S.ShamsiSeasonName,S.ShamsiMonthIndex,S.ShamsiMonthName,S.ShamsiDayOfWeekIndex,S.ShamsiDayOfWeekName);";
                // The header MERGE keys on InvoiceId plus BranchSerial, so the same InvoiceId from
                // different branches stays as separate rows; SQL Server rejects the MERGE if two
                // staging rows in the batch share that key.
                using (var cmd = new SqlCommand(mergeHeader, conn, tx))
                {
                    // Timeout 0 removes the command time limit, because a batch MERGE can run long
                    // against a large target.
                    cmd.CommandTimeout = 0;
                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
                }
                //merge items
                string mergeItems= @"Merge into dbo.InvoiceItemOfBranchOffline AS T USING ( select S.* from dbo.temp_invoiceItem_staging S inner join #BatchIds B on S.InvoiceId=B.InvoiceId ) AS S ON T.InvoiceItemId=S.InvoiceItemId AND T.BranchSerial=S.BranchSerial "+
                                    " WHEN MATCHED THEN  Update set InvoiceId=S.InvoiceId,AnbarName=S.AnbarName,ProductSubGroupId=S.ProductSubGroupId,ProductCode=S.ProductCode,ProductFanniCode=S.ProductFanniCode,ProductName=S.ProductName,Few=S.Few,BaseUOMId=S.BaseUOMId,UOMId=S.UOMId,FewInUOM=S.FewInUOM,Price=S.Price,SubTotalPrice=S.SubTotalPrice,DiscountPercent=S.DiscountPercent,DiscountValue=S.DiscountValue,Maliat=S.Maliat,Avarez=S.Avarez,TotalPrice=S.TotalPrice,Description=S.Description,PurchasePrice=S.PurchasePrice,AvePurchasePrice=S.AvePurchasePrice,Exist=S.Exist,RealExist=S.RealExist,SumFewInSpeedInvoiceItem=S.SumFewInSpeedInvoiceItem,Vazn=S.Vazn,FewBox=S.FewBox "+
                                    " WHEN NOT MATCHED THEN "+
                                    " INSERT (InvoiceItemId,BranchSerial,InvoiceId,AnbarName,ProductSubGroupId,ProductCode,ProductFanniCode,ProductName,Few,BaseUOMId,UOMId,FewInUOM,Price,SubTotalPrice,DiscountPercent,DiscountValue,Maliat,Avarez,TotalPrice,Description,PurchasePrice,AvePurchasePrice,Exist,RealExist,SumFewInSpeedInvoiceItem,Vazn,FewBox)"+
                                    " Values (S.InvoiceItemId,S.BranchSerial,S.InvoiceId,S.AnbarName,S.ProductSubGroupId,S.ProductCode,S.ProductFanniCode,S.ProductName,S.Few,S.BaseUOMId,S.UOMId,S.FewInUOM,S.Price,S.SubTotalPrice,S.DiscountPercent,S.DiscountValue,S.Maliat,S.Avarez,S.TotalPrice,S.Description,S.PurchasePrice,S.AvePurchasePrice,S.Exist,S.RealExist,S.SumFewInSpeedInvoiceItem,S.Vazn,S.FewBox);";
                // Items are selected by their InvoiceId being in the batch but matched on
                // InvoiceItemId plus BranchSerial; this runs after the header merge for the same
                // batch.
                using (var cmd = new SqlCommand(mergeItems, conn, tx))
                {
                    cmd.CommandTimeout = 0;
                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
                }

                //drop #batch table
                string drop = "Drop table #BatchIds ";
                // Dropping the temp table here lets the next pass recreate it empty, so ids from
                // one batch never leak into the next.
                using (var cmd = new SqlCommand(drop, conn, tx))
                {
                    cmd.CommandTimeout = 0;
                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
                }
                // Advancing by take, not batchSize, makes the final short batch end the loop
                // exactly at ids.Count.
                pos += take;
            }
        }
        /// <summary>
        /// Merge oldSpeedInvoiceIds from staging into dbo.OldSpeedInvoiceOfBranchOffline (target) in batches.
        /// Uses batch table for performance; MERGE inside transaction.
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="tx"></param>
        /// <param name="batchSize"></param>
        /// <returns></returns>
        private async Task MergeOldSpeedInvoiceStagingToTargetInBatchesAsync(SqlConnection conn, SqlTransaction tx, int batchSize = 1000)
        {
            //PK of dbo.OldSpeedInvoiceOfBranchOffline looks like (OldSpeedInvoiceId,BranchSerial)
            List<long> oldSpeedInvoiceIds = new List<long>();
            // Distinct, ordered ids split into non-overlapping batches; an empty staging table
            // leaves the list empty and skips the loop.
            string sqlIds = @"Select Distinct OldSpeedInvoiceId  From dbo.Temp_OldSpeedInvoice_Staging  Order by OldSpeedInvoiceId ";
            using (var cmd = new SqlCommand(sqlIds, conn, tx))
            using (var read = await cmd.ExecuteReaderAsync().ConfigureAwait(false))
            {
                while (await read.ReadAsync().ConfigureAwait(false))
                {
                    // GetInt64 matches the bigint key of #BatchOldSpeedInvoiceIds created below.
                    oldSpeedInvoiceIds.Add(read.GetInt64(0));//OldSpeedInvoiceId type maybe int or bigint
                }
            }
            // Same slicing as the invoice merge: e.g. 1,500 ids with the default 1000 give passes
            // of 1000 and 500.
            int pos = 0;
            while (pos < oldSpeedInvoiceIds.Count)
            {
                int take = Math.Min(batchSize, oldSpeedInvoiceIds.Count - pos);
                var batchOldSpeedInvoiceIds = oldSpeedInvoiceIds.Skip(pos).Take(take).ToArray();

                //create tempTable #BatchOldSpeedInvoiceIds containing batchOldSpeedInvoiceIds
                string createTemp = @"If Object_id('tempdb..#BatchOldSpeedInvoiceIds') is not null drop table #BatchOldSpeedInvoiceIds; Create table #BatchOldSpeedInvoiceIds (OldSpeedInvoiceId bigint Primary Key);";
                // The session-scoped temp table must be created on the caller's connection; any
                // leftover from an earlier pass is dropped first.
                using (var cmd = new SqlCommand(createTemp, conn, tx))
                {
                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
                }

                //insert batchOldSpeedInvoiceIds using inline values
                StringBuilder sb = new StringBuilder();
                // One VALUES list holds the whole batch, e.g. ids 5 and 8 give "Values (5),(8);".
                sb.Append("Insert into #BatchOldSpeedInvoiceIds (OldSpeedInvoiceId) Values ");
                sb.Append(string.Join(",", batchOldSpeedInvoiceIds.Select(id => $"({id})")));
                sb.Append(";");
                using (var cmd = new SqlCommand(sb.ToString(), conn, tx)) await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);


                //Merge invoice header
                string mergeHeader = @"Merge into dbo.OldSpeedInvoiceOfBranchOffline AS T USING ( select S.* from dbo.temp_OldSpeedInvoice_staging S inner join #BatchOldSpeedInvoiceIds B on S.OldSpeedInvoiceId=B.OldSpeedInvoiceId ) AS S ON T.OldSpeedInvoiceId=S.OldSpeedInvoiceId AND T.BranchSerial=S.BranchSerial " +
                                       " WHEN MATCHED THEN " +
                                       " Update set BranchName=S.BranchName,FullName=S.FullName,InvoiceType=S.InvoiceType,SpeedInvoiceId=S.SpeedInvoiceId,StartDate=S.StartDate,StartTime=S.StartTime,SubTotalPrice=S.SubTotalPrice,TotalDiscount=S.TotalDiscount,TotalCharge=S.TotalCharge,SumMaliat=S.SumMaliat,SumAvarez=S.SumAvarez,TotalPrice=S.TotalPrice,GerdShodeh=S.GerdShodeh,TotalProduct=S.TotalProduct,FNaghd=S.FNaghd,Fcart=S.Fcart,FNesieh=S.FNesieh,Description=S.Description,BranchUserName=S.BranchUserName,GetFromBranchDate=S.GetFromBranchDate,GetFromBranchTime=S.GetFromBranchTime,TotalVazn=S.TotalVazn,SumFewBox=S.SumFewBox,Shenaseh_Taeed=S.Shenaseh_Taeed," +
                                       " ShamsiDate=S.ShamsiDate, ShamsiSeasonIndex=S.ShamsiSeasonIndex,ShamsiSeasonName=S.ShamsiSeasonName,ShamsiMonthIndex=S.ShamsiMonthIndex,ShamsiMonthName=S.ShamsiMonthName,ShamsiDayOfWeekIndex=S.ShamsiDayOfWeekIndex,ShamsiDayOfWeekName=S.ShamsiDayOfWeekName" +
                                       " WHEN NOT MATCHED THEN " +
                                       " INSERT (OldSpeedInvoiceId,BranchSerial,BranchName,FullName,InvoiceType,SpeedInvoiceId,StartDate,StartTime,SubTotalPrice,TotalDiscount,TotalCharge,SumMaliat,SumAvarez,TotalPrice,GerdShodeh,TotalProduct,FNaghd,Fcart,FNesieh,Description,BranchUserName,GetFromBranchDate,GetFromBranchTime,TotalVazn,SumFewBox,Shenaseh_Taeed,ShamsiDate,ShamsiSeasonIndex,ShamsiSeasonName,ShamsiMonthIndex,ShamsiMonthName,ShamsiDayOfWeekIndex,ShamsiDayOfWeekName)" +
                                       " Values (S.OldSpeedInvoiceId,S.BranchSerial ,S.BranchName,S.FullName,S.InvoiceType,S.SpeedInvoiceId,S.StartDate,S.StartTime,S.SubTotalPrice,S.TotalDiscount,S.TotalCharge,S.SumMaliat,S.SumAvarez,S.TotalPrice,S.GerdShodeh,S.TotalProduct,S.FNaghd,S.Fcart,S.FNesieh,S.Description,S.BranchUserName,S.GetFromBranchDate,S.GetFromBranchTime,S.TotalVazn,S.SumFewBox,S.Shenaseh_Taeed,S.ShamsiDate,S.ShamsiSeasonIndex,S.ShamsiSeasonName,S.ShamsiMonthIndex,S.ShamsiMonthName,S.ShamsiDayOfWeekIndex,S.ShamsiDayOfWeekName);";
                // Merges headers on OldSpeedInvoiceId plus BranchSerial, updating matched rows and
                // inserting new ones; duplicate keys within the batch make SQL Server reject the
                // statement.
                using (var cmd = new SqlCommand(mergeHeader, conn, tx))
                {
                    cmd.CommandTimeout = 0;
                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
                }
                //merge items
                string mergeItems = @"Merge into dbo.OldSpeedInvoiceItemOfBranchOffline AS T USING ( select S.* from dbo.temp_OldSpeedInvoiceItem_staging S inner join #BatchOldSpeedInvoiceIds B on S.OldSpeedInvoiceId=B.OldSpeedInvoiceId ) AS S ON T.OldSpeedInvoiceItemId=S.OldSpeedInvoiceItemId AND T.BranchSerial=S.BranchSerial " +
                                    " WHEN MATCHED THEN  Update set OldSpeedInvoiceId=S.OldSpeedInvoiceId,AnbarName=S.AnbarName,ProductSubGroupId=S.ProductSubGroupId,ProductCode=S.ProductCode,ProductFanniCode=S.ProductFanniCode,ProductName=S.ProductName,Few=S.Few,BaseUOMId=S.BaseUOMId,UOMId=S.UOMId,FewInUOM=S.FewInUOM,Price=S.Price,SubTotalPrice=S.SubTotalPrice,DiscountPercent=S.DiscountPercent,DiscountValue=S.DiscountValue,Maliat=S.Maliat,Avarez=S.Avarez,TotalPrice=S.TotalPrice,Description=S.Description,PurchasePrice=S.PurchasePrice,AvePurchasePrice=S.AvePurchasePrice,Exist=S.Exist,RealExist=S.RealExist,SumFewInSpeedInvoiceItem=S.SumFewInSpeedInvoiceItem,Vazn=S.Vazn,FewBox=S.FewBox " +
                                    " WHEN NOT MATCHED THEN " +
                                    " INSERT (OldSpeedInvoiceItemId,BranchSerial,OldSpeedInvoiceId,AnbarName,ProductSubGroupId,ProductCode,ProductFanniCode,ProductName,Few,BaseUOMId,UOMId,FewInUOM,Price,SubTotalPrice,DiscountPercent,DiscountValue,Maliat,Avarez,TotalPrice,Description,PurchasePrice,AvePurchasePrice,Exist,RealExist,SumFewInSpeedInvoiceItem,Vazn,FewBox)" +
                                    " Values (S.OldSpeedInvoiceItemId,S.BranchSerial,S.OldSpeedInvoiceId,S.AnbarName,S.ProductSubGroupId,S.ProductCode,S.ProductFanniCode,S.ProductName,S.Few,S.BaseUOMId,S.UOMId,S.FewInUOM,S.Price,S.SubTotalPrice,S.DiscountPercent,S.DiscountValue,S.Maliat,S.Avarez,S.TotalPrice,S.Description,S.PurchasePrice,S.AvePurchasePrice,S.Exist,S.RealExist,S.SumFewInSpeedInvoiceItem,S.Vazn,S.FewBox);";
                // Items are chosen by their parent id being in the batch and matched on
                // OldSpeedInvoiceItemId plus BranchSerial, after the headers of the same batch are
                // merged.
                using (var cmd = new SqlCommand(mergeItems, conn, tx))
                {
                    cmd.CommandTimeout = 0;
                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
                }

                //drop #batch table
                string drop = "Drop table #BatchOldSpeedInvoiceIds ";
                // Removing the temp table lets the next iteration recreate it empty.
                using (var cmd = new SqlCommand(drop, conn, tx))
                {
                    cmd.CommandTimeout = 0;
                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
                }
                pos += take;
            }
        }

        /// <summary>
        /// Perform the whole bulk-> merge flow.
        /// invoices DataTable MUST match Temp_Invoice_Staging columns (names)
        /// </summary>
        /// <param name="invoices"></param>
        /// <param name="items"></param>
        /// <param name="mergeBatchSize"></param>
        /// <returns></returns>
        public async Task BulkMergeAsync(DataTable invoices, DataTable items, int mergeBatchSize=1000)
        {
            // Null or empty headers end the call before any connection is opened, and staging is
            // left untouched.
            if(invoices==null || invoices.Rows.Count == 0) return;
            // Empty items also end the call, so headers are only ever merged together with at
            // least one item row.
            if (items == null || items.Rows.Count == 0) return;
            // All steps share this connection because the merge depends on the session-scoped temp
            // table and on the single transaction begun below.
            using (var conn = new SqlConnection(_centralConn))
            {
                await conn.OpenAsync().ConfigureAwait(false);
                //Transaction covers truncate, bulk, merge 
                using (var tx=conn.BeginTransaction())
                {
                    // Truncate, bulk copy, merge and the final truncate form one unit: either the
                    // target tables and emptied staging are committed together, or everything
                    // returns to its prior state.
                    try
                    {
                        // Clearing staging first keeps rows left by an earlier run out of this
                        // merge.
                        await TruncateInvoiceStagingAsync(conn, tx).ConfigureAwait(false);
                        await BulkCopyToStagingAsync(invoices, items, conn, tx).ConfigureAwait(false);
                        await MergeStagingToTargetInBatchesAsync(conn, tx, mergeBatchSize).ConfigureAwait(false);
                        // The second truncate leaves staging empty once the commit succeeds.
                        await TruncateInvoiceStagingAsync(conn, tx).ConfigureAwait(false);

                        // Commit is reached only after every step completed without throwing.
                        tx.Commit();
                    }
                    catch(Exception ex)
                    {
                        // If the rollback itself fails, a new Exception carrying only the original
                        // message is thrown and the rollback error is discarded.
                        try
                        {
                            tx.Rollback();
                        }
                        catch (Exception) { throw new Exception(ex.Message); }
                        // After a successful rollback the original exception is rethrown with its
                        // stack trace intact.
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds named nonclustered indexes of one target table, each on a fresh connection with
        /// no command timeout. A table name outside the four cases does nothing, and a missing
        /// index is skipped by the IF EXISTS guard.
        /// </summary>
        public async Task RebuildIndexes(string tableName)
        {
            string sql = "";
            // Any failure is rethrown as a plain Exception carrying only the original message.
            try
            {
                // The match is exact and case-sensitive, so a name with a schema prefix or
                // different casing falls through with no rebuild.
                switch (tableName)
                {
                    // Two indexes are rebuilt one after another, each on its own connection; if
                    // the first rebuild fails, the second is not attempted.
                    case "InvoiceOfBranchOffline":
                        {
                            sql = "IF EXISTS (SELECT name FROM sys.indexes " +
                                    " WHERE name = N'NC_IX_InvoiceType_InvoiceDate') " +
                                    " ALTER INDEX [NC_IX_InvoiceType_InvoiceDate] ON [dbo].[InvoiceOfBranchOffline] " +
                                    " REBUILD PARTITION = ALL WITH (" +
                                    " PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF," +
                                    " ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, "+
                                    " ONLINE = OFF, SORT_IN_TEMPDB = OFF " +
                                    ")";
                            // ONLINE = OFF in the statement means the table is locked for the
                            // duration of the rebuild.
                            using (var conn = new SqlConnection(_centralConn))
                            {
                                await conn.OpenAsync();
                                using (var cmd = new SqlCommand(sql, conn))
                                {
                                    cmd.CommandTimeout = 0;
                                    await cmd.ExecuteNonQueryAsync();
                                }
                            }

                            sql = "IF EXISTS (SELECT name FROM sys.indexes " +
                                   " WHERE name = N'NC_IX_InvoiceType_InvoiceDate_More') " +
                                   " ALTER INDEX [NC_IX_InvoiceType_InvoiceDate_More] ON [dbo].[InvoiceOfBranchOffline] " +
                                   " REBUILD PARTITION = ALL WITH (" +
                                   " PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF," +
                                   " ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, " +
                                   " ONLINE = OFF, SORT_IN_TEMPDB = OFF " +
                                   ")";
                            using (var conn = new SqlConnection(_centralConn))
                            {
                                await conn.OpenAsync();
                                using (var cmd = new SqlCommand(sql, conn))
                                {
                                    cmd.CommandTimeout = 0;
                                    await cmd.ExecuteNonQueryAsync();
                                }
                            }
                            break;
                        }
                    // One index on the invoice item table is rebuilt.
                    case "InvoiceItemOfBranchOffline":
                        {
                            sql = "IF EXISTS (SELECT name FROM sys.indexes " +
                                    " WHERE name = N'NC_IX_BranchSerial_InvoiceId') " +
                                    " ALTER INDEX [NC_IX_BranchSerial_InvoiceId] ON [dbo].[InvoiceItemOfBranchOffline] " +
                                    " REBUILD PARTITION = ALL WITH (" +
                                    " PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF," +
                                    " ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, " +
                                    " ONLINE = OFF, SORT_IN_TEMPDB = OFF " +
                                    ")";
                            using (var conn = new SqlConnection(_centralConn))
                            {
                                await conn.OpenAsync();
                                using (var cmd = new SqlCommand(sql, conn))
                                {
                                    cmd.CommandTimeout = 0;
                                    await cmd.ExecuteNonQueryAsync();
                                }
                            }
                            break;
                        }
                    // One index on the older invoice header table is rebuilt.
                    case "OldSpeedInvoiceOfBranchOffline":
                        {
                            sql = "IF EXISTS (SELECT name FROM sys.indexes " +
                                    " WHERE name = N'NC_IX_InvoiceType_StartDate') " +
                                    " ALTER INDEX [NC_IX_InvoiceType_StartDate] ON [dbo].[OldSpeedInvoiceOfBranchOffline] " +
                                    " REBUILD PARTITION = ALL WITH (" +
                                    " PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF," +
                                    " ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, " +
                                    " ONLINE = OFF, SORT_IN_TEMPDB = OFF " +
                                    ")";
                            using (var conn = new SqlConnection(_centralConn))
                            {
                                await conn.OpenAsync();
                                using (var cmd = new SqlCommand(sql, conn))
                                {
                                    cmd.CommandTimeout = 0;
                                    await cmd.ExecuteNonQueryAsync();
                                }
                            }
                            break;
                        }
                    // Three indexes on the older invoice item table are rebuilt in sequence, each
                    // only if it exists.
                    case "OldSpeedInvoiceItemOfBranchOffline":
                        {
                            sql = "IF EXISTS (SELECT name FROM sys.indexes " +
                                    " WHERE name = N'NC_IX_ProductSubGroupId') " +
                                    " ALTER INDEX [NC_IX_ProductSubGroupId] ON [dbo].[OldSpeedInvoiceItemOfBranchOffline] " +
                                    " REBUILD PARTITION = ALL WITH (" +
                                    " PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF," +
                                    " ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, " +
                                    " ONLINE = OFF, SORT_IN_TEMPDB = OFF " +
                                    ")";
                            using (var conn = new SqlConnection(_centralConn))
                            {
                                await conn.OpenAsync();
                                using (var cmd = new SqlCommand(sql, conn))
                                {
                                    cmd.CommandTimeout = 0;
                                    await cmd.ExecuteNonQueryAsync();
                                }
                            }

                            sql = "IF EXISTS (SELECT name FROM sys.indexes " +
                                   " WHERE name = N'NC_IX_ProductSubGroupId_More') " +
                                   " ALTER INDEX [NC_IX_ProductSubGroupId_More] ON [dbo].[OldSpeedInvoiceItemOfBranchOffline] " +
                                   " REBUILD PARTITION = ALL WITH (" +
                                   " PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF," +
                                   " ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, " +
                                   " ONLINE = OFF, SORT_IN_TEMPDB = OFF " +
                                   ")";
                            using (var conn = new SqlConnection(_centralConn))
                            {
                                await conn.OpenAsync();
                                using (var cmd = new SqlCommand(sql, conn))
                                {
                                    cmd.CommandTimeout = 0;
                                    await cmd.ExecuteNonQueryAsync();
                                }
                            }

                            sql = "IF EXISTS (SELECT name FROM sys.indexes " +
                                   " WHERE name = N'NC_IX_BranchSerial_OldSpeedInvoiceId_ProductSubGroupId') " +
                                   " ALTER INDEX [NC_IX_BranchSerial_OldSpeedInvoiceId_ProductSubGroupId] ON [dbo].[OldSpeedInvoiceItemOfBranchOffline] " +
                                   " REBUILD PARTITION = ALL WITH (" +
                                   " PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF," +
                                   " ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, " +
                                   " ONLINE = OFF, SORT_IN_TEMPDB = OFF " +
                                   ")";
                            using (var conn = new SqlConnection(_centralConn))
                            {
                                await conn.OpenAsync();
                                using (var cmd = new SqlCommand(sql, conn))
                                {
                                    cmd.CommandTimeout = 0;
                                    await cmd.ExecuteNonQueryAsync();
                                }
                            }
                            break;
                        }
                }

            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Copy speedinvoiceItem data from branch directly to central staging using IdCursor for paging
        /// This method does NOT materialize whole result - it streams rows into bulk copy
        /// </summary>
        /// <param name="branchConnectionString"></param>
        /// <param name="centralConnectionString"></param>
        /// <param name="oldspeedInvoiceIds"></param>
        /// <param name="branchSerial"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        public async Task CopyOldSpeedInvoiceItemToStaging(string branchConnectionString, string centralConnectionString, List<long> oldspeedInvoiceIds, string branchSerial, CancellationToken ct)
        {
            // Nothing is read or written when the id list is null or empty.
            if (oldspeedInvoiceIds == null || oldspeedInvoiceIds.Count == 0) return;
            // Keyset cursor over OldspeedInvoiceItemId within the current id chunk; each page
            // fetches only items above it.
            long lastId = 0;//startwith 0

            // Two connections run at once: one reads the branch, the other writes central staging
            // without a transaction, so pages already copied stay in staging if a later page
            // fails.
            using (var sourceConn = new SqlConnection(branchConnectionString))
            using (var destConn = new SqlConnection(centralConnectionString))
            {
                await sourceConn.OpenAsync(ct);
                await destConn.OpenAsync(ct);

                //maybe dest already has staging truncated - do that outside , before this method
                bool hasMore = true;
                // Offset into oldspeedInvoiceIds for the current chunk of at most 5000 ids.
                int skip = 0;
                // Each chunk is paged until a query returns nothing, and then the next chunk
                // starts. Example: a chunk whose invoices hold 12,000 items yields pages of 5000,
                // 5000 and 2000 rows, and a fourth, empty query moves skip on by 5000.
                while (hasMore)
                {
                    //take parameter chunk
                    var idsChunk = oldspeedInvoiceIds.Skip(skip).Take(5000).ToList();

                    // The invoice ids and lastId are written into the SQL text and BranchSerial is
                    // passed as a parameter; TOP 5000 with ORDER BY item id makes each page the
                    // next 5000 items above lastId.
                    string sql = $"SELECT TOP ({5000}) dbo.OldspeedInvoiceItem.OldspeedInvoiceItemId, @BranchSerial AS BranchSerial, dbo.OldspeedInvoice.OldspeedInvoiceId, dbo.Anbar.AnbarName, dbo.Product.ProductSubGroupId, dbo.OldspeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, " +
                            " dbo.Product.ProductName, dbo.OldspeedInvoiceItem.Few, dbo.OldspeedInvoiceItem.BaseUOMId, dbo.OldspeedInvoiceItem.UOMId,dbo.OldspeedInvoiceItem.FewInUOM, dbo.OldspeedInvoiceItem.Price, " + 
                            " dbo.OldspeedInvoiceItem.SubTotalPrice, dbo.OldspeedInvoiceItem.DiscountPercent, dbo.OldspeedInvoiceItem.DiscountValue, " +
                            " dbo.OldspeedInvoiceItem.Maliat, dbo.OldspeedInvoiceItem.Avarez, dbo.OldspeedInvoiceItem.TotalPrice  , " +
                            " ISNULL(dbo.OldspeedInvoiceItem.Description,'') AS Description , dbo.OldspeedInvoiceItem.PurchasePrice, dbo.OldspeedInvoiceItem.AvePurchasePrice, " +
                            " ISNULL(dbo.OldspeedInvoiceItem.Vazn,0.0) AS Vazn, ISNULL(dbo.OldspeedInvoiceItem.FewBox,0) AS FewBox " +
                            " FROM " +
                            " dbo.OldspeedInvoice INNER JOIN " +
                            " dbo.OldspeedInvoiceItem ON dbo.OldspeedInvoice.OldspeedInvoiceId = dbo.OldspeedInvoiceItem.OldspeedInvoiceId INNER JOIN " +
                            " dbo.Product_Anbar ON dbo.OldspeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                            " dbo.OldspeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                            " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                            " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId  " +
                            " where dbo.OldspeedInvoice.OldspeedInvoiceId IN (" + string.Join(",", idsChunk) + ") " +
                            $" AND dbo.OldspeedInvoiceItem.OldspeedInvoiceItemId > {lastId} " +
                            " Order By dbo.OldspeedInvoiceItem.OldspeedInvoiceItemId ";


                    // The command runs on the branch connection, and the reader feeds the bulk
                    // copy directly, so a page is never fully held in memory.
                    using (var cmd = new SqlCommand(sql, sourceConn))
                    {
                        // A null branchSerial is sent as an empty string, so every copied row
                        // carries a non-null BranchSerial.
                        cmd.Parameters.AddWithValue("@BranchSerial", branchSerial ?? string.Empty);
                        using (var reader = await cmd.ExecuteReaderAsync(System.Data.CommandBehavior.SequentialAccess, ct))
                        {
                            // An empty result ends the current chunk. Moves to the next 5000 ids of
                            // the input list and restarts the cursor.
                            if (!reader.HasRows)
                            {
                                skip += 5000;
                                lastId = 0;
                                hasMore = skip < oldspeedInvoiceIds.Count;
                                continue;
                            }
                            //use SqlBulkCopy with DbDataReader support
                            using (var bulkCopy = new SqlBulkCopy(destConn, SqlBulkCopyOptions.KeepIdentity, null))
                            {
                                // The destination is the same staging table that
                                // BulkOldSpeedInvoiceMergeAsync truncates; this method never
                                // truncates it, so rows already there are kept.
                                bulkCopy.DestinationTableName = "dbo.Temp_OldSpeedInvoiceItem_Staging";
                                // KeepIdentity keeps the source item id values if the staging
                                // column is an identity; BatchSize 5000 matches the page size, and
                                // the 300 second timeout caps each page copy.
                                bulkCopy.BatchSize = 5000;
                                bulkCopy.BulkCopyTimeout = 300;
                                await bulkCopy.WriteToServerAsync(reader);
                            }
                            // The reader is closed before the next query because sourceConn can
                            // run only one open reader at a time unless MARS is enabled.
                            if (!reader.IsClosed)
                                reader.Close();
                            // Runs the same page query again as a derived table to find its
                            // highest item id, which becomes the lower bound of the next page in
                            // this chunk.
                            using (var lastCmd = new SqlCommand($"SELECT MAX(t.OldspeedInvoiceItemId) FROM ({sql}) t", sourceConn))
                            {
                                lastCmd.Parameters.AddWithValue("@BranchSerial", branchSerial ?? string.Empty);
                                var lastObj = await lastCmd.ExecuteScalarAsync(ct);
                                // If MAX comes back null, lastId stays as it was.
                                lastId = (lastObj == null || lastObj == DBNull.Value) ? lastId : Convert.ToInt64(lastObj);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns the highest OldSpeedInvoiceItemId in item staging, or 0 when staging is empty
        /// because of the ISNULL.
        /// </summary>
        private static async Task<long> GetMaxIdAsync(SqlConnection conn)
        {
            string sql = "Select Isnull(Max(OldSpeedInvoiceItemId),0) from dbo.Temp_OldSpeedInvoiceItem_Staging ";
            using(var cmd = new SqlCommand(sql, conn))
            {
                var obj = await cmd.ExecuteScalarAsync();
                return Convert.ToInt64(obj);
            }
        }
        /// <summary>
        /// This bulk perform the whole bulk-> merge flow.
        /// OldSpeedInvoices DataTable MUST match Temp_OldSpeedInvoice_Staging columns (names)
        /// </summary>
        /// <param name="oldSpeedInvoices"></param>
        /// <param name="items"></param>
        /// <param name="mergeBatchSize"></param>
        /// <returns></returns>
        public async Task BulkOldSpeedInvoiceMergeAsync(DataTable oldSpeedInvoices, DataTable items, int mergeBatchSize = 1000)
        {
            // As in BulkMergeAsync, missing headers or missing items end the call before any
            // connection or transaction is opened.
            if (oldSpeedInvoices == null || oldSpeedInvoices.Rows.Count == 0) return;
            if (items == null || items.Rows.Count == 0) return;
            // The single connection carries both the transaction and the session-scoped
            // #BatchOldSpeedInvoiceIds table used by the merge.
            using (var conn = new SqlConnection(_centralConn))
            {
                await conn.OpenAsync().ConfigureAwait(false);
                //Transaction covers truncate, bulk, merge 
                using (var tx = conn.BeginTransaction())
                {
                    try
                    {
                        // Staging is emptied first so only this call's rows take part in the
                        // merge.
                        await TruncateOldSpeedInvoiceStagingAsync(conn, tx).ConfigureAwait(false);
                        await BulkCopyToOldSpeedInvoiceStagingAsync(oldSpeedInvoices, items, conn, tx).ConfigureAwait(false);
                        await MergeOldSpeedInvoiceStagingToTargetInBatchesAsync(conn, tx, mergeBatchSize).ConfigureAwait(false);
                        // Staging is emptied again so that it is empty once the commit succeeds; a
                        // rollback restores it instead.
                        await TruncateOldSpeedInvoiceStagingAsync(conn, tx).ConfigureAwait(false);

                        tx.Commit();
                    }
                    catch (Exception)
                    {
                        try
                        {
                            // A failure during rollback is swallowed here so that the original
                            // exception is the one rethrown below.
                            tx.Rollback();
                        }
                        catch { }
                        // The original exception propagates unchanged to the caller.
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Runs the inner query and returns the minimum Id it yields. Example: with Ids 1 to 10,
        /// currentLastId 3 and batchSize 2, the inner query returns 10 and 9, and the method
        /// returns 9.
        /// </summary>
        private static async Task<long> GetLastIdAsync(SqlConnection conn,long currentLastId,int batchSize)
        {
            //Seek from currentId forward
            //(assumes SpeedInvoiceitemId is sequential)
            string newSql = "Select MIN(Id)  From ( " +
                            $"        Select TOP({batchSize}) Id From dbo.OldspeedInvoiceItem " +
                            $"          Where Id > {currentLastId} Order By Id DESC ) t";
            // Runs on the given connection without a transaction.
            using (var cmd = new SqlCommand(newSql,conn))
            {
                var obj = await cmd.ExecuteScalarAsync();
                // MIN over no rows yields NULL, which comes back as DBNull, and currentLastId is
                // then returned unchanged.
                return obj == DBNull.Value ? currentLastId : Convert.ToInt64(obj);
            }
        }
        /// <summary>
        /// Enqueue a retry entry for invoices that failed to sync
        /// </summary>
        /// <param name="branchSerial"></param>
        /// <param name="invoiceIds"></param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public async Task EnqueueRetryForInvoicesAsync(string branchSerial, IEnumerable<int> invoiceIds, string errorMessage) 
        {
            // A null or empty id sequence returns before opening a connection.
            if (invoiceIds == null || !invoiceIds.Any()) return;
            using (var conn = new SqlConnection(_centralConn))
            {
                await conn.OpenAsync().ConfigureAwait(false);
                // Each id gets its own upsert statement on the shared connection, with no
                // transaction around the loop, so ids processed before a failure stay queued.
                foreach (var inv in invoiceIds)
                {
                    // SET expressions read the row's values from before the update. For example,
                    // RetryCount 1 becomes 2 with the next attempt in 2^1 = 2 minutes, still
                    // 'Pending'. RetryCount 5 becomes 6 with a 32 minute delay and status
                    // 'Failed'. From RetryCount 6 on the delay is 60 minutes. A new entry starts
                    // at RetryCount 1, due in 1 minute.
                    string sql = "if exists (select 1 from dbo.SyncRetryQueue where BranchSerial=@BranchSerial And InvoiceId=@InvoiceId) " +
                                 "Begin " +
                                    "Update dbo.SyncRetryQueue Set RetryCount=RetryCount+1, LastAttempt=GETDATE()," +
                                         "NextAttempt=DateAdd(Minute,case when  RetryCount<6 then Power(2,RetryCount) else 60 end,GETDATE())," +
                                "Status=Case when RetryCount+1>=6 then 'Failed' Else 'Pending' end, ErrorMessage=@Err " +
                                 "where BranchSerial=@BranchSerial and InvoiceId=@InvoiceId; " +
                                 "END " +
                                 "else " +
                                 "BEGIN " +
                                 "Insert Into dbo.SyncRetryQueue " +
                                 " (BranchSerial,InvoiceId,RetryCount,LastAttempt,NextAttempt,Status,ErrorMessage) " +
                                 " Values " +
                                 " (@BranchSerial,@InvoiceId,1,GETDATE(),DateAdd(Minute,1,GETDATE()),'Pending',@Err) " +
                                 "END ";
                    // Values go in as parameters; the statement text is the same for every id.
                    using (var cmd=new SqlCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("@BranchSerial", branchSerial ?? string.Empty);
                        cmd.Parameters.AddWithValue("@InvoiceId",inv);
                        // A null message is stored as NULL, because AddWithValue needs DBNull
                        // rather than a null reference.
                        cmd.Parameters.AddWithValue("@Err",(object)errorMessage??DBNull.Value);
                        await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
                    }
                }
            }
        }
        /// <summary>
        /// Enqueue a retry entry for oldSpeedInvoices that failed to sync
        /// </summary>
        /// <param name="branchSerial"></param>
        /// <param name="oldSpeedInvoiceIds"></param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public async Task EnqueueRetryForOldSpeedInvoicesAsync(string branchSerial, IEnumerable<long> oldSpeedInvoiceIds, string errorMessage)
        {
            // Same early exit as the invoice version for a null or empty sequence.
            if (oldSpeedInvoiceIds == null || !oldSpeedInvoiceIds.Any()) return;
            using (var conn = new SqlConnection(_centralConn))
            {
                await conn.OpenAsync().ConfigureAwait(false);
                foreach (var inv in oldSpeedInvoiceIds)
                {
                    // Same backoff rules as the invoice queue, applied to the older invoice retry
                    // table: delays of 2^RetryCount minutes capped at 60, and 'Failed' once the
                    // new count reaches 6.
                    string sql = "if exists (select 1 from dbo.SyncOldSpeedInvoiceRetryQueue where BranchSerial=@BranchSerial And OldSpeedInvoiceId=@OldSpeedInvoiceId) " +
                                 "Begin " +
                                    "Update dbo.SyncOldSpeedInvoiceRetryQueue Set RetryCount=RetryCount+1, LastAttempt=GETDATE()," +
                                         "NextAttempt=DateAdd(Minute,case when  RetryCount<6 then Power(2,RetryCount) else 60 end,GETDATE())," +
                                "Status=Case when RetryCount+1>=6 then 'Failed' Else 'Pending' end, ErrorMessage=@Err " +
                                 "where BranchSerial=@BranchSerial and OldSpeedInvoiceId=@OldSpeedInvoiceId; " +
                                 "END " +
                                 "else " +
                                 "BEGIN " +
                                 "Insert Into dbo.SyncOldSpeedInvoiceRetryQueue " +
                                 " (BranchSerial,OldSpeedInvoiceId,RetryCount,LastAttempt,NextAttempt,Status,ErrorMessage) " +
                                 " Values " +
                                 " (@BranchSerial,@OldSpeedInvoiceId,1,GETDATE(),DateAdd(Minute,1,GETDATE()),'Pending',@Err) " +
                                 "END ";
                    using (var cmd = new SqlCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("@BranchSerial", branchSerial ?? string.Empty);
                        cmd.Parameters.AddWithValue("@OldSpeedInvoiceId", inv);
                        cmd.Parameters.AddWithValue("@Err", (object)errorMessage ?? DBNull.Value);
                        await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
                    }
                }
            }
        }
        /// <summary>
        /// Remove the entries from the invoice Retry Queue
        /// </summary>
        /// <param name="branchSerial"></param>
        /// <param name="invoiceIds"></param>
        /// <returns></returns>
        public async Task RemoveEntryEntriesAsync(string branchSerial, IEnumerable<int> invoiceIds)
        {
            // An empty sequence returns early, which also keeps the IN list below from ever being
            // empty.
            if (invoiceIds == null || !invoiceIds.Any()) return;
            using (var conn = new SqlConnection(_centralConn))
            {
                // The integer ids are joined into the IN list, e.g. 4, 9 gives "InvoiceId IN
                // (4,9)"; only BranchSerial is a parameter.
                string sql = "Delete From dbo.SyncRetryQueue Where BranchSerial=@BranchSerial and InvoiceId IN (" + string.Join(",", invoiceIds) + ")";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@BranchSerial", branchSerial ?? string.Empty);
                    // The connection opens only after the command is built, just before execution.
                    await conn.OpenAsync().ConfigureAwait(false);
                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
                }
            }

        }
        /// <summary>
        /// Remove the entries from the oldSpeedinvoice Retry Queue
        /// </summary>
        /// <param name="branchSerial"></param>
        /// <param name="oldSpeedInvoiceIds"></param>
        /// <returns></returns>
        public async Task RemoveOldSpeedInvoiceEntryEntriesAsync(string branchSerial, IEnumerable<long> oldSpeedInvoiceIds)
        {
            // An empty sequence returns early so the generated IN list always has at least one id.
            if (oldSpeedInvoiceIds == null || !oldSpeedInvoiceIds.Any()) return;
            using (var conn = new SqlConnection(_centralConn))
            {
                // The long ids are written into the IN list text, and entries are deleted only for
                // the given BranchSerial.
                string sql = "Delete From dbo.SyncOldSpeedInvoiceRetryQueue Where BranchSerial=@BranchSerial and OldSpeedInvoiceId IN (" + string.Join(",", oldSpeedInvoiceIds) + ")";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@BranchSerial", branchSerial ?? string.Empty);
                    await conn.OpenAsync().ConfigureAwait(false);
                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
                }
            }

        }
        /// <summary>
        /// Get pending retry entries from queue
        /// </summary>
        /// <param name="maxRows"></param>
        /// <returns></returns>
        public async Task<List<(int Id, string BranchSerial, int InvoiceId)>> GetPendingRetiresAsync(int maxRows=100)
        {
            // The tuple elements are unnamed here; the method's return type supplies the names Id,
            // BranchSerial and InvoiceId.
            List<(int, string, int)> list =new List<(int, string, int)>();
            using (var conn=new SqlConnection(_centralConn))
            {
                // Only 'Pending' rows that are due are returned, in NextAttempt order; in SQL
                // Server, NULL NextAttempt values sort first in ascending order. Rows marked
                // 'Failed' never appear here.
                string sql = "Select TOP (@Max) Id,BranchSerial,InvoiceId From dbo.SyncRetryQueue " +
                             " where Status='Pending' and (NextAttempt Is NULL OR NextAttempt <= GETDATE()) " +
                             " Order by NextAttempt ";
                using (var cmd = new SqlCommand(sql, conn))
                {
                    // maxRows caps the row count through TOP; only the invoice queue is read,
                    // never the older invoice queue.
                    cmd.Parameters.AddWithValue("@Max", maxRows);
                    await conn.OpenAsync().ConfigureAwait(false);
                    using (var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false))
                    {
                        while(await reader.ReadAsync().ConfigureAwait(false))
                        {
                            // The columns are read by ordinal position, in the order Id,
                            // BranchSerial, InvoiceId of the SELECT list.
                            list.Add((reader.GetInt32(0), reader.GetString(1), reader.GetInt32(2)));
                        }
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Update retry record status (e,g. 'Failed' and increase retry counter)
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status"></param>
        /// <param name="nextDelayMinutes"></param>
        /// <returns></returns>
        public async Task UpdateRetryStatusAsync(int id, string status, int nextDelayMinutes = 0)
        {
            // Changes one queue row by its Id; RetryCount is not touched.
            using (var conn=new SqlConnection(_centralConn))
            {
                // NextAttempt is now plus the delay, so the default of 0 makes a 'Pending' row due
                // again on the next GetPendingRetiresAsync call.
                string sql = "Update dbo.SyncRetryQueue Set Status=@Status,LastAttempt=GETDATE(),NextAttempt=DateAdd(Minute,@Delay,GetDate()) " +
                             " Where Id=@Id ";
                using (var cmd = new SqlCommand(sql,conn))
                {
                    cmd.Parameters.AddWithValue("@Status",status);
                    // A negative delay places NextAttempt in the past, which also leaves a
                    // 'Pending' row due at once.
                    cmd.Parameters.AddWithValue("@Delay",nextDelayMinutes);
                    cmd.Parameters.AddWithValue("@Id",id);
                    await conn.OpenAsync().ConfigureAwait(false);
                    await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
                }
            }
        }
    }
}
