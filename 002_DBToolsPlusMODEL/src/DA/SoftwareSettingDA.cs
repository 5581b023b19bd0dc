/*
 * Looks up one text setting in the Setup1 table by its Name through a parameterised query and
 * returns its StringValue. A missing row, a NULL StringValue or any error all give back an empty
 * string.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Data;
namespace DBToolsPlus.MODEL.DA
{
    public class SoftwareSettingDA
    {
        private string _ConSTR;
        public SoftwareSettingDA(string _DBName)
        {
            var _DataSourceName = System.Net.Dns.GetHostName().Trim().ToLower();
            _ConSTR = @"Data Source=" + _DataSourceName.ToString() + @"\SERVERWELVEVIK;Initial Catalog= " + _DBName + @";Integrated Security=SSPI;";

        }
        public string GetStringByName(string Setup1Name)
        {
            string _retval = "";
            using (SqlConnection _Connecsql = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Commandsql = new SqlCommand())
                {
                    _Commandsql.Connection = _Connecsql;
                    _Commandsql.CommandType = CommandType.Text;
                    _Commandsql.CommandText = @"select StringValue from Setup1 where Name=@Name";
                    _Commandsql.Parameters.Clear();
                    _Commandsql.Parameters.AddWithValue("@Name", Setup1Name);

                    #region Execute
                    try
                    {
                        _Connecsql.Open();
                        using (SqlDataReader dr = _Commandsql.ExecuteReader())
                        {
                            // Only the first row is read. If several rows share the same Name,
                            // which one is used depends on the unordered result.
                            dr.Read();

                            // HasRows is true when the query matched at least one row, and in that
                            // case the Read above has already positioned the reader on it.
                            if (dr.HasRows)
                            {
                                // The column index is looked up once, so the NULL check and the
                                // read below use the same position.
                                int pos = dr.GetOrdinal("StringValue");

                                if (!dr.IsDBNull(pos))
                                {
                                    _retval = Convert.ToString(dr[pos]);
                                }
                            }
                            else
                            {
                                dr.Close();
                            }

                        }
                    }
                    catch (Exception Ex)
                    {
                        // The error is shown and swallowed, and the method then returns whatever
                        // _retval held at that point, which is normally the empty string.
                        XtraMessageBox.Show(Ex.Message);
                    }
                    #endregion
                    return _retval;

                }

            }
        }
    }
}
