/*
 * Reads and writes rows of the EdariSection table in SQL Server and hands them to the WinForms
 * layer as a DataSet, an EdariSectionDATA object or lists of DTOs. Each method opens its own
 * SqlConnection from the connection string captured at construction and disposes it before
 * returning, so calls share no connection or transaction. Database errors are caught and shown to
 * the user in an XtraMessageBox rather than thrown. Callers learn of failure only through the
 * return value: an empty result, null, 0, false or a NetWorkCode. Update relies on GetById to read
 * the current row version before writing, and GetById in turn loads the child subsections through
 * EdariSubSectionDA.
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

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Holds no state besides the connection string, so each call stands on its own and instances
    /// can be created per operation.
    /// </summary>
    public class EdariSectionDA
    {
        /// <summary>
        /// Copied once in the constructor, so a later change to SplashForm.ConStr is not seen by an
        /// existing instance.
        /// </summary>
        private string _ConSTR;


        public EdariSectionDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns every EdariSection row ordered by id in a table named "EdariSection"; TOP (100)
        /// PERCENT does not limit the count. If opening or filling fails, the message is shown and
        /// the DataSet may come back without that table.
        /// </summary>
        public DataSet FindAllEdariSection()
        {
            var ds = new DataSet();
            using (var conn = new SqlConnection(_ConSTR))
            {
                using (var comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;
                    comm.CommandText =
                        " SELECT     TOP (100) PERCENT EdariSectionId, EdariSectionName  FROM         dbo.EdariSection  ORDER BY EdariSectionId";

                    comm.Parameters.Clear();

                    try
                    {
                        conn.Open();

                        using (var myAdapter = new SqlDataAdapter(comm))
                        {
                            myAdapter.SelectCommand = comm;
                            // A CommandTimeout of 0 removes the time limit, so a slow query keeps
                            // waiting instead of failing.
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            // Callers must use this table name to find the rows in ds.Tables.
                            myAdapter.Fill(ds, "EdariSection");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return ds;
        }

        /// <summary>
        /// Builds one EdariSectionDATA for the given id, including its row version in MyTimeStamp
        /// and its subsections. Returns null when the row is missing, the read fails or loading the
        /// subsections fails.
        /// </summary>
        public EdariSectionDATA GetById(int EdariSectionId)
        {
            var My_EdariSectionData = new EdariSectionDATA();

            using (var conn = new SqlConnection(_ConSTR))
            {
                using (var comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;
                    comm.CommandText =
                        "SELECT      EdariSectionName, Description, UserId, myTimeStamp ,SabtDate,SabtTime  " +
                        " FROM         dbo.EdariSection  " +
                        " WHERE EdariSectionId=@EdariSectionId ";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@EdariSectionId", EdariSectionId);

                    try
                    {
                        conn.Open();

                        using (var dr = comm.ExecuteReader())
                        {
                            try
                            {
                                // The result of Read is not checked. When no row matches, reading
                                // a column below throws because there is no current row, and the
                                // inner catch turns that into a null result with no message.
                                dr.Read();

                                var iEdariSectionName = dr.GetOrdinal("EdariSectionName");
                                var iDescription = dr.GetOrdinal("Description");
                                var iUserId = dr.GetOrdinal("UserId");
                                var iMyTimeStamp = dr.GetOrdinal("myTimeStamp");
                                var iSabtDate = dr.GetOrdinal("SabtDate");
                                var iSabtTime = dr.GetOrdinal("SabtTime");

                                // The id is taken from the argument, not from the row, because the
                                // query does not select it.
                                My_EdariSectionData.EdariSectionId = EdariSectionId;

                                if (!dr.IsDBNull(iEdariSectionName))
                                {
                                    My_EdariSectionData.EdariSectionName = Convert.ToString(dr[iEdariSectionName]);
                                }
                                if (!dr.IsDBNull(iDescription))
                                {
                                    My_EdariSectionData.Description = Convert.ToString(dr[iDescription]);
                                }
                                if (!dr.IsDBNull(iUserId))
                                {
                                    My_EdariSectionData.UserId = Convert.ToInt32(dr[iUserId]);
                                }
                                if (!dr.IsDBNull(iMyTimeStamp))
                                {
                                    // The rowversion column comes back as a byte array; Update
                                    // compares it with the caller's copy to detect edits made by
                                    // someone else.
                                    My_EdariSectionData.MyTimeStamp = (byte[])dr[iMyTimeStamp];
                                }
                                if (!dr.IsDBNull(iSabtDate))
                                {
                                    My_EdariSectionData.SabtDate = Convert.ToDateTime(dr[iSabtDate]);
                                }
                                if (!dr.IsDBNull(iSabtTime))
                                {
                                    My_EdariSectionData.SabtTime = Convert.ToString(dr[iSabtTime]);
                                }
                            }
                            catch (Exception)
                            {
                                My_EdariSectionData = null;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A connection or query failure also yields null, but unlike a missing row
                        // it shows the message first.
                        My_EdariSectionData = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // Returning here keeps the subsection query from running for a row that could not be
            // read.
            if (My_EdariSectionData == null)
            {
                return null;
            }

            try
            {
                // Runs after the section's connection has been disposed, so the subsection lookup
                // uses its own connection. Any exception from it discards the whole result, not
                // just the subsections.
                var TheEdariSubSectionDA = new EdariSubSectionDA();
                My_EdariSectionData.TheEdariSubSection = TheEdariSubSectionDA.GetByEdariSectionId(EdariSectionId);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                My_EdariSectionData = null;
            }

            return My_EdariSectionData;
        }

        /// <summary>
        /// Inserts a new row and returns its identity, or 0 when the insert fails. SabtDay is
        /// written here but GetById does not read it back.
        /// </summary>
        public int Insert(EdariSectionDATA My_EdariSectionData)
        {
            var EdariSectionId = 0;


            using (var conn = new SqlConnection(_ConSTR))
            {
                using (var comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;
                    // The trailing SELECT scope_identity() returns the identity produced by this
                    // INSERT in the same batch, and ExecuteScalar reads it as the first column of
                    // the first row.
                    comm.CommandText =
                        " Insert Into EdariSection  "
                        + " (EdariSectionName,Description,UserId,SabtDate,SabtTime,SabtDay)   values "
                        + "                             (@EdariSectionName,@Description,@UserId,@SabtDate,@SabtTime,@SabtDay ) "

                        + "      select scope_identity() as EdariSectionId ";

                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@EdariSectionName", My_EdariSectionData.EdariSectionName);
                    comm.Parameters.AddWithValue("@Description", My_EdariSectionData.Description);
                    comm.Parameters.AddWithValue("@UserId", My_EdariSectionData.UserId);
                    comm.Parameters.AddWithValue("@SabtDate", My_EdariSectionData.SabtDate);
                    comm.Parameters.AddWithValue("@SabtTime", My_EdariSectionData.SabtTime);
                    comm.Parameters.AddWithValue("@SabtDay", My_EdariSectionData.SabtDay);
                    try
                    {
                        conn.Open();

                        // scope_identity() comes back as a decimal, hence Convert.ToInt32; for
                        // example, a decimal 42 becomes the int 42.
                        EdariSectionId = Convert.ToInt32(comm.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return EdariSectionId;
        }

        /// <summary>
        /// Saves name, description and user for an existing row using optimistic concurrency and
        /// reports the outcome in NetWorkCode. 0 means saved, 1 means the row changed since the
        /// caller read it, and -1 means the row is missing or the database call failed.
        /// </summary>
        public void Update(EdariSectionDATA My_EdariSectionData, out int NetWorkCode)
        {
            NetWorkCode = 0;

            // Re-reads the stored row so its current row version can be compared before any write;
            // this also reloads the subsections, which are not used here.
            var OldEdariSectionData = GetById(My_EdariSectionData.EdariSectionId);
            if (OldEdariSectionData == null)
            {
                NetWorkCode = -1;
                //در بانک اطلاعاتی هنوز ثبت نشده
                //و یا توسط کاربر دیگر از بانک پاک شده
                //بنابراین امکان ویرایش وجود ندارد
                return;
            }

            // Compares stored and supplied row versions byte by byte over the stored length. For
            // example, stored bytes ending 7, 209 against supplied bytes ending 7, 210 differ at
            // the last index, so the method sets 1 and returns without writing.
            var Length = OldEdariSectionData.MyTimeStamp.GetLength(0);
            for (var i = 0; i < Length; i++)
            {
                var NewRowVer = My_EdariSectionData.MyTimeStamp.GetValue(i).ToString();
                var OldRowVer = OldEdariSectionData.MyTimeStamp.GetValue(i).ToString();
                if (NewRowVer != OldRowVer)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (var conn = new SqlConnection(_ConSTR))
            {
                using (var comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;
                    // The WHERE clause repeats the row-version check, so an edit landing between
                    // the comparison above and this statement matches no row. SabtDate, SabtTime
                    // and SabtDay are left untouched.
                    comm.CommandText =
                        "update EdariSection  set EdariSectionName=@EdariSectionName, "
                        + " Description=@Description,UserId=@UserId "
                        + " where EdariSectionId=@EdariSectionId and myTimeStamp=@myTimeStamp";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@EdariSectionName", My_EdariSectionData.EdariSectionName);
                    comm.Parameters.AddWithValue("@Description", My_EdariSectionData.Description);
                    comm.Parameters.AddWithValue("@UserId", My_EdariSectionData.UserId);
                    comm.Parameters.AddWithValue("@EdariSectionId", My_EdariSectionData.EdariSectionId);
                    comm.Parameters.AddWithValue("@myTimeStamp", My_EdariSectionData.MyTimeStamp);
                    try
                    {
                        conn.Open();

                        // Zero affected rows means the id or version no longer matched, which is
                        // reported as a conflict (1) rather than as a missing row.
                        if (comm.ExecuteNonQuery() == 0)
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
        /// Lists sections with the name of the user who recorded them. On error the message is
        /// shown and whatever rows were already read are returned.
        /// </summary>
        public IList<EdariSectionDTO> FindDTO(string Criteria)
        {
            IList<EdariSectionDTO> TheList = new List<EdariSectionDTO>();

            using (var conn = new SqlConnection(_ConSTR))
            {
                using (var comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;
                    // The INNER JOIN leaves out any section whose UserId has no matching row in
                    // Users.
                    comm.CommandText =
                        " SELECT     dbo.EdariSection.EdariSectionId, dbo.EdariSection.EdariSectionName, "
                        + " dbo.EdariSection.Description, dbo.Users.UserName  "
                        + " FROM         dbo.EdariSection INNER JOIN "
                        + " dbo.Users ON dbo.EdariSection.UserId = dbo.Users.UserId ";

                    // Criteria is appended verbatim after the FROM clause. It must therefore be a
                    // ready SQL fragment, such as a WHERE clause with a leading space, or empty to
                    // return all rows.
                    comm.CommandText += Criteria;
                    comm.Parameters.Clear();

                    try
                    {
                        conn.Open();

                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            // Ordinals are looked up once before the loop, so each row reads its
                            // columns by index rather than by name.
                            var iEdariSectionId = dr.GetOrdinal("EdariSectionId");
                            var iEdariSectionName = dr.GetOrdinal("EdariSectionName");
                            var iDescription = dr.GetOrdinal("Description");
                            var iUserName = dr.GetOrdinal("UserName");

                            while (dr.Read())
                            {
                                var MyEdariSectionDTO = new EdariSectionDTO();


                                if (!dr.IsDBNull(iEdariSectionId))
                                {
                                    MyEdariSectionDTO.EdariSectionId = Convert.ToInt32(dr[iEdariSectionId]);
                                }

                                if (!dr.IsDBNull(iEdariSectionName))
                                {
                                    MyEdariSectionDTO.EdariSectionName = Convert.ToString(dr[iEdariSectionName]);
                                }
                                if (!dr.IsDBNull(iDescription))
                                {
                                    MyEdariSectionDTO.Description = Convert.ToString(dr[iDescription]);
                                }
                                if (!dr.IsDBNull(iUserName))
                                {
                                    MyEdariSectionDTO.UserName = Convert.ToString(dr[iUserName]);
                                }

                                TheList.Add(MyEdariSectionDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return TheList;
        }

        /// <summary>
        /// Deletes a section only when no EdariSectionErjaaatOfSefareshChap row refers to it.
        /// Returns false when such a row exists or an error occurs.
        /// </summary>
        public bool Delete(int EdariSectionId)
        {
            var Success = false;


            using (var conn = new SqlConnection(_ConSTR))
            {
                using (var comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;
                    comm.CommandText =
                        "select EdariSectionErjaaatOfSefareshChapId  from EdariSectionErjaaatOfSefareshChap  " +
                        "where EdariSectionId=@EdariSectionId";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@EdariSectionId", EdariSectionId);


                    try
                    {
                        conn.Open();

                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            // HasRows reports whether the query produced any row, regardless of
                            // the Read call before it. For example, one referencing row makes
                            // Success false and skips the delete.
                            dr.Read();
                            if (dr.HasRows)
                            {
                                Success = false;
                            }
                            else
                            {
                                Success = true;
                            }
                        }

                        // The delete reuses the same connection only after the reader above is
                        // disposed, because a connection without multiple active result sets
                        // cannot run a second command while a reader is open.
                        if (Success)
                        {
                            using (var comm1 = new SqlCommand())
                            {
                                comm1.Connection = conn;
                                comm1.CommandType = CommandType.Text;
                                comm1.CommandText =
                                    "Delete From EdariSection " + "  where EdariSectionId=@EdariSectionId";

                                comm1.Parameters.Clear();
                                comm1.Parameters.AddWithValue("@EdariSectionId", EdariSectionId);

                                // The affected row count is not checked, so true is returned even
                                // when no section had this id.
                                comm1.ExecuteNonQuery();
                                Success = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Success = false;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return Success;
        }


        /// <summary>
        /// Builds a flat list for selection. It holds one row per section with EdariSubSectionId 0
        /// and an empty subsection name, plus one row per subsection carrying its section's name.
        /// </summary>
        public IList<EdariSectionSelectedDTO> FindSelectedDTO(string Criteria)
        {
            IList<EdariSectionSelectedDTO> TheList = new List<EdariSectionSelectedDTO>();

            using (var conn = new SqlConnection(_ConSTR))
            {
                using (var comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;
                    // Ordering by section id, then subsection id, puts each section's header row
                    // first when subsection ids are positive; for section 3 with subsections 5 and
                    // 9, the rows are (3,0), (3,5), (3,9).
                    comm.CommandText =
                        " SELECT     EdariSectionId, 0 AS EdariSubSectionId,  EdariSectionName, '' AS EdariSubSectionName " +
                        "    FROM         dbo.EdariSection " +
                        "    union all " +
                        "    SELECT     dbo.EdariSubSection.EdariSectionId, dbo.EdariSubSection.EdariSubSectionId, dbo.EdariSection.EdariSectionName, " +
                        "                           dbo.EdariSubSection.EdariSubSectionName " +
                        "    FROM         dbo.EdariSubSection INNER JOIN " +
                        "                          dbo.EdariSection ON dbo.EdariSubSection.EdariSectionId = dbo.EdariSection.EdariSectionId " +
                        "    order by EdariSectionId,EdariSubSectionId ";

                    // Criteria is appended after the ORDER BY of the whole union, not inside
                    // either SELECT.
                    comm.CommandText += Criteria;
                    comm.Parameters.Clear();

                    try
                    {
                        conn.Open();

                        using (var dr = comm.ExecuteReader())
                        {
                            var iEdariSectionId = dr.GetOrdinal("EdariSectionId");
                            var iEdariSubSectionId = dr.GetOrdinal("EdariSubSectionId");
                            var iEdariSectionName = dr.GetOrdinal("EdariSectionName");
                            var iEdariSubSectionName = dr.GetOrdinal("EdariSubSectionName");

                            while (dr.Read())
                            {
                                var MyEdariSectionSelectedDTO = new EdariSectionSelectedDTO();


                                if (!dr.IsDBNull(iEdariSectionId))
                                {
                                    MyEdariSectionSelectedDTO.EdariSectionId = Convert.ToInt32(dr[iEdariSectionId]);
                                }
                                if (!dr.IsDBNull(iEdariSubSectionId))
                                {
                                    MyEdariSectionSelectedDTO.EdariSubSectionId =
                                        Convert.ToInt32(dr[iEdariSubSectionId]);
                                }
                                if (!dr.IsDBNull(iEdariSectionName))
                                {
                                    MyEdariSectionSelectedDTO.EdariSectionName = Convert.ToString(dr[iEdariSectionName]);
                                }
                                if (!dr.IsDBNull(iEdariSubSectionName))
                                {
                                    MyEdariSectionSelectedDTO.EdariSubSectionName =
                                        Convert.ToString(dr[iEdariSubSectionName]);
                                }


                                TheList.Add(MyEdariSectionSelectedDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On error the message is shown, and rows read before the failure stay in
                        // the returned list.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return TheList;
        }
    }
}
