/*
 * Incrementally copies new or changed rows of one table from a source database to a target
 * database. After making sure the target table exists, it reads the latest LastModifiedDate
 * already present in the target. It then selects the source rows modified after that moment and
 * buffers them in a DataTable. Each buffered row is upserted by Id through UpsertRowAsync: one
 * round trip checks whether the row exists, and a second inserts or updates it. The table and its
 * Id and LastModifiedDate columns must exist on both sides.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Linq;

namespace Welvevik.MODEL.Branches
{
    public static class DataSyncer
    {
        public static async Task SyncTableAsync(string sourceConn, string sourceTable, string targetConn)
        {
            await TableStructureHelper.EnsureTableExistsAsync(sourceConn, sourceTable, targetConn);
            using (var target = new SqlConnection(targetConn))
            using (var source = new SqlConnection(sourceConn))
            {
                await target.OpenAsync();
                await source.OpenAsync();

                // The cutoff comes from the target. With an empty target the isnull fallback makes
                // it the first of 1900, so every source row modified after that date is copied.
                DateTime lastSync = DateTime.MinValue;

                // گرفتن آخرین زمان همگام‌سازی
                using (var cmdMax = new SqlCommand(
                    $"select isnull(max(LastModifiedDate),'1900-01-01') from {sourceTable}",
                    target))
                {
                    lastSync = Convert.ToDateTime(await cmdMax.ExecuteScalarAsync());
                }

                // گرفتن رکوردهای جدید یا تغییر یافته
                string selectQuery = $"select * from {sourceTable} where LastModifiedDate > @LastSyncDate";
                using (var cmd = new SqlCommand(selectQuery, source))
                {
                    cmd.Parameters.AddWithValue("@LastSyncDate", lastSync);

                    using (var reader = await cmd.ExecuteReaderAsync())
                    {
                        // لود داده‌ها به DataTable
                        DataTable dt = new DataTable();
                        // The whole result set is loaded before the first upsert runs, so memory
                        // grows with the number of changed rows.
                        dt.Load(reader);

                        foreach (DataRow row in dt.Rows)
                        {
                            // Upsert رکورد به مقصد
                            await UpsertRowAsync(target, sourceTable, row);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Chooses insert or update by counting target rows with the same Id. Zero inserts every
        /// column; otherwise every column except Id is updated. Parameter names are @ plus the
        /// column name, taken from the row's own DataTable.
        /// </summary>
        private static async Task UpsertRowAsync(SqlConnection targetConn, string tableName, DataRow row)
        {
            // ستون کلید اصلی (فرض: Id)
            string idColumn = "Id";
            object idValue = row[idColumn];

            // بررسی وجود رکورد در مقصد
            string checkQuery = $"select count(*) from {tableName} where {idColumn}=@id ";
            using (var checkCmd = new SqlCommand(checkQuery, targetConn))
            {
                checkCmd.Parameters.AddWithValue("@id", idValue);
                // count(*) is returned as an int by SQL Server, which is what the cast expects.
                int count = (int)await checkCmd.ExecuteScalarAsync();

                if (count == 0)
                {
                    // Insert
                    string columns = string.Join(",", row.Table.Columns.Cast<DataColumn>().Select(c => $"[{c.ColumnName}]"));
                    string values = string.Join(",", row.Table.Columns.Cast<DataColumn>().Select(c => $"@{c.ColumnName}"));
                    string insertQuery = $"Insert into {tableName} ({columns}) values ({values})";

                    using (var insertCmd = new SqlCommand(insertQuery, targetConn))
                    {
                        foreach (DataColumn col in row.Table.Columns)
                            insertCmd.Parameters.AddWithValue($"@{col.ColumnName}", row[col] ?? DBNull.Value);

                        await insertCmd.ExecuteNonQueryAsync();
                    }
                }
                else
                {
                    // Update
                    string setClause = string.Join(",", row.Table.Columns
                        .Cast<DataColumn>()
                        .Where(c => c.ColumnName != idColumn)
                        .Select(c => $"[{c.ColumnName}] = @{c.ColumnName}"));

                    // Example: columns Id, Name, LastModifiedDate give "Update T set [Name] =
                    // @Name,[LastModifiedDate] = @LastModifiedDate where Id=@id".
                    string updateQuery = $"Update {tableName} set {setClause} where {idColumn}=@id ";
                    using (var updateCmd = new SqlCommand(updateQuery, targetConn))
                    {
                        updateCmd.Parameters.AddWithValue("@id", idValue);
                        foreach (DataColumn col in row.Table.Columns)
                        {
                            if (col.ColumnName != idColumn)
                                updateCmd.Parameters.AddWithValue($"@{col.ColumnName}", row[col] ?? DBNull.Value);
                        }

                        await updateCmd.ExecuteNonQueryAsync();
                    }
                }
            }
        }

    }
}
