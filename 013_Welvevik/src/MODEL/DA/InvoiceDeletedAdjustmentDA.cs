/*
 * Writes and removes the adjustment rows attached to a deleted invoice. Both methods work only
 * through a SqlCommand supplied by the caller, so the caller owns the connection and any
 * transaction and decides the order of calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;


namespace Welvevik.MODEL.DA
{
    public class InvoiceDeletedAdjustmentDA
    {
        private string _ConSTR;
        public InvoiceDeletedAdjustmentDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        #region CRUD

        /// <summary>
        /// Inserts one row and returns its new identity from SCOPE_IDENTITY in the same batch. It
        /// returns 0 only if the batch yields no result.
        /// </summary>
        public Int32 Insert(InvoiceDeletedAdjustmentDATA DeletedAdjustmentData, SqlCommand theCommand)
        {
            Int32 returnValue = 0;

            theCommand.CommandType = CommandType.Text;

            theCommand.CommandText = "Insert Into InvoiceDeletedAdjustment (InvoiceDeletedId,AdjustmentId,IsPercent,BaseValue,Amount,CommentLine)" +
                  "   values (@InvoiceDeletedId, @AdjustmentId, @IsPercent,@BaseValue, @Amount, @CommentLine)" +
                  "   select scope_identity() as InvoiceDeletedAdjustmentId ";

            // The command is shared with the caller's other statements, so earlier parameters are
            // cleared before these are added.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceDeletedId", DeletedAdjustmentData.InvoiceDeletedId);
            theCommand.Parameters.AddWithValue("@AdjustmentId", DeletedAdjustmentData.AdjustmentId);
            theCommand.Parameters.AddWithValue("@IsPercent", DeletedAdjustmentData.IsPercent);
            theCommand.Parameters.AddWithValue("@BaseValue", DeletedAdjustmentData.BaseValue);
            theCommand.Parameters.AddWithValue("@Amount", DeletedAdjustmentData.Amount);
            theCommand.Parameters.AddWithValue("@CommentLine", DeletedAdjustmentData.CommentLine);

            Object result = theCommand.ExecuteScalar();
            if (result != null)
            {
                returnValue = Convert.ToInt32(result);
            }

            return returnValue;
        }

        /// <summary>
        /// Removes every adjustment row of the given deleted invoice; if no rows match, that is not
        /// an error.
        /// </summary>
        public void Delete(int InvoiceDeletedId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;

            theCommand.CommandText = "Delete From InvoiceDeletedAdjustment  Where (InvoiceDeletedId=@InvoiceDeletedId)";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceDeletedId", InvoiceDeletedId);

            theCommand.ExecuteNonQuery();
        }

        #endregion
    }
}
