/*
 * Inserts, deletes and looks up the detail lines of an edited-destination record in
 * SanadDetailEditedDest. Every method runs on a SqlCommand passed in by the caller, so its writes
 * share that command's connection and transaction.
 */
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Welvevik.MODEL.DA
{
    public class SanadDetailEditedDestDA
    {
        /// <summary>
        /// Connection string, read from SplashForm.ConStr at construction.
        /// </summary>
        string _ConSTR;

        public SanadDetailEditedDestDA()
        {
            this._ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }


        /// <summary>
        /// Inserts one detail line with a parameterised text command. SanadEditedDestId must
        /// already hold the parent header's id. SanadEditedDestDA.Insert assigns it from the new
        /// header's identity just before each call.
        /// </summary>
        public void Insert(SanadDetailEditedDestDATA my_SanadDetailEditedDest, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into SanadDetailEditedDest  (SanadEditedDestId,Col_Code,Moien_Code,Tafzili_Code,CommentLine,Bed,Bes,  TypeLine,ExpenseCenterId)   values                             (@SanadEditedDestId,@Col_Code,@Moien_Code,@Tafzili_Code,@CommentLine,@Bed,@Bes,  @TypeLine,@ExpenseCenterId ) ";
            // Clears parameters left from earlier use of the shared command, so a name is never
            // added twice.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadEditedDestId", my_SanadDetailEditedDest.SanadEditedDestId);
            theCommand.Parameters.AddWithValue("@Col_Code", my_SanadDetailEditedDest.Col_Code);
            theCommand.Parameters.AddWithValue("@Moien_Code", my_SanadDetailEditedDest.Moien_Code);
            theCommand.Parameters.AddWithValue("@Tafzili_Code", my_SanadDetailEditedDest.Tafzili_Code);
            theCommand.Parameters.AddWithValue("@CommentLine", my_SanadDetailEditedDest.CommentLine);
            theCommand.Parameters.AddWithValue("@Bed", my_SanadDetailEditedDest.Bed);
            theCommand.Parameters.AddWithValue("@Bes", my_SanadDetailEditedDest.Bes);
            theCommand.Parameters.AddWithValue("@TypeLine", my_SanadDetailEditedDest.TypeLine);
            theCommand.Parameters.AddWithValue("@ExpenseCenterId", my_SanadDetailEditedDest.ExpenseCenterId);

            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes all detail lines of one header. SanadEditedDestDA.Delete(int) calls this first,
        /// before it removes the checks, index rows and header.
        /// </summary>
        public void DeleteBySanadEditedDestId(int SanadEditedDestId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From SanadDetailEditedDest  where SanadEditedDestId=@SanadEditedDestId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadEditedDestId", SanadEditedDestId);
            theCommand.ExecuteNonQuery();
        }

 
        /// <summary>
        /// Joins each detail line to its SanadEditedDest header to find the SanadEditedSourceId of
        /// a header that has a line with all three codes. It returns 0 when nothing matches. When
        /// several lines match, only the first row read is used.
        /// </summary>
        public int GetSanadEditedSourceIdBySarfaslCodeInSanadDetailEditedDest(string Col_Code, string Moien_Code, string Tafzili_Code, SqlCommand theCommand)
        {
            int SanadEditedSourceId = 0;

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText =
                "SELECT     ISNULL(dbo.SanadEditedDest.SanadEditedSourceId, 0) AS SanadEditedSourceId  FROM dbo.SanadEditedDest INNER JOIN  dbo.SanadDetailEditedDest ON dbo.SanadEditedDest.SanadEditedDestId = dbo.SanadDetailEditedDest.SanadEditedDestId  WHERE (dbo.SanadDetailEditedDest.Col_Code = @Col_Code) AND        (dbo.SanadDetailEditedDest.Moien_Code = @Moien_Code) AND        (dbo.SanadDetailEditedDest.Tafzili_Code = @Tafzili_Code) ";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Col_Code", Col_Code);
            theCommand.Parameters.AddWithValue("@Moien_Code", Moien_Code);
            theCommand.Parameters.AddWithValue("@Tafzili_Code", Tafzili_Code);

           

            // The using block closes the reader before the method returns. Without Multiple Active
            // Result Sets, a connection with an open reader cannot run the caller's next command.
            using (SqlDataReader reader = theCommand.ExecuteReader())
            {
                if (reader.Read())
                {
                    // The column is found by the alias given in the query, so renaming that alias
                    // breaks this lookup.
                    int SanadEditedSourceIdColumnIndex = reader.GetOrdinal("SanadEditedSourceId");

                    // ISNULL already maps NULL to 0, so this check is a second guard and the
                    // default 0 stays in place if a NULL does arrive.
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
