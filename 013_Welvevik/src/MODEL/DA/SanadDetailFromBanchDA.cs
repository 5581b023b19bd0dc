/*
 * Writes and removes the detail lines of a SanadFromBanch record. Both methods run on a SqlCommand
 * the caller opens, so they share its connection and transaction.
 */
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
   public class SanadDetailFromBanchDA
    {
 
        public SanadDetailFromBanchDA()
        {
        }

        /// <summary>
        /// Calls the InsertToSanadDetailFromBanch stored procedure with eight fields of one line.
        /// Unlike the edited-record detail inserts, it sends no ExpenseCenterId.
        /// </summary>
        public void  Insert(SanadDetailFromBanchDATA SanadDetailFromBanch_Data,  SqlCommand theCommand)

        {
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSanadDetailFromBanch";
            // Clears parameters left on the shared command by an earlier call.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadFromBanchId", SanadDetailFromBanch_Data.SanadFromBanchId);
            theCommand.Parameters.AddWithValue("@Col_Code", SanadDetailFromBanch_Data.Col_Code);
            theCommand.Parameters.AddWithValue("@Moien_Code", SanadDetailFromBanch_Data.Moien_Code);
            theCommand.Parameters.AddWithValue("@Tafzili_Code", SanadDetailFromBanch_Data.Tafzili_Code);
            theCommand.Parameters.AddWithValue("@CommentLine", SanadDetailFromBanch_Data.CommentLine);
            theCommand.Parameters.AddWithValue("@Bed", SanadDetailFromBanch_Data.Bed);
            theCommand.Parameters.AddWithValue("@Bes", SanadDetailFromBanch_Data.Bes);
            theCommand.Parameters.AddWithValue("@TypeLine", SanadDetailFromBanch_Data.TypeLine);
              
            theCommand.ExecuteNonQuery();
     

        }
        /// <summary>
        /// Removes all detail lines for one SanadFromBanchId. If none match, no error is raised.
        /// </summary>
        public void Delete(int SanadFromBanchId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From SanadDetailFromBanch  where SanadFromBanchId=@SanadFromBanchId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadFromBanchId", SanadFromBanchId);
            theCommand.ExecuteNonQuery();
        }
    }
}
