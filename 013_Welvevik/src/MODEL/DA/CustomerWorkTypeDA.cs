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
    /// Written from its callers: the CustomerWorkType lookup table (CustomerWorkTypeId, CustomerWorkTypeCode, CustomerWorkTypeName), read as a DataSet for the
    /// lookups, as DTOs for the duplicate checks, and saved from its form. The table has no identity,
    /// so Insert takes the next id; the next code is one more than the largest numeric code.
    /// </summary>
    public class CustomerWorkTypeDA
    {
        private string _ConSTR;
        public CustomerWorkTypeDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        public DataSet FindAllCustomerWorkType(string Criteria)
        {
            var ds = new DataSet();
            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     TOP (100) PERCENT CustomerWorkTypeId, CustomerWorkTypeCode, CustomerWorkTypeName  FROM         dbo.CustomerWorkType " + Criteria + " ORDER BY CustomerWorkTypeName ";

                    try
                    {
                        Conn.Open();
                        using (var adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(ds, "CustomerWorkType");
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

        public IList<CustomerWorkTypeDTO> FindDTO(string Criteria)
        {
            IList<CustomerWorkTypeDTO> list = new List<CustomerWorkTypeDTO>();

            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT  CustomerWorkTypeId, CustomerWorkTypeCode, CustomerWorkTypeName FROM   dbo.CustomerWorkType" + Criteria;

                    try
                    {
                        Conn.Open();
                        using (var dr = cmd.ExecuteReader())
                            while (dr.Read())
                            {
                                var objDTO = new CustomerWorkTypeDTO();
                                objDTO.CustomerWorkTypeId = Convert.ToInt32(dr["CustomerWorkTypeId"]);
                                objDTO.CustomerWorkTypeCode = dr["CustomerWorkTypeCode"].ToString();
                                objDTO.CustomerWorkTypeName = dr["CustomerWorkTypeName"].ToString();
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
        public int Insert(CustomerWorkTypeDATA CustomerWorkTypeData)
        {
            var result = 0;

            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "DECLARE @Id int; SELECT @Id = ISNULL(MAX(CustomerWorkTypeId), 0) + 1 FROM dbo.CustomerWorkType; " +
                                      "INSERT INTO dbo.CustomerWorkType (CustomerWorkTypeId, CustomerWorkTypeName, CustomerWorkTypeCode) VALUES (@Id, @CustomerWorkTypeName, @CustomerWorkTypeCode); SELECT @Id";
                    cmd.Parameters.AddWithValue("@CustomerWorkTypeName", (object)CustomerWorkTypeData.CustomerWorkTypeName ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@CustomerWorkTypeCode", (object)CustomerWorkTypeData.CustomerWorkTypeCode ?? DBNull.Value);

                    try
                    {
                        Conn.Open();
                        result = Convert.ToInt32(cmd.ExecuteScalar());
                        CustomerWorkTypeData.CustomerWorkTypeId = result;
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
        public void Update(CustomerWorkTypeDATA CustomerWorkTypeData, out int NetWorkCode)
        {
            NetWorkCode = 0;

            var CustomerWorkTypeDataInDB = GetById(CustomerWorkTypeData.CustomerWorkTypeId);
            if (CustomerWorkTypeDataInDB == null || CustomerWorkTypeDataInDB.MyTimeStamp == null)
            {
                NetWorkCode = -1;
                return;
            }
            if (CustomerWorkTypeData.MyTimeStamp == null || !System.Linq.Enumerable.SequenceEqual(CustomerWorkTypeData.MyTimeStamp, CustomerWorkTypeDataInDB.MyTimeStamp))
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
                    cmd.CommandText = "UPDATE dbo.CustomerWorkType SET CustomerWorkTypeName=@CustomerWorkTypeName, CustomerWorkTypeCode=@CustomerWorkTypeCode WHERE CustomerWorkTypeId=@CustomerWorkTypeId AND myTimeStamp=@myTimeStamp";
                    cmd.Parameters.AddWithValue("@CustomerWorkTypeName", (object)CustomerWorkTypeData.CustomerWorkTypeName ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@CustomerWorkTypeCode", (object)CustomerWorkTypeData.CustomerWorkTypeCode ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@CustomerWorkTypeId", CustomerWorkTypeData.CustomerWorkTypeId);
                    cmd.Parameters.AddWithValue("@myTimeStamp", CustomerWorkTypeData.MyTimeStamp);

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
        public CustomerWorkTypeDATA GetById(int CustomerWorkTypeId)
        {
            CustomerWorkTypeDATA CustomerWorkTypeData = null;

            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select CustomerWorkTypeId, CustomerWorkTypeName, CustomerWorkTypeCode, myTimeStamp from dbo.CustomerWorkType where CustomerWorkTypeId=@CustomerWorkTypeId";
                    cmd.Parameters.AddWithValue("@CustomerWorkTypeId", CustomerWorkTypeId);

                    try
                    {
                        Conn.Open();
                        using (var dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                CustomerWorkTypeData = new CustomerWorkTypeDATA();
                                CustomerWorkTypeData.CustomerWorkTypeId = CustomerWorkTypeId;
                                if (!dr.IsDBNull(1))
                                    CustomerWorkTypeData.CustomerWorkTypeName = dr.GetString(1);
                                if (!dr.IsDBNull(2))
                                    CustomerWorkTypeData.CustomerWorkTypeCode = dr.GetString(2);
                                if (!dr.IsDBNull(3))
                                    CustomerWorkTypeData.MyTimeStamp = (byte[])dr[3];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        CustomerWorkTypeData = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return CustomerWorkTypeData;
        }

        /// <summary>The next free code: one more than the largest numeric code, "1" when there is none.</summary>
        public string RetCustomerWorkTypeCode()
        {
            var result = "";

            using (var Conn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT ISNULL(MAX(CAST(CustomerWorkTypeCode AS bigint)), 0) + 1 FROM dbo.CustomerWorkType WHERE ISNUMERIC(CustomerWorkTypeCode) = 1 AND CustomerWorkTypeCode NOT LIKE '%[^0-9]%'";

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
