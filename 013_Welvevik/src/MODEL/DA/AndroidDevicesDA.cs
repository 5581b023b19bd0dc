/*
 * Reads and writes rows of the AndroidDevices table in SQL Server: one record by id, a row count,
 * a filtered list joined to Customer, an insert, a delete, and three updates that each touch a
 * different group of columns. Each method opens its own connection from the connection string
 * captured when the object is built, so the methods share only that string and can be called in
 * any order. Most database errors are caught and shown in a DevExpress message box rather than
 * thrown. Callers see a failure only as null, false, zero, a shorter list or a NetWorkCode, or not
 * at all. The guarded Update calls GetById first so it can compare stamps before writing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class AndroidDevicesDA
    {
        /// <summary>
        /// Connection string copied from SplashForm.ConStr at construction; a later change to
        /// SplashForm.ConStr does not reach an instance that already exists.
        /// </summary>
        private string _ConSTR;
        public AndroidDevicesDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        #region DapperDB

        /// <summary>
        /// Dapper maps each selected column to the AndroidDevicesDATA property with the same name.
        /// FirstOrDefault returns null when no row has this id, and the catch also returns null, so
        /// a null result cannot tell a missing device from a failed query.
        /// </summary>
        public AndroidDevicesDATA GetById(string AndroidDeviceId)
        {
            AndroidDevicesDATA AndroidDevices_DATA;
            try
            {
                using (IDbConnection db_conn = new SqlConnection(_ConSTR))
                {
                    string Sql = @"select AndroidDeviceId,TabadolKey,ProduceTabadolDate,ProduceTabadolTime, Lastlatitude,Lastlongitude,VisitorId,myTimeStamp  from AndroidDevices  where AndroidDeviceId=@AndroidDeviceId ";
                    AndroidDevices_DATA = db_conn.Query<AndroidDevicesDATA>(Sql, new { AndroidDeviceId = AndroidDeviceId }).FirstOrDefault();
                }
            }
            catch (System.Exception exp)
            {
                AndroidDevices_DATA = null;
                XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return AndroidDevices_DATA;
        }

        /// <summary>
        /// Writes TabadolKey and VisitorId only when the caller still holds the current
        /// MyTimeStamp. NetWorkCode ends as 0 when the row was written and -1 when the device could
        /// not be read or the write threw. It ends as 1 when the stamps differ, either in the
        /// element check below or because the UPDATE's stamp condition matched no row.
        /// </summary>
        public void Update(AndroidDevicesDATA AndroidDevice_Data, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // The stored row supplies the reference stamp; without it there is nothing to compare
            // against, hence -1.
            AndroidDevicesDATA _AndroidDevice_Data = GetById(AndroidDevice_Data.AndroidDeviceId);
            if (_AndroidDevice_Data == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares the stamps element by element, using each element's text, over the length
            // of the stored stamp. The first difference ends the method with code 1, before any
            // SQL write is tried.
            int rr = _AndroidDevice_Data.MyTimeStamp.GetLength(0);
            for (int i = 0; i < rr; i++)
            {
                string mytimstamp1 = AndroidDevice_Data.MyTimeStamp.GetValue(i).ToString();
                string mytimstamp2 = _AndroidDevice_Data.MyTimeStamp.GetValue(i).ToString();
                if (mytimstamp1 != mytimstamp2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }//for

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // The myTimeStamp condition repeats the check inside SQL. If the row changes
                    // between the read above and this statement, no row matches and nothing is
                    // overwritten.
                    cmd.CommandText = "update [AndroidDevices]  set TabadolKey=@TabadolKey,VisitorId=@VisitorId   where AndroidDeviceId=@AndroidDeviceId and myTimeStamp=@myTimeStamp ";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@TabadolKey", AndroidDevice_Data.TabadolKey);
                    cmd.Parameters.AddWithValue("@VisitorId", AndroidDevice_Data.VisitorId);
                    cmd.Parameters.AddWithValue("@AndroidDeviceId", AndroidDevice_Data.AndroidDeviceId);
                    // The whole stamp value is sent as one parameter and must equal the stored
                    // column exactly for the WHERE to match.
                    cmd.Parameters.AddWithValue("@myTimeStamp", AndroidDevice_Data.MyTimeStamp);

                    try
                    {
                        conn.Open();
                        // Zero affected rows means the id is gone or the stamp moved on after the
                        // read, so the caller gets 1 and can reload.
                        if (cmd.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (System.Exception exp)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }

                }//using  cmd
            }//using cnn
        }

        /// <summary>
        /// Sets only the produce date and time for one device. There is no result: an unknown id
        /// updates nothing without notice, and errors reach only the message box.
        /// </summary>
        public void Update(string _AndroidDeviceId, System.DateTime _Date, string _Time)
        {
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"update [AndroidDevices]  set ProduceTabadolDate=@ProduceTabadolDate ,  ProduceTabadolTime=@ProduceTabadolTime   where AndroidDeviceId=@AndroidDeviceId ";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@ProduceTabadolDate", _Date);
                    cmd.Parameters.AddWithValue("@ProduceTabadolTime", _Time);
                    cmd.Parameters.AddWithValue("@AndroidDeviceId", _AndroidDeviceId);

                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (System.Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }

                }//using  cmd
            }//using cnn
        }

        /// <summary>
        /// Stores the device's last coordinates as given. Like the date update, it returns nothing
        /// and an unmatched id changes no row.
        /// </summary>
        public void UpdateLastLocation(string _AndroidDeviceId, decimal _Lastlatitude, decimal _Lastlongitude)
        {
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"update [AndroidDevices]  set Lastlatitude=@Lastlatitude ,  Lastlongitude=@Lastlongitude    where AndroidDeviceId=@AndroidDeviceId ";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@Lastlatitude", _Lastlatitude);
                    cmd.Parameters.AddWithValue("@Lastlongitude", _Lastlongitude);
                    cmd.Parameters.AddWithValue("@AndroidDeviceId", _AndroidDeviceId);

                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (System.Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }

                }//using  cmd
            }//using cnn
        }

        /// <summary>
        /// Returns true whenever Execute completes without an exception, including when no row had
        /// that id. It returns false only after an error has been shown.
        /// </summary>
        public bool DeleteByDapper(string AndroidDeviceId)
        {
            bool result = false;
            try
            {
                using (IDbConnection db_conn = new SqlConnection(_ConSTR))
                {
                    string Sql = @"Delete From [AndroidDevices]  where AndroidDeviceId=@AndroidDeviceId";
                    db_conn.Execute(Sql, new { AndroidDeviceId = AndroidDeviceId });
                    result = true;
                }

            }
            catch (System.Exception exp)
            {
                string msg = exp.Message;
                // When the delete fails on the named foreign key, the raw server text is replaced
                // by a fixed message for the user. Any other error shows its own text.
                if (msg.IndexOf("FK_AndroidDevicesPermision_AndroidDevices") >= 0)
                {
                    msg = "کاربر گرامی :\nبدلیل تعریف محدودیتها ، نمی توانید آنرا حذف نمایید";
                }
                XtraMessageBox.Show(msg, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return result;
        }

        /// <summary>
        /// Number of rows in AndroidDevices. It returns 0 when the query fails or the value cannot
        /// be read.
        /// </summary>
        public int RetFewTablet()
        {
            int result = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     COUNT(*) AS FewTablet  FROM         dbo.AndroidDevices ";

                    cmd.Parameters.Clear();
                    try
                    {

                        conn.Open();
                        using (SqlDataReader drd = cmd.ExecuteReader())
                        {
                            try
                            {
                                // COUNT(*) always yields exactly one non-null row, so Read and the
                                // null check succeed on a working connection. A read error lands
                                // in the empty catch and leaves result at 0 with no message.
                                drd.Read();
                                int index;
                                index = drd.GetOrdinal("FewTablet");

                                if (!drd.IsDBNull(index))
                                {
                                    result = Convert.ToInt32(drd[index]);
                                }
                            }
                            catch (System.Exception)
                            {

                            }
                        }
                    }
                    catch (System.Exception exp)
                    {
                        result = 0;
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }//using

            return result;
        }

        /// <summary>
        /// Criteria is appended verbatim to a query that ends in a space, so it must be a complete
        /// SQL tail such as a WHERE or ORDER BY clause; empty returns every device. The LEFT OUTER
        /// JOIN keeps devices that have no matching Customer, and their CustomerCode and FullName
        /// stay unset. On an error the message is shown and the rows read before the failure are
        /// returned.
        /// </summary>
        public List<AndroidDevicesDTO> FindDTO(string Criteria)
        {

            List<AndroidDevicesDTO> Ret_List = new List<AndroidDevicesDTO>();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.AndroidDevices.AndroidDeviceId, dbo.AndroidDevices.TabadolKey,  dbo.AndroidDevices.ProduceTabadolDate, dbo.AndroidDevices.ProduceTabadolTime, dbo.AndroidDevices.Lastlatitude,  dbo.AndroidDevices.Lastlongitude, dbo.Customer.CustomerCode, dbo.Customer.FullName   FROM         dbo.AndroidDevices  LEFT OUTER JOIN  dbo.Customer ON dbo.AndroidDevices.VisitorId = dbo.Customer.CustomerId ";
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {

                        conn.Open();
                        using (SqlDataReader drd = cmd.ExecuteReader())
                        {
                            while (drd.Read())
                            {
                                AndroidDevicesDTO AndroidDevices_DTO = new AndroidDevicesDTO();
                                int index;
                                // Ordinals are looked up by name on every row. A NULL column
                                // leaves the matching DTO property at its default.
                                index = drd.GetOrdinal("AndroidDeviceId");
                                int index2;
                                index2 = drd.GetOrdinal("TabadolKey");

                                int index5;
                                index5 = drd.GetOrdinal("ProduceTabadolDate");

                                int index6;
                                index6 = drd.GetOrdinal("ProduceTabadolTime");

                                int indexlat;
                                indexlat = drd.GetOrdinal("Lastlatitude");
                                int indexlong;
                                indexlong = drd.GetOrdinal("Lastlongitude");
                                int index7;
                                index7 = drd.GetOrdinal("CustomerCode");

                                int index8;
                                index8 = drd.GetOrdinal("FullName");

                                if (!drd.IsDBNull(index))
                                {
                                    AndroidDevices_DTO.AndroidDeviceId = Convert.ToString(drd[index]);
                                }
                                if (!drd.IsDBNull(index2))
                                {
                                    AndroidDevices_DTO.TabadolKey = Convert.ToString(drd[index2]);
                                }

                                if (!drd.IsDBNull(index5))
                                {
                                    AndroidDevices_DTO.ProduceTabadolDate = Convert.ToDateTime(drd[index5]);
                                }

                                if (!drd.IsDBNull(index6))
                                {
                                    AndroidDevices_DTO.ProduceTabadolTime = Convert.ToString(drd[index6]);
                                }

                                if (!drd.IsDBNull(indexlat))
                                {
                                    AndroidDevices_DTO.Lastlatitude = Convert.ToDecimal(drd[indexlat]);
                                }

                                if (!drd.IsDBNull(indexlong))
                                {
                                    AndroidDevices_DTO.Lastlongitude = Convert.ToDecimal(drd[indexlong]);
                                }

                                // Re-parses each coordinate from its own text. If parsing fails,
                                // TryParse leaves result at 0, so the coordinate becomes 0 instead
                                // of keeping its earlier value.
                                decimal result = 0;
                                decimal.TryParse(AndroidDevices_DTO.Lastlatitude.ToString(), out result);
                                AndroidDevices_DTO.Lastlatitude = result;
                                result = 0;
                                decimal.TryParse(AndroidDevices_DTO.Lastlongitude.ToString(), out result);
                                AndroidDevices_DTO.Lastlongitude = result;

                                if (!drd.IsDBNull(index7))
                                {
                                    AndroidDevices_DTO.CustomerCode = Convert.ToString(drd[index7]);
                                }

                                if (!drd.IsDBNull(index8))
                                {
                                    AndroidDevices_DTO.FullName = Convert.ToString(drd[index8]);
                                }

                                Ret_List.Add(AndroidDevices_DTO);
                            }
                        }
                    }
                    catch (System.Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }

                }//using  cmd
            }
            return Ret_List;
        }//FindDTO

        /// <summary>
        /// Adds a device row with only its id, TabadolKey and VisitorId. The produce date and time,
        /// coordinates and stamp columns are left to the table's defaults.
        /// </summary>
        public void InsertWithoutDate(AndroidDevicesDATA AndroidDevice_DATA)
        {
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"Insert Into AndroidDevices  (AndroidDeviceId,TabadolKey,VisitorId)  Values (@AndroidDeviceId,@TabadolKey,@VisitorId)";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@AndroidDeviceId", AndroidDevice_DATA.AndroidDeviceId);
                    cmd.Parameters.AddWithValue("@TabadolKey", AndroidDevice_DATA.TabadolKey);
                    cmd.Parameters.AddWithValue("@VisitorId", AndroidDevice_DATA.VisitorId);

                    try
                    {
                        conn.Open();
                        // A failed insert, for example one the table rejects for its id, is only
                        // shown in the message box; the caller gets no result.
                        cmd.ExecuteNonQuery();
                    }
                    catch (System.Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }

                }//using  cmd
            }//using cnn
        }

        #endregion DapperDB

    }//AndroidDevicesDA
}// namespace
