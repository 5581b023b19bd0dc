/*
 * Copies every row of one table from a source database into the same-named table in a target
 * database. It first makes sure the target table exists, then streams a full select through
 * SqlBulkCopy.
 */
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace Welvevik.MODEL.Branches
{
    public static class DataCopier
    {
        public static async Task CopyTableAsync(string sourceConn, string sourceTable, string targetConn)
        {
           await TableStructureHelper.EnsureTableExistsAsync(sourceConn, sourceTable, targetConn);

            using (var source = new SqlConnection(sourceConn))
            using (var target = new SqlConnection(targetConn))
            {
                await source.OpenAsync();
                await target.OpenAsync();

                var selectQuery = "select * from " + sourceTable;
                using (var cmd = new SqlCommand(selectQuery, source))
                using (var reader = await cmd.ExecuteReaderAsync())
                using (var bulk = new SqlBulkCopy(target))
                {
                    bulk.DestinationTableName = sourceTable;
                    bulk.BatchSize = 5000;
                    // Zero disables the timeout, so a large table is not cut off mid-copy; rows go
                    // over in 5000-row batches.
                    bulk.BulkCopyTimeout = 0;

                    // Mapping by name lets the target's column order differ from the source's;
                    // each source column name must also exist in the target.
                    for (int i = 0; i < reader.FieldCount; i++)
                        bulk.ColumnMappings.Add(reader.GetName(i), reader.GetName(i));

                    await bulk.WriteToServerAsync(reader);
                }
            }

        }

    }
}
