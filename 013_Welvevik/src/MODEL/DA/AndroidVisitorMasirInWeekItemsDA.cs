/*
 * Handles AndroidVisitorMasirInWeekItems rows, the MasirId entries belonging to one
 * AndroidVisitorMasirInWeek header. Reading opens its own connection through Dapper. Insert and
 * Delete open none: they run on a SqlCommand the caller has already tied to an open connection and
 * transaction, which is how AndroidVisitorMasirInWeekDA commits a header and its items together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data;
using Dapper;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class AndroidVisitorMasirInWeekItemsDA
    {

        private string _ConSTR;
        public AndroidVisitorMasirInWeekItemsDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the items of one header; the list is empty if there are none, or if the query
        /// fails after the error is shown.
        /// </summary>
        public List<AndroidVisitorMasirInWeekItemsDATA> FillAndroidVisitorMasirInWeekItemsList(int AndroidVisitorMasirInWeekId)
        {

            List<AndroidVisitorMasirInWeekItemsDATA> MyAndroidVisitorMasirInWeekItemsList = new List<AndroidVisitorMasirInWeekItemsDATA>();

            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    string sqlQ = " SELECT  AndroidVisitorMasirInWeekItemsId, AndroidVisitorMasirInWeekId,MasirId" +
                   "   FROM    AndroidVisitorMasirInWeekItems" +
                   "   WHERE  AndroidVisitorMasirInWeekId = @AndroidVisitorMasirInWeekId ";

                    MyAndroidVisitorMasirInWeekItemsList = conn.Query<AndroidVisitorMasirInWeekItemsDATA>(sqlQ, new { AndroidVisitorMasirInWeekId = AndroidVisitorMasirInWeekId }).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }


            return MyAndroidVisitorMasirInWeekItemsList;
        }

        /// <summary>
        /// Overwrites the command's text and clears its parameters, so whatever the caller set
        /// before is lost, while the connection and transaction stay as the caller left them.
        /// Errors are not caught here and reach the caller's rollback.
        /// </summary>
        public void Insert(AndroidVisitorMasirInWeekItemsDATA ItemData, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into AndroidVisitorMasirInWeekItems  (AndroidVisitorMasirInWeekId,MasirId)" +
                                     "    values" +
                                  "     (@AndroidVisitorMasirInWeekId,@MasirId)" +
                                  "    ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@AndroidVisitorMasirInWeekId", ItemData.AndroidVisitorMasirInWeekId);
            theCommand.Parameters.AddWithValue("@MasirId", ItemData.MasirId);
            theCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// Removes every item of the header through the caller's command in the same way; the
        /// header row itself is not touched.
        /// </summary>
        public void Delete(int AndroidVisitorMasirInWeekId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from AndroidVisitorMasirInWeekItems  where AndroidVisitorMasirInWeekId=@AndroidVisitorMasirInWeekId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@AndroidVisitorMasirInWeekId", AndroidVisitorMasirInWeekId);
            theCommand.ExecuteNonQuery();
        }
    }
}
