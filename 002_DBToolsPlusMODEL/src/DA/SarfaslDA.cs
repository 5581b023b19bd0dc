/*
 * Renames a fixed set of Sarfasl accounts under Col_Code 107 and 403, guarded by the current name
 * of the row with Col_Code 107 and an empty Moien_Code. Update_107_403_Sarfasl reads that name
 * first. Only when it equals the expected text does it run six UPDATEs in one transaction on the
 * same connection. These rename the 107 and 403 rows and their Moien_Code 0001 and 0002 rows.
 * After a successful run the guarded row no longer has the expected name, so later calls find no
 * match and change nothing.
 */
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System;
using System.Data;

namespace DBToolsPlus.MODEL.DA
{
  public  class SarfaslDA
    {
        #region Variable

        /// <summary>
        /// Set once in the constructor from the host name and the given database name.
        /// </summary>
        private string _ConSTR;

        #endregion
        #region Constructor
        public SarfaslDA(string _DBName)
        {
            string HostName = System.Net.Dns.GetHostName().Trim().ToLower();
            _ConSTR = "Data Source=" + HostName + "\\SERVERWELVEVIK;Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";
        }
        #endregion
        #region PublicFunction
        public void Update_107_403_Sarfasl()
        {
          
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                string SarfaslName = "";
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText =
                        " SELECT     SarfaslName" +
                           "  FROM         dbo.Sarfasl" +
                        "  WHERE     (Col_Code = '107') AND (Moien_Code = '') ";
                       
                    Cmd.Parameters.Clear();

                    try
                    {
                        Con.Open();

                        // The using closes the reader before the transaction starts. Without MARS,
                        // a connection with an open reader refuses other commands, and the same
                        // connection is reused below.
                        using (SqlDataReader r = Cmd.ExecuteReader())
                        {

                            // Only the first matching row is used. With no row, SarfaslName stays
                            // as initialised, the test below fails and nothing is renamed.
                            r.Read();
                            if (r.HasRows)
                            {
                                SarfaslName = Convert.ToString(r["SarfaslName"]);
                            }
                        }
                        // Two letters are replaced by their alternate forms on both sides, so the
                        // comparison holds whichever of the two spellings the stored name was
                        // saved with.
                        if (SarfaslName.Replace("ی", "ي").Replace("ک", "ك") == "عوارض دريافتي".Replace("ی", "ي").Replace("ک", "ك"))
                        {
                            // The six renames commit together or not at all. On any failure the
                            // rollback leaves every name as it was, so the guard still matches and
                            // the method can be called again.
                            using (SqlTransaction SqlTran = Con.BeginTransaction())
                            {
                                try
                                {

                                    using (SqlCommand Cmd2 = new SqlCommand())
                                    {
                                        Cmd2.Connection = Con;
                                        Cmd2.Transaction = SqlTran;
                                        Cmd2.CommandType = CommandType.Text;
                                        // The 107 and 403 rows are matched by an empty Moien_Code,
                                        // and the 0001 and 0002 rows also by an empty
                                        // Tafzili_Code. Rows that share Col_Code and Moien_Code
                                        // but carry a Tafzili_Code keep their names.
                                        Cmd2.CommandText =
                                           "UPDATE    dbo.Sarfasl" +
                                          "   SET    SarfaslName = 'پيش پرداخت'" +
                                          "   WHERE     (Col_Code = '107') AND (Moien_Code = '')";
                                        Cmd2.ExecuteNonQuery();
                                    }
                                    using (SqlCommand Cmd3 = new SqlCommand())
                                    {
                                        Cmd3.Connection = Con;
                                        Cmd3.Transaction = SqlTran;
                                        Cmd3.CommandType = CommandType.Text;
                                        Cmd3.CommandText =
                                           "UPDATE    dbo.Sarfasl" +
                                          "   SET    SarfaslName = 'پيش پرداخت عوارض شهرداري'" +
                                          "   WHERE     (Col_Code = '107') AND (Moien_Code = '0001') AND (Tafzili_Code='') ";
                                        Cmd3.ExecuteNonQuery();
                                    }
                                    using (SqlCommand Cmd4 = new SqlCommand())
                                    {
                                        Cmd4.Connection = Con;
                                        Cmd4.Transaction = SqlTran;
                                        Cmd4.CommandType = CommandType.Text;
                                        Cmd4.CommandText =
                                           "UPDATE    dbo.Sarfasl" +
                                          "   SET    SarfaslName = 'پيش پرداخت ماليات بر ارزش افزوده'" +
                                          "   WHERE     (Col_Code = '107') AND (Moien_Code = '0002') AND (Tafzili_Code='') ";
                                        Cmd4.ExecuteNonQuery();
                                    }

                                    using (SqlCommand Cmd5 = new SqlCommand())
                                    {
                                        Cmd5.Connection = Con;
                                        Cmd5.Transaction = SqlTran;
                                        Cmd5.CommandType = CommandType.Text;
                                        Cmd5.CommandText =
                                           "UPDATE    dbo.Sarfasl" +
                                          "   SET    SarfaslName = 'پيش دريافت'" +
                                          "   WHERE     (Col_Code = '403') AND (Moien_Code = '')";
                                        // The 403 rows are renamed in the same transaction,
                                        // although the guard checked only the 107 name.
                                        Cmd5.ExecuteNonQuery();
                                    }
                                    using (SqlCommand Cmd6 = new SqlCommand())
                                    {
                                        Cmd6.Connection = Con;
                                        Cmd6.Transaction = SqlTran;
                                        Cmd6.CommandType = CommandType.Text;
                                        Cmd6.CommandText =
                                           "UPDATE    dbo.Sarfasl" +
                                          "   SET    SarfaslName = 'پيش دريافت عوارض شهرداري'" +
                                          "   WHERE     (Col_Code = '403') AND (Moien_Code = '0001') AND (Tafzili_Code='') ";
                                        Cmd6.ExecuteNonQuery();
                                    }
                                    using (SqlCommand Cmd7 = new SqlCommand())
                                    {
                                        Cmd7.Connection = Con;
                                        Cmd7.Transaction = SqlTran;
                                        Cmd7.CommandType = CommandType.Text;
                                        Cmd7.CommandText =
                                           "UPDATE    dbo.Sarfasl" +
                                          "   SET    SarfaslName = 'پيش دريافت ماليات بر ارزش افزوده'" +
                                          "   WHERE     (Col_Code = '403') AND (Moien_Code = '0002') AND (Tafzili_Code='') ";
                                        Cmd7.ExecuteNonQuery();
                                    }
                                    // Commits after all six statements have run. An UPDATE that
                                    // matches no row is not an error, so a missing row does not
                                    // stop the commit.
                                    SqlTran.Commit();
                                }
                                catch (Exception ex)
                                {
                                    SqlTran.Rollback();
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }


                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches a failed open or read. The error is shown and not rethrown, and
                        // no rename has run at that point.
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }

        }
        #endregion
    }
}
