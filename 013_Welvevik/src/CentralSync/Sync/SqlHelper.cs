/*
 * Runs one stored procedure with a single table-valued parameter, sending a DataTable over a new
 * connection that is opened and closed within the call.
 */
using System.Data;
using System.Data.SqlClient;

namespace Welvevik.CentralSync.Sync
{
    public static class SqlHelper
    {
        /// <summary>
        /// اجرا برای پروسیجرهایی که یک پارامتر TVP دارند
        /// </summary>
        public static void ExecuteTvpProc(
            string connectionString,
            string procName,
            string tvpParamName,
            string tvpTypeName,
            DataTable tvpTable)
        {
            if (tvpTable == null || tvpTable.Rows.Count == 0)
                return;

            using (var conn = new SqlConnection(connectionString))
            using (var cmd = new SqlCommand(procName, conn))
            {
                cmd.CommandType = CommandType.StoredProcedure;

                var p = cmd.Parameters.AddWithValue(tvpParamName, tvpTable);
                // Structured plus TypeName makes SQL Server read the DataTable as that
                // user-defined table type, matching columns by position.
                p.SqlDbType = SqlDbType.Structured;
                p.TypeName = tvpTypeName; // مثل "dbo.TVP_ForDetail"

                conn.Open();
                // Zero disables the timeout, so a large batch waits indefinitely.
                cmd.CommandTimeout = 0;
                cmd.ExecuteNonQuery();
            }
        }
    }
}
