/*
 * Stores, reads and deletes file attachments of a BranchSefaresh record in the
 * BranchSefareshAttachment table. Each row holds an index plus four binary columns: Attachment,
 * AttachmentPDF, AttachmentWord and AttachmentExcell. Insert and Delete run on a SqlCommand
 * supplied by the caller, so the caller owns the connection and must have it open. Exceptions from
 * those two methods reach the caller. FillBranchSefareshAttachmentList opens its own connection,
 * shows any error in a dialog and returns what it read.
 */
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class BranchSefareshAttachmentDA
    {
        string _ConSTR;
        public BranchSefareshAttachmentDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Rewrites the command's text and parameters before each insert, so one command can be
        /// reused for several attachments in a row.
        /// </summary>
        public void Insert(BranchSefareshAttachmentDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Insert Into BranchSefareshAttachment " +
                                     " (BranchSefareshId,AttachmentIndex,Attachment,AttachmentPDF,AttachmentWord,AttachmentExcell) " +
                                     "  values  " +
                                     "(@BranchSefareshId,@AttachmentIndex,@Attachment,@AttachmentPDF,@AttachmentWord,@AttachmentExcell)  ";

            // Clearing drops parameters left by an earlier use of the same command, which would
            // otherwise duplicate names and make the insert fail.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BranchSefareshId", ItemData.BranchSefareshId);
            theCommand.Parameters.AddWithValue("@AttachmentIndex", ItemData.AttachmentIndex);

            // A null byte array cannot be sent as a parameter value, so each empty attachment is
            // sent as DBNull. The type is declared explicitly as Image because DBNull gives
            // nothing to infer a type from.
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
            // Runs on whatever connection and transaction the caller attached to theCommand. No
            // error handling is done here.
            theCommand.ExecuteNonQuery();




        }


        /// <summary>
        /// Returns all attachments of one BranchSefaresh, or an empty or partial list if reading
        /// fails.
        /// </summary>
        public IList<BranchSefareshAttachmentDATA> FillBranchSefareshAttachmentList(int BranchSefareshId)
        {
            IList<BranchSefareshAttachmentDATA> ObjectsList = new List<BranchSefareshAttachmentDATA>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     BranchSefareshAttachmentId, Attachment, AttachmentIndex,AttachmentPDF,AttachmentWord,AttachmentExcell " +
                                             " FROM         dbo.BranchSefareshAttachment " +
                                             " WHERE     (BranchSefareshId = @BranchSefareshId) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@BranchSefareshId", BranchSefareshId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // Column ordinals are looked up once before the loop rather than by
                            // name on every row.
                            int BranchSefareshAttachmentIdColumnIndex = theReader.GetOrdinal("BranchSefareshAttachmentId");
                            int AttachmentColumnIndex = theReader.GetOrdinal("Attachment");
                            int AttachmentIndexColumnIndex = theReader.GetOrdinal("AttachmentIndex");
                            int AttachmentPRFColumnIndex = theReader.GetOrdinal("AttachmentPDF");
                            int AttachmentWordColumnIndex = theReader.GetOrdinal("AttachmentWord");
                            int AttachmentExcellColumnIndex = theReader.GetOrdinal("AttachmentExcell");
                            while (theReader.Read())
                            {
                                BranchSefareshAttachmentDATA obj = new BranchSefareshAttachmentDATA();
                                // BranchSefareshId is not selected, so it is filled from the
                                // argument. Columns that are NULL leave the matching property at
                                // its default.
                                obj.BranchSefareshId = BranchSefareshId;
                                if (!theReader.IsDBNull(BranchSefareshAttachmentIdColumnIndex))
                                {
                                    obj.BranchSefareshAttachmentId = Convert.ToInt32(theReader[BranchSefareshAttachmentIdColumnIndex]);
                                }
                                if (!theReader.IsDBNull(AttachmentColumnIndex))
                                {
                                    obj.Attachment = (byte[])(theReader[AttachmentColumnIndex]);
                                }
                                if (!theReader.IsDBNull(AttachmentIndexColumnIndex))
                                {
                                    obj.AttachmentIndex = Convert.ToInt32(theReader[AttachmentIndexColumnIndex]);
                                }
                                if (!theReader.IsDBNull(AttachmentPRFColumnIndex))
                                {
                                    obj.AttachmentPdf = (byte[])(theReader[AttachmentPRFColumnIndex]);
                                }
                                if (!theReader.IsDBNull(AttachmentWordColumnIndex))
                                {
                                    obj.AttachmentWord = (byte[])(theReader[AttachmentWordColumnIndex]);
                                }
                                if (!theReader.IsDBNull(AttachmentExcellColumnIndex))
                                {
                                    obj.AttachmentExcell = (byte[])(theReader[AttachmentExcellColumnIndex]);
                                }
                                ObjectsList.Add(obj);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure in the middle of reading keeps the rows added so far, and the
                        // dialog is the only sign of it.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return ObjectsList;
        }
        /// <summary>
        /// Removes every attachment of the given BranchSefaresh in one statement using the caller's
        /// command. No error handling is done here.
        /// </summary>
        public void Delete(int BranchSefareshId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from BranchSefareshAttachment " +
                                     " where BranchSefareshId=@BranchSefareshId ";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BranchSefareshId", BranchSefareshId);
            theCommand.ExecuteNonQuery();
        }

    }
}
