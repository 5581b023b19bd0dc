/*
 * Reads and writes rows of the VasetehGroup table in SQL Server, and checks the Customer table
 * before a delete. Each method opens and disposes its own SqlConnection, built from the string
 * captured in the constructor, so calls share no connection or transaction. Exceptions are caught
 * inside every method: the message is shown in an XtraMessageBox and the method returns a fallback
 * (the DataSet or list as built so far, 0, null, false, "" or NetWorkCode -1). Update calls
 * GetById first to fetch the stored myTimeStamp, so both depend on that column.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;
using System.Data.SqlClient;

using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class VasetehGroupDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr once per instance; an instance keeps the value it was
        /// built with even if SplashForm.ConStr later changes.
        /// </summary>
        private string _ConSTR;

        public VasetehGroupDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the groups, ordered by name, in a DataSet table named "VasetehGroup". Criteria
        /// is pasted verbatim between the FROM clause and ORDER BY, so it must be empty or a
        /// complete WHERE clause such as "WHERE VasetehGroupCode = '12'".
        /// </summary>
        public DataSet FindAllVasetehGroup(string Criteria)
        {
            DataSet ds = new DataSet();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = cn;

                    cmd.CommandType = CommandType.Text;


                    // The spaces at both ends of these literals keep Criteria from running into
                    // the table name or into ORDER BY.
                    cmd.CommandText =
                        " SELECT     TOP (100) PERCENT VasetehGroupId, VasetehGroupCode, VasetehGroupName " +

                        " FROM         dbo.VasetehGroup " + Criteria +
                        " ORDER BY VasetehGroupName ";

                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // Fill uses the connection opened above and leaves it open; the using
                            // block on cn closes it. On an error the caller gets the DataSet as it
                            // stood, possibly without any table.
                            da.Fill(ds, "VasetehGroup");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Maps each VasetehGroup row to a VasetehGroupDTO. The base text ends right after the
        /// table name with no trailing space, so Criteria must begin with a space, e.g. " where
        /// VasetehGroupId = 3"; an empty Criteria returns every row in no guaranteed order.
        /// </summary>
        public IList<VasetehGroupDTO> FindDTO(string Criteria)
        {
            IList<VasetehGroupDTO> temp = new List<VasetehGroupDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = cn;

                    cmd.CommandType = CommandType.Text;


                    cmd.CommandText = @"SELECT  * FROM   dbo.VasetehGroup";

                    cmd.CommandText += Criteria;

                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {

                            while (dr.Read())
                            {
                                VasetehGroupDTO VasetehGroupDto = new VasetehGroupDTO();

                                // ToString turns a NULL code or name into an empty string, but a
                                // NULL id makes Convert.ToInt32 throw, and the list then holds
                                // only the rows read before it.
                                VasetehGroupDto.VasetehGroupId = Convert.ToInt32(dr["VasetehGroupId"]);
                                VasetehGroupDto.VasetehGroupCode = dr["VasetehGroupCode"].ToString();
                                VasetehGroupDto.VasetehGroupName = dr["VasetehGroupName"].ToString();
                                temp.Add(VasetehGroupDto);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return temp;
        }

        /// <summary>
        /// Runs the InsertToVasetehGroup stored procedure and returns the first column of its first
        /// result row as the new id; 0 means the call failed or returned nothing.
        /// </summary>
        public int Insert(VasetehGroupDATA VasetehGroupData)
        {
            int NewID = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;

                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.CommandText =
                        "InsertToVasetehGroup";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@VasetehGroupName", VasetehGroupData.VasetehGroupName);
                    cmd.Parameters.AddWithValue("@VasetehGroupCode", VasetehGroupData.VasetehGroupCode);
                    try
                    {
                        cn.Open();
                        NewID = Convert.ToInt32(cmd.ExecuteScalar());

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return NewID;
        }

        /// <summary>
        /// Optimistic-concurrency update. NetWorkCode is 0 when the row was written, 1 when the
        /// caller's MyTimeStamp no longer matches the stored row, and -1 when the stored row could
        /// not be read or the UPDATE threw. Callers must pass the MyTimeStamp they got from
        /// GetById.
        /// </summary>
        public void Update(VasetehGroupDATA VasetehGroupData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // GetById returns null for any read error, including an id with no row, and that is
            // reported as -1.
            VasetehGroupDATA oldData = GetById(VasetehGroupData.VasetehGroupId);
            if (oldData == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares the timestamps byte by byte, each byte as its decimal text, over the stored
            // length, so the caller's array must be at least that long. Example: stored
            // {0,0,0,0,0,0,7,209} against supplied {0,0,0,0,0,0,7,210} stops at index 7 with
            // NetWorkCode 1.
            Int32 n = oldData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < n; i++)
            {
                string a = VasetehGroupData.MyTimeStamp.GetValue(i).ToString();
                string b = oldData.MyTimeStamp.GetValue(i).ToString();
                if (a != b)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;

                    cmd.CommandType = CommandType.Text;

                    // Putting myTimeStamp in the WHERE clause repeats the check on the server: a
                    // change made between the comparison above and this statement matches no row
                    // and gives NetWorkCode 1.
                    cmd.CommandText = @"update VasetehGroup set VasetehGroupName=@VasetehGroupName,VasetehGroupCode=@VasetehGroupCode " +
                                               " where VasetehGroupId=@VasetehGroupId and myTimeStamp=@myTimeStamp";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@VasetehGroupName", VasetehGroupData.VasetehGroupName);
                    cmd.Parameters.AddWithValue("@VasetehGroupCode", VasetehGroupData.VasetehGroupCode);
                    cmd.Parameters.AddWithValue("@VasetehGroupId", VasetehGroupData.VasetehGroupId);
                    cmd.Parameters.AddWithValue("@myTimeStamp", VasetehGroupData.MyTimeStamp);
                    try
                    {
                        cn.Open();
                        if (cmd.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }

                    }
                    catch (Exception ex)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Loads one group. VasetehGroupId is set from the argument, not from the row, and NULL
        /// columns keep the DATA object's defaults. With no matching row, reading a column throws
        /// because the reader has no current row, so that case also ends in the catch and returns
        /// null.
        /// </summary>
        public VasetehGroupDATA GetById(int VasetehGroupId)
        {
            VasetehGroupDATA VasetehGroupData = new VasetehGroupDATA();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;

                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = @"select * from VasetehGroup where VasetehGroupId=@VasetehGroupId";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@VasetehGroupId", VasetehGroupId);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {

                            dr.Read();

                            int VasetehGroupName = dr.GetOrdinal("VasetehGroupName");
                            int VasetehGroupCode = dr.GetOrdinal("VasetehGroupCode");
                            int mytimeStamp = dr.GetOrdinal("myTimeStamp");

                            VasetehGroupData.VasetehGroupId = VasetehGroupId;
                            if (!dr.IsDBNull(VasetehGroupName)) VasetehGroupData.VasetehGroupName = dr.GetString(VasetehGroupName);
                            if (!dr.IsDBNull(VasetehGroupCode)) VasetehGroupData.VasetehGroupCode = dr.GetString(VasetehGroupCode);
                            if (!dr.IsDBNull(mytimeStamp)) VasetehGroupData.MyTimeStamp = (byte[])dr[mytimeStamp];

                        }

                    }
                    catch (Exception ex)
                    {
                        VasetehGroupData = null;
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
            return VasetehGroupData;
        }

        /// <summary>
        /// Deletes the group only when no Customer row refers to it, and then returns true even if
        /// no VasetehGroup row had this id. If any customer uses the group, nothing is deleted and
        /// false is returned; an error also gives false.
        /// </summary>
        public bool Delete(int VasetehGroupId)
        {
            bool Flag = false;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;

                    cmd.CommandType = CommandType.Text;


                    cmd.CommandText = "select * from Customer  where VasetehGroupId=@VasetehGroupId";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@VasetehGroupId", VasetehGroupId);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {

                            dr.Read();

                            if (!dr.HasRows)
                            {
                                // The reader must be closed before cmd1 runs on the same
                                // connection, because a connection allows only one open reader
                                // unless multiple active result sets are enabled.
                                dr.Close();

                                using (SqlCommand cmd1 = new SqlCommand())
                                {
                                    cmd1.Connection = cn;

                                    cmd1.CommandType = CommandType.Text;

                                    cmd1.CommandText = "Delete From VasetehGroup where VasetehGroupId=@VasetehGroupId ";

                                    cmd1.Parameters.Clear();
                                    cmd1.Parameters.AddWithValue("@VasetehGroupId", VasetehGroupId);


                                    cmd1.ExecuteNonQuery();
                                }
                                Flag = true;
                            }


                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
            return Flag;

        }

        /// <summary>
        /// Returns the scalar from the RETURN_MAX_VasetehGroupCode stored procedure as text. It
        /// returns "" on any failure, including no row, where ToString is called on null.
        /// </summary>
        public string RetVasetehGroupCode()
        {
            string code = "";
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = cn;

                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText =
                       "RETURN_MAX_VasetehGroupCode";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        code = cmd.ExecuteScalar().ToString();

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return code;
        }


    }

}
