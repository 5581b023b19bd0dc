/*
 * Reads and deletes the adjustment rows that belong to a deleted speed invoice in
 * SpeedInvoiceDeletedAdjustment. Delete runs on a command supplied by the caller, so it uses
 * whatever connection and transaction that command carries. The two read methods each open their
 * own connection from the string captured at construction. They show any exception in an error
 * dialog and return an empty list or zero instead of throwing.
 */
namespace Welvevik.MODEL.DA
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Welvevik.MODEL.DATA;
    using Welvevik.WinUI.Forms;
    using System.Data;
    using System.Data.SqlClient;

    using Dapper;
    using DevExpress.XtraEditors;

    public class SpeedInvoiceDeletedAdjustmentDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr in the constructor, so a later change to that value
        /// does not reach an existing instance.
        /// </summary>
        private string _ConSTR;

        public SpeedInvoiceDeletedAdjustmentDA()
        {
            this._ConSTR = SplashForm.ConStr;

        }

        /// <summary>
        /// theCommand must already have an open connection. Its parameters are cleared first so
        /// leftovers from earlier use do not collide. All adjustments with that id are removed, and
        /// zero matches is not an error.
        /// </summary>
        public void Delete(long SpeedInvoiceDeletedId, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from SpeedInvoiceDeletedAdjustment " +
                         " where SpeedInvoiceDeletedId=@SpeedInvoiceDeletedId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceDeletedId", SpeedInvoiceDeletedId);
            theCommand.ExecuteNonQuery();
        }

        public IList<SpeedInvoiceDeletedAdjustmentDATA> GetSpeedInvoiceAdjustmentBySpeedInvoiceDeletedId(long SpeedInvoiceDeletedId)
        {
            IList<SpeedInvoiceDeletedAdjustmentDATA> list = new List<SpeedInvoiceDeletedAdjustmentDATA>();
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string sql = @"SELECT     SpeedInvoiceDeletedAdjustmentId,  SpeedInvoiceDeletedId, AdjustmentId, IsPercent, BaseValue, Amount, CommentLine, SpeedInvoiceAdjustmentModel " +
                                 " FROM dbo.SpeedInvoiceDeletedAdjustment Where SpeedInvoiceDeletedId=@SpeedInvoiceDeletedId ";
                    // Dapper maps columns to properties by name. If the query throws, the method
                    // returns the empty list created above.
                    list = con.Query<SpeedInvoiceDeletedAdjustmentDATA>(sql, new { SpeedInvoiceDeletedId }).ToList();
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK,
                   MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return list;
        }

        public decimal GetSpeedInvoiceAdjustmentAmountByModel(long SpeedInvoiceDeletedId,int SpeedInvoiceAdjustmentModel)
        {
            decimal mydecimal = 0;
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    // ISNULL turns a stored null Amount into 0, so the decimal mapping never
                    // receives null.
                    string sql = @"SELECT     ISNULL(Amount, 0) AS Amount " +
                                 " FROM dbo.SpeedInvoiceDeletedAdjustment " +
                                 " WHERE(SpeedInvoiceDeletedId = @SpeedInvoiceDeletedId) AND " +
                                 " (SpeedInvoiceAdjustmentModel = @SpeedInvoiceAdjustmentModel)";
                    // With no matching row, FirstOrDefault yields 0, which looks the same as a
                    // stored 0 or null. If several rows match, the first one returned wins, since
                    // the query has no ORDER BY.
                    mydecimal = con.Query<decimal>(sql,new {SpeedInvoiceDeletedId, SpeedInvoiceAdjustmentModel }).FirstOrDefault();
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK,
                   MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return mydecimal;
        }
    }
}
