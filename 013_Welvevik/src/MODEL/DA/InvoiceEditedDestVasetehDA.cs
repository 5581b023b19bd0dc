/*
 * Inserts and deletes rows of the InvoiceEditedDestVaseteh table on a SqlCommand owned by the
 * caller, who keeps the connection open and controls any transaction. Insert writes one row from
 * an InvoiceEditedDestVasetehDATA object and returns its new identity. Delete removes rows by that
 * identity, and DeleteByInvoiceEditedDestId removes every row tied to one InvoiceEditedDestId.
 * Each method resets the command's type, text and parameters first, so calls can follow one
 * another on the same command.
 */
using System;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using System.Data;

namespace Welvevik.MODEL.DA
{

    public class InvoiceEditedDestVasetehDA
    {
        private string _ConSTR;
        public InvoiceEditedDestVasetehDA()
        {

            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Works like the item Insert but returns int. The decimal from scope_identity() goes
        /// through Convert.ToInt32, so a value above 2147483647, e.g. 3000000000, throws
        /// OverflowException instead of being returned. A null result gives 0.
        /// </summary>
        public int Insert(InvoiceEditedDestVasetehDATA InvoiceEditedSourceVasetehData, SqlCommand theCommand)
        {
            int Result = 0;
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into InvoiceEditedDestVaseteh " +
            " (InvoiceEditedDestId,SanadEditedDestId,VasetehId,Darsad_Porsant,Price,Value_Porsant,CommentLinePlus,HazinehSarfaslCode) " +
                    "  values (@InvoiceEditedDestId, @SanadEditedDestId, @VasetehId,@Darsad_Porsant, @Price, @Value_Porsant,@CommentLinePlus,@HazinehSarfaslCode) " +
                    "  select scope_identity() as InvoiceEditedDestVasetehId ";

            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@InvoiceEditedDestId", InvoiceEditedSourceVasetehData.InvoiceEditedDestId);
            theCommand.Parameters.AddWithValue("@SanadEditedDestId", InvoiceEditedSourceVasetehData.SanadEditedDestId);
            theCommand.Parameters.AddWithValue("@VasetehId", InvoiceEditedSourceVasetehData.VasetehId);
            theCommand.Parameters.AddWithValue("@Darsad_Porsant", InvoiceEditedSourceVasetehData.Darsad_Porsant);
            theCommand.Parameters.AddWithValue("@Price", InvoiceEditedSourceVasetehData.Price);
            theCommand.Parameters.AddWithValue("@Value_Porsant", InvoiceEditedSourceVasetehData.Value_Porsant);
            theCommand.Parameters.AddWithValue("@CommentLinePlus", InvoiceEditedSourceVasetehData.CommentLinePlus);
            theCommand.Parameters.AddWithValue("@HazinehSarfaslCode", InvoiceEditedSourceVasetehData.HazinehSarfaslCode);

            object theResult = theCommand.ExecuteScalar();
            if (theResult != null)
            {
                Result = Convert.ToInt32(theResult);
            }

            return Result;
        }
        /// <summary>
        /// Deletes the rows whose InvoiceEditedDestVasetehId matches the given value. An id with no
        /// row leaves the table unchanged and raises no error.
        /// </summary>
        public void Delete(int InvoiceEditedDestVasetehId, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From InvoiceEditedDestVaseteh " +
                                                       "Where (InvoiceEditedDestVasetehId=@InvoiceEditedDestVasetehId)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceEditedDestVasetehId", InvoiceEditedDestVasetehId);
            theCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// Clears every row attached to one InvoiceEditedDestId, whereas Delete targets rows by
        /// their own InvoiceEditedDestVasetehId.
        /// </summary>
        public void DeleteByInvoiceEditedDestId(int InvoiceEditedDestId, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From InvoiceEditedDestVaseteh " +
                                                       "Where (InvoiceEditedDestId=@InvoiceEditedDestId)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceEditedDestId", InvoiceEditedDestId);
            theCommand.ExecuteNonQuery();

        }
    }
}
