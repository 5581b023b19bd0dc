/*
 * Provides data access for meeting places: a sorted list, fetch by id, insert, an update guarded
 * by a row stamp, search by criteria and a delete that first checks for use. Each method opens and
 * disposes its own SqlConnection, built from the connection string captured at construction.
 * Failures are shown in a DevExpress message box rather than thrown, and the caller sees them as
 * null, 0, false or an out code. Update calls GetById to read the stored myTimeStamp before
 * writing. Delete queries dbo.Meeting to decide whether a place is still in use.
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
    public class MeetingPlaceDA
    {
        #region Constructor
        /// <summary>
        /// Taken from the static SplashForm.ConStr when the object is built; a later change to that
        /// static is not seen by this instance.
        /// </summary>
        private string _ConSTR;
        /// <summary>
        /// سازنده متد
        /// </summary>
        public MeetingPlaceDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        #endregion Constructor

        #region FindALL
        /// <summary>
        /// Returns every place ordered by Place, in a DataTable named MeetingPlace. TOP (100)
        /// PERCENT returns all rows, and the ORDER BY sets the order in which the adapter loads
        /// them. On an error the message is shown and the DataSet may come back empty.
        /// </summary>
        public DataSet FindAllMeetingPlace()
        {
            DataSet templist = new DataSet();
            using (var connection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     TOP (100) PERCENT MeetingPlaceId, Place" +
                                             "  FROM         dbo.MeetingPlace " +
                                             " ORDER BY Place";


                    theCommand.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        using (var da = new SqlDataAdapter(theCommand))
                        {
                            da.SelectCommand = theCommand;
                            // A CommandTimeout of 0 removes the time limit, so a slow query waits
                            // instead of failing. Fill keeps the connection opened above open, and
                            // the using block disposes it.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(templist, "MeetingPlace");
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
        /// Returns the stored Place and myTimeStamp for one id. It returns null in two cases: when
        /// no row matches, or when the query fails after the message box is shown. The early return
        /// inside the using still disposes the reader, command and connection. Update treats both
        /// kinds of null the same way.
        /// </summary>
        public MeetingPlaceDATA GetById(int MeetingPlace_Id)
        {
            MeetingPlaceDATA tempItem = new MeetingPlaceDATA();
            using (var connection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {

                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select Place,myTimeStamp from MeetingPlace where MeetingPlaceId=@MeetingPlaceId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@MeetingPlaceId", MeetingPlace_Id);

                    try
                    {

                        connection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            if (!reader.Read())
                                return null;
                            int fieldPlace = reader.GetOrdinal("Place");
                            int fieldmyTimeStamp = reader.GetOrdinal("myTimeStamp");
                            // The id comes from the argument, not from the row, because the WHERE
                            // clause fixes it.
                            tempItem.MeetingPlaceId = MeetingPlace_Id;
                            if (!reader.IsDBNull(fieldPlace))
                                tempItem.Place = reader.GetString(fieldPlace);
                            // myTimeStamp is kept as raw bytes so Update can compare it and send
                            // it back in its WHERE clause. A null column leaves the property at
                            // its default.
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
        /// Inserts a place and returns its new identity. If opening the connection, the insert or
        /// the conversion fails, it returns 0 after showing the message.
        /// </summary>
        public int Insert(MeetingPlaceDATA MeetingPlaceData)
        {
            int MeetingPlaceId = 0;
            using (var connection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    // The INSERT yields no result set, so ExecuteScalar reads the first column of
                    // the following SELECT. That value is the SCOPE_IDENTITY() of this insert, a
                    // numeric value that Convert.ToInt32 turns into an int.
                    theCommand.CommandText = "Insert Into MeetingPlace " +
                                             " (Place)" +
                                             " values " +
                                             " (@Place) " +
                                             "     select scope_identity() as MeetingPlaceId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Place", MeetingPlaceData.Place);
                    try
                    {
                        connection.Open();
                        MeetingPlaceId = Convert.ToInt32(theCommand.ExecuteScalar());

                    }
                    catch (Exception ex)
                    {
                        MeetingPlaceId = 0;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return MeetingPlaceId;
        }
        #endregion Insert

        #region Update
        /// <summary>
        /// Writes Place under optimistic concurrency and reports the outcome in NetWorkCode. It is
        /// 0 when the row was updated, 1 when the stored myTimeStamp no longer matches the caller's
        /// copy, and -1 when the row is gone or an error occurred. MeetingPlaceData must carry the
        /// MyTimeStamp obtained from an earlier GetById of the same row.
        /// </summary>
        public void Update(MeetingPlaceDATA MeetingPlaceData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // A fresh read gives the stamp currently stored. A null here means either the row was
            // deleted or GetById failed, and both cases end with -1.
            MeetingPlaceDATA MyTempItemData = GetById(MeetingPlaceData.MeetingPlaceId);
            if (MyTempItemData == null)
            {
                NetWorkCode = -1;// یعنی این آیتم مورد تغییر توسط کاربر دیگری قبلا حذف شده است
                return;
            }

            // Compares the stamps byte by byte through each byte's decimal text and stops at the
            // first difference. For example, a stored stamp ending in byte 17 and a caller copy
            // ending in 16 compare "17" with "16" and return 1 without running the UPDATE. The
            // loop count comes from the stored stamp.
            int Length = MyTempItemData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < Length; i++)
            {
                string MyBlob = MeetingPlaceData.MyTimeStamp.GetValue(i).ToString();
                string MyTempBlob = MyTempItemData.MyTimeStamp.GetValue(i).ToString();
                if (MyBlob != MyTempBlob)
                {
                    NetWorkCode = 1;// یعنی این آیتم مورد تغییر توسط کاربر دیگری تغییر کرده
                    return;
                }
            }
            // The stamp check is repeated in the WHERE clause because another user can change the
            // row between GetById and this statement. In that case zero rows are updated, and that
            // too yields 1.
            using (var connection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                                             "update MeetingPlace set " +
                                             "Place=@Place  " +
                                             "where MeetingPlaceId=@MeetingPlaceId and myTimeStamp=@myTimeStamp";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Place", MeetingPlaceData.Place);
                    theCommand.Parameters.AddWithValue("@MeetingPlaceId", MeetingPlaceData.MeetingPlaceId);
                    theCommand.Parameters.AddWithValue("@myTimeStamp", MeetingPlaceData.MyTimeStamp);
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
        /// <summary>
        /// Returns a MeetingPlaceDTO for each row chosen by Criteria. Criteria is appended right
        /// after "dbo.MeetingPlace" with no separating space, so a non-empty Criteria must start
        /// with one, e.g. " WHERE Place LIKE N'A%'". No parameters are attached. On an error the
        /// rows read so far are returned after the message box.
        /// </summary>
        public IList<MeetingPlaceDTO> FindDTO(string Criteria)
        {
            IList<MeetingPlaceDTO> templist = new List<MeetingPlaceDTO>();
            using (var connection = new SqlConnection(_ConSTR))
            {
                using (var theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT  MeetingPlaceId,Place " +
                                             " FROM   dbo.MeetingPlace";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        using (var reader = theCommand.ExecuteReader())
                        {
                            int fieldMeetingPlaceId = reader.GetOrdinal("MeetingPlaceId");
                            int fieldMeetingPlace = reader.GetOrdinal("Place");
                            while (reader.Read())
                            {
                                MeetingPlaceDTO tempItem = new MeetingPlaceDTO();
                                if (!reader.IsDBNull(fieldMeetingPlaceId))
                                    tempItem.MeetingPlaceId = Convert.ToInt32((reader[fieldMeetingPlaceId]));
                                if (!reader.IsDBNull(fieldMeetingPlace))
                                    tempItem.Place = Convert.ToString(reader[fieldMeetingPlace]);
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
        /// Uses the same query and leading-space rule for Criteria as FindDTO, and loads the rows
        /// into a DataTable named MeetingPlaceDT. A failure may leave the DataSet empty.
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
                    theCommand.CommandText = "SELECT  MeetingPlaceId,Place " +
                                             " FROM   dbo.MeetingPlace";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        using (var da = new SqlDataAdapter(theCommand))
                        {
                            da.SelectCommand = theCommand;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(templist, "MeetingPlaceDT");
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
        /// Deletes a place only when no dbo.Meeting row refers to it, and returns true only in that
        /// case. A place still in use returns false with no message; an error returns false after
        /// the message box.
        /// </summary>
        public bool Delete(int MeetingPlace_Id)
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
                                             " WHERE     (MeetingPlaceId = @MeetingPlaceId)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@MeetingPlaceId", MeetingPlace_Id);
                    try
                    {
                        connection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            // HasRows is true when at least one meeting uses this MeetingPlaceId.
                            // Only an empty result leads to the delete, so a single referencing
                            // meeting is enough to keep the place.
                            reader.Read();
                            if (!reader.HasRows)
                            {
                                // The reader must be closed before another command runs on the
                                // same connection; an open reader would make ExecuteNonQuery fail.
                                reader.Close();
                                using (var theCommand1 = new SqlCommand())
                                {
                                    theCommand1.Connection = connection;
                                    theCommand1.CommandType = CommandType.Text;
                                    theCommand1.CommandText =
                                             "Delete From MeetingPlace " +
                                             " where MeetingPlaceId=@MeetingPlaceId";
                                    theCommand1.Parameters.Clear();
                                    theCommand1.Parameters.AddWithValue("@MeetingPlaceId", MeetingPlace_Id);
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
            // False here covers both "still referenced" and "error", so the caller cannot tell
            // them apart from the return value alone.
            return Result;
        }

        #endregion Delete
    }
}
