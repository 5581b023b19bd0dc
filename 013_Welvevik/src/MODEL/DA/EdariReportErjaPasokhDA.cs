/*
 * Provides data access for answer records and their attachments, with each public method opening
 * its own SQL connection from the string captured at construction. Insert, Update and Delete each
 * run in one transaction on one SqlCommand and hand that command to
 * EdariReportErjaPasokhAttachmentDA, so the parent row and its attachment rows change together or
 * not at all. GetById loads a row plus its attachments, and Update calls it first to compare row
 * versions, reporting the outcome through NetWorkCode. Most errors are shown in a message box and
 * turned into a neutral return value (null, 0, an empty or partial list) instead of being thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DTO;
using System.Data.SqlClient;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    public class EdariReportErjaPasokhDA
    {

        /// <summary>
        /// Copied once from the splash form's static connection string in the constructor.
        /// </summary>
        private string _ConSTR;

        public EdariReportErjaPasokhDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Loads one answer by id, then its attachments. Returns null when the query fails,
        /// including when no row matches: the result of dr.Read() isn't checked, so reading a
        /// column of an empty result throws and the catch nulls the result. A failure while loading
        /// attachments isn't caught here and reaches the caller, because the attachment reader
        /// rethrows.
        /// </summary>
        public EdariReportErjaPasokhDATA GetById(int EdariReportErjaPasokhId)
        {
            EdariReportErjaPasokhDATA _temp = new EdariReportErjaPasokhDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Finished is wrapped in ISNULL so a row whose Finished was never set reads as
                    // false. myTimeStamp is fetched so Update can compare row versions.
                    theCommand.CommandText =
                        (
                            "SELECT     EdariReportErjaToKarmandId, Pasokh, PasokhDay, PasokhTime, PasokhDate, PasokhNumber, Description, UserId, SabtDay, SabtTime, ISNULL(Finished,0) as Finished, SabtDate, myTimeStamp " +
                            " FROM         dbo.EdariReportErjaPasokh where EdariReportErjaPasokhId=@EdariReportErjaPasokhId"
                        );
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@EdariReportErjaPasokhId", EdariReportErjaPasokhId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            // Only the first row is read.
                            dr.Read();
                            int fEdariReportErjaToKarmand = dr.GetOrdinal("EdariReportErjaToKarmandId");
                            int fPasokh = dr.GetOrdinal("Pasokh");
                            int fPasokhDay = dr.GetOrdinal("PasokhDay");
                            int fPasokhTime = dr.GetOrdinal("PasokhTime");
                            int fPasokhDate = dr.GetOrdinal("PasokhDate");
                            int fPasokhNumber = dr.GetOrdinal("PasokhNumber");
                            int fDescription = dr.GetOrdinal("Description");
                            int fUserId = dr.GetOrdinal("UserId");
                            int fSabtDay = dr.GetOrdinal("SabtDay");
                            int fSabtTime = dr.GetOrdinal("SabtTime");
                            int fSabtDate = dr.GetOrdinal("SabtDate");
                            int fFinished = dr.GetOrdinal("Finished");
                            int fMyTimeStamp = dr.GetOrdinal("myTimeStamp");
                            // The id isn't in the select list, so it comes from the argument.
                            _temp.EdariReportErjaPasokhId = EdariReportErjaPasokhId;
                            if (!dr.IsDBNull(fEdariReportErjaToKarmand))
                                _temp.EdariReportErjaToKarmandId = Convert.ToInt32(dr[fEdariReportErjaToKarmand]);
                            if (!dr.IsDBNull(fPasokh))
                                _temp.Pasokh = Convert.ToString(dr[fPasokh]);
                            if (!dr.IsDBNull(fPasokhDay))
                                _temp.PasokhDay = Convert.ToString(dr[fPasokhDay]);
                            if (!dr.IsDBNull(fPasokhTime))
                                _temp.PasokhTime = Convert.ToString(dr[fPasokhTime]);
                            if (!dr.IsDBNull(fPasokhDate))
                                _temp.PasokhDate = Convert.ToDateTime(dr[fPasokhDate]);
                            if (!dr.IsDBNull(fPasokhNumber))
                                _temp.PasokhNumber = Convert.ToInt32(dr[fPasokhNumber]);
                            // Description is read with GetString, unlike the other text columns,
                            // so the call throws unless the column holds character data.
                            if (!dr.IsDBNull(fDescription))
                                _temp.Description = dr.GetString(fDescription);
                            if (!dr.IsDBNull(fUserId))
                                _temp.UserId = Convert.ToInt32(dr[fUserId]);
                            if (!dr.IsDBNull(fSabtDay))
                                _temp.SabtDay = Convert.ToString(dr[fSabtDay]);
                            if (!dr.IsDBNull(fSabtTime))
                                _temp.SabtTime = Convert.ToString(dr[fSabtTime]);
                            if (!dr.IsDBNull(fSabtDate))
                                _temp.SabtDate = Convert.ToDateTime(dr[fSabtDate]);
                            if (!dr.IsDBNull(fFinished))
                                _temp.Finished = Convert.ToBoolean(dr[fFinished]);
                            if (!dr.IsDBNull(fMyTimeStamp))
                                _temp.MyTimeStamp = (byte[]) dr[fMyTimeStamp];
                        }
                    }
                    catch (Exception myerror)
                    {
                        // Null signals failure to callers; Update maps it to NetWorkCode -1.
                        _temp = null;
                        XtraMessageBox.Show(myerror.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // Attachments are loaded on a second connection after the first is closed, and only
            // when the row itself loaded.
            if (_temp != null)
            {
                EdariReportErjaPasokhAttachmentDA myDA = new EdariReportErjaPasokhAttachmentDA();
                _temp.TheEdariReportErjaPasokhAttachment =
                    myDA.FillEdariReportErjaPasokhAttachmentList(EdariReportErjaPasokhId);
            }
            return _temp;
        }

        /// <summary>
        /// Deletes an answer and all its attachments in one transaction, using only
        /// EdariReportErjaPasokhId from the argument. Failures are shown to the user and not
        /// reported to the caller. An id that matches nothing deletes nothing and raises no error.
        /// </summary>
        public void Delete(EdariReportErjaPasokhDATA EdariReportErjaPasokh_Data)
        {
            EdariReportErjaPasokhAttachmentDA EdariReportErjaPasokhAttachment_DA=new EdariReportErjaPasokhAttachmentDA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = (
                        @"Delete From EdariReportErjaPasokh where EdariReportErjaPasokhId=@EdariReportErjaPasokhId");
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@EdariReportErjaPasokhId", EdariReportErjaPasokh_Data.EdariReportErjaPasokhId);
                    try
                    {
                        theConnection.Open();
                        using (SqlTransaction myTransaction = theConnection.BeginTransaction())
                        {
                            // The transaction must be set on the command before either statement
                            // runs. The attachment Delete reuses this command and so inherits the
                            // transaction.
                            theCommand.Transaction = myTransaction;
                            try
                            {

                                // The parent row is deleted before its attachments. Both
                                // statements are inside the transaction, so the commit applies
                                // both at once and any exception rolls both back.
                                theCommand.ExecuteNonQuery();
                                EdariReportErjaPasokhAttachment_DA.Delete(EdariReportErjaPasokh_Data.EdariReportErjaPasokhId, theCommand);
                                myTransaction.Commit();
                            }
                            catch (Exception myerror)
                            {
                                myTransaction.Rollback();
                                XtraMessageBox.Show(myerror.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception myerror)
                    {
                        // This outer catch handles failures to open the connection or begin the
                        // transaction, which happen before any rollback is possible.
                        XtraMessageBox.Show(myerror.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Saves edits to an existing answer with optimistic concurrency and replaces its
        /// attachments wholesale. NetWorkCode reports the outcome: 0 means saved, 1 means the
        /// stored row version differs from the one the caller holds, and -1 means the row couldn't
        /// be loaded or an exception occurred. The caller's data must carry the MyTimeStamp it
        /// loaded and a non-null attachment list.
        /// </summary>
        public void Update(EdariReportErjaPasokhDATA EdariReportErjaPasokh_Data, out int NetWorkCode)
        {
            NetWorkCode = 0;
            EdariReportErjaPasokhAttachmentDA EdariReportErjaPasokhAttachment_DA = new EdariReportErjaPasokhAttachmentDA();
            // A fresh read gives the current row version. A null result means the row is gone or
            // couldn't be read.
            EdariReportErjaPasokhDATA temp = GetById(EdariReportErjaPasokh_Data.EdariReportErjaPasokhId);
            if (temp == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares the two versions byte by byte as decimal strings. For example, stored bytes
            // ending 7,209 against the caller's 7,210 differ at the last position ("209" vs
            // "210"), so the method returns 1 before any write. The loop length comes from the
            // stored version, so the caller's array must be at least that long.
            int count = temp.MyTimeStamp.GetLength(0);
            for (int i = 0; i < count; i++)
            {
                string test2 = EdariReportErjaPasokh_Data.MyTimeStamp.GetValue(i).ToString();
                string test1 = temp.MyTimeStamp.GetValue(i).ToString();
                if (test2 != test1)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The WHERE clause checks myTimeStamp again, so a change made between the
                    // check above and this statement still matches zero rows.
                    // EdariReportErjaToKarmandId and PasokhNumber aren't in the SET list and keep
                    // the values written at insert.
                    theCommand.CommandText = (
                        @"update EdariReportErjaPasokh
                        set  Pasokh=@Pasokh,PasokhDay=@PasokhDay,PasokhTime=@PasokhTime,PasokhDate=@PasokhDate,Description=@Description,UserId=@UserId,SabtDay=@SabtDay,SabtTime=@SabtTime,SabtDate=@SabtDate,Finished=@Finished 
  where EdariReportErjaPasokhId=@EdariReportErjaPasokhId and myTimeStamp=@myTimeStamp");
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Pasokh", EdariReportErjaPasokh_Data.Pasokh);
                    theCommand.Parameters.AddWithValue("@PasokhDay", EdariReportErjaPasokh_Data.PasokhDay);
                    theCommand.Parameters.AddWithValue("@PasokhTime", EdariReportErjaPasokh_Data.PasokhTime);
                    theCommand.Parameters.AddWithValue("@PasokhDate", EdariReportErjaPasokh_Data.PasokhDate);
                    theCommand.Parameters.AddWithValue("@Description", EdariReportErjaPasokh_Data.Description);
                    theCommand.Parameters.AddWithValue("@UserId", EdariReportErjaPasokh_Data.UserId);
                    theCommand.Parameters.AddWithValue("@SabtDay", EdariReportErjaPasokh_Data.SabtDay);
                    theCommand.Parameters.AddWithValue("@SabtTime", EdariReportErjaPasokh_Data.SabtTime);
                    theCommand.Parameters.AddWithValue("@SabtDate", EdariReportErjaPasokh_Data.SabtDate);
                    theCommand.Parameters.AddWithValue("@Finished", EdariReportErjaPasokh_Data.Finished);
                    theCommand.Parameters.AddWithValue("@EdariReportErjaPasokhId", EdariReportErjaPasokh_Data.EdariReportErjaPasokhId);
                    theCommand.Parameters.AddWithValue("@myTimeStamp", EdariReportErjaPasokh_Data.MyTimeStamp);
                    try
                    {
                        theConnection.Open();
                        using (SqlTransaction myTransaction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = myTransaction;
                            try
                            {

                                // Zero affected rows means the id and version pair no longer
                                // matches. The transaction is rolled back and 1 is returned, so
                                // nothing is written, attachments included.
                                if (theCommand.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    myTransaction.Rollback();
                                    return;
                                }
                                // Attachments are replaced, not merged: all existing rows for the
                                // answer are deleted, then every item in the caller's list is
                                // inserted again, each stamped with this answer's id. An empty
                                // list leaves the answer with no attachments.
                                EdariReportErjaPasokhAttachment_DA.Delete(EdariReportErjaPasokh_Data.EdariReportErjaPasokhId, theCommand);
                                for (int n = 0; n < EdariReportErjaPasokh_Data.TheEdariReportErjaPasokhAttachment.Count; n++)
                                {
                                    EdariReportErjaPasokh_Data.TheEdariReportErjaPasokhAttachment[n].EdariReportErjaPasokhId = EdariReportErjaPasokh_Data.EdariReportErjaPasokhId;
                                    EdariReportErjaPasokhAttachment_DA.Insert(EdariReportErjaPasokh_Data.TheEdariReportErjaPasokhAttachment[n], theCommand);
                                }
                                myTransaction.Commit();
                            }
                            catch (Exception myerror)
                            {
                                // Any failure in the update, the delete or the inserts rolls all
                                // of them back.
                                NetWorkCode = -1;
                                myTransaction.Rollback();
                                XtraMessageBox.Show(myerror.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception myerror)
                    {
                        // Reached when opening the connection or starting the transaction fails.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(myerror.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a new answer and its attachments in one transaction and returns the new id, or 0
        /// on any failure after showing the error. Finished and myTimeStamp aren't written here,
        /// and GetById reads an unset Finished as false. The attachment list must be non-null,
        /// because its Count is read.
        /// </summary>
        public int Insert(EdariReportErjaPasokhDATA EdariReportErjaPasokh_Data)
        {
            int retvalue = 0;
            EdariReportErjaPasokhAttachmentDA EdariReportErjaPasokhAttachment_DA = new EdariReportErjaPasokhAttachmentDA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The trailing select scope_identity() returns the identity created by this
                    // insert in this scope, and ExecuteScalar hands it back as the batch's first
                    // value. For example, if the new row gets id 57, retvalue becomes 57.
                    theCommand.CommandText = (
                        @" Insert Into EdariReportErjaPasokh 
 (EdariReportErjaToKarmandId,Pasokh,PasokhDate,PasokhTime,PasokhDay, 
PasokhNumber,Description,UserId,SabtDay,SabtTime,SabtDate) 
  values                             
 (@EdariReportErjaToKarmandId,@Pasokh,@PasokhDate,@PasokhTime,@PasokhDay,
 @PasokhNumber,@Description,@UserId,@SabtDay,@SabtTime,@SabtDate) 
      select scope_identity() as EdariReportErjaPasokhId ");
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@EdariReportErjaToKarmandId", EdariReportErjaPasokh_Data.EdariReportErjaToKarmandId);
                    theCommand.Parameters.AddWithValue("@Pasokh", EdariReportErjaPasokh_Data.Pasokh);
                    theCommand.Parameters.AddWithValue("@PasokhDate", EdariReportErjaPasokh_Data.PasokhDate);
                    theCommand.Parameters.AddWithValue("@PasokhTime", EdariReportErjaPasokh_Data.PasokhTime);
                    theCommand.Parameters.AddWithValue("@PasokhDay", EdariReportErjaPasokh_Data.PasokhDay);
                    theCommand.Parameters.AddWithValue("@PasokhNumber", EdariReportErjaPasokh_Data.PasokhNumber);
                    theCommand.Parameters.AddWithValue("@Description", EdariReportErjaPasokh_Data.Description);
                    theCommand.Parameters.AddWithValue("@UserId", EdariReportErjaPasokh_Data.UserId);
                    theCommand.Parameters.AddWithValue("@SabtDay", EdariReportErjaPasokh_Data.SabtDay);
                    theCommand.Parameters.AddWithValue("@SabtTime", EdariReportErjaPasokh_Data.SabtTime);
                    theCommand.Parameters.AddWithValue("@SabtDate", EdariReportErjaPasokh_Data.SabtDate);


                    try
                    {
                        theConnection.Open();
                        using (SqlTransaction myTransaction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = myTransaction;
                            try
                            {

                                retvalue = Convert.ToInt32(theCommand.ExecuteScalar());
                                // Each attachment is stamped with the new id before insert, so the
                                // caller's attachment objects also carry it afterward. The
                                // attachment Insert rewrites this same command, which is why the
                                // parent statement must run first.
                                for (int n = 0; n < EdariReportErjaPasokh_Data.TheEdariReportErjaPasokhAttachment.Count; n++)
                                {
                                    EdariReportErjaPasokh_Data.TheEdariReportErjaPasokhAttachment[n].
                                        EdariReportErjaPasokhId = retvalue;
                                    EdariReportErjaPasokhAttachment_DA.Insert(EdariReportErjaPasokh_Data.TheEdariReportErjaPasokhAttachment[n],
                                                                        theCommand);
                                }
                                myTransaction.Commit();
                            }
                            catch (Exception myerror)
                            {
                                // Reset to 0 because the id from ExecuteScalar belongs to a row
                                // that has been rolled back.
                                retvalue = 0;
                                myTransaction.Rollback();
                                XtraMessageBox.Show(myerror.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception myerror)
                    {
                        retvalue = 0;
                        XtraMessageBox.Show(myerror.Message);
                    }
                }
            }
            return retvalue;
        }

        /// <summary>
        /// Lists answers joined with the name of their user. Criteria is appended verbatim after
        /// the join, so the caller passes the whole trailing clause (for example a WHERE and an
        /// ORDER BY), or an empty string for all rows. The inner join drops answers whose UserId
        /// has no Users row. On error the message is shown and the rows read so far are returned.
        /// </summary>
        public IList<EdariReportErjaPasokhDTO> FindDTO(string Criteria)
        {
            IList<EdariReportErjaPasokhDTO> theRetList = new List<EdariReportErjaPasokhDTO>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        @"SELECT    dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId, dbo.EdariReportErjaPasokh.EdariReportErjaPasokhId,
 dbo.EdariReportErjaPasokh.Pasokh,  dbo.EdariReportErjaPasokh.PasokhDay, dbo.EdariReportErjaPasokh.PasokhTime, dbo.EdariReportErjaPasokh.PasokhDate,
 dbo.EdariReportErjaPasokh.PasokhNumber, 
  dbo.EdariReportErjaPasokh.Description, dbo.Users.UserName, dbo.EdariReportErjaPasokh.UserId, dbo.EdariReportErjaPasokh.SabtDay, 
  dbo.EdariReportErjaPasokh.SabtTime, dbo.EdariReportErjaPasokh.SabtDate 
  FROM         dbo.EdariReportErjaPasokh INNER JOIN
  dbo.Users ON dbo.EdariReportErjaPasokh.UserId = dbo.Users.UserId " + Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                EdariReportErjaPasokhDTO _Temp = new EdariReportErjaPasokhDTO();
                                // Column positions are resolved by name on each row, inside the
                                // loop.
                                int fEdariReportErjaToKarmand = dr.GetOrdinal("EdariReportErjaToKarmandId");
                                int fEdariReportErjaPasokhId = dr.GetOrdinal("EdariReportErjaPasokhId");
                                int fPasokh = dr.GetOrdinal("Pasokh");
                                int fPasokhDay = dr.GetOrdinal("PasokhDay");
                                int fPasokhTime = dr.GetOrdinal("PasokhTime");
                                int fPasokhDate = dr.GetOrdinal("PasokhDate");
                                int fPasokhNumber = dr.GetOrdinal("PasokhNumber");
                                int fDescription = dr.GetOrdinal("Description");
                                int fUserName = dr.GetOrdinal("UserName");
                                int fSabtDay = dr.GetOrdinal("SabtDay");
                                int fSabtTime = dr.GetOrdinal("SabtTime");
                                int fSabtDate = dr.GetOrdinal("SabtDate");


                                if (!dr.IsDBNull(fEdariReportErjaToKarmand))
                                    _Temp.EdariReportErjaToKarmandId = Convert.ToInt32(dr[fEdariReportErjaToKarmand]);
                                if (!dr.IsDBNull(fEdariReportErjaPasokhId))
                                    _Temp.EdariReportErjaPasokhId = Convert.ToInt32(dr[fEdariReportErjaPasokhId]);
                                if (!dr.IsDBNull(fPasokh))
                                    _Temp.Pasokh = Convert.ToString(dr[fPasokh]);
                                if (!dr.IsDBNull(fPasokhDay))
                                    _Temp.PasokhDay = Convert.ToString(dr[fPasokhDay]);
                                if (!dr.IsDBNull(fPasokhTime))
                                    _Temp.PasokhTime = Convert.ToString(dr[fPasokhTime]);
                                if (!dr.IsDBNull(fPasokhDate))
                                    _Temp.PasokhDate = Convert.ToDateTime(dr[fPasokhDate]);
                                if (!dr.IsDBNull(fPasokhNumber))
                                    _Temp.PasokhNumber = Convert.ToInt32(dr[fPasokhNumber]);
                                if (!dr.IsDBNull(fDescription))
                                    _Temp.Description = Convert.ToString(dr[fDescription]);
                                if (!dr.IsDBNull(fUserName))
                                    _Temp.UserName = Convert.ToString(dr[fUserName]);
                                if (!dr.IsDBNull(fSabtDay))
                                    _Temp.SabtDay = Convert.ToString(dr[fSabtDay]);
                                if (!dr.IsDBNull(fSabtTime))
                                    _Temp.SabtTime = Convert.ToString(dr[fSabtTime]);
                                if (!dr.IsDBNull(fSabtDate))
                                    _Temp.SabtDate = Convert.ToDateTime(dr[fSabtDate]);


                                theRetList.Add(_Temp);
                            }
                        }
                    }
                    catch (Exception myerror)
                    {
                        XtraMessageBox.Show(myerror.Message);
                    }
                }
            }
            return theRetList;
        }

        /// <summary>
        /// Counts the answers under the given EdariReportErjaToKarmandId, with the join limiting
        /// them to the case where that record's KarmandId equals the second argument. A KarmandId
        /// that doesn't match yields 0. COUNT(PasokhNumber) skips answers whose PasokhNumber is
        /// NULL. Errors show a message and return 0.
        /// </summary>
        public int GetTotalPasokhOfErjaByKarmandId(int EdariReportErjaToKarmandId, int KarmandId)
        {
            int TotalPasokhOfKarmand = 0;

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        @"SELECT     ISNULL(Count(dbo.EdariReportErjaPasokh.PasokhNumber), 0) AS TotalPasokhOfKarmand 
    FROM         dbo.EdariReportErjaPasokh INNER JOIN 
                          dbo.EdariReportErjaToKarmand ON 
    dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId = dbo.EdariReportErjaToKarmand.EdariReportErjaToKarmandId 
    WHERE     (dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId = @EdariReportErjaToKarmandId) AND (dbo.EdariReportErjaToKarmand.KarmandId = @KarmandId)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@EdariReportErjaToKarmandId", EdariReportErjaToKarmandId);
                    theCommand.Parameters.AddWithValue("@KarmandId", KarmandId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            // An aggregate without GROUP BY yields exactly one row, so a single
                            // Read reaches the value.
                            dr.Read();
                            int fTotalPasokhOfKarmand = dr.GetOrdinal("TotalPasokhOfKarmand");

                            if (!dr.IsDBNull(fTotalPasokhOfKarmand))
                                TotalPasokhOfKarmand = Convert.ToInt32(dr[fTotalPasokhOfKarmand]);
                        }
                    }
                    catch (Exception myerror)
                    {
                        TotalPasokhOfKarmand = 0;
                        XtraMessageBox.Show(myerror.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return TotalPasokhOfKarmand;
        }

        /// <summary>
        /// Returns the highest PasokhNumber under the given EdariReportErjaToKarmandId, or 0 when
        /// it has no answers, because ISNULL turns MAX over no rows into 0. For example, numbers 1,
        /// 2 and 5 give 5. Errors also return 0, so 0 alone doesn't tell a failure apart from
        /// having no answers.
        /// </summary>
        public int GetMaxPasokhNumberOfErja(int EdariReportErjaToKarmandId)
        {
            int MaxPasokhNumber = 0;

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        @"SELECT     ISNULL(MAX(PasokhNumber), 0) AS MaxPasokhNumber 
   FROM         dbo.EdariReportErjaPasokh 
    WHERE     (EdariReportErjaToKarmandId = @EdariReportErjaToKarmandId)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@EdariReportErjaToKarmandId", EdariReportErjaToKarmandId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            dr.Read();
                            int fMaxPasokhNumber = dr.GetOrdinal("MaxPasokhNumber");

                            if (!dr.IsDBNull(fMaxPasokhNumber))
                                MaxPasokhNumber = Convert.ToInt32(dr[fMaxPasokhNumber]);
                        }
                    }
                    catch (Exception myerror)
                    {
                        MaxPasokhNumber = 0;
                        XtraMessageBox.Show(myerror.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return MaxPasokhNumber;
        }

        /// <summary>
        /// Counts every answer row under the given EdariReportErjaToKarmandId. Unlike
        /// GetTotalPasokhOfErjaByKarmandId, it neither filters by KarmandId nor skips rows with a
        /// NULL PasokhNumber. Returns 0 when there are no rows or on error.
        /// </summary>
        public int GetTotalPasokhOfErja(int EdariReportErjaToKarmandId)
        {
            int TotalPasokhOfErja = 0;

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        @"SELECT     COUNT(EdariReportErjaPasokhId) AS TotalPasokhOfErja 
  FROM         dbo.EdariReportErjaPasokh 
  WHERE     (EdariReportErjaToKarmandId = @EdariReportErjaToKarmandId)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@EdariReportErjaToKarmandId", EdariReportErjaToKarmandId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            dr.Read();
                            int fTotalPasokhOfErja = dr.GetOrdinal("TotalPasokhOfErja");

                            if (!dr.IsDBNull(fTotalPasokhOfErja))
                                TotalPasokhOfErja = Convert.ToInt32(dr[fTotalPasokhOfErja]);
                        }
                    }
                    catch (Exception myerror)
                    {
                        TotalPasokhOfErja = 0;
                        XtraMessageBox.Show(myerror.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return TotalPasokhOfErja;
        }

    }

}
