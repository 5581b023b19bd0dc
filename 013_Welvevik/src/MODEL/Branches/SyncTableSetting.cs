/*
 * Per-table sync options: retry minutes default 5, max retries 0, enabled.
 */
namespace Welvevik.MODEL.Branches
{
    public class SyncTableSetting
    {
        public string TableName { get; set; }
        public int RetryMinutes { get; set; } = 5;
        public int MaxRetries { get; set; } = 0;
        public bool Enabled { get; set; } = true;
    }
}
