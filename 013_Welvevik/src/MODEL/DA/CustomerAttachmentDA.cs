/*
 * Reads and writes the attachment rows of one customer in the CustomerAttachment table, using the
 * connection string taken from SplashForm.ConStr when the object is built. Insert replaces a
 * customer's whole attachment set: it deletes the existing rows and inserts the list inside one
 * transaction, numbering each row by its position in the list. FillCustomerAttachmentList and
 * GetById read rows through Dapper into CustomerAttachmentDATA, and UpdateAttachmentName rewrites
 * only the name. Delete runs on a command the caller supplies, so it can share the caller's
 * connection and transaction. Errors are shown in a DevExpress message box; some methods rethrow
 * them, while others return a default.
 */
using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Linq;
using System.Windows.Forms;
using Dapper;
namespace Welvevik.MODEL.DA
{
    public class CustomerAttachmentDA
    {
        /// <summary>
        /// Connection string read once, in the constructor. Every method except Delete opens its
        /// own short-lived connection from it.
        /// </summary>
        string _ConSTR;
        public CustomerAttachmentDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Replaces the customer's attachments rather than adding to them, so an empty list leaves
        /// the customer with none. Either the delete and all inserts are stored, or none of them
        /// are.
        /// </summary>
        public void Insert(int CustomerId, List<CustomerAttachmentDATA> ItemDataList)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The delete is prepared before the connection opens. It runs first inside the
                    // transaction, so old rows are removed only if every insert after it also
                    // succeeds.
                    theCommand.CommandText = "delete from CustomerAttachment  where CustomerId=@CustomerId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CustomerId", CustomerId);

