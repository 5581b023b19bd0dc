/*
 * Writes and clears rows of the SpdItemGrouped table. Insert runs on a command the caller
 * supplies, so the caller owns the connection and any transaction and must have opened it
 * beforehand. Delete opens its own connection from the connection string taken at construction and
 * removes every row of the table.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class SpdItemGroupedDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr when the object is built; only Delete uses it, since
        /// Insert runs on the caller's connection.
        /// </summary>
        private string _ConSTR;
        public SpdItemGroupedDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Overwrites the command's type, text and parameters, so one command can be passed in for
        /// many rows in turn; its connection must already be open.
        /// </summary>
        public void Insert(SpdItemGroupedDATA MyData, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = @"Insert Into SpdItemGrouped " +
                "(ProductId,UOMId,Few,Price) " +
                "Values ( @ProductId,@UOMId,@Few,@Price)";
            // The command may carry parameters from an earlier call, and without clearing them
            // AddWithValue would add a second @ProductId and execution would fail.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ProductId", MyData.ProductId);
            theCommand.Parameters.AddWithValue("@UOMId", MyData.UOMId);
            theCommand.Parameters.AddWithValue("@Few", MyData.Few);
            theCommand.Parameters.AddWithValue("@Price", MyData.Price);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// No WHERE clause, so every row in SpdItemGrouped is removed; an error is shown to the
        /// user and then rethrown so the caller still sees it.
        /// </summary>
        public void Delete()
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " Delete From SpdItemGrouped";
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception theEx)
                    {

                        XtraMessageBox.Show(theEx.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        throw;
                    }
                }
            }
        }
    }

}
