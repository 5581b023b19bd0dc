/*
 * Copies invoices and their items from several branch databases into one central database, running
 * at most a set number of branches at a time. Each sync method starts a new cancellation source
 * and runs one task per branch behind the _sem throttle. Each branch task loads invoices, loads
 * their items, upserts into central the units and product groups those items use (under
 * _referenceSem), merges the rows into central, rebuilds two central indexes and then marks the
 * invoices in the branch. Status, progress, errors and elapsed time go out through events keyed by
 * the branch name, and a 500 ms UI timer reports the stopwatches while a sync runs.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.MODEL.DA;

namespace Welvevik.CentralSync.Sync
{
    /// <summary>
    /// Holds one BranchSyncService per branch, paired with the branch name used as its key, plus
    /// one CentralSyncService shared by every branch task.
    /// </summary>
    public class FaultTolerantManager : IDisposable
    {
        /// <summary>
        /// Kept beside _central so EnsureReferenceRecordsExistAsync can open its own connection to
        /// central for the reference upserts.
        /// </summary>
        private readonly string _centralConnectionString;
        /// <summary>
        /// Built once in the constructor in the order of branchInfos and never changed afterwards;
        /// the second element is the branch name, which is the key for every event, for both
        /// per-branch maps and for GetBranchServicesMap.
        /// </summary>
        private readonly List<(BranchSyncService Service, string BrancheSituation)> _branches;
        private readonly CentralSyncService _central;
        /// <summary>
        /// Its initial count caps how many branch tasks get past their wait at once. Every task
        /// that got past the wait releases it in its finally. A task cancelled while still waiting
        /// throws before its try and so releases nothing, which matches the slot it never took.
        /// </summary>
        private readonly SemaphoreSlim _sem;
        /// <summary>
        /// One branch at a time copies the units and product groups, so two branches whose items name the same
        /// new unit do not both find it missing in central and both insert it (the second insert broke its branch).
        /// </summary>
        private readonly SemaphoreSlim _referenceSem = new SemaphoreSlim(1);
        /// <summary>
        /// Replaced at the start of ResetValues and of each sync method, so Cancel only reaches the
        /// run whose source was created last.
        /// </summary>
        private CancellationTokenSource _cts;
        /// <summary>
        /// Exposes the central service that all branch tasks share, for callers working outside a
        /// sync run.
        /// </summary>
        public CentralSyncService CentralService => _central;

        /// <summary>
        /// Arguments are the branch key and the message text.
        /// </summary>
        public event Action<string, string> StatusChanged;
        /// <summary>
        /// Arguments are branch key, branch name and percent. The sync methods send 20, 40, 50, 80,
        /// 90 and 100 as stages finish, and 0 when a step after the item load fails.
        /// </summary>
        public event Action<string, string, int> BranchProgress;
        /// <summary>
        /// Sent once per finished branch task, so during a sync done rises towards the branch
        /// count; ResetValues sends 0 each time.
        /// </summary>
        public event Action<int, int> OverallProgress; // done, total
        /// <summary>
        /// Arguments are branch key, branch name and the exception message.
        /// </summary>
        public event Action<string, string, string> ErrorLogged;
        /// <summary>
        /// Raised by the UI timer for each branch whose stopwatch is running; the handler gets the
        /// live Stopwatch instance, not a snapshot.
        /// </summary>
        public event Action<string, Stopwatch> TimeElapsedOfBranchChanged;
        /// <summary>
        /// Raised on every timer tick, and once at sync start right after the reset, so the first
        /// value seen is zero.
        /// </summary>
        public event Action<Stopwatch> TimeElapsedOfAllBranchChanged;

        /// <summary>
        /// maxParallel becomes the initial count of _sem. With 0, every branch task waits until the
        /// token is cancelled. A negative value makes the SemaphoreSlim constructor throw.
        /// </summary>
        public FaultTolerantManager(List<(string BranchCode, string BranchName, string ConnectionString)> branchInfos, string centralConn, int maxParallel = 2)
        {
            // Each branch service gets its code, name and connection string, and the name is kept
            // a second time as the branch key.
            _branches = branchInfos.Select(b => (new BranchSyncService(b.BranchCode, b.BranchName, b.ConnectionString), b.BranchName)).ToList();
            _central = new CentralSyncService(centralConn);
            _sem = new SemaphoreSlim(maxParallel);
            _centralConnectionString = centralConn;
        }

        public void Dispose()
        {
            _sem?.Dispose();
        }
        /// <summary>
        /// Does nothing before the first run, when _cts is still null. Otherwise, tasks of the
        /// current run that are still waiting on _sem end with OperationCanceledException. The same
        /// token is also passed to the branch loads and to the final branch update.
        /// </summary>
        public void Cancel()
        {
            _cts?.Cancel();
        }
        /// <summary>
        /// Sets each branch's display back to its waiting status and 0 percent without touching any
        /// database. Each branch still passes through _sem, so at most maxParallel are reset at the
        /// same time.
        /// </summary>
        public async Task ResetValues()
        {
            // A new source here means a later Cancel applies to this reset and not to an earlier
            // sync.
            _cts = new CancellationTokenSource();
            var token = _cts.Token;
            var total = _branches.Count;

            var tasks = _branches.Select(async b =>
            {
                // A cancellation thrown here happens before the try, so the catches below do not
                // see it and it comes out of Task.WhenAll. Those catches only receive exceptions
                // raised by event handlers.
                await _sem.WaitAsync(token).ConfigureAwait(false);
                try
                {
                    StatusChanged?.Invoke(b.BrancheSituation, "منتظر شروع");
                    BranchProgress?.Invoke(b.BrancheSituation, b.Service.BranchName, 0);
                }
                catch (OperationCanceledException)
                {
                    StatusChanged?.Invoke(b.BrancheSituation, $"[{b.Service.BranchName}  - {b.BrancheSituation}] کنسل شد.");
                }
                catch (Exception ex)
                {
                    ErrorLogged?.Invoke(b.BrancheSituation, b.Service.BranchName, ex.Message);
                }
                finally
                {
                    // Sends (0, total) once per branch rather than a running count.
                    OverallProgress?.Invoke(0, total);
                    _sem.Release();
                }
            }).ToArray();

            // Completes when every branch task has ended; if any task faulted or was cancelled,
            // this await throws.
            await Task.WhenAll(tasks).ConfigureAwait(false);
        }

        /// <summary>
        /// For each distinct unit, base unit and product subgroup id found in the item rows, makes
        /// central match what the data-access classes return. It counts the id in central, fetches
        /// the record, then inserts it when missing or updates it when present. All commands share
        /// one open connection with no transaction, so a failure partway through keeps the rows
        /// already written. Callers hold _referenceSem around this call, so only one branch runs it
        /// at a time.
        /// </summary>
        private async Task EnsureReferenceRecordsExistAsync(System.Data.DataTable invoiceItems)
        {
            // These supply the name, tax id, code and parent group values that are written to
            // central for each id.
            var m_UOMDA = new UOMDA();
            var m_ProductSubGroupDA = new ProductSubGroupDA();
            var m_ProductMainGroupDA = new ProductMainGroupDA();

            // جمع آوری id ها واحد فاکتور و واحد پایه و گروه محصول بدون تکرار
            var uOMIds = invoiceItems.AsEnumerable().Where(r => r["UOMId"] != DBNull.Value).Select(r => Convert.ToInt32(r["UOMId"])).Distinct().ToList();
            // Rows with a null id are skipped and Distinct keeps each id once, so BaseUOMId values
            // 5, null, 5 give [5]. The items table must have all three id columns, or the row
            // indexer throws.
            var baseUOMIds = invoiceItems.AsEnumerable().Where(r => r["BaseUOMId"] != DBNull.Value).Select(r => Convert.ToInt32(r["BaseUOMId"])).Distinct().ToList();
            // Only subgroup ids are collected; main groups are reached through each subgroup's
            // fetched record.
            var subGroupIds = invoiceItems.AsEnumerable().Where(r => r["ProductSubGroupId"] != DBNull.Value).Select(r => Convert.ToInt32(r["ProductSubGroupId"])).Distinct().ToList();

            // Opens a connection from the stored central string, separate from any connection
            // CentralSyncService opens.
            using (var sourceConn = new System.Data.SqlClient.SqlConnection(_centralConnectionString))
            {
                // Opened once for all three loops and disposed when the using block ends, also
                // when a command throws.
                await sourceConn.OpenAsync();

                #region ثبت یا به‌روزرسانی واحدهای اقلام در جدول واحد
                foreach (int UOMId in uOMIds)
                {
                    var exists = false;
                    // count(1) comes back as an int, which the cast after ExecuteScalarAsync
                    // relies on.
                    var existsSql = "Select count(1) From dbo.UOM  Where (UOMId=@UomId) ";
                    using (var checkCmd = new System.Data.SqlClient.SqlCommand(existsSql, sourceConn))
                    {
                        checkCmd.Parameters.AddWithValue("@UOMId", UOMId);
                        object result = await checkCmd.ExecuteScalarAsync();
                        exists = ((int)result) > 0;
                    }

                    // Fetched whether or not the unit exists, because both the insert and the
                    // update write these values. The insert uses the fetched _UOMId, not the loop
                    // variable.
                    var (_UOMId, _UOMName, _ShenasehInTAX) = await m_UOMDA.GetUOMAsync(UOMId);

                    // A missing unit is inserted with its id given explicitly, so central keeps
                    // the same UOMId that the item rows refer to.
                    if (!exists)
                    {
                        var insertSql = "Insert Into dbo.UOM (UOMId,UOMName,ShenasehInTAX) Values (@UOMId,@UOMName,@ShenasehInTAX)";
                        using (var checkCmd = new System.Data.SqlClient.SqlCommand(insertSql, sourceConn))
                        {
                            checkCmd.Parameters.AddWithValue("@UOMId", _UOMId);
                            checkCmd.Parameters.AddWithValue("@UOMName", _UOMName);
                            checkCmd.Parameters.AddWithValue("@ShenasehInTAX", _ShenasehInTAX);
                            await checkCmd.ExecuteNonQueryAsync();
                        }
                    }
                    else
                    {
                        // An existing unit has its name and tax id overwritten with the fetched
                        // values on every run, even when nothing changed.
                        var UpdateSql = "Update dbo.UOM  Set UOMName=@UOMName,ShenasehInTAX=@ShenasehInTAX  Where (UOMId=@UomId) ";
                        using (var checkCmd = new System.Data.SqlClient.SqlCommand(UpdateSql, sourceConn))
                        {
                            checkCmd.Parameters.AddWithValue("@UOMId", _UOMId);
                            checkCmd.Parameters.AddWithValue("@UOMName", _UOMName);
                            checkCmd.Parameters.AddWithValue("@ShenasehInTAX", _ShenasehInTAX);
                            await checkCmd.ExecuteNonQueryAsync();

                        }

                    }
                }
                #endregion

                #region ثبت یا به‌روزرسانی واحدهای پایه در جدول واحد
                // Same logic as the loop above, applied to base units. An id already handled there
                // is found to exist and is updated a second time with the same values.
                foreach (int UOMId in baseUOMIds)
                {
                    var exists = false;
                    var existsSql = "Select count(1) From dbo.UOM  Where (UOMId=@UomId) ";
                    using (var checkCmd = new System.Data.SqlClient.SqlCommand(existsSql, sourceConn))
                    {
                        checkCmd.Parameters.AddWithValue("@UOMId", UOMId);
                        object result = await checkCmd.ExecuteScalarAsync();
                        exists = ((int)result) > 0;
                    }

                    var (_UOMId, _UOMName, _ShenasehInTAX) = await m_UOMDA.GetUOMAsync(UOMId);

                    if (!exists)
                    {
                        var insertSql = "Insert Into dbo.UOM (UOMId,UOMName,ShenasehInTAX) Values (@UOMId,@UOMName,@ShenasehInTAX)";
                        using (var checkCmd = new System.Data.SqlClient.SqlCommand(insertSql, sourceConn))
                        {
                            checkCmd.Parameters.AddWithValue("@UOMId", _UOMId);
                            checkCmd.Parameters.AddWithValue("@UOMName", _UOMName);
                            checkCmd.Parameters.AddWithValue("@ShenasehInTAX", _ShenasehInTAX);
                            await checkCmd.ExecuteNonQueryAsync();
                        }
                    }
                    else
                    {
                        var UpdateSql = "Update dbo.UOM  Set UOMName=@UOMName,ShenasehInTAX=@ShenasehInTAX  Where (UOMId=@UomId) ";
                        using (var checkCmd = new System.Data.SqlClient.SqlCommand(UpdateSql, sourceConn))
                        {
                            checkCmd.Parameters.AddWithValue("@UOMId", _UOMId);
                            checkCmd.Parameters.AddWithValue("@UOMName", _UOMName);
                            checkCmd.Parameters.AddWithValue("@ShenasehInTAX", _ShenasehInTAX);
                            await checkCmd.ExecuteNonQueryAsync();
                        }
                    }
                }
                #endregion

                #region ثبت یا به‌روزرسانی زیرگروه‌ها و گروه‌های اصلی محصول
                // A subgroup refers to a main group, so for a new subgroup its main group is
                // written to central before the subgroup row.
                foreach (int ProductSubGroupId in subGroupIds)
                {
                    var exists = false;
                    var existsSql = "Select count(1)  From dbo.ProductSubGroup  Where (ProductSubGroupId=@ProductSubGroupId) ";
                    using (var checkCmd = new System.Data.SqlClient.SqlCommand(existsSql, sourceConn))
                    {
                        checkCmd.Parameters.AddWithValue("@ProductSubGroupId", ProductSubGroupId);
                        object result = await checkCmd.ExecuteScalarAsync();
                        exists = (int)result > 0;
                    }

                    // The subgroup record carries its main group id first. That id is used for the
                    // nested main-group step and for the subgroup's parent column.
                    var (ProductMainGroupId, _ProductSubGroupId, ProductSubGroupCode, ProductSubGroupName) = await m_ProductSubGroupDA.GetProductSubGroupsync(ProductSubGroupId);

                    // The main-group step runs only on this path. For a subgroup already in
                    // central, the update below writes the fetched ProductMainGroupId and does not
                    // touch dbo.ProductMaingroup.
                    if (!exists)
                    {
                        //allocate ProductMainGroup if not exist in central
                        {
                            var exists2 = false;
                            var existsSql2 = "Select count(1)  From dbo.ProductMaingroup  Where (ProductMainGroupId=@ProductMainGroupId) ";
                            using (var checkCmd = new System.Data.SqlClient.SqlCommand(existsSql2, sourceConn))
                            {
                                checkCmd.Parameters.AddWithValue("@ProductMainGroupId", ProductMainGroupId);
                                object result = await checkCmd.ExecuteScalarAsync();
                                exists2 = ((int)result) > 0;
                            }

                            // The insert below uses _ProductMainGroupId from this record. The
                            // update, and the subgroup insert after this block, use
                            // ProductMainGroupId from the subgroup record.
                            var (_ProductMainGroupId, ProductMainGroupCode, ProductMainGroupName) = await m_ProductMainGroupDA.GetProductMainGroupsync(ProductMainGroupId);

                            if (!exists2)
                            {
                                var insertSql2 = "Insert Into dbo.ProductMaingroup (ProductMainGroupId,ProductMainGroupCode,ProductMainGroupName) Values (@ProductMainGroupId,@ProductMainGroupCode,@ProductMainGroupName)";
                                using (var checkCmd2 = new System.Data.SqlClient.SqlCommand(insertSql2, sourceConn))
                                {
                                    checkCmd2.Parameters.AddWithValue("@ProductMainGroupId", _ProductMainGroupId);
                                    checkCmd2.Parameters.AddWithValue("@ProductMainGroupCode", ProductMainGroupCode);
                                    checkCmd2.Parameters.AddWithValue("@ProductMainGroupName", ProductMainGroupName);
                                    await checkCmd2.ExecuteNonQueryAsync();
                                }
                            }
                            else
                            {
                                var UpdateSql2 = "Update dbo.ProductMaingroup  Set ProductMainGroupCode=@ProductMainGroupCode, ProductMainGroupName=@ProductMainGroupName  Where (ProductMainGroupId=@ProductMainGroupId) ";

                                using (var checkCmd2 = new System.Data.SqlClient.SqlCommand(UpdateSql2, sourceConn))
                                {
                                    checkCmd2.Parameters.AddWithValue("@ProductMainGroupId", ProductMainGroupId);
                                    checkCmd2.Parameters.AddWithValue("@ProductMainGroupCode", ProductMainGroupCode);
                                    checkCmd2.Parameters.AddWithValue("@ProductMainGroupName", ProductMainGroupName);
                                    await checkCmd2.ExecuteNonQueryAsync();
                                }

                            }

                        }

                        // Runs after the main-group block, so the parent row is already present in
                        // central when the subgroup is added.
                        var insertSql = "Insert Into dbo.ProductSubGroup (ProductMainGroupId,ProductSubGroupId,ProductSubGroupCode,ProductSubGroupName) Values (@ProductMainGroupId,@ProductSubGroupId,@ProductSubGroupCode,@ProductSubGroupName)";
                        using (var checkCmd = new System.Data.SqlClient.SqlCommand(insertSql, sourceConn))
                        {
                            checkCmd.Parameters.AddWithValue("@ProductMainGroupId", ProductMainGroupId);
                            checkCmd.Parameters.AddWithValue("@ProductSubGroupId", _ProductSubGroupId);
                            checkCmd.Parameters.AddWithValue("@ProductSubGroupCode", ProductSubGroupCode);
                            checkCmd.Parameters.AddWithValue("@ProductSubGroupName", ProductSubGroupName);
                            await checkCmd.ExecuteNonQueryAsync();
                        }
                    }
                    else
                    {
                        // Rewrites the parent main group, code and name of the existing subgroup
                        // from the fetched record.
                        var UpdateSql = "Update dbo.ProductSubGroup  Set ProductMainGroupId=@ProductMainGroupId,ProductSubGroupCode=@ProductSubGroupCode, ProductSubGroupName=@ProductSubGroupName  Where (ProductSubGroupId=@ProductSubGroupId) ";

                        using (var checkCmd = new System.Data.SqlClient.SqlCommand(UpdateSql, sourceConn))
                        {
                            checkCmd.Parameters.AddWithValue("@ProductSubGroupId", _ProductSubGroupId);
                            checkCmd.Parameters.AddWithValue("@ProductMainGroupId", ProductMainGroupId);
                            checkCmd.Parameters.AddWithValue("@ProductSubGroupCode", ProductSubGroupCode);
                            checkCmd.Parameters.AddWithValue("@ProductSubGroupName", ProductSubGroupName);
                            await checkCmd.ExecuteNonQueryAsync();
                        }
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Maps branch key to whether that branch's sync ended in error. It is null until the first
        /// sync call and is recreated empty at each sync start. A branch that was cancelled, or has
        /// not finished yet, has no entry.
        /// </summary>
        public ConcurrentDictionary<string, bool> _branchesHasError;
        /// <summary>
        /// Written by each branch task as it starts, enumerated by the timer tick, and cleared at
        /// sync start.
        /// </summary>
        Dictionary<string, Stopwatch> _brancheStopwatches;
        /// <summary>
        /// Measures the whole run across all branches, from just after the 500 ms pause until every
        /// branch task has ended.
        /// </summary>
        Stopwatch _globalStopwatch;
        /// <summary>
        /// A Windows Forms timer raises Tick through the message loop of the thread that created
        /// it. SetupTimers runs before the first await of each sync method, so that thread is the
        /// caller's.
        /// </summary>
        private System.Windows.Forms.Timer _uiTimer;

        /// <summary>
        /// Each sync call gets new instances of the error map, the stopwatch map, the global
        /// stopwatch and the timer, so results from one run are gone once the next one starts.
        /// </summary>
        private void SetupTimers()
        {
            _branchesHasError = new ConcurrentDictionary<string, bool>();
            _brancheStopwatches = new Dictionary<string, Stopwatch>();
            _globalStopwatch = new Stopwatch();
            _uiTimer = new System.Windows.Forms.Timer();
            // Every 500 ms the tick first sends the global time, then the time of each branch
            // whose stopwatch is running. Branches still queued, or already finished, are skipped.
            _uiTimer.Interval = 500;
            _uiTimer.Tick += (s, e) =>
            {
                TimeElapsedOfAllBranchChanged?.Invoke(_globalStopwatch);
                foreach (var kv in _brancheStopwatches)
                {
                    var branchKey = kv.Key;
                    var sw = kv.Value;
                    if (sw.IsRunning)
                        TimeElapsedOfBranchChanged?.Invoke(branchKey, sw);
                }
            };
        }
        /// <summary>
        /// Runs the full invoice copy for every branch with the same criteria string and returns
        /// when all branch tasks have ended. A failure inside one branch is caught in its own task
        /// and flagged, so the other branches go on. mergeBatchSize is passed unchanged to the
        /// central merge.
        /// </summary>
        public async Task SyncCriteriaAsync(string criteria, int mergeBatchSize = 1000)
        {
            _cts = new CancellationTokenSource();
            var token = _cts.Token;
            var total = _branches.Count;
            var done = 0;
            //UI ساعت های سراسری و شعبه ای 
            SetupTimers();
            // Waits 500 ms before resetting and starting the clocks, so the first
            // TimeElapsedOfAllBranchChanged carries a zeroed stopwatch.
            await Task.Delay(500);
            _globalStopwatch.Reset();
            _brancheStopwatches.Clear();
            TimeElapsedOfAllBranchChanged?.Invoke(_globalStopwatch);
            _globalStopwatch.Start();
            _uiTimer.Start();

            // Select with ToArray starts one task per branch immediately; _sem then decides which
            // of them proceed.
            var tasks = _branches.Select(async b =>
            {
                // سازمان دهی زمان سراسری یا براي شعب مختلف 
                var sw = new Stopwatch();
                // Registered before the wait, so a queued branch is already listed for the timer,
                // which skips it until sw.Start runs.
                _brancheStopwatches[b.BrancheSituation] = sw;

                // انتظارورود به موج اطلاعات سراسری 
                StatusChanged?.Invoke(b.BrancheSituation, $"[{b.Service.BranchName}  - {b.BrancheSituation}] در صف انتظار جهت خواندن اطلاعات ...");

                // Cancellation while waiting here leaves the lambda through the outer
                // OperationCanceledException catch only if it was thrown inside the try. This wait
                // is outside the try, so the task ends cancelled and Task.WhenAll throws.
                await _sem.WaitAsync(token).ConfigureAwait(false);
                try
                {
                    sw.Start();
                    StatusChanged?.Invoke(b.BrancheSituation, $"[{b.Service.BranchName}  - {b.BrancheSituation}] بارگذاری فاکتورها ...");
                    // Progress then follows the stages: 20 after invoices, 40 after items, 50
                    // after reference records, 80 after the merge, 90 after the index rebuild and
                    // 100 after the branch is marked.
                    var invoices = await b.Service.LoadInvoicesAsync(criteria, token).ConfigureAwait(false);
                    BranchProgress?.Invoke(b.BrancheSituation, b.Service.BranchName, 20);
                    // Every invoice row needs a convertible InvoiceId. This list drives the item
                    // load and the final branch update, so only the invoices loaded here get
                    // marked.
                    var invoiceIds = invoices.AsEnumerable().Select(r => Convert.ToInt32(r["InvoiceId"])).ToList();

                    StatusChanged?.Invoke(b.BrancheSituation, $"[{b.Service.BranchName}  - {b.BrancheSituation}] بارگذاری اقلام ({invoiceIds.Count} از فاکتورها)...");
                    // Failures up to and including this load fall to the outer catches and leave
                    // the progress value as it was. Failures after it go to the inner catch, which
                    // also resets progress to 0. That includes an OperationCanceledException from
                    // the final branch update, which is then reported as an error rather than as
                    // cancelled.
                    var items = await b.Service.LoadInvoiceItemsAsync(invoiceIds, token).ConfigureAwait(false);
                    BranchProgress?.Invoke(b.BrancheSituation, b.Service.BranchName, 40);
                    try
                    {
                        StatusChanged?.Invoke(b.BrancheSituation, $"[{b.Service.BranchName}  - {b.BrancheSituation}] بارگذاری جداول پایه");
                        // ایجاد جداول پایه در سنترال
                        await _referenceSem.WaitAsync();
                        try { await EnsureReferenceRecordsExistAsync(items); }
                        finally { _referenceSem.Release(); }
                        BranchProgress?.Invoke(b.BrancheSituation, b.Service.BranchName, 50);

                        StatusChanged?.Invoke(b.BrancheSituation, $"[{b.Service.BranchName}  - {b.BrancheSituation}] کپی دسته ای فاکتورها و اقلام آنها");
                        // درج یا مرج در سنترال
                        await _central.BulkMergeAsync(invoices, items, mergeBatchSize).ConfigureAwait(false);
                        BranchProgress?.Invoke(b.BrancheSituation, b.Service.BranchName, 80);

                        StatusChanged?.Invoke(b.BrancheSituation, $"[{b.Service.BranchName}  - {b.BrancheSituation}] بازسازی ایندکسها");
                        // بازسازی ایندکس‌ها در سنترال برای کارایی بهتر
                        await _central.RebuildIndexes("InvoiceOfBranchOffline");
                        await _central.RebuildIndexes("InvoiceItemOfBranchOffline");
                        BranchProgress?.Invoke(b.BrancheSituation, b.Service.BranchName, 90);

                        StatusChanged?.Invoke(b.BrancheSituation, $"[{b.Service.BranchName}  - {b.BrancheSituation}] در حال اطلاع رسانی به شعبه");
                        // علامت‌گذاری در شعبه (به عنوان مثال UpdateInvoiceGetFromMarkaz)
                        await b.Service.UpdateInvoiceGetFromMarkazAsync(invoiceIds, token).ConfigureAwait(false);

                        StatusChanged?.Invoke(b.BrancheSituation, $"[{b.Service.BranchName}  - {b.BrancheSituation}] عملیات با موفقیت پایان یافت");
                        BranchProgress?.Invoke(b.BrancheSituation, b.Service.BranchName, 100);
                        // The indexer adds the entry or overwrites it, so the last write for this
                        // key wins.
                        _branchesHasError[b.BrancheSituation] = false;
                        sw.Stop();
                    }
                    catch (Exception ex)
                    {
                        sw.Stop();
                        ErrorLogged?.Invoke(b.BrancheSituation, b.Service.BranchName, ex.Message);
                        BranchProgress?.Invoke(b.BrancheSituation, b.Service.BranchName, 0);
                        // The branch's stopwatch stays stopped; the UI timer no longer reports
                        // this branch.
                        _branchesHasError[b.BrancheSituation] = true;
                    }
                }
                catch (OperationCanceledException)
                {
                    sw.Stop();
                    StatusChanged?.Invoke(b.BrancheSituation, $"[{b.Service.BranchName}  - {b.BrancheSituation}] کنسل شد.");
                }
                catch (Exception ex)
                {
                    sw.Stop();
                    ErrorLogged?.Invoke(b.BrancheSituation, b.Service.BranchName, ex.Message);
                    // Reached by failures in the invoice or item load, before any central write
                    // for this branch.
                    _branchesHasError[b.BrancheSituation] = true;
                }
                finally
                {
                    // Interlocked keeps the count right when several branch tasks finish at the
                    // same moment.
                    Interlocked.Increment(ref done);
                    OverallProgress?.Invoke(done, total);
                    // Released in finally, so a failed or cancelled branch frees its slot for the
                    // next queued branch.
                    _sem.Release();
                    sw.Stop();

                }
            }).ToArray();

            // The clocks and the timer are stopped only when no branch task ended by throwing; a
            // task cancelled at its wait makes this await throw first.
            await Task.WhenAll(tasks).ConfigureAwait(false);
            _globalStopwatch.Stop();
            _uiTimer.Stop();
        }
        /// <summary>
        /// Same steps and progress points as SyncCriteriaAsync for the old-speed invoice tables,
        /// with Int64 ids; a failed branch is flagged in _branchesHasError as there.
        /// </summary>
        public async Task SyncOldSpeedInvoiceCriteriaAsync(string criteria, int mergeBatchSize = 1000)
        {
            // Like SyncCriteriaAsync, a new source here retargets Cancel to this run.
            _cts = new CancellationTokenSource();
            var token = _cts.Token;
            var total = _branches.Count;
            var done = 0;
            //UI ساعت های سراسری و شعبه ای 
            SetupTimers();
            await Task.Delay(500);
            _globalStopwatch.Reset();
            _brancheStopwatches.Clear();
            TimeElapsedOfAllBranchChanged?.Invoke(_globalStopwatch);
            _globalStopwatch.Start();
            _uiTimer.Start();
            var tasks = _branches.Select(async b =>
            {
                // سازمان دهی زمان سراسری یا براي شعب مختلف 
                var sw = new Stopwatch();
                // Shares the key space with the other sync method; both clear the map at their
                // start.
                _brancheStopwatches[b.BrancheSituation] = sw;

                // انتظارورود به موج اطلاعات سراسری 
                StatusChanged?.Invoke(b.BrancheSituation, $"[{b.Service.BranchName}  - {b.BrancheSituation}] در صف انتظار جهت خواندن اطلاعات ...");

                await _sem.WaitAsync(token).ConfigureAwait(false);
                try
                {
                    sw.Start();
                    StatusChanged?.Invoke(b.BrancheSituation, $"[{b.Service.BranchName}  - {b.BrancheSituation}] بارگذاری فاکتورها ...");
                    var oldSpeedInvoices = await b.Service.LoadOldSpeedInvoicesAsync(criteria, token).ConfigureAwait(false);
                    BranchProgress?.Invoke(b.BrancheSituation, b.Service.BranchName, 20);
                    // Ids are read with Convert.ToInt64 from OldSpeedInvoiceId, so values beyond
                    // the Int32 range still convert here.
                    var oldSpeedInvoiceIds = oldSpeedInvoices.AsEnumerable().Select(r => Convert.ToInt64(r["OldSpeedInvoiceId"])).ToList();

                    StatusChanged?.Invoke(b.BrancheSituation, $"[{b.Service.BranchName}  - {b.BrancheSituation}] بارگذاری اقلام ({oldSpeedInvoiceIds.Count} از فاکتورها)...");
                    // The old-speed item rows go through the same reference upsert, so they need
                    // the UOMId, BaseUOMId and ProductSubGroupId columns as well.
                    var items = await b.Service.LoadOldspeedInvoiceItemsAsync(oldSpeedInvoiceIds, token).ConfigureAwait(false);
                    BranchProgress?.Invoke(b.BrancheSituation, b.Service.BranchName, 40);
                    try
                    {
                        StatusChanged?.Invoke(b.BrancheSituation, $"[{b.Service.BranchName}  - {b.BrancheSituation}] بارگذاری جداول پایه");
                        // ایجاد جداول پایه در سنترال
                        await _referenceSem.WaitAsync();
                        try { await EnsureReferenceRecordsExistAsync(items); }
                        finally { _referenceSem.Release(); }
                        BranchProgress?.Invoke(b.BrancheSituation, b.Service.BranchName, 50);

                        StatusChanged?.Invoke(b.BrancheSituation, $"[{b.Service.BranchName}  - {b.BrancheSituation}] کپی دسته ای فاکتورها و اقلام آنها");
                        // درج یا مرج در سنترال
                        await _central.BulkOldSpeedInvoiceMergeAsync(oldSpeedInvoices, items, mergeBatchSize).ConfigureAwait(false);
                        BranchProgress?.Invoke(b.BrancheSituation, b.Service.BranchName, 80);

                        StatusChanged?.Invoke(b.BrancheSituation, $"[{b.Service.BranchName}  - {b.BrancheSituation}] بازسازی ایندکسها");
                        // بازسازی ایندکس‌ها در سنترال برای کارایی بهتر
                        await _central.RebuildIndexes("OldSpeedInvoiceOfBranchOffline");
                        await _central.RebuildIndexes("OldSpeedInvoiceItemOfBranchOffline");
                        BranchProgress?.Invoke(b.BrancheSituation, b.Service.BranchName, 90);


                        StatusChanged?.Invoke(b.BrancheSituation, $"[{b.Service.BranchName}  - {b.BrancheSituation}] در حال اطلاع رسانی به شعبه");
                        // علامت‌گذاری در شعبه (به عنوان مثال UpdateInvoiceGetFromMarkaz)
                        await b.Service.UpdateOldspeedInvoiceGetFromMarkazAsync(oldSpeedInvoiceIds, token).ConfigureAwait(false);

                        StatusChanged?.Invoke(b.BrancheSituation, $"[{b.Service.BranchName}  - {b.BrancheSituation}] عملیات با موفقیت پایان یافت");
                        BranchProgress?.Invoke(b.BrancheSituation, b.Service.BranchName, 100);
                        _branchesHasError[b.BrancheSituation] = false;
                        sw.Stop();
                    }
                    catch (Exception ex)
                    {
                        sw.Stop();
                        ErrorLogged?.Invoke(b.BrancheSituation, b.Service.BranchName, ex.Message);
                        BranchProgress?.Invoke(b.BrancheSituation, b.Service.BranchName, 0);
                        _branchesHasError[b.BrancheSituation] = true;
                    }
                }
                catch (OperationCanceledException)
                {
                    sw.Stop();
                    StatusChanged?.Invoke(b.BrancheSituation, $"[{b.Service.BranchName}  - {b.BrancheSituation}] کنسل شد.");
                }
                catch (Exception ex)
                {
                    sw.Stop();
                    ErrorLogged?.Invoke(b.BrancheSituation, b.Service.BranchName, ex.Message);
                    _branchesHasError[b.BrancheSituation] = true;
                }
                finally
                {
                    Interlocked.Increment(ref done);
                    OverallProgress?.Invoke(done, total);
                    _sem.Release();
                    sw.Stop();
                }
            }).ToArray();

            // Same ending as SyncCriteriaAsync: the clocks are stopped after all branch tasks are
            // done.
            await Task.WhenAll(tasks).ConfigureAwait(false);
            _globalStopwatch.Stop();
            _uiTimer.Stop();

        }

        /// <summary>
        /// Built fresh on every call from the branch list. Two branches with the same name would
        /// make ToDictionary throw ArgumentException.
        /// </summary>
        public Dictionary<string, BranchSyncService> GetBranchServicesMap()
            => _branches.ToDictionary(x => x.BrancheSituation, x => x.Service);
    }
}
