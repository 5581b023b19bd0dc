/*
 * Stores and reads the attachment rows for one InvoiceItemHavalehOut id. Insert replaces the whole
 * set: on its own connection it deletes the existing rows and inserts the supplied list inside one
 * transaction, numbering each row with its list position. The list reader maps the rows through
 * Dapper, and Delete runs the same delete on a command the caller supplies, so it can be part of a
 * larger transaction.
 */
using Welvevik.MODEL.DATA;
using Dapper;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public class InvoiceItemHavalehOutAttachmentDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr when the object is created.
        /// </summary>
        private string _ConSTR;
        public InvoiceItemHavalehOutAttachmentDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Replaces all attachments for the id. An empty list just clears them. The delete uses the
        /// argument, but each insert uses the item's own InvoiceItemHavalehOutId, so the two match
        /// only when every item carries the argument's value.
        /// </summary>
        public void Insert(int InvoiceItemHavalehOutId, System.Collections.Generic.List<InvoiceItemHavalehOutAttachmentDATA> ItemDataList)
        {
            using (SqlConnection con1 = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand1 = new SqlCommand())
                {
                    theCommand1.Connection = con1;
                    theCommand1.CommandType = CommandType.Text;
                    theCommand1.CommandText = "delete from InvoiceItemHavalehOutAttachment " + " where InvoiceItemHavalehOutId=@InvoiceItemHavalehOutId ";     
                    theCommand1.Parameters.Clear();
                    theCommand1.Parameters.AddWithValue("@InvoiceItemHavalehOutId", InvoiceItemHavalehOutId);

                    try
                    {
                        con1.Open();
                        // The delete and all the inserts share this transaction, so they are
                        // committed together or rolled back together.
                        using (SqlTransaction transaction1 = con1.BeginTransaction())
                        {
                            theCommand1.Transaction = transaction1;
                            try
                            {
                                theCommand1.ExecuteNonQuery();
                                for (int i = 0; i < ItemDataList.Count; i++)
                                {
                                    // Each item gets a new command bound to the same connection
                                    // and transaction.
                                    using (SqlCommand theCommand = new SqlCommand())
                                    {
                                        theCommand.Connection = con1;
                                        theCommand.Transaction = transaction1;

                                        theCommand.CommandType = CommandType.Text;
                                        theCommand.CommandText = " Insert Into InvoiceItemHavalehOutAttachment " +
                                                                " (InvoiceItemHavalehOutId,AttachmentIndex,Attachment,AttachmentPDF,AttachmentWord) " +
                                                                "   values " +
                                                                "                             (@InvoiceItemHavalehOutId,@AttachmentIndex,@Attachment,@AttachmentPDF,@AttachmentWord ) " +
                                                                "     ";
                                        theCommand.Parameters.Clear();
                                        theCommand.Parameters.AddWithValue("@InvoiceItemHavalehOutId", ItemDataList[i].InvoiceItemHavalehOutId);
                                        // The loop counter is stored, not any index held on the
                                        // item, so stored order is the list order starting at 0.
                                        theCommand.Parameters.AddWithValue("@AttachmentIndex", i);
                                        if (ItemDataList[i].Attachment != null)
                                        {
                                            theCommand.Parameters.AddWithValue("@Attachment", ItemDataList[i].Attachment);
                                        }
                                        else
                                        {
                                            // A null byte array is sent as a parameter typed Image
                                            // with value DBNull.Value, which writes SQL NULL into
                                            // the binary column.
                                            theCommand.Parameters.Add(new SqlParameter("@Attachment", SqlDbType.Image)).Value = System.DBNull.Value;
                                        }

                                        if (ItemDataList[i].AttachmentPdf != null)
                                        {
                                            theCommand.Parameters.AddWithValue("@AttachmentPDF", ItemDataList[i].AttachmentPdf);
                                        }
                                        else
                                        {
                                            theCommand.Parameters.Add(new SqlParameter("@AttachmentPDF", SqlDbType.Image)).Value = System.DBNull.Value;
                                        }

                                        if (ItemDataList[i].AttachmentWord != null)
                                        {
                                            theCommand.Parameters.AddWithValue("@AttachmentWord", ItemDataList[i].AttachmentWord);
                                        }
                                        else
                                        {
                                            theCommand.Parameters.Add(new SqlParameter("@AttachmentWord", SqlDbType.Image)).Value = System.DBNull.Value;
                                        }

                                        theCommand.ExecuteNonQuery();
                                    }
                                }
                                transaction1.Commit();
                            }
                            catch (System.Exception ex)
                            {
                                // On any failure the rollback restores the previously deleted
                                // rows. The error is only shown, not rethrown, so the caller
                                // cannot tell success from failure.
                                transaction1.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // Catches errors from opening the connection or beginning the transaction,
                        // which happen outside the inner try.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        } 
       
              /// <summary>
              /// Returns every attachment row for the id, matching columns to properties by name.
              /// The query has no ORDER BY, so rows are not guaranteed to come back in
              /// AttachmentIndex order. Errors are shown and then rethrown.
              /// </summary>
              public System.Collections.Generic.List<InvoiceItemHavalehOutAttachmentDATA> FillInvoiceItemHavalehOutAttachmentList(int InvoiceItemHavalehOutId)
        {
            System.Collections.Generic.List<InvoiceItemHavalehOutAttachmentDATA> InvoiceItemHavalehOutAttachmentList1 = new System.Collections.Generic.List<InvoiceItemHavalehOutAttachmentDATA>();
            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string StrSql = "SELECT    InvoiceItemHavalehOutAttachmentId, " +
                    " InvoiceItemHavalehOutId, AttachmentIndex,Attachment,AttachmentPDF,AttachmentWord " +
                    "  FROM         dbo.InvoiceItemHavalehOutAttachment " +
                    " WHERE     (InvoiceItemHavalehOutId = @InvoiceItemHavalehOutId) ";

                    var ArrayGrid = new { InvoiceItemHavalehOutId = InvoiceItemHavalehOutId };
                    InvoiceItemHavalehOutAttachmentList1 = con.Query<InvoiceItemHavalehOutAttachmentDATA>(StrSql, ArrayGrid).ToList();
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                throw;
            }
            return InvoiceItemHavalehOutAttachmentList1;
        }

        /// <summary>
        /// Deletes all attachment rows for the id on the caller's open command, inside whatever
        /// transaction the caller attached.
        /// </summary>
        public void Delete(int InvoiceItemHavalehOutId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from InvoiceItemHavalehOutAttachment " + " where InvoiceItemHavalehOutId=@InvoiceItemHavalehOutId ";             
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceItemHavalehOutId", InvoiceItemHavalehOutId);
            theCommand.ExecuteNonQuery();
        } 
    }
}
