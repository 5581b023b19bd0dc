/*
 * Reads and writes rows of the EdariReportErjaToKarmand table through plain ADO.NET, with each
 * method opening its own SqlConnection from a connection string captured when the object is built.
 * Single-row loads, list loads and DTO searches read reader columns by ordinal and skip DBNull
 * values. GetById and FillEdariReportErjaToKarmandList then attach the related Customer record
 * through CustomerDA.GetByIdByDapper after their connection has closed. Update depends on GetById
 * and on the myTimeStamp value to detect concurrent edits, and Delete will not remove a row that
 * still has EdariReportErjaPasokh rows. Database errors are caught inside each method, shown in a
 * DevExpress message box, and turned into a fallback result such as null, false, 0, -1 or an empty
 * or partial list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using System.Data;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Data-access class for one table. Its only state is the connection string, so each call
    /// stands alone and a new instance can be created wherever it is needed, as GetById and
    /// FillEdariReportErjaToKarmandList do with CustomerDA.
    /// </summary>
    public class EdariReportErjaToKarmandDA
    {

        /// <summary>
        /// Connection string copied from SplashForm.ConStr when the instance is constructed. A
        /// later change to SplashForm.ConStr does not reach instances that already exist.
        /// </summary>
        private string _ConSTR;
        /// <summary>
        /// SplashForm.ConStr is read only here, so it has to hold the connection string before the
        /// first instance is created.
        /// </summary>
        public EdariReportErjaToKarmandDA()
        {
            this._ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Loads one row by primary key into a new EdariReportErjaToKarmandDATA and fills
        /// TheKarmand when KarmandId is positive. It returns null if the query or mapping throws.
        /// That includes the case where no row matches, because reading a column after a Read that
        /// found nothing throws. Update uses this null as its not-found signal.
        /// </summary>
        public EdariReportErjaToKarmandDATA GetById(int EdariReportErjaToKarmandId)
        {

            EdariReportErjaToKarmandDATA EdariReportErjaToKarmand_Data = new EdariReportErjaToKarmandDATA();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // The key column is not selected because it is copied from the argument below.
                    // myTimeStamp is selected so that Update can compare and resend it.
                    Com.CommandText = "SELECT  EdariReportId,UserDailyNoteId, KarmandId, ErjaDay, ErjaTime,  ErjaDate, Description, UserId, SabtDay, SabtTime, SabtDate, myTimeStamp  FROM         dbo.EdariReportErjaToKarmand  where EdariReportErjaToKarmandId=@EdariReportErjaToKarmandId";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@EdariReportErjaToKarmandId", EdariReportErjaToKarmandId);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader dr = Com.ExecuteReader())
                        {
                            // The bool from Read is ignored. With no matching row, GetOrdinal
                            // still succeeds, but the first IsDBNull call throws and control moves
                            // to the catch.
                            dr.Read();
                            int EdariReportIdIndex = dr.GetOrdinal("EdariReportId");
                            int UserDailyNoteIdIndex = dr.GetOrdinal("UserDailyNoteId");
                            int KarmandIdIndex = dr.GetOrdinal("KarmandId");
                            int ErjaDayIndex = dr.GetOrdinal("ErjaDay");
                            int ErjaTimeIndex = dr.GetOrdinal("ErjaTime");
                            int ErjaDateIndex = dr.GetOrdinal("ErjaDate");
                            int DescriptionIndex = dr.GetOrdinal("Description");
                            int UserIdIndex = dr.GetOrdinal("UserId");
                            int SabtDayIndex = dr.GetOrdinal("SabtDay");
                            int SabtTimeIndex = dr.GetOrdinal("SabtTime");
                            int SabtDateIndex = dr.GetOrdinal("SabtDate");
                            int myTimeStampIndex = dr.GetOrdinal("myTimeStamp");
                            // The id comes from the argument, so it is set even before any column
                            // value is checked.
                            EdariReportErjaToKarmand_Data.EdariReportErjaToKarmandId = EdariReportErjaToKarmandId;
                            // Each field is assigned only when its column is not NULL. A NULL
                            // column leaves the property at its default, for example 0 for the int
                            // ids.
                            if (!dr.IsDBNull(EdariReportIdIndex)) { EdariReportErjaToKarmand_Data.EdariReportId = Convert.ToInt32(dr[EdariReportIdIndex]); }
                            if (!dr.IsDBNull(UserDailyNoteIdIndex)) { EdariReportErjaToKarmand_Data.UserDailyNoteId = Convert.ToInt32(dr[UserDailyNoteIdIndex]); }
                            if (!dr.IsDBNull(KarmandIdIndex)) { EdariReportErjaToKarmand_Data.KarmandId = Convert.ToInt32(dr[KarmandIdIndex]); }
                            if (!dr.IsDBNull(ErjaDayIndex)) { EdariReportErjaToKarmand_Data.ErjaDay = Convert.ToString(dr[ErjaDayIndex]); }
                            if (!dr.IsDBNull(ErjaTimeIndex)) { EdariReportErjaToKarmand_Data.ErjaTime = Convert.ToString(dr[ErjaTimeIndex]); }
                            // Dates are converted to DateTime, while the day and time parts of the
                            // same events are kept as strings.
                            if (!dr.IsDBNull(ErjaDateIndex)) { EdariReportErjaToKarmand_Data.ErjaDate = Convert.ToDateTime(dr[ErjaDateIndex]); }
                            if (!dr.IsDBNull(DescriptionIndex)) { EdariReportErjaToKarmand_Data.Description = dr.GetString(DescriptionIndex); }
                            if (!dr.IsDBNull(UserIdIndex)) { EdariReportErjaToKarmand_Data.UserId = Convert.ToInt32(dr[UserIdIndex]); }
                            if (!dr.IsDBNull(SabtDayIndex)) { EdariReportErjaToKarmand_Data.SabtDay = Convert.ToString(dr[SabtDayIndex]); }
                            if (!dr.IsDBNull(SabtTimeIndex)) { EdariReportErjaToKarmand_Data.SabtTime = Convert.ToString(dr[SabtTimeIndex]); }
                            if (!dr.IsDBNull(SabtDateIndex)) { EdariReportErjaToKarmand_Data.SabtDate = Convert.ToDateTime(dr[SabtDateIndex]); }
                            // The row version is kept as the raw byte array. Update compares it
                            // byte by byte and also sends it back in its WHERE clause.
                            if (!dr.IsDBNull(myTimeStampIndex)) { EdariReportErjaToKarmand_Data.MyTimeStamp = (byte[])(dr[myTimeStampIndex]); }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Null tells callers that the load failed, and it makes the customer
                        // lookup below be skipped.
                        EdariReportErjaToKarmand_Data = null;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // The customer lookup runs after the connection has been disposed, through a separate
            // CustomerDA. A KarmandId of 0, which is what remains when the column was NULL, skips
            // the lookup.
            if ((EdariReportErjaToKarmand_Data != null) && (EdariReportErjaToKarmand_Data.KarmandId > 0))
            {
                CustomerDA cDA = new CustomerDA();
                EdariReportErjaToKarmand_Data.TheKarmand = cDA.GetByIdByDapper(EdariReportErjaToKarmand_Data.KarmandId);
            }
            return EdariReportErjaToKarmand_Data;

        }

        /// <summary>
        /// Deletes the row only when no EdariReportErjaPasokh row refers to it. It returns true
        /// once the DELETE has executed, and false when answers exist or an error occurs. The
        /// affected row count is not checked, so a DELETE for an id that does not exist still
        /// returns true.
        /// </summary>
        public bool Delete(int EdariReportErjaToKarmandId)
        {
            bool Result = false;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Com = new SqlCommand())
                {

                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // Looks for answer rows that reference this id. Any such row blocks the
                    // delete.
                    Com.CommandText = " SELECT     EdariReportErjaPasokhId  FROM  dbo.EdariReportErjaPasokh  WHERE     (EdariReportErjaToKarmandId = @EdariReportErjaToKarmandId)";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@EdariReportErjaToKarmandId", EdariReportErjaToKarmandId);
                    try
                    {



                        Con.Open();
                        using (SqlDataReader dr = Com.ExecuteReader())
                        {
                            dr.Read();
                            // HasRows reports whether the result has any row, regardless of the
                            // earlier Read, so this branch runs only when no answer references the
                            // id.
                            if (!dr.HasRows)
                            {

                                // The reader has to be closed before Com2 runs on the same
                                // connection, because a SqlConnection without multiple active
                                // result sets allows only one open reader at a time.
                                dr.Close();

                                using (SqlCommand Com2 = new SqlCommand())
                                {

                                    Com2.Connection = Con;
                                    Com2.CommandType = CommandType.Text;
                                    // Deletes only the row in this table. No related rows are
                                    // touched here, because reaching this point already means no
                                    // answer rows exist.
                                    Com2.CommandText = "Delete From EdariReportErjaToKarmand where EdariReportErjaToKarmandId=@EdariReportErjaToKarmandId";
                                    Com2.Parameters.Clear();
                                    Com2.Parameters.AddWithValue("@EdariReportErjaToKarmandId", EdariReportErjaToKarmandId);
                                    Com2.ExecuteNonQuery();
                                    Result = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure in either the check or the delete returns false, the same
                        // result as a row that still has answers.
                        Result = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Writes the editable columns of an existing row under optimistic concurrency.
        /// EdariReportId, KarmandId, UserDailyNoteId and ErjaNumber are not in the SET list, so
        /// changes made to them on the passed object are not saved. The passed object has to carry
        /// the MyTimeStamp it was loaded with, as GetById supplies it.
        /// </summary>
        public void Update(EdariReportErjaToKarmandDATA EdariReportErjaToKarmand_Data, out int NetWorkCode)
        {
            //NetWorkCode = -1=EdariReportErjaToKarmand NotExist   NetWorkCode=1=EdariReportErjaToKarmand Modified  ,NetWorkCode=0=Update Succsessfull 
            NetWorkCode = 0;
            // Takes a fresh copy from the database. A null result, from a missing row or a read
            // error, ends the method with -1 before anything is written.
            EdariReportErjaToKarmandDATA EdariReportErjaToKarmand_DataTemp = GetById(EdariReportErjaToKarmand_Data.EdariReportErjaToKarmandId);
            if (EdariReportErjaToKarmand_DataTemp == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Compares the caller's timestamp with the stored one over the length of the stored
            // array. Any difference means the row changed after the caller loaded it, so code 1 is
            // returned without writing. Example: if the last byte was 7 when the caller loaded the
            // row and is 9 now, "7" != "9" and the method returns 1.
            for (int i = 0, loopTo = EdariReportErjaToKarmand_DataTemp.MyTimeStamp.GetLength(0) - 1; i <= loopTo; i++)
            {
                // GetValue(i).ToString() gives the decimal text of each byte. Equal bytes give
                // equal strings, so this behaves like a direct byte comparison.
                string byte1 = EdariReportErjaToKarmand_Data.MyTimeStamp.GetValue(i).ToString();
                string byte2 = EdariReportErjaToKarmand_DataTemp.MyTimeStamp.GetValue(i).ToString();
                if (byte1 != byte2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Com = new SqlCommand())
                {

                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // The WHERE clause repeats the timestamp test on the server. A change
                    // committed between the check above and this statement therefore makes the
                    // statement update nothing instead of overwriting it.
                    Com.CommandText = "update EdariReportErjaToKarmand set ErjaDay=@ErjaDay,ErjaTime=@ErjaTime,ErjaDate=@ErjaDate,Description=@Description,UserId=@UserId,SabtDay=@SabtDay,SabtTime=@SabtTime,SabtDate=@SabtDate where EdariReportErjaToKarmandId=@EdariReportErjaToKarmandId and myTimeStamp=@myTimeStamp";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@ErjaDay", EdariReportErjaToKarmand_Data.ErjaDay);
                    Com.Parameters.AddWithValue("@ErjaTime", EdariReportErjaToKarmand_Data.ErjaTime);
                    Com.Parameters.AddWithValue("@ErjaDate", EdariReportErjaToKarmand_Data.ErjaDate);
                    Com.Parameters.AddWithValue("@Description", EdariReportErjaToKarmand_Data.Description);
                    Com.Parameters.AddWithValue("@UserId", EdariReportErjaToKarmand_Data.UserId);
                    Com.Parameters.AddWithValue("@SabtDay", EdariReportErjaToKarmand_Data.SabtDay);
                    Com.Parameters.AddWithValue("@SabtTime", EdariReportErjaToKarmand_Data.SabtTime);
                    Com.Parameters.AddWithValue("@SabtDate", EdariReportErjaToKarmand_Data.SabtDate);
                    Com.Parameters.AddWithValue("@EdariReportErjaToKarmandId", EdariReportErjaToKarmand_Data.EdariReportErjaToKarmandId);
                    // The caller's original timestamp is sent, not the one just reloaded, so the
                    // server-side test matches the version the caller edited.
                    Com.Parameters.AddWithValue("@myTimeStamp", EdariReportErjaToKarmand_Data.MyTimeStamp);

                    try
                    {
                        Con.Open();
                        // Zero affected rows means the key or the timestamp no longer matched.
                        // This is reported as 1, the same code the byte comparison uses.
                        if (Com.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A database error during the write is reported as -1, the same code that
                        // a missing row produces.
                        NetWorkCode = -1;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Adds a new row and returns the EdariReportErjaToKarmandId generated by the database, or
        /// 0 on error. The passed object does not receive the new id, so the caller has to take it
        /// from the return value.
        /// </summary>
        public int Insert(EdariReportErjaToKarmandDATA EdariReportErjaToKarmand_Data)
        {
            int Result = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Com = new SqlCommand())
                {

                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // INSERT and SELECT SCOPE_IDENTITY() run as one batch on one connection. The
                    // returned identity is therefore the one created by this insert in this scope,
                    // not one created by a trigger or another session.
                    Com.CommandText = @" Insert Into EdariReportErjaToKarmand  (EdariReportId,KarmandId,ErjaDate,ErjaTime,ErjaDay, Description,UserId,SabtDay,SabtTime,SabtDate,ErjaNumber,UserDailyNoteId)   values                             (@EdariReportId,@KarmandId,@ErjaDate,@ErjaTime,@ErjaDay, @Description,@UserId,@SabtDay,@SabtTime,@SabtDate,@ErjaNumber,@UserDailyNoteId)       select scope_identity() as EdariReportErjaToKarmandId ";

                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@EdariReportId", EdariReportErjaToKarmand_Data.EdariReportId);
                    Com.Parameters.AddWithValue("@KarmandId", EdariReportErjaToKarmand_Data.KarmandId);
                    Com.Parameters.AddWithValue("@ErjaDate", EdariReportErjaToKarmand_Data.ErjaDate);
                    Com.Parameters.AddWithValue("@ErjaTime", EdariReportErjaToKarmand_Data.ErjaTime);
                    Com.Parameters.AddWithValue("@ErjaDay", EdariReportErjaToKarmand_Data.ErjaDay);
                    Com.Parameters.AddWithValue("@Description", EdariReportErjaToKarmand_Data.Description);
                    Com.Parameters.AddWithValue("@UserId", EdariReportErjaToKarmand_Data.UserId);
                    Com.Parameters.AddWithValue("@SabtDay", EdariReportErjaToKarmand_Data.SabtDay);
                    Com.Parameters.AddWithValue("@SabtTime", EdariReportErjaToKarmand_Data.SabtTime);
                    Com.Parameters.AddWithValue("@SabtDate", EdariReportErjaToKarmand_Data.SabtDate);
                    // ErjaNumber is supplied by the caller. The two GetTotalErja...ByKarmandId
                    // methods below return the current maximum of this column for a report or
                    // daily note together with a KarmandId.
                    Com.Parameters.AddWithValue("@ErjaNumber", EdariReportErjaToKarmand_Data.ErjaNumber);
                    Com.Parameters.AddWithValue("@UserDailyNoteId", EdariReportErjaToKarmand_Data.UserDailyNoteId);
                    try
                    {
                        Con.Open();
                        // ExecuteScalar returns the first column of the first result row, here
                        // SCOPE_IDENTITY(). SQL Server returns that value as a decimal, and
                        // Convert.ToInt32 turns it into the int id.
                        Result = Convert.ToInt32(Com.ExecuteScalar());

                    }
                    catch (Exception ex)
                    {
                        // 0 is the failure result. This handler shows the message without the
                        // caption and icon that the other handlers use.
                        Result = 0;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Returns all rows of one report, with TheKarmand filled for each. Only the selected
        /// columns are mapped, so EdariReportId, UserDailyNoteId, ErjaNumber and MyTimeStamp keep
        /// their defaults on the returned objects. Use GetById when those values are needed, for
        /// example before calling Update.
        /// </summary>
        public IList<EdariReportErjaToKarmandDATA> FillEdariReportErjaToKarmandList(int EdariReportId)
        {
            // Created before the query so that the same CustomerDA serves every lookup in the loop
            // after the connection is closed.
            CustomerDA cDA = new CustomerDA();
            IList<EdariReportErjaToKarmandDATA> IList = new List<EdariReportErjaToKarmandDATA>();

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Com = new SqlCommand())
                {

                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // Filters on EdariReportId only. Rows are returned in whatever order the
                    // server produces, because there is no ORDER BY.
                    Com.CommandText = "SELECT     EdariReportErjaToKarmandId, KarmandId, ErjaDay,  ErjaTime, ErjaDate, Description, UserId, SabtDay, SabtTime, SabtDate  FROM         dbo.EdariReportErjaToKarmand  WHERE EdariReportId=@EdariReportId ";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@EdariReportId", EdariReportId);
                    try
                    {

                        Con.Open();
                        using (SqlDataReader dr = Com.ExecuteReader())
                        {

                            while (dr.Read())
                            {
                                EdariReportErjaToKarmandDATA EdariReportErjaToKarmand_Data = new EdariReportErjaToKarmandDATA();
                                // GetOrdinal runs again for each row. The ordinals are the same on
                                // every row of this result, so this only repeats work.
                                int EdariReportErjaToKarmandIdIndex = dr.GetOrdinal("EdariReportErjaToKarmandId");
                                int KarmandIdIndex = dr.GetOrdinal("KarmandId");
                                int ErjaDayIndex = dr.GetOrdinal("ErjaDay");
                                int ErjaTimeIndex = dr.GetOrdinal("ErjaTime");
                                int ErjaDateIndex = dr.GetOrdinal("ErjaDate");
                                int DescriptionIndex = dr.GetOrdinal("Description");
                                int UserIdIndex = dr.GetOrdinal("UserId");
                                int SabtDayIndex = dr.GetOrdinal("SabtDay");
                                int SabtTimeIndex = dr.GetOrdinal("SabtTime");
                                int SabtDateIndex = dr.GetOrdinal("SabtDate");

                                if (!dr.IsDBNull(EdariReportErjaToKarmandIdIndex)) { EdariReportErjaToKarmand_Data.EdariReportErjaToKarmandId = Convert.ToInt32(dr[EdariReportErjaToKarmandIdIndex]); }
                                if (!dr.IsDBNull(KarmandIdIndex)) { EdariReportErjaToKarmand_Data.KarmandId = Convert.ToInt32(dr[KarmandIdIndex]); }
                                if (!dr.IsDBNull(ErjaDayIndex)) { EdariReportErjaToKarmand_Data.ErjaDay = Convert.ToString(dr[ErjaDayIndex]); }
                                if (!dr.IsDBNull(ErjaTimeIndex)) { EdariReportErjaToKarmand_Data.ErjaTime = Convert.ToString(dr[ErjaTimeIndex]); }
                                if (!dr.IsDBNull(ErjaDateIndex)) { EdariReportErjaToKarmand_Data.ErjaDate = Convert.ToDateTime(dr[ErjaDateIndex]); }
                                if (!dr.IsDBNull(DescriptionIndex)) { EdariReportErjaToKarmand_Data.Description = Convert.ToString(dr[DescriptionIndex]); }
                                if (!dr.IsDBNull(UserIdIndex)) { EdariReportErjaToKarmand_Data.UserId = Convert.ToInt32(dr[UserIdIndex]); }
                                if (!dr.IsDBNull(SabtDayIndex)) { EdariReportErjaToKarmand_Data.SabtDay = Convert.ToString(dr[SabtDayIndex]); }
                                if (!dr.IsDBNull(SabtTimeIndex)) { EdariReportErjaToKarmand_Data.SabtTime = Convert.ToString(dr[SabtTimeIndex]); }
                                if (!dr.IsDBNull(SabtDateIndex)) { EdariReportErjaToKarmand_Data.SabtDate = Convert.ToDateTime(dr[SabtDateIndex]); }
                                IList.Add(EdariReportErjaToKarmand_Data);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On error, the rows already read stay in the list and still get their
                        // customer lookups below. The result can therefore be partial rather than
                        // empty.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            // Makes one customer lookup per row after the reader and connection are closed. A
            // report with 20 rows makes 20 separate GetByIdByDapper calls, including repeated
            // calls for the same KarmandId.
            for (int i = 0; i < IList.Count; i++)
            {
                IList[i].TheKarmand = cDA.GetByIdByDapper(IList[i].KarmandId);
            }
            return IList;
        }

        /// <summary>
        /// Display list for one report. Each item carries the customer's FullName in place of
        /// KarmandId, and EdariReportId is copied from the argument instead of being read from the
        /// row.
        /// </summary>
        public IList<EdariReportErjaToKarmandSelectedDTO> FindEdariReportErjaToKarmandSelectedDTO(int EdariReportId)
        {
            IList<EdariReportErjaToKarmandSelectedDTO> IList = new List<EdariReportErjaToKarmandSelectedDTO>();

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Com = new SqlCommand())
                {

                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // The INNER JOIN to Customer drops any row whose KarmandId has no matching
                    // CustomerId. For the same report, this list can therefore be shorter than the
                    // one from FillEdariReportErjaToKarmandList.
                    Com.CommandText = "SELECT     dbo.EdariReportErjaToKarmand.EdariReportErjaToKarmandId, dbo.Customer.FullName,   dbo.EdariReportErjaToKarmand.ErjaDay, dbo.EdariReportErjaToKarmand.ErjaTime, dbo.EdariReportErjaToKarmand.ErjaDate,   dbo.EdariReportErjaToKarmand.Description    FROM         dbo.EdariReportErjaToKarmand INNER JOIN   dbo.Customer ON dbo.EdariReportErjaToKarmand.KarmandId = dbo.Customer.CustomerId   WHERE EdariReportId=@EdariReportId ";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@EdariReportId", EdariReportId);
                    try
                    {

                        Con.Open();
                        using (SqlDataReader dr = Com.ExecuteReader())
                        {

                            while (dr.Read())
                            {
                                EdariReportErjaToKarmandSelectedDTO EdariReportErjaToKarmand_Data = new EdariReportErjaToKarmandSelectedDTO();
                                int EdariReportErjaToKarmandIdIndex = dr.GetOrdinal("EdariReportErjaToKarmandId");
                                int FullNameIndex = dr.GetOrdinal("FullName");
                                int ErjaDayIndex = dr.GetOrdinal("ErjaDay");
                                int ErjaTimeIndex = dr.GetOrdinal("ErjaTime");
                                int ErjaDateIndex = dr.GetOrdinal("ErjaDate");
                                int DescriptionIndex = dr.GetOrdinal("Description");

                                // The report id is set from the argument because the query does
                                // not select it. Every row returned matched that id in the WHERE
                                // clause.
                                EdariReportErjaToKarmand_Data.EdariReportId = EdariReportId;
                                if (!dr.IsDBNull(EdariReportErjaToKarmandIdIndex)) { EdariReportErjaToKarmand_Data.EdariReportErjaToKarmandId = Convert.ToInt32(dr[EdariReportErjaToKarmandIdIndex]); }
                                if (!dr.IsDBNull(FullNameIndex)) { EdariReportErjaToKarmand_Data.FullName = Convert.ToString(dr[FullNameIndex]); }
                                if (!dr.IsDBNull(ErjaDayIndex)) { EdariReportErjaToKarmand_Data.ErjaDay = Convert.ToString(dr[ErjaDayIndex]); }
                                if (!dr.IsDBNull(ErjaTimeIndex)) { EdariReportErjaToKarmand_Data.ErjaTime = Convert.ToString(dr[ErjaTimeIndex]); }
                                if (!dr.IsDBNull(ErjaDateIndex)) { EdariReportErjaToKarmand_Data.ErjaDate = Convert.ToDateTime(dr[ErjaDateIndex]); }
                                if (!dr.IsDBNull(DescriptionIndex)) { EdariReportErjaToKarmand_Data.Description = Convert.ToString(dr[DescriptionIndex]); }
                                IList.Add(EdariReportErjaToKarmand_Data);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On error, the items read so far are returned, which may mean an empty
                        // list.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return IList;
        }

        /// <summary>
        /// Runs a search with a SQL fragment built by the caller and maps each row to
        /// EdariReportErjaToKarmandDTO, with the customer FullName and the UserName joined in. On
        /// error, the rows already read are returned.
        /// </summary>
        public IList<EdariReportErjaToKarmandDTO> FindDTO(string Criteria)
        {
            IList<EdariReportErjaToKarmandDTO> IList = new List<EdariReportErjaToKarmandDTO>();

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // Criteria is appended verbatim after the last join, so it must be empty or a
                    // complete SQL tail that starts with a keyword such as WHERE or ORDER BY. No
                    // leading space is needed, because the fixed text ends in one. Both joins are
                    // INNER, so rows without a matching Customer or Users row are left out.
                    Com.CommandText = "SELECT     dbo.EdariReportErjaToKarmand.EdariReportErjaToKarmandId,  dbo.EdariReportErjaToKarmand.EdariReportId, dbo.Customer.FullName,  dbo.EdariReportErjaToKarmand.ErjaDay, dbo.EdariReportErjaToKarmand.ErjaTime, dbo.EdariReportErjaToKarmand.ErjaDate,   dbo.EdariReportErjaToKarmand.Description, dbo.Users.UserName, dbo.EdariReportErjaToKarmand.SabtDay,   dbo.EdariReportErjaToKarmand.SabtTime, dbo.EdariReportErjaToKarmand.SabtDate,ISNULL(dbo.EdariReportErjaToKarmand.ErjaNumber,0) AS ErjaNumber  FROM         dbo.EdariReportErjaToKarmand INNER JOIN  dbo.Customer ON dbo.EdariReportErjaToKarmand.KarmandId = dbo.Customer.CustomerId INNER JOIN  dbo.Users ON dbo.EdariReportErjaToKarmand.UserId = dbo.Users.UserId " + Criteria;
                    // No parameters are added. Any values in Criteria have to be written into the
                    // fragment itself.
                    Com.Parameters.Clear();
                    try
                    {

                        Con.Open();
                        using (SqlDataReader dr = Com.ExecuteReader())
                        {

                            while (dr.Read())
                            {
                                EdariReportErjaToKarmandDTO EdariReportErjaToKarmand_Data = new EdariReportErjaToKarmandDTO();
                                int EdariReportErjaToKarmandIdIndex = dr.GetOrdinal("EdariReportErjaToKarmandId");
                                int EdariReportIdIndex = dr.GetOrdinal("EdariReportId");
                                int FullNameIndex = dr.GetOrdinal("FullName");
                                int ErjaDayIndex = dr.GetOrdinal("ErjaDay");
                                int ErjaTimeIndex = dr.GetOrdinal("ErjaTime");
                                int ErjaDateIndex = dr.GetOrdinal("ErjaDate");
                                int DescriptionIndex = dr.GetOrdinal("Description");
                                int UserNameIndex = dr.GetOrdinal("UserName");
                                int SabtDayIndex = dr.GetOrdinal("SabtDay");
                                int SabtTimeIndex = dr.GetOrdinal("SabtTime");
                                int SabtDateIndex = dr.GetOrdinal("SabtDate");
                                int ErjaNumberIndex = dr.GetOrdinal("ErjaNumber");

                                if (!dr.IsDBNull(EdariReportErjaToKarmandIdIndex)) { EdariReportErjaToKarmand_Data.EdariReportErjaToKarmandId = Convert.ToInt32(dr[EdariReportErjaToKarmandIdIndex]); }
                                if (!dr.IsDBNull(EdariReportIdIndex)) { EdariReportErjaToKarmand_Data.EdariReportId = Convert.ToInt32(dr[EdariReportIdIndex]); }
                                if (!dr.IsDBNull(FullNameIndex)) { EdariReportErjaToKarmand_Data.FullName = Convert.ToString(dr[FullNameIndex]); }
                                if (!dr.IsDBNull(ErjaDayIndex)) { EdariReportErjaToKarmand_Data.ErjaDay = Convert.ToString(dr[ErjaDayIndex]); }
                                if (!dr.IsDBNull(ErjaTimeIndex)) { EdariReportErjaToKarmand_Data.ErjaTime = Convert.ToString(dr[ErjaTimeIndex]); }
                                if (!dr.IsDBNull(ErjaDateIndex)) { EdariReportErjaToKarmand_Data.ErjaDate = Convert.ToDateTime(dr[ErjaDateIndex]); }
                                if (!dr.IsDBNull(DescriptionIndex)) { EdariReportErjaToKarmand_Data.Description = Convert.ToString(dr[DescriptionIndex]); }
                                if (!dr.IsDBNull(UserNameIndex)) { EdariReportErjaToKarmand_Data.UserName = Convert.ToString(dr[UserNameIndex]); }
                                if (!dr.IsDBNull(SabtDayIndex)) { EdariReportErjaToKarmand_Data.SabtDay = Convert.ToString(dr[SabtDayIndex]); }
                                if (!dr.IsDBNull(SabtTimeIndex)) { EdariReportErjaToKarmand_Data.SabtTime = Convert.ToString(dr[SabtTimeIndex]); }
                                if (!dr.IsDBNull(SabtDateIndex)) { EdariReportErjaToKarmand_Data.SabtDate = Convert.ToDateTime(dr[SabtDateIndex]); }
                                // ISNULL in the query turns a NULL ErjaNumber into 0, so this
                                // check never skips the column.
                                if (!dr.IsDBNull(ErjaNumberIndex)) { EdariReportErjaToKarmand_Data.ErjaNumber = Convert.ToInt32(dr[ErjaNumberIndex]); }
                                IList.Add(EdariReportErjaToKarmand_Data);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return IList;
        }




        /// <summary>
        /// Despite its name, this returns the highest ErjaNumber among the rows for this report and
        /// KarmandId, not a count. It returns 0 when there are no such rows or on error. Example:
        /// rows numbered 1, 2 and 4 give 4, not 3.
        /// </summary>
        public int GetTotalErjaOfEdariReportIdByKarmandId(int EdariReportId, int KarmandId)
        {
            int Result = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Com = new SqlCommand())
                {

                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // An aggregate without GROUP BY returns exactly one row even when nothing
                    // matches, and ISNULL turns the empty MAX into 0.
                    Com.CommandText = "SELECT     ISNULL(MAX(ErjaNumber), 0) AS TotalErja     FROM         dbo.EdariReportErjaToKarmand      WHERE     (EdariReportId = @EdariReportId) AND (KarmandId = @KarmandId)"; ;
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@EdariReportId", EdariReportId);
                    Com.Parameters.AddWithValue("@KarmandId", KarmandId);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader dr = Com.ExecuteReader())
                        {
                            // The single aggregate row always exists, so Read finds data and the
                            // column read below does not throw.
                            dr.Read();
                            int TotalErjaIndex = dr.GetOrdinal("TotalErja");
                            if (!dr.IsDBNull(TotalErjaIndex)) { Result = Convert.ToInt32(dr[TotalErjaIndex]); }
                        }
                    }
                    catch (Exception ex)
                    {
                        Result = 0;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Result;
        }


        /// <summary>
        /// Same as the report version, but filtered by UserDailyNoteId. It returns the highest
        /// ErjaNumber for that note and KarmandId, or 0 when there are none or on error.
        /// </summary>
        public int GetTotalErjaOfUserDailyNoteIdByKarmandId(int UserDailyNoteId, int KarmandId)
        {
            int Result = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Com = new SqlCommand())
                {

                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // As above, the aggregate always yields one row, and ISNULL maps "no matching
                    // rows" to 0.
                    Com.CommandText = "SELECT     ISNULL(MAX(ErjaNumber), 0) AS TotalErja     FROM         dbo.EdariReportErjaToKarmand      WHERE     (UserDailyNoteId = @UserDailyNoteId) AND (KarmandId = @KarmandId)"; ;
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@UserDailyNoteId", UserDailyNoteId);
                    Com.Parameters.AddWithValue("@KarmandId", KarmandId);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader dr = Com.ExecuteReader())
                        {
                            dr.Read();
                            int TotalErjaIndex = dr.GetOrdinal("TotalErja");
                            if (!dr.IsDBNull(TotalErjaIndex)) { Result = Convert.ToInt32(dr[TotalErjaIndex]); }
                        }
                    }
                    catch (Exception ex)
                    {
                        Result = 0;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Counts the rows linked to the report. The result is 0 when there are none or when the
        /// query fails.
        /// </summary>
        public int GetTotalErjaOfEdariReport(int EdariReportId)
        {
            int Result = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Com = new SqlCommand())
                {

                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // COUNT over the non-null key column gives 0 rather than NULL for an empty
                    // set, so the DBNull check below does not trigger for this query.
                    Com.CommandText = "SELECT     COUNT(EdariReportErjaToKarmandId) AS TotalErjaOfEdariReport  FROM         dbo.EdariReportErjaToKarmand  WHERE     (EdariReportId = @EdariReportId)"; ;
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@EdariReportId", EdariReportId);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader dr = Com.ExecuteReader())
                        {
                            dr.Read();
                            int TotalErjaOfEdariReportIndex = dr.GetOrdinal("TotalErjaOfEdariReport");
                            if (!dr.IsDBNull(TotalErjaOfEdariReportIndex)) { Result = Convert.ToInt32(dr[TotalErjaOfEdariReportIndex]); }
                        }
                    }
                    catch (Exception ex)
                    {
                        Result = 0;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Counts the rows linked to a daily note through UserDailyNoteId. The result is 0 when
        /// there are none or when the query fails.
        /// </summary>
        public int GetTotalErjaOfUserDailyNote(int UserDailyNoteId)
        {
            int Result = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Com = new SqlCommand())
                {

                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // As with the report count, COUNT returns one row holding 0 when no rows
                    // match.
                    Com.CommandText = "SELECT     COUNT(EdariReportErjaToKarmandId) AS TotalErjaOfUserDailyNote  FROM         dbo.EdariReportErjaToKarmand  WHERE     (UserDailyNoteId = @UserDailyNoteId)"; ;
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@UserDailyNoteId", UserDailyNoteId);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader dr = Com.ExecuteReader())
                        {
                            dr.Read();
                            int TotalErjaOfUserDailyNoteIndex = dr.GetOrdinal("TotalErjaOfUserDailyNote");
                            if (!dr.IsDBNull(TotalErjaOfUserDailyNoteIndex)) { Result = Convert.ToInt32(dr[TotalErjaOfUserDailyNoteIndex]); }
                        }
                    }
                    catch (Exception ex)
                    {
                        Result = 0;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Returns true when at least one EdariReportErjaPasokh row for this id has Finished = 1.
        /// It returns false when no answer is finished, when the id has no row, or on error.
        /// </summary>
        public bool IsFinishedEdariReportErjaToKarmand(int EdariReportErjaToKarmandId)
        {
            bool Result = false;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Com = new SqlCommand())
                {

                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // The join starts from this table, so an id with answers but no row of its own
                    // here also gives false.
                    Com.CommandText = "SELECT     dbo.EdariReportErjaPasokh.EdariReportErjaPasokhId   FROM         dbo.EdariReportErjaToKarmand INNER JOIN                         dbo.EdariReportErjaPasokh ON                          dbo.EdariReportErjaToKarmand.EdariReportErjaToKarmandId = dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId   WHERE     (dbo.EdariReportErjaPasokh.Finished = 1) AND  (dbo.EdariReportErjaToKarmand.EdariReportErjaToKarmandId = @EdariReportErjaToKarmandId)"; ;
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@EdariReportErjaToKarmandId", EdariReportErjaToKarmandId);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader dr = Com.ExecuteReader())
                        {
                            dr.Read();
                            // HasRows is true if the query found any row, whether or not Read was
                            // called. Two finished answers still give just true.
                            if (dr.HasRows == true) { Result = true; }
                        }
                    }
                    catch (Exception ex)
                    {
                        Result = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Result;
        }
    }
}
