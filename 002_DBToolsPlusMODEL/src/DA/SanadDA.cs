/*
 * Finds Sanad rows saved from an invoice that have no SanadIndex entry, and deletes them with
 * their SanadDetail rows. FindAllSanadIdNotInSanadIndex returns those ids.
 * DeleteAllSanadNotInSanadIndex takes such a list and removes the details, then the Sanad rows,
 * inside one transaction. The caller passes the first method's result to the second. Errors in
 * both methods are shown in a message box and not rethrown.
 */
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace DBToolsPlus.MODEL.DA
{
    public class SanadDA
    {
        #region Variable
        private string _ConSTR;
        #endregion
        #region Constructor
        public SanadDA(string _DBName)
        {
            string HostName = System.Net.Dns.GetHostName().Trim().ToLower();
            _ConSTR = "Data Source=" + HostName + "\\SERVERWELVEVIK;Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";
        }
        #endregion
        #region PublicFunction
        /// <summary>
        /// Dapper opens the connection itself. On a failure the empty list created above is
        /// returned, so the caller sees no ids rather than an error. A NULL SanadId in SanadIndex
        /// makes NOT IN match no row, which also gives an empty result.
        /// </summary>
        public List<int> FindAllSanadIdNotInSanadIndex()
        {
            List<int> Result = new List<int>();
            try
            {
                using (IDbConnection SqlCon = new SqlConnection(_ConSTR))
                {
                    string SqlQuery = "SELECT  DISTINCT SanadId" +
                                        "    FROM dbo.Sanad" +
                                        "    WHERE (SaveFromInvoice = 1) AND " +
                                        "  (SanadId NOT IN" +
                                        "       (SELECT     SanadId" +
                                        "        FROM   dbo.SanadIndex)) ";
                   
                    Result = SqlCon.Query<int>(SqlQuery).ToList();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return Result;

        }
        /// <summary>
        /// Ids are written into the SQL text as a comma list; for example, [12, 40] gives IN
        /// (12,40). An empty list gives IN ( ), which the server rejects. The first delete then
        /// throws, the transaction rolls back, and the message is shown.
        /// </summary>
        public void DeleteAllSanadNotInSanadIndex(List<int> sanadIds)
        {
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                try
                {
                    Con.Open();
                    using (SqlTransaction SqlTran = Con.BeginTransaction())
                    {
                        try
                        {
                            #region DeleteSanadDetail
                            // Details are deleted first, so at no point in the transaction are
                            // SanadDetail rows left behind for a Sanad that is already gone.
                            using (SqlCommand Cmd = new SqlCommand())
                            {
                                Cmd.Connection = Con;
                                Cmd.Transaction = SqlTran;
                                Cmd.CommandType = CommandType.Text;
                                Cmd.CommandText = "Delete From SanadDetail "+
                                    " Where SanadId IN (" + string.Join(",", sanadIds) + ") ";
                                Cmd.Parameters.Clear();
                                Cmd.ExecuteNonQuery();
                            }
                            #endregion
                            #region DeleteSanad
                            using (SqlCommand Cmd = new SqlCommand())
                            {
                                Cmd.Connection = Con;
                                Cmd.Transaction = SqlTran;
                                Cmd.CommandType = CommandType.Text;
                                Cmd.CommandText = "Delete From Sanad " +
                                    " Where SanadId IN (" + string.Join(",", sanadIds) + ") ";
                                Cmd.Parameters.Clear();
                                Cmd.ExecuteNonQuery();
                            }
                            #endregion
                            // The commit runs only after both deletes succeed. A failure in either
                            // one rolls back both, leaving the two tables as they were.
                            SqlTran.Commit();
                        }
                        catch (Exception ex)
                        {
                            SqlTran.Rollback();
                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Reached when opening the connection or starting the transaction fails;
                    // nothing has been deleted at that point.
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }
        #endregion
    }
}
