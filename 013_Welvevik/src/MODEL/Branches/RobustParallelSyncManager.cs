/*
 * Copies invoice rows from several branch databases into a central database, running up to
 * maxParallelBranches branches at once. StartAsync takes a semaphore slot before launching each
 * branch task, so the launch loop waits while the limit is reached; each task returns its slot in
 * finally. For each branch, SyncBranchAsync reads the whole invoice table and drops rows whose
 * BranchSerial and InvoiceId pair already appears in the central InvoicesOfBranchsOffline table.
 * The remaining rows are bulk-inserted into Invoices in batches. Pause, Resume and Cancel act on a
 * shared reset event and cancellation source that the branch tasks check between batches.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Welvevik.CentralSync.Sync;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.Branches
{
    public class RobustParallelSyncManager : IDisposable
    {
        public event Action<string> StatusChanged;//اعلام وضعیت کلی 
        public event Action<int, int> ProgressChanged;// تعداد پردازش شده
        public event Action<string, string, int> ProgressPerBranch;// تعداد پردازش شده و درصد
        public event Action<string,string,string> ErrorLogged;
        /// <summary>
        /// Starts set, so work runs until Pause resets it; Wait calls in the branch tasks block
        /// while it is reset.
        /// </summary>
        private readonly ManualResetEventSlim _pauseEvent = new ManualResetEventSlim(true);
        public bool IsPaused => !_pauseEvent.IsSet;
        /// <summary>
        /// Stays false when the run was started through the overload that takes an external token,
        /// because _cts is only created by the parameterless StartAsync.
        /// </summary>
        public bool IsCancellationRequested=>_cts!= null && _cts.IsCancellationRequested;

        private readonly List<BranchSerialGetDbSpecDTO> _seletedBranchList;
        private readonly string _centralConnectionString;
        private readonly int _batchSize;

        private CancellationTokenSource _cts;
        private readonly ThreadSafeLogger _logger; //برای ثبت هر مرحله در فایل لاگ
        /// <summary>
        /// Counts free branch slots and starts at maxParallelBranches.
        /// </summary>
        private SemaphoreSlim _semaphore;//محدود کننده موازات 
        public RobustParallelSyncManager(List<BranchSerialGetDbSpecDTO> seletedBranchList, string centralConnectionString, 
            string logFilePath, int batchSize = 1000, int maxParallelBranches = 3)
        {
            _seletedBranchList = seletedBranchList;
            _centralConnectionString = centralConnectionString;
            _batchSize = batchSize;
            _logger = new ThreadSafeLogger(logFilePath);
            _semaphore = new SemaphoreSlim(maxParallelBranches);
        }
        public void Pause()
        {
            _pauseEvent.Reset();
            _logger.Log("کاربر عملیات را متوقف کرد . Paused ");
            StatusChanged?.Invoke("توقف موقت عملیات ... ");
        }
        public void Resume()
        {
            _pauseEvent.Set();
            _logger.Log("کاربر عملیات را ادامه داد  Resumed ");
            StatusChanged?.Invoke("ادامه عملیات ... ");

        }
        /// <summary>
        /// Reaches only runs begun through the parameterless StartAsync; otherwise _cts is null,
        /// and the call only logs and raises StatusChanged.
        /// </summary>
        public void Cancel()
        {
            _cts?.Cancel();
            _logger.Log("کاربر درخواست لغو عملیات داد");
            StatusChanged?.Invoke("در حال لغو عملیات ... ");

        }

        public async Task StartAsync()
        {
            // Each run gets a fresh source, so an earlier Cancel does not stop a later start.
            _cts = new CancellationTokenSource();
            await StartAsync(_cts.Token);
        }
        public async Task StartAsync(CancellationToken token)
        {

            int totalBranches = _seletedBranchList.Count;
            int completedBranches = 0;
            var tasks = new List<Task>();


            foreach (var branchConn in _seletedBranchList)
            {

                // Waiting before Task.Run throttles the launches. With a limit of 3, the fourth
                // branch starts only after one of the first three reaches finally. Cancellation
                // while waiting here throws out of StartAsync before Task.WhenAll is reached.
                await _semaphore.WaitAsync(token);
                // CancellationToken.None makes sure the body always runs once queued, so its
                // finally always releases the slot taken above.
                var task = Task.Run(async () =>
                {

                    try
                    {

                        await SyncBranchAsync(branchConn, token);
                    }
                    catch (OperationCanceledException)
                    {
                        string msg = $"{branchConn} : عملیات لغو شد.";
                        _logger.Log(msg);
                        ErrorLogged?.Invoke(branchConn.BranchSerial, branchConn.BranchName, msg);
                    }
                    catch (Exception ex)
                    {
                        string msg = $"{branchConn} : خطای غیر منتظره : {ex.Message}";
                        _logger.Log(msg);
                        ErrorLogged?.Invoke(branchConn.BranchSerial, branchConn.BranchName, msg);
                    }
                    finally
                    {
                        // Interlocked keeps the completed count correct when several branch tasks
                        // finish at once. These events are raised on thread-pool threads, so UI
                        // handlers must marshal back to their own thread.
                        int done = Interlocked.Increment(ref completedBranches);
                        ProgressChanged?.Invoke(done, totalBranches);
                        _semaphore.Release();

                    }

                }, CancellationToken.None);
                tasks.Add(task);
            }
            // Branch exceptions are caught inside each task, so WhenAll completes normally and the
            // closing status is raised whatever the branch outcomes.
            await Task.WhenAll(tasks);
            StatusChanged?.Invoke("همه شعبه ها همگام سازی شدند.");
            _logger.Log("همه شعبه ها همگام سازی شدند.");

        }
        /// <summary>
        /// Reports per-branch progress on a 0 to 50 scale: 0 at start, rising to 50 once every
        /// filtered row has been attempted.
        /// </summary>
        private async Task SyncBranchAsync(BranchSerialGetDbSpecDTO branchConn, CancellationToken token)
        {

            ProgressPerBranch?.Invoke(branchConn.BranchSerial, branchConn.BranchName, 0);
            StatusChanged?.Invoke("شروع همگام سازی " + branchConn.BranchName + " ....");
            _logger.Log("شروع همگام سازی " + branchConn.BranchName + " ...");

            var branchHelper = new DatabaseHelper(branchConn.ConnectionString);
            var centralHelper = new DatabaseHelper(_centralConnectionString);

            // Wait blocks the thread rather than awaiting while paused, and throws
            // OperationCanceledException if the token is cancelled during the wait.
            _pauseEvent.Wait(token);//اگر Pause باشد عملیات متوقف می گردد .

            var dtInvoicesBranch = new DataTable();
            try
            {
                // If the branch read fails, the error is logged and reported, and the branch ends
                // without touching central data.
                dtInvoicesBranch = branchHelper.ExecuteQuery("Select * from invoice ");
                _logger.Log($"{branchConn.BranchName} : فاکتور {dtInvoicesBranch.Rows.Count} دریافت شد .");

            }
            catch (Exception ex)
            {
                string msg = branchConn.BranchName + " : خطا در دریافت فاکتورها : " + ex.Message;
                _logger.Log(msg);
                ErrorLogged?.Invoke(branchConn.BranchSerial, branchConn.BranchName, msg);
                return;
            }
            // This read sits outside any try block here, so a central read failure reaches the
            // "unexpected error" catch in StartAsync.
            var dtCentralInvoices = centralHelper.ExecuteQuery("Select BranchSerial, InvoiceId From InvoicesOfBranchsOffline ");

            // Every branch row is compared with every central row, so the cost grows with the
            // product of the two row counts.
            var filteredTable = SqlHelper.FilterDuplicates(
                dtInvoicesBranch, dtCentralInvoices, new string[] { "BranchSerial", "InvoiceId" });


            if (filteredTable.Rows.Count > 0)
            {
                int total = filteredTable.Rows.Count;
                int processed = 0;
                while (processed < total)
                {
                    token.ThrowIfCancellationRequested();
                    _pauseEvent.Wait(token);//اگر Pause باشد عملیات متوقف می گردد .
                    int count = Math.Min(_batchSize, total - processed);
                    // Example: 2500 filtered rows with a batch size of 1000 give batches of 1000,
                    // 1000 and 500.
                    DataTable batch = filteredTable.AsEnumerable().Skip(processed).Take(count).CopyToDataTable();
                    try
                    {
                        SqlHelper.BulkInsertWithBatch(
                            batch, "Invoices",
                            _centralConnectionString, _batchSize
                            );
                        _logger.Log($"{branchConn.BranchName} : {count} فاکتور درج شد ({processed + count}/{total}).");
                    }
                    catch (Exception ex)
                    {
                        // A failed batch is reported, but processed still advances, so the later
                        // batches are still attempted.
                        string msg = branchConn.BranchName + " : خطا در درج فاکتور : " + ex.Message;
                        _logger.Log(msg);
                        ErrorLogged?.Invoke(branchConn.BranchSerial, branchConn.BranchName, msg);


                    }
                    processed += count;
                    // Progress is scaled to half: 500 of 1000 processed gives 25, and all
                    // processed gives 50.
                    int progress = total == 0 ? 100 : (int)((processed / (double)total) * 50);
                    ProgressPerBranch?.Invoke(branchConn.BranchSerial, branchConn.BranchName, progress);

                }
            }
            else
            {
                // Nothing new to insert, so the branch jumps straight to the halfway mark.
                ProgressPerBranch?.Invoke(branchConn.BranchSerial, branchConn.BranchName, 50);


            }
            _pauseEvent.Wait(token); //اگر Pause باشد عملیات متوقف می گردد .

            StatusChanged?.Invoke($"{branchConn} با موفقیت همگام سازی شد.");

        }

        /// <summary>
        /// Cancels any run started through the parameterless StartAsync. The finally then disposes
        /// the logger, event and semaphore even if Cancel throws.
        /// </summary>
        public void Dispose()
        {
            try
            {
                _cts?.Cancel();
            }
            finally
            {

                _logger?.Dispose();
                _pauseEvent?.Dispose();
                _semaphore?.Dispose();
            }
        }
    }

}
