/*
 * Wraps one connection string for two operations: running a query into a DataTable, and
 * bulk-inserting a DataTable into a named table. Each call opens and disposes its own connection,
 * so an instance holds no open state between calls.
 */
using System.Data;
using System.Data.SqlClient;

namespace Welvevik.MODEL.Branches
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
            {
                using (var cmd = new SqlCommand(query, conn))
                {
                    using (var da = new SqlDataAdapter(cmd))
                    {
                        conn.Open();
                        da.Fill(dt);
                    }
                    return dt;
                }
            }
        }
        public void BulkInsert(DataTable table,string destinationTable,int batchSize=1000)
        {
            // An empty table returns before any connection is made.
            if (table.Rows.Count == 0) return;

            // UseInternalTransaction commits each batch in its own transaction, so a failure rolls
            // back only the current batch while earlier batches stay committed.
            using (var bulk = new SqlBulkCopy(_connectioString, SqlBulkCopyOptions.UseInternalTransaction))
            {
                bulk.DestinationTableName = destinationTable;
                bulk.BatchSize = batchSize;
                bulk.WriteToServer(table);
            }
        }

    }



}
