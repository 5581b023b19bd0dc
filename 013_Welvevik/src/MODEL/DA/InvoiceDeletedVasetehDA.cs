/*
 * Writes the Vaseteh rows of a deleted invoice into InvoiceDeletedVaseteh and deletes them again
 * by InvoiceDeletedId. Both steps run through a SqlCommand the caller supplies, so the caller's
 * connection and any transaction cover these statements.
 */
using System;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;


namespace Welvevik.MODEL.DA
{
    public class InvoiceDeletedVasetehDA
    {
        string _ConSTR;
        public InvoiceDeletedVasetehDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }


        /// <summary>
        /// Returns the new InvoiceDeletedVasetehId as an int, or 0 if the scalar is null. The batch
        /// inserts the row and then selects scope_identity(), so the id is the one made by this
        /// insert. Both SanadDeletedId and InvoiceDeletedId are stored on the row.
        /// </summary>
        public int Insert(InvoiceDeletedVasetehDATA DeletedVasetehData, SqlCommand theCommand)
        {
            //Return Added InvoiceDeletedVasetehId
            int x = 0;
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText =
                 @"Insert Into InvoiceDeletedVaseteh (InvoiceDeletedId,SanadDeletedId,VasetehId,Darsad_Porsant,Price,Value_Porsant,CommentLinePlus,HazinehSarfaslCode)                      
                                   values (@InvoiceDeletedId, @SanadDeletedId, @VasetehId,@Darsad_Porsant, @Price, @Value_Porsant,@CommentLinePlus,@HazinehSarfaslCode)                  
                                   select scope_identity() as InvoiceDeletedVasetehId ";

            // Cleared because the command may still carry parameters from an earlier call, and
            // adding the same names again would duplicate them.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceDeletedId", DeletedVasetehData.InvoiceDeletedId);
            theCommand.Parameters.AddWithValue("@SanadDeletedId", DeletedVasetehData.SanadDeletedId);
            theCommand.Parameters.AddWithValue("@VasetehId", DeletedVasetehData.VasetehId);
            theCommand.Parameters.AddWithValue("@Darsad_Porsant", DeletedVasetehData.Darsad_Porsant);
            theCommand.Parameters.AddWithValue("@Price", DeletedVasetehData.Price);
            theCommand.Parameters.AddWithValue("@Value_Porsant", DeletedVasetehData.Value_Porsant);
            theCommand.Parameters.AddWithValue("@CommentLinePlus", DeletedVasetehData.CommentLinePlus);
            theCommand.Parameters.AddWithValue("@HazinehSarfaslCode", DeletedVasetehData.HazinehSarfaslCode);

            object o = theCommand.ExecuteScalar();
            if (o != null)
            {
                x = Convert.ToInt32(o);
            }

            return x;
        }

        /// <summary>
        /// Deletes every row for one InvoiceDeletedId; zero matching rows is not an error.
        /// </summary>
        public void Delete(int InvoiceDeletedId, SqlCommand theCommand)
        {

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Delete From InvoiceDeletedVaseteh  Where (InvoiceDeletedId=@InvoiceDeletedId)";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceDeletedId", InvoiceDeletedId);

            theCommand.ExecuteNonQuery();

        }

    }
}
