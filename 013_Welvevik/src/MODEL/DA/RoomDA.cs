/*
 * Reads and writes rows of the dbo.Room table for the WinForms layer. Most methods open their own
 * SqlConnection from the connection string captured at construction; the two overloads that take a
 * SqlCommand run on one the caller supplies. Errors are shown to the user in an XtraMessageBox and
 * become a default return value instead of being rethrown. GetByRoomNumber also loads the linked
 * Sarfasl record, and Update uses it to re-read the stored row and compare myTimeStamp values
 * before writing. Delete refuses rooms that still have Room_Customer rows, and otherwise removes
 * the room's pricing rows and the room together in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using Dapper;
using System.Linq;

namespace Welvevik.MODEL.DA
{
    public class RoomDA
    {
        /// <summary>
        /// Connection string copied from SplashForm.ConStr when the object is built; a later change
        /// to that static value does not reach an instance that already exists.
        /// </summary>
        string _ConSTR;

        public RoomDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns a DataSet with one table named "Room" that holds only RoomNumber. Criteria is
        /// appended verbatim after the FROM clause, so it must be empty or a complete SQL tail such
        /// as a WHERE or ORDER BY clause. On failure the message is shown and an empty DataSet is
        /// returned.
        /// </summary>
        public DataSet FindAllRoom(string Criteria)
        {
            DataSet ds = new DataSet();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // TOP (100) PERCENT returns every row. The trailing space in the literal
                    // separates the table name from whatever Criteria adds.
                    cmd.CommandText = " SELECT     TOP (100) PERCENT RoomNumber FROM         dbo.Room " + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter sqlda = new SqlDataAdapter(cmd))
                        {
                            sqlda.SelectCommand = cmd;
                            // A timeout of 0 lets the fill wait with no limit instead of the
                            // default 30 seconds.
                            sqlda.SelectCommand.CommandTimeout = 0;
                            sqlda.Fill(ds, "Room");
                        }
                    }
                    catch(Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Maps rows to RoomDTO through Dapper, which matches columns to properties by name.
        /// Criteria is appended verbatim as in FindAllRoom. If the query fails, the message is
        /// shown and the empty list is returned.
        /// </summary>
        public List<RoomDTO> FindDTO(string Criteria)
        {
            List<RoomDTO> TheRoomList = new List<RoomDTO>();

            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // The CASE treats a NULL RoomStatus as 0 and turns the codes 0 to 3 into
                    // display labels; any other code yields NULL under the RoomStatus alias.
                    string sql = "Select RoomNumber, RoomPriceInOneDay,  FewTakht, CASE WHEN ISNULL(RoomStatus, 0) = 0 THEN 'آماده اجاره' WHEN ISNULL(RoomStatus, 0)  = 1 THEN 'اتاق پر است' WHEN ISNULL(RoomStatus, 0) = 2 THEN 'در دست تعمیر' WHEN ISNULL(RoomStatus, 0) = 3 THEN 'رزرو شده' END AS RoomStatus, Description  From dbo.Room " + Criteria;
                    TheRoomList = connection.Query<RoomDTO>(sql).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            return TheRoomList;
        }

        /// <summary>
        /// Loads one room by its key with a parameterised query. It returns null when no row
        /// matches, because FirstOrDefault finds nothing. If the query throws, the message is shown
        /// and the freshly constructed, unfilled RoomDATA is returned instead.
        /// </summary>
        public RoomDATA GetByRoomNumber(string RoomNumber)
        {
            RoomDATA TheRoom = new RoomDATA();

            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string sql = "select RoomNumber,RoomPriceInOneDay,FewTakht,RoomStatus,SarfaslIdForRent,Description,Room_CustomerId,myTimeStamp  from Room where RoomNumber=@RoomNumber";
                    TheRoom =connection.Query<RoomDATA>(sql, new { RoomNumber = RoomNumber }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            // Only a positive SarfaslIdForRent triggers the second lookup, so a room holding 0
            // keeps TheSarfaslForRent unset.
            if (TheRoom != null && TheRoom.SarfaslIdForRent > 0)
            {
                SarfaslDA TheSarfaslDA = new SarfaslDA();
                TheRoom.TheSarfaslForRent = TheSarfaslDA.GetByIdByDapper(TheRoom.SarfaslIdForRent);
            }
            return TheRoom;
        }

        /// <summary>
        /// Deletes a room and its RoomPazireshPricing rows, but only when no Room_Customer row
        /// refers to the room number. Returns true only after the transaction commits. It returns
        /// false with no message when linked customer rows exist, and false with a message on any
        /// error.
        /// </summary>
        public Boolean Delete(string RoomNumber)
        {
            Boolean Result = false;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     Room_CustomerId  FROM         dbo.Room_Customer  WHERE     (RoomNumber = @RoomNumber) ";
                    cmd.Parameters.Clear();
                    // A null RoomNumber is sent as DBNull so the parameter is still defined for
                    // the query.
                    cmd.Parameters.AddWithValue("@RoomNumber", (object)RoomNumber ?? DBNull.Value);
                    try
                    {
                        con.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // Read moves to the first row if there is one; HasRows then tells
                            // whether the room is still linked to customers.
                            reader.Read();
                            if (!reader.HasRows)
                            {
                                // The reader must be closed before BeginTransaction and the delete
                                // commands can use this connection, because a connection without
                                // multiple active result sets allows only one open reader.
                                reader.Close();
                                using (SqlTransaction trans = con.BeginTransaction())
                                {
                                    try
                                    {
                                        using (SqlCommand cmd2 = new SqlCommand())
                                        {
                                            cmd2.Transaction = trans;
                                            cmd2.Connection = con;
                                            cmd2.CommandType = CommandType.Text;
                                            // Pricing rows are removed before the room row inside
                                            // the same transaction, so both deletes persist
                                            // together or, on an exception, Rollback undoes both.
                                            cmd2.CommandText = " Delete From RoomPazireshPricing where (RoomNumber=@RoomNumber) ";
                                            cmd2.Parameters.Clear();
                                            cmd2.Parameters.AddWithValue("@RoomNumber", (object)RoomNumber ?? DBNull.Value);
                                            cmd2.ExecuteNonQuery();
                                        }

                                        using (SqlCommand cmd2 = new SqlCommand())
                                        {
                                            cmd2.Transaction = trans;
                                            cmd2.Connection = con;
                                            cmd2.CommandType = CommandType.Text;
                                            cmd2.CommandText = " Delete From Room where (RoomNumber=@RoomNumber) ";
                                            cmd2.Parameters.Clear();
                                            cmd2.Parameters.AddWithValue("@RoomNumber", (object)RoomNumber ?? DBNull.Value);
                                            cmd2.ExecuteNonQuery();
                                        }
                                        trans.Commit();
                                        Result = true;
                                    }
                                    catch(Exception ex)
                                    {
                                        trans.Rollback();
                                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                    }
                                }
                            }
                        }
                    }
                    catch(Exception ex )
                    {
                        Result = false;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Saves RoomPriceInOneDay, FewTakht, SarfaslIdForRent and Description, checking
        /// myTimeStamp first. The outcome comes back through NetWorkCode: 0 saved; 1 the row
        /// changed since Room was read; -1 the room no longer exists or the update threw.
        /// RoomStatus and Room_CustomerId are not written here; they have their own methods.
        /// </summary>
        public void Update(RoomDATA Room,out int NetWorkCode)
        {
            NetWorkCode = 0;
            // Re-reads the stored row so its myTimeStamp can be compared before any write.
            RoomDATA TheRoom = GetByRoomNumber(Room.RoomNumber);

            if (TheRoom == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Compares the two timestamp arrays byte by byte over the stored array's length. The
            // first differing byte, for example stored 7 against supplied 6 at some index, ends
            // the method with NetWorkCode 1 before the database is touched.
            Int32 getLen = TheRoom.MyTimeStamp.GetLength(0); //GetLength is a method of the parent class "Array"
            for (int i = 0; i <= getLen - 1; i++)
            {
                string strDBTimeStamp1 = Room.MyTimeStamp.GetValue(i).ToString();
                string strDBTimeStamp2 = TheRoom.MyTimeStamp.GetValue(i).ToString();
                if (strDBTimeStamp1 != strDBTimeStamp2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // The myTimeStamp condition repeats the check at write time, so a change made
                    // between the read above and this statement leaves no row to update.
                    cmd.CommandText = "update Room set RoomPriceInOneDay=@RoomPriceInOneDay,FewTakht=@FewTakht,SarfaslIdForRent=@SarfaslIdForRent,Description=@Description  where RoomNumber=@RoomNumber and myTimeStamp=@myTimeStamp";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RoomPriceInOneDay",Room.RoomPriceInOneDay);
                    cmd.Parameters.AddWithValue("@FewTakht",Room.FewTakht );
                    cmd.Parameters.AddWithValue("@SarfaslIdForRent",Room.SarfaslIdForRent);
                    cmd.Parameters.AddWithValue("@Description", Room.Description);
                    cmd.Parameters.AddWithValue("@RoomNumber", Room.RoomNumber);
                    cmd.Parameters.AddWithValue("@myTimeStamp", Room.MyTimeStamp);
                    try
                    {
                        con.Open();
                        // Zero affected rows means the room or its timestamp changed after the
                        // comparison, which is reported as a conflict (1).
                        if (cmd.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch(Exception ex)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Adds a room row. RoomStatus and myTimeStamp are not supplied, so the table decides their
        /// values. The result is the affected-row count from ExecuteNonQuery: 1 for a successful
        /// insert, and 0 when the insert throws and the message is shown.
        /// </summary>
        public Int32 Insert(RoomDATA Room)
        {
            Int32 RoomId = 0;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Insert Into Room  " +
                                        " (RoomNumber,RoomPriceInOneDay,FewTakht,SarfaslIdForRent,Description,Room_CustomerId) " +
                                        " values   " +
                                        " (@RoomNumber,@RoomPriceInOneDay,@FewTakht,@SarfaslIdForRent,@Description,@Room_CustomerId)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RoomNumber", Room.RoomNumber);
                    cmd.Parameters.AddWithValue("@RoomPriceInOneDay", Room.RoomPriceInOneDay);
                    cmd.Parameters.AddWithValue("@SarfaslIdForRent", Room.SarfaslIdForRent);
                    cmd.Parameters.AddWithValue("@FewTakht", Room.FewTakht);
                    cmd.Parameters.AddWithValue("@Description", Room.Description);
                    cmd.Parameters.AddWithValue("@Room_CustomerId", Room.Room_CustomerId);

                    try
                    {
                        con.Open();
                        RoomId = cmd.ExecuteNonQuery();
                    }
                    catch(Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return RoomId;
        }

        /// <summary>
        /// Sets only RoomStatus for one room on its own connection. Errors are shown in a message
        /// box and the method then returns normally, with no result for the caller.
        /// </summary>
        public void UpdateRoomStatus(string RoomNumber, int RoomStatus)
        {
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Update Room Set RoomStatus=@RoomStatus  Where RoomNumber=@RoomNumber ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RoomStatus", RoomStatus);
                    cmd.Parameters.AddWithValue("@RoomNumber", RoomNumber);
                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch(Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Writes only Room_CustomerId for one room, with the same show-and-continue error handling
        /// as UpdateRoomStatus.
        /// </summary>
        public void UpdateRoom_CustomerId(string RoomNumber, int Room_CustomerId)
        {
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Update Room Set Room_CustomerId=@Room_CustomerId  Where RoomNumber=@RoomNumber ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Room_CustomerId", Room_CustomerId);
                    cmd.Parameters.AddWithValue("@RoomNumber", RoomNumber);
                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Variant for use inside a larger unit of work. The caller supplies a command whose
        /// connection, and any transaction, is already set and open. The method replaces the
        /// command text and clears the parameters, so the same command can run several statements
        /// in a row. Exceptions are not caught here; they reach the caller, which can roll back.
        /// </summary>
        public void UpdateRoomStatus(string RoomNumber, int RoomStatus, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update Room Set RoomStatus=@RoomStatus  Where RoomNumber=@RoomNumber ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@RoomStatus", RoomStatus);
            theCommand.Parameters.AddWithValue("@RoomNumber", RoomNumber);

            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Same pattern as the command-based UpdateRoomStatus: writes Room_CustomerId on the
        /// caller's command and lets exceptions reach the caller.
        /// </summary>
        public void UpdateRoom_CustomerId(string RoomNumber, int Room_CustomerId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update Room Set Room_CustomerId=@Room_CustomerId  Where RoomNumber=@RoomNumber ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Room_CustomerId", Room_CustomerId);
            theCommand.Parameters.AddWithValue("@RoomNumber", RoomNumber);

            theCommand.ExecuteNonQuery();
        }

    }
}
