/*
 * Reads and writes rows of dbo.UserDailyNote in SQL Server through plain ADO.NET commands, and
 * loads or replaces the attachment rows linked to each note. GetById builds one note with its
 * NoteMozo, Customer and attachment list. Update uses the row's myTimeStamp bytes from an earlier
 * GetById to reject edits when the row has changed since it was read. Insert, Update and Delete
 * each run the note statement and the attachment work inside one transaction on one connection, so
 * either both are saved or neither is. Failures are caught here and shown in an XtraMessageBox,
 * and callers get a sentinel value instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public class UserDailyNoteDA
    {
        /// <summary>
        /// Connection string used by every method. Each method opens and disposes its own
        /// SqlConnection with it, so no connection is shared between calls.
        /// </summary>
        private string _ConSTR;

        /// <summary>
        /// The string is copied from the static SplashForm.ConStr when the object is built, so it
        /// must already be set by then. Reassigning ConStr later does not change instances that
        /// already exist.
        /// </summary>
        public UserDailyNoteDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the note whose key is UserDailyNoteId, with TheNoteMozo, TheKarmand and
        /// TheUserDailyNoteAttachmentList filled in, or null if no row matches, any read fails or
        /// the attachment list cannot be loaded. Update relies on this method both to check that
        /// the note exists and to get the stored myTimeStamp.
        /// </summary>
        public Welvevik.MODEL.DATA.UserDailyNoteDATA GetById(int UserDailyNoteId)
        {
            Welvevik.MODEL.DATA.UserDailyNoteDATA UserDailyNote_DATA = new Welvevik.MODEL.DATA.UserDailyNoteDATA();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = Conn;
                    comm.CommandType = CommandType.Text;
                    // myTimeStamp is read here so that Update can later compare it against the
                    // copy held by the caller.
                    comm.CommandText = "SELECT     KarmandId,PublicNote, NoteNumberKol, DailyNoteNumber, NoteDay,  NoteTime, NoteDate, NoteMozoId, Sharh,UserId, SabtDay, SabtTime, SabtDate, myTimeStamp " +
                                       " FROM         dbo.UserDailyNote WHERE UserDailyNoteId=@UserDailyNoteId ";

                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@UserDailyNoteId", UserDailyNoteId);
                    try
                    {
                        Conn.Open();
                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            try
                            {
                                // The Read result is not checked. When no row matches, the first
                                // column access below throws, and the inner catch turns that into
                                // a null result.
                                dr.Read();
                                int KarmandIdOrdinal = dr.GetOrdinal("KarmandId");
                                int PublicNoteOrdinal = dr.GetOrdinal("PublicNote");
                                int NoteNumberKolOrdinal = dr.GetOrdinal("NoteNumberKol");
                                int DailyNoteNumberOrdinal = dr.GetOrdinal("DailyNoteNumber");
                                int NoteDayOrdinal = dr.GetOrdinal("NoteDay");
                                int NoteTimeOrdinal = dr.GetOrdinal("NoteTime");
                                int NoteDateOrdinal = dr.GetOrdinal("NoteDate");
                                int NoteMozoIdOrdinal = dr.GetOrdinal("NoteMozoId");
                                int SharhOrdinal = dr.GetOrdinal("Sharh");
                                int UserIdOrdinal = dr.GetOrdinal("UserId");
                                int SabtDateOrdinal = dr.GetOrdinal("SabtDate");
                                int SabtTimeOrdinal = dr.GetOrdinal("SabtTime");
                                int SabtDayOrdinal = dr.GetOrdinal("SabtDay");
                                int myTimeStampOrdinal = dr.GetOrdinal("myTimeStamp");

                                // The key comes from the argument, not from the row, because the
                                // SELECT list does not include UserDailyNoteId.
                                UserDailyNote_DATA.UserDailyNoteId = UserDailyNoteId;
                                if (!dr.IsDBNull(KarmandIdOrdinal)) { UserDailyNote_DATA.KarmandId = Convert.ToInt32(dr[KarmandIdOrdinal]); }
                                if (!dr.IsDBNull(PublicNoteOrdinal)) { UserDailyNote_DATA.PublicNote = Convert.ToBoolean(dr[PublicNoteOrdinal]); }
                                if (!dr.IsDBNull(NoteNumberKolOrdinal)) { UserDailyNote_DATA.NoteNumberKol = Convert.ToInt32(dr[NoteNumberKolOrdinal]); }
                                if (!dr.IsDBNull(DailyNoteNumberOrdinal)) { UserDailyNote_DATA.DailyNoteNumber = Convert.ToInt32(dr[DailyNoteNumberOrdinal]); }
                                if (!dr.IsDBNull(NoteDayOrdinal)) { UserDailyNote_DATA.NoteDay = Convert.ToString(dr[NoteDayOrdinal]); }
                                if (!dr.IsDBNull(NoteTimeOrdinal)) { UserDailyNote_DATA.NoteTime = Convert.ToString(dr[NoteTimeOrdinal]); }
                                if (!dr.IsDBNull(NoteDateOrdinal)) { UserDailyNote_DATA.NoteDate = Convert.ToDateTime(dr[NoteDateOrdinal]); }
                                if (!dr.IsDBNull(NoteMozoIdOrdinal)) { UserDailyNote_DATA.NoteMozoId = Convert.ToInt32(dr[NoteMozoIdOrdinal]); }
                                if (!dr.IsDBNull(SharhOrdinal)) { UserDailyNote_DATA.Sharh = Convert.ToString(dr[SharhOrdinal]); }
                                if (!dr.IsDBNull(UserIdOrdinal)) { UserDailyNote_DATA.UserId = Convert.ToInt32(dr[UserIdOrdinal]); }
                                // The timestamp is kept as the raw byte array. Update compares it
                                // byte by byte and also sends it back as the @myTimeStamp
                                // parameter.
                                if (!dr.IsDBNull(myTimeStampOrdinal)) { UserDailyNote_DATA.MyTimeStamp = (byte[])dr[myTimeStampOrdinal]; }
                                if (!dr.IsDBNull(SabtDateOrdinal)) { UserDailyNote_DATA.SabtDate = Convert.ToDateTime(dr[SabtDateOrdinal]); }
                                if (!dr.IsDBNull(SabtTimeOrdinal)) { UserDailyNote_DATA.SabtTime = Convert.ToString(dr[SabtTimeOrdinal]); }
                                if (!dr.IsDBNull(SabtDayOrdinal)) { UserDailyNote_DATA.SabtDay = Convert.ToString(dr[SabtDayOrdinal]); }
                            }
                            catch (Exception)
                            {
                                // This catch shows no message, so a missing row gives a silent
                                // null result.
                                UserDailyNote_DATA = null;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when opening the connection or running the query fails. The user
                        // sees the message and the method returns null.
                        UserDailyNote_DATA = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // The related objects are loaded only after this method's connection has been
            // disposed, through the other DA classes. A null result skips all of them.
            if (UserDailyNote_DATA != null)
            {
                // A NoteMozoId of 0 means the column was NULL or held no positive key, so
                // TheNoteMozo stays unset.
                if (UserDailyNote_DATA.NoteMozoId > 0)
                {
                    NoteMozoDA NoteMozoDAManager = new NoteMozoDA();
                    UserDailyNote_DATA.TheNoteMozo = NoteMozoDAManager.GetById(UserDailyNote_DATA.NoteMozoId);
                }
                // The note's KarmandId is looked up in the customer data. For example, KarmandId
                // 12 loads customer 12 through GetByIdByDapper.
                if (UserDailyNote_DATA.KarmandId > 0)
                {
                    CustomerDA CustomerDAManager = new CustomerDA();
                    UserDailyNote_DATA.TheKarmand = CustomerDAManager.GetByIdByDapper(UserDailyNote_DATA.KarmandId);
                }

                // The attachment list is loaded even when it is empty. Any exception here throws
                // away the whole note, so callers never get a note with a half-loaded attachment
                // list.
                UserDailyNoteAttachmentDA UserDailyNoteAttachmentDAManager = new UserDailyNoteAttachmentDA();
                try
                {
                    UserDailyNote_DATA.TheUserDailyNoteAttachmentList = UserDailyNoteAttachmentDAManager.FillUserDailyNoteAttachmentList(UserDailyNoteId);
                }
                catch (Exception)
                {
                    UserDailyNote_DATA = null;
                }
            }
            return UserDailyNote_DATA;
        }

        /// <summary>
        /// Inserts the note and all of its attachments in one transaction and returns the new
        /// UserDailyNoteId, or 0 on any failure. NoteNumberKol and DailyNoteNumber are stored
        /// exactly as supplied. The caller gets them beforehand from GetNoteNumberKol and
        /// GetMaxDailyNoteNumber.
        /// </summary>
        public int Insert(Welvevik.MODEL.DATA.UserDailyNoteDATA UserDailyNote_Data)
        {
            // 0 is the failure value, so callers must treat a return of 0 as "nothing was saved".
            int _ID = 0;
            UserDailyNoteAttachmentDA UserDailyNoteAttachmentDAManager = new UserDailyNoteAttachmentDA();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = Conn;
                    comm.CommandType = CommandType.Text;
                    // The INSERT and scope_identity() run as one batch, so ExecuteScalar returns
                    // the identity that this INSERT generated in this scope.
                    comm.CommandText = " Insert Into UserDailyNote  " +
                                   "(KarmandId,PublicNote,NoteNumberKol,DailyNoteNumber,NoteDay,NoteTime,NoteDate,NoteMozoId, Sharh,UserId,SabtDay,SabtTime,SabtDate)  " +
                                   "values                             " +
                                   "(@KarmandId,@PublicNote,@NoteNumberKol,@DailyNoteNumber,@NoteDay,@NoteTime,@NoteDate,@NoteMozoId, @Sharh,@UserId,@SabtDay,@SabtTime,@SabtDate)  " +
                                   "    select scope_identity() as UserDailyNoteId ";

                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@KarmandId", UserDailyNote_Data.KarmandId);
                    comm.Parameters.AddWithValue("@PublicNote", UserDailyNote_Data.PublicNote);
                    comm.Parameters.AddWithValue("@NoteNumberKol", UserDailyNote_Data.NoteNumberKol);
                    comm.Parameters.AddWithValue("@DailyNoteNumber", UserDailyNote_Data.DailyNoteNumber);
                    comm.Parameters.AddWithValue("@NoteDay", UserDailyNote_Data.NoteDay);
                    comm.Parameters.AddWithValue("@NoteTime", UserDailyNote_Data.NoteTime);
                    comm.Parameters.AddWithValue("@NoteDate", UserDailyNote_Data.NoteDate);
                    comm.Parameters.AddWithValue("@NoteMozoId", UserDailyNote_Data.NoteMozoId);
                    comm.Parameters.AddWithValue("@Sharh", UserDailyNote_Data.Sharh);
                    comm.Parameters.AddWithValue("@UserId", UserDailyNote_Data.UserId);
                    comm.Parameters.AddWithValue("@SabtDay", UserDailyNote_Data.SabtDay);
                    comm.Parameters.AddWithValue("@SabtTime", UserDailyNote_Data.SabtTime);
                    comm.Parameters.AddWithValue("@SabtDate", UserDailyNote_Data.SabtDate);
                    try
                    {
                        Conn.Open();
                        // The transaction covers the note row and every attachment. A failure on
                        // any attachment rolls back the note as well.
                        using (SqlTransaction tr = Conn.BeginTransaction())
                        {
                            comm.Transaction = tr;
                            try
                            {
                                // The scope_identity() value comes back as a decimal and is turned
                                // into an int here.
                                _ID = Convert.ToInt32(comm.ExecuteScalar());
                                // TheUserDailyNoteAttachmentList must not be null. A null list
                                // throws here, the transaction is rolled back and the method
                                // returns 0.
                                for (int i = 0; i < UserDailyNote_Data.TheUserDailyNoteAttachmentList.Count; i++)
                                {
                                    // Each attachment gets the new note key before it is inserted.
                                    // These objects are changed in place, so the caller's list
                                    // carries the new key afterwards, even after a rollback.
                                    UserDailyNote_Data.TheUserDailyNoteAttachmentList[i].UserDailyNoteId = _ID;
                                    // The attachment insert receives the same command, which
                                    // already carries the open transaction, so it joins the same
                                    // unit of work.
                                    UserDailyNoteAttachmentDAManager.Insert(UserDailyNote_Data.TheUserDailyNoteAttachmentList[i], comm);
                                }
                                tr.Commit();
                            }
                            catch (Exception ex)
                            {
                                // The key is reset so that a rolled-back insert never reports a
                                // key that does not exist.
                                _ID = 0;
                                tr.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                                         MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when Open or BeginTransaction fails, before any statement has
                        // run.
                        _ID = 0;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return _ID;
        }

        /// <summary>
        /// Saves changes to an existing note and replaces its attachments. NetWorkCode reports the
        /// outcome: 0 means saved, 1 means the row's timestamp no longer matches the caller's copy,
        /// and -1 means the note was not found or an error occurred. Only KarmandId, PublicNote,
        /// NoteDay, NoteTime, NoteDate, NoteMozoId and Sharh are written. The numbering, UserId and
        /// Sabt columns keep their stored values.
        /// </summary>
        public void Update(Welvevik.MODEL.DATA.UserDailyNoteDATA UserDailyNote_Data, out int NetWorkCode)
        {
            string CurrentModifyTimeStampValue = "";
            string OriginalModifyTimeStampValue = "";
            int Counter;
            UserDailyNoteAttachmentDA UserDailyNoteAttachmentDAManager = new UserDailyNoteAttachmentDA();
            // Starts as success. Every early return and catch below overwrites it.
            NetWorkCode = 0;
            // A fresh read of the stored row is used for the concurrency check. This costs a full
            // GetById, including the related lookups and the attachment list.
            Welvevik.MODEL.DATA.UserDailyNoteDATA OriginalUserDailyNote_Data = GetById(UserDailyNote_Data.UserDailyNoteId);
            if (OriginalUserDailyNote_Data == null)
            {
                NetWorkCode = -1; // یافت نشد
                return;
            }
            // The loop runs over the length of the stored timestamp and compares the caller's
            // bytes at the same positions.
            Counter = OriginalUserDailyNote_Data.MyTimeStamp.GetLength(0);
            for (int i = 0; i < Counter; i++)
            {
                // Bytes are compared through their string forms. For example, stored bytes {0,0,7}
                // against caller bytes {0,0,9} differ at index 2, so the code is 1.
                CurrentModifyTimeStampValue = UserDailyNote_Data.MyTimeStamp.GetValue(i).ToString();
                OriginalModifyTimeStampValue = OriginalUserDailyNote_Data.MyTimeStamp.GetValue(i).ToString();
                if (CurrentModifyTimeStampValue != OriginalModifyTimeStampValue)
                {
                    NetWorkCode = 1; //Changed
                    return;
                }
            }

            // Even after the byte check passes, the WHERE clause below matches myTimeStamp again.
            // This catches a change made by someone else between the check and the update.
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = Conn;
                    comm.CommandType = CommandType.Text;
                    comm.CommandText = "update UserDailyNote  " +
                                  "set KarmandId=@KarmandId,PublicNote=@PublicNote " +
                                  ",NoteDay=@NoteDay,NoteTime=@NoteTime, " +
                                  " NoteDate=@NoteDate,NoteMozoId=@NoteMozoId " +
                                  ",Sharh=@Sharh " +
                                  " where UserDailyNoteId=@UserDailyNoteId and myTimeStamp=@myTimeStamp";

                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@KarmandId", UserDailyNote_Data.KarmandId);
                    comm.Parameters.AddWithValue("@PublicNote", UserDailyNote_Data.PublicNote);
                    comm.Parameters.AddWithValue("@NoteDay", UserDailyNote_Data.NoteDay);
                    comm.Parameters.AddWithValue("@NoteTime", UserDailyNote_Data.NoteTime);
                    comm.Parameters.AddWithValue("@NoteDate", UserDailyNote_Data.NoteDate);
                    comm.Parameters.AddWithValue("@NoteMozoId", UserDailyNote_Data.NoteMozoId);
                    comm.Parameters.AddWithValue("@Sharh", UserDailyNote_Data.Sharh);
                    comm.Parameters.AddWithValue("@UserDailyNoteId", UserDailyNote_Data.UserDailyNoteId);
                    // The caller's timestamp is sent as-is. If the row changed after the check
                    // above, no row matches the WHERE clause.
                    comm.Parameters.AddWithValue("@myTimeStamp", UserDailyNote_Data.MyTimeStamp);
                    try
                    {
                        Conn.Open();
                        using (SqlTransaction tr = Conn.BeginTransaction())
                        {
                            comm.Transaction = tr;
                            try
                            {
                                // Zero affected rows means the timestamp or key no longer matches.
                                // The transaction is rolled back and code 1 is reported, the same
                                // as a failed byte check.
                                if (comm.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    tr.Rollback();
                                    return;
                                }
                                // Attachments are replaced, not merged. All existing ones for this
                                // note are deleted, then the caller's list is inserted again
                                // inside the same transaction.
                                UserDailyNoteAttachmentDAManager.Delete(UserDailyNote_Data.UserDailyNoteId, comm);
                                // An empty list leaves the note with no attachments. A null list
                                // throws, which rolls back the update and sets -1.
                                for (int i = 0; i < UserDailyNote_Data.TheUserDailyNoteAttachmentList.Count; i++)
                                {
                                    UserDailyNote_Data.TheUserDailyNoteAttachmentList[i].UserDailyNoteId = UserDailyNote_Data.UserDailyNoteId;
                                    UserDailyNoteAttachmentDAManager.Insert(UserDailyNote_Data.TheUserDailyNoteAttachmentList[i], comm);
                                }
                                tr.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Any failure inside the transaction undoes both the row update
                                // and the attachment replacement.
                                NetWorkCode = -1;
                                tr.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                                         MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when the connection or transaction cannot be opened. Nothing was
                        // written.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the next running note number for one KarmandId: the highest stored NoteNumberKol
        /// plus 1. For example, stored values 1, 2 and 5 give 6, and no rows at all give 1.
        /// </summary>
        public int GetNoteNumberKol(int KarmandId)
        {
            int _NoteNumberKol = 0;
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = Conn;
                    comm.CommandType = CommandType.Text;
                    // ISNULL turns the NULL that MAX returns over zero rows into 0, so the +1
                    // below yields 1 for a KarmandId's first note.
                    comm.CommandText = "SELECT     ISNULL(MAX(NoteNumberKol), 0) AS MaxNoteNumberKol " +
                                   " FROM         dbo.UserDailyNote " +
                                   " WHERE     (KarmandId = @KarmandId)";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@KarmandId", KarmandId);
                    try
                    {
                        Conn.Open();
                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            // An aggregate without GROUP BY always returns exactly one row, so
                            // this Read always finds a row.
                            dr.Read();
                            int MaxNoteNumberKolOrdinal = dr.GetOrdinal("MaxNoteNumberKol");
                            if (!dr.IsDBNull(MaxNoteNumberKolOrdinal)) { _NoteNumberKol = Convert.ToInt32(dr[MaxNoteNumberKolOrdinal]); }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On error the counter is left at 0, and the increment below still runs,
                        // so the method returns 1.
                        _NoteNumberKol = 0;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // The +1 is applied here in C#, not in SQL, so callers receive the number to use for
            // the next note.
            _NoteNumberKol = _NoteNumberKol + 1;
            return _NoteNumberKol;
        }

        /// <summary>
        /// Despite the name, returns the next DailyNoteNumber: the highest stored value for this
        /// KarmandId on this date, plus 1. For example, two notes already numbered 1 and 2 on that
        /// day give 3, and an empty day gives 1.
        /// </summary>
        public int GetMaxDailyNoteNumber(int KarmandId, DateTime NoteDate)
        {
            int _DailyNoteNumber = 0;
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = Conn;
                    comm.CommandType = CommandType.Text;
                    // Numbering restarts for each KarmandId and each NoteDate value, because both
                    // columns are part of the filter.
                    comm.CommandText = "SELECT   ISNULL(MAX(DailyNoteNumber), 0) AS MaxDailyNoteNumber " +
                                 " FROM         dbo.UserDailyNote " +
                                 " WHERE     (KarmandId = @KarmandId) AND " +
                                 " (NoteDate = @NoteDate)";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@KarmandId", KarmandId);
                    // Only the date part is sent, so a NoteDate of 14:30 on a given day is queried
                    // as midnight of that day.
                    comm.Parameters.AddWithValue("@NoteDate", NoteDate.Date);
                    try
                    {
                        Conn.Open();
                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            dr.Read();
                            int MaxDailyNoteNumberOrdinal = dr.GetOrdinal("MaxDailyNoteNumber");
                            if (!dr.IsDBNull(MaxDailyNoteNumberOrdinal)) { _DailyNoteNumber = Convert.ToInt32(dr[MaxDailyNoteNumberOrdinal]); }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On error the method returns 1, the same value as for a day with no
                        // notes.
                        _DailyNoteNumber = 0;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            _DailyNoteNumber = _DailyNoteNumber + 1;
            return _DailyNoteNumber;
        }

        /// <summary>
        /// Returns one DTO per note row for list screens. Criteria is appended word for word after
        /// the joins, so it must be valid SQL that continues the statement, for example " WHERE
        /// dbo.UserDailyNote.KarmandId = 5 ORDER BY dbo.UserDailyNote.NoteDate". An empty string
        /// returns every joined row.
        /// </summary>
        public IList<Welvevik.MODEL.DTO.UserDailyNoteDTO> FindDTO(string Criteria)
        {
            IList<Welvevik.MODEL.DTO.UserDailyNoteDTO> Result = new List<Welvevik.MODEL.DTO.UserDailyNoteDTO>();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = Conn;
                    comm.CommandType = CommandType.Text;
                    // The inner joins drop any note that has no matching Customer, NoteMozo or
                    // Users row. NoteType is one of two fixed text labels picked by PublicNote.
                    comm.CommandText = "SELECT     dbo.UserDailyNote.UserDailyNoteId, dbo.Customer.FullName,  " +
                                       "   CASE WHEN dbo.UserDailyNote.PublicNote = 1 THEN 'یادداشت عمومی' ELSE 'یادداشت خصوصی' END AS NoteType, dbo.UserDailyNote.NoteNumberKol,  " +
                                       "    dbo.UserDailyNote.DailyNoteNumber, dbo.UserDailyNote.NoteDay, dbo.UserDailyNote.NoteTime, dbo.UserDailyNote.NoteDate,  " +
                                       "    dbo.NoteMozo.NoteMozoName, dbo.UserDailyNote.Sharh, dbo.UserDailyNote.SabtDay, dbo.UserDailyNote.SabtTime, dbo.UserDailyNote.SabtDate,  " +
                                       "    dbo.Users.UserName " +
                                       " FROM         dbo.UserDailyNote INNER JOIN " +
                                       " dbo.Customer ON dbo.Customer.CustomerId = dbo.UserDailyNote.KarmandId INNER JOIN " +
                                       " dbo.NoteMozo ON dbo.UserDailyNote.NoteMozoId = dbo.NoteMozo.NoteMozoId INNER JOIN " +
                                       " dbo.Users ON dbo.UserDailyNote.UserId = dbo.Users.UserId ";
                    // No parameters are used. Any value in Criteria has to be written into the
                    // text by the caller.
                    comm.CommandText = comm.CommandText + Criteria;
                    comm.Parameters.Clear();
                    try
                    {
                        Conn.Open();
                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            // Ordinals come from the result schema, so they can be read before the
                            // first Read and reused for every row.
                            int UserDailyNoteIdOrdinal = dr.GetOrdinal("UserDailyNoteId");
                            int FullNameOrdinal = dr.GetOrdinal("FullName");
                            int NoteTypeOrdinal = dr.GetOrdinal("NoteType");
                            int NoteNumberKolOrdinal = dr.GetOrdinal("NoteNumberKol");

                            int DailyNoteNumberOrdinal = dr.GetOrdinal("DailyNoteNumber");
                            int NoteDayOrdinal = dr.GetOrdinal("NoteDay");
                            int NoteTimeOrdinal = dr.GetOrdinal("NoteTime");
                            int NoteDateOrdinal = dr.GetOrdinal("NoteDate");
                            int NoteMozoNameOrdinal = dr.GetOrdinal("NoteMozoName");
                            int SharhOrdinal = dr.GetOrdinal("Sharh");

                            int SabtDateOrdinal = dr.GetOrdinal("SabtDate");
                            int SabtTimeOrdinal = dr.GetOrdinal("SabtTime");
                            int SabtDayOrdinal = dr.GetOrdinal("SabtDay");
                            int UserNameOrdinal = dr.GetOrdinal("UserName");

                            // An empty result leaves the list empty, not null.
                            while (dr.Read())
                            {
                                Welvevik.MODEL.DTO.UserDailyNoteDTO UserDailyNote_DTO = new Welvevik.MODEL.DTO.UserDailyNoteDTO();
                                if (!dr.IsDBNull(UserDailyNoteIdOrdinal)) { UserDailyNote_DTO.UserDailyNoteId = Convert.ToInt32(dr[UserDailyNoteIdOrdinal]); }
                                if (!dr.IsDBNull(FullNameOrdinal)) { UserDailyNote_DTO.FullName = Convert.ToString(dr[FullNameOrdinal]); }
                                if (!dr.IsDBNull(NoteTypeOrdinal)) { UserDailyNote_DTO.NoteType = Convert.ToString(dr[NoteTypeOrdinal]); }
                                if (!dr.IsDBNull(NoteNumberKolOrdinal)) { UserDailyNote_DTO.NoteNumberKol = Convert.ToInt32(dr[NoteNumberKolOrdinal]); }
                                if (!dr.IsDBNull(DailyNoteNumberOrdinal)) { UserDailyNote_DTO.DailyNoteNumber = Convert.ToInt32(dr[DailyNoteNumberOrdinal]); }
                                if (!dr.IsDBNull(NoteDayOrdinal)) { UserDailyNote_DTO.NoteDay = Convert.ToString(dr[NoteDayOrdinal]); }
                                if (!dr.IsDBNull(NoteTimeOrdinal)) { UserDailyNote_DTO.NoteTime = Convert.ToString(dr[NoteTimeOrdinal]); }
                                if (!dr.IsDBNull(NoteDateOrdinal)) { UserDailyNote_DTO.NoteDate = Convert.ToDateTime(dr[NoteDateOrdinal]); }
                                if (!dr.IsDBNull(NoteMozoNameOrdinal)) { UserDailyNote_DTO.NoteMozoName = Convert.ToString(dr[NoteMozoNameOrdinal]); }
                                if (!dr.IsDBNull(SharhOrdinal)) { UserDailyNote_DTO.Sharh = Convert.ToString(dr[SharhOrdinal]); }
                               
                                if (!dr.IsDBNull(SabtDateOrdinal)) { UserDailyNote_DTO.SabtDate = Convert.ToDateTime(dr[SabtDateOrdinal]); }
                                if (!dr.IsDBNull(SabtTimeOrdinal)) { UserDailyNote_DTO.SabtTime = Convert.ToString(dr[SabtTimeOrdinal]); }
                                if (!dr.IsDBNull(SabtDayOrdinal)) { UserDailyNote_DTO.SabtDay = Convert.ToString(dr[SabtDayOrdinal]); }

                                if (!dr.IsDBNull(UserNameOrdinal)) { UserDailyNote_DTO.UserName = Convert.ToString(dr[UserNameOrdinal]); }

                                Result.Add(UserDailyNote_DTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // If reading fails partway, the rows already added stay in Result and are
                        // returned after the message.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Fills one DataSet with three related tables: UserDailyNoteDT (notes),
        /// EdariReportErjaToKarmandDT (rows linked to those notes) and EdariReportErjaPasokhDT
        /// (rows linked to those). Each table carries UserDailyNoteId so the caller can relate
        /// them. The same Criteria is appended to all three queries, so it must refer only to
        /// tables and columns that exist in every one of them.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            // Each table that fails to load is simply missing from the returned DataSet. The other
            // tables are still attempted.
            DataSet ResultDataSet = new DataSet();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = Conn;
                    comm.CommandType = CommandType.Text;
                    comm.CommandText = "SELECT     dbo.UserDailyNote.UserDailyNoteId, dbo.Customer.FullName,  " +
                                       "   CASE WHEN dbo.UserDailyNote.PublicNote = 1 THEN 'یادداشت عمومی' ELSE 'یادداشت خصوصی' END AS NoteType, dbo.UserDailyNote.NoteNumberKol,  " +
                                       "    dbo.UserDailyNote.DailyNoteNumber, dbo.UserDailyNote.NoteDay, dbo.UserDailyNote.NoteTime, dbo.UserDailyNote.NoteDate,  " +
                                       "    dbo.NoteMozo.NoteMozoName, dbo.UserDailyNote.Sharh, dbo.UserDailyNote.SabtDay, dbo.UserDailyNote.SabtTime, dbo.UserDailyNote.SabtDate,  " +
                                       "    dbo.Users.UserName " +
                                       " FROM         dbo.UserDailyNote INNER JOIN " +
                                       " dbo.Customer ON dbo.Customer.CustomerId = dbo.UserDailyNote.KarmandId INNER JOIN " +
                                       " dbo.NoteMozo ON dbo.UserDailyNote.NoteMozoId = dbo.NoteMozo.NoteMozoId INNER JOIN " +
                                       " dbo.Users ON dbo.UserDailyNote.UserId = dbo.Users.UserId ";
                    comm.CommandText = comm.CommandText + Criteria;
                    comm.Parameters.Clear();
                    try
                    {
                        // The connection is opened once here. Fill leaves an already open
                        // connection open, so the two later fills reuse it; if it is closed, Fill
                        // opens it and closes it again.
                        Conn.Open();
                        using (SqlDataAdapter sqlDataAdapter1 = new SqlDataAdapter(comm))
                        {
                            sqlDataAdapter1.SelectCommand = comm;
                            // A CommandTimeout of 0 removes the time limit, so a slow query waits
                            // as long as the server takes.
                            sqlDataAdapter1.SelectCommand.CommandTimeout = 0;//  seconds
                            // The table name given here is the name callers use to find this
                            // result in the DataSet.
                            sqlDataAdapter1.Fill(ResultDataSet, "UserDailyNoteDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = Conn;
                    comm.CommandType = CommandType.Text;
                    // In this query Customer is joined on EdariReportErjaToKarmand.KarmandId, not
                    // on the note's KarmandId, so FullName here names the linked Karmand. A
                    // Customer filter in Criteria therefore selects different rows in this table
                    // than in the first one.
                    comm.CommandText = "SELECT   " +
                                  "  dbo.UserDailyNote.UserDailyNoteId " +
                                  " , dbo.EdariReportErjaToKarmand.EdariReportErjaToKarmandId,  " +
                                  "  dbo.Customer.FullName,  " +
                                  " dbo.EdariReportErjaToKarmand.ErjaDay, dbo.EdariReportErjaToKarmand.ErjaTime, dbo.EdariReportErjaToKarmand.ErjaDate,  " +
                                  "  dbo.EdariReportErjaToKarmand.Description, dbo.Users.UserName, dbo.EdariReportErjaToKarmand.SabtDay,  " +
                                  "  dbo.EdariReportErjaToKarmand.SabtTime, dbo.EdariReportErjaToKarmand.SabtDate" +
                                  ",ISNULL(dbo.EdariReportErjaToKarmand.ErjaNumber,0) AS ErjaNumber " +
                                  "  FROM         dbo.UserDailyNote INNER JOIN  " +
                                  "dbo.EdariReportErjaToKarmand ON dbo.UserDailyNote.UserDailyNoteId = dbo.EdariReportErjaToKarmand.UserDailyNoteId " +
                                  "    INNER JOIN " +
                                  "dbo.Customer ON dbo.EdariReportErjaToKarmand.KarmandId = dbo.Customer.CustomerId INNER JOIN " +
                                  "dbo.Users ON dbo.EdariReportErjaToKarmand.UserId = dbo.Users.UserId " +
                                  " ";
                    comm.CommandText = comm.CommandText + Criteria;
                    comm.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter sqlDataAdapter1 = new SqlDataAdapter(comm))
                        {
                            sqlDataAdapter1.SelectCommand = comm;
                            sqlDataAdapter1.SelectCommand.CommandTimeout = 0;//  seconds
                            sqlDataAdapter1.Fill(ResultDataSet, "EdariReportErjaToKarmandDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = Conn;
                    comm.CommandType = CommandType.Text;
                    // Customer is joined on the note's KarmandId but none of its columns are
                    // selected. It limits rows to notes with a matching customer and lets Criteria
                    // refer to Customer, matching the first query.
                    comm.CommandText = "SELECT    " +
                                   " dbo.UserDailyNote.UserDailyNoteId," +
                                   "dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId, " +
                                   " dbo.EdariReportErjaPasokh.EdariReportErjaPasokhId, " +
                                   " dbo.EdariReportErjaPasokh.Pasokh,  " +
                                   " dbo.EdariReportErjaPasokh.PasokhDay, dbo.EdariReportErjaPasokh.PasokhTime, dbo.EdariReportErjaPasokh.PasokhDate," +
                                   "dbo.EdariReportErjaPasokh.PasokhNumber,  " +
                                   " dbo.EdariReportErjaPasokh.Description, dbo.Users.UserName, dbo.EdariReportErjaPasokh.UserId, dbo.EdariReportErjaPasokh.SabtDay,  " +
                                   " dbo.EdariReportErjaPasokh.SabtTime, dbo.EdariReportErjaPasokh.SabtDate " +
                                   " FROM         dbo.UserDailyNote INNER JOIN " +
                                   "     dbo.Customer ON dbo.Customer.CustomerId = dbo.UserDailyNote.KarmandId INNER JOIN" +
                                   " dbo.EdariReportErjaToKarmand ON dbo.UserDailyNote.UserDailyNoteId = dbo.EdariReportErjaToKarmand.UserDailyNoteId " +
                                   "   INNER JOIN  " +
                                   "dbo.EdariReportErjaPasokh ON dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId = dbo.EdariReportErjaToKarmand.EdariReportErjaToKarmandId" +
                                   " INNER JOIN" +
                                   " dbo.Users ON dbo.EdariReportErjaPasokh.UserId = dbo.Users.UserId ";
                    // This is the third time the same Criteria text is appended, so a filter such
                    // as an ORDER BY must make sense against this join as well.
                    comm.CommandText = comm.CommandText + Criteria;
                    comm.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter sqlDataAdapter1 = new SqlDataAdapter(comm))
                        {
                            sqlDataAdapter1.SelectCommand = comm;
                            sqlDataAdapter1.SelectCommand.CommandTimeout = 0;//  seconds
                            sqlDataAdapter1.Fill(ResultDataSet, "EdariReportErjaPasokhDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            // The connection is disposed only after all three fills, when the outer using ends.
            return ResultDataSet;
        }

        /// <summary>
        /// Returns true when at least one EdariReportErjaPasokh row with Finished = 1 exists under
        /// any EdariReportErjaToKarmand row of this note. It returns false when there is none or
        /// when the query fails.
        /// </summary>
        public bool IsFinishedPasokhOfUserDailyNote(int UserDailyNoteId)
        {
            bool _FinishedPasokhOfUserDailyNote = false;
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = Conn;
                    comm.CommandType = CommandType.Text;
                    // The two inner joins walk from the note to its EdariReportErjaToKarmand rows
                    // and then to their EdariReportErjaPasokh rows. Only the existence of a
                    // matching row matters, not which one.
                    comm.CommandText = "SELECT     dbo.EdariReportErjaPasokh.EdariReportErjaPasokhId  " +
                                   "   FROM         dbo.UserDailyNote INNER JOIN  " +
                                   "         dbo.EdariReportErjaToKarmand ON dbo.UserDailyNote.UserDailyNoteId = dbo.EdariReportErjaToKarmand.UserDailyNoteId INNER JOIN  " +
                                   "         dbo.EdariReportErjaPasokh ON  " +
                                   "          dbo.EdariReportErjaToKarmand.EdariReportErjaToKarmandId = dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId" +
                                   "    WHERE     (dbo.EdariReportErjaPasokh.Finished = 1) AND  " +
                                   "              (dbo.UserDailyNote.UserDailyNoteId = @UserDailyNoteId)";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@UserDailyNoteId", UserDailyNoteId);
                    try
                    {
                        Conn.Open();
                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            dr.Read();
                            // HasRows reflects whether the query returned anything at all,
                            // independent of the Read call above it.
                            if (dr.HasRows == true) { _FinishedPasokhOfUserDailyNote = true; }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed query is reported as false, the same as "nothing finished",
                        // after the message is shown.
                        _FinishedPasokhOfUserDailyNote = false;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return _FinishedPasokhOfUserDailyNote;
        }

        /// <summary>
        /// Deletes a note and its attachments in one transaction, but only when no
        /// EdariReportErjaToKarmand row refers to the note. Returns true after a successful commit,
        /// and false when the note is still referenced or anything fails. The referenced case shows
        /// no message.
        /// </summary>
        public bool Delete(int UserDailyNoteId)
        {
            bool _Deleted = false;

            UserDailyNoteAttachmentDA UserDailyNoteAttachmentDAManager = new UserDailyNoteAttachmentDA();

            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = Conn;
                    comm.CommandType = CommandType.Text;
                    // This first query only decides whether deletion is allowed. Any row returned
                    // blocks the delete.
                    comm.CommandText = " SELECT     EdariReportErjaToKarmandId" +
                                   "  FROM  dbo.EdariReportErjaToKarmand" +
                                   "  WHERE     (UserDailyNoteId = @UserDailyNoteId)";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@UserDailyNoteId", UserDailyNoteId);
                    try
                    {
                        Conn.Open();
                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            dr.Read();
                            // When rows exist, the method falls through with _Deleted still false
                            // and no message for the user.
                            if (dr.HasRows == false)
                            {
                                // The reader is closed before another command runs on the same
                                // connection, because an open reader blocks further commands on
                                // that connection.
                                dr.Close();
                                using (SqlCommand comm1 = new SqlCommand())
                                {
                                    comm1.Connection = Conn;
                                    comm1.CommandType = CommandType.Text;
                                    comm1.CommandText = "Delete From UserDailyNote where UserDailyNoteId=@UserDailyNoteId";
                                    comm1.Parameters.Clear();
                                    comm1.Parameters.AddWithValue("@UserDailyNoteId", UserDailyNoteId);
                                    // The transaction starts only after the check, so the check
                                    // itself is outside it.
                                    using (SqlTransaction tr = Conn.BeginTransaction())
                                    {
                                        comm1.Transaction = tr;
                                        try
                                        {
                                            // Attachments are deleted first, using the same
                                            // transaction-bound command, so the note row is
                                            // removed only together with its attachments.
                                            UserDailyNoteAttachmentDAManager.Delete(UserDailyNoteId, comm1);

                                            // The text is set again right before execution, so
                                            // this statement runs even if the attachment step
                                            // changed the text of the shared command.
                                            comm1.CommandText = "Delete From UserDailyNote where UserDailyNoteId=@UserDailyNoteId";
                                            comm1.ExecuteNonQuery();

                                            tr.Commit();
                                            // Set only after Commit returns. The number of rows
                                            // the delete affected is not checked, so a key with no
                                            // row still yields true.
                                            _Deleted = true;
                                        }
                                        catch (Exception ex)
                                        {
                                            // A rollback undoes the attachment delete as well,
                                            // leaving the note unchanged.
                                            tr.Rollback();
                                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when the connection or the reference check fails. Nothing has
                        // been deleted at that point.
                        _Deleted = false;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return _Deleted;
        }

    }
}
