using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace Welvevik.CentralSync.Sync
{
    /// <summary>
    /// Written from its callers: reads the branch invoices gathered in the central database
    /// (dbo.InvoiceOfBranchOffline, which CentralSyncService fills) a page at a time, with the
    /// columns the user picked (all when none) and the filter the screen built.
    /// </summary>
    public class InvoiceDataService
    {
        readonly string _connectionString;

        public InvoiceDataService(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary> Page pageNumber (from 1) of pageSize invoices, newest first. </summary>
        public async Task<DataTable> GetInvoicesPagedAsync(int pageNumber, int pageSize, List<string> columns, string whereClause)
        {
            // column names come from the screen's own list of the table's columns
            string select = columns == null || columns.Count == 0 ? "*" : string.Join(",", columns.Select(c => "[" + c.Replace("]", "]]") + "]"));
            string sql = "SELECT " + select + " FROM dbo.InvoiceOfBranchOffline " + (whereClause ?? "") +
                         " ORDER BY InvoiceDate DESC, InvoiceId DESC OFFSET @Skip ROWS FETCH NEXT @Take ROWS ONLY";
            var table = new DataTable();
            using (var conn = new SqlConnection(_connectionString))
            using (var cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@Skip", (pageNumber < 1 ? 0 : pageNumber - 1) * pageSize);
                cmd.Parameters.AddWithValue("@Take", pageSize);
                await conn.OpenAsync().ConfigureAwait(false);
                using (var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false))
                    table.Load(reader);
            }
            return table;
        }
    }
}
