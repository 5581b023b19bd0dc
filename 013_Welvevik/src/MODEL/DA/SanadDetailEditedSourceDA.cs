/*
 * Handles the detail lines of an edited-source record in SanadDetailEditedSource: it inserts a
 * line, deletes all lines of one header, and finds a header id by account codes. Like the
 * destination-side class, every method reuses a caller-supplied SqlCommand and resets its type,
 * text and parameters first. This keeps its work inside the caller's connection and transaction.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class SanadDetailEditedSourceDA
    {
        /// <summary>
        /// Connection string, taken from SplashForm.ConStr when constructed.
        /// </summary>
        string _ConSTR;

        public SanadDetailEditedSourceDA()
        {
            this._ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }


        /// <summary>
        /// Inserts one detail line. SanadEditedSourceId must already be set to the owning header's
        /// id, and the command must carry an open connection.
        /// </summary>
        public void Insert(SanadDetailEditedSourceDATA my_SanadDetailEditedSource, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into SanadDetailEditedSource  (SanadEditedSourceId,Col_Code,Moien_Code,Tafzili_Code,CommentLine,Bed,Bes,  TypeLine,ExpenseCenterId)   values                             (@SanadEditedSourceId,@Col_Code,@Moien_Code,@Tafzili_Code,@CommentLine,@Bed,@Bes,  @TypeLine,@ExpenseCenterId ) ";
            // The shared command may hold parameters from a previous call, so they are cleared
            // first.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadEditedSourceId", my_SanadDetailEditedSource.SanadEditedSourceId);
            theCommand.Parameters.AddWithValue("@Col_Code", my_SanadDetailEditedSource.Col_Code);
            theCommand.Parameters.AddWithValue("@Moien_Code", my_SanadDetailEditedSource.Moien_Code);
            theCommand.Parameters.AddWithValue("@Tafzili_Code", my_SanadDetailEditedSource.Tafzili_Code);
            theCommand.Parameters.AddWithValue("@CommentLine", my_SanadDetailEditedSource.CommentLine);
            theCommand.Parameters.AddWithValue("@Bed", my_SanadDetailEditedSource.Bed);
            theCommand.Parameters.AddWithValue("@Bes", my_SanadDetailEditedSource.Bes);
            theCommand.Parameters.AddWithValue("@TypeLine", my_SanadDetailEditedSource.TypeLine);
            theCommand.Parameters.AddWithValue("@ExpenseCenterId", my_SanadDetailEditedSource.ExpenseCenterId);
          
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes every detail line belonging to the given SanadEditedSourceId. Zero matching rows
        /// is not an error.
        /// </summary>
        public void DeleteBySanadEditedSourceId(int SanadEditedSourceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From SanadDetailEditedSource  where SanadEditedSourceId=@SanadEditedSourceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadEditedSourceId", SanadEditedSourceId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the SanadEditedSourceId of a detail line whose Col_Code, Moien_Code and
        /// Tafzili_Code all match, or 0 when there is none. Only the first row the reader returns
        /// is used if several lines match.
        /// </summary>
        public int GetSanadEditedSourceIdBySarfaslCode(string Col_Code, string Moien_Code, string Tafzili_Code,SqlCommand theCommand)
        {
            int SanadEditedSourceId = 0;

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText =
                "SELECT     ISNULL(SanadEditedSourceId, 0) AS SanadEditedSourceId  FROM SanadDetailEditedSource  WHERE (Col_Code = @Col_Code) AND (Moien_Code = @Moien_Code) AND (Tafzili_Code = @Tafzili_Code)";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Col_Code", Col_Code);
            theCommand.Parameters.AddWithValue("@Moien_Code", Moien_Code);
            theCommand.Parameters.AddWithValue("@Tafzili_Code", Tafzili_Code);



            // Disposing the reader here frees the connection, so the caller can run further
            // commands on it.
            using (SqlDataReader reader = theCommand.ExecuteReader())
            {
                if (reader.Read())
                {
                    int SanadEditedSourceIdColumnIndex = reader.GetOrdinal("SanadEditedSourceId");

                    // ISNULL in the query already turns NULL into 0, so this branch is only a
                    // second guard; a NULL leaves the default 0.
                    if (!reader.IsDBNull(SanadEditedSourceIdColumnIndex))
                    {
                        SanadEditedSourceId = Convert.ToInt32(reader[SanadEditedSourceIdColumnIndex]);
                    }
                }
            }



            return SanadEditedSourceId;
        }


    }
}
