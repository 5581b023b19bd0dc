/*
 * Turns zero values into NULL in one named column of a dbo table, across the whole table, in a
 * single UPDATE.
 */
using System;
using DBToolsPlus.MODEL.DATA;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Dapper;

namespace DBToolsPlus.MODEL.DA
{
    public class ToolsDA
    {
        private string _ConSTR;

        public ToolsDA(string _DBName)
        {
            var hostName = System.Net.Dns.GetHostName().Trim().ToLower();
            _ConSTR = @"Data Source=" + hostName + "\\SERVERWELVEVIK;" + "Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";
        }

        public void UpdateColumnToNULL(string tableName, string columnName)
        {
            // The names go into the SQL text because identifiers cannot be parameters. Doubling
            // each ] keeps a name inside its brackets: a]b becomes [a]]b], which the server reads
            // as a]b. A null name becomes an empty one here instead of throwing.
            var safeTableName = (tableName ?? "").Replace("]", "]]");
            var safeColumnName = (columnName ?? "").Replace("]", "]]");
            using (SqlConnection _con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _cmd = new SqlCommand())
                {
                    _cmd.Connection = _con;
                    // 1800 seconds is half an hour instead of the default 30 seconds, because the
                    // update may scan every row of a large table.
                    _cmd.CommandTimeout = 1800;
                    _cmd.CommandType = CommandType.Text;
                    _cmd.CommandText = "UPDATE    dbo.[" + safeTableName + "]" + 
                                       "   SET    [" + safeColumnName + "] = NULL" +
                                       "   WHERE  [" + safeColumnName + "] = 0 ";
                    _cmd.Parameters.Clear();
                    try
                    {
                        _con.Open();
                        _cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        return;
                    }
                }
            }
        }



    }
}
