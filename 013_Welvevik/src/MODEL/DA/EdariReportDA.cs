/*
 * Reads and writes rows of the EdariReport table in SQL Server through ADO.NET, opening a new
 * connection per method from the connection string captured when the object is built. Loading a
 * report also pulls in its base record, its creator and its attachment list through other DA
 * classes. Insert and Update write the row and its attachments inside one transaction by passing
 * the same SqlCommand along, and Update guards against overwriting concurrent edits with the
 * myTimeStamp column. A group of query helpers compute the Number1/Number2 pair and the yearly
 * DaftarNumber for a base id, and the two Calc methods chain those helpers, asking the user
 * through ChangeSanadNumberForm when a date falls among existing reports. Database errors are
 * shown in an XtraMessageBox and turned into default results (null, 0, false or a -1 code) instead
 * of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welvevik.MODEL.DATA;
using System.Data.SqlClient;
using System.Data;
using System.Xml.Schema;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Data access class for administrative reports. It holds no state except the connection
    /// string, so each call stands alone and callers may create a new instance per operation, as
    /// GetById does with the other DA classes.
    /// </summary>
    class EdariReportDA
    {
        /// <summary>
        /// Connection string copied from SplashForm.ConStr in the constructor; if that static value
        /// changes later, an existing instance keeps the old one.
        /// </summary>
        private string _ConSTR;
        //--------------------
        public EdariReportDA()
        {
            // The splash form must have set ConStr before any instance is created, because the
            // value is read only here.
            _ConSTR = SplashForm.ConStr;
        }

        //--------------------
        public EdariReportDATA GetById(int EdariReportId)
        {
            // The result object is built before the query so the catch blocks can replace it with
            // null; a null return means either no row or a failure.
            EdariReportDATA EdariReport_Data = new EdariReportDATA();
            // The connection is disposed before the related records are loaded below, so those
            // loads open their own connections.
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    // EdariReportId is not selected because the caller already knows it;
                    // myTimeStamp is selected so that Update can compare it with the caller's
                    // copy.
                    myCommand.CommandText = "SELECT     EdariReportBaseId, Number1, Number2, DaftarNumber, " +
                           " CreateDay, CreateTime, CreateDate, CreatorId, EdariReportMozoName, " +
                           " Description, UserId, SabtDay, SabtTime, SabtDate, myTimeStamp " +
                          " FROM         dbo.EdariReport WHERE EdariReportId=@EdariReportId ";
                    myCommand.Parameters.Clear();
                    // The id goes in as a parameter, so no text from the caller becomes part of
                    // this statement.
                    myCommand.Parameters.AddWithValue("@EdariReportId", EdariReportId);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            try
                            {
                                // The return value of Read is not checked: when no row matches,
                                // the first IsDBNull call below throws, the inner catch sets the
                                // result to null, and the caller gets null without any message
                                // box.
                                myReader.Read();
                                //--------Step4:  اقدام به دریافت و انتساب اطلاعات با برگشت شیء داده
                                int EdariReportBaseIdIndex = myReader.GetOrdinal("EdariReportBaseId");
                                int Number1Index = myReader.GetOrdinal("Number1");
                                int Number2Index = myReader.GetOrdinal("Number2");
                                int DaftarNumberIndex = myReader.GetOrdinal("DaftarNumber");
                                int CreateDateIndex = myReader.GetOrdinal("CreateDate");
                                int CreateTimeIndex = myReader.GetOrdinal("CreateTime");
                                int CreateDayIndex = myReader.GetOrdinal("CreateDay");
                                int CreatorIdIndex = myReader.GetOrdinal("CreatorId");
                                int EdariReportMozoNameIndex = myReader.GetOrdinal("EdariReportMozoName");
                                int DescriptionIndex = myReader.GetOrdinal("Description");
                                int UserIdIndex = myReader.GetOrdinal("UserId");
                                int SabtDateIndex = myReader.GetOrdinal("SabtDate");
                                int SabtTimeIndex = myReader.GetOrdinal("SabtTime");
                                int SabtDayIndex = myReader.GetOrdinal("SabtDay");
                                int myTimeStampIndex = myReader.GetOrdinal("myTimeStamp");
                                // Copied from the argument because the SELECT does not return the
                                // key column.
                                EdariReport_Data.EdariReportId = EdariReportId;
                                // Every column is copied only when it is not DBNull; a NULL leaves
                                // the property at whatever EdariReportDATA starts it with, for ids
                                // that means the later "> 0" checks skip the related lookups.
                                if (!myReader.IsDBNull(EdariReportBaseIdIndex))
                                {
                                    EdariReport_Data.EdariReportBaseId = Convert.ToInt32(myReader[EdariReportBaseIdIndex]);
                                }
                                if (!myReader.IsDBNull(Number1Index))
                                {
                                    EdariReport_Data.Number1 = Convert.ToInt32(myReader[Number1Index]);
                                }
                                if (!myReader.IsDBNull(Number2Index))
                                {
                                    EdariReport_Data.Number2 = Convert.ToInt32(myReader[Number2Index]);
                                }
                                if (!myReader.IsDBNull(DaftarNumberIndex))
                                {
                                    EdariReport_Data.DaftarNumber = Convert.ToInt32(myReader[DaftarNumberIndex]);
                                }
                                if (!myReader.IsDBNull(CreateDateIndex))
                                {
                                    EdariReport_Data.CreateDate = Convert.ToDateTime(myReader[CreateDateIndex]);
                                }
                                if (!myReader.IsDBNull(CreateTimeIndex))
                                {
                                    EdariReport_Data.CreateTime = Convert.ToString(myReader[CreateTimeIndex]);
                                }
                                if (!myReader.IsDBNull(CreateDayIndex))
                                {
                                    EdariReport_Data.CreateDay = Convert.ToString(myReader[CreateDayIndex]);
                                }
                                if (!myReader.IsDBNull(CreatorIdIndex))
                                {
                                    EdariReport_Data.CreatorId = Convert.ToInt32(myReader[CreatorIdIndex]);
                                }
                                if (!myReader.IsDBNull(EdariReportMozoNameIndex))
                                {
                                    EdariReport_Data.EdariReportMozoName = Convert.ToString(myReader[EdariReportMozoNameIndex]);
                                }
                                if (!myReader.IsDBNull(DescriptionIndex))
                                {
                                    EdariReport_Data.Description = Convert.ToString(myReader[DescriptionIndex]);
                                }
                                if (!myReader.IsDBNull(UserIdIndex))
                                {
                                    EdariReport_Data.UserId = Convert.ToInt32(myReader[UserIdIndex]);
                                }
                                if (!myReader.IsDBNull(myTimeStampIndex))
                                {
                                    // The row version is read as a raw byte array; Update walks it
                                    // element by element, so it must stay a byte[].
                                    EdariReport_Data.MyTimeStamp = (byte[])(myReader[myTimeStampIndex]);
                                }
                                if (!myReader.IsDBNull(SabtDateIndex))
                                {
                                    EdariReport_Data.SabtDate = Convert.ToDateTime(myReader[SabtDateIndex]);
                                }
                                if (!myReader.IsDBNull(SabtTimeIndex))
                                {
                                    EdariReport_Data.SabtTime = Convert.ToString(myReader[SabtTimeIndex]);
                                }
                                if (!myReader.IsDBNull(SabtDayIndex))
                                {
                                    EdariReport_Data.SabtDay = Convert.ToString(myReader[SabtDayIndex]);
                                }
                                //--------End Step4
                            }
                            catch (Exception)
                            {
                                // Any mapping failure, including the no-row case, is swallowed
                                // here without a message and yields null.
                                EdariReport_Data = null;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        EdariReport_Data = null;
                        // Failures to open the connection or run the query reach this catch, which
                        // shows the message and also returns null.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // Related records are loaded only for a row that was found, each through its own DA
            // class and connection.
            if (EdariReport_Data != null)
            {
                // A base id of zero, the value left when the column was NULL, skips the lookup and
                // leaves TheEdariReportBase unset.
                if (EdariReport_Data.EdariReportBaseId > 0)
                {
                    EdariReportBaseDA objGetByIdEdariReportBase = new EdariReportBaseDA();
                    EdariReport_Data.TheEdariReportBase = objGetByIdEdariReportBase.GetById(EdariReport_Data.EdariReportBaseId);
                }
                // The creator is looked up as a customer, matching the join on Customer.CustomerId
                // that FindDTO uses for CreatorId.
                if (EdariReport_Data.CreatorId > 0)
                {
                    CustomerDA objGetByIdByDapperCustomer = new CustomerDA();
                    EdariReport_Data.TheCreator = objGetByIdByDapperCustomer.GetByIdByDapper(EdariReport_Data.CreatorId);
                }
                // Attachments are always loaded for a found report, so callers can count on the
                // list being filled by FillEdariReportAttachmentList even when the report has
                // none.
                EdariReportAttachmentDA objFillEdariReportAttachmentListEdariReportAttachment = new EdariReportAttachmentDA();
                EdariReport_Data.TheEdariReportAttachment = objFillEdariReportAttachmentListEdariReportAttachment.FillEdariReportAttachmentList(EdariReportId);
            }
            return EdariReport_Data;
        }
        //---------------------
        public bool Delete(int EdariReportId)
        {
            // Stays false unless the report row is deleted and the transaction commits.
            bool res = false;
            // Created up front so its Delete can run on the same command, connection and
            // transaction as the report delete.
            EdariReportAttachmentDA objDeleteEdariReportAttachment = new EdariReportAttachmentDA();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    // Looks for referrals of this report in EdariReportErjaToKarmand; deletion
                    // only goes ahead when there are none.
                    myCommand.CommandText = " SELECT     EdariReportErjaToKarmandId  FROM  dbo.EdariReportErjaToKarmand " +
                          " WHERE     (EdariReportId = @EdariReportId)";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@EdariReportId", EdariReportId);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // Read is called only so HasRows can be checked; when any referral row
                            // exists, the method returns false without a message.
                            myReader.Read();
                            if (!myReader.HasRows)
                            {
                                // The reader is closed before a second command runs on this
                                // connection, because an open reader blocks further commands on
                                // the same connection.
                                myReader.Close();
                                using (SqlCommand myComm = new SqlCommand())
                                {
                                    myComm.Connection = conn;
                                    myComm.CommandType = CommandType.Text;
                                    // The report row is deleted first and its attachments after,
                                    // both inside the transaction, so a failure in either step
                                    // rolls back both.
                                    myComm.CommandText = "Delete From EdariReport where EdariReportId=@EdariReportId";
                                    myComm.Parameters.Clear();
                                    myComm.Parameters.AddWithValue("@EdariReportId", EdariReportId);
                                    // The transaction begins only after the referral check, so the
                                    // check itself is not part of it.
                                    using (SqlTransaction trans = conn.BeginTransaction())
                                    {
                                        // The command must be enlisted before ExecuteNonQuery,
                                        // since SqlClient rejects commands on a connection with a
                                        // pending local transaction unless they carry that
                                        // transaction.
                                        myComm.Transaction = trans;
                                        try
                                        {
                                            //--------Step4:  اقدام به اجرای دستور و انجام تغییرات در منبع داده
                                            myComm.ExecuteNonQuery();
                                            // The attachment delete gets myComm, which carries the
                                            // open connection and the transaction.
                                            objDeleteEdariReportAttachment.Delete(EdariReportId, myComm);
                                            //--------End Step4
                                            trans.Commit();
                                            // Set only after Commit returns, so a commit failure
                                            // also leaves the result false.
                                            res = true;
                                        }
                                        catch (Exception ex)
                                        {
                                            // Rollback undoes the report delete if the attachment
                                            // delete failed, then the message is shown and false
                                            // is returned.
                                            trans.Rollback();
                                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Connection or referral query failures end here; nothing has been deleted
                        // at this point.
                        res = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return res;
        }
        //--------------------
        public void Update(EdariReportDATA EdariReport_Data, out int NetWorkCode)
        {
            // Reused for the attachment delete and the reinserts, all sharing myCommand and its
            // transaction.
            EdariReportAttachmentDA objInsertList = new EdariReportAttachmentDA();
            // NetWorkCode result: 0 means saved, 1 means the row was changed by someone else since
            // it was read, -1 means not found or an error.
            NetWorkCode = 0;
            // ---------------------------------------------------------
            EdariReportDATA objEdariReportDATA = GetById(EdariReport_Data.EdariReportId);
            // A missing row or a read error gives -1; a read error has already been shown by
            // GetById.
            if (objEdariReportDATA == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares the caller's row version with the stored one byte by byte, looping over the
            // stored array's length; the first differing byte ends the method with code 1 and
            // nothing written.
            int MyTimeStampLength = objEdariReportDATA.MyTimeStamp.GetLength(0);
            for (int i = 0; i < MyTimeStampLength; i++)
            {
                string objsourceMyTimeStamp = EdariReport_Data.MyTimeStamp.GetValue(i).ToString();
                string objDataMyTimeStamp = objEdariReportDATA.MyTimeStamp.GetValue(i).ToString();
                // Each byte is compared as its text form, which gives the same answer as comparing
                // the byte values.
                if (objsourceMyTimeStamp != objDataMyTimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            // ---------------------------------------------------------
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    // EdariReportBaseId is not in the SET list, so an update never moves a report
                    // to another base; the extra myTimeStamp condition makes the statement match
                    // nothing if the row changed after the check above.
                    myCommand.CommandText = "update EdariReport " +
          " set Number1=@Number1" +
          " ,Number2=@Number2" +
          ",DaftarNumber=@DaftarNumber" +
          ", CreateDate=@CreateDate" +
          ",CreateTime=@CreateTime" +
          " ,CreateDay=@CreateDay" +
          ", CreatorId=@CreatorId" +
          " ,EdariReportMozoName=@EdariReportMozoName" +
          ",Description=@Description" +
          ",UserId=@UserId" +
          " , SabtDate=@SabtDate" +
          ",SabtTime=@SabtTime" +
          " ,SabtDay=@SabtDay" +
          "  where EdariReportId=@EdariReportId and myTimeStamp=@myTimeStamp";
                    // Parameters are cleared before adding so the list holds exactly the names
                    // used in the statement text.
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@Number1", EdariReport_Data.Number1);
                    myCommand.Parameters.AddWithValue("@Number2", EdariReport_Data.Number2);
                    myCommand.Parameters.AddWithValue("@DaftarNumber", EdariReport_Data.DaftarNumber);
                    myCommand.Parameters.AddWithValue("@CreateDate", EdariReport_Data.CreateDate);
                    myCommand.Parameters.AddWithValue("@CreateTime", EdariReport_Data.CreateTime);
                    myCommand.Parameters.AddWithValue("@CreateDay", EdariReport_Data.CreateDay);
                    myCommand.Parameters.AddWithValue("@CreatorId", EdariReport_Data.CreatorId);
                    myCommand.Parameters.AddWithValue("@EdariReportMozoName", EdariReport_Data.EdariReportMozoName);
                    myCommand.Parameters.AddWithValue("@Description", EdariReport_Data.Description);
                    myCommand.Parameters.AddWithValue("@UserId", EdariReport_Data.UserId);
                    myCommand.Parameters.AddWithValue("@SabtDate", EdariReport_Data.SabtDate);
                    myCommand.Parameters.AddWithValue("@SabtTime", EdariReport_Data.SabtTime);
                    myCommand.Parameters.AddWithValue("@SabtDay", EdariReport_Data.SabtDay);
                    myCommand.Parameters.AddWithValue("@EdariReportId", EdariReport_Data.EdariReportId);
                    // The caller's row version is passed back unchanged so the WHERE clause
                    // compares it with the current one.
                    myCommand.Parameters.AddWithValue("@myTimeStamp", EdariReport_Data.MyTimeStamp);
                    try
                    {
                        conn.Open();
                        using (SqlTransaction trans = conn.BeginTransaction())
                        {
                            myCommand.Transaction = trans;
                            try
                            {
                                //--------Step4:  اقدام به ویرایش آن در منبع داده
                                if (myCommand.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    trans.Rollback();
                                    return;
                                }
                                // Attachments are replaced wholesale: every stored attachment is
                                // deleted and the caller's list is inserted again, inside the same
                                // transaction as the row update.
                                objInsertList.Delete(EdariReport_Data.EdariReportId, myCommand);
                                // TheEdariReportAttachment must not be null; an exception here
                                // rolls back the row update too and yields -1.
                                for (int i = 0; i < EdariReport_Data.TheEdariReportAttachment.Count; i++)
                                {
                                    // Each attachment is pointed at this report before insertion,
                                    // so list items with a stale or zero report id are corrected.
                                    EdariReport_Data.TheEdariReportAttachment[i].EdariReportId = EdariReport_Data.EdariReportId;
                                    objInsertList.Insert(EdariReport_Data.TheEdariReportAttachment[i], myCommand);
                                }
                                //--------End Step4
                                trans.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Any failure while updating or rewriting attachments undoes the
                                // whole change and reports -1.
                                NetWorkCode = -1;
                                trans.Rollback();
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when the connection cannot be opened or the transaction cannot
                        // start; nothing has been written.
                        NetWorkCode = -1;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        //------------
        public Int32 Insert(EdariReportDATA EdariReport_Data)
        {
            // Returns the new report id, or 0 when anything failed and the transaction was rolled
            // back.
            int PrimaryKey = 0;
            EdariReportAttachmentDA objInsertList = new EdariReportAttachmentDA();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    // The INSERT and a SELECT of scope_identity() run as one batch, so
                    // ExecuteScalar returns the identity value created by this insert in this
                    // scope and not one from triggers or other sessions.
                    myCommand.CommandText = " Insert Into EdariReport " +
          "  (EdariReportBaseId,Number1,Number2,DaftarNumber,CreateDate,CreateTime,CreateDay," +
          " CreatorId,EdariReportMozoName,Description,UserId,SabtDay,SabtTime,SabtDate) " +
          "  values  " +
          " (@EdariReportBaseId,@Number1,@Number2,@DaftarNumber,@CreateDate,@CreateTime,@CreateDay," +
          " @CreatorId,@EdariReportMozoName,@Description,@UserId,@SabtDay,@SabtTime,@SabtDate)  " +
          "   select scope_identity() as EdariReportId ";
                    // EdariReportId and myTimeStamp are not inserted; the database generates the
                    // id here and the row version is not set by this method.
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@EdariReportBaseId", EdariReport_Data.EdariReportBaseId);
                    myCommand.Parameters.AddWithValue("@Number1", EdariReport_Data.Number1);
                    myCommand.Parameters.AddWithValue("@Number2", EdariReport_Data.Number2);
                    myCommand.Parameters.AddWithValue("@DaftarNumber", EdariReport_Data.DaftarNumber);
                    myCommand.Parameters.AddWithValue("@CreateDate", EdariReport_Data.CreateDate);
                    myCommand.Parameters.AddWithValue("@CreateTime", EdariReport_Data.CreateTime);
                    myCommand.Parameters.AddWithValue("@CreateDay", EdariReport_Data.CreateDay);
                    myCommand.Parameters.AddWithValue("@CreatorId", EdariReport_Data.CreatorId);
                    myCommand.Parameters.AddWithValue("@EdariReportMozoName", EdariReport_Data.EdariReportMozoName);
                    myCommand.Parameters.AddWithValue("@Description", EdariReport_Data.Description);
                    myCommand.Parameters.AddWithValue("@UserId", EdariReport_Data.UserId);

                    myCommand.Parameters.AddWithValue("@SabtDay", EdariReport_Data.SabtDay);
                    myCommand.Parameters.AddWithValue("@SabtTime", EdariReport_Data.SabtTime);
                    myCommand.Parameters.AddWithValue("@SabtDate", EdariReport_Data.SabtDate);
                    try
                    {
                        conn.Open();
                        using (SqlTransaction trans = conn.BeginTransaction())
                        {
                            myCommand.Transaction = trans;
                            try
                            {
                                //--------Step4:  اقدام به اجرای دستور و انجام تغییرات در منبع داده
                                PrimaryKey = Convert.ToInt32(myCommand.ExecuteScalar());
                                // Each attachment gets the new key before being inserted through
                                // the same command, so the report and its attachments are
                                // committed or rolled back together.
                                for (int i = 0; i < EdariReport_Data.TheEdariReportAttachment.Count; i++)
                                {
                                    EdariReport_Data.TheEdariReportAttachment[i].EdariReportId = PrimaryKey;
                                    objInsertList.Insert(EdariReport_Data.TheEdariReportAttachment[i], myCommand);
                                }

                                //--------End Step4
                                trans.Commit();
                            }
                            catch (Exception ex)
                            {
                                // A failure after the row insert still returns 0, because the
                                // rollback removes the row that the identity value referred to.
                                PrimaryKey = 0;
                                trans.Rollback();
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This path shows the bare message with no caption or icon, unlike the
                        // inner catch.
                        PrimaryKey = 0;

                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return PrimaryKey;
        }
        //------------------

        public int MaxDaftarNumber(int EdariReportBaseId, String ShamsiYear)
        {
            // Returns the next free DaftarNumber for the base within one Shamsi year: the highest
            // stored value plus one, 1 when the year has none, and 0 only when the query failed.
            int MaxDaftarNumber = 0;
            CommonDA _comDA = new CommonDA();
            // The year range is built as Shamsi text from the first day of month 1 to the last day
            // of month 12.
            string ShamsiYear1 = ShamsiYear + "/01/01";
            string ShamsiYear2 = ShamsiYear + "/12/30";
            // Month 12 has 30 days only in leap years of the Persian calendar; when CommonDA
            // rejects day 30 the end of the range falls back to day 29.
            if (_comDA.ShamsiDateIsTrue(ShamsiYear2) == false)
            {
                ShamsiYear2 = ShamsiYear + "/12/29";
            }
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     ISNULL(MAX(DaftarNumber), 0) AS MaxDaftarNumber " +
                        " FROM         dbo.EdariReport " +
                        " where (EdariReportBaseId=@EdariReportBaseId) " +
                        " AND (CreateDate >= @FromDate) " +
                        " AND (CreateDate <= @ToDate) ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("EdariReportBaseId", EdariReportBaseId);
                    // Both ends are converted to Gregorian dates and stripped to midnight, and the
                    // range is inclusive on both sides.
                    myCommand.Parameters.AddWithValue("@FromDate", _comDA.ShamsiToMiladi(ShamsiYear1).Date);
                    myCommand.Parameters.AddWithValue("@ToDate", _comDA.ShamsiToMiladi(ShamsiYear2).Date);
                    try
                    {
                        conn.Open();
                        SqlDataReader myReader = myCommand.ExecuteReader();
                        // ISNULL makes the query return 0 when no rows match, so with no reports
                        // in the year the result is 0 + 1 = 1; with a highest value of 17 it is
                        // 18.
                        if (myReader.Read() && myReader["MaxDaftarNumber"].ToString() != "")
                        {
                            MaxDaftarNumber = Convert.ToInt32(myReader["MaxDaftarNumber"]) + 1;
                        }

                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return MaxDaftarNumber;
        }
        //------------------
        public void Calc_Number1_Number2_ForNew(int EdariReportBaseId, DateTime _Date, ref int _Number1, ref int _Number2)
        {
            // With no report dated after _Date, the new report simply takes the next numbers;
            // otherwise it has to fit between existing numbers and the user picks one.
            if (!IsSavedReportAfterOneDate(EdariReportBaseId, _Date))
            {
                // Number1 comes first because RetMaxNumber2 needs it to find the next sub-number.
                _Number1 = RetMaxNumber1(EdariReportBaseId, _Date);
                _Number2 = RetMaxNumber2(EdariReportBaseId, _Number1);
            }
            else
            {
                // When reports already exist on the same date, the user may reuse one of their
                // Number1 values or take an unused one before the next later report.
                if (IsSavedReportAtOneDate(EdariReportBaseId, _Date))
                {
                    // Distinct Number1 values on the date in ascending order; for example [5, 6].
                    IList<int> ListOfNumbers = ListOfReportAtOneDate(EdariReportBaseId, _Date);
                    // Smallest Number1 above 0 among reports after the date, or 0 when there is
                    // none.
                    int FirstName = FirstReportNumberAfterOneDate(EdariReportBaseId, _Date);
                    if (FirstName > 0)
                    {
                        // Adds the gap between the date's highest number and the next later
                        // report; with [5, 6] and a first later number of 9 the list becomes [5,
                        // 6, 7, 8].
                        for (int i = ListOfNumbers.Max() + 1; i < FirstName; i++)
                        {
                            ListOfNumbers.Add(i);
                        }
                    }
                    // The dialog shows the candidate numbers; if it is not closed with OK,
                    // _Number1 and _Number2 keep the values the caller passed in.
                    ChangeSanadNumberForm objChangeNumberForm = new ChangeSanadNumberForm(ListOfNumbers);
                    if (objChangeNumberForm.ShowDialog() == DialogResult.OK)
                    {
                        _Number1 = objChangeNumberForm._SelectedNumber;
                        // The sub-number is the next free Number2 under the chosen Number1, or 0
                        // if that Number1 is not used yet.
                        _Number2 = RetMaxNumber2(EdariReportBaseId, _Number1);
                    }
                }
                else
                {
                    // باید تاریخ را عقب ببریم
                    DateTime _LastDate = this.LastReportDateLessThanOneDate(EdariReportBaseId, _Date);
                    // لیست شماره گزارشات تاریخ جدید
                    IList<int> ListOfNumbers = ListOfReportAtOneDate(EdariReportBaseId, _LastDate);
                    // If no such earlier report exists, _LastDate stays _Date and the list is
                    // empty, since no report is on that date.
                    ChangeSanadNumberForm objChangeNumberForm = new ChangeSanadNumberForm(ListOfNumbers);
                    if (objChangeNumberForm.ShowDialog() == DialogResult.OK)
                    {
                        _Number1 = objChangeNumberForm._SelectedNumber;
                        _Number2 = RetMaxNumber2(EdariReportBaseId, _Number1);
                    }
                }

            }

        }
        //------------------------------
        public bool IsSavedReportAfterOneDate(int EdariReportBaseId, DateTime _OneDate)
        {
            // Returns true when at least one report of the base has a CreateDate strictly after
            // the given day.
            bool res = false;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     COUNT(EdariReportId) AS FewReport" +
                        "   FROM         dbo.EdariReport " +
                        "   WHERE   (EdariReportBaseId=@EdariReportBaseId) AND (CreateDate > @OneDate) ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("EdariReportBaseId", EdariReportBaseId);
                    // The time of day is dropped, so the comparison is against midnight of the
                    // given day.
                    myCommand.Parameters.AddWithValue("@OneDate", _OneDate.Date);
                    try
                    {
                        conn.Open();
                        // COUNT always yields one row, so the null and empty checks only guard
                        // against unexpected results; a count above zero gives true.
                        object objResult = myCommand.ExecuteScalar();
                        if (objResult != null && objResult.ToString() != "")
                        {
                            if (Convert.ToInt32(objResult) > 0)
                            {
                                res = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure the message is shown and false is returned, which callers
                        // treat as "no later reports".
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return res;
        }
        //------------
        public int RetMaxNumber1(int EdariReportBaseId, DateTime CreateDate)
        {
            // Works out Number1 for a report dated CreateDate: when later reports exist it reuses
            // the highest Number1 on or before that day, otherwise it is one more than the highest
            // Number1 of the base.
            int CodeInstitute = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    // Only used to test whether any later report exists; ExecuteScalar returns
                    // null when the query yields no rows.
                    myCommand.CommandText = "Select ISNULL(Number1,0) AS Number1 from EdariReport " +
                        " where (EdariReportBaseId=@EdariReportBaseId) " +
                        " AND (CreateDate > @CreateDate) ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                    myCommand.Parameters.AddWithValue("@CreateDate", CreateDate.Date);
                    try
                    {
                        conn.Open();
                        object objResult = myCommand.ExecuteScalar();
                        if (objResult != null)
                        {
                            if (objResult.ToString() != "")
                            {
                                // Later reports exist, so no new top number is taken; the report
                                // shares the highest Number1 dated on or before the day, and
                                // RetMaxNumber2 then gives it the next sub-number, for example 7
                                // with later reports present stays 7.
                                using (SqlCommand myComm = new SqlCommand())
                                {
                                    myComm.Connection = conn;
                                    myComm.CommandType = CommandType.Text;
                                    // ISNULL gives 0 when nothing is dated on or before the day,
                                    // so the report then gets Number1 0.
                                    myComm.CommandText = "Select ISNULL(Max(Number1),0) AS Number1 From EdariReport " +
                                        "  where (EdariReportBaseId=@EdariReportBaseId) AND (CreateDate <= @CreateDate) ";
                                    myComm.Parameters.Clear();
                                    myComm.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                                    myComm.Parameters.AddWithValue("@CreateDate", CreateDate.Date);
                                    objResult = myComm.ExecuteScalar();
                                    if (objResult.ToString() != "")
                                    {
                                        // No +1 here, unlike the other branches, because the
                                        // number is being shared with an existing report.
                                        CodeInstitute = Convert.ToInt32(objResult);
                                    }
                                    else
                                    {
                                        // The message is shown and the result stays 0.
                                        XtraMessageBox.Show(" خطا در بانک اطلاعاتی");

                                    }
                                }

                            }
                            else
                            {
                                // Falls back to the highest Number1 of the base plus one, as in
                                // the no-later-report case.
                                using (SqlCommand myComm = new SqlCommand())
                                {
                                    myComm.Connection = conn;
                                    myComm.CommandType = CommandType.Text;
                                    myComm.CommandText = "Select ISNULL(Max(Number1),0) AS Number1 From EdariReport " +
                                        "  where (EdariReportBaseId=@EdariReportBaseId)";
                                    myComm.Parameters.Clear();
                                    myComm.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                                    objResult = myComm.ExecuteScalar();
                                    if (objResult != null)
                                    {
                                        if (objResult.ToString() != "")
                                        {
                                            // With ISNULL, a base with no reports gives 0 + 1 = 1.
                                            CodeInstitute = Convert.ToInt32(objResult) + 1;
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show(" خطا در بانک اطلاعاتی");

                                        }
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(" خطا در بانک اطلاعاتی");

                                    }
                                }
                            }
                        }
                        else
                        {
                            // No later reports: the report takes the next top number, for example
                            // 11 when the highest Number1 of the base is 10.
                            using (SqlCommand myComm = new SqlCommand())
                            {
                                myComm.Connection = conn;
                                myComm.CommandType = CommandType.Text;
                                myComm.CommandText = "Select  ISNULL(Max(Number1),0) AS Number1 From EdariReport " +
                                    "  where (EdariReportBaseId=@EdariReportBaseId)";
                                myComm.Parameters.Clear();
                                myComm.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                                objResult = myComm.ExecuteScalar();
                                if (objResult != null)
                                {
                                    if (objResult.ToString() != "")
                                    {
                                        // Numbering starts at 1 for a base with no reports,
                                        // because ISNULL turns the empty maximum into 0.
                                        CodeInstitute = Convert.ToInt32(objResult) + 1;
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(" خطا در بانک اطلاعاتی");
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show(" خطا در بانک اطلاعاتی");
                                }
                            }
                        }
                        
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            // 0 is also the result after any error, since every failure path only shows a message.
            return CodeInstitute;
        }
        //-----------------
        public int RetMaxNumber2(int EdariReportBaseId,int Number1)
        {
            // Returns the next sub-number under a given Number1: 0 when no report of the base uses
            // that Number1, otherwise the highest Number2 under it plus one.
            int CodeInstitute = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    // First checks whether the Number1 is already in use by any report of this
                    // base.
                    myCommand.CommandText = "Select Number1 From EdariReport "+
                        " where (EdariReportBaseId=@EdariReportBaseId) AND (Number1=@Number1) ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@Number1", Number1);
                    myCommand.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                    try
                    {
                        conn.Open();
                        object objResult = myCommand.ExecuteScalar();
                        if (objResult != null)
                        {
                            if (objResult.ToString() != "")
                            {
                                using (SqlCommand myComm = new SqlCommand())
                                {
                                    myComm.Connection = conn;
                                    myComm.CommandType = CommandType.Text;
                                    // No ISNULL here; a NULL maximum comes back as DBNull, whose
                                    // text is empty, which leads to the message below and a result
                                    // of 0.
                                    myComm.CommandText = "Select Max(Number2) from EdariReport "+
                                        " where (EdariReportBaseId=@EdariReportBaseId) AND (Number1=@Number1) ";
                                    myComm.Parameters.Clear();
                                    myComm.Parameters.AddWithValue("@Number1", Number1);
                                    myComm.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                                    objResult = myComm.ExecuteScalar();
                                    if (objResult != null)
                                    {
                                        if (objResult.ToString() != "")
                                        {
                                            // For Number1 7 with stored Number2 values 0 and 1 the
                                            // result is 2; FindDTO then shows it as "7/2".
                                            CodeInstitute = Convert.ToInt32(objResult) + 1;
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show(" خطا در بانک اطلاعاتی");

                                        }
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(" خطا در بانک اطلاعاتی");

                                    }
                                }
                            }
                            else
                            {
                                // An unused Number1 gets sub-number 0, which FindDTO shows as the
                                // plain number without a slash.
                                CodeInstitute = 0;
                            }

                        }
                        else
                        {
                            CodeInstitute = 0;
                        }

                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return CodeInstitute;
        }
        //------------------------------
        public bool IsSavedReportAtOneDate(int EdariReportBaseId, DateTime _OneDate)
        {
            // Returns true when the base has at least one report whose CreateDate equals the given
            // day.
            bool res = false;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     COUNT(EdariReportId) AS FewReport" +
                        "   FROM         dbo.EdariReport " +
                        "   WHERE  (EdariReportBaseId=@EdariReportBaseId) AND  (CreateDate = @OneDate) ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                    // The time part of the argument is dropped before comparison.
                    myCommand.Parameters.AddWithValue("@OneDate", _OneDate.Date);
                    try
                    {
                        conn.Open();
                        object objResult = myCommand.ExecuteScalar();
                        if (objResult != null && objResult.ToString() != "")
                        {
                            if (Convert.ToInt32(objResult) > 0)
                            {
                                res = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return res;
        }
        //------------------
        public IList<int> ListOfReportAtOneDate(int EdariReportBaseId, DateTime _OneDate)
        {
            // Returns the distinct Number1 values on one day in ascending order; an empty list
            // means no reports that day or a failed query.
            IList<int> ListOfNumber = new List<int>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    // TOP (100) PERCENT lets ORDER BY be written with DISTINCT here; the result is
                    // sorted ascending.
                    myCommand.CommandText = "SELECT  DISTINCT  TOP (100) PERCENT  Number1 "+
                        "  FROM         dbo.EdariReport  " +
                        "  WHERE  (EdariReportBaseId=@EdariReportBaseId) AND   " +
                        "  (CreateDate = @OneDate)  ORDER BY Number1 ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                    myCommand.Parameters.AddWithValue("@OneDate", _OneDate.Date);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // The direct cast needs Number1 to be a non-null int; a NULL makes
                                // it throw, the catch shows the message and the numbers read so
                                // far are returned.
                                int _Number1 = (int)dr["Number1"];
                                ListOfNumber.Add(_Number1);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return ListOfNumber;
        }
        //------------------
        public DateTime LastReportDateLessThanOneDate(int EdariReportBaseId, DateTime _OneDate)
        {
            // Returns the latest CreateDate of the base before the given day among reports with
            // Number1 above 0; with none, the argument itself is returned unchanged.
            DateTime _LastDate = _OneDate;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    // Sorted newest first so the first row is the answer.
                    myCommand.CommandText = "SELECT     TOP (100) PERCENT CreateDate  " +
                        " FROM         dbo.EdariReport  " +
                        " WHERE (EdariReportBaseId=@EdariReportBaseId) AND  " +
                        "    (CreateDate < @OneDate) " +
                        " AND (Number1 > 0)   ORDER BY CreateDate DESC ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                    myCommand.Parameters.AddWithValue("@OneDate", _OneDate.Date);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                _LastDate = Convert.ToDateTime(dr["CreateDate"]);
                                // Only the first row is needed, so the loop stops after one read.
                                break;
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return _LastDate;
        }
        //-----------------
        public int FirstReportNumberAfterOneDate(int EdariReportBaseId, DateTime _OneDate)
        {
            // Returns the smallest Number1 above 0 among reports dated after the given day, or 0
            // when there are none or the query fails.
            int Res = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT   TOP (100) PERCENT  Number1 " +
                        "  FROM         dbo.EdariReport  " +
                        "  WHERE  (EdariReportBaseId=@EdariReportBaseId) AND   (CreateDate > @OneDate) "
                        + " AND (Number1 > 0)  ORDER BY Number1 ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                    myCommand.Parameters.AddWithValue("@OneDate", _OneDate.Date);
                    try
                    {
                        conn.Open();
                        object objResult = myCommand.ExecuteScalar();
                        if (objResult != null && objResult.ToString() != "")
                        {
                            Res = Convert.ToInt32(objResult);
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Res;
        }
        //-------------------
        public bool ReportIsLargest(int EdariReportBaseId,int _Number1, int _Number2)
        {
            // Starts true, so an error or an empty base counts as "largest".
            bool res = true;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    // Counts reports ordered after (Number1, Number2) by comparing Number1 first
                    // and Number2 only on a tie; the report itself is equal, so it never counts.
                    myCommand.CommandText = "SELECT    COUNT(EdariReportId) AS FewReport" +
                        "   FROM       dbo.EdariReport " +
                        "   WHERE   (EdariReportBaseId=@EdariReportBaseId) AND   " +
                        "   ((Number1 > @Number1) OR " +
                        "             ((Number1 = @Number1) AND (Number2 > @Number2))) ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                    myCommand.Parameters.AddWithValue("@Number1", _Number1);
                    // For (5, 2), an existing (5, 3) or (6, 0) makes the result false, while (4,
                    // 9) or (5, 1) does not.
                    myCommand.Parameters.AddWithValue("@Number2", _Number2);
                    try
                    {
                        conn.Open();
                        object objResult = myCommand.ExecuteScalar();
                        if (objResult != null && objResult.ToString() != "")
                        {
                            if (Convert.ToInt32(objResult) > 0)
                            {
                                // Any report ordered after the given pair means this one is not
                                // the largest.
                                res = false;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return res;
        }
        //------------------------------
        public void Calc_ReportNumber1_ReportNumber2_ForEdit(int EdariReportBaseId, DateTime _NewDate, DateTime _OldDate, ref int _Number1, ref int _Number2)
        {
            // Recomputes the numbers of an existing report when its date changes; a later date on
            // the report that already holds the largest numbers only needs a new top number, other
            // cases go through the same choices as a new report.
            if (_NewDate > _OldDate)
            {
                //  آیا این گزارش بزرگترین گزارش است؟
                if (ReportIsLargest(EdariReportBaseId,_Number1, _Number2))
                {
                    // When the largest report moves later, a sub-numbered pair becomes the next
                    // plain number, for example (5, 2) becomes (6, 0); a plain number like (5, 0)
                    // is kept as it is.
                    if (_Number2 != 0)
                    {
                        //بگوییم 1+گزاش  ذخیره شود
                        _Number1 = _Number1 + 1;
                        _Number2 = 0;
                    }
                   
                }
                else
                {
                    // Not the largest: if reports exist on the new date, the user picks from their
                    // numbers plus the gap before the next later report.
                    if (IsSavedReportAtOneDate(EdariReportBaseId,_NewDate))
                    {
                        //لیست شماره گزارشات تاریخ جدید
                        IList<int> ListOfNumbers = ListOfReportAtOneDate(EdariReportBaseId,_NewDate);
                        // 0 here means no later report, so no gap numbers are added.
                        int FirstName = FirstReportNumberAfterOneDate(EdariReportBaseId,_NewDate);
                        if (FirstName > 0)
                        {
                            // With [3, 4] on the new date and a next later number of 7, the list
                            // becomes [3, 4, 5, 6].
                            for (int i = ListOfNumbers.Max() + 1; i < FirstName; i++)
                            {
                                ListOfNumbers.Add(i);
                            }
                        }
                        ChangeSanadNumberForm objChangeNumberForm = new ChangeSanadNumberForm(ListOfNumbers);
                        // Cancelling the dialog leaves both numbers as they were before the edit.
                        if (objChangeNumberForm.ShowDialog() == DialogResult.OK)
                        {
                            _Number1 = objChangeNumberForm._SelectedNumber;
                            _Number2 = RetMaxNumber2(EdariReportBaseId,_Number1);
                        }
                    }
                    else
                    {
                        // No report on the new date but some after it: the choice comes from the
                        // nearest earlier date that has numbered reports.
                        if (IsSavedReportAfterOneDate(EdariReportBaseId,_NewDate))
                        {
                            //  باید تاریخ را عقب ببریم
                            DateTime _LastDate = this.LastReportDateLessThanOneDate(EdariReportBaseId, _NewDate);
                            //لیست شماره گزارشات تاریخ جدید
                            IList<int> ListOfNumbers = ListOfReportAtOneDate(EdariReportBaseId, _LastDate);
                            ChangeSanadNumberForm objChangeNumberForm = new ChangeSanadNumberForm(ListOfNumbers);
                            if (objChangeNumberForm.ShowDialog() == DialogResult.OK)
                            {
                                _Number1 = objChangeNumberForm._SelectedNumber;
                                _Number2 = RetMaxNumber2(EdariReportBaseId, _Number1);
                            }
                        }
                        else
                        {
                            // Nothing dated on or after the new date, so the numbers are computed
                            // as for a new report at the end.
                            _Number1 = RetMaxNumber1(EdariReportBaseId,_NewDate);
                            _Number2 = RetMaxNumber2(EdariReportBaseId,_Number1);
                           
                        }
                        
                    }

                }  
            }
            else
            {
                //  آیا در این تاریخ سند دیگری وجود دارد؟
                if (IsSavedReportAtOneDate(EdariReportBaseId,_NewDate))
                {
                    //لیست شماره گزارشات تاریخ جدید
                    IList<int> ListOfNumbers = ListOfReportAtOneDate(EdariReportBaseId, _NewDate);
                    // Same date or an earlier one: reports on the new date supply the list of
                    // numbers, extended by the gap up to the next later report.
                    int FirstName = FirstReportNumberAfterOneDate(EdariReportBaseId, _NewDate);
                    if (FirstName > 0)
                    {
                        for (int i = ListOfNumbers.Max() + 1; i < FirstName; i++)
                        {
                            ListOfNumbers.Add(i);
                        }
                    }
                    ChangeSanadNumberForm objChangeNumberForm = new ChangeSanadNumberForm(ListOfNumbers);
                    // On OK the chosen Number1 is taken and its next free sub-number computed;
                    // otherwise the old pair stays.
                    if (objChangeNumberForm.ShowDialog() == DialogResult.OK)
                    {
                        _Number1 = objChangeNumberForm._SelectedNumber;
                        _Number2 = RetMaxNumber2(EdariReportBaseId, _Number1);
                    }

                }
                else
                {
                    // No report on the new date but some after it: the numbers of the nearest
                    // earlier dated reports are offered.
                    if (IsSavedReportAfterOneDate(EdariReportBaseId,_NewDate))
                    {
                        //  باید تاریخ را عقب ببریم
                        DateTime _LastDate = this.LastReportDateLessThanOneDate(EdariReportBaseId,_NewDate);
                        //لیست شماره گزارشات تاریخ جدید
                        IList<int> ListOfNumbers = ListOfReportAtOneDate(EdariReportBaseId, _LastDate);
                        ChangeSanadNumberForm objChangeNumberForm = new ChangeSanadNumberForm(ListOfNumbers);
                        if (objChangeNumberForm.ShowDialog() == DialogResult.OK)
                        {
                            _Number1 = objChangeNumberForm._SelectedNumber;
                            _Number2 = RetMaxNumber2(EdariReportBaseId, _Number1);
                        }
                    }
                    else
                    {
                        // Nothing on or after the new date, so the report takes the next top
                        // number and a sub-number from RetMaxNumber2.
                        _Number1 = RetMaxNumber1(EdariReportBaseId,_NewDate);
                        _Number2 = RetMaxNumber2(EdariReportBaseId, _Number1);
                       
                    }

                }
            }  
        }

        //---------------
        public IList<Welvevik.MODEL.DTO.EdariReportDTO> FindDTO(string Criteria)
        {
            // Returns one DTO per matched report; an empty list means no match or a failed query,
            // the latter after a message.
            IList<Welvevik.MODEL.DTO.EdariReportDTO> EdariReport_List = new List<Welvevik.MODEL.DTO.EdariReportDTO>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    // Inner joins drop any report whose base, creator customer or user row is
                    // missing. Number is built as Number1 alone when Number2 is 0, else
                    // "Number1/Number2", for example 12 and 3 give "12/3".
                    myCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.EdariReport.EdariReportId, " +
                        "        dbo.EdariReportBase.EdariReportBaseName , " +
                        "         CAST((CASE WHEN Number2 = 0 THEN CAST(Number1 AS varchar(10)) ELSE CAST(Number1 AS varchar(10))" +
                        " + '/' + CAST(Number2 AS varchar(5)) " +
                        "         END) AS varchar(15)) AS Number, dbo.EdariReport.DaftarNumber, dbo.EdariReport.CreateDay, dbo.EdariReport.CreateTime, " +
                        "         dbo.EdariReport.CreateDate, dbo.Customer.FullName, dbo.EdariReport.EdariReportMozoName, dbo.EdariReport.Description, dbo.Users.UserName, " +
                        "         dbo.EdariReport.SabtDay, dbo.EdariReport.SabtTime, dbo.EdariReport.SabtDate " +
                        "       FROM         dbo.EdariReport INNER JOIN " +
                        "         dbo.EdariReportBase ON dbo.EdariReport.EdariReportBaseId = dbo.EdariReportBase.EdariReportBaseId INNER JOIN " +
                        "         dbo.Customer ON dbo.EdariReport.CreatorId = dbo.Customer.CustomerId INNER JOIN " +
                        "         dbo.Users ON dbo.EdariReport.UserId = dbo.Users.UserId ";
                    // Criteria is appended verbatim after the joins with no parameters, so it must
                    // be complete SQL text such as a WHERE or ORDER BY clause using the
                    // dbo.-qualified names above.
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            //--------Step4:  اقدام به دریافت و انتساب اطلاعات با برگشت شیء داده
                            int EdariReportIdIndex = myReader.GetOrdinal("EdariReportId");
                            int EdariReportBaseNameIndex = myReader.GetOrdinal("EdariReportBaseName");
                            int NumberIndex = myReader.GetOrdinal("Number");
                            int DaftarNumberIndex = myReader.GetOrdinal("DaftarNumber");
                            int CreateDateIndex = myReader.GetOrdinal("CreateDate");
                            int CreateTimeIndex = myReader.GetOrdinal("CreateTime");
                            int CreateDayIndex = myReader.GetOrdinal("CreateDay");
                            int FullNameIndex = myReader.GetOrdinal("FullName");
                            int EdariReportMozoNameIndex = myReader.GetOrdinal("EdariReportMozoName");
                            int DescriptionIndex = myReader.GetOrdinal("Description");
                            int SabtDayIndex = myReader.GetOrdinal("SabtDay");
                            int SabtTimeIndex = myReader.GetOrdinal("SabtTime");
                            int SabtDateIndex = myReader.GetOrdinal("SabtDate");
                            int UserNameIndex = myReader.GetOrdinal("UserName");
                            // Each row becomes a new DTO; DBNull columns are skipped and leave the
                            // DTO's own defaults.
                            while (myReader.Read())
                            {
                                Welvevik.MODEL.DTO.EdariReportDTO EdariReport_Data = new Welvevik.MODEL.DTO.EdariReportDTO();
                                if (!myReader.IsDBNull(EdariReportIdIndex))
                                {
                                    EdariReport_Data.EdariReportId = Convert.ToInt32(myReader[EdariReportIdIndex]);
                                }
                                if (!myReader.IsDBNull(EdariReportBaseNameIndex))
                                {
                                    EdariReport_Data.EdariReportBaseName = Convert.ToString(myReader[EdariReportBaseNameIndex]);
                                }
                                if (!myReader.IsDBNull(NumberIndex))
                                {
                                    EdariReport_Data.Number = Convert.ToString(myReader[NumberIndex]);
                                }
                                if (!myReader.IsDBNull(DaftarNumberIndex))
                                {
                                    EdariReport_Data.DaftarNumber = Convert.ToInt32(myReader[DaftarNumberIndex]);
                                }
                                if (!myReader.IsDBNull(CreateDateIndex))
                                {
                                    EdariReport_Data.CreateDate = Convert.ToDateTime(myReader[CreateDateIndex]);
                                }
                                if (!myReader.IsDBNull(CreateTimeIndex))
                                {
                                    EdariReport_Data.CreateTime = Convert.ToString(myReader[CreateTimeIndex]);
                                }
                                if (!myReader.IsDBNull(CreateDayIndex))
                                {
                                    EdariReport_Data.CreateDay = Convert.ToString(myReader[CreateDayIndex]);
                                }
                                if (!myReader.IsDBNull(FullNameIndex))
                                {
                                    EdariReport_Data.FullName = Convert.ToString(myReader[FullNameIndex]);
                                }
                                if (!myReader.IsDBNull(EdariReportMozoNameIndex))
                                {
                                    EdariReport_Data.EdariReportMozoName = Convert.ToString(myReader[EdariReportMozoNameIndex]);
                                }
                                if (!myReader.IsDBNull(DescriptionIndex))
                                {
                                    EdariReport_Data.Description = Convert.ToString(myReader[DescriptionIndex]);
                                }
                                if (!myReader.IsDBNull(UserNameIndex))
                                {
                                    EdariReport_Data.UserName = Convert.ToString(myReader[UserNameIndex]);
                                }
                                if (!myReader.IsDBNull(SabtDateIndex))
                                {
                                    EdariReport_Data.SabtDate = Convert.ToDateTime(myReader[SabtDateIndex]);
                                }
                                if (!myReader.IsDBNull(SabtTimeIndex))
                                {
                                    EdariReport_Data.SabtTime = Convert.ToString(myReader[SabtTimeIndex]);
                                }
                                if (!myReader.IsDBNull(SabtDayIndex))
                                {
                                    EdariReport_Data.SabtDay = Convert.ToString(myReader[SabtDayIndex]);
                                }
                                EdariReport_List.Add(EdariReport_Data);
                            }
                            //--------End Step4
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return EdariReport_List;
        }
        //---------------
        public DataSet FindDataSetDTO(string Criteria)
        {
            // Fills one DataSet with three tables, EdariReportDT, EdariReportErjaToKarmandDT and
            // EdariReportErjaPasokhDT, every one filtered by the same Criteria text; each carries
            // EdariReportId so the caller can relate them.
            DataSet objEdariReport_DataSet = new DataSet();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.EdariReport.EdariReportId, " +
                        "        dbo.EdariReportBase.EdariReportBaseName , " +
                        "         CAST((CASE WHEN Number2 = 0 THEN CAST(Number1 AS varchar(10)) ELSE CAST(Number1 AS varchar(10))" +
                        " + '/' + CAST(Number2 AS varchar(5)) " +
                        "         END) AS varchar(15)) AS Number, dbo.EdariReport.DaftarNumber, dbo.EdariReport.CreateDay, dbo.EdariReport.CreateTime, " +
                        "         dbo.EdariReport.CreateDate, dbo.Customer.FullName, dbo.EdariReport.EdariReportMozoName, dbo.EdariReport.Description, dbo.Users.UserName, " +
                        "         dbo.EdariReport.SabtDay, dbo.EdariReport.SabtTime, dbo.EdariReport.SabtDate " +
                        "       FROM         dbo.EdariReport INNER JOIN " +
                        "         dbo.EdariReportBase ON dbo.EdariReport.EdariReportBaseId = dbo.EdariReportBase.EdariReportBaseId INNER JOIN " +
                        "         dbo.Customer ON dbo.EdariReport.CreatorId = dbo.Customer.CustomerId INNER JOIN " +
                        "         dbo.Users ON dbo.EdariReport.UserId = dbo.Users.UserId ";
                    // Criteria is appended to all three queries, so it may only refer to columns
                    // that exist in each of their joins, such as those of dbo.EdariReport.
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        // The connection is opened once here; Fill leaves an already open
                        // connection open, so the two later queries reuse it.
                        conn.Open();
                        using (SqlDataAdapter objDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            objDataAdapter.SelectCommand = myCommand;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            objDataAdapter.SelectCommand.CommandTimeout = 0;
                            // Each Fill has its own try block, so one failed query shows a message
                            // and leaves its table out while the others are still filled.
                            objDataAdapter.Fill(objEdariReport_DataSet, "EdariReportDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    // Referrals of each report to staff members, with the staff name taken from
                    // Customer through KarmandId; ISNULL turns a missing ErjaNumber into 0.
                    myCommand.CommandText =
                        "SELECT    dbo.EdariReport.EdariReportId , dbo.EdariReportErjaToKarmand.EdariReportErjaToKarmandId, " +
                      "  dbo.Customer.FullName,  dbo.EdariReportErjaToKarmand.ErjaDay, dbo.EdariReportErjaToKarmand.ErjaTime, dbo.EdariReportErjaToKarmand.ErjaDate, " +
                      "  dbo.EdariReportErjaToKarmand.Description, dbo.Users.UserName, dbo.EdariReportErjaToKarmand.SabtDay, " +
                      "  dbo.EdariReportErjaToKarmand.SabtTime, dbo.EdariReportErjaToKarmand.SabtDate,ISNULL(dbo.EdariReportErjaToKarmand.ErjaNumber,0) AS ErjaNumber " +
                      "  FROM         dbo.EdariReport INNER JOIN " +
                      "  dbo.EdariReportErjaToKarmand ON dbo.EdariReport.EdariReportId = dbo.EdariReportErjaToKarmand.EdariReportId  INNER JOIN " +
                      "  dbo.Customer ON dbo.EdariReportErjaToKarmand.KarmandId = dbo.Customer.CustomerId INNER JOIN " +
                      "  dbo.Users ON dbo.EdariReportErjaToKarmand.UserId = dbo.Users.UserId ";
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        // No Open call here: if the first Open failed, Fill opens and closes the
                        // connection by itself.
                        using (SqlDataAdapter objDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            objDataAdapter.SelectCommand = myCommand;
                            objDataAdapter.SelectCommand.CommandTimeout = 0;
                            objDataAdapter.Fill(objEdariReport_DataSet, "EdariReportErjaToKarmandDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    // Replies to the referrals, joined back to EdariReport through
                    // EdariReportErjaToKarmand so the shared Criteria can filter on report
                    // columns.
                    myCommand.CommandText = 
                       "SELECT    dbo.EdariReport.EdariReportId,dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId, dbo.EdariReportErjaPasokh.EdariReportErjaPasokhId, dbo.EdariReportErjaPasokh.Pasokh, " +
                     " dbo.EdariReportErjaPasokh.PasokhDay, dbo.EdariReportErjaPasokh.PasokhTime, dbo.EdariReportErjaPasokh.PasokhDate,dbo.EdariReportErjaPasokh.PasokhNumber,  " +
                     " dbo.EdariReportErjaPasokh.Description, dbo.Users.UserName, dbo.EdariReportErjaPasokh.UserId, dbo.EdariReportErjaPasokh.SabtDay,  " +
                     " dbo.EdariReportErjaPasokh.SabtTime, dbo.EdariReportErjaPasokh.SabtDate " +
                     " FROM         dbo.EdariReport INNER JOIN " +
                     " dbo.EdariReportErjaToKarmand ON dbo.EdariReport.EdariReportId = dbo.EdariReportErjaToKarmand.EdariReportId  INNER JOIN " +
                     " dbo.EdariReportErjaPasokh ON dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId = dbo.EdariReportErjaToKarmand.EdariReportErjaToKarmandId INNER JOIN " +
                     " dbo.Users ON dbo.EdariReportErjaPasokh.UserId = dbo.Users.UserId ";

                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter objDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            objDataAdapter.SelectCommand = myCommand;
                            objDataAdapter.SelectCommand.CommandTimeout = 0;
                            objDataAdapter.Fill(objEdariReport_DataSet, "EdariReportErjaPasokhDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }

            }
            return objEdariReport_DataSet;
        }

        

        //---------------
        public bool IsFinishedPasokhOfEdariReport(int EdariReportId)
        {
            // Returns true when any reply marked Finished = 1 exists under any referral of the
            // report.
            bool res = false;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     dbo.EdariReportErjaPasokh.EdariReportErjaPasokhId " +
                   "   FROM         dbo.EdariReport INNER JOIN " +
                   "     dbo.EdariReportErjaToKarmand ON dbo.EdariReport.EdariReportId = dbo.EdariReportErjaToKarmand.EdariReportId INNER JOIN " +
                   "     dbo.EdariReportErjaPasokh ON " +
                   "      dbo.EdariReportErjaToKarmand.EdariReportErjaToKarmandId = dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId " +
                   "   WHERE     (dbo.EdariReportErjaPasokh.Finished = 1) AND " +
                   "               (dbo.EdariReport.EdariReportId = @EdariReportId)";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@EdariReportId", EdariReportId);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // Read is only used so HasRows can be checked; the reply id itself is
                            // not read.
                            myReader.Read();
                            if (myReader.HasRows)
                            {
                                res =true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure is shown and reported as false, the same as "not finished".
                        res = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return res;
        }
        //------------------------
        public int RetCountOfDaftarNumberInYear(int EdariReportBaseId, int DaftarNumber, string ShamsiYear,string Criteria)
        {
            // Counts reports of the base with the given DaftarNumber in one Shamsi year, using the
            // same year range as MaxDaftarNumber; 0 means none or a failed query.
            int CountOfDaftar = 0;
            CommonDA _comDA = new CommonDA();
            string ShamsiYear1 = ShamsiYear + "/01/01";
            // The year's last day is tried as day 30 of month 12 and falls back to day 29 when
            // CommonDA rejects it.
            string ShamsiYear2 = ShamsiYear + "/12/30";
            if (_comDA.ShamsiDateIsTrue(ShamsiYear2) == false)
            {
                ShamsiYear2 = ShamsiYear + "/12/29";
            }
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = conn;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT    EdariReportId " +
                        "     FROM         dbo.EdariReport " +
                        "     WHERE     (EdariReportBaseId = @EdariReportBaseId) AND (DaftarNumber=@DaftarNumber)" +
                        " AND (CreateDate >= @FromDate)" +
                        " AND (CreateDate <= @ToDate)" + Criteria;
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                    myCommand.Parameters.AddWithValue("@DaftarNumber", DaftarNumber);
                    // Both ends are converted to Gregorian and stripped to midnight; the range
                    // includes both ends.
                    myCommand.Parameters.AddWithValue("@FromDate", _comDA.ShamsiToMiladi(ShamsiYear1).Date);
                    myCommand.Parameters.AddWithValue("@ToDate", _comDA.ShamsiToMiladi(ShamsiYear2).Date);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // The ordinal is read once before the loop; each row with a non-null
                            // id adds one to the count.
                            int EdariReportIdIndex = myReader.GetOrdinal("EdariReportId");
                            while (myReader.Read())
                            {
                                if (!myReader.IsDBNull(EdariReportIdIndex))
                                {
                                    CountOfDaftar = CountOfDaftar + 1;

                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The count is reset so a partial count from an interrupted read is never
                        // returned.
                        CountOfDaftar = 0;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return CountOfDaftar;
        }
        //------------------------
    }
}
