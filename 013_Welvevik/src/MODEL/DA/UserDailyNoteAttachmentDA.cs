/*
 * Reads, inserts and deletes the attachment rows of one daily note in the UserDailyNoteAttachment
 * table. Each row holds an index and up to four binary payloads: a general attachment plus PDF,
 * Word and Excel copies. Insert and Delete run on a SqlCommand the caller supplies, so the caller
 * owns its connection and any transaction. The list method opens its own connection from the
 * string captured at construction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;



namespace Welvevik.MODEL.DA
{
  public class UserDailyNoteAttachmentDA
  {
    /// <summary>
    /// Copied from SplashForm.ConStr once, in the constructor, and used only by the list method; a
    /// later reassignment of SplashForm.ConStr is not seen by an existing instance.
    /// </summary>
    string _ConSTR;
    public UserDailyNoteAttachmentDA()
    {
      _ConSTR = SplashForm.ConStr;
    }
    public void Insert(UserDailyNoteAttachmentDATA ItemData, SqlCommand theCommand)
    {

      theCommand.CommandType = CommandType.Text;
      theCommand.CommandText = @" Insert Into UserDailyNoteAttachment  (UserDailyNoteId,AttachmentIndex,Attachment,AttachmentPDF,AttachmentWord,AttachmentExcell) " +
                                  "  values                             (@UserDailyNoteId,@AttachmentIndex,@Attachment,@AttachmentPDF,@AttachmentWord,@AttachmentExcell  ) " +
                                  "     ";

      // The command belongs to the caller and may still carry parameters from an earlier call,
      // such as a previous Insert in a loop, so they are cleared before this call's parameters are
      // added.
      theCommand.Parameters.Clear();
      theCommand.Parameters.AddWithValue("@UserDailyNoteId", ItemData.UserDailyNoteId);
      theCommand.Parameters.AddWithValue("@AttachmentIndex", ItemData.AttachmentIndex);

      if (ItemData.Attachment != null)
      {
        theCommand.Parameters.AddWithValue("@Attachment", ItemData.Attachment);
      }
      else
      {
        // A null payload is added as an Image-typed DBNull so the column receives SQL NULL; the
        // PDF, Word and Excel payloads below follow the same pattern.
        theCommand.Parameters.Add(new SqlParameter("@Attachment", SqlDbType.Image)).Value = DBNull.Value;
      }
      if (ItemData.AttachmentPdf != null)
      {
        theCommand.Parameters.AddWithValue("@AttachmentPDF", ItemData.AttachmentPdf);
      }
      else
      {
        theCommand.Parameters.Add(new SqlParameter("@AttachmentPDF", SqlDbType.Image)).Value = DBNull.Value;
      }
      if (ItemData.AttachmentWord != null)
      {
        theCommand.Parameters.AddWithValue("@AttachmentWord", ItemData.AttachmentWord);
      }
      else
      {
        theCommand.Parameters.Add(new SqlParameter("@AttachmentWord", SqlDbType.Image)).Value = DBNull.Value;
      }
      if (ItemData.AttachmentExcell != null)
      {
        theCommand.Parameters.AddWithValue("@AttachmentExcell", ItemData.AttachmentExcell);
      }
      else
      {
        theCommand.Parameters.Add(new SqlParameter("@AttachmentExcell", SqlDbType.Image)).Value = DBNull.Value;
      }
      // Runs on whatever connection and transaction the caller has set on theCommand; nothing here
      // opens, commits or disposes them.
      theCommand.ExecuteNonQuery();
    }
    /// <summary>
    /// Returns one item per matching row, or an empty list when the note has no attachments. Each
    /// item's UserDailyNoteId comes from the argument, not from the row.
    /// </summary>
    public IList<UserDailyNoteAttachmentDATA> FillUserDailyNoteAttachmentList(int UserDailyNoteId) 
    {
      IList<UserDailyNoteAttachmentDATA> _UserDailyNoteAttachmentDATA  = new List<UserDailyNoteAttachmentDATA>();
      using (SqlConnection theConnection = new SqlConnection(_ConSTR))
      {
        using (SqlCommand theCommand = new SqlCommand())
        {

          theCommand.Connection = theConnection;
          theCommand.CommandType = CommandType.Text;
          theCommand.CommandText =
                                     "SELECT     UserDailyNoteAttachmentId, Attachment, AttachmentIndex,AttachmentPDF,AttachmentWord,AttachmentExcell " +
                                     " FROM         dbo.UserDailyNoteAttachment " +
                                     " WHERE     (UserDailyNoteId = @UserDailyNoteId) ";

          theCommand.Parameters.Clear();
          theCommand.Parameters.AddWithValue("@UserDailyNoteId", UserDailyNoteId);
          try
          {
            theConnection.Open();
            using (SqlDataReader theReader = theCommand.ExecuteReader())
            {
              // GetOrdinal throws if a name is not in the result set, so these names must match
              // the column list in the SELECT above.
              int OrdinalId = theReader.GetOrdinal("UserDailyNoteAttachmentId");
              int OrdinalAttachment = theReader.GetOrdinal("Attachment");
              int OrdinalAttachmentIndex = theReader.GetOrdinal("AttachmentIndex");
              int OrdinalAttachmentPdf = theReader.GetOrdinal("AttachmentPDF");
              int OrdinalAttachmentWord  = theReader.GetOrdinal("AttachmentWord");
              int OrdinalAttachmentExcell  = theReader.GetOrdinal("AttachmentExcell");
              while (theReader.Read())
              {
                var ItemData = new UserDailyNoteAttachmentDATA();
                ItemData.UserDailyNoteId = UserDailyNoteId;
                // Each column is copied only when it is not NULL, so a NULL column leaves the
                // property as the new item already holds it.
                if (!theReader.IsDBNull(OrdinalId))
                {
                  ItemData.UserDailyNoteAttachmentId = Convert.ToInt32(theReader[OrdinalId]); 
                }
                if (!theReader.IsDBNull(OrdinalAttachment))
                {
                  ItemData.Attachment = (byte[]) theReader[OrdinalAttachment];
                }
                if (!theReader.IsDBNull(OrdinalAttachmentIndex))
                {
                  ItemData.AttachmentIndex = Convert.ToInt32(theReader[OrdinalAttachmentIndex]);
                }
                if (!theReader.IsDBNull(OrdinalAttachmentPdf))
                {
                  ItemData.AttachmentPdf = (byte[]) theReader[OrdinalAttachmentPdf];
                }
                if (!theReader.IsDBNull(OrdinalAttachmentWord))
                {
                  ItemData.AttachmentWord = (byte[])theReader[OrdinalAttachmentWord];
                }
                if (!theReader.IsDBNull(OrdinalAttachmentExcell))
                {
                  ItemData.AttachmentExcell = (byte[])theReader[OrdinalAttachmentExcell];
                }

                 _UserDailyNoteAttachmentDATA.Add(ItemData);
              }
            }
          }
          catch (Exception ex)
          {
            // Display an error message.
            XtraMessageBox.Show(ex.Message);
            // The error is shown in a message box and then rethrown with its original stack, so
            // callers still see the failure and get no partial list.
            throw;
          }
        }
      }
      return _UserDailyNoteAttachmentDATA;
    }
    /// <summary>
    /// Removes every attachment row of the note through the caller's command; when no rows match,
    /// nothing is deleted and no error is raised.
    /// </summary>
    public void Delete(int UserDailyNoteId, SqlCommand theCommand)
    {
          theCommand.CommandType = CommandType.Text;
          theCommand.CommandText = "delete from UserDailyNoteAttachment  where UserDailyNoteId=@UserDailyNoteId "; 
          theCommand.Parameters.Clear();
          theCommand.Parameters.AddWithValue("@UserDailyNoteId", UserDailyNoteId);
          theCommand.ExecuteNonQuery();
        
    }
  }
}
