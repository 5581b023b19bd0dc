/*
 * Stores and reads the attachments of a document, identified by SanadId, in the SanadAttachment
 * table. Insert replaces a document's full attachment set in one transaction: it deletes the old
 * rows, then inserts the list in order. FillSanadAttachmentList reads the rows back. Delete runs
 * the same removal on a command the caller supplies, so it can join the caller's own transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dapper;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class SanadAttachmentDA
    {
        private string _ConSTR;

        public SanadAttachmentDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Nothing is appended: existing rows for SanadId are deleted first, so the list becomes
        /// the whole attachment set. An empty list leaves the document with no attachments.
        /// </summary>
        public void Insert(int SanadId, List<SanadAttachmentDATA> ItemDataList)
        {

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = @"delete from SanadAttachment 
                                          where SanadId=@SanadId ";

                    myCommand.Parameters.Clear();


                    myCommand.Parameters.AddWithValue("@SanadId", SanadId);

                    try
                    {
                        myConnection.Open();

                        // The delete and every insert share this transaction, so a failure on any
                        // item also rolls back the delete and the previous attachments remain.
                        using (SqlTransaction myTransaction = myConnection.BeginTransaction())
                        {
                            myCommand.Transaction = myTransaction;
                            try
                            {
                                myCommand.ExecuteNonQuery();

                                for (int counter = 0; counter < ItemDataList.Count; counter++)
                                {
                                    using (SqlCommand theSecondCommand = new SqlCommand())
                                    {
                                        theSecondCommand.Connection = myConnection;
                                        theSecondCommand.Transaction = myTransaction;

                                        theSecondCommand.CommandType = CommandType.Text;
                                        theSecondCommand.CommandText = @" Insert Into SanadAttachment 
                                           (SanadId,AttachmentIndex,Attachment,AttachmentPDF,AttachmentWord) 
                                            values 
                            (@SanadId,@AttachmentIndex,@Attachment,@AttachmentPDF,@AttachmentWord ) 
                     ";
                                        theSecondCommand.Parameters.Clear();

                                        // Each inserted row takes its SanadId from the list item,
                                        // while the delete above used the method argument.
                                        theSecondCommand.Parameters.AddWithValue("@SanadId", ItemDataList[counter].SanadId);
                                        // AttachmentIndex is the item's position in the list, not
                                        // a value from the item, so a three-item list gets indexes
                                        // 0, 1 and 2.
                                        theSecondCommand.Parameters.AddWithValue("@AttachmentIndex", counter);

                                        if (ItemDataList[counter].Attachment != null)
                                        {
                                            theSecondCommand.Parameters.AddWithValue("@Attachment", ItemDataList[counter].Attachment);
                                        }
                                        else
                                        {
                                            // A null array is sent as DBNull with an explicit
                                            // Image type, because a DBNull passed through
                                            // AddWithValue would not carry a binary type. The same
                                            // pattern repeats for the PDF and Word columns.
                                            theSecondCommand.Parameters.Add(new SqlParameter("@Attachment", SqlDbType.Image)).Value = DBNull.Value;
                                        }

                                        if (ItemDataList[counter].AttachmentPdf != null)
                                        {
                                            theSecondCommand.Parameters.AddWithValue("@AttachmentPDF", ItemDataList[counter].AttachmentPdf);
                                        }
                                        else
                                        {
                                            theSecondCommand.Parameters.Add(new SqlParameter("@AttachmentPDF", SqlDbType.Image)).Value = DBNull.Value;
                                        }

                                        if (ItemDataList[counter].AttachmentWord != null)
                                        {
                                            theSecondCommand.Parameters.AddWithValue("@AttachmentWord", ItemDataList[counter].AttachmentWord);
                                        }
                                        else
                                        {
                                            theSecondCommand.Parameters.Add(new SqlParameter("@AttachmentWord", SqlDbType.Image)).Value = DBNull.Value;
                                        }

                                        theSecondCommand.ExecuteNonQuery();
                                    }
                                }

                                // Committed only after every insert has succeeded.
                                myTransaction.Commit();

                            }
                            catch (Exception exc)
                            {
                                // If Rollback itself throws, that exception escapes to the outer
                                // catch below.
                                myTransaction.Rollback();
                                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }

                        }


                    }
                    catch (Exception exc)
                    {
                        // Reached when opening the connection, starting the transaction or the
                        // rollback fails. It shows the bare message without the caption used
                        // elsewhere.
                        XtraMessageBox.Show(exc.Message);
                    }
                }
            }


        }

        /// <summary>
        /// Returns an empty list when the document has no attachments or the query fails. The query
        /// has no ORDER BY, so row order is not guaranteed; AttachmentIndex holds the list position
        /// written by Insert.
        /// </summary>
        public List<SanadAttachmentDATA> FillSanadAttachmentList(int SanadId)
        {
            List<SanadAttachmentDATA> theResultList = new List<SanadAttachmentDATA>();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string sqlStatement = @"SELECT     SanadAttachmentId, 
                                                 SanadId, AttachmentIndex,
                                                 Attachment,AttachmentPDF,AttachmentWord
                                             FROM         dbo.SanadAttachment 
                                             WHERE     (SanadId = @SanadId) ";

                    theResultList = connection.Query<SanadAttachmentDATA>(sqlStatement, new { SanadId }).ToList();
                }

            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theResultList;



        }


        /// <summary>
        /// The caller owns theCommand and must already have set its connection, opened it and
        /// attached any transaction. Its previous text and parameters are overwritten. Exceptions
        /// are not caught here, so they reach the caller, which can then roll back its transaction.
        /// </summary>
        public void Delete(int SanadId, SqlCommand theCommand)
        {


            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = @"delete from SanadAttachment 
                                          where SanadId=@SanadId ";

            theCommand.Parameters.Clear();


            theCommand.Parameters.AddWithValue("@SanadId", SanadId);

            theCommand.ExecuteNonQuery();


        }



    }
}
