/*
 * Reads, inserts and deletes the attachment rows of one answer record, each row holding an index
 * and up to four binary payloads. Insert and Delete take a SqlCommand from the caller and run on
 * its connection and transaction, so EdariReportErjaPasokhDA can change an answer and its
 * attachments in one unit. The list reader opens its own connection instead. Because the caller
 * reuses one command across several calls, each method overwrites CommandText and clears
 * Parameters before binding its own values.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
   public class EdariReportErjaPasokhAttachmentDA
   {
       /// <summary>
       /// Connection string copied from the splash form's static value when the object is built.
       /// Only the list reader uses it, and a later change to the static value won't reach an
       /// instance that already exists.
       /// </summary>
       private string _ConSTR;

       public EdariReportErjaPasokhAttachmentDA()
       {
           _ConSTR = WinUI.Forms.SplashForm.ConStr;
       }

        /// <summary>
        /// Precondition: theCommand already has an open connection and, when called from the answer
        /// DA, its transaction. Nothing here opens, commits or disposes it.
        /// </summary>
        public void Insert(EdariReportErjaPasokhAttachmentDATA ItemData, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = (" Insert Into EdariReportErjaPasokhAttachment " +
                " (EdariReportErjaPasokhId,AttachmentIndex,Attachment,AttachmentPDF,AttachmentWord,AttachmentExcell) " +
                "  values                             " +
                " (@EdariReportErjaPasokhId,@AttachmentIndex,@Attachment,@AttachmentPDF,@AttachmentWord,@AttachmentExcell ) " +
                "     ");
            // Clearing is required because the same command has just run the parent statement or a
            // previous attachment insert. Otherwise the names bound earlier would stay on the
            // command, and a repeated name such as @EdariReportErjaPasokhId would be declared
            // twice.
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@EdariReportErjaPasokhId", ItemData.EdariReportErjaPasokhId);
            theCommand.Parameters.AddWithValue("@AttachmentIndex", ItemData.AttachmentIndex);
            // Each payload is optional. A null array is sent as a DBNull typed as Image, because a
            // parameter whose Value is null counts as not supplied and the insert would fail.
            if (ItemData.Attachment != null)
            {
                theCommand.Parameters.AddWithValue("@Attachment", ItemData.Attachment);
            }
            else
            {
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
            // No identity is read back, so the attachment's own id on ItemData is left as it was.
            theCommand.ExecuteNonQuery();
        }


       /// <summary>
       /// Returns every attachment row of the given answer, in whatever order the server yields,
       /// since the query has no ORDER BY. An answer with no attachments gives an empty list. Any
       /// failure shows a message box and is then rethrown, so the caller still sees the exception.
       /// </summary>
       public IList<EdariReportErjaPasokhAttachmentDATA> FillEdariReportErjaPasokhAttachmentList(int EdariReportErjaPasokhId)
       {

           IList<EdariReportErjaPasokhAttachmentDATA> retList =
               new List<EdariReportErjaPasokhAttachmentDATA>();
           using (SqlConnection theConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = theConnection;
                   theCommand.CommandType = CommandType.Text;
                   theCommand.CommandText =
                       (
                           "SELECT     EdariReportErjaPasokhAttachmentId, Attachment, AttachmentIndex,AttachmentPDF,AttachmentWord,AttachmentExcell " +
                           " FROM         dbo.EdariReportErjaPasokhAttachment " +
                           " WHERE     (EdariReportErjaPasokhId = @EdariReportErjaPasokhId) "
                       );
                   theCommand.Parameters.Clear();
                   theCommand.Parameters.AddWithValue("@EdariReportErjaPasokhId", EdariReportErjaPasokhId);
                   try
                   {
                       theConnection.Open();
                       using (SqlDataReader dr = theCommand.ExecuteReader())
                       {
                           // Ordinals are looked up once before the loop so each row is read by
                           // index rather than by name.
                           int fEdariReportErjaPasokhAttachment = dr.GetOrdinal("EdariReportErjaPasokhAttachmentId");
                           int fAttachment = dr.GetOrdinal("Attachment");
                           int fAttachmentIndex = dr.GetOrdinal("AttachmentIndex");
                           int fAttachmentPdf = dr.GetOrdinal("AttachmentPDF");
                           int fAttachmentWord = dr.GetOrdinal("AttachmentWord");
                           int fAttachmentExcell = dr.GetOrdinal("AttachmentExcell");


                           while (dr.Read())
                           {
                               EdariReportErjaPasokhAttachmentDATA _temp = new EdariReportErjaPasokhAttachmentDATA();
                               // The answer id isn't in the select list, so it is copied from the
                               // argument into every item.
                               _temp.EdariReportErjaPasokhId = EdariReportErjaPasokhId;
                               if (!dr.IsDBNull(fEdariReportErjaPasokhAttachment))
                                   _temp.EdariReportErjaPasokhAttachmentId =
                                       Convert.ToInt32(dr[fEdariReportErjaPasokhAttachment]);
                               // NULL columns are skipped and leave whatever the new object starts
                               // with. For the byte payloads this keeps them null, which Insert
                               // turns back into DBNull.
                               if (!dr.IsDBNull(fAttachment))
                                   _temp.Attachment =(byte[])dr[fAttachment];
                               if (!dr.IsDBNull(fAttachmentIndex))
                                   _temp.AttachmentIndex = Convert.ToInt32(dr[fAttachmentIndex]);
                               if (!dr.IsDBNull(fAttachmentPdf))
                                   _temp.AttachmentPdf = (byte[])dr[fAttachmentPdf];
                               if (!dr.IsDBNull(fAttachmentWord))
                                   _temp.AttachmentWord = (byte[])dr[fAttachmentWord];
                               if (!dr.IsDBNull(fAttachmentExcell))
                                   _temp.AttachmentExcell = (byte[])dr[fAttachmentExcell];
                               retList.Add(_temp);
                           }
                       }
                   }
                   catch (Exception myerror)
                   {
                       XtraMessageBox.Show(myerror.Message);
                       throw;
                   }
               }
           }
           return retList;
       }


       /// <summary>
       /// Removes all attachments of one answer through the caller's command and transaction. Zero
       /// matching rows is not an error.
       /// </summary>
       public void Delete(int EdariReportErjaPasokhId,SqlCommand theCommand)
       {
           theCommand.CommandType = CommandType.Text;
           theCommand.CommandText =
               "delete from EdariReportErjaPasokhAttachment " +
               " where EdariReportErjaPasokhId=@EdariReportErjaPasokhId ";
           theCommand.Parameters.Clear();
           theCommand.Parameters.AddWithValue("@EdariReportErjaPasokhId", EdariReportErjaPasokhId);
           theCommand.ExecuteNonQuery();
       }
   }
}
