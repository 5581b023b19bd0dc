/*
 * Table helpers for the branch sync. One splits a DataTable into chunks for bulk insertion; the
 * other removes rows whose key columns match a row in another table.
 */
using System.Data;
using System.Linq;

namespace Welvevik.MODEL.Branches
{
    public static class SqlHelper
    {
        public static void BulkInsertWithBatch(DataTable table, string destinationTable, string connectionString, int batchSize = 1000)
        {
            if (table == null || table.Rows.Count == 0) return;
            int total = table.Rows.Count;
            int processed = 0;
            while (processed < total)
            {
                int count = System.Math.Min(batchSize, total - processed);
                // Each chunk is copied into a new DataTable and sent through a new DatabaseHelper,
                // so every chunk is a separate bulk copy call.
                System.Data.DataTable batch = table.AsEnumerable().Skip(processed).Take(count).CopyToDataTable();

                var helper = new DatabaseHelper(connectionString);
                helper.BulkInsert(batch, destinationTable, batchSize);
                processed += count;
            }
        }
        /// <summary>
        /// فیلتر رکوردهای موجود در جدول قیاسی
        /// </summary>
        /// <param name="source"> جدول ما</param>
        /// <param name="existing"> جداول قیاسی</param>
        /// <param name="keyColumns"> ستونهای کلیدی جدول ما</param>
        public static DataTable FilterDuplicates(DataTable source, DataTable existing, string[] keyColumns)
        {
            var filteredRows = source.AsEnumerable().Where(row =>
            {
                // A row is kept only if no existing row equals it on all key columns.
                // object.Equals compares boxed values, so an int 5 and a long 5 count as
                // different.
                return !existing.AsEnumerable().Any(e =>
                 keyColumns.All(col => object.Equals(e[col], row[col])));

            });
            // CopyToDataTable throws on an empty sequence, so an empty result returns a
            // column-only clone instead.
            if (!filteredRows.Any())
                return source.Clone();
            return filteredRows.CopyToDataTable();
            
        }
    }
}
