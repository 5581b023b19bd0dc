/*
 * Reads and deletes adjustment lines in SpeedInvoiceAdjustmentEditedDest, keyed by a long
 * SpeedInvoiceEditedDestId. The two read methods open their own connection from the string
 * captured at construction. On any error they show it and return an empty list or 0 instead of
 * throwing. Delete runs on a command the caller supplies, so it takes part in the caller's open
 * connection and any transaction.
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
    public class SpeedInvoiceAdjustmentEditedDestDA
    {
        /// <summary>
        /// Taken from SplashForm.ConStr at construction; Delete does not use it.
        /// </summary>
        private string _ConSTR;
        public SpeedInvoiceAdjustmentEditedDestDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        

        /// <summary>
        /// Columns are mapped by name onto SpeedInvoiceAdjustmentEditedDestDATA. A failed query
        /// shows its message and returns an empty list, which the caller sees exactly as "no
        /// adjustments".
        /// </summary>
        public IList<SpeedInvoiceAdjustmentEditedDestDATA> GetSpeedInvoiceAdjustmentBySpeedInvoiceEditedDestId(long SpeedInvoiceEditedDestId)
        {
            IList<SpeedInvoiceAdjustmentEditedDestDATA> myEnum = new List<SpeedInvoiceAdjustmentEditedDestDATA>();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string theCommand = "SELECT     SpeedInvoiceAdjustmentEditedDestId, SpeedInvoiceEditedDestId, "+
                        " AdjustmentId, IsPercent, BaseValue, Amount, CommentLine, "+
                        " SpeedInvoiceAdjustmentModel "+
                        "FROM dbo.SpeedInvoiceAdjustmentEditedDest "+
                        "Where SpeedInvoiceEditedDestId=@SpeedInvoiceEditedDestId ";
                    myEnum = connection.Query<SpeedInvoiceAdjustmentEditedDestDATA>(theCommand,
                        new { SpeedInvoiceEditedDestId = SpeedInvoiceEditedDestId }).ToList();
                }
            }
            catch (Exception theEx)
            {
                XtraMessageBox.Show(theEx.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return myEnum;
        }
        /// <summary>
        /// Removes every adjustment of the given edited-dest id on the caller's command, whose
        /// connection must be open. Parameters are cleared first because the command may be reused
        /// from an earlier call.
        /// </summary>
        public void Delete(long SpeedInvoiceEditedDestId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete  From SpeedInvoiceAdjustmentEditedDest " +
                " where SpeedInvoiceEditedDestId=@SpeedInvoiceEditedDestId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", SpeedInvoiceEditedDestId);
            theCommand.ExecuteNonQuery();
        }
        
        /// <summary>
        /// Returns the Amount of a row matching both the id and the model. ISNULL maps a NULL
        /// amount to 0, and FirstOrDefault gives 0 when nothing matches, so 0 does not prove that a
        /// row exists. With no ORDER BY, which of several matches is returned is not fixed.
        /// </summary>
        public decimal GetSpeedInvoiceAdjustmentAmountByModel(long SpeedInvoiceEditedDestId, int SpeedInvoiceAdjustmentModel)
        {
            decimal Amount = 0;
            try
            {
                string theCommand =
                    "SELECT     ISNULL(Amount, 0) AS Amount  " +
                    "FROM dbo.SpeedInvoiceAdjustmentEditedDest " +
                    "WHERE(SpeedInvoiceEditedDestId = @SpeedInvoiceEditedDestId) AND  " +
                    "(SpeedInvoiceAdjustmentModel = @SpeedInvoiceAdjustmentModel)";
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    Amount = connection.Query<decimal>(theCommand,
                        new
                        {
                            SpeedInvoiceEditedDestId = SpeedInvoiceEditedDestId,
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
            // Reached only when the query threw; the error has already been shown and the caller
            // receives 0.
            return Amount;
        }

    }
}
