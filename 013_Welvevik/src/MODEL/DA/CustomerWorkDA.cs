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
    /// <summary>
    /// Written from its callers: the CustomerWork lookup table (CustomerWorkId, CustomerWorkCode, CustomerWorkName), read as a DataSet for the
    /// lookups, as DTOs for the duplicate checks, and saved from its form. The table has no identity,
    /// so Insert takes the next id; the next code is one more than the largest numeric code.
    /// </summary>
    public class CustomerWorkDA
    {
        private string _ConSTR;
        public CustomerWorkDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        public DataSet FindAllCustomerWork(string Criteria)
        {
            var ds = new DataSet();
            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     TOP (100) PERCENT CustomerWorkId, CustomerWorkCode, CustomerWorkName  FROM         dbo.CustomerWork " + Criteria + " ORDER BY CustomerWorkName ";

                    try
                    {
                        Conn.Open();
                        using (var adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(ds, "CustomerWork");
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

        public IList<CustomerWorkDTO> FindDTO(string Criteria)
        {
            IList<CustomerWorkDTO> list = new List<CustomerWorkDTO>();

            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT  CustomerWorkId, CustomerWorkCode, CustomerWorkName FROM   dbo.CustomerWork" + Criteria;

                    try
                    {
                        Conn.Open();
                        using (var dr = cmd.ExecuteReader())
                            while (dr.Read())
                            {
                                var objDTO = new CustomerWorkDTO();
                                objDTO.CustomerWorkId = Convert.ToInt32(dr["CustomerWorkId"]);
                                objDTO.CustomerWorkCode = dr["CustomerWorkCode"].ToString();
                                objDTO.CustomerWorkName = dr["CustomerWorkName"].ToString();
                                list.Add(objDTO);
                            }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return list;
        }

        /// <summary>Saves a new row and returns its id (0 on failure).</summary>
        public int Insert(CustomerWorkDATA CustomerWorkData)
        {
            var result = 0;

            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "DECLARE @Id int; SELECT @Id = ISNULL(MAX(CustomerWorkId), 0) + 1 FROM dbo.CustomerWork; " +
                                      "INSERT INTO dbo.CustomerWork (CustomerWorkId, CustomerWorkName, CustomerWorkCode) VALUES (@Id, @CustomerWorkName, @CustomerWorkCode); SELECT @Id";
                    cmd.Parameters.AddWithValue("@CustomerWorkName", (object)CustomerWorkData.CustomerWorkName ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@CustomerWorkCode", (object)CustomerWorkData.CustomerWorkCode ?? DBNull.Value);

                    try
                    {
                        Conn.Open();
                        result = Convert.ToInt32(cmd.ExecuteScalar());
                        CustomerWorkData.CustomerWorkId = result;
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
        /// Saves the name and code. NetWorkCode: 0 saved, -1 the row is gone or the save failed, 1 someone
        /// else changed it since it was read (row version differs).
        /// </summary>
        public void Update(CustomerWorkDATA CustomerWorkData, out int NetWorkCode)
        {
            NetWorkCode = 0;

            var CustomerWorkDataInDB = GetById(CustomerWorkData.CustomerWorkId);
            if (CustomerWorkDataInDB == null || CustomerWorkDataInDB.MyTimeStamp == null)
            {
                NetWorkCode = -1;
                return;
            }
            if (CustomerWorkData.MyTimeStamp == null || !System.Linq.Enumerable.SequenceEqual(CustomerWorkData.MyTimeStamp, CustomerWorkDataInDB.MyTimeStamp))
            {
                NetWorkCode = 1;
                return;
            }

            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "UPDATE dbo.CustomerWork SET CustomerWorkName=@CustomerWorkName, CustomerWorkCode=@CustomerWorkCode WHERE CustomerWorkId=@CustomerWorkId AND myTimeStamp=@myTimeStamp";
                    cmd.Parameters.AddWithValue("@CustomerWorkName", (object)CustomerWorkData.CustomerWorkName ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@CustomerWorkCode", (object)CustomerWorkData.CustomerWorkCode ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@CustomerWorkId", CustomerWorkData.CustomerWorkId);
                    cmd.Parameters.AddWithValue("@myTimeStamp", CustomerWorkData.MyTimeStamp);

                    try
                    {
                        Conn.Open();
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

        /// <summary>The row with this id; null when it is missing or cannot be read.</summary>
        public CustomerWorkDATA GetById(int CustomerWorkId)
        {
            CustomerWorkDATA CustomerWorkData = null;

            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select CustomerWorkId, CustomerWorkName, CustomerWorkCode, myTimeStamp from dbo.CustomerWork where CustomerWorkId=@CustomerWorkId";
                    cmd.Parameters.AddWithValue("@CustomerWorkId", CustomerWorkId);

                    try
                    {
                        Conn.Open();
                        using (var dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                CustomerWorkData = new CustomerWorkDATA();
                                CustomerWorkData.CustomerWorkId = CustomerWorkId;
                                if (!dr.IsDBNull(1))
                                    CustomerWorkData.CustomerWorkName = dr.GetString(1);
                                if (!dr.IsDBNull(2))
                                    CustomerWorkData.CustomerWorkCode = dr.GetString(2);
                                if (!dr.IsDBNull(3))
                                    CustomerWorkData.MyTimeStamp = (byte[])dr[3];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        CustomerWorkData = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return CustomerWorkData;
        }

        /// <summary>The next free code: one more than the largest numeric code, "1" when there is none.</summary>
        public string RetCustomerWorkCode()
        {
            var result = "";

            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT ISNULL(MAX(CAST(CustomerWorkCode AS bigint)), 0) + 1 FROM dbo.CustomerWork WHERE ISNUMERIC(CustomerWorkCode) = 1 AND CustomerWorkCode NOT LIKE '%[^0-9]%'";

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
