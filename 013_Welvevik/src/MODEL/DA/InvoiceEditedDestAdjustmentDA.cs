/*
 * Stores the adjustments attached to an edited invoice destination in InvoiceEditedDestAdjustment,
 * and clears them by InvoiceEditedDestId. Both methods run on a SqlCommand passed in by the caller
 * and replace its text and parameters, so they join whatever connection and transaction the caller
 * has set up.
 */
using System;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;


namespace Welvevik.MODEL.DA
{
    public class InvoiceEditedDestAdjustmentDA
    {
        string _ConSTR;
        public InvoiceEditedDestAdjustmentDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Inserts one adjustment and returns its identity from scope_identity() as an int, or 0
        /// when the scalar is null. IsPercent, BaseValue and Amount are stored as given, and
        /// nothing here computes Amount from BaseValue.
        /// </summary>
        public int Insert(InvoiceEditedDestAdjustmentDATA InvoiceEditedDestAdjustmentData, SqlCommand theCommand)
        {
            //Return Added InvoiceEditedDestAdjustmentId
            int x = 0;
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText =
                 @"Insert Into InvoiceEditedDestAdjustment (InvoiceEditedDestId,AdjustmentId,IsPercent,BaseValue,Amount,CommentLine)                      
                                   values (@InvoiceEditedDestId, @AdjustmentId, @IsPercent,@BaseValue, @Amount, @CommentLine)                  
                                   select scope_identity() as InvoiceEditedDestAdjustmentId ";

            // Cleared so that parameters left on a reused command from an earlier Insert or Delete
            // do not pile up under the same names.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceEditedDestId", InvoiceEditedDestAdjustmentData.InvoiceEditedDestId);
            theCommand.Parameters.AddWithValue("@AdjustmentId", InvoiceEditedDestAdjustmentData.AdjustmentId);
            theCommand.Parameters.AddWithValue("@IsPercent", InvoiceEditedDestAdjustmentData.IsPercent);
            theCommand.Parameters.AddWithValue("@BaseValue", InvoiceEditedDestAdjustmentData.BaseValue);
            theCommand.Parameters.AddWithValue("@Amount", InvoiceEditedDestAdjustmentData.Amount);
            theCommand.Parameters.AddWithValue("@CommentLine", InvoiceEditedDestAdjustmentData.CommentLine);

            object o = theCommand.ExecuteScalar();
            if (o != null)
            {
                x = Convert.ToInt32(o);
            }

            return x;
        }


        /// <summary>
        /// Removes every adjustment for one InvoiceEditedDestId on the caller's command; if no row
        /// matches, nothing is deleted and no error is raised.
        /// </summary>
        public void DeleteByInvoiceEditedDestId(int InvoiceEditedDestId, SqlCommand theCommand)
        {

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Delete From InvoiceEditedDestAdjustment  Where (InvoiceEditedDestId=@InvoiceEditedDestId)";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceEditedDestId", InvoiceEditedDestId);

            theCommand.ExecuteNonQuery();

        }

    }
}
