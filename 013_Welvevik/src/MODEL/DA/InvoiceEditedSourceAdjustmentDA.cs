/*
 * Stores and clears InvoiceEditedSourceAdjustment rows on a SqlCommand the caller provides,
 * following the same pattern as the dest-side classes. Insert writes one row from an
 * InvoiceEditedSourceAdjustmentDATA object and returns the identity read back with
 * scope_identity(). DeleteByInvoiceEditedSourceId removes every adjustment row for one
 * InvoiceEditedSourceId. The command must already be connected, and each method replaces its text
 * and parameters before executing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    public class InvoiceEditedSourceAdjustmentDA
    {
        private string _ConSTR;
        public InvoiceEditedSourceAdjustmentDA()
        {

            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        public int Insert(InvoiceEditedSourceAdjustmentDATA InvoiceEditedSourceAdjustmentData, SqlCommand theCommand)
        {
            int Result = 0;
            theCommand.CommandType = CommandType.Text;
            // The six column names and the values list match by position, and the values list and
            // the AddWithValue calls match by name.
            theCommand.CommandText = "Insert Into InvoiceEditedSourceAdjustment " +
            " (InvoiceEditedSourceId,AdjustmentId,IsPercent,BaseValue,Amount,CommentLine) " +
                    "  values (@InvoiceEditedSourceId, @AdjustmentId, @IsPercent,@BaseValue, @Amount, @CommentLine) " +
                    "  select scope_identity() as InvoiceEditedSourceAdjustmentId ";

            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@InvoiceEditedSourceId", InvoiceEditedSourceAdjustmentData.InvoiceEditedSourceId);
            theCommand.Parameters.AddWithValue("@AdjustmentId", InvoiceEditedSourceAdjustmentData.AdjustmentId);
            theCommand.Parameters.AddWithValue("@IsPercent", InvoiceEditedSourceAdjustmentData.IsPercent);
            theCommand.Parameters.AddWithValue("@BaseValue", InvoiceEditedSourceAdjustmentData.BaseValue);
            theCommand.Parameters.AddWithValue("@Amount", InvoiceEditedSourceAdjustmentData.Amount);
            theCommand.Parameters.AddWithValue("@CommentLine", InvoiceEditedSourceAdjustmentData.CommentLine);

            object theResult = theCommand.ExecuteScalar();
            if (theResult != null)
            {
                // Convert.ToInt32 throws OverflowException if the identity exceeds 2147483647.
                Result = Convert.ToInt32(theResult);
            }

            return Result;
        }
        /// <summary>
        /// Deletes nothing and raises no error when no row carries the given InvoiceEditedSourceId.
        /// </summary>
        public void DeleteByInvoiceEditedSourceId(int InvoiceEditedSourceId, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From InvoiceEditedSourceAdjustment " +
                                                       "Where (InvoiceEditedSourceId=@InvoiceEditedSourceId)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceEditedSourceId", InvoiceEditedSourceId);
            theCommand.ExecuteNonQuery();

        }
    }
}
