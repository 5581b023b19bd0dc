/*
 * Reads and writes rows of the HavalehComments table. Each method opens its own connection from
 * the connection string captured at construction. A record carries an id, a comment text and a
 * myTimeStamp value. Update reads the stored record through GetById and compares timestamps before
 * writing, then repeats that check in its WHERE clause. Database errors are shown in a message box
 * rather than rethrown, so callers learn of a failure through a null record, an empty or short
 * list, or the NetWorkCode out value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
   public class HavalehCommentDA
   {
       /// <summary>
       /// Copied from SplashForm.ConStr at construction; later changes to that value do not reach
       /// an existing instance.
       /// </summary>
       private string _ConSTR;

       public HavalehCommentDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

       /// <summary>
       /// Returns the comment with the given id, or null both when no row matches and when the
       /// query fails; only a failure shows a message.
       /// </summary>
       public HavalehCommentDATA GetById(int HavalehCommentId)
       {
           HavalehCommentDATA Result = new HavalehCommentDATA();
           using (SqlConnection theConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = theConnection;
                   theCommand.CommandType = CommandType.Text;
                   theCommand.CommandText = "select * from HavalehComments"  +
                                            "  where HavalehCommentId=@HavalehCommentId";
                   theCommand.Parameters.Clear();

                   theCommand.Parameters.AddWithValue("@HavalehCommentId", HavalehCommentId);

                   try
                   {
                       theConnection.Open();
                       using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                       {
                           if (!theDataReader.Read())
                           {
                               // Returning from inside the using blocks still disposes the reader,
                               // the command and the connection.
                               return null;
                           }
                           int HavalehComment = theDataReader.GetOrdinal("HavalehComment");
                           int myTimeStamp = theDataReader.GetOrdinal("myTimeStamp");

                           Result.HavalehCommentId = HavalehCommentId;
                           // A NULL comment or timestamp leaves that property at its default.
                           if (!theDataReader.IsDBNull(HavalehComment))
                           {
                               Result.HavalehComment = theDataReader.GetString(HavalehComment);
                           }

                           if (!theDataReader.IsDBNull(myTimeStamp))
                           {
                               Result.MyTimeStamp = (Byte[])theDataReader[myTimeStamp];
                           }
                       }
                   }
                   catch (Exception exp)
                   {
                       Result = null;
                       XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                   }
               }
           }
           return Result;
       }

       /// <summary>
       /// Adds a comment with only its text; every other column gets whatever the database
       /// supplies, and the new id and timestamp are not read back.
       /// </summary>
       public void Insert(HavalehCommentDATA HavalehCommentData)
       {
           using (SqlConnection theConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = theConnection;
                   theCommand.CommandType = CommandType.Text;
                   theCommand.CommandText = "Insert Into HavalehComments"  +
                                            "  (HavalehComment)  values" +
                                            "      (@HavalehComment) ";
                   theCommand.Parameters.Clear();

                   theCommand.Parameters.AddWithValue("@HavalehComment", HavalehCommentData.HavalehComment);


                   try
                   {
                       theConnection.Open();
                       theCommand.ExecuteNonQuery();
                   }
                   catch (Exception exp)
                   {
                       XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);

                   }
               }
           }
       }
       /// <summary>
       /// Removes the comment with this id. An id with no row affects nothing and reports nothing.
       /// </summary>
       public void Delete(int HavalehCommentId)
       {
           using (SqlConnection theConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = theConnection;
                   theCommand.CommandType = CommandType.Text;
                   theCommand.CommandText = "Delete From HavalehComments"  +
                                            "  where HavalehCommentId=@HavalehCommentId";
                   theCommand.Parameters.Clear();

                   theCommand.Parameters.AddWithValue("@HavalehCommentId", HavalehCommentId);

                   try
                   {
                       theConnection.Open();
                       theCommand.ExecuteNonQuery();
                   }
                   catch (Exception exp)
                   {
                       XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);

                   }
               }
           }
       }
       /// <summary>
       /// Works like the groups Update. NetWorkCode 0 means saved; -1 means the record could not be
       /// read or the update threw; 1 means the stored timestamp differs from the caller's or no
       /// row matched.
       /// </summary>
       public void Update(HavalehCommentDATA HavalehCommentData, out int NetWorkCode)
       {
           NetWorkCode = 0;

           HavalehCommentDATA exists_Location = GetById(HavalehCommentData.HavalehCommentId);
           
           if (exists_Location == null)
           {
               NetWorkCode = -1;
               return;
           }
           // Walks the stored timestamp's length and returns 1 at the first position where the
           // caller's element, as text, differs from the stored one.
           Int32 length = exists_Location.MyTimeStamp.GetLength(0);
           for (int i = 0; i < length; i++)
           {
              String  ts_App = HavalehCommentData.MyTimeStamp.GetValue(i).ToString();
               String ts_DB = exists_Location.MyTimeStamp.GetValue(i).ToString();

               if (ts_App != ts_DB)
               {
                   NetWorkCode = 1;
                   return;
               }
           }




           using (SqlConnection theConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = theConnection;
                   theCommand.CommandType = CommandType.Text;
                   // Matching on myTimeStamp as well as the id makes the update hit zero rows if
                   // the row changed after the check above.
                   theCommand.CommandText = "update HavalehComments set HavalehComment=@HavalehComment" +
                                            " where HavalehCommentId=@HavalehCommentId and myTimeStamp=@myTimeStamp";
                   theCommand.Parameters.Clear();

                   theCommand.Parameters.AddWithValue("@HavalehComment", HavalehCommentData.HavalehComment);
                   theCommand.Parameters.AddWithValue("@HavalehCommentId", HavalehCommentData.HavalehCommentId);
                   theCommand.Parameters.AddWithValue("@myTimeStamp", HavalehCommentData.MyTimeStamp);

                   try
                   {
                       theConnection.Open();
                       // No matching row is reported as a conflict (1).
                       if (theCommand.ExecuteNonQuery() == 0)
                       {
                           NetWorkCode = 1;
                       }
                   }
                   catch (Exception exp)
                   {
                       NetWorkCode = -1;
                       XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                   }
               }
           }
       }
       /// <summary>
       /// Lists comments as DTOs without their timestamps. Criteria follows the trailing space of
       /// the SELECT text, so it may be empty or a clause such as a WHERE filter. A failure shows
       /// the message and returns whatever rows were already read.
       /// </summary>
       public IList<HavalehCommentDTO> FindDTO(string Criteria)
       {
           IList<HavalehCommentDTO> Result = new List<HavalehCommentDTO>();
           using (SqlConnection theConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = theConnection;
                   theCommand.CommandType = CommandType.Text;
                   theCommand.CommandText = "SELECT  * FROM   dbo.HavalehComments ";

                   theCommand.CommandText += Criteria;
                   theCommand.Parameters.Clear();
                   try
                   {
                       theConnection.Open();
                       using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                       {

                           while (theDataReader.Read())
                           {
                               HavalehCommentDTO DataTransferObject = new HavalehCommentDTO();
                               DataTransferObject.HavalehCommentId = (int)theDataReader["HavalehCommentId"];
                               // ToString turns a NULL comment into an empty string.
                               DataTransferObject.HavalehComment = theDataReader["HavalehComment"].ToString();
                

                               Result.Add(DataTransferObject);
                           }
                       }
                   }
                   catch (Exception exp)
                   {
                       XtraMessageBox.Show(exp.Message);
                   }
               }
           }
           return Result;
       }

    }
}
