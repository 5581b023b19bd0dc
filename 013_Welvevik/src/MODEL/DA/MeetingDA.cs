/*
 * Data access for the Meeting table on SQL Server. It inserts, loads, updates and deletes a
 * meeting together with its Aaza, attachment and Mehman rows, builds search lists and report
 * datasets, and works out the two-part meeting number (MeetingNumber1 plus an optional
 * MeetingNumber2 sub-number) for a date. Each method opens its own connection from the string
 * captured in the constructor. Insert, Update and Delete keep the parent row and every child row
 * in one transaction by passing the transaction-bound command to the child DA classes. Update
 * first calls GetById to compare the stored myTimeStamp, and the numbering helpers are small
 * queries that the two Calc_ methods combine, sometimes opening ChangeMeetingNumberForm so the
 * user can choose. Errors caught around the database calls are shown in a DevExpress message box
 * and turned into a default result (0, -1, null, false, or a possibly partial list) instead of
 * being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;



namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Holds no state except the connection string, so an instance can be created wherever it is
    /// needed and reused for any number of calls. The child DA objects that each method creates are
    /// likewise local and disposable in effect.
    /// </summary>
    class MeetingDA
    {
        /// <summary>
        /// Connection string used to build a fresh SqlConnection in every method. Connections are
        /// never kept open between calls.
        /// </summary>
        private string _ConSTR;
        public MeetingDA()
        {
            // Copies the static value at construction time, so an instance keeps the string that
            // SplashForm held when it was created, even if that static changes later.
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the next DaftarNumber to use, which is the current maximum plus one. For
        /// example, if the highest stored value is 41 the result is 42, and with an empty table the
        /// result is 1. A return of 0 comes only from the error path, or from a stored maximum of
        /// -1.
        /// </summary>
        public Int32 MaxDaftarNumber()
        {
            Int32 mymaxdaftarnumber=0;
            using (SqlConnection sqlcon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcom = new SqlCommand { Connection = sqlcon })
                {
                    sqlcom.CommandType = CommandType.Text;
                    // ISNULL turns the NULL that MAX gives on an empty table into 0, so the query
                    // always returns exactly one non-null row.
                    sqlcom.CommandText = "SELECT     ISNULL(MAX(DaftarNumber), 0) AS MaxDaftarNumber " +
                                                     " FROM         dbo.Meeting ";
                    sqlcom.Parameters.Clear();
                    try
                    {
                        sqlcon.Open();
                        using (SqlDataReader reader = sqlcom.ExecuteReader())
                        {
                            // The empty-text check guards against DBNull, whose ToString is empty.
                            // Given the ISNULL above, it passes whenever a row is read, and the +1
                            // produces the next free number.
                            if (reader.Read() == true)
                                if (reader["MaxDaftarNumber"].ToString() != "")
                                    mymaxdaftarnumber = Convert.ToInt32(reader["MaxDaftarNumber"]) + 1;
                        }

                    }
                    catch (Exception exc)
                    {
                        // On failure the message is shown and mymaxdaftarnumber stays at its
                        // initial 0.
                        DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return mymaxdaftarnumber;
        }

        /// <summary>
        /// Inserts the Meeting row and then all of its Aaza, attachment and Mehman children in a
        /// single transaction. It returns the new MeetingId, or 0 if anything failed, in which case
        /// nothing is kept in the database.
        /// </summary>
        public Int32 Insert(MeetingDATA Meeting_Data)
        {
            int newid = 0;
            MeetingAazaDA aaza = new MeetingAazaDA();
            MeetingAttachmentDA attachment = new MeetingAttachmentDA();
            MeetingMehmanDA mehman = new MeetingMehmanDA();
            using (SqlConnection sqlcon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcom = new SqlCommand { Connection = sqlcon })
                {
                    sqlcom.CommandType = CommandType.Text;
                    // One batch that inserts the row and then selects SCOPE_IDENTITY(), so
                    // ExecuteScalar returns the identity created by this insert only, not one
                    // produced by a trigger or another session.
                    sqlcom.CommandText = " Insert Into Meeting " +
                                          " (DaftarNumber,MeetingNumber1,MeetingNumber2,MeetingDate,MeetingDay,MeetingStatTime,MeetingEndTime,MeetingTime,MeetingSubjectId,MeetingBossId, "+
                                          " MeetingMonshiId,MeetingPlaceId,MeetingComment,MeetingReasonId,UserId,SabtDate,SabtDay,SabtTime) "+

                                          "  values " +
                                             "(@DaftarNumber,@MeetingNumber1,@MeetingNumber2,@MeetingDate,@MeetingDay,@MeetingStatTime,@MeetingEndTime,@MeetingTime,@MeetingSubjectId,@MeetingBossId, "+
                                             "@MeetingMonshiId,@MeetingPlaceId,@MeetingComment,@MeetingReasonId,@UserId,@SabtDate,@SabtDay,@SabtTime) "+

                                             "  select scope_identity() as MeetingId ";
                    sqlcom.Parameters.Clear();
                    // Values are passed exactly as the properties hold them. A null reference is
                    // not converted to DBNull, and SqlClient then reports that parameter as not
                    // supplied, which makes the insert fail and roll back.
                    sqlcom.Parameters.AddWithValue("@DaftarNumber", Meeting_Data.DaftarNumber);
                    sqlcom.Parameters.AddWithValue("@MeetingNumber1", Meeting_Data.MeetingNumber1);
                    sqlcom.Parameters.AddWithValue("@MeetingNumber2", Meeting_Data.MeetingNumber2);
                    sqlcom.Parameters.AddWithValue("@MeetingDate", Meeting_Data.MeetingDate);
                    sqlcom.Parameters.AddWithValue("@MeetingDay", Meeting_Data.MeetingDay);
                    sqlcom.Parameters.AddWithValue("@MeetingStatTime", Meeting_Data.MeetingStatTime);
                    sqlcom.Parameters.AddWithValue("@MeetingEndTime", Meeting_Data.MeetingEndTime);
                    sqlcom.Parameters.AddWithValue("@MeetingTime", Meeting_Data.MeetingTime);
                    sqlcom.Parameters.AddWithValue("@MeetingSubjectId", Meeting_Data.MeetingSubjectId);
                    sqlcom.Parameters.AddWithValue("@MeetingBossId", Meeting_Data.MeetingBossId);
                    sqlcom.Parameters.AddWithValue("@MeetingMonshiId", Meeting_Data.MeetingMonshiId);
                    sqlcom.Parameters.AddWithValue("@MeetingPlaceId", Meeting_Data.MeetingPlaceId);
                    sqlcom.Parameters.AddWithValue("@MeetingComment", Meeting_Data.MeetingComment);
                    sqlcom.Parameters.AddWithValue("@MeetingReasonId", Meeting_Data.MeetingReasonId);
                    sqlcom.Parameters.AddWithValue("@UserId", Meeting_Data.UserId);
                    sqlcom.Parameters.AddWithValue("@SabtDate", Meeting_Data.SabtDate);
                    sqlcom.Parameters.AddWithValue("@SabtDay", Meeting_Data.SabtDay);
                    sqlcom.Parameters.AddWithValue("@SabtTime", Meeting_Data.SabtTime);
                    try
                    {
                        // Opening happens outside the transaction's try. A failure to connect goes
                        // to the outer catch, where there is no transaction to roll back.
                        sqlcon.Open();
                        using (SqlTransaction tr = sqlcon.BeginTransaction())
                        {
                            // SqlClient refuses to execute a command on a connection with a
                            // pending local transaction unless the command's Transaction is set.
                            // Because the child DA classes receive this same command, their
                            // statements join the transaction too.
                            sqlcom.Transaction = tr;

                            try
                            {
                                // SCOPE_IDENTITY() comes back as a decimal, so Convert.ToInt32 is
                                // used rather than a cast.
                                newid = Convert.ToInt32(sqlcom.ExecuteScalar());
                                // Each child gets the new id written into its MeetingId before
                                // being inserted. These in-memory values stay set on the caller's
                                // objects even if the transaction is later rolled back. A null
                                // child list throws here and takes the rollback path.
                                for (int i = 0; i < Meeting_Data.TheMeetingAaza.Count; i++)
                                {
                                    Meeting_Data.TheMeetingAaza[i].MeetingId = newid;
                                    aaza.Insert(Meeting_Data.TheMeetingAaza[i], sqlcom);
                                }
                                for (int i = 0; i < Meeting_Data.TheMeetingAttachment.Count; i++)
                                {
                                    // Unlike Update, Insert leaves AttachmentIndex as the caller
                                    // set it.
                                    Meeting_Data.TheMeetingAttachment[i].MeetingId = newid;
                                    attachment.Insert(Meeting_Data.TheMeetingAttachment[i], sqlcom);
                                }

                                for (int i = 0; i < Meeting_Data.TheMeetingMehman.Count; i++)
                                {
                                    Meeting_Data.TheMeetingMehman[i].MeetingId = newid;
                                    mehman.Insert(Meeting_Data.TheMeetingMehman[i], sqlcom);
                                }

                                // Commit happens only after every child insert has succeeded, so a
                                // meeting is never stored without its child rows.
                                tr.Commit();
                            }
                            catch (Exception exc)
                            {
                                // Any failure in the parent or a child insert resets the result to
                                // 0 and undoes all rows written so far.
                                newid = 0;
                                tr.Rollback();
                                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // Reached when Open or BeginTransaction fails. No rows were written, and
                        // the result is 0.
                        newid = 0;
                        DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                    }
                }
            }
            // Callers can treat any non-positive value as failure, because an identity value from
            // the insert is never 0 here unless the seed allows it.
            return newid;
        }
        /// <summary>
        /// Loads one meeting with all of its child lists and the User record. It returns null when
        /// no row has this MeetingId and also when any step fails, so callers cannot tell those two
        /// cases apart.
        /// </summary>
        public MeetingDATA GetById(int MeetingId)
        {

            MeetingDATA meetingData = new MeetingDATA();
            using (SqlConnection sqlcon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcom = new SqlCommand { Connection = sqlcon })
                {
                    sqlcom.CommandType = CommandType.Text;
                    // myTimeStamp is read so that Update can detect concurrent changes by
                    // comparing it with the stored value.
                    sqlcom.CommandText =
                        "SELECT      DaftarNumber,MeetingNumber1, MeetingNumber2,MeetingDate,MeetingDay,  "+
                        " MeetingStatTime, MeetingEndTime,MeetingTime, MeetingSubjectId, MeetingBossId,  "+
                        "MeetingMonshiId, MeetingPlaceId, MeetingComment,MeetingReasonId, UserId, myTimeStamp , SabtDate,SabtDay,SabtTime " +
                        " FROM         dbo.Meeting where MeetingId=@MeetingId";
                    sqlcom.Parameters.Clear();
                    sqlcom.Parameters.AddWithValue("@MeetingId", MeetingId);

                    try
                    {
                        sqlcon.Open();
                        using (SqlDataReader reader = sqlcom.ExecuteReader())
                        {

                            // Returning from inside the using blocks still disposes the reader,
                            // the command and the connection. The child lists are not loaded for a
                            // missing row.
                            if (!reader.Read())
                                return null;
                            // Ordinals are resolved once by name, so the column order in the
                            // SELECT can change without breaking the indexed reads below.
                            int idaftarnumber = reader.GetOrdinal("DaftarNumber");
                            int iMeetingNumber1 = reader.GetOrdinal("MeetingNumber1");
                            int iMeetingNumber2 = reader.GetOrdinal("MeetingNumber2");
                            int iMeetingDate = reader.GetOrdinal("MeetingDate");
                            int iMeetingDay = reader.GetOrdinal("MeetingDay");
                            int iMeetingStatTime = reader.GetOrdinal("MeetingStatTime");
                            int iMeetingEndTime = reader.GetOrdinal("MeetingEndTime");
                            int iMeetingTime = reader.GetOrdinal("MeetingTime");
                            int iMeetingSubjectId = reader.GetOrdinal("MeetingSubjectId");
                            int iMeetingBossId = reader.GetOrdinal("MeetingBossId");
                            int iMeetingMonshiId = reader.GetOrdinal("MeetingMonshiId");
                            int iMeetingPlaceId = reader.GetOrdinal("MeetingPlaceId");
                            int iMeetingComment = reader.GetOrdinal("MeetingComment");
                            int iMeetingReasonId = reader.GetOrdinal("MeetingReasonId");
                            int iUserId = reader.GetOrdinal("UserId");
                            int iMyTimeStamp = reader.GetOrdinal("myTimeStamp");
                            int iSabtDate = reader.GetOrdinal("SabtDate");
                            int iSabtDay = reader.GetOrdinal("SabtDay");
                            int iSabtTime = reader.GetOrdinal("SabtTime");

                            // MeetingId is not part of the SELECT, so it is taken from the
                            // argument.
                            meetingData.MeetingId = MeetingId;
                            // Each IsDBNull guard leaves the MeetingDATA default (0, null or
                            // DateTime.MinValue, depending on the property type) when the column
                            // is NULL.
                            if (!reader.IsDBNull(idaftarnumber)) 
                            meetingData.DaftarNumber = Convert.ToInt32(reader[idaftarnumber]);
                            if (!reader.IsDBNull(iMeetingNumber1)) 
                            meetingData.MeetingNumber1 = Convert.ToInt32(reader[iMeetingNumber1]);
                            if (!reader.IsDBNull(iMeetingNumber2)) 
                            meetingData.MeetingNumber2 = Convert.ToInt32(reader[iMeetingNumber2]);
                            if (!reader.IsDBNull(iMeetingDate)) 
                            meetingData.MeetingDate = Convert.ToDateTime(reader[iMeetingDate]);
                            if (!reader.IsDBNull(iMeetingDay)) 
                            meetingData.MeetingDay = Convert.ToString(reader[iMeetingDay]);
                            if (!reader.IsDBNull(iMeetingStatTime)) 
                            meetingData.MeetingStatTime = Convert.ToString(reader[iMeetingStatTime]);
                            if (!reader.IsDBNull(iMeetingEndTime)) 
                            meetingData.MeetingEndTime = Convert.ToString(reader[iMeetingEndTime]);
                            if (!reader.IsDBNull(iMeetingTime)) 
                            meetingData.MeetingTime = Convert.ToInt32(reader[iMeetingTime]);
                            if (!reader.IsDBNull(iMeetingSubjectId)) 
                            meetingData.MeetingSubjectId = Convert.ToInt32(reader[iMeetingSubjectId]);
                            if (!reader.IsDBNull(iMeetingBossId)) 
                            meetingData.MeetingBossId = Convert.ToInt32(reader[iMeetingBossId]);
                            if (!reader.IsDBNull(iMeetingMonshiId)) 
                            meetingData.MeetingMonshiId = Convert.ToInt32(reader[iMeetingMonshiId]);
                            if (!reader.IsDBNull(iMeetingPlaceId)) 
                            meetingData.MeetingPlaceId = Convert.ToInt32(reader[iMeetingPlaceId]);
                            if (!reader.IsDBNull(iMeetingComment)) 
                            meetingData.MeetingComment = Convert.ToString(reader[iMeetingComment]);
                            if (!reader.IsDBNull(iMeetingReasonId)) 
                            meetingData.MeetingReasonId = Convert.ToInt32(reader[iMeetingReasonId]);
                            if (!reader.IsDBNull(iUserId)) 
                            meetingData.UserId = Convert.ToInt32(reader[iUserId]);
                            // The row-version bytes are kept as a raw byte array, and Update
                            // compares them byte by byte.
                            if (!reader.IsDBNull(iMyTimeStamp))
                                meetingData.MyTimeStamp = (Byte[])reader[iMyTimeStamp];
                            if (!reader.IsDBNull(iSabtDate)) 
                            meetingData.SabtDate = Convert.ToDateTime(reader[iSabtDate]);
                            if (!reader.IsDBNull(iSabtDay)) 
                            meetingData.SabtDay = Convert.ToString(reader[iSabtDay]);
                            if (!reader.IsDBNull(iSabtTime)) 
                            meetingData.SabtTime = Convert.ToString(reader[iSabtTime]);

                        }
                    }
                    catch (Exception exc)
                    {
                        // After an error meetingData is null. The block below then throws on its
                        // first assignment, and its catch keeps the result null.
                        meetingData = null;
                        DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

           
            // Runs after the first connection has been closed, so each child DA works
            // independently rather than inside one shared connection or transaction.
            try
                {
                    MeetingAazaDA aaza = new MeetingAazaDA();
                    meetingData.TheMeetingAaza = aaza.FillMeetingAazaList(MeetingId);

                    MeetingAttachmentDA attachment = new MeetingAttachmentDA();
                    meetingData.TheMeetingAttachment = attachment.FillMeetingAttachmentList(MeetingId);

                    MeetingMehmanDA mehman = new MeetingMehmanDA();
                    meetingData.TheMeetingMehman = mehman.FillMeetingMehmanList(MeetingId);

                    // If UserId was NULL in the row, the property keeps its default and the lookup
                    // runs with that value.
                    UserDA user = new UserDA();
                    meetingData.TheUser = user.GetById(meetingData.UserId);
                }
                catch (Exception )
                {
                    // Any failure while loading the child lists or the user discards the whole
                    // object, so callers never receive a partially filled meeting.
                    meetingData = null;
                }


            return meetingData;
        }

        /// <summary>
        /// Saves the edited meeting and replaces all of its child rows in one transaction, using
        /// myTimeStamp to detect concurrent changes. NetWorkCode reports the outcome: 0 means
        /// saved, 1 means the row changed since the caller loaded it, and -1 means the row is
        /// missing or an error occurred.
        /// </summary>
        public void Update(MeetingDATA myMeeting, out int NetWorkCode)
        {
            MeetingAazaDA aaza = new MeetingAazaDA();
            MeetingAttachmentDA attachment = new MeetingAttachmentDA();
            MeetingMehmanDA mehman = new MeetingMehmanDA();
            NetWorkCode = 0;
            // Re-reads the current row, including its child lists, only to obtain the stored
            // timestamp for the comparison below.
            MeetingDATA tmpMeetingData = GetById(myMeeting.MeetingId);

            // A null result covers both a deleted row and a read failure. Both are reported as -1
            // without attempting the update.
            if (tmpMeetingData == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The loop length comes from the stored timestamp, and myMeeting.MyTimeStamp is
            // indexed with the same positions. A single differing byte means someone else saved
            // the row in the meantime.
            Int32 _cnt = tmpMeetingData.MyTimeStamp.GetLength(0);

            for (Int32 i = 0; i < _cnt; i++)
            {
                // Bytes are compared through their decimal text. For example, 0x0A and 0x0A both
                // become "10", so any mismatch in that text means the bytes differ.
                string NewTime = myMeeting.MyTimeStamp.GetValue(i).ToString();
                string OldTime = tmpMeetingData.MyTimeStamp.GetValue(i).ToString();
                if (NewTime != OldTime)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            // The timestamp is checked a second time in the WHERE clause, which also catches a
            // change made between the GetById read above and this statement.
            using (SqlConnection sqlcon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcom = new SqlCommand { Connection = sqlcon })
                {
                    sqlcom.CommandType = CommandType.Text;
                    // The Sabt columns are not in the SET list, so an update keeps the SabtDate,
                    // SabtDay and SabtTime written by Insert.
                    sqlcom.CommandText = "Update Meeting  set "+
                                            "DaftarNumber=@DaftarNumber, " +
                                            "MeetingNumber1=@MeetingNumber1, " +
                                            "MeetingNumber2=@MeetingNumber2, "+
                                            "MeetingDate=@MeetingDate,"+
                                            "MeetingDay=@MeetingDay,"+
                                            "MeetingStatTime=@MeetingStatTime,"+
                                            "MeetingEndTime=@MeetingEndTime, "+
                                            "MeetingTime=@MeetingTime, "+
                                            "MeetingSubjectId=@MeetingSubjectId,"+
                                            "MeetingBossId=@MeetingBossId, "+
                                            "MeetingMonshiId=@MeetingMonshiId, "+
                                            "MeetingPlaceId=@MeetingPlaceId ,"+
                                            "MeetingComment=@MeetingComment,"+
                                            "MeetingReasonId=@MeetingReasonId,"+
                                            "UserId=@UserId "+
                                            " where MeetingId=@MeetingId and myTimeStamp=@myTimeStamp";
                    sqlcom.Parameters.Clear();
                    sqlcom.Parameters.AddWithValue("@DaftarNumber", myMeeting.DaftarNumber);
                    sqlcom.Parameters.AddWithValue("@MeetingNumber1", myMeeting.MeetingNumber1);
                    sqlcom.Parameters.AddWithValue("@MeetingNumber2", myMeeting.MeetingNumber2);
                    sqlcom.Parameters.AddWithValue("@MeetingDate", myMeeting.MeetingDate);
                    sqlcom.Parameters.AddWithValue("@MeetingDay", myMeeting.MeetingDay);
                    sqlcom.Parameters.AddWithValue("@MeetingStatTime", myMeeting.MeetingStatTime);
                    sqlcom.Parameters.AddWithValue("@MeetingEndTime", myMeeting.MeetingEndTime);
                    sqlcom.Parameters.AddWithValue("@MeetingTime", myMeeting.MeetingTime);
                    sqlcom.Parameters.AddWithValue("@MeetingSubjectId", myMeeting.MeetingSubjectId);
                    sqlcom.Parameters.AddWithValue("@MeetingBossId", myMeeting.MeetingBossId);
                    sqlcom.Parameters.AddWithValue("@MeetingMonshiId", myMeeting.MeetingMonshiId);
                    sqlcom.Parameters.AddWithValue("@MeetingPlaceId", myMeeting.MeetingPlaceId);
                    sqlcom.Parameters.AddWithValue("@MeetingComment", myMeeting.MeetingComment);
                    sqlcom.Parameters.AddWithValue("@MeetingReasonId", myMeeting.MeetingReasonId);
                    sqlcom.Parameters.AddWithValue("@UserId", myMeeting.UserId);
                    sqlcom.Parameters.AddWithValue("@MeetingId", myMeeting.MeetingId);
                    sqlcom.Parameters.AddWithValue("@myTimeStamp", myMeeting.MyTimeStamp);
                    try
                    {
                        sqlcon.Open();
                        // Like Insert, the command is bound to the transaction before any
                        // statement runs, so the child DA calls that reuse the command take part
                        // in it.
                        using (SqlTransaction tr = sqlcon.BeginTransaction())
                        {
                            sqlcom.Transaction = tr;
                            try
                            {
                                // Zero affected rows means either the MeetingId no longer exists
                                // or the timestamp has changed since the check above. Both cases
                                // are reported as a conflict (1), and the transaction is rolled
                                // back explicitly before returning.
                                if (sqlcom.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    tr.Rollback();
                                    return;
                                }

                                // Child rows are replaced wholesale: every existing row for the
                                // meeting is deleted and the current list is inserted again.
                                // Removing an item from a list is therefore saved simply by its
                                // absence.
                                aaza.Delete(myMeeting.MeetingId, sqlcom);
                                for (int i = 0; i < myMeeting.TheMeetingAaza.Count; i++)
                                {
                                    myMeeting.TheMeetingAaza[i].MeetingId = myMeeting.MeetingId;
                                    aaza.Insert(myMeeting.TheMeetingAaza[i], sqlcom);
                                }


                                attachment.Delete(myMeeting.MeetingId, sqlcom);
                                for (int i = 0; i < myMeeting.TheMeetingAttachment.Count; i++)
                                {
                                    myMeeting.TheMeetingAttachment[i].MeetingId = myMeeting.MeetingId;
                                    // Attachments are renumbered from their list position. For
                                    // example, three attachments are stored with AttachmentIndex
                                    // 0, 1 and 2, whatever values they carried before.
                                    myMeeting.TheMeetingAttachment[i].AttachmentIndex = i;
                                    attachment.Insert(myMeeting.TheMeetingAttachment[i], sqlcom);
                                }

                                mehman.Delete(myMeeting.MeetingId, sqlcom);
                                for (int i = 0; i < myMeeting.TheMeetingMehman.Count; i++)
                                {
                                    myMeeting.TheMeetingMehman[i].MeetingId = myMeeting.MeetingId;
                                    mehman.Insert(myMeeting.TheMeetingMehman[i], sqlcom);
                                }

                                // The Meeting row and all three child sets become visible
                                // together. A failure in any of them goes to the catch below and
                                // rolls back everything, including the Meeting update.
                                tr.Commit();
                            }
                            catch (Exception exc)
                            {
                                // Any exception after the update has started is reported as -1 and
                                // undoes the Meeting change as well.
                                NetWorkCode = -1;
                                tr.Rollback();
                                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // Open or BeginTransaction failures also map to -1. No statement has run
                        // at this point.
                        NetWorkCode = -1;
                        DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Removes a meeting and all of its child rows in one transaction. Nothing is returned, so
        /// callers learn of a failure only through the message box. A MeetingId with no row simply
        /// deletes nothing and commits.
        /// </summary>
        public void Delete(int MeetingId)
        {
            MeetingAazaDA aaza = new MeetingAazaDA();
            MeetingAttachmentDA attachment = new MeetingAttachmentDA();
            MeetingMehmanDA mehman = new MeetingMehmanDA();
           
            using (SqlConnection sqlcon = new SqlConnection(_ConSTR))
            {
                try
                {
                    sqlcon.Open();
                    using (SqlTransaction tr = sqlcon.BeginTransaction())
                    {
                        try
                        {
                            // The command is created already bound to the transaction, so the
                            // child Delete calls that receive it run inside that transaction.
                            using (SqlCommand sqlcom = new SqlCommand { Transaction = tr, Connection = sqlcon })
                            {
                                sqlcom.CommandType = CommandType.Text;
                                // Child rows are deleted first and the Meeting row last, all
                                // inside the one transaction, so a failure at any step leaves
                                // every row in place.
                                aaza.Delete(MeetingId, sqlcom);
                                attachment.Delete(MeetingId, sqlcom);
                                mehman.Delete(MeetingId, sqlcom);
                                // CommandText and the parameters are set only now because the
                                // child Delete calls above use the same command object.
                                // Parameters.Clear removes whatever they added.
                                sqlcom.CommandText = "Delete From Meeting where MeetingId=@MeetingId";
                                sqlcom.Parameters.Clear();
                                sqlcom.Parameters.AddWithValue("@MeetingId", MeetingId);
                                sqlcom.ExecuteNonQuery();
                                tr.Commit();
                            }
                        }
                        catch (Exception exc)
                        {
                            // Rolls back every delete already executed, child rows included.
                            tr.Rollback();
                            DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                catch (Exception exc)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                }
            }
        }

        /// <summary>
        /// Returns one display row per meeting, with the lookup ids resolved to names. Criteria is
        /// appended verbatim after the joins, so it must be complete SQL text that fits there (for
        /// example a leading " WHERE ..." and/or " ORDER BY ..."). An empty string returns every
        /// meeting.
        /// </summary>
        public IList<MeetingDTO> FindDTO(string Criteria)
        {
            IList<MeetingDTO> MyList = new List<MeetingDTO>();


            using (SqlConnection sqlcon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcom = new SqlCommand { Connection = sqlcon })
                {
                    
                    sqlcom.CommandType = CommandType.Text;
                    // MeetingNumber is built as text: when MeetingNumber2 is 0 it is just
                    // MeetingNumber1 (for example "12"), otherwise both joined by a slash (for
                    // example "12/3"). The INNER JOIN to Users drops any meeting whose UserId has
                    // no Users row, while the LEFT JOINs keep meetings with missing lookups and
                    // ISNULL turns their names into empty strings. Customer is joined twice, under
                    // two names, for the boss and the monshi.
                    sqlcom.CommandText = "SELECT     dbo.Meeting.MeetingId, CAST((CASE WHEN dbo.Meeting.MeetingNumber2 = 0 THEN CAST(dbo.Meeting.MeetingNumber1 AS varchar(10)) " +
"   ELSE CAST(dbo.Meeting.MeetingNumber1 AS varchar(10)) + '/' + CAST(dbo.Meeting.MeetingNumber2 AS varchar(5)) END) AS varchar(15)) " +
"    AS MeetingNumber, dbo.Meeting.DaftarNumber, dbo.Meeting.MeetingDate, dbo.Meeting.MeetingDay, dbo.Meeting.MeetingStatTime, " +
"    dbo.Meeting.MeetingEndTime, dbo.Meeting.MeetingTime, ISNULL(dbo.MeetingSubject.Subject, '') AS Subject, ISNULL(dbo.Customer.FullName, '') " +
"    AS BossName, ISNULL(Customer_1.FullName, '') AS MonshiName, ISNULL(dbo.MeetingPlace.Place, '') AS Place, dbo.Meeting.MeetingComment, " +
"   ISNULL(dbo.MeetingReason.Reason, '') AS Reason, dbo.Users.UserName ,dbo.Meeting.SabtDate, dbo.Meeting.SabtDay, dbo.Meeting.SabtTime " +
"  FROM         dbo.Meeting INNER JOIN " +
"   dbo.Users ON dbo.Meeting.UserId = dbo.Users.UserId LEFT OUTER JOIN " +
"   dbo.MeetingReason ON dbo.Meeting.MeetingReasonId = dbo.MeetingReason.MeetingReasonId LEFT OUTER JOIN " +
"   dbo.MeetingSubject ON dbo.Meeting.MeetingSubjectId = dbo.MeetingSubject.MeetingSubjectId LEFT OUTER JOIN " +
"   dbo.MeetingPlace ON dbo.Meeting.MeetingPlaceId = dbo.MeetingPlace.MeetingPlaceId LEFT OUTER JOIN " +
"   dbo.Customer ON dbo.Meeting.MeetingBossId = dbo.Customer.CustomerId LEFT OUTER JOIN " +
"   dbo.Customer AS Customer_1 ON dbo.Meeting.MeetingMonshiId = Customer_1.CustomerId ";
                    sqlcom.CommandText += Criteria;
                    sqlcom.Parameters.Clear();
                    
                    try
                    {
                        sqlcon.Open();
                        using (SqlDataReader reader = sqlcom.ExecuteReader())
                        {
                            // GetOrdinal works from the result schema, so it is valid before the
                            // first Read and also when no rows are returned.
                            int iMeetingId = reader.GetOrdinal("MeetingId");
                            int iMeetingNumber = reader.GetOrdinal("MeetingNumber");
                            int iDaftarNumber = reader.GetOrdinal("DaftarNumber");
                            int iMeetingDate = reader.GetOrdinal("MeetingDate");
                            int iMeetingDay = reader.GetOrdinal("MeetingDay");
                            int iMeetingStatTime = reader.GetOrdinal("MeetingStatTime");
                            int iMeetingEndTime = reader.GetOrdinal("MeetingEndTime");
                            int iMeetingTime = reader.GetOrdinal("MeetingTime");
                            int iSubject = reader.GetOrdinal("Subject");
                            int iBossName = reader.GetOrdinal("BossName");
                            int iMonshiName = reader.GetOrdinal("MonshiName");
                            int iPlace = reader.GetOrdinal("Place");
                            int iMeetingComment = reader.GetOrdinal("MeetingComment");
                            int iReason = reader.GetOrdinal("Reason");
                            int iUserName = reader.GetOrdinal("UserName");
                            int iSabtDate = reader.GetOrdinal("SabtDate");
                            int iSabtDay = reader.GetOrdinal("SabtDay");
                            int iSabtTime = reader.GetOrdinal("SabtTime");

                            // Each row becomes a new DTO. Fields whose column is NULL keep the DTO
                            // defaults.
                            while (reader.Read())
                            {
                                MeetingDTO myMeeting = new MeetingDTO();

                                if (!reader.IsDBNull(iMeetingId)) 
                                myMeeting.MeetingId = Convert.ToInt32(reader[iMeetingId]);
                                if (!reader.IsDBNull(iMeetingNumber))
                                myMeeting.MeetingNumber = Convert.ToString(reader[iMeetingNumber]);
                                if (!reader.IsDBNull(iDaftarNumber)) 
                                myMeeting.DaftarNumber = Convert.ToInt32(reader[iDaftarNumber]);
                                if (!reader.IsDBNull(iMeetingDate))
                                myMeeting.MeetingDate = Convert.ToDateTime(reader[iMeetingDate]);
                                if (!reader.IsDBNull(iMeetingDay))
                                myMeeting.MeetingDay = Convert.ToString(reader[iMeetingDay]);
                                if (!reader.IsDBNull(iMeetingStatTime))
                                myMeeting.MeetingStatTime = Convert.ToString(reader[iMeetingStatTime]);
                                if (!reader.IsDBNull(iMeetingEndTime))
                                myMeeting.MeetingEndTime = Convert.ToString(reader[iMeetingEndTime]);
                                if (!reader.IsDBNull(iMeetingTime))
                                myMeeting.MeetingTime = Convert.ToInt32(reader[iMeetingTime]);
                                if (!reader.IsDBNull(iSubject))
                                myMeeting.Subject = Convert.ToString(reader[iSubject]);
                                if (!reader.IsDBNull(iBossName))
                                myMeeting.BossName = Convert.ToString(reader[iBossName]);
                                if (!reader.IsDBNull(iMonshiName))
                                myMeeting.MonshiName = Convert.ToString(reader[iMonshiName]);
                                if (!reader.IsDBNull(iPlace))
                                myMeeting.Place = Convert.ToString(reader[iPlace]);
                                if (!reader.IsDBNull(iMeetingComment))
                                myMeeting.MeetingComment = Convert.ToString(reader[iMeetingComment]);
                                if (!reader.IsDBNull(iReason))
                                myMeeting.Reason = Convert.ToString(reader[iReason]);
                                if (!reader.IsDBNull(iUserName))
                                myMeeting.UserName = Convert.ToString(reader[iUserName]);
                                if (!reader.IsDBNull(iSabtDate))
                                    myMeeting.SabtDate = Convert.ToDateTime(reader[iSabtDate]);
                                if (!reader.IsDBNull(iSabtDay))
                                    myMeeting.SabtDay = Convert.ToString(reader[iSabtDay]);
                                if (!reader.IsDBNull(iSabtTime))
                                    myMeeting.SabtTime = Convert.ToString(reader[iSabtTime]);
                                  


                                MyList.Add(myMeeting);


                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // An error part-way through reading leaves the rows already added in the
                        // list, so the caller gets a partial result rather than an empty one.
                        DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                    }
                }
            }
            return MyList;
        }

        /// <summary>
        /// Builds a two-table DataSet for reporting. MeetingDT holds the same columns as FindDTO,
        /// and MeetingItemDT lists the people of each meeting. The same Criteria text is appended
        /// to both queries, so it must be valid after the first query's joins and after each branch
        /// of the second.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet myds = new DataSet();
            using (SqlConnection sqlcon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcom = new SqlCommand { Connection = sqlcon })
                {
                   
                    sqlcom.CommandType = CommandType.Text;
                    sqlcom.CommandText = "SELECT     dbo.Meeting.MeetingId, CAST((CASE WHEN dbo.Meeting.MeetingNumber2 = 0 THEN CAST(dbo.Meeting.MeetingNumber1 AS varchar(10)) " +
"   ELSE CAST(dbo.Meeting.MeetingNumber1 AS varchar(10)) + '/' + CAST(dbo.Meeting.MeetingNumber2 AS varchar(5)) END) AS varchar(15)) " +
"    AS MeetingNumber, dbo.Meeting.DaftarNumber, dbo.Meeting.MeetingDate, dbo.Meeting.MeetingDay, dbo.Meeting.MeetingStatTime, " +
"    dbo.Meeting.MeetingEndTime, dbo.Meeting.MeetingTime, ISNULL(dbo.MeetingSubject.Subject, '') AS Subject, ISNULL(dbo.Customer.FullName, '') " +
"    AS BossName, ISNULL(Customer_1.FullName, '') AS MonshiName, ISNULL(dbo.MeetingPlace.Place, '') AS Place, dbo.Meeting.MeetingComment, " +
"   ISNULL(dbo.MeetingReason.Reason, '') AS Reason, dbo.Users.UserName ,dbo.Meeting.SabtDate, dbo.Meeting.SabtDay, dbo.Meeting.SabtTime " +
"  FROM         dbo.Meeting INNER JOIN " +
"   dbo.Users ON dbo.Meeting.UserId = dbo.Users.UserId LEFT OUTER JOIN " +
"   dbo.MeetingReason ON dbo.Meeting.MeetingReasonId = dbo.MeetingReason.MeetingReasonId LEFT OUTER JOIN " +
"   dbo.MeetingSubject ON dbo.Meeting.MeetingSubjectId = dbo.MeetingSubject.MeetingSubjectId LEFT OUTER JOIN " +
"   dbo.MeetingPlace ON dbo.Meeting.MeetingPlaceId = dbo.MeetingPlace.MeetingPlaceId LEFT OUTER JOIN " +
"   dbo.Customer ON dbo.Meeting.MeetingBossId = dbo.Customer.CustomerId LEFT OUTER JOIN " +
"   dbo.Customer AS Customer_1 ON dbo.Meeting.MeetingMonshiId = Customer_1.CustomerId ";
                    sqlcom.CommandText += Criteria;
                    sqlcom.Parameters.Clear();
                    try
                    {
                        // The connection is opened once and shared by both fills. A DataAdapter
                        // leaves a connection open if it was already open, so it is still
                        // available for the second command.
                        sqlcon.Open();
                        using (SqlDataAdapter DA = new SqlDataAdapter(sqlcom))
                        {
                            DA.SelectCommand = sqlcom;
                            // A CommandTimeout of 0 removes the time limit, so a large report
                            // waits for the server as long as the query takes.
                            DA.SelectCommand.CommandTimeout = 0;
                            // The table name "MeetingDT" is the key under which report code finds
                            // these rows in the DataSet.
                            DA.Fill(myds, "MeetingDT");
                        }
                    }
                    catch (Exception exc)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                    }
                }
                // Second query on the same connection. It runs even if the first fill failed, and
                // in that case the DataSet ends up with only one or neither table.
                using (SqlCommand sqlcom = new SqlCommand { Connection = sqlcon })
                {
                    
                    sqlcom.CommandType = CommandType.Text;
                    // Aaza rows get one of two fixed labels depending on whether HazerGhayeb
                    // equals 1. Only Aaza and Mehman rows whose Customer row exists are included,
                    // because of the INNER JOINs.
                    sqlcom.CommandText = "SELECT     TOP (100) PERCENT dbo.Meeting.MeetingId,  dbo.Customer.FullName AS KarmandName, " +
                                            "  CASE WHEN dbo.MeetingAaza.HazerGhayeb = 1 THEN 'حاضر' ELSE 'غایب' END AS HazerGhayeb, " +
                                            " dbo.MeetingAaza.ReasonOfGhayeb " +
                                            "  FROM         dbo.Meeting INNER JOIN  dbo.MeetingAaza " +
                                            "  ON dbo.Meeting.MeetingId = dbo.MeetingAaza.MeetingId INNER JOIN " +
                                            " dbo.Customer ON dbo.MeetingAaza.KarmandId = dbo.Customer.CustomerId ";
                    // Criteria is added once to each UNION ALL branch, so a filter such as a
                    // MeetingId condition applies to both members and guests. An ORDER BY inside
                    // Criteria would make the union invalid.
                    sqlcom.CommandText += Criteria;
                    // Mehman rows get a third fixed label and an empty ReasonOfGhayeb, so both
                    // branches have the same four columns.
                    sqlcom.CommandText += " union all " +
                   "   SELECT     dbo.Meeting.MeetingId, dbo.Customer.FullName AS KarmandName, 'مهمان' AS HazerGhayeb, "+
                   "'' AS ReasonOfGhayeb " +
                   "  FROM         dbo.Meeting INNER JOIN " +
                   "   dbo.MeetingMehman ON dbo.Meeting.MeetingId = dbo.MeetingMehman.MeetingId INNER JOIN  dbo.Customer " +
                   "ON dbo.MeetingMehman.MehmanId = dbo.Customer.CustomerId ";
                    sqlcom.CommandText += Criteria;
                    // Sorting on the label text groups the three kinds of rows together across
                    // both branches.
                    sqlcom.CommandText += " ORDER BY HazerGhayeb ";
                    sqlcom.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter DA = new SqlDataAdapter(sqlcom))
                        {
                            DA.SelectCommand = sqlcom;
                            DA.SelectCommand.CommandTimeout = 0;
                            DA.Fill(myds, "MeetingItemDT");
                        }
                    }
                    catch (Exception exc)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                    }
                }
            }
            return myds;
        }

        /// <summary>
        /// True when at least one meeting has a MeetingDate strictly after the given date. Returns
        /// false on error as well.
        /// </summary>
        public Boolean IsSavedMeetingAfterOneDate(DateTime _OneDate)
        {
            Boolean _FoundSaved = false;
            using (SqlConnection sqlcon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcom = new SqlCommand { Connection = sqlcon })
                {
                    sqlcom.CommandType = CommandType.Text;
                    // Only the date part is used. It is embedded as a literal string produced by
                    // DateTime.ToString, which follows the current culture's date separator and
                    // calendar, and SQL Server must parse that text back into a date.
                    sqlcom.CommandText = "SELECT     COUNT(MeetingId) AS FewSanad " +
                                            "  FROM         dbo.Meeting " +
                                            "  WHERE     (MeetingDate > '" + _OneDate.ToString("yyyy/MM/dd") + "') ";
                    sqlcom.Parameters.Clear();
                    try
                    {
                        sqlcon.Open();
                        object _result = sqlcom.ExecuteScalar();
                        // COUNT always returns one row, so the null and empty checks only matter
                        // if the call returns nothing usable. Any count above zero sets the flag.
                        if (_result != null && _result.ToString() != "" && Convert.ToInt32(_result) > 0)
                        {
                            _FoundSaved = true;
                        }
                    }
                    catch (Exception exc)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                    }
                }
            }
            return _FoundSaved;
        }

        /// <summary>
        /// Picks MeetingNumber1 for a meeting on MeetingDate. If later meetings exist, it returns
        /// the highest number used on or before that date without adding one, so the new meeting
        /// shares it and RetMaxMeetingNumber2 supplies a sub-number. Otherwise it returns the
        /// overall highest number plus one. Example: numbers 1 to 5 stored, none after the date,
        /// gives 6.
        /// </summary>
        public int RetMaxMeetingNumber1(DateTime MeetingDate)
        {
            Int32 mymaxnumber = 0;
            using (SqlConnection sqlcon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcom = new SqlCommand { Connection = sqlcon })
                {
                    sqlcom.CommandType = CommandType.Text;
                    // Serves only as an existence test. ExecuteScalar returns the first row's
                    // value, or null when no meeting is later than the date.
                    sqlcom.CommandText = "Select ISNULL(MeetingNumber1,0) AS MeetingNumber1 from Meeting " +
                                         " where MeetingDate>@MeetingDate ";
                    sqlcom.Parameters.Clear();
                    sqlcom.Parameters.AddWithValue("@MeetingDate", MeetingDate);
                    try
                    {
                        sqlcon.Open();
                        object _result = sqlcom.ExecuteScalar();
                        if (_result != null)
                        {
                            if (_result.ToString() != "")
                            {
                                using (SqlCommand sqlcom2 = new SqlCommand { Connection = sqlcon })
                                {
                                    sqlcom2.CommandType = CommandType.Text;
                                    // Because of ISNULL this always yields a value, 0 when nothing
                                    // lies on or before the date. For example, if meetings up to
                                    // number 3 precede the date and number 4 comes after it, the
                                    // result is 3.
                                    sqlcom2.CommandText = "Select ISNULL(Max(MeetingNumber1),0) AS MeetingNumber1 From Meeting " +
                                       " where MeetingDate<=@MeetingDate ";
                                    sqlcom2.Parameters.Clear();
                                    sqlcom2.Parameters.AddWithValue("@MeetingDate", MeetingDate);
                                    _result = sqlcom2.ExecuteScalar();
                                    // The number is returned unchanged here. The position after
                                    // existing meetings comes from the sub-number, not from a new
                                    // MeetingNumber1.
                                    if (_result.ToString() != "")
                                        mymaxnumber = Convert.ToInt32(_result) ;
                                    else
                                        DevExpress.XtraEditors.XtraMessageBox.Show(" خطا در بانک اطلاعاتی");
                                }
                            }
                            else
                            {
                                // Computes the overall maximum plus one, the same as the branch
                                // used when no later meeting exists.
                                using (SqlCommand sqlcom2 = new SqlCommand { Connection = sqlcon })
                                {
                                    sqlcom2.CommandType = CommandType.Text;
                                    sqlcom2.CommandText = "Select ISNULL(Max(MeetingNumber1),0) AS MeetingNumber1 From Meeting ";
                                    sqlcom2.Parameters.Clear();
                                    _result = sqlcom2.ExecuteScalar();
                                    if (_result != null)
                                    {
                                        if (_result.ToString() != "")
                                            mymaxnumber = Convert.ToInt32(_result) + 1;
                                        else
                                            DevExpress.XtraEditors.XtraMessageBox.Show(" خطا در بانک اطلاعاتی");
                                    }
                                    else
                                        DevExpress.XtraEditors.XtraMessageBox.Show(" خطا در بانک اطلاعاتی");
                                        
                                }
                            }
                        }
                        else
                        {
                            // No meeting lies after the date, so the new meeting goes at the end:
                            // the overall maximum plus one, or 1 for an empty table.
                            using (SqlCommand sqlcom2 = new SqlCommand { Connection = sqlcon })
                            {
                                sqlcom2.CommandType = CommandType.Text;
                                sqlcom2.CommandText = "Select  ISNULL(Max(MeetingNumber1),0) AS MeetingNumber1 From Meeting ";
                                sqlcom2.Parameters.Clear();
                                _result = sqlcom2.ExecuteScalar();
                                if (_result != null)
                                {
                                    if (_result.ToString() != "")
                                        mymaxnumber = Convert.ToInt32(_result) + 1;
                                    else
                                        DevExpress.XtraEditors.XtraMessageBox.Show(" خطا در بانک اطلاعاتی");
                                }
                                else
                                    DevExpress.XtraEditors.XtraMessageBox.Show(" خطا در بانک اطلاعاتی");

                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                    }
                }
            }
            // Stays 0 when an error occurred before any assignment.
            return mymaxnumber;
        }
       
        /// <summary>
        /// Returns the next sub-number for MeetingNumber1: one more than the highest MeetingNumber2
        /// already stored with it, or 0 when the number is unused. Example: stored 7 and 7/1 give
        /// 2, and a number with no meetings gives 0, which FindDTO shows as plain "7".
        /// </summary>
        public int RetMaxMeetingNumber2(int MeetingNumber1)
        {
            Int32 mymaxnumber = 0;
            using (SqlConnection sqlcon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcom = new SqlCommand { Connection = sqlcon })
                {
                    sqlcom.CommandType = CommandType.Text;
                    // Existence test only. A null scalar means no meeting has this MeetingNumber1.
                    sqlcom.CommandText = "Select MeetingNumber1 From Meeting " +
                                         " where MeetingNumber1=@MeetingNumber1 ";
                    sqlcom.Parameters.Clear();
                    sqlcom.Parameters.AddWithValue("@MeetingNumber1", MeetingNumber1);
                    try
                    {
                        sqlcon.Open();
                        object _result = sqlcom.ExecuteScalar();
                        if (_result != null)
                        {
                            if (_result.ToString() != "")
                            {
                                using (SqlCommand sqlcom2 = new SqlCommand { Connection = sqlcon })
                                {
                                    sqlcom2.CommandType = CommandType.Text;
                                    // MAX without ISNULL returns DBNull when all matching
                                    // MeetingNumber2 values are NULL. Its text is empty, so that
                                    // case shows the error message and leaves 0.
                                    sqlcom2.CommandText = " Select Max(MeetingNumber2) " +
                                                            "  from Meeting where MeetingNumber1=@MeetingNumber1 ";
                                    sqlcom2.Parameters.Clear();
                                    sqlcom2.Parameters.AddWithValue("@MeetingNumber1", MeetingNumber1);
                                    _result = sqlcom2.ExecuteScalar();
                                    if (_result != null)
                                    {
                                        if (_result.ToString() != "")
                                            mymaxnumber = Convert.ToInt32(_result) + 1;
                                        else
                                            DevExpress.XtraEditors.XtraMessageBox.Show(" خطا در بانک اطلاعاتی");

                                    }
                                    else
                                        DevExpress.XtraEditors.XtraMessageBox.Show(" خطا در بانک اطلاعاتی");
                                }
                            }
                            else
                            {
                                // The row exists but its MeetingNumber1 came back as DBNull, so no
                                // sub-number is needed.
                                mymaxnumber = 0;
                            }
                        }
                        else
                        {
                            // The number is unused, so the new meeting takes it without a
                            // sub-number.
                            mymaxnumber = 0;
                        }
                    }
                    catch (Exception exc)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                    }
                }
            }
            return mymaxnumber;
        }

        /// <summary>
        /// True when at least one meeting is stored with exactly this date, using the same
        /// culture-formatted literal as IsSavedMeetingAfterOneDate.
        /// </summary>
        public Boolean IsSavedMeetingAtOneDate(DateTime _OneDate)
        {
            Boolean _FoundSaved = false;
            using (SqlConnection sqlcon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcom = new SqlCommand { Connection = sqlcon })
                {
                    sqlcom.CommandType = CommandType.Text;
                    sqlcom.CommandText = "SELECT     COUNT(MeetingId) AS FewMeeting " +
                                            "  FROM         dbo.Meeting " +
                                            "  WHERE     (MeetingDate = '" + _OneDate.ToString("yyyy/MM/dd") + "') ";
                    sqlcom.Parameters.Clear();
                    try
                    {
                        sqlcon.Open();
                        object _result = sqlcom.ExecuteScalar();
                        if (_result != null && _result.ToString() != "" && Convert.ToInt32(_result) > 0)
                        {
                            _FoundSaved = true;
                        }
                    }
                    catch (Exception exc)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                    }
                }
            }
            return _FoundSaved;
        }
        /// <summary>
        /// Returns the distinct MeetingNumber1 values used on the given date, in ascending order.
        /// The list is empty when there are none or when an error occurs before the first row.
        /// </summary>
        public IList<Int32> ListOfMeetingAtOneDate(DateTime _OneDate)
        {
            IList<Int32> _numbers = new List<Int32>();
            using (SqlConnection sqlcon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcom = new SqlCommand { Connection = sqlcon })
                {
                    sqlcom.CommandType = CommandType.Text;
                    sqlcom.CommandText = "SELECT  DISTINCT " +
                                            " TOP (100) PERCENT  MeetingNumber1 " +
                                            "  FROM         dbo.Meeting " +
                                            "  WHERE     (MeetingDate = '" + _OneDate.ToString("yyyy/MM/dd") + "') " +
                                            " ORDER BY MeetingNumber1 ";
                    sqlcom.Parameters.Clear();
                    try
                    {
                        sqlcon.Open();
                        using (SqlDataReader reader = sqlcom.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // A direct cast requires the column to arrive as a non-null int. A
                                // NULL value throws, is caught below, and leaves only the numbers
                                // read so far.
                                Int32 _num = (Int32)reader["MeetingNumber1"];
                                _numbers.Add(_num);
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                    }
                }
            }
            return _numbers;
        }
        /// <summary>
        /// Returns the latest date before the given one that has a meeting with MeetingNumber1
        /// above 0. When no such meeting exists, or on error, the input date is returned unchanged.
        /// </summary>
        public DateTime LastMeetingDateLessThanOneDate(DateTime _OneDate)
        {
            DateTime _Date = _OneDate;
            using (SqlConnection sqlcon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcom = new SqlCommand { Connection = sqlcon })
                {
                    sqlcom.CommandType = CommandType.Text;
                    sqlcom.CommandText = "SELECT     TOP (100) PERCENT MeetingDate " +
                                            "  FROM         dbo.Meeting " +
                                            "  WHERE     (MeetingDate < '" + _OneDate.ToString("yyyy/MM/dd") + "') " +
                                            " AND (MeetingNumber1 > 0) " +
                                            "  ORDER BY MeetingDate DESC ";
                    sqlcom.Parameters.Clear();
                    try
                    {
                        sqlcon.Open();
                        using (SqlDataReader reader = sqlcom.ExecuteReader())
                        {
                            // Rows are sorted newest first, so only the first one is needed and
                            // the loop stops after it.
                            while (reader.Read())
                            {
                                _Date = Convert.ToDateTime(reader["MeetingDate"]);
                                break;
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                    }
                }
            }
            return _Date;
        }
        /// <summary>
        /// Returns the smallest positive MeetingNumber1 among meetings dated after the given day,
        /// or 0 when there are none. ExecuteScalar takes the first row of the ascending ORDER BY,
        /// which is the minimum.
        /// </summary>
        public int FirstMeetingNumberAfterOneDate(DateTime _OneDate)
        {
            int _first = 0;
            using (SqlConnection sqlcon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcom = new SqlCommand { Connection = sqlcon })
                {
                    sqlcom.CommandType = CommandType.Text;
                    sqlcom.CommandText = "SELECT   TOP (100) PERCENT  MeetingNumber1 " +
                                            "  FROM         dbo.Meeting " +
                                            "  WHERE     (MeetingDate > '" + _OneDate.ToString("yyyy/MM/dd") + "')" +
                                            "  AND (MeetingNumber1 > 0) " +
                                            "  ORDER BY MeetingNumber1 ";
                    sqlcom.Parameters.Clear();
                    try
                    {
                        sqlcon.Open();
                        object _result = sqlcom.ExecuteScalar();
                        if (_result != null && _result.ToString() != "")
                            _first = Convert.ToInt32(_result);
                    }
                    catch (Exception exc)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return _first;
        }
        /// <summary>
        /// Chooses both numbers for a new meeting on _Date. The ref arguments are changed only when
        /// a number is decided; if the user cancels the dialog they keep the caller's values.
        /// </summary>
        public void Calc_MeetingNumber1_MeetingNumber2_ForNew(DateTime _Date, ref int _MeetingNumber1, ref int _MeetingNumber2)
        {
            // Case 1: nothing is dated later, so the meeting is appended. RetMaxMeetingNumber1
            // returns max+1, and RetMaxMeetingNumber2 then finds that number unused and gives 0.
            // Example: max 5 gives 6 with sub-number 0.
            if (!IsSavedMeetingAfterOneDate(_Date))
            {
                _MeetingNumber1 = RetMaxMeetingNumber1(_Date);
                _MeetingNumber2 = RetMaxMeetingNumber2(_MeetingNumber1);
                return;
            }
            // Case 2: later meetings exist and the day already has meetings. The user may pick one
            // of the day's numbers (a sub-number is then added) or a free number between them and
            // the next later meeting.
            if (IsSavedMeetingAtOneDate(_Date))
            {
                // The list is non-empty here because IsSavedMeetingAtOneDate found rows for this
                // date, and MyNumbers.Max() below relies on that.
                IList<Int32> MyNumbers = ListOfMeetingAtOneDate(_Date);
                int FirstAfter = FirstMeetingNumberAfterOneDate(_Date);
                if (FirstAfter > 0)
                {
                    // Gaps are filled up to, but not including, the first number after the date.
                    // Example: numbers 4 and 5 on the day, first later number 8, so the form
                    // offers 4, 5, 6 and 7.
                    for (int i = MyNumbers.Max() + 1; i < FirstAfter; i++)//adad khali ra ezafe konid
                        MyNumbers.Add(i);
                }
                // Which number the form returns is read from _SelectedNumber only after OK.
                Welvevik.WinUI.Forms.ChangeMeetingNumberForm f = new Welvevik.WinUI.Forms.ChangeMeetingNumberForm(MyNumbers);
                if (f.ShowDialog() == DialogResult.OK)
                {
                   _MeetingNumber1=f._SelectedNumber ;
                   // Choosing an existing number such as 5 gives the next sub-number, while a gap
                   // number such as 6 gives 0.
                   _MeetingNumber2 = RetMaxMeetingNumber2(_MeetingNumber1);
                }
            }
            else //peida nashod yek roz jolotar inke aslan rooz moshakhas shavad
            {
                // Case 3: later meetings exist but none on this day, so the choices come from the
                // nearest earlier day that has meetings. No gap numbers are added in this branch.
                // When no earlier meeting qualifies, LastDate equals _Date, which has no meetings,
                // so the form receives an empty list.
                DateTime LastDate = LastMeetingDateLessThanOneDate(_Date);
                IList<Int32> MyNumbers = ListOfMeetingAtOneDate(LastDate);
                Welvevik.WinUI.Forms.ChangeMeetingNumberForm f = new Welvevik.WinUI.Forms.ChangeMeetingNumberForm(MyNumbers);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    _MeetingNumber1 = f._SelectedNumber;
                    _MeetingNumber2 = RetMaxMeetingNumber2(_MeetingNumber1);
                }
            }
        }
        /// <summary>
        /// True when no stored meeting has a higher number pair than (_MeetingNumber1,
        /// _MeetingNumber2). It also stays true when the query fails, because the flag starts as
        /// true.
        /// </summary>
        public Boolean MeetingIsLargest(int _MeetingNumber1, int _MeetingNumber2)
        {
            Boolean _FoundSaved = true;
            using (SqlConnection sqlcon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcom = new SqlCommand { Connection = sqlcon })
                {
                    sqlcom.CommandType = CommandType.Text;
                    // SQL gives AND higher precedence than OR, so the filter reads: MeetingNumber1
                    // greater, or MeetingNumber1 equal and MeetingNumber2 greater. The comparisons
                    // are strict, so the meeting holding exactly this pair is not counted against
                    // itself. Example: for 5/0, a stored 5/1 makes the count 1 and the result
                    // false.
                    sqlcom.CommandText = "SELECT    COUNT(MeetingId) AS FewMeeting " +
                                            "  FROM       dbo.Meeting " +
                                            "  WHERE     (MeetingNumber1 > "+_MeetingNumber1+") "+
                                            "        OR             (MeetingNumber1 = " + _MeetingNumber1 + ") " +
                                            "  AND (MeetingNumber2 > " + _MeetingNumber2 + ") ";
                    sqlcom.Parameters.Clear();
                    try
                    {
                        sqlcon.Open();
                        object _result = sqlcom.ExecuteScalar();
                        if (_result != null && _result.ToString() != "" && Convert.ToInt32(_result) > 0)
                        {
                            // Any meeting ranked above the pair means it is not the largest.
                            _FoundSaved = false;
                        }
                    }
                    catch (Exception exc)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                    }
                }
            }
            return _FoundSaved;
        }

        /// <summary>
        /// Recomputes both numbers when an existing meeting's date changes from _OldDate to
        /// _NewDate. The ref values are left unchanged when no rule applies or when the user
        /// cancels a dialog.
        /// </summary>
        public void Calc_MeetingNumber1_MeetingNumber2_ForEdit(DateTime _NewDate,DateTime _OldDate, ref int _MeetingNumber1, ref int _MeetingNumber2)
        {
            if (_NewDate > _OldDate)// be rooz bartar
            {
                {
                    // When the moved meeting already has the highest pair, it can stay at the end
                    // of the sequence without a dialog.
                    if (MeetingIsLargest(_MeetingNumber1, _MeetingNumber2))
                    {
                        // A sub-numbered last meeting is promoted to a number of its own. Example:
                        // 7/2 moved to a later date becomes 8 with sub-number 0. A meeting without
                        // a sub-number keeps its numbers, because nothing else runs after this
                        // check.
                        if (_MeetingNumber2 != 0)
                        {
                            _MeetingNumber1 = _MeetingNumber1 + 1;
                            _MeetingNumber2 = 0;
                            return;
                        }
                    }
                    else //vasate jadval
                    {
                        // Same choice as Case 2 of the new-meeting rule, applied to the target
                        // date.
                        if (IsSavedMeetingAtOneDate(_NewDate))
                        {
                            IList<Int32> MyNumbers = ListOfMeetingAtOneDate(_NewDate);
                            int FirstAfter = FirstMeetingNumberAfterOneDate(_NewDate);
                            if (FirstAfter > 0)
                            {
                                for (int i = MyNumbers.Max() + 1; i < FirstAfter; i++)//adad khali ra ezafe konid
                                    MyNumbers.Add(i);
                            }
                            Welvevik.WinUI.Forms.ChangeMeetingNumberForm f = new Welvevik.WinUI.Forms.ChangeMeetingNumberForm(MyNumbers);
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                _MeetingNumber1 = f._SelectedNumber;
                                _MeetingNumber2 = RetMaxMeetingNumber2(_MeetingNumber1);
                                return;
                            }
                        }
                        else
                        {
                            // Same rule as Case 1 of the new-meeting rule: with nothing dated
                            // after _NewDate, the meeting is appended at the end.
                            if (!IsSavedMeetingAfterOneDate(_NewDate))
                            {
                                _MeetingNumber1 = RetMaxMeetingNumber1(_NewDate);
                                _MeetingNumber2 = RetMaxMeetingNumber2(_MeetingNumber1);
                                return;
                            }
                            else
                            {
                                // Same rule as Case 3 of the new-meeting rule: the choices come
                                // from the nearest earlier day that has meetings.
                                DateTime LastDate = LastMeetingDateLessThanOneDate(_NewDate);
                                IList<Int32> MyNumbers = ListOfMeetingAtOneDate(LastDate);
                                Welvevik.WinUI.Forms.ChangeMeetingNumberForm f = new Welvevik.WinUI.Forms.ChangeMeetingNumberForm(MyNumbers);
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    _MeetingNumber1 = f._SelectedNumber;
                                    _MeetingNumber2 = RetMaxMeetingNumber2(_MeetingNumber1);
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Moving to the same or an earlier date skips the largest-pair shortcut and
                // applies the three-way rule directly, checking the target day first.
                if (IsSavedMeetingAtOneDate(_NewDate))
                {
                    IList<Int32> MyNumbers = ListOfMeetingAtOneDate(_NewDate);
                    int FirstAfter = FirstMeetingNumberAfterOneDate(_NewDate);
                    if (FirstAfter > 0)
                    {
                        for (int i = MyNumbers.Max() + 1; i < FirstAfter; i++)//adad khali ra ezafe konid
                            MyNumbers.Add(i);
                    }
                    Welvevik.WinUI.Forms.ChangeMeetingNumberForm f = new Welvevik.WinUI.Forms.ChangeMeetingNumberForm(MyNumbers);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        _MeetingNumber1 = f._SelectedNumber;
                        _MeetingNumber2 = RetMaxMeetingNumber2(_MeetingNumber1);
                        return;
                    }
                }
                else
                {
                    // Nothing is dated after the new date, so the meeting is appended with max+1
                    // and sub-number 0.
                    if (!IsSavedMeetingAfterOneDate(_NewDate))
                    {
                        _MeetingNumber1 = RetMaxMeetingNumber1(_NewDate);
                        _MeetingNumber2 = RetMaxMeetingNumber2(_MeetingNumber1);
                        return;
                    }
                    else
                    {
                        // Later meetings exist but none on the new date, so the user picks from
                        // the nearest earlier day's numbers. The form gets an empty list when no
                        // earlier meeting has a positive MeetingNumber1.
                        DateTime LastDate = LastMeetingDateLessThanOneDate(_NewDate);
                        IList<Int32> MyNumbers = ListOfMeetingAtOneDate(LastDate);
                        Welvevik.WinUI.Forms.ChangeMeetingNumberForm f = new Welvevik.WinUI.Forms.ChangeMeetingNumberForm(MyNumbers);
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            _MeetingNumber1 = f._SelectedNumber;
                            _MeetingNumber2 = RetMaxMeetingNumber2(_MeetingNumber1);
                        }
                    }
                }
            }
        }




    }
}
