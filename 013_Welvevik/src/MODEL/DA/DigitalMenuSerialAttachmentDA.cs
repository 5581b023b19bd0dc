/*
 * Lists, adds and deletes rows of dbo.DigitalMenuSerialAttachment in the main SQL Server database.
 * The connection string is copied from SplashForm.ConStr when the object is built. The list is
 * read with Dapper, while insert and delete use parameterised SqlCommand objects. Every method
 * catches its own exceptions and shows them in an error box, so callers get an empty list or no
 * change instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using System.Linq;
using Welvevik.WinUI.Forms;
using System.Data.SqlClient;

namespace Welvevik.MODEL.DA
{
    public class DigitalMenuSerialAttachmentDA
    {
        private String _ConSTR;
       public DigitalMenuSerialAttachmentDA()
        {
          
            // This is a copy taken at construction, so a later change to SplashForm.ConStr does
            // not affect an existing instance.
            _ConSTR = SplashForm.ConStr;

        }
        /// <summary>
        /// Returns every row of the table, with no filter or ordering.
        /// </summary>
        public List<DigitalMenuSerialAttachmentDATA> FillSanadAttachmentList()
        {
            List<DigitalMenuSerialAttachmentDATA> Attachmentlist = new List<DigitalMenuSerialAttachmentDATA>();     
            
            try
            {
                using (IDbConnection con = new
                      SqlConnection(_ConSTR))
                {


        string sql = "SELECT    " +
                "DigitalMenuSerialAttachmentId, AttachmentType,Attachment,AttachmentPDF,AttachmentWord " +
              " FROM  dbo.DigitalMenuSerialAttachment " ;
                    // Dapper assigns each column to the DigitalMenuSerialAttachmentDATA property
                    // of the same name; a column with no matching property is skipped.
                    Attachmentlist = con.Query<DigitalMenuSerialAttachmentDATA>(sql).ToList();
                }
              

            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.Message, "خطا  ",

                    MessageBoxButtons.OK, MessageBoxIcon.Error,

                   MessageBoxDefaultButton.Button1

                   );            
                   
            }
            // If the query failed, this is still the empty list created at the start.
            return Attachmentlist;

        }

        /// <summary>
        /// Writes only AttachmentType and Attachment. DigitalMenuSerialAttachmentId is not
        /// supplied, and the PDF and Word columns are left to their database defaults.
        /// </summary>
        public void  InsertPicture(DigitalMenuSerialAttachmentDATA myAttachment)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                try
                {
                    myConnection.Open();
                    using (SqlCommand myCommand = new SqlCommand())
                    {
                        myCommand.Connection = myConnection;
                        myCommand.CommandType = CommandType.Text;
                        myCommand.CommandText = " Insert Into DigitalMenuSerialAttachment " +
                             "(AttachmentType,Attachment) " +
                              "values" +
                              " (@AttachmentType,@Attachment " +
                              " ) ";
                        myCommand.Parameters.Clear();
                        myCommand.Parameters.AddWithValue("@AttachmentType", myAttachment.AttachmentType);
                        // A null Attachment gets an explicitly typed Image parameter holding
                        // DBNull. AddWithValue cannot infer a type from null and would leave
                        // @Attachment unsent.
                        if (myAttachment.Attachment != null)
                            myCommand.Parameters.AddWithValue("@Attachment", myAttachment.Attachment);
                        else
                            myCommand.Parameters.Add(new SqlParameter("@Attachment", SqlDbType.Image)).Value = DBNull.Value;

                        myCommand.ExecuteNonQuery();
                    }
                }
                catch (Exception err)
                {
                    XtraMessageBox.Show(err.Message, "خطا  ",

                          MessageBoxButtons.OK, MessageBoxIcon.Error,

                         MessageBoxDefaultButton.Button1

                         );
                   
                }
            }

        }
        /// <summary>
        /// Deletes the one row with this id; an id that does not exist affects no rows and raises
        /// no error.
        /// </summary>
        public void Delete( int DigitalMenuSerialAttachmentId)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                try
                {
                    myConnection.Open();
                    using (SqlCommand myCommand = new SqlCommand())
                    {
                        myCommand.Connection = myConnection;
                        myCommand.CommandType = CommandType.Text;
                        myCommand.CommandText = " delete from DigitalMenuSerialAttachment" +
                             "  where " +
                              "DigitalMenuSerialAttachmentId=@DigitalMenuSerialAttachmentId" +
                           
                              " ";
                        myCommand.Parameters.Clear();
                        myCommand.Parameters.AddWithValue("@DigitalMenuSerialAttachmentId", DigitalMenuSerialAttachmentId);

                        myCommand.ExecuteNonQuery();
                    }
                    
                }
                catch (Exception err)
                {
                    XtraMessageBox.Show(err.Message, "خطا  ",

                          MessageBoxButtons.OK, MessageBoxIcon.Error,

                         MessageBoxDefaultButton.Button1

                         );
                   
                }
            }

        }
       

      
    }
}
