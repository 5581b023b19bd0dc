/*
 * Reads and updates rows of the dbo.Users table through SQL Server, using Dapper for single-value
 * queries and plain ADO.NET commands for the password update and the user list. The constructor
 * copies the shared connection string once, and most methods use that copy; IsValidUserId instead
 * uses the connection string its caller passes in. Failures are caught and shown in a DevExpress
 * error box, not rethrown, so callers then receive default results: false, an empty name, or an
 * empty DataSet.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public partial class UserDA
    {
        /// <summary>
        /// Copied once by the constructor, so this instance does not see later reassignments of
        /// SplashForm.ConStr.
        /// </summary>
        private string _ConSTR;

        public UserDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        #region IsValidUserId
        /// <summary>
        /// Errors are shown only when withMessage is true; otherwise an error quietly counts as
        /// "not valid".
        /// </summary>
        public bool IsValidUserId(string connectionString, int UserId, bool withMessage = false)
        {
            bool result = false;
            int Id = 0;
            try
            {
                using (IDbConnection connection = new SqlConnection(connectionString))
                {

                    string sqlCommanad = " SELECT     ISNULL(UserId,0) AS UserId " +
                                         " FROM  dbo.Users " +
                                         " WHERE     (UserId = @UserId)";

                    // QuerySingleOrDefault yields 0 when no row matches and throws if more than
                    // one does; after a throw, Id stays 0.
                    Id = connection.QuerySingleOrDefault<int>(sqlCommanad, new
                        {
                            UserId = UserId
                        }, commandTimeout: null, commandType: CommandType.Text);

                }

            }
            catch (Exception ex)
            {
                if (withMessage) { XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }

            // Example: UserId 5 is found, so Id is 5 and the result is true; a missing user or a
            // NULL id (mapped to 0 by ISNULL) gives false.
            if (Id > 0)
            {
                result = true;
            }

            return result;
        }
        #endregion

        #region GetUserNameByUserId
        public string GetUserNameByUserId(int UserId)
        {
            string Name = "";
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {

                    string sqlCommanad = " SELECT UserName " +
                                         " FROM  dbo.Users " +
                                         " WHERE  (UserId = @UserId)";

                    // QuerySingle throws when no row or several rows match; the catch below then
                    // leaves Name as the empty string.
                    Name = connection.QuerySingle<string>(sqlCommanad, new
                    {
                        UserId = UserId
                    }, commandTimeout: null, commandType: CommandType.Text);
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return Name;
        }
        #endregion

        #region UpdatePassword
        public void UpdatePassword(int UserId, string NewPassword)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "update Users " +
                                      " set UserPassword=@UserPassword" +
                                      "  Where UserId=@UserId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", UserId);
                    // The password is stored only in encrypted form, using EncryptionDA.Encrypt
                    // with a fixed key, so reads must decrypt with the same key.
                    cmd.Parameters.AddWithValue("@UserPassword", (EncryptionDA.Encrypt(NewPassword, "ENCRYPTION_KEY_PLACEHOLDER")));
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                        // This message appears whenever the statement runs without error, whether
                        // or not any row had that UserId.
                        XtraMessageBox.Show("با موفقیت انجام شد");
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }


                }
            }
        }
        #endregion

        #region FindAllUser
        /// <summary>
        /// Criteria is inserted as-is between FROM and ORDER BY. It must therefore be empty or a
        /// complete clause that starts with a space, such as a WHERE clause.
        /// </summary>
        public DataSet FindAllUser(string Criteria)
        {
            DataSet ds = new DataSet();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     TOP (100) PERCENT UserId, UserName " +
                                      " FROM    dbo.Users " +
                                        Criteria +
                                      " ORDER BY UserName";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (var da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A timeout of 0 lets the query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // Rows go into a table named "Users"; after an error the DataSet is
                            // returned with no tables.
                            da.Fill(ds, "Users");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            return ds;
        }
        #endregion

       


    }
}
