using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace Welvevik.MODEL.Branches
{
    /// <summary>
    /// Shows several databases as one list: counts are summed, and rows are read from each database
    /// in list order.
    /// </summary>
    public class MultiDbServerModeSourceAsync : AsyncServerModeSource
    {
        private readonly List<string> _connectionString;
        private readonly string _baseQuery;

        public MultiDbServerModeSourceAsync(List<string> connectionString,string baseQuery)
        {
            _connectionString = connectionString;
            _baseQuery = baseQuery;
        }
        public override async Task<int> GetRowCountAsync()
        {
            // Counts run on all databases at the same time.
            var tasks = _connectionString.Select(async connStr =>
            {
                using (var conn=new SqlConnection(connStr))
                {
                    await conn.OpenAsync();
                    // The base query is wrapped as a subquery, so it must not end with ORDER BY
                    // unless it also has TOP.
                    string countQuery = "select count(*) from (" + _baseQuery + ") as T ";
                    using (var cmd = new SqlCommand(countQuery, conn))
                    {
                        // Cast to int throws if a count ever exceeds int range.
                        return (int)await cmd.ExecuteScalarAsync();
                    }
                }
            });
          return Enumerable.Sum(await Task.WhenAll(tasks));
        }

        public override async Task<List<object[]>> GetRowsAsync(int startIndex, int rowCount)
        {
            int remaining = rowCount; // کل تعداد سطری که میخواهیم از همهٔ دیتابیس‌ها بیاوریم. حداکثر مقدار بر میگردانیم و تمام
            int skipped = startIndex; // تعداد سطرهایی که قبلاً دیتابیس‌های قبلی خوانده‌اند و باید نادیده گرفته شوند
            var allRows = new List<object[]>();

            foreach (var connection in _connectionString)
            {
                // Once enough rows are gathered, later databases are not opened.
                if (remaining <= 0) break;

                int dbCount = 0;
                using (var conn = new SqlConnection(connection))
                {
                    await conn.OpenAsync();

                    if (skipped > 0)
                    {
                        using (var countCmd = new SqlCommand("select count(*) from (" + _baseQuery + ") as T ", conn))
                        {
                            dbCount = (int)await countCmd.ExecuteScalarAsync();
                        }
                    }

                    // Rows are numbered by Id, so the base query must return an Id column.
                    string query=  "With OrderedRows AS (select *, ROW_NUMBER() over (order by Id) AS RN From (" + _baseQuery + ") AS Base)  Select * from OrderedRows where RN>@Skip AND RN<=@Skip + @Take Order By RN ";

                    using (var cmd=new SqlCommand(query,conn))
                    {
                        cmd.Parameters.AddWithValue("@Skip", skipped);//تعداد سطرهایی که باید نادیده گرفته شوند.
                        cmd.Parameters.AddWithValue("@Take", remaining);//چند سطر از این دیتابیس باید برداشته شود.
                        using (var reader = await cmd.ExecuteReaderAsync())
                        {
                          while(await reader.ReadAsync())
                            {
                                // The last column is the RN number added by the query and is left
                                // out.
                                var row = new object[reader.FieldCount-1];
                                for (int i = 0; i < row.Length; i++)
                                {
                                    row[i] = reader.GetValue(i);  
                                }
                                allRows.Add(row);
                            }
                        }
                    }



                }

                // The skip for the next database is reduced by this database's row count, and the
                // take by what has been collected so far. Example: start 10, count 5, first database
                // yields 5 rows: skip becomes 0 and remaining 0.
                skipped = Math.Max(0, skipped - dbCount);
                remaining = rowCount - allRows.Count;
            }
            return allRows;
        }
    }
}
