/*
 * Writes one row per sync run into the SyncLog table, using the connection string exposed as
 * SplashForm.ConStr. Each call opens its own connection and inserts the table name, source, start
 * and end times, status, record count and message.
 */
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.Branches
{

    public static class SyncLogger
    {
        public static async Task LogAsync(string tableName, string sourceDb, DateTime start, DateTime end, string status, int records, string message)
        {
            string query = "INSERT INTO SyncLog (TableName,SourceDatabase,StartTime,EndTime,Status,RecordsAffected,Message)"+
                "Values (@TableName,@SourceDatabase,@StartTime,@EndTime,@Status,@RecordsAffected,@Message)";
            using (var conn = new SqlConnection(SplashForm.ConStr))
            {
                await conn.OpenAsync();

                using (var cmd = new SqlCommand(query, conn))
                {
                    cmd.Parameters.AddWithValue("@TableName", tableName);
                    cmd.Parameters.AddWithValue("@SourceDatabase", sourceDb);
                    cmd.Parameters.AddWithValue("@StartTime", start);
                    cmd.Parameters.AddWithValue("@EndTime", end);
                    cmd.Parameters.AddWithValue("@Status", status);
                    cmd.Parameters.AddWithValue("@RecordsAffected", records);
                    // A null message is stored as an empty string. AddWithValue infers each SQL
                    // type from the CLR value passed in, so the DateTime and int arguments go over
                    // as their matching SQL types.
                    cmd.Parameters.AddWithValue("@Message", message ?? "");
                    await cmd.ExecuteNonQueryAsync();  
                }
            }
        }
    }
}
