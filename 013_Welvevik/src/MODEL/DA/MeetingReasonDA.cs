/*
 * Provides data access for meeting reasons, in the same way as for places. It offers a sorted
 * list, fetch by id, insert, an update guarded by a row stamp, search by criteria and a delete
 * that is refused while a meeting uses the reason. Each call opens and disposes its own
 * SqlConnection from the connection string stored at construction. Errors are shown in a message
 * box and passed back as null, 0, false, -1 or an empty result. Update reads the current row
 * through GetById before writing, and Delete checks dbo.Meeting before removing anything.
 */
#region Using Directives
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
#endregion

namespace Welvevik.MODEL.DA
{
    /// <summary>
    ///این کلاس متدهای مربوط به ارتباط با پایگاه داده را شامل میشود
    /// </summary>
    public class MeetingReasonDA
    {
        #region Constructor
        /// <summary>
        /// Holds the value of the static SplashForm.ConStr as it was when this object was
        /// constructed.
        /// </summary>
        private string _ConSTR;
        /// <summary>
        /// سازنده متد
        /// </summary>
        public MeetingReasonDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        #endregion Constructor

        #region FindALL
        /// <summary>
        /// Loads every reason, sorted by Reason, into a DataTable named MeetingReason. TOP (100)
        /// PERCENT returns all rows, so the ORDER BY alone sets the order. On an error the message
        /// is shown and the DataSet may be empty.
        /// </summary>
        public DataSet FindAllMeetingReason()
        {
            DataSet templist = new DataSet();
            using (var connection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     TOP (100) PERCENT MeetingReasonId, Reason" +
                                             "  FROM         dbo.MeetingReason " +
                                             " ORDER BY Reason";


                    theCommand.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        using (var da = new SqlDataAdapter(theCommand))
                        {
                            da.SelectCommand = theCommand;
                            // A CommandTimeout of 0 means no time limit on the fill. The
                            // connection opened above stays open through the fill and is closed
                            // when the using block ends.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(templist, "MeetingReason");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return templist;
        }
        #endregion FindAll

        #region GetById
        /// <summary>
        /// Reads Reason and myTimeStamp for one id. It returns null when the id has no row or when
        /// the query throws, in which case a message box is shown first. The return inside the
        /// using still disposes the reader, command and connection.
        /// </summary>
        public MeetingReasonDATA GetById(int MeetingReason_Id)
        {
            MeetingReasonDATA tempItem = new MeetingReasonDATA();
            using (var connection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {

                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select Reason,myTimeStamp from MeetingReason where MeetingReasonId=@MeetingReasonId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@MeetingReasonId", MeetingReason_Id);

                    try
                    {

                        connection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            if (!reader.Read())
                                return null;
                            int fieldReason = reader.GetOrdinal("Reason");
                            int fieldmyTimeStamp = reader.GetOrdinal("myTimeStamp");
                            // The id is set from the argument because the WHERE clause guarantees
                            // the row has it.
                            tempItem.MeetingReasonId = MeetingReason_Id;
                            if (!reader.IsDBNull(fieldReason))
                                tempItem.Reason = reader.GetString(fieldReason);
                            // The stamp is kept as a byte array so Update can compare it byte by
                            // byte and pass it back as @myTimeStamp. A null column leaves the
                            // property at its default.
                            if (!reader.IsDBNull(fieldmyTimeStamp))
                                tempItem.MyTimeStamp = ((byte[])reader[fieldmyTimeStamp]);
                        }

                    }
                    catch (Exception ex)
                    {
                        tempItem = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return tempItem;
        }
        #endregion GetById

        #region Insert
        /// <summary>
        /// Inserts a reason and returns the identity generated for it, or 0 if any step fails after
        /// the message is shown.
        /// </summary>
        public int Insert(MeetingReasonDATA MeetingReasonData)
        {
            int MeetingReasonId = 0;
            using (var connection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    // ExecuteScalar returns the first column of the first result set. The INSERT
                    // produces none, so that value comes from the SELECT of SCOPE_IDENTITY(), the
                    // id created by this insert in this scope.
                    theCommand.CommandText = "Insert Into MeetingReason " +
                                             " (Reason)" +
                                             " values " +
                                             " (@Reason) " +
                                             "     select scope_identity() as MeetingReasonId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Reason", MeetingReasonData.Reason);
                    try
                    {
                        connection.Open();
                        MeetingReasonId = Convert.ToInt32(theCommand.ExecuteScalar());

                    }
                    catch (Exception ex)
                    {
                        MeetingReasonId = 0;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return MeetingReasonId;
        }
        #endregion Insert

        #region Update
        /// <summary>
        /// Updates Reason only if the row still carries the caller's MyTimeStamp, and sets
        /// NetWorkCode as follows. It is 0 when the update succeeds, 1 when the stamp differs
        /// either in the comparison loop or in the UPDATE's WHERE clause, and -1 when GetById finds
        /// nothing or fails, or when the UPDATE throws.
        /// </summary>
        public void Update(MeetingReasonDATA MeetingReasonData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // The current row is read first so a stale edit can be rejected without sending an
            // UPDATE. A lookup error returns null here and is reported as -1, like a deleted row.
            MeetingReasonDATA MyTempItemData = GetById(MeetingReasonData.MeetingReasonId);
            if (MyTempItemData == null)
            {
                NetWorkCode = -1;// یعنی این آیتم مورد تغییر توسط کاربر دیگری قبلا حذف شده است
                return;
            }

            // Each byte is compared as decimal text, starting at index 0, for as many bytes as the
            // stored stamp has. For example, bytes 5 and 6 against 5 and 7 match at index 0,
            // differ at index 1 ("6" vs "7"), and return 1.
            int Length = MyTempItemData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < Length; i++)
            {
                string MyBlob = MeetingReasonData.MyTimeStamp.GetValue(i).ToString();
                string MyTempBlob = MyTempItemData.MyTimeStamp.GetValue(i).ToString();
                if (MyBlob != MyTempBlob)
                {
                    NetWorkCode = 1;// یعنی این آیتم مورد تغییر توسط کاربر دیگری تغییر کرده
                    return;
                }
            }
            // Repeating the stamp in the WHERE clause covers a change made between GetById and
            // this statement. That change leaves zero rows affected, which also maps to 1.
            using (var connection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                                             "update MeetingReason set " +
                                             "Reason=@Reason  " +
                                             "where MeetingReasonId=@MeetingReasonId and myTimeStamp=@myTimeStamp";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Reason", MeetingReasonData.Reason);
                    theCommand.Parameters.AddWithValue("@MeetingReasonId", MeetingReasonData.MeetingReasonId);
                    theCommand.Parameters.AddWithValue("@myTimeStamp", MeetingReasonData.MyTimeStamp);
                    try
                    {
                        connection.Open();
                        if (theCommand.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        #endregion Update

        #region Find
        public IList<MeetingReasonDTO> FindDTO(string Criteria, params SqlParameter[] Parameters)
        {
            IList<MeetingReasonDTO> templist = new List<MeetingReasonDTO>();
            using (var connection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT  MeetingReasonId,Reason " +
                                             " FROM   dbo.MeetingReason";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddRange(Parameters);
                    try
                    {
                        connection.Open();
                        using (var reader = theCommand.ExecuteReader())
                        {
                            int fieldMeetingReasonId = reader.GetOrdinal("MeetingReasonId");
                            int fieldReason = reader.GetOrdinal("Reason");
                            // Builds one DTO per row. A null id or reason leaves that property at
                            // its default, and a read error ends the loop with the DTOs built so
                            // far still returned.
                            while (reader.Read())
                            {
                                MeetingReasonDTO tempItem = new MeetingReasonDTO();
                                if (!reader.IsDBNull(fieldMeetingReasonId))
                                    tempItem.MeetingReasonId = Convert.ToInt32((reader[fieldMeetingReasonId]));
                                if (!reader.IsDBNull(fieldReason))
                                    tempItem.Reason = Convert.ToString(reader[fieldReason]);
                                templist.Add(tempItem);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return templist;
        }

        /// <summary>
        /// Uses the same SELECT and Criteria rule as FindDTO but takes no parameters, so any values
        /// must be written into Criteria itself. Rows go into a DataTable named MeetingReasonDT.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet templist = new DataSet();
            using (var connection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT  MeetingReasonId,Reason " +
                                             " FROM   dbo.MeetingReason";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        using (var da = new SqlDataAdapter(theCommand))
                        {
                            da.SelectCommand = theCommand;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(templist, "MeetingReasonDT");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return templist;
        }
        #endregion Find

        #region Delete
        /// <summary>
        /// Removes a reason only when no dbo.Meeting row has this MeetingReasonId, and returns true
        /// only when that delete ran without error. A reason that is still in use gives false
        /// silently; an exception gives false after the message box.
        /// </summary>
        public bool Delete(int MeetingReason_Id)
        {
            bool Result = false;
            using (var connection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     * " +
                                             " FROM  dbo.Meeting " +
                                             " WHERE     (MeetingReasonId = @MeetingReasonId)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@MeetingReasonId", MeetingReason_Id);
                    try
                    {
                        connection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            reader.Read();
                            // HasRows tells whether the check query matched any meeting. A single
                            // match is enough to skip the delete.
                            if (!reader.HasRows)
                            {
                                // The first reader has to be closed before theCommand1 runs on the
                                // same connection, because the connection cannot execute another
                                // command while a reader is open on it.
                                reader.Close();
                                using (var theCommand1 = new SqlCommand())
                                {
                                    theCommand1.Connection = connection;
                                    theCommand1.CommandType = CommandType.Text;
                                    theCommand1.CommandText =
                                             "Delete From MeetingReason " +
                                             " where MeetingReasonId=@MeetingReasonId";
                                    theCommand1.Parameters.Clear();
                                    theCommand1.Parameters.AddWithValue("@MeetingReasonId", MeetingReason_Id);
                                    theCommand1.ExecuteNonQuery();
                                    Result = true;
                                }
                            }
                            
                        }
                    }
                    catch (Exception ex)
                    {
                        Result = false;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Result;
        }

        #endregion Delete
    }
}
