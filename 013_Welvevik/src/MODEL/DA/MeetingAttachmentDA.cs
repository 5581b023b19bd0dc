/*
 * Stores and loads the file attachments of a meeting; each row holds an index plus up to four
 * binary payloads. Insert and Delete run on a command the caller passes in and rely on its open
 * connection and any transaction on it. FillMeetingAttachmentList opens its own connection from
 * SplashForm.ConStr. A payload that Insert writes as NULL comes back from
 * FillMeetingAttachmentList as a null property, so empty slots survive a save and a reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class MeetingAttachmentDA
    {
        private string _ConSTR;

        public MeetingAttachmentDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Binds each of the four payloads on its own: one that is present as a byte array goes
        /// through AddWithValue, and one that is missing is bound as a typed NULL. The parameters
        /// are cleared first so one command can insert several attachments in a row.
        /// </summary>
        public void Insert(MeetingAttachmentDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = @" Insert Into MeetingAttachment
  (MeetingId,AttachmentIndex,Attachment,AttachmentPDF,AttachmentWord,AttachmentExcell)
   values                             (@MeetingId,@AttachmentIndex,@Attachment,@AttachmentPDF,@AttachmentWord,@AttachmentExcell )      ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@MeetingId", ItemData.MeetingId);
            theCommand.Parameters.AddWithValue("@AttachmentIndex", ItemData.AttachmentIndex);

            if (ItemData.Attachment != null)
            { theCommand.Parameters.AddWithValue("@Attachment", ItemData.Attachment); }
            else
            {
                // A parameter whose Value is a C# null is not sent, and the statement then fails
                // for a missing parameter, so a missing payload is bound as DBNull.Value with an
                // explicit Image type instead.
                theCommand.Parameters.Add(new SqlParameter("@Attachment", SqlDbType.Image)).Value = System.DBNull.Value;
            }
            if (ItemData.AttachmentPdf != null)
            { theCommand.Parameters.AddWithValue("@AttachmentPDF", ItemData.AttachmentPdf); }
            else
            {
                theCommand.Parameters.Add(new SqlParameter("@AttachmentPDF", SqlDbType.Image)).Value = System.DBNull.Value;
            }
            if (ItemData.AttachmentWord != null)
            { theCommand.Parameters.AddWithValue("@AttachmentWord", ItemData.AttachmentWord); }
            else
            {
                theCommand.Parameters.Add(new SqlParameter("@AttachmentWord", SqlDbType.Image)).Value = System.DBNull.Value;
            }
            if (ItemData.AttachmentExcell != null)
            { theCommand.Parameters.AddWithValue("@AttachmentExcell", ItemData.AttachmentExcell); }
            else
            {
                theCommand.Parameters.Add(new SqlParameter("@AttachmentExcell", SqlDbType.Image)).Value = System.DBNull.Value;
            }
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Loads every attachment row of one meeting and sets MeetingId from the argument on each
        /// item. A NULL column leaves the matching byte array null. The query has no ORDER BY, so
        /// the list is not sorted by AttachmentIndex here.
        /// </summary>
        public IList<MeetingAttachmentDATA> FillMeetingAttachmentList(int MeetingId)
        {
            IList<MeetingAttachmentDATA> Items = new List<MeetingAttachmentDATA>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"SELECT     MeetingAttachmentId, Attachment, AttachmentIndex,AttachmentPDF,AttachmentWord,AttachmentExcell
FROM         dbo.MeetingAttachment
 WHERE     (MeetingId = @MeetingId) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@MeetingId", MeetingId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader readerObj = theCommand.ExecuteReader())
                        {
                            int _MeetingAttachmentId = readerObj.GetOrdinal("MeetingAttachmentId");
                            int _Attachment = readerObj.GetOrdinal("Attachment");
                            int _AttachmentIndex = readerObj.GetOrdinal("AttachmentIndex");
                            int _AttachmentPDF = readerObj.GetOrdinal("AttachmentPDF");
                            int _AttachmentWord = readerObj.GetOrdinal("AttachmentWord");
                            int _AttachmentExcell = readerObj.GetOrdinal("AttachmentExcell");
                            while (readerObj.Read())
                            {
                                MeetingAttachmentDATA item = new MeetingAttachmentDATA();
                                item.MeetingId = MeetingId;
                                if (!readerObj.IsDBNull(_MeetingAttachmentId)) { item.MeetingAttachmentId = Convert.ToInt32(readerObj[_MeetingAttachmentId]); }
                                if (!readerObj.IsDBNull(_Attachment)) { item.Attachment = (byte[])readerObj[_Attachment]; }
                                if (!readerObj.IsDBNull(_AttachmentIndex)) { item.AttachmentIndex = Convert.ToInt32(readerObj[_AttachmentIndex]); }
                                if (!readerObj.IsDBNull(_AttachmentPDF)) { item.AttachmentPdf = (byte[])readerObj[_AttachmentPDF]; }
                                if (!readerObj.IsDBNull(_AttachmentWord)) { item.AttachmentWord = (byte[])readerObj[_AttachmentWord]; }
                                if (!readerObj.IsDBNull(_AttachmentExcell)) { item.AttachmentExcell = (byte[])readerObj[_AttachmentExcell]; }

                                Items.Add(item);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is shown to the user and then rethrown to the caller.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            return Items;
        }

        /// <summary>
        /// Deletes all attachments of the meeting on the caller's command. Followed by Insert on
        /// the same command, this rewrites a meeting's attachment set.
        /// </summary>
        public void Delete(int MeetingId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = @"delete from MeetingAttachment
 where MeetingId=@MeetingId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@MeetingId", MeetingId);
            theCommand.ExecuteNonQuery();
        }

    }
}
