/*
 * Reads and writes rows of the RestShift table in SQL Server. It lists shifts using filter text
 * supplied by the caller, fetches one shift by id, inserts through a stored procedure, and deletes
 * a shift only when no invoice refers to it. Updates use optimistic concurrency through the
 * myTimeStamp column. Each method opens and disposes its own connection from the connection string
 * captured in the constructor, so calls share no open connection. Errors are caught inside each
 * method and shown in a message box, and the method then returns a default (an empty set or list,
 * null, 0, false or -1) instead of throwing. Update calls GetById first to read the stored stamp
 * before it writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Linq;
using Dapper;

using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{

    public class RestShiftDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr when the instance is built, so a later reassignment
        /// of that static string does not reach an existing instance.
        /// </summary>
        private string _ConSTR;

        public RestShiftDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Criteria is pasted between the FROM clause and ORDER BY, so it must be empty or a
        /// complete clause, for example " WHERE ShiftId &gt; 5". Results land in a table named
        /// "RestShift", sorted by ShiftName. After an error the returned DataSet may be empty.
        /// </summary>
        public DataSet FindAllShift(string Criteria)
        {
            DataSet MyDataSet = new DataSet();
            
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = myConnection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                            " SELECT     TOP (100) PERCENT ShiftId, ShiftName  " +
                            "FROM         dbo.RestShift " + Criteria + " ORDER BY ShiftName";
                    cmd.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the fill wait with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(MyDataSet, "RestShift");
                        }
                        return MyDataSet;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return MyDataSet;
        }

        /// <summary>
        /// Returns null when no row has this id, and also when reading fails. Otherwise it returns
        /// an object whose ShiftId comes from the argument, not from the row.
        /// </summary>
        public RestShiftDATA GetById(int Shift_Id)
        {
            RestShiftDATA RestShiftData = new RestShiftDATA();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = myConnection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select * from RestShift where ShiftId=@id";
                    cmd.Parameters.Clear();
                    {
                        cmd.Parameters.AddWithValue("@id", Shift_Id);
                    }
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (!dr.Read())
                            {
                                return null;
                            }
                            // GetOrdinal throws if a column is missing from the result. The catch
                            // below turns that into a null result.
                            int ShiftName = dr.GetOrdinal("ShiftName");
                            int myTimeStamp = dr.GetOrdinal("myTimeStamp");

                            RestShiftData.ShiftId = Shift_Id;
                            if (!dr.IsDBNull(ShiftName))
                            {
                                RestShiftData.ShiftName = dr.GetString(ShiftName);
                            }
                            if (!dr.IsDBNull(myTimeStamp))
                            {
                                // The stamp is kept as raw bytes because Update compares it byte
                                // by byte and sends it back as a WHERE condition.
                                RestShiftData.MyTimeStamp = (byte[])(dr[myTimeStamp]);
                            }
                        }
                        return RestShiftData;
                    }
                    catch (Exception ex)
                    {
                        RestShiftData = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return RestShiftData;
        }

        /// <summary>
        /// ExecuteScalar takes the first column of the first row that InsertToRestShift returns and
        /// converts it to int as the new id. After an exception the method returns 0.
        /// </summary>
        public int Insert(RestShiftDATA RestShiftData)
        {
            int Restaurant_Id = 0;

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = myConnection;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToRestShift";
                    cmd.Parameters.Clear();
                    {
                        cmd.Parameters.AddWithValue("@ShiftName", RestShiftData.ShiftName);
                    }
                    try
                    {
                        myConnection.Open();
                        Restaurant_Id = (Convert.ToInt32(cmd.ExecuteScalar()));
                        return Restaurant_Id;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Restaurant_Id;
        }

        /// <summary>
        /// Looks up references to the shift in Invoice and SpeedInvoice and deletes it only when
        /// none are found. For example, if shift 3 is used by one invoice, the query yields 3, the
        /// list gets one entry, nothing is deleted and the method returns false.
        /// </summary>
        public bool Delete(int ShiftId)
        {
            bool Message = false;
            IList<int> ShiftIdList = new List<int>();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = myConnection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                            "SELECT     ISNULL(ShiftId, 0) AS ShiftId  " +
                            "FROM         dbo.Invoice   " +
                            "WHERE     (dbo.Invoice.ShiftId = @ShiftId)   " +
                            "UNION   " +
                            "SELECT     ISNULL(ShiftId, 0) AS ShiftId  " +
                            "FROM         dbo.SpeedInvoice  " +
                            "WHERE     (dbo.SpeedInvoice.ShiftId =  @ShiftId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ShiftId", ShiftId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Both halves of the UNION filter on the same id, so the query returns
                            // at most one distinct value. Only a positive value counts as a
                            // reference, so for an argument of 0 or below the delete goes ahead
                            // even when matching rows exist.
                            while (dr.Read())
                            {
                                int myShiftId = 0;
                                myShiftId = Convert.ToInt32(dr["ShiftId"]);
                                if (myShiftId > 0)
                                {
                                    ShiftIdList.Add(myShiftId);
                                    break;
                                }
                            }
                            // The reader must be closed before the second command runs on the same
                            // connection, because a SqlConnection without MARS cannot run a
                            // command while a reader is open.
                            dr.Close();
                            if (ShiftIdList.Count == 0)
                            {
                                dr.Close();
                                using (SqlCommand Mycmd = new SqlCommand())
                                {
                                    Mycmd.Connection = myConnection;
                                    Mycmd.CommandType = CommandType.Text;
                                    Mycmd.CommandText = "Delete From RestShift  where ShiftId=@ShiftId";
                                    Mycmd.Parameters.Clear();
                                    Mycmd.Parameters.AddWithValue("@ShiftId", ShiftId);
                                    Mycmd.ExecuteNonQuery();
                                }
                                // Set to true whether or not a row was actually removed. True here
                                // means only that no references were found and no exception
                                // occurred.
                                Message = true;
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        Message = false;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Message;
        }

        /// <summary>
        /// NetWorkCode reports the outcome. 0 means saved. 1 means the stored stamp differs from
        /// the caller's, or the guarded update matched no row. -1 means the row was not found or an
        /// error occurred.
        /// </summary>
        public void Update(RestShiftDATA RestShifts, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // بررسی لحظه ای بودن اطلاعات
            RestShiftDATA RestShifts_Org;
            RestShifts_Org = GetById(RestShifts.ShiftId);

            if (RestShifts_Org == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The loop length comes from the stored stamp, and each byte is compared by its string
            // form. For example, if the stored stamp ends in D1 and the caller's copy ends in D0,
            // the last pass sets 1 and returns before any write.
            int rows = RestShifts_Org.MyTimeStamp.GetLength(0);
            for (int i = 0; i < rows; i++)
            {
                string MyTimeStamp = RestShifts.MyTimeStamp.GetValue(i).ToString();
                string OrgTimeStamp = RestShifts_Org.MyTimeStamp.GetValue(i).ToString();
                if (MyTimeStamp != OrgTimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = myConnection;
                    cmd.CommandType = CommandType.Text;
                    // Repeating the stamp check in the WHERE clause catches a change made between
                    // GetById and this statement. Such a change leaves zero rows affected, which
                    // the code below reports as 1.
                    cmd.CommandText = "update RestShift set ShiftName=@ShiftName where ShiftId=@ShiftId and myTimeStamp=@myTimeStamp";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ShiftName", RestShifts.ShiftName);
                    cmd.Parameters.AddWithValue("@ShiftId", RestShifts.ShiftId);
                    cmd.Parameters.AddWithValue("@myTimeStamp", RestShifts.MyTimeStamp);
                    try
                    {
                        myConnection.Open();
                        if (cmd.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                        return;
                    }
                    catch (Exception ex)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Dapper maps the ShiftId and ShiftName columns onto RestShiftDTO properties by name and
        /// opens the closed connection itself. Criteria is appended after FROM with no ordering.
        /// After an error the list is empty.
        /// </summary>
        public List<RestShiftDTO> FindDTO(string Criteria)
        {
            List<RestShiftDTO> items = new List<RestShiftDTO>();
            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    string spRestShiftNameName = " SELECT ShiftId,ShiftName  FROM  dbo.RestShift " + Criteria;
                    items = cn.Query<RestShiftDTO>(spRestShiftNameName, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return items;
        }
    }

}
