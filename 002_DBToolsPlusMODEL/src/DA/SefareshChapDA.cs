/*
 * Counts the rows of the SefareshChap table with a single COUNT(*) query and returns the value
 * read from the first row, opening and closing its own connection for each call.
 */
using System;
using DevExpress.XtraEditors;
using System.Data;
using System.Data.SqlClient;

namespace DBToolsPlus.MODEL.DA
{
    public class SefareshChapDA
    {
        /// <summary>
        /// Connection string built once by the constructor and reused by every call to
        /// CountOfSefareshChap.
        /// </summary>
        private string _ConSTR;
        public SefareshChapDA(string _DBName)
        {
            // The server is always this machine's host name plus the SERVERWELVEVIK instance, so
            // the tool only reaches a database on the local computer.
            var _DataSourceName = System.Net.Dns.GetHostName().Trim().ToLower();
            _ConSTR = @"Data Source=" + _DataSourceName.ToString() + @"\SERVERWELVEVIK;Initial Catalog= " + _DBName + @";Integrated Security=SSPI;";

        }
        /// <summary>
        /// Returns 0 both when the table is empty and when any step fails, so a caller cannot tell
        /// those two cases apart from the result alone.
        /// </summary>
        public Int32 CountOfSefareshChap()
        {
            int _retval = 0;
            using (SqlConnection _Connecsql = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Commandsql = new SqlCommand())
                {
                    _Commandsql.Connection = _Connecsql;
                    _Commandsql.CommandType = CommandType.Text;
                    _Commandsql.CommandText = @"SELECT     COUNT(*) AS CountOfSefareshChap  FROM         SefareshChap ";
                    _Commandsql.Parameters.Clear();

                    #region Execute
                    try
                    {
                        _Connecsql.Open();
                        using (SqlDataReader dr = _Commandsql.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                // A DBNull value turns into an empty string through ToString, so
                                // this check leaves the result at 0 instead of passing DBNull to
                                // Convert.ToInt32.
                                if (dr["CountOfSefareshChap"].ToString() != "")
                                {
                                    _retval = Convert.ToInt32(dr["CountOfSefareshChap"]);
                                }
                            }
                        }
                    }
                    catch (Exception EX)
                    {
                        // The error is only shown in a message box and is not rethrown, so
                        // execution falls through to return the default 0.
                        XtraMessageBox.Show(EX.Message);
                    }
                    #endregion
                    return _retval;

                }

            }

        }
    }
}
