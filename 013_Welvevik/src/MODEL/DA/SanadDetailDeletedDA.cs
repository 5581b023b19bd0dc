/*
 * Writes and looks up rows in the SanadDetailDeleted table through a SqlCommand the caller
 * supplies. Each method sets the command's type and text and clears its parameters before running.
 * This lets one caller reuse a single command, with its connection and any transaction, across
 * several calls.
 */
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Welvevik.MODEL.DA
{
  public   class SanadDetailDeletedDA
    {
        /// <summary>
        /// Connection string, copied from SplashForm.ConStr when the object is built.
        /// </summary>
        string _ConSTR;

        public SanadDetailDeletedDA()
        {
            this._ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

      /// <summary>
      /// Runs the InsertToSanadDetailDeleted stored procedure with the nine fields of one detail
      /// line. The caller must have given the command an open connection, and a transaction if the
      /// insert belongs to a larger unit of work.
      /// </summary>
      public void Insert(SanadDetailDeletedDATA SanadDetailDeleted_Data, SqlCommand theCommand)
      {
          theCommand.CommandType = CommandType.StoredProcedure;
          theCommand.CommandText = "InsertToSanadDetailDeleted";
          // The command may still carry parameters from an earlier call on the same shared
          // command, so they are cleared before the new ones are added.
          theCommand.Parameters.Clear();
          theCommand.Parameters.AddWithValue("@SanadDeletedId", SanadDetailDeleted_Data.SanadDeletedId);
          theCommand.Parameters.AddWithValue("@Col_Code", SanadDetailDeleted_Data.Col_Code);
          theCommand.Parameters.AddWithValue("@Moien_Code", SanadDetailDeleted_Data.Moien_Code);
          theCommand.Parameters.AddWithValue("@Tafzili_Code", SanadDetailDeleted_Data.Tafzili_Code);
          theCommand.Parameters.AddWithValue("@CommentLine", SanadDetailDeleted_Data.CommentLine);
          theCommand.Parameters.AddWithValue("@Bed",SanadDetailDeleted_Data.Bed);
          theCommand.Parameters.AddWithValue("@Bes", SanadDetailDeleted_Data.Bes);
          theCommand.Parameters.AddWithValue("@TypeLine",SanadDetailDeleted_Data.TypeLine);
          theCommand.Parameters.AddWithValue("@ExpenseCenterId",SanadDetailDeleted_Data.ExpenseCenterId);
          theCommand.ExecuteNonQuery();
      }

  
      /// <summary>
      /// Removes every detail row whose SanadDeletedId matches. If no row matches, no error is
      /// raised.
      /// </summary>
      public void Delete(int SanadDeletedId, SqlCommand theCommand)
      {
          theCommand.CommandType = CommandType.Text;
         theCommand.CommandText = "Delete From SanadDetailDeleted  Where (SanadDeletedId=@SanadDeletedId)";
          theCommand.Parameters.Clear();
          theCommand.Parameters.AddWithValue("@SanadDeletedId", SanadDeletedId);
          theCommand.ExecuteNonQuery();
      }
      /// <summary>
      /// Finds a detail row whose three codes all match and returns its SanadDeletedId.
      /// ExecuteScalar reads only the first column of the first row, so if several rows match,
      /// whichever row the server returns first decides the result.
      /// </summary>
      public int GetSanadDeletedIdBySarfaslCode(string Col_Code, string Moien_Code, string Tafzili_Code, SqlCommand theCommand)
      {
          int SanadDeletedId = 0;

          theCommand.CommandType = CommandType.Text;
          theCommand.CommandText = "SELECT     ISNULL(SanadDeletedId, 0) AS SanadDeletedId  FROM SanadDetailDeleted  WHERE(Col_Code = @Col_Code) AND(Moien_Code = @Moien_Code) AND(Tafzili_Code = @Tafzili_Code)";

          theCommand.Parameters.Clear();
          theCommand.Parameters.AddWithValue("@Col_Code", Col_Code);
          theCommand.Parameters.AddWithValue("@Moien_Code", Moien_Code);
          theCommand.Parameters.AddWithValue("@Tafzili_Code", Tafzili_Code);

         object  _SanadDeletedId = theCommand.ExecuteScalar();

              // ExecuteScalar returns null when no row matches, which gives 0 here. ISNULL in the
              // query already turns a NULL column into 0.
              if(_SanadDeletedId == null || _SanadDeletedId.ToString()=="")
              {
                  SanadDeletedId = 0;
              }
              else
              {
                  SanadDeletedId = Convert.ToInt32(_SanadDeletedId);
      }
              return SanadDeletedId;
      }
    }
}
