/*
 * Stores and loads the attachment rows (image, PDF and Word blobs) that belong to one
 * InvoiceItemHavalehIn record in SQL Server. Insert replaces the whole set: in one transaction it
 * deletes the rows for the given id, then inserts the list, numbering AttachmentIndex by list
 * position. FillInvoiceItemHavalehInAttachmentList reads the rows back through Dapper. Delete
 * removes them through a command the caller has already bound to an open connection. Errors are
 * shown to the user in a DevExpress message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using DevExpress.XtraEditors;
namespace Welvevik.MODEL.DA
{
    public class InvoiceItemHavalehInAttachmentDA  
    {
        #region "Constructors  Region"
        /// <summary>
        /// The connection string is read from the static SplashForm.ConStr once, when the object is
        /// built, so a later change to that value does not reach an existing instance.
        /// </summary>
        string _ConSTR;
        public InvoiceItemHavalehInAttachmentDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        #endregion

        #region "Insert  Region"
        /// <summary>
        /// An empty list still runs the delete and commits, which clears every attachment for the
        /// id. Each inserted row takes its id from its own item, not from the
        /// InvoiceItemHavalehInId argument.
        /// </summary>
        public void Insert(int InvoiceItemHavalehInId, List<Welvevik.MODEL.DATA.InvoiceItemHavalehInAttachmentDATA> ItemDataList)
        {

            using (var theConnection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "delete from InvoiceItemHavalehInAttachment  where InvoiceItemHavalehInId=@InvoiceItemHavalehInId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceItemHavalehInId", InvoiceItemHavalehInId);


                    try
                    {
                        theConnection.Open();
                        // The delete and all inserts share this transaction, so a failure on any
                        // insert also undoes the delete and leaves the earlier attachments in
                        // place.
                        using (var theTransaction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = theTransaction;

                            try
                            {
                                theCommand.ExecuteNonQuery();

                                for (int i = 0; i < ItemDataList.Count; i++)
                                {
                                    // A new command is built for each item so that no parameters
                                    // carry over from the previous row.
                                    using (var theCommand2 = new SqlCommand())
                                    {

                                        theCommand2.Connection = theConnection;
                                        theCommand2.Transaction = theTransaction;
                                        theCommand2.CommandType = CommandType.Text;
                                        theCommand2.CommandText = " Insert Into InvoiceItemHavalehInAttachment  (InvoiceItemHavalehInId,AttachmentIndex,Attachment,AttachmentPDF,AttachmentWord)   values                             (@InvoiceItemHavalehInId,@AttachmentIndex,@Attachment,@AttachmentPDF,@AttachmentWord )      ";
                                        theCommand2.Parameters.Clear();

                                        theCommand2.Parameters.AddWithValue("@InvoiceItemHavalehInId", ItemDataList[i].InvoiceItemHavalehInId);
                                        // The index comes from the item's position in the list, so
                                        // three items are stored as 0, 1 and 2.
                                        theCommand2.Parameters.AddWithValue("@AttachmentIndex", i);

                                        // A missing blob is sent as a typed Image parameter
                                        // holding DBNull, because a parameter whose value is null
                                        // would count as not supplied and the insert would fail.
                                        if (ItemDataList[i].Attachment != null)
                                            theCommand2.Parameters.AddWithValue("@Attachment", ItemDataList[i].Attachment);
                                        else
                                            theCommand2.Parameters.Add(new SqlParameter("@Attachment", SqlDbType.Image)).Value = DBNull.Value;

                                        if (ItemDataList[i].AttachmentPdf != null)
                                            theCommand2.Parameters.AddWithValue("@AttachmentPDF", ItemDataList[i].AttachmentPdf);
                                        else
                                            theCommand2.Parameters.Add(new SqlParameter("@AttachmentPDF", SqlDbType.Image)).Value = DBNull.Value;

                                        if (ItemDataList[i].AttachmentWord != null)
                                            theCommand2.Parameters.AddWithValue("@AttachmentWord", ItemDataList[i].AttachmentWord);
                                        else
                                            theCommand2.Parameters.Add(new SqlParameter("@AttachmentWord", SqlDbType.Image)).Value = DBNull.Value;




                                        theCommand2.ExecuteNonQuery();

                                    }

                                }


                                theTransaction.Commit();

                            }
                            catch (Exception ex)
                            {
                                // The error is shown and swallowed, so the caller gets no signal
                                // that the save failed and the old rows remain.
                                theTransaction.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }


                        }



                    }
                    catch (Exception ex)
                    {
                        // This outer handler catches failures that happen before the transaction
                        // exists, such as opening the connection or starting the transaction.
                        XtraMessageBox.Show(ex.Message);
                    }


                }
            }
        }
        #endregion

        #region "FillInvoiceItemHavalehInAttachmentList  Region"
        public List<Welvevik.MODEL.DATA.InvoiceItemHavalehInAttachmentDATA> FillInvoiceItemHavalehInAttachmentList(int InvoiceItemHavalehInId)
        {

            List<Welvevik.MODEL.DATA.InvoiceItemHavalehInAttachmentDATA> items = new List<Welvevik.MODEL.DATA.InvoiceItemHavalehInAttachmentDATA>();
            try
            {
                using (IDbConnection dbConnection = new SqlConnection(_ConSTR))
                {
                    string sqlStr = "SELECT    InvoiceItemHavalehInAttachmentId,  InvoiceItemHavalehInId, AttachmentIndex,Attachment,AttachmentPDF,AttachmentWord  FROM         dbo.InvoiceItemHavalehInAttachment  WHERE     (InvoiceItemHavalehInId = @InvoiceItemHavalehInId) " ;
                    items = dbConnection.Query<Welvevik.MODEL.DATA.InvoiceItemHavalehInAttachmentDATA>(sqlStr, new { InvoiceItemHavalehInId = InvoiceItemHavalehInId }, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                // The error is shown here and then passed on, so the caller still has to handle
                // the exception.
                throw;
            }
            // On error this rethrows after showing the message, so an empty result means no
            // attachments.
            return items;

        }
        #endregion


        #region "Delete  Region"
        /// <summary>
        /// The caller's command must already have an open connection, plus its transaction if it
        /// uses one. Its text and parameters are overwritten, so any earlier parameters are lost.
        /// Because the command comes from the caller, this delete joins whatever transaction the
        /// caller is running.
        /// </summary>
        public void Delete(int InvoiceItemHavalehInId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from InvoiceItemHavalehInAttachment  where InvoiceItemHavalehInId=@InvoiceItemHavalehInId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceItemHavalehInId", InvoiceItemHavalehInId);
            theCommand.ExecuteNonQuery();
        }
        #endregion


    }
}
