/*
 * Reads and deletes adjustment lines in SpeedInvoiceAdjustmentEditedSource, keyed by a long
 * SpeedInvoiceEditedSourceId. The two read methods open their own connection from the string
 * captured at construction, and on any error they show it and return an empty list or 0. Delete
 * instead runs on a command the caller supplies, so it shares the caller's open connection and any
 * transaction.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class SpeedInvoiceAdjustmentEditedSourceDA
    {
        /// <summary>
        /// Taken from SplashForm.ConStr when the object is created; only the two read methods use
        /// it.
        /// </summary>
        private string _ConSTR;
        public SpeedInvoiceAdjustmentEditedSourceDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
       

        /// <summary>
        /// Dapper fills SpeedInvoiceAdjustmentEditedSourceDATA by matching column names to property
        /// names. If the query fails, the message is shown and an empty list is returned,
        /// indistinguishable from a source that has no adjustments.
        /// </summary>
        public IList<SpeedInvoiceAdjustmentEditedSourceDATA> GetSpeedInvoiceAdjustmentBySpeedInvoiceEditedSourceId(long SpeedInvoiceEditedSourceId)
        {
            IList<SpeedInvoiceAdjustmentEditedSourceDATA> myEnum = new List<SpeedInvoiceAdjustmentEditedSourceDATA>();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string theCommand = "SELECT     SpeedInvoiceAdjustmentEditedSourceId, SpeedInvoiceEditedSourceId, "+
                        "AdjustmentId, IsPercent, BaseValue, Amount, CommentLine, "+
                        " SpeedInvoiceAdjustmentModel "+
                        "FROM dbo.SpeedInvoiceAdjustmentEditedSource "+
                        "Where SpeedInvoiceEditedSourceId=@SpeedInvoiceEditedSourceId ";

                    myEnum = connection.Query<SpeedInvoiceAdjustmentEditedSourceDATA>(theCommand,
                        new { SpeedInvoiceEditedSourceId = SpeedInvoiceEditedSourceId }).ToList();
                }
            }
            catch (Exception theEx)
            {
                XtraMessageBox.Show(theEx.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return myEnum;
        }
        /// <summary>
        /// Deletes all adjustment rows of one edited-source id on the caller's command, whose
        /// connection must already be open. The earlier parameters are cleared first so the command
        /// can be reused without duplicate names.
        /// </summary>
        public void Delete(long SpeedInvoiceEditedSourceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete  From SpeedInvoiceAdjustmentEditedSource " +
                " where SpeedInvoiceEditedSourceId=@SpeedInvoiceEditedSourceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", SpeedInvoiceEditedSourceId);
            theCommand.ExecuteNonQuery();
        }
        

        /// <summary>
        /// Looks up the Amount for one id and adjustment model. ISNULL turns a stored NULL into 0,
        /// and FirstOrDefault yields 0 when no row matches, so a result of 0 has two possible
        /// meanings. If several rows match, the one returned is not fixed, since there is no ORDER
        /// BY.
        /// </summary>
        public decimal GetSpeedInvoiceAdjustmentAmountByModel(long SpeedInvoiceEditedSourceId, int SpeedInvoiceAdjustmentModel)
        {
            decimal Amount = 0;
            try
            {
                string theCommand =
                    "SELECT     ISNULL(Amount, 0) AS Amount  " +
                    "FROM dbo.SpeedInvoiceAdjustmentEditedSource " +
                    "WHERE(SpeedInvoiceEditedSourceId = @SpeedInvoiceEditedSourceId) AND  " +
                    "(SpeedInvoiceAdjustmentModel = @SpeedInvoiceAdjustmentModel)";
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    Amount = connection.Query<decimal>(theCommand,
                        new
                        {
                            SpeedInvoiceEditedSourceId = SpeedInvoiceEditedSourceId,
                            SpeedInvoiceAdjustmentModel = SpeedInvoiceAdjustmentModel
                        }
                        ).FirstOrDefault();
                    return Amount;
                }
            }
            catch (Exception theEx)
            {
                XtraMessageBox.Show(theEx.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            // Only reached after a caught exception, so the caller gets 0 once the message has
            // been shown.
            return Amount;
        }

    }
}
