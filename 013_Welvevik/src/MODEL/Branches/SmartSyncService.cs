/*
 * Runs a per-table sync service that holds source and target connections, a table name, retry
 * settings and alert settings. Start and Stop control a single background loop. Start does nothing
 * while a loop exists; otherwise it creates a cancellation source and hands RunLoopAsync its token
 * on the thread pool.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Welvevik.MODEL.Branches
{

    public class SmartSyncService
    {
        public event Action<string> LogMessage;
        private readonly string _sourceConn;
        private readonly string _targetConn;
        private readonly string _tableName;
        private readonly int _retriesMinute;
        private readonly int _maxRetries;
        /// <summary>
        /// Counters kept per instance alongside the retry limits passed to the constructor.
        /// </summary>
        private int _currentRetries = 0;
        private int _failedCount = 0;
        public Action<Action> InvoikeAction { get; set; }
        private CancellationTokenSource _cts;
        private AlertSettings _alertSettings;
        public SmartSyncService(
            string sourceConn,
            string targetConn,
            string tableName,
            int retryMinuts = 5,

            int maxRetries = 0,
            AlertSettings alertSettings = null)
        {
            _sourceConn = sourceConn;
            _targetConn = targetConn;
            _tableName = tableName;
            _retriesMinute = retryMinuts;
            _maxRetries = maxRetries;

            // A missing settings object falls back to the AlertSettings defaults.
            _alertSettings = alertSettings ?? new AlertSettings();

        }
        public void Start()
        {
            if (_cts != null) return;
            _cts = new CancellationTokenSource();
            Task.Run(() => RunLoopAsync(_cts.Token));
        }
        /// <summary>
        /// Cancels, disposes and clears the source so Start can create a new one, then raises
        /// LogMessage with the table name.
        /// </summary>
        public void Stop()
        {
            if (_cts == null) return;
            _cts.Cancel();
            _cts.Dispose();
            _cts = null;
            LogMessage?.Invoke(_tableName + " متوقف شد");
        }
        private async Task RunLoopAsync(CancellationToken token)
        {

        }

    }
}
