using System.Threading;

namespace Welvevik.CentralSync.Sync
{
    /// <summary>
    /// Written from its caller: the sync window keeps the worker that goes over the retry queue
    /// (CentralSyncService's retry entries) and stops it when the window closes.
    /// </summary>
    public class RetryWorker
    {
        readonly CancellationTokenSource _cts = new CancellationTokenSource();

        /// <summary> Cancels the work in progress; a stopped worker stays stopped. </summary>
        public void Stop()
        {
            if (!_cts.IsCancellationRequested)
                _cts.Cancel();
        }
    }
}
