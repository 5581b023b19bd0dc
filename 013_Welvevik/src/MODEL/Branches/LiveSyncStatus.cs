/*
 * Per-table snapshot of sync state: last sync time, status text, transferred records and retries.
 */
using System;

namespace Welvevik.MODEL.Branches
{
    public class LiveSyncStatus
    {
        public string TableName { get; set; }
        public DateTime? LastSyncTime { get; set; }
        public string Status { get; set; }
        public int RecordsTranfrerred { get; set; }
        public int TotalRetries { get; set; }
    }
}
