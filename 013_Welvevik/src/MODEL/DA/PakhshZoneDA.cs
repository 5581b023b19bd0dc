/*
 * Reads and writes rows of the dbo.PakhshZone table on SQL Server. Each call opens its own
 * connection, built from the connection string copied from SplashForm.ConStr when the object is
 * constructed. FindAllPakhshZone and FindDTO add a caller-supplied SQL fragment to their query
 * text and return either a DataSet for binding or a list of DTOs. Update calls GetById first to
 * fetch the stored row and compare its timestamp, then sends an update that also matches on
 * myTimeStamp, and reports the outcome through an out code. Delete first checks the Customer table
 * and will not remove a zone that any customer row still references. The database work runs inside
 * try blocks that show the exception message in a DevExpress dialog and return a default value
 * instead of rethrowing.
 */
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class PakhshZoneDA
    {
        /// <summary>
        /// Copied once in the constructor, so if SplashForm.ConStr is reassigned later, an instance
        /// that already exists keeps using the old string.
        /// </summary>
        private string _ConSTR;

        public PakhshZoneDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Criteria is placed between the FROM clause and ORDER BY, so it must be a whole clause
        /// such as "WHERE PakhshZoneId = 3", or an empty string to get every row. Only the id and
        /// name columns are returned, in a table named "PakhshZone". After an error dialog the
        /// DataSet is still returned, so callers should not assume the table is present.
        /// </summary>
        public DataSet FindAllPakhshZone(string Criteria)
        {
            DataSet DS_Return = new DataSet();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                        " SELECT     TOP (100) PERCENT PakhshZoneId, PakhshZoneName  FROM         dbo.PakhshZone " +
                        Criteria + " ORDER BY PakhshZoneName ";
                    cmd.Parameters.Clear();

                    try
                    {
                        // The connection is opened here, so Fill leaves it open, and the using
                        // block closes it afterwards.
                        Con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A timeout of 0 makes the command wait for as long as the query
                            // takes.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(DS_Return, "PakhshZone");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return DS_Return;
        }

        /// <summary>
        /// Criteria is added straight after "dbo.PakhshZone " with no ORDER BY, so the rows come
        /// back in whatever order the server chooses. If reading fails partway, the rows read
        /// before the error stay in the returned list.
        /// </summary>
        public IList<PakhshZoneDTO> FindDTO(string Criteria)
        {
            var PakhshZoneDTO_Coll = new List<PakhshZoneDTO>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT  * FROM   dbo.PakhshZone ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        Con.Open();
                        using (SqlDataReader Dr = cmd.ExecuteReader())
                        {
                            while (Dr.Read())
                            {
                                var PakhshZone = new PakhshZoneDTO();
                                // Columns are looked up by name on every row, and ToString turns a
                                // NULL code or name into an empty string. A NULL id makes
                                // Convert.ToInt32 throw, which the catch below reports.
                                PakhshZone.PakhshZoneId = Convert.ToInt32((Dr["PakhshZoneId"]));
                                PakhshZone.PakhshZoneCode = Dr["PakhshZoneCode"].ToString();
                                PakhshZone.PakhshZoneName = Dr["PakhshZoneName"].ToString();

                                PakhshZoneDTO_Coll.Add(PakhshZone);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return PakhshZoneDTO_Coll;
        }

        /// <summary>
        /// The stored procedure InsertToPakhshZone gets the name and code, and the scalar it
        /// returns is converted to int. For example, a procedure that selects 12 makes this method
        /// return 12. If the call throws, the method returns 0.
        /// </summary>
        public int Insert(PakhshZoneDATA PakhshZoneData)
        {
            var value = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Con;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToPakhshZone";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@PakhshZoneName", PakhshZoneData.PakhshZoneName);
                    cmd.Parameters.AddWithValue("@PakhshZoneCode", PakhshZoneData.PakhshZoneCode);

                    try
                    {
                        Con.Open();
                        value = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// NetWorkCode is 0 when the row was saved. It is 1 when the stored timestamp differs from
        /// the caller's copy or the update matched no row. It is -1 when GetById found no row or
        /// failed, or when the update threw.
        /// </summary>
        public void Update(PakhshZoneDATA PakhshZoneData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            PakhshZoneDATA T = GetById(PakhshZoneData.PakhshZoneId);
            if (T == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The loop length comes from the stored timestamp, and each byte is compared through
            // its string form, so the two copies match only if every byte is equal. For example,
            // if the stored last byte is 210 and the caller's is 209, the loop stops at that index
            // with code 1 and no update is sent.
            var LengthArray = T.MyTimeStamp.GetLength(0);
            for (var i = 0; i < LengthArray; i++)
            {
                var NewTimeStamp = PakhshZoneData.MyTimeStamp.GetValue(i).ToString();
                var OldTimeStamp = T.MyTimeStamp.GetValue(i).ToString();
                if (NewTimeStamp != OldTimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Con;
                    cmd.CommandType = CommandType.Text;
                    // Because the WHERE clause also matches myTimeStamp, a change committed
                    // between the check above and this statement leaves zero rows affected, and
                    // that case becomes code 1 below.
                    cmd.CommandText =
                        "update PakhshZone set PakhshZoneName=@PakhshZoneName,PakhshZoneCode=@PakhshZoneCode  where PakhshZoneId=@PakhshZoneId and myTimeStamp=@myTimeStamp";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@PakhshZoneName", PakhshZoneData.PakhshZoneName);
                    cmd.Parameters.AddWithValue("@PakhshZoneCode", PakhshZoneData.PakhshZoneCode);
                    cmd.Parameters.AddWithValue("@PakhshZoneId", PakhshZoneData.PakhshZoneId);
                    cmd.Parameters.AddWithValue("@myTimeStamp", PakhshZoneData.MyTimeStamp);
                    try
                    {
                        Con.Open();
                        if (cmd.ExecuteNonQuery() == 0)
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

        /// <summary>
        /// Returns null when no row has this id or when the query throws. Otherwise it returns a
        /// PakhshZoneDATA whose NULL columns keep their default values. The column ordinals are
        /// looked up by name because the query uses select *.
        /// </summary>
        public PakhshZoneDATA GetById(int PakhshZoneId)
        {
            var value = new PakhshZoneDATA();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select * from PakhshZone where PakhshZoneId=@PakhshZoneId";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@PakhshZoneId", PakhshZoneId);

                    try
                    {
                        Con.Open();
                        using (SqlDataReader Dr = cmd.ExecuteReader())
                        {
                            // Returning from inside the using blocks still disposes the reader and
                            // the connection.
                            if (!Dr.Read()) return null;
                            int _PakhshZoneName = Dr.GetOrdinal("PakhshZoneName");
                            int _PakhshZoneCode = Dr.GetOrdinal("PakhshZoneCode");
                            int _myTimeStamp = Dr.GetOrdinal("myTimeStamp");

                            value.PakhshZoneId = PakhshZoneId;

                            if (!Dr.IsDBNull(_PakhshZoneName))
                            {
                                value.PakhshZoneName = Dr.GetString(_PakhshZoneName);
                            }

                            if (!Dr.IsDBNull(_PakhshZoneCode))
                            {
                                value.PakhshZoneCode = Dr.GetString(_PakhshZoneCode);
                            }

                            if (!Dr.IsDBNull(_myTimeStamp))
                            {
                                // The timestamp is kept as raw bytes so that Update can compare it
                                // byte by byte with the caller's copy.
                                value.MyTimeStamp = (byte[])(Dr[_myTimeStamp]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        value = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Returns true only when no Customer row references the zone and the delete statement runs
        /// without throwing. It returns true whether or not a PakhshZone row with that id existed.
        /// It returns false when the zone is referenced or when either command throws.
        /// </summary>
        public bool Delete(int PakhshZoneId)
        {
            var value = false;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select * from Customer  where PakhshZoneId=@PakhshZoneId";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@PakhshZoneId", PakhshZoneId);

                    try
                    {
                        Con.Open();
                        using (SqlDataReader Dr = cmd.ExecuteReader())
                        {
                            // The result of Read is ignored, and HasRows alone decides whether any
                            // Customer row uses this zone.
                            Dr.Read();
                            if (Dr.HasRows == false)
                            {
                                // The reader has to be closed before cmd2 runs on the same
                                // connection, because a SqlConnection normally allows only one
                                // open reader at a time.
                                Dr.Close();
                                using (SqlCommand cmd2 = new SqlCommand())
                                {
                                    cmd2.Connection = Con;
                                    cmd2.CommandType = CommandType.Text;
                                    cmd2.CommandText = "Delete From PakhshZone where PakhshZoneId=@PakhshZoneId ";
                                    cmd2.Parameters.Clear();
                                    cmd2.Parameters.AddWithValue("@PakhshZoneId", PakhshZoneId);
                                    cmd2.ExecuteNonQuery();
                                }

                                value = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return value;
        }
        /// <summary>
        /// Runs the stored procedure RETURN_MAX_PakhshZoneCode and returns the first column of its
        /// first row as a string. If the call throws, it returns an empty string.
        /// </summary>
        public string RetPakhshZoneCode()
        {
            var value = "";
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Con;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "RETURN_MAX_PakhshZoneCode";
                    cmd.Parameters.Clear();

                    try
                    {
                        Con.Open();
                        value = (cmd.ExecuteScalar()).ToString();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return value;
        }
    }
}
