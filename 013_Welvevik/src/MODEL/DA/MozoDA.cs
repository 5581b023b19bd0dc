/*
 * Reads and writes rows of the dbo.Mozo table in SQL Server through ADO.NET. Each call opens a new
 * SqlConnection from the connection string captured when the object was constructed. Lookups come
 * in three shapes: a DataSet for lists, one row mapped into a MozoDATA, or a joined query mapped
 * into MozoDTO rows. Writes cover insert, a guarded delete and an optimistic-concurrency update.
 * Update depends on GetById: it reloads the stored row and compares its myTimeStamp bytes with the
 * caller's before running an UPDATE that also matches on that timestamp. Most database errors are
 * caught, shown in a DevExpress message box and turned into a default return value instead of an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Welvevik.MODEL.DTO;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class MozoDA
    {

        #region "attributes"


        /// <summary>
        /// Connection string copied from SplashForm.ConStr once, in the constructor, so a later
        /// change to SplashForm.ConStr does not reach an instance that already exists.
        /// </summary>
        private string _ConSTR;
        #endregion
        public MozoDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns a DataSet whose table "Mozo" holds MozoId and MozoName sorted by name. On
        /// failure the error is shown and the DataSet is returned as it stands, so the "Mozo" table
        /// may be missing or empty.
        /// </summary>
        public DataSet FindAllMozo()
        {
            DataSet thDataset = new DataSet();

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = " SELECT     TOP (100) PERCENT MozoId, MozoName  FROM         dbo.Mozo  ORDER BY MozoName";
                    Com.Parameters.Clear();
                    try
                    {
                        // The connection is opened before Fill, so Fill leaves it open and the
                        // enclosing using block closes it.
                        Con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(Com))
                        {

                            da.SelectCommand = Com;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(thDataset, "Mozo");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }

                }
            }
            return thDataset;
        }



        /// <summary>
        /// Loads one Mozo row by key into a new MozoDATA. MozoId is copied from the argument, and
        /// any NULL column leaves its property at the default. CreateDay is not in the SELECT, so
        /// it always stays at its default here. Returns null with no message when no row matches,
        /// and null plus a message box when opening or querying fails.
        /// </summary>
        public MozoDATA GetById(int MozoId)
        {
            MozoDATA My_MozoData = new MozoDATA();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = Con;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     MozoCode, MozoName,CreatorId, CreateDate, CreateTime, Description, UserId, myTimeStamp ,SabtDate,SabtTime  FROM         dbo.Mozo  WHERE MozoId=@MozoId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@MozoId", MozoId);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            try
                            {
                                // The result of Read is not checked. With no matching row, the
                                // first IsDBNull call throws, and the inner catch turns that into
                                // a null return with no message.
                                theReader.Read();
                                #region  Get Ordinal

                                int OrdMozoCode = theReader.GetOrdinal("MozoCode");
                                int OrdMozoName = theReader.GetOrdinal("MozoName");
                                int OrdCreatorId = theReader.GetOrdinal("CreatorId");
                                int OrdCreateDate = theReader.GetOrdinal("CreateDate");
                                int OrdCreateTime = theReader.GetOrdinal("CreateTime");
                                int OrdDescription = theReader.GetOrdinal("Description");
                                int OrdUserId = theReader.GetOrdinal("UserId");
                                int OrdmyTimeStamp = theReader.GetOrdinal("myTimeStamp");
                                int OrdSabtDate = theReader.GetOrdinal("SabtDate");
                                int OrdSabtTime = theReader.GetOrdinal("SabtTime");

                                #endregion

                                // The key is taken from the argument, not from the row, since the
                                // query does not select MozoId.
                                My_MozoData.MozoId = MozoId;
                                if (!theReader.IsDBNull(OrdMozoCode))
                                    My_MozoData.MozoCode = Convert.ToString(theReader[OrdMozoCode]);
                                if (!theReader.IsDBNull(OrdMozoName))
                                    My_MozoData.MozoName = Convert.ToString(theReader[OrdMozoName]);
                                if (!theReader.IsDBNull(OrdCreatorId))
                                    My_MozoData.CreatorId = Convert.ToInt32(theReader[OrdCreatorId]);
                                if (!theReader.IsDBNull(OrdCreateDate))
                                    My_MozoData.CreateDate = Convert.ToDateTime(theReader[OrdCreateDate]);
                                if (!theReader.IsDBNull(OrdCreateTime))
                                    My_MozoData.CreateTime = Convert.ToString(theReader[OrdCreateTime]);
                                if (!theReader.IsDBNull(OrdDescription))
                                    My_MozoData.Description = Convert.ToString(theReader[OrdDescription]);
                                if (!theReader.IsDBNull(OrdUserId))
                                    My_MozoData.UserId = Convert.ToInt32(theReader[OrdUserId]);
                                if (!theReader.IsDBNull(OrdmyTimeStamp))
                                    My_MozoData.MyTimeStamp = (byte[])(theReader[OrdmyTimeStamp]);
                                if (!theReader.IsDBNull(OrdSabtDate))
                                    My_MozoData.SabtDate = Convert.ToDateTime(theReader[OrdSabtDate]);
                                if (!theReader.IsDBNull(OrdSabtTime))
                                    My_MozoData.SabtTime = Convert.ToString(theReader[OrdSabtTime]);
                            }
                            catch (Exception)
                            {
                                // Any mapping failure, including the no-row case, yields null
                                // silently; only the outer catch shows a message.
                                My_MozoData = null;
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        My_MozoData = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return My_MozoData;
        }
        /// <summary>
        /// Same mapping as GetById, but keyed by MozoCode: MozoCode is copied from the argument and
        /// MozoId is read from the row. If several rows share the code, only the first row the
        /// server returns is used. As in GetById, no match gives null with no message.
        /// </summary>
        public MozoDATA GetByMozoCode(string MozoCode)
        {
            MozoDATA My_MozoData = new MozoDATA();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = Con;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT    MozoId , MozoName,CreatorId, CreateDate, CreateTime, Description, UserId, myTimeStamp ,SabtDate,SabtTime  FROM         dbo.Mozo  WHERE MozoCode=@MozoCode ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@MozoCode", MozoCode);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            try
                            {
                                theReader.Read();
                                #region  Get Ordinal

                                int OrdMozoId = theReader.GetOrdinal("MozoId");
                                int OrdMozoName = theReader.GetOrdinal("MozoName");
                                int OrdCreatorId = theReader.GetOrdinal("CreatorId");
                                int OrdCreateDate = theReader.GetOrdinal("CreateDate");
                                int OrdCreateTime = theReader.GetOrdinal("CreateTime");
                                int OrdDescription = theReader.GetOrdinal("Description");
                                int OrdUserId = theReader.GetOrdinal("UserId");
                                int OrdmyTimeStamp = theReader.GetOrdinal("myTimeStamp");
                                int OrdSabtDate = theReader.GetOrdinal("SabtDate");
                                int OrdSabtTime = theReader.GetOrdinal("SabtTime");

                                #endregion

                                My_MozoData.MozoCode = MozoCode;
                                if (!theReader.IsDBNull(OrdMozoId))
                                    My_MozoData.MozoId = Convert.ToInt32(theReader[OrdMozoId]);
                                if (!theReader.IsDBNull(OrdMozoName))
                                    My_MozoData.MozoName = Convert.ToString(theReader[OrdMozoName]);
                                if (!theReader.IsDBNull(OrdCreatorId))
                                    My_MozoData.CreatorId = Convert.ToInt32(theReader[OrdCreatorId]);
                                if (!theReader.IsDBNull(OrdCreateDate))
                                    My_MozoData.CreateDate = Convert.ToDateTime(theReader[OrdCreateDate]);
                                if (!theReader.IsDBNull(OrdCreateTime))
                                    My_MozoData.CreateTime = Convert.ToString(theReader[OrdCreateTime]);
                                if (!theReader.IsDBNull(OrdDescription))
                                    My_MozoData.Description = Convert.ToString(theReader[OrdDescription]);
                                if (!theReader.IsDBNull(OrdUserId))
                                    My_MozoData.UserId = Convert.ToInt32(theReader[OrdUserId]);
                                if (!theReader.IsDBNull(OrdmyTimeStamp))
                                    My_MozoData.MyTimeStamp = (byte[])(theReader[OrdmyTimeStamp]);
                                if (!theReader.IsDBNull(OrdSabtDate))
                                    My_MozoData.SabtDate = Convert.ToDateTime(theReader[OrdSabtDate]);
                                if (!theReader.IsDBNull(OrdSabtTime))
                                    My_MozoData.SabtTime = Convert.ToString(theReader[OrdSabtTime]);
                            }
                            catch (Exception)
                            {
                                My_MozoData = null;
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        My_MozoData = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return My_MozoData;
        }
        /// <summary>
        /// Builds display rows by joining Mozo to Customer on CreatorId and to Users on UserId, so
        /// a Mozo row whose CreatorId or UserId has no match in those tables is left out of the
        /// list.
        /// </summary>
        public IList<MozoDTO> FindDTO(string Criteria)
        {
            IList<MozoDTO> theList = new List<MozoDTO>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = Con;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     dbo.Mozo.MozoId, dbo.Mozo.MozoCode, dbo.Mozo.MozoName,  dbo.Customer.FullName, dbo.Mozo.CreateDate, dbo.Mozo.CreateTime,   dbo.Mozo.CreateDay, dbo.Mozo.Description, dbo.Mozo.SabtDate, dbo.Mozo.SabtTime,  dbo.Mozo.SabtDay, dbo.Users.UserName  FROM         dbo.Mozo INNER JOIN  dbo.Customer ON dbo.Mozo.CreatorId = dbo.Customer.CustomerId INNER JOIN  dbo.Users ON dbo.Mozo.UserId = dbo.Users.UserId ";
                    // Criteria is appended verbatim after the last join, so it must start with its
                    // own space and keyword, for example " WHERE dbo.Mozo.MozoName LIKE N'%a%'". A
                    // column that exists in more than one joined table, such as UserId, needs its
                    // table prefix. An empty string returns every joined row.
                    theCommand.CommandText = theCommand.CommandText + Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        Con.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            #region GetOrdinal
                            // Ordinals are looked up once, before the loop, and reused for every
                            // row; a missing column throws here and goes to the catch below.
                            int OrdMozoId = theReader.GetOrdinal("MozoId");
                            int OrdMozoCode = theReader.GetOrdinal("MozoCode");
                            int OrdMozoName = theReader.GetOrdinal("MozoName");
                            int OrdFullName = theReader.GetOrdinal("FullName");
                            int OrdCreateDate = theReader.GetOrdinal("CreateDate");
                            int OrdCreateTime = theReader.GetOrdinal("CreateTime");
                            int OrdCreateDay = theReader.GetOrdinal("CreateDay");
                            int OrdDescription = theReader.GetOrdinal("Description");
                            int OrdSabtDate = theReader.GetOrdinal("SabtDate");
                            int OrdSabtTime = theReader.GetOrdinal("SabtTime");
                            int OrdSabtDay = theReader.GetOrdinal("SabtDay");
                            int OrdUserName = theReader.GetOrdinal("UserName");

                            #endregion



                            // Each row gets a fresh MozoDTO, so NULL columns leave that DTO's
                            // defaults and do not carry values over from the previous row.
                            while (theReader.Read())
                            {
                                MozoDTO theDTO = new MozoDTO();
                                if (!theReader.IsDBNull(OrdMozoId))
                                    theDTO.MozoId = Convert.ToInt32(theReader[OrdMozoId]);
                                if (!theReader.IsDBNull(OrdMozoCode))
                                    theDTO.MozoCode = Convert.ToString(theReader[OrdMozoCode]);
                                if (!theReader.IsDBNull(OrdMozoName))
                                    theDTO.MozoName = Convert.ToString(theReader[OrdMozoName]);
                                if (!theReader.IsDBNull(OrdFullName))
                                    theDTO.FullName = Convert.ToString(theReader[OrdFullName]);
                                if (!theReader.IsDBNull(OrdCreateDate))
                                    theDTO.CreateDate = Convert.ToDateTime(theReader[OrdCreateDate]);
                                if (!theReader.IsDBNull(OrdCreateTime))
                                    theDTO.CreateTime = Convert.ToString(theReader[OrdCreateTime]);
                                if (!theReader.IsDBNull(OrdCreateDay))
                                    theDTO.CreateDay = Convert.ToString(theReader[OrdCreateDay]);
                                if (!theReader.IsDBNull(OrdDescription))
                                    theDTO.Description = Convert.ToString(theReader[OrdDescription]);
                                if (!theReader.IsDBNull(OrdSabtDate))
                                    theDTO.SabtDate = Convert.ToDateTime(theReader[OrdSabtDate]);
                                if (!theReader.IsDBNull(OrdSabtTime))
                                    theDTO.SabtTime = Convert.ToString(theReader[OrdSabtTime]);
                                if (!theReader.IsDBNull(OrdSabtDay))
                                    theDTO.SabtDay = Convert.ToString(theReader[OrdSabtDay]);
                                if (!theReader.IsDBNull(OrdUserName))
                                    theDTO.UserName = Convert.ToString(theReader[OrdUserName]);


                                theList.Add(theDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On error the message is shown without a caption, and the rows read
                        // before the failure are still returned.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return theList;
        }

        /// <summary>
        /// Deletes a Mozo only when no KartonParvandeh row refers to it. Returns false with no
        /// message when such a row exists, and false with a message on a database error.
        /// </summary>
        public bool Delete(int MozoId)
        {
            bool Result = false;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = "select KartonParvandehId from KartonParvandeh  where MozoId=@MozoId";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@MozoId", MozoId);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader dr = Com.ExecuteReader())
                        {
                            dr.Read();
                            // HasRows alone decides; the Read before it only advances the reader.
                            // Example: one KartonParvandeh row with this MozoId gives HasRows
                            // true, so Result stays false and the DELETE is skipped.
                            if (dr.HasRows)
                            {
                                Result = false;

                            }
                            else
                                Result = true;
                        }

                        // The reader's using block has already closed it. SqlClient requires this
                        // before another command can run on the same connection, unless multiple
                        // active result sets are enabled.
                        if (Result)
                        {
                            using (SqlCommand theCommand = new SqlCommand())
                            {
                                theCommand.Connection = Con;
                                theCommand.CommandType = CommandType.Text;
                                theCommand.CommandText = "Delete From Mozo   where MozoId=@MozoId";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@MozoId", MozoId);
                                theCommand.ExecuteNonQuery();
                                // Result is true once the DELETE runs, even if no Mozo row had
                                // that id, because the affected-row count is not checked.
                                Result = true;
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Any failure in the check or in the delete ends as false, so false alone
                        // does not tell a referenced Mozo from an error.
                        Result = false;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return Result;
        }
        /// <summary>
        /// ویرایش اطلاعات در جدول 
        /// </summary>
        /// <param name="NetWorkCode">
        /// 0:All right
        /// -1:failed 
        /// 1:The item was modified by another user
        /// </param>
        public void Update(MozoDATA My_MozoData, out int NetWorkCode)
        {
            // Starts at 0 and is changed to -1 or 1 only on the failure paths below.
            NetWorkCode = 0;
            // GetById opens its own connection. A null result covers both a missing row and a read
            // error that GetById has already shown, and either gives -1.
            MozoDATA theMozoData = GetById(My_MozoData.MozoId);
            if (theMozoData == null)
            {
                NetWorkCode = -1;
                return;
            }
            else
            {
                // Compares the timestamps byte by byte over the stored array's length, using each
                // byte's decimal text. Any differing byte means the row changed since the caller
                // loaded it, and the method returns 1 without writing. Example: if the stored
                // array's last byte is 209 and the caller's is 208, that comparison fails and
                // NetWorkCode becomes 1. A caller array that is shorter or null throws here,
                // outside any try block, so the exception reaches the caller.
                for (int i = 0, loopTo = theMozoData.MyTimeStamp.GetLength(0); i < loopTo; i++)
                {
                    string BeSend = My_MozoData.MyTimeStamp.GetValue(i).ToString();
                    string InBank = theMozoData.MyTimeStamp.GetValue(i).ToString();
                    if (BeSend != InBank)
                    {
                        NetWorkCode = 1;
                        return;
                    }
                }
            }

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = Con;
                    theCommand.CommandType = CommandType.Text;
                    // The WHERE clause matches the timestamp again, so an edit committed between
                    // the check above and this statement leaves the UPDATE with no affected rows.
                    // SabtDate, SabtTime and SabtDay are not in the SET list, so they keep their
                    // stored values.
                    theCommand.CommandText = "update Mozo  set " + "MozoCode=@MozoCode ," + "MozoName=@MozoName, " + " CreatorId=@CreatorId ," + "CreateDate=@CreateDate," + "CreateTime=@CreateTime ," + "CreateDay=@CreateDay," + "Description=@Description," + "UserId=@UserId " + " where MozoId=@MozoId and myTimeStamp=@myTimeStamp";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@MozoCode", My_MozoData.MozoCode);
                    theCommand.Parameters.AddWithValue("@MozoName", My_MozoData.MozoName);
                    theCommand.Parameters.AddWithValue("@CreatorId", My_MozoData.CreatorId);
                    theCommand.Parameters.AddWithValue("@CreateDate", My_MozoData.CreateDate);
                    theCommand.Parameters.AddWithValue("@CreateTime", My_MozoData.CreateTime);
                    theCommand.Parameters.AddWithValue("@CreateDay", My_MozoData.CreateDay);
                    theCommand.Parameters.AddWithValue("@Description", My_MozoData.Description);
                    theCommand.Parameters.AddWithValue("@UserId", My_MozoData.UserId);
                    theCommand.Parameters.AddWithValue("@MozoId", My_MozoData.MozoId);
                    theCommand.Parameters.AddWithValue("@myTimeStamp", My_MozoData.MyTimeStamp);
                    try
                    {
                        Con.Open();
                        // Zero affected rows means the id or timestamp no longer matched, which is
                        // reported as a concurrent change.
                        if (theCommand.ExecuteNonQuery() == 0)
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
        /// Inserts a row and returns the new MozoId, not a row count. The batch ends with SELECT
        /// scope_identity(), and ExecuteScalar returns that value because the INSERT produces no
        /// result set. Returns 0 after an error that has been shown.
        /// </summary>
        public int Insert(MozoDATA My_MozoData)
        {
            int theRecAffect = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = (" Insert Into Mozo  (MozoCode,MozoName,CreatorId,CreateDate,CreateTime,CreateDay,Description,UserId,SabtDate,SabtTime,SabtDay) " + "  values " + "                             (@MozoCode,@MozoName,@CreatorId,@CreateDate,@CreateTime,@CreateDay,@Description,@UserId,@SabtDate,@SabtTime,@SabtDay )     " + "  select scope_identity() as MozoId ");
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@MozoCode", My_MozoData.MozoCode);
                    Com.Parameters.AddWithValue("@MozoName", My_MozoData.MozoName);
                    Com.Parameters.AddWithValue("@CreatorId", My_MozoData.CreatorId);
                    Com.Parameters.AddWithValue("@CreateDate", My_MozoData.CreateDate);
                    // Parameters are matched by name, so their order here need not follow the
                    // column list.
                    Com.Parameters.AddWithValue("@CreateDay", My_MozoData.CreateDay);
                    Com.Parameters.AddWithValue("@CreateTime", My_MozoData.CreateTime);
                    Com.Parameters.AddWithValue("@Description", My_MozoData.Description);
                    Com.Parameters.AddWithValue("@UserId", My_MozoData.UserId);
                    Com.Parameters.AddWithValue("@SabtDate", My_MozoData.SabtDate);
                    Com.Parameters.AddWithValue("@SabtTime", My_MozoData.SabtTime);
                    Com.Parameters.AddWithValue("@SabtDay", My_MozoData.SabtDay);
                    try
                    {
                        Con.Open();
                        // scope_identity() comes back as a numeric value, so it is converted to
                        // int.
                        theRecAffect = Convert.ToInt32(Com.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return theRecAffect;
        }
        /// <summary>
        /// متدی جهت برگشت دادن حداکثر کد در جدول موضوع
        /// </summary>
        /// <returns></returns>
        public int MAX_MozoCode()
        {
            // Stays 0 when the procedure call fails, so 0 signals an error to the caller.
            int Code = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.StoredProcedure;
                    Com.CommandText = "RETURN_MAX_MozoCode";
                    Com.Parameters.Clear();

                    try
                    {
                        Con.Open();
                        object theObj = Com.ExecuteScalar();
                        // A NULL value from the procedure arrives as DBNull, whose ToString is
                        // empty, so Code becomes 1; any other value is converted to int. If the
                        // procedure returns no row, theObj is null and ToString throws; the
                        // message box is shown and 0 is returned.
                        if (theObj.ToString() == "")
                        {
                            Code = 1;
                        }
                        else
                        {
                            Code = Convert.ToInt32(theObj);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Code;
        }
    }
}