                    try
                    {
                        theConnection.Open();
                        using (SqlTransaction transaction = theConnection.BeginTransaction())
                        {
                            // SqlClient refuses to run a command on a connection with a pending
                            // transaction unless the command is enlisted in it. This assignment is
                            // also what the outer catch filter tests.
                            theCommand.Transaction = transaction;
                            try
                            {
                                theCommand.ExecuteNonQuery();

                                for (int I = 0; I < ItemDataList.Count; I++)
                                {
                                    // Each row gets a fresh command, so parameters from the
                                    // previous row never carry over.
                                    using (SqlCommand theInsertCommand = new SqlCommand())
                                    {
                                        theInsertCommand.Connection = theConnection;
                                        theInsertCommand.Transaction = transaction;
                                        theInsertCommand.CommandType = CommandType.Text;
                                        theInsertCommand.CommandText = " Insert Into CustomerAttachment  (CustomerId,AttachmentIndex,Attachment,AttachmentPDF,AttachmentWord,AttachmentName)   values                             (@CustomerId,@AttachmentIndex,@Attachment,@AttachmentPDF,@AttachmentWord,@AttachmentName )      ";
                                        theInsertCommand.Parameters.Clear();
                                        theInsertCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                                        // The index is the list position, so indexes are
                                        // renumbered on every save. For example, a list of three
                                        // items is stored with indexes 0, 1 and 2, whatever index
                                        // each item had before.
                                        theInsertCommand.Parameters.AddWithValue("@AttachmentIndex", I);
                                        // A null value given to AddWithValue would not be sent as
                                        // a parameter. Each empty binary column is therefore sent
                                        // as DBNull with an explicit Image type.
                                        if (ItemDataList[I].Attachment != null)
                                        {
                                            theInsertCommand.Parameters.AddWithValue("@Attachment", ItemDataList[I].Attachment);
                                        }
                                        else
                                        {
                                            theInsertCommand.Parameters.Add(new SqlParameter("@Attachment", SqlDbType.Image)).Value = DBNull.Value;
                                        }
                                        if (  ItemDataList[I].AttachmentPdf != null)
                                        {
                                            theInsertCommand.Parameters.AddWithValue("@AttachmentPDF", ItemDataList[I].AttachmentPdf);
                                        }
                                        else
                                        { theInsertCommand.Parameters.Add(new SqlParameter("@AttachmentPDF", SqlDbType.Image)).Value = DBNull.Value; }
                                        if (ItemDataList[I].AttachmentWord != null)
                                        {
                                            theInsertCommand.Parameters.AddWithValue("@AttachmentWord", ItemDataList[I].AttachmentWord);
                                        }
                                        else
                                        {
                                            theInsertCommand.Parameters.Add(new SqlParameter("@AttachmentWord", SqlDbType.Image)).Value = DBNull.Value;
                                        }
                                        theInsertCommand.Parameters.AddWithValue("@AttachmentName", ItemDataList[I].AttachmentName);
                                        theInsertCommand.ExecuteNonQuery();
                                    }

                                }
                                // Commits only after the delete and every insert have run.
                                transaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Any failure undoes both the delete and the inserts already made,
                                // shows the message, then rethrows to the caller.
                                transaction.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                throw;
                            }
                        }
                    }
                    catch (Exception ex) when (theCommand.Transaction == null)
                    {
                        // The filter matches only when no transaction was attached, that is, when
                        // opening the connection or beginning the transaction failed. Later
                        // failures have already been shown by the inner handler, so they pass
                        // through without a second message box.
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }

        }
        /// <summary>
        /// Returns every attachment row of the customer, in no specified order because the query
        /// has no ORDER BY. On an error it shows the message and returns an empty list, which looks
        /// the same to the caller as a customer with no attachments.
        /// </summary>
        public List<CustomerAttachmentDATA> FillCustomerAttachmentList(int CustomerId)
        {
            List<CustomerAttachmentDATA> theItemList = new List<CustomerAttachmentDATA>();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string sqlText = "SELECT    CustomerAttachmentId,  CustomerId, AttachmentIndex,Attachment,AttachmentPDF,AttachmentWord ,AttachmentName  FROM         dbo.CustomerAttachment  WHERE     (CustomerId = @CustomerId) ";
                    theItemList = cnn.Query<CustomerAttachmentDATA>(sqlText, new
                    {
                        @CustomerId = CustomerId
                    },
                            commandType: CommandType.Text).ToList();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }
            return theItemList;
        }
        /// <summary>
        /// Has no exception handling and does not open anything. The caller owns the command's
        /// connection, its opening and any transaction. Parameters are cleared first, so a reused
        /// command does not carry old ones.
        /// </summary>
        public void Delete(int CustomerId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from CustomerAttachment  where CustomerId=@CustomerId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
            theCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// The preset instance is replaced by FirstOrDefault, so a missing id returns null. Errors
        /// are shown and then rethrown.
        /// </summary>
        public CustomerAttachmentDATA GetById(int CustomerAttachmentId)
        {
            CustomerAttachmentDATA theItem = new CustomerAttachmentDATA();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {

                    string sqlText = "SELECT    CustomerAttachmentId,  CustomerId, AttachmentIndex,Attachment,AttachmentPDF,AttachmentWord ,AttachmentName  FROM         dbo.CustomerAttachment  WHERE     (CustomerAttachmentId = @CustomerAttachmentId) ";
                    theItem = cnn.Query<CustomerAttachmentDATA>(sqlText,
                        new { @CustomerAttachmentId = CustomerAttachmentId },
                        commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                throw;
            }
            return theItem;

        }
        /// <summary>
        /// Changes only AttachmentName of the matching row. An id with no row updates nothing and
        /// raises no error, and exceptions are shown and swallowed.
        /// </summary>
        public void UpdateAttachmentName(CustomerAttachmentDATA MyCustomerAttachment)
        {
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {

                    string strSQL = "update dbo.CustomerAttachment  set AttachmentName=@AttachmentName  where CustomerAttachmentId=@CustomerAttachmentId ";
                    cnn.Execute(strSQL, new { @CustomerAttachmentId = MyCustomerAttachment.CustomerAttachmentId, @AttachmentName = MyCustomerAttachment.AttachmentName },
                    commandType: CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }
        }
    }
}
