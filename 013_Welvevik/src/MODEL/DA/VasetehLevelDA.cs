/*
 * Reads and writes VasetehLevel rows, each tying a customer (VasetehId, joined to
 * Customer.CustomerId) to a parent value, and walks that parent chain. Every method opens its own
 * SqlConnection from the string captured in the constructor and catches its own exceptions. Each
 * one shows the message in an XtraMessageBox and returns a fallback. Update calls GetById to read
 * the stored myTimeStamp before writing. FindParentVasetehLevelIdUpToRootList calls the private
 * GetParentNode once per step of the chain, with a fresh connection each time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class VasetehLevelDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr when the instance is built, and never refreshed
        /// afterwards.
        /// </summary>
        private string _ConSTR;

        public VasetehLevelDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Loads one level. The id comes from the argument, and NULL columns keep the DATA object's
        /// defaults. An id with no row makes the column reads fail on a reader without a current
        /// row, so the catch returns null, the same as for a query error.
        /// </summary>
        public VasetehLevelDATA GetById(int VasetehLevelId)
        {
            VasetehLevelDATA VasetehLevelData = new VasetehLevelDATA();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;

                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = @"select * from VasetehLevel where VasetehLevelId=@VasetehLevelId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@VasetehLevelId", VasetehLevelId);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            int VasetehId = dr.GetOrdinal("VasetehId");
                            int LevelName = dr.GetOrdinal("LevelName");
                            int LevelCode = dr.GetOrdinal("LevelCode");
                            int ParVasetehLevelId = dr.GetOrdinal("ParentVasetehLevelId");
                            int mytimeStamp = dr.GetOrdinal("myTimeStamp");
                            VasetehLevelData.VasetehLevelId = VasetehLevelId;
                            // Convert.ToInt32 accepts whatever integer type the column holds,
                            // whereas FindDTO unboxes with (int) and needs an exact int.
                            if (!dr.IsDBNull(VasetehId)) VasetehLevelData.VasetehId = Convert.ToInt32(dr[VasetehId]);
                            if (!dr.IsDBNull(LevelName)) VasetehLevelData.LevelName = dr.GetString(LevelName);
                            if (!dr.IsDBNull(LevelCode)) VasetehLevelData.LevelCode = dr.GetString(LevelCode);
                            if (!dr.IsDBNull(ParVasetehLevelId)) VasetehLevelData.ParentVasetehLevelId = Convert.ToInt32(dr[ParVasetehLevelId]);
                            if (!dr.IsDBNull(mytimeStamp)) VasetehLevelData.MyTimeStamp = (byte[])dr[mytimeStamp];
                        }

                    }
                    catch (Exception ex)
                    {
                        VasetehLevelData = null;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return VasetehLevelData;
        }

        /// <summary>
        /// Inserts a level and returns its new VasetehLevelId. The batch runs the INSERT and then
        /// SELECT scope_identity(), and ExecuteScalar picks up that value, so norRecordsAffected
        /// holds the id, not a row count. A return of 0 means the insert failed.
        /// </summary>
        public int Insert(VasetehLevelDATA VasetehLevelData)
        {
            int norRecordsAffected = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;

                    cmd.CommandType = CommandType.Text;

                    // scope_identity() returns the identity generated in this batch's own scope,
                    // so identities created by triggers or other sessions do not end up in the
                    // result.
                    cmd.CommandText =
                        "Insert Into VasetehLevel (VasetehId, LevelName,LevelCode,ParentVasetehLevelId) " +
                        "values (@VasetehId, @LevelName,@LevelCode,@ParentVasetehLevelId) " +
                           "select scope_identity() as VasetehLevelId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@VasetehId", VasetehLevelData.VasetehId);
                    cmd.Parameters.AddWithValue("@LevelName", VasetehLevelData.LevelName);
                    cmd.Parameters.AddWithValue("@LevelCode", VasetehLevelData.LevelCode);
                    cmd.Parameters.AddWithValue("@ParentVasetehLevelId", VasetehLevelData.ParentVasetehLevelId);
                    try
                    {
                        cn.Open();
                        norRecordsAffected = Convert.ToInt32(cmd.ExecuteScalar());

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return norRecordsAffected;
        }

        /// <summary>
        /// Updates a level after comparing timestamps. NetWorkCode is 0 once the statement has run,
        /// 1 when the caller's MyTimeStamp differs from the stored one, and -1 when the stored row
        /// cannot be read or the UPDATE throws.
        /// </summary>
        public void Update(VasetehLevelDATA VasetehLevelData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            VasetehLevelDATA oldData = GetById(VasetehLevelData.VasetehLevelId);
            if (oldData == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares the stored and supplied timestamps byte by byte, as decimal text, over the
            // stored length; the supplied array must be at least that long. Equal arrays fall
            // through to the UPDATE.
            Int32 n = oldData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < n; i++)
            {
                string a = VasetehLevelData.MyTimeStamp.GetValue(i).ToString();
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

                    // The WHERE clause matches on VasetehLevelId alone and the affected-row count
                    // is not read. The byte comparison above is the only timestamp check here, and
                    // NetWorkCode stays 0 whatever the statement matched.
                    cmd.CommandText = @"update VasetehLevel set VasetehId=@VasetehId,LevelName=@LevelName " +
                        ",LevelCode=@LevelCode " +
                        ",ParentVasetehLevelId=@ParentVasetehLevelId " +
                                      " where VasetehLevelId=@VasetehLevelId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@VasetehId", VasetehLevelData.VasetehId);
                    cmd.Parameters.AddWithValue("@LevelName", VasetehLevelData.LevelName);
                    cmd.Parameters.AddWithValue("@LevelCode", VasetehLevelData.LevelCode);
                    cmd.Parameters.AddWithValue("@ParentVasetehLevelId", VasetehLevelData.ParentVasetehLevelId);
                    cmd.Parameters.AddWithValue("@VasetehLevelId", VasetehLevelData.VasetehLevelId);
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();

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
        /// Lists levels with the code and name of their customer and of their parent customer.
        /// Criteria is appended after the last ON clause, which ends in a space, so it must be
        /// empty or start a WHERE clause, e.g. "where dbo.VasetehLevel.LevelCode = '3'".
        /// </summary>
        public IList<VasetehLevelDTO> FindDTO(string Criteria)
        {
            IList<VasetehLevelDTO> temp = new List<VasetehLevelDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;

                    cmd.CommandType = CommandType.Text;

                    // Inner joins leave out any level whose VasetehId has no Customer row.
                    // Subquery b matches ParentVasetehLevelId against Customer.CustomerId, so a
                    // level whose parent value matches no CustomerId (for example 0) is left out
                    // of the list as well.
                    cmd.CommandText = @"SELECT     TOP (100) PERCENT dbo.VasetehLevel.VasetehLevelId, dbo.VasetehLevel.LevelCode, dbo.VasetehLevel.LevelName, " +
                      " dbo.Customer.CustomerCode AS VasetehCode, dbo.Customer.FullName AS VasetehName, b.ParentVasetehCode, b.ParentVasetehName " +
                      " FROM         dbo.VasetehLevel INNER JOIN " +
                       "  dbo.Customer ON dbo.VasetehLevel.VasetehId = dbo.Customer.CustomerId INNER JOIN " +
                       " (SELECT     VasetehLevelId, ParentVasetehCode, ParentVasetehName " +
                       " FROM         " +
                            " (SELECT     TOP (100) PERCENT VasetehLevel_1.VasetehLevelId, Customer_1.CustomerCode AS ParentVasetehCode, " +
                            " Customer_1.FullName AS ParentVasetehName " +
                             " FROM         dbo.VasetehLevel AS VasetehLevel_1 INNER JOIN " +
                           "  dbo.Customer AS Customer_1 ON VasetehLevel_1.ParentVasetehLevelId = Customer_1.CustomerId) AS a) AS b ON " +
                       "  b.VasetehLevelId = dbo.VasetehLevel.VasetehLevelId ";

                    cmd.CommandText += Criteria;

                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {

                            while (dr.Read())
                            {
                                VasetehLevelDTO VasetehLevelDto = new VasetehLevelDTO();
                                // The (int) unboxing needs the column to be SQL int. If a
                                // conversion throws, the loop ends and the rows added so far are
                                // returned.
                                VasetehLevelDto.VasetehLevelId = (int)dr["VasetehLevelId"];
                                VasetehLevelDto.LevelCode = dr["LevelCode"].ToString();
                                VasetehLevelDto.LevelName = dr["LevelName"].ToString();
                                VasetehLevelDto.VasetehCode = dr["VasetehCode"].ToString();
                                VasetehLevelDto.VasetehName = dr["VasetehName"].ToString();
                                VasetehLevelDto.ParentVasetehCode = dr["ParentVasetehCode"].ToString();
                                VasetehLevelDto.ParentVasetehName = dr["ParentVasetehName"].ToString();
                                temp.Add(VasetehLevelDto);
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
        /// Runs RETURN_MAX_VasetehLevelCode and returns its scalar as text. It returns "" on any
        /// failure, including when no row comes back.
        /// </summary>
        public string RetMaxProductMainGroupCode()
        {
            string code = "";
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = cn;

                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText =
                       "RETURN_MAX_VasetehLevelCode";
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

        /// <summary>
        /// Returns ParentVasetehLevelId from the first VasetehLevel row whose VasetehId equals the
        /// argument. It returns 0 when no row matches, the column is NULL, or the query fails. If
        /// several rows share the VasetehId, the server decides which one is read first.
        /// </summary>
        private int GetParentNode(int VasetehId)
        {
            int ParentVasetehLevelId = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;

                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = @"select ParentVasetehLevelId from VasetehLevel where VasetehId=@VasetehId";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@VasetehId", VasetehId);

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {

                            // Returning here still disposes the reader, command and connection
                            // through the enclosing using blocks.
                            if (!dr.Read()) return ParentVasetehLevelId;
                            int ParVasetehLevelId = dr.GetOrdinal("ParentVasetehLevelId");
                            if (!dr.IsDBNull(ParVasetehLevelId)) ParentVasetehLevelId = Convert.ToInt32(dr[ParVasetehLevelId]);

                        }

                    }
                    catch (Exception ex)
                    {
                        ParentVasetehLevelId = 0;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return ParentVasetehLevelId;
        }

        /// <summary>
        /// Collects successive parent values starting from VasetehId, feeding each parent back into
        /// GetParentNode as the next VasetehId. The walk stops when the looked-up parent equals the
        /// current id, or when it is 0, which is then not added. Example: rows 7→4, 4→2, 2→0 give
        /// [4, 2]. If the rows were 7→4 and 4→4, the result is [4].
        /// </summary>
        public IList<int> FindParentVasetehLevelIdUpToRootList(int VasetehId)
        {
            IList<int> temp = new List<int>();

            int parentVasetehLevelId = GetParentNode(VasetehId);

            while (parentVasetehLevelId != VasetehId)
            {
                temp.Add(parentVasetehLevelId);
                VasetehId = parentVasetehLevelId;
                parentVasetehLevelId = GetParentNode(VasetehId);
                // This 0 test comes after the add, so the very first value is always added. A
                // VasetehId with no parent row therefore yields [0], provided no row has VasetehId
                // 0.
                if (parentVasetehLevelId == 0) break;
            }

            return temp;

        }



    }
}
