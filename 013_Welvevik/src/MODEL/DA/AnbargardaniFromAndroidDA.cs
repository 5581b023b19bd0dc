/*
 * Handles stock-count headers sent from Android devices, stored in AnbargardaniFromAndroid,
 * together with their item rows. GetById loads one header through Dapper and, when one is found,
 * attaches its items through AnbargardaniItemFromAndroidDA. FindDataSetDTO runs a header query and
 * an item query with the same caller-supplied SQL fragment and returns both as named tables of one
 * DataSet. UpdateSabt marks a header as registered with a date, time and user, and Delete removes
 * a header's items and then the header inside one transaction. Failures are shown in a message box
 * and are not thrown.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class AnbargardaniFromAndroidDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr when the object is built.
        /// </summary>
        private string _ConSTR;

        public AnbargardaniFromAndroidDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns null both when no header has this id, because FirstOrDefault finds nothing, and
        /// when the query fails. Items are loaded only for a header that was found.
        /// </summary>
        public AnbargardaniFromAndroidDATA GetById(int AnbargardaniFromAndroidId)
        {
            AnbargardaniItemFromAndroidDA theAnbargardaniItemFromAndroidDA = new AnbargardaniItemFromAndroidDA();
            AnbargardaniFromAndroidDATA theAnbargardaniFromAndroidData = new AnbargardaniFromAndroidDATA();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string sqlCommand = "SELECT     AnbargardaniFromAndroidId,AnbargardaniNumber,  AnbargadaniDate, AnbargardaniTime, Shenaseh, SabtShodeh, FewRadif,  SabtDate, SabtTime, myTimeStamp, UserId ,SabtkonandehUserId  FROM         dbo.AnbargardaniFromAndroid  Where AnbargardaniFromAndroidId=@AnbargardaniFromAndroidId ";
                    theAnbargardaniFromAndroidData = connection.Query<AnbargardaniFromAndroidDATA>(sqlCommand, new { AnbargardaniFromAndroidId = AnbargardaniFromAndroidId }, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                theAnbargardaniFromAndroidData = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

            // Skips loading items for a header that is missing or failed to load.
            if (theAnbargardaniFromAndroidData != null)
            {
                theAnbargardaniFromAndroidData.TheAnbargardaniItemFromAndroid =
                    theAnbargardaniItemFromAndroidDA.FillAnbargardaniItemFromAndroidList(AnbargardaniFromAndroidId);
            }

            return theAnbargardaniFromAndroidData;
        }
        /// <summary>
        /// The same Criteria is appended to both queries, so it may refer only to names valid in
        /// both. Both read AnbargardaniFromAndroid joined to dbo.Users, so " WHERE
        /// dbo.AnbargardaniFromAndroid.AnbargardaniFromAndroidId = 7" filters both tables. The
        /// alias Users_1 exists only in the header query.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet myDataSet = new DataSet();
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;

                    // A null or 0 SabtShodeh becomes the first label and any other value becomes
                    // the second. A null SabtTime or registering user name becomes an empty
                    // string. The inner join to Users drops headers whose UserId has no user,
                    // while the left join keeps headers that nobody has registered yet.
                    command.CommandText = "SELECT     dbo.AnbargardaniFromAndroid.AnbargardaniFromAndroidId, dbo.AnbargardaniFromAndroid.AnbargardaniNumber,  " +
                        " dbo.AnbargardaniFromAndroid.AnbargadaniDate, dbo.AnbargardaniFromAndroid.AnbargardaniTime, dbo.Users.UserName,  " +
                  " dbo.AnbargardaniFromAndroid.Shenaseh,  CASE WHEN ISNULL(dbo.AnbargardaniFromAndroid.SabtShodeh, 0)  " +
                    "    = 0 THEN 'ثبت نشده' ELSE 'ثبت شده' END AS SabtShodeh,   " +
                    " dbo.AnbargardaniFromAndroid.FewRadif, dbo.AnbargardaniFromAndroid.SabtDate,  " +
                    "   ISNULL(dbo.AnbargardaniFromAndroid.SabtTime, '') AS SabtTime, ISNULL(Users_1.UserName, '') AS SabtkonandehUserName " +
                    "   FROM         dbo.AnbargardaniFromAndroid INNER JOIN  " +
                  "    dbo.Users ON dbo.AnbargardaniFromAndroid.UserId = dbo.Users.UserId LEFT OUTER JOIN  " +
                  "    dbo.Users AS Users_1 ON dbo.AnbargardaniFromAndroid.SabtkonandehUserId = Users_1.UserId ";

                    command.CommandText = command.CommandText + Criteria;
                    command.Parameters.Clear();

                    try
                    {
                        connection.Open();
                        using (SqlDataAdapter dataAdapter = new SqlDataAdapter(command))
                        {
                            dataAdapter.SelectCommand = command;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            dataAdapter.SelectCommand.CommandTimeout = 0;
                            // Callers look the result up by the table name
                            // AnbargardaniFromAndroidDT.
                            dataAdapter.Fill(myDataSet, "AnbargardaniFromAndroidDT");
                        }
                    }
                    catch (Exception exRecord)
                    {
                        // After a failure here the DataSet lacks the header table, but the item
                        // query below still runs.
                        XtraMessageBox.Show(exRecord.Message);
                    }
                }

                // Reuses the same connection. Fill opens a closed connection and closes it again,
                // and leaves an open one open.
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;

                    // The same inner join to Users as the header query keeps only the items of
                    // headers that have a matching user.
                    command.CommandText = " " +
                        "SELECT     dbo.AnbargardaniItemFromAndroid.AnbargardaniItemFromAndroidId, dbo.AnbargardaniItemFromAndroid.AnbargardaniFromAndroidId, dbo.AnbargardaniItemFromAndroid.ProductId, " +
                  "           dbo.AnbargardaniItemFromAndroid.ProductCode, dbo.AnbargardaniItemFromAndroid.ProductFanniCode, dbo.AnbargardaniItemFromAndroid.ProductName, dbo.AnbargardaniItemFromAndroid.Shomaresh " +
                  "  FROM         AnbargardaniFromAndroid " +
                  "  INNER JOIN  dbo.AnbargardaniItemFromAndroid ON   " +
                  "dbo.AnbargardaniFromAndroid.AnbargardaniFromAndroidId = dbo.AnbargardaniItemFromAndroid.AnbargardaniFromAndroidId INNER JOIN  " +
                  "  dbo.Users ON dbo.AnbargardaniFromAndroid.UserId = dbo.Users.UserId    ";
                    command.CommandText = command.CommandText + Criteria;
                    command.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter dataAdapter = new SqlDataAdapter(command))
                        {
                            dataAdapter.SelectCommand = command;
                            dataAdapter.SelectCommand.CommandTimeout = 0;
                            // The item rows go into a second table, AnbargardaniItemFromAndroidDT,
                            // of the same DataSet.
                            dataAdapter.Fill(myDataSet, "AnbargardaniItemFromAndroidDT");
                        }
                    }
                    catch (Exception exRecord)
                    {
                        XtraMessageBox.Show(exRecord.Message);
                    }

                }
            }

            return myDataSet;
        }
        /// <summary>
        /// Sets SabtShodeh to 1 and records the registration date, time and user. When no header
        /// has the id, no row changes and the caller is not told, because nothing is returned.
        /// </summary>
        public void UpdateSabt(DateTime SabtDate, string SabtTime, int SabtkonandehUserId, int AnbargardaniFromAndroidId)
        {
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string sqlCommand = "update AnbargardaniFromAndroid set SabtShodeh=1,SabtDate=@SabtDate,SabtTime=@SabtTime,SabtkonandehUserId=@SabtkonandehUserId where AnbargardaniFromAndroidId=@AnbargardaniFromAndroidId";
                    connection.Execute(sqlCommand, new { SabtDate = SabtDate, SabtTime = SabtTime, SabtkonandehUserId = SabtkonandehUserId, AnbargardaniFromAndroidId = AnbargardaniFromAndroidId }, commandType: CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Returns true only when both deletes ran and the transaction was committed. Otherwise it
        /// returns false.
        /// </summary>
        public bool Delete(int AnbargardaniFromAndroidId)
        {
            bool result = false;
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                try
                {
                    connection.Open();
                    using (SqlTransaction myTransaction = connection.BeginTransaction())
                    {
                        try
                        {
                            using (SqlCommand command = new SqlCommand())
                            {
                                command.Connection = connection;
                                command.Transaction = myTransaction;
                                command.CommandType = CommandType.Text;

                                // Item rows are deleted before their header so that no item row is
                                // left referring to a deleted header.
                                command.CommandText = "Delete From AnbargardaniItemFromAndroid  where AnbargardaniFromAndroidId=@AnbargardaniFromAndroidId ";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@AnbargardaniFromAndroidId", AnbargardaniFromAndroidId);
                                command.ExecuteNonQuery();

                                command.CommandText = "Delete From AnbargardaniFromAndroid  where AnbargardaniFromAndroidId=@AnbargardaniFromAndroidId ";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@AnbargardaniFromAndroidId", AnbargardaniFromAndroidId);
                                command.ExecuteNonQuery();
                                result = true;

                                myTransaction.Commit();
                            }
                        }
                        catch (Exception exRecord)
                        {
                            // Rolling back restores the deleted item rows if the header delete
                            // fails.
                            myTransaction.Rollback();
                            XtraMessageBox.Show(exRecord.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        }

                    }
                }
                catch (Exception exRecord)
                {
                    // Covers a failure to open the connection or to begin the transaction. In that
                    // case nothing was deleted and the result stays false.
                    XtraMessageBox.Show(exRecord.Message);
                }
            }
            return result;
        }
    }
}
