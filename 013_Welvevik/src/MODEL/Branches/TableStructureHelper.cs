using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Threading.Tasks;

namespace Welvevik.MODEL.Branches
{
    /// <summary>
    /// Makes sure a table copied between databases exists on the target: when it is missing there it
    /// is created with the source table's columns (names, types, lengths, nullability), no keys.
    /// </summary>
    public static class TableStructureHelper
    {
        public static async Task EnsureTableExistsAsync(string sourceConn, string tableName, string targetConn)
        {
            using (var target = new SqlConnection(targetConn))
            {
                await target.OpenAsync();
                using (var check = new SqlCommand("select OBJECT_ID(@TableName, 'U')", target))
                {
                    check.Parameters.AddWithValue("@TableName", tableName);
                    var id = await check.ExecuteScalarAsync();
                    if (id != null && id != System.DBNull.Value)
                        return;
                }

                var columns = new List<string>();
                using (var source = new SqlConnection(sourceConn))
                {
                    await source.OpenAsync();
                    var sql = "select COLUMN_NAME, DATA_TYPE, CHARACTER_MAXIMUM_LENGTH, NUMERIC_PRECISION, NUMERIC_SCALE, IS_NULLABLE " +
                              " from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME = @TableName order by ORDINAL_POSITION";
                    using (var cmd = new SqlCommand(sql, source))
                    {
                        cmd.Parameters.AddWithValue("@TableName", tableName);
                        using (var reader = await cmd.ExecuteReaderAsync())
                        {
                            while (await reader.ReadAsync())
                            {
                                string type = reader.GetString(1);
                                string lower = type.ToLower();
                                if (lower == "varchar" || lower == "nvarchar" || lower == "char" || lower == "nchar" || lower == "varbinary" || lower == "binary")
                                {
                                    int len = reader.IsDBNull(2) ? -1 : System.Convert.ToInt32(reader[2]);
                                    type += "(" + (len == -1 ? "max" : len.ToString()) + ")";
                                }
                                else if (lower == "decimal" || lower == "numeric")
                                {
                                    type += "(" + System.Convert.ToInt32(reader[3]) + "," + System.Convert.ToInt32(reader[4]) + ")";
                                }
                                else if (lower == "timestamp" || lower == "rowversion")
                                {
                                    // a copied row version is plain data on the target
                                    type = "binary(8)";
                                }
                                columns.Add("[" + reader.GetString(0).Replace("]", "]]") + "] " + type + (reader.GetString(5) == "YES" ? " NULL" : " NOT NULL"));
                            }
                        }
                    }
                }
                if (columns.Count == 0)
                    return;

                var create = new StringBuilder();
                create.Append("CREATE TABLE [" + tableName.Replace("]", "]]") + "] (");
                create.Append(string.Join(", ", columns));
                create.Append(")");
                using (var cmd = new SqlCommand(create.ToString(), target))
                {
                    await cmd.ExecuteNonQueryAsync();
                }
            }
        }
    }
}
