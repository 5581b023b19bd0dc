/*
 * Reads and writes customer groups in the SQL Server database. The constructor copies the
 * connection string from SplashForm.ConStr. Each method opens its own connection, runs one query
 * or stored procedure, and closes the connection when its using block ends, so calls share no open
 * state and may come in any order. Database errors raised while a command runs are caught inside
 * the method, shown in an XtraMessageBox, and replaced by a fallback return value. Update relies
 * on GetById to fetch the stored row version first, and it reports its outcome as a status code
 * instead of throwing.
 */
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using System.Data.SqlClient;
using System.Collections.Generic;
using Welvevik.MODEL.DTO;
using System;
using System.Data;
using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public class CustomerGroupDA
    {
        /// <summary>
        /// Captured once per instance, so a later change to SplashForm.ConStr is not seen by an
        /// object that already exists.
        /// </summary>
        private string _ConSTR;
        public CustomerGroupDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Criteria is pasted between the FROM clause and ORDER BY, so it must be empty or a
        /// complete clause such as a WHERE condition. An empty string returns every group sorted by
        /// name, and only the id and name columns are loaded.
        /// </summary>
        public DataSet FindAllCustomerGroup(string Criteria)
        {
            var ds = new DataSet();
            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     TOP (100) PERCENT CustomerGroupId, CustomerGroupName  FROM         dbo.CustomerGroup " + Criteria + " ORDER BY CustomerGroupName ";
                    cmd.Parameters.Clear();

                    try
                    {
                        Conn.Open();
                        using (var Customer_Adapter = new SqlDataAdapter(cmd))
                        {
                            Customer_Adapter.SelectCommand = cmd;
                            // Zero removes the command timeout, so a slow query keeps waiting
                            // instead of failing.
                            Customer_Adapter.SelectCommand.CommandTimeout = 0;
                            // Rows land in a table named CustomerGroup inside the returned
                            // DataSet. If the failure happens before Fill, the DataSet comes back
                            // with no tables.
                            Customer_Adapter.Fill(ds, "CustomerGroup");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Criteria is appended straight after the table name with no separating space, so a filter
        /// must start with its own space, for example " WHERE CustomerGroupId = 3".
        /// </summary>
        public IList<CustomerGroupDTO> FindDTO(string Criteria)
        {
            IList<CustomerGroupDTO> HealthList = new List<CustomerGroupDTO>();

            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT  * FROM   dbo.CustomerGroup";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        Conn.Open();

                        using (var dr = cmd.ExecuteReader())
                            while (dr.Read())
                            {
                                var objDTO = new CustomerGroupDTO();
                                {
                                    // Code and name go through ToString, so a NULL column becomes
                                    // an empty string rather than an error. The id cannot be NULL,
                                    // because Convert.ToInt32 cannot convert DBNull.
                                    objDTO.CustomerGroupId = Convert.ToInt32(dr["CustomerGroupId"]);
                                    objDTO.CustomerGroupCode = dr["CustomerGroupCode"].ToString();
                                    objDTO.CustomerGroupName = dr["CustomerGroupName"].ToString();

                                }
                                HealthList.Add(objDTO);
                            }
                    }
                    catch (Exception ex)
                    {
                        // If reading fails partway, the groups already added are still returned in
                        // the list.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return HealthList;
        }

        /// <summary>
        /// Runs the InsertToCustomerGroup procedure and returns the first column of its first
        /// result row as an int. If there is no result row, Convert.ToInt32(null) gives 0, and an
        /// error also gives 0, so the caller cannot tell these cases from a real zero.
        /// </summary>
        public int Insert(CustomerGroupDATA CustomerGroupData)
        {
            var result = 0;

            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToCustomerGroup";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerGroupName", CustomerGroupData.CustomerGroupName);
                    cmd.Parameters.AddWithValue("@CustomerGroupCode", CustomerGroupData.CustomerGroupCode);

                    try
                    {
                        Conn.Open();
                        result = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Reports its outcome through NetWorkCode: 0 when the row was saved, 1 when the caller's
        /// MyTimeStamp no longer matches the stored one, and -1 when the stored row could not be
        /// read or the update raised an error. The caller must pass back the MyTimeStamp it read
        /// earlier, because that value acts as the concurrency token.
        /// </summary>
        public void Update(CustomerGroupDATA CustomerGroupData, out int NetWorkCode)
        {
            NetWorkCode = 0;

            // GetById returns null only after catching an error. That includes an id with no row,
            // because the reader then has no current row for the IsDBNull checks.
            var CustomerGroupDataInDB = GetById(CustomerGroupData.CustomerGroupId);
            if (CustomerGroupDataInDB == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Compares the stamps byte by byte over the stored stamp's length. For example, if two
            // 8-byte stamps differ only in their last byte, the loop returns 1 at i = 7 without
            // sending the update.
            int count = CustomerGroupDataInDB.MyTimeStamp.GetLength(0);

            for (var i = 0; i < count; i++)
            {
                var TimeStamperNow = CustomerGroupData.MyTimeStamp.GetValue(i).ToString();
                var TimeStamperInDb = CustomerGroupDataInDB.MyTimeStamp.GetValue(i).ToString();

                if (TimeStamperNow != TimeStamperInDb)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    // The timestamp is repeated in the WHERE clause because the row can still
                    // change between the check above and this statement, and in that case no row
                    // matches.
                    cmd.CommandText = "update CustomerGroup set CustomerGroupName=@CustomerGroupName,CustomerGroupCode=@CustomerGroupCode  where CustomerGroupId=@CustomerGroupId and myTimeStamp=@myTimeStamp";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerGroupName", CustomerGroupData.CustomerGroupName);
                    cmd.Parameters.AddWithValue("@CustomerGroupCode", CustomerGroupData.CustomerGroupCode);
                    cmd.Parameters.AddWithValue("@CustomerGroupId", CustomerGroupData.CustomerGroupId);
                    cmd.Parameters.AddWithValue("@myTimeStamp", CustomerGroupData.MyTimeStamp);

                    try
                    {
                        Conn.Open();

                        // Zero affected rows means another save changed the row after the check,
                        // and this is reported as a conflict (1), not as an error.
                        if (cmd.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Loads one group, taking the id from the argument and leaving any NULL column at the
        /// property's default. When the id has no row or any read fails, the message is shown and
        /// null is returned.
        /// </summary>
        public CustomerGroupDATA GetById(int CustomerGroupId)
        {
            var CustomerGroupData = new CustomerGroupDATA();

            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select * from CustomerGroup where CustomerGroupId=@CustomerGroupId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerGroupId", CustomerGroupId);

                    try
                    {
                        Conn.Open();
                        using (var dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            var ordinalCustomerGroupName = dr.GetOrdinal("CustomerGroupName");
                            var ordinalCustomerGroupCode = dr.GetOrdinal("CustomerGroupCode");
                            var ordinalmyTimeStamp = dr.GetOrdinal("myTimeStamp");

                            CustomerGroupData.CustomerGroupId = CustomerGroupId;

                            if (!dr.IsDBNull(ordinalCustomerGroupName))
                            {
                                CustomerGroupData.CustomerGroupName = dr.GetString(ordinalCustomerGroupName);
                            }

                            if (!dr.IsDBNull(ordinalCustomerGroupCode))
                            {
                                CustomerGroupData.CustomerGroupCode = dr.GetString(ordinalCustomerGroupCode);
                            }

                            if (!dr.IsDBNull(ordinalmyTimeStamp))
                            {
                                // The row-version bytes are kept so that Update can compare them
                                // and send them back in its WHERE clause.
                                CustomerGroupData.MyTimeStamp = (byte[])dr[ordinalmyTimeStamp];
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        CustomerGroupData = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return CustomerGroupData;
        }

        /// <summary>
        /// Deletes a group only when no row in Customer refers to it. Returns false when customers
        /// still use the group or an error occurs, and true once the delete statement has run, even
        /// if no group had that id.
        /// </summary>
        public bool Delete(int CustomerGroupId)
        {
            var Result = false;

            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select * from Customer  where CustomerGroupId=@CustomerGroupId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerGroupId", CustomerGroupId);

                    try
                    {
                        Conn.Open();
                        using (var dr = cmd.ExecuteReader())
                        {
                            dr.Read();

                            // HasRows is true as soon as one customer references the group, which
                            // skips the delete and leaves Result false.
                            if (!dr.HasRows)
                            {
                                // Closing the reader first frees the connection for the delete
                                // command, which runs on the same connection.
                                dr.Close();

                                using (var cmdDelete = new SqlCommand())
                                {
                                    cmdDelete.Connection = Conn;
                                    cmdDelete.CommandType = CommandType.Text;
                                    cmdDelete.CommandText = "Delete From CustomerGroup  where CustomerGroupId=@CustomerGroupId ";
                                    cmdDelete.Parameters.Clear();
                                    cmdDelete.Parameters.AddWithValue("@CustomerGroupId", CustomerGroupId);

                                    cmdDelete.ExecuteNonQuery();
                                    Result = true;

                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Result = false;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return Result;
        }

        /// <summary>
        /// Returns the scalar from RETURN_MAX_CustomerGroupCode as a string, or an empty string on
        /// error. If the procedure returns no row, ExecuteScalar yields null and the ToString call
        /// throws, which also ends in the catch.
        /// </summary>
        public string RetCustomerGroupCode()
        {
            var result = "";

            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "RETURN_MAX_CustomerGroupCode";
                    cmd.Parameters.Clear();

                    try
                    {
                        Conn.Open();
                        result = cmd.ExecuteScalar().ToString();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return result;
        }
    }
}
