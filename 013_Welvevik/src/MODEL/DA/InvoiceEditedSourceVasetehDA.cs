/*
 * Writes the Vaseteh rows tied to an edited invoice source into InvoiceEditedSourceVaseteh and
 * deletes them by source id. It follows the same pattern as InvoiceEditedSourceItemDA: each method
 * rewrites a caller-supplied SqlCommand and runs it on the caller's connection and transaction.
 */
using System;
using System.Data.SqlClient;
using System.Windows;
using System.Data;
using System.Windows.Forms;

using Welvevik.MODEL.DATA;

using Welvevik.WinUI.Forms;




namespace Welvevik.MODEL.DA
{
    public class InvoiceEditedSourceVasetehDA
    {

        private string _ConSTR = "";

        public InvoiceEditedSourceVasetehDA()
        {
            _ConSTR = SplashForm.ConStr;
        }



        /// <summary>
        /// Sends the insert and SELECT scope_identity() as one batch and returns the new row's
        /// identity, or 0 when ExecuteScalar yields null. Clearing the parameters first drops any
        /// left over from an earlier use of the shared command.
        /// </summary>
        public int Insert(InvoiceEditedSourceVasetehDATA InvoiceEditedSourceVasetehData, SqlCommand theCommand)
        {
            int Result = 0;
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = @"Insert Into InvoiceEditedSourceVaseteh (InvoiceEditedSourceId,SanadEditedSourceId,VasetehId,Darsad_Porsant,Price,Value_Porsant,CommentLinePlus,HazinehSarfaslCode) " +
                                                              "  values (@InvoiceEditedSourceId, @SanadEditedSourceId, @VasetehId,@Darsad_Porsant, @Price, @Value_Porsant,@CommentLinePlus,@HazinehSarfaslCode) " +
                                                              "  select scope_identity() as InvoiceEditedSourceVasetehId ";



            theCommand.Parameters.Clear();


            theCommand.Parameters.AddWithValue("@InvoiceEditedSourceId", InvoiceEditedSourceVasetehData.InvoiceEditedSourceId);
            theCommand.Parameters.AddWithValue("@SanadEditedSourceId", InvoiceEditedSourceVasetehData.SanadEditedSourceId);
            theCommand.Parameters.AddWithValue("@VasetehId", InvoiceEditedSourceVasetehData.VasetehId);


            theCommand.Parameters.AddWithValue("@Darsad_Porsant", InvoiceEditedSourceVasetehData.Darsad_Porsant);


            theCommand.Parameters.AddWithValue("@Price", InvoiceEditedSourceVasetehData.Price);

            theCommand.Parameters.AddWithValue("@Value_Porsant", InvoiceEditedSourceVasetehData.Value_Porsant);


            theCommand.Parameters.AddWithValue("@CommentLinePlus", InvoiceEditedSourceVasetehData.CommentLinePlus);
            theCommand.Parameters.AddWithValue("@HazinehSarfaslCode", InvoiceEditedSourceVasetehData.HazinehSarfaslCode);


            object obj = theCommand.ExecuteScalar();
            if (obj != null)
            {
                // The identity arrives as a decimal and is narrowed to int. Convert.ToInt32 throws
                // OverflowException if the value exceeds int.MaxValue, unlike the Int64 conversion
                // used for item rows.
                Result = Convert.ToInt32(obj);
            }

            return Result;
        }



        /// <summary>
        /// Deletes all rows for the given source id. A source with no matching rows is not an
        /// error, since the affected count is ignored.
        /// </summary>
        public void DeleteByInvoiceEditedSourceId(int InvoiceEditedSourceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = @"Delete From InvoiceEditedSourceVaseteh  Where (InvoiceEditedSourceId=@InvoiceEditedSourceId)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceEditedSourceId", InvoiceEditedSourceId);
            theCommand.ExecuteNonQuery();
        }





    }
}
