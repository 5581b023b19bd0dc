/*
 * Stores and loads the file attachments of an EdariReport row in the EdariReportAttachment table.
 * Each attachment row holds an index plus up to four binary payloads. Insert and Delete run on a
 * command the caller supplies, so the caller owns the connection and any transaction. That lets a
 * caller, for instance, delete a report's attachments and insert new ones on one command.
 * FillEdariReportAttachmentList opens its own connection from the string captured at construction
 * and turns each row into one data object.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient ;
using System.Data ;

namespace Welvevik.MODEL.DA
{
   public  class EdariReportAttachmentDA
    {
       /// <summary>
       /// Connection string copied from SplashForm.ConStr when the object is built. Only
       /// FillEdariReportAttachmentList uses it, because the other two methods run on the caller's
       /// command.
       /// </summary>
       private string _ConSTR ;
     

       /// <summary>
       /// Must run after SplashForm.ConStr has been set: the value is copied here, so an instance
       /// does not see a later change to that static.
       /// </summary>
       public EdariReportAttachmentDA()
       {
           _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr ;
       }

       /// <summary>
       /// Adds one attachment row through the caller's command, which must already have an open
       /// connection (and any transaction) because ExecuteNonQuery is called on it directly. No id
       /// is read back.
       /// </summary>
       public void Insert(Welvevik.MODEL.DATA.EdariReportAttachmentDATA ItemData, System.Data.SqlClient.SqlCommand theCommand)
       {
           theCommand.CommandType = CommandType.Text;
           theCommand.CommandText = " Insert Into EdariReportAttachment  " +
                                    " (EdariReportId,AttachmentIndex,Attachment,AttachmentPDF,AttachmentWord,AttachmentExcell)   values                             " +
                                    " (@EdariReportId,@AttachmentIndex,@Attachment,@AttachmentPDF,@AttachmentWord,@AttachmentExcell)      ";

           // Clearing first lets the same command be reused for several inserts, or after Delete,
           // without earlier parameters piling up under the same names.
           theCommand.Parameters.Clear();
           theCommand.Parameters.AddWithValue("@EdariReportId", ItemData.EdariReportId);
           theCommand.Parameters.AddWithValue("@AttachmentIndex", ItemData.AttachmentIndex);

           if (ItemData.Attachment != null)
           {
               theCommand.Parameters.AddWithValue("@Attachment", ItemData.Attachment);
           }
           else
           {
               // A null payload gets an explicitly typed Image parameter set to DBNull, because
               // there is no value from which AddWithValue could infer a type. The three checks
               // below apply the same rule to the PDF, Word and Excell columns.
               theCommand.Parameters.Add(new SqlParameter("@Attachment", SqlDbType.Image)).Value = System.DBNull.Value;
           }

           if (ItemData.AttachmentPdf != null)
           {
               theCommand.Parameters.AddWithValue("@AttachmentPDF", ItemData.AttachmentPdf);
           }
           else
           {
               theCommand.Parameters.Add(new SqlParameter("@AttachmentPDF", SqlDbType.Image)).Value = System.DBNull.Value;
           }



           if (ItemData.AttachmentWord != null)
           {
               theCommand.Parameters.AddWithValue("@AttachmentWord", ItemData.AttachmentWord);
           }
           else
           {
               theCommand.Parameters.Add(new SqlParameter("@AttachmentWord", SqlDbType.Image)).Value = System.DBNull.Value;

           }

           if (ItemData.AttachmentExcell != null)
           {
               theCommand.Parameters.AddWithValue("@AttachmentExcell", ItemData.AttachmentExcell);
           }
           else
           {
               theCommand.Parameters.Add(new SqlParameter("@AttachmentExcell", SqlDbType.Image)).Value = System.DBNull.Value;
           }



           theCommand.ExecuteNonQuery();
       }

       /// <summary>
       /// Returns one object per stored attachment of the given report, or an empty list when there
       /// are none. Rows come back in whatever order the server returns them, since the query has
       /// no ORDER BY.
       /// </summary>
       public IList<Welvevik.MODEL.DATA.EdariReportAttachmentDATA> FillEdariReportAttachmentList(int EdariReportId)
       {
           IList<Welvevik.MODEL.DATA.EdariReportAttachmentDATA> retVal = new List<Welvevik.MODEL.DATA.EdariReportAttachmentDATA>();

           using (SqlConnection theConnection = new SqlConnection(this._ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = theConnection;
                   theCommand.CommandType = CommandType.Text;
                   theCommand.CommandText = "SELECT     EdariReportAttachmentId, Attachment, AttachmentIndex,AttachmentPDF,AttachmentWord,AttachmentExcell  " +
                                            "FROM         dbo.EdariReportAttachment  WHERE     (EdariReportId = @EdariReportId) ";

                   theCommand.Parameters.Clear();
                   theCommand.Parameters.AddWithValue("@EdariReportId", EdariReportId);
                   try
                   {
                       theConnection.Open();
                       using (SqlDataReader theReader = theCommand.ExecuteReader())
                       {
                           // Ordinals are looked up once, before the loop, so each row reads its
                           // columns by position instead of by name.
                           int ordinal_EdariReportAttachmentId = theReader.GetOrdinal("EdariReportAttachmentId");
                           int ordinal_Attachment = theReader.GetOrdinal("Attachment");
                           int ordinal_AttachmentIndex = theReader.GetOrdinal("AttachmentIndex");
                           int ordinal_attachmentPDF = theReader.GetOrdinal("AttachmentPDF");
                           int ordinal_attachmentWord = theReader.GetOrdinal("AttachmentWord");
                           int ordinal_attachmentExcell = theReader.GetOrdinal("AttachmentExcell");

                           while (theReader.Read())
                           {
                               Welvevik.MODEL.DATA.EdariReportAttachmentDATA myEdariReportAttachment = new Welvevik.MODEL.DATA.EdariReportAttachmentDATA();
                            
                               // The report id is taken from the argument rather than the row,
                               // since the query filters on it and does not select it.
                               myEdariReportAttachment.EdariReportId = EdariReportId;
                               if (!theReader.IsDBNull(ordinal_EdariReportAttachmentId))
                               {
                                   myEdariReportAttachment.EdariReportAttachmentId = Convert.ToInt32(theReader[ordinal_EdariReportAttachmentId]);
                               }
                               // A NULL column leaves the property at its default, so a missing
                               // payload stays null. That is the same null Insert turns back into
                               // DBNull, so a read-then-insert round trip keeps empty slots empty.
                               if (!theReader.IsDBNull(ordinal_Attachment))
                               {
                                   myEdariReportAttachment.Attachment = (Byte[])(theReader[ordinal_Attachment]);
                               }
                               if (!theReader.IsDBNull(ordinal_AttachmentIndex))
                               {
                                   myEdariReportAttachment.AttachmentIndex = Convert.ToInt32(theReader[ordinal_AttachmentIndex]);
                               }
                               if (!theReader.IsDBNull(ordinal_attachmentPDF))
                               {
                                   myEdariReportAttachment.AttachmentPdf = (Byte[])(theReader[ordinal_attachmentPDF]);
                               }
                               if (!theReader.IsDBNull(ordinal_attachmentWord))
                               {
                                   myEdariReportAttachment.AttachmentWord = (Byte[])(theReader[ordinal_attachmentWord]);
                               }
                               if (!theReader.IsDBNull(ordinal_attachmentExcell))
                               {
                                   myEdariReportAttachment.AttachmentExcell = (Byte[])(theReader[ordinal_attachmentExcell]);
                               }
                               
                               retVal.Add(myEdariReportAttachment);

                           }
                       }
                   }
                   catch (Exception ex)
                   {
                       // The error is shown and then rethrown, so unlike the EdariReportBaseDA
                       // methods the caller still gets the exception instead of a partial list.
                       DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                       throw;
                   }
               }
           }
           return retVal ;
       }


       /// <summary>
       /// Removes every attachment of the report through the caller's command. A report with no
       /// attachments simply affects zero rows. The command needs an open connection, as for
       /// Insert.
       /// </summary>
       public void Delete(int EdariReportId, System.Data.SqlClient.SqlCommand theCommand)
       {
           theCommand.CommandType = CommandType.Text;
           theCommand.CommandText = "delete from EdariReportAttachment  where EdariReportId=@EdariReportId ";

           theCommand.Parameters.Clear();
           theCommand.Parameters.AddWithValue("@EdariReportId", EdariReportId);

           theCommand.ExecuteNonQuery();
       }

    }
}
