/*
 * Runs a SQL text query on a fresh connection for each call and returns the whole result set in
 * memory as a DataTable.
 */
using System.Data;
using System.Data.SqlClient;
namespace Welvevik.CentralSync.Sync
{
    public class DatabaseHelper
    {
        private readonly string _connectioString;

        public DatabaseHelper(string connectionString)
        {
            _connectioString = connectionString;
        }

        public DataTable ExecuteQuery(string query)
        {
            var dt = new DataTable();
            using (var conn = new SqlConnection(_connectioString))
            using (var cmd = new SqlCommand(query, conn))
            using (var da = new SqlDataAdapter(cmd))
            {
                // The using blocks close and dispose the connection even when Open or Fill throws;
                // such exceptions reach the caller.
                conn.Open();
                da.Fill(dt);
                return dt;
            }
        }
    }
}
