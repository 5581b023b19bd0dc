/*
 * Reads and writes rows of the MeetingSubject table in SQL Server for the WinForms screens. Each
 * method builds its own connection from the connection string held by the splash form, runs one
 * text command and disposes everything on exit. Delete is the exception: it runs two commands in
 * sequence on one connection. Errors are shown in a DevExpress message box instead of being
 * thrown, and the method then returns a fallback value. GetById and Update work together for
 * optimistic concurrency: the row's myTimeStamp bytes are read, carried by the caller, and checked
 * again both in memory and in the UPDATE's WHERE clause.
 */
namespace Welvevik.MODEL.DA
{
    using DevExpress.XtraEditors;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    using Welvevik.MODEL.DATA;
    using Welvevik.MODEL.DTO;

    public class MeetingSubjectDA
    {
        /// <summary>
        /// The connection string is copied once, when the object is built. Assigning a new value to
        /// SplashForm.ConStr later does not reach an instance that already exists.
        /// </summary>
        private string _ConSTR;
        public MeetingSubjectDA()
        {
            // SplashForm.ConStr must already be set before any of these data-access objects is
            // constructed, since every later query uses this copy.
            this._ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Returns every subject ordered by Subject, in a table named "MeetingSubject". On failure
        /// the error is shown and the DataSet is returned empty, not null, so callers can bind it
        /// without a null check.
        /// </summary>
        public DataSet FindAllMeetingSubject()
        {
            DataSet ds = new DataSet();
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     TOP (100) PERCENT MeetingSubjectId, Subject  FROM         dbo.MeetingSubject  ORDER BY Subject";
                    theCommand.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        // The connection is already open, so Fill leaves it open. The outer using
                        // block closes it.
                        using (SqlDataAdapter sda = new SqlDataAdapter(theCommand))
                        {
                            sda.SelectCommand = theCommand;
                            // A CommandTimeout of 0 removes the time limit, so a slow query waits
                            // instead of failing.
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(ds, "MeetingSubject");
                        }
                    }
                    catch (Exception err)
                    {
                        // After the box is shown, execution falls through and returns whatever was
                        // filled before the error, usually an empty DataSet.
                        XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return ds;
        }
        /// <summary>
        /// Loads one subject together with its row version. It returns null both when no row
        /// matches and when the query throws, so a caller cannot tell "not found" from "failed".
        /// </summary>
        public MeetingSubjectDATA GetById(int MeetingSubject_Id)
        {
            MeetingSubjectDATA MeetingSubjectData = new MeetingSubjectDATA();
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    // The id column is not selected. The id is taken from the argument instead.
                    theCommand.CommandText = @"select Subject,myTimeStamp from MeetingSubject where MeetingSubjectId=@MeetingSubjectId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@MeetingSubjectId", MeetingSubject_Id);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader sdr = theCommand.ExecuteReader())
                        {
                            // Returning here still disposes the reader, command and connection,
                            // because the return runs inside the using blocks.
                            if (!sdr.Read())
                                return null;
                            int Subject = sdr.GetOrdinal("Subject");
                            int MyTimeStamp = sdr.GetOrdinal("myTimeStamp");
                            MeetingSubjectData.MeetingSubjectId = MeetingSubject_Id;
                            if (!sdr.IsDBNull(Subject))
                            {
                                MeetingSubjectData.Subject = sdr.GetString(Subject);
                            }
                            if (!sdr.IsDBNull(MyTimeStamp))
                            {
                                // The timestamp is kept as a raw byte array. Update compares it
                                // byte by byte, so callers must pass back the same object, or the
                                // same bytes, that they read here.
                                MeetingSubjectData.MyTimeStamp = (Byte[])sdr[MyTimeStamp];
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        // Setting null here makes a failed read look exactly like a missing row to
                        // Update, which then reports -1.
                        MeetingSubjectData = null;
                        XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return MeetingSubjectData;
        }
        /// <summary>
        /// Inserts a subject and returns its new identity value. A return value of 0 means the
        /// insert failed and an error box was shown.
        /// </summary>
        public int Insert(MeetingSubjectDATA MeetingSubjectData)
        {
            int MeetingSubject_Id = 0;
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    // SELECT scope_identity() in the same batch returns the identity produced by
                    // this INSERT in this scope. ExecuteScalar therefore yields the new
                    // MeetingSubjectId. It comes back as a decimal, which is why Convert.ToInt32
                    // is used below.
                    theCommand.CommandText = @"Insert Into MeetingSubject  (Subject) values  (@Subject) 

     select scope_identity() as MeetingSubjectId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Subject", MeetingSubjectData.Subject);
                    try
                    {
                        cn.Open();
                        MeetingSubject_Id = Convert.ToInt32(theCommand.ExecuteScalar());
                    }
                    catch (Exception err)
                    {
                        // This resets the id to 0 even if the value was somehow assigned before
                        // the failure, so 0 stays the single failure signal.
                        MeetingSubject_Id = 0;
                        XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return MeetingSubject_Id;
        }
        /// <summary>
        /// Saves a changed Subject under optimistic concurrency and reports the outcome through
        /// NetWorkCode: 0 means saved, 1 means the row changed since it was read, -1 means the row
        /// is missing or the UPDATE threw.
        /// </summary>
        public void Update(MeetingSubjectDATA MeetingSubjectData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // The current row is re-read before writing, so a deleted row, or a read error that
            // GetById has already shown, is caught before any UPDATE is attempted.
            MeetingSubjectDATA _MeetingSubjectDataSQL = GetById(MeetingSubjectData.MeetingSubjectId);
            if (_MeetingSubjectDataSQL == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop length comes from the database copy. Each byte is compared as text.
            // Example: stored bytes ending ...7,209 against in-memory bytes ending ...7,210 differ
            // at the last index, so the method returns 1 and the table is never touched.
            int _ByteLength = _MeetingSubjectDataSQL.MyTimeStamp.GetLength(0);
            for (int i = 0; i < _ByteLength; i++)
            {
                string _ValueMemory = MeetingSubjectData.MyTimeStamp.GetValue(i).ToString();
                string _ValueSQL = _MeetingSubjectDataSQL.MyTimeStamp.GetValue(i).ToString();
                if (_ValueMemory != _ValueSQL)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    // The timestamp in the WHERE clause repeats the check on the server. This
                    // covers a change that lands between the in-memory comparison and this
                    // statement.
                    theCommand.CommandText = @"update MeetingSubject set Subject=@Subject  where MeetingSubjectId=@MeetingSubjectId and myTimeStamp=@myTimeStamp";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Subject", MeetingSubjectData.Subject);
                    theCommand.Parameters.AddWithValue("@MeetingSubjectId", MeetingSubjectData.MeetingSubjectId);
                    theCommand.Parameters.AddWithValue("@myTimeStamp", MeetingSubjectData.MyTimeStamp);
                    try
                    {
                        cn.Open();
                        // Zero affected rows means the row changed or vanished after the byte
                        // check. That is reported as a conflict (1), not as an error.
                        if (theCommand.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception err)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Returns subjects as DTOs. Criteria is appended verbatim right after
        /// "dbo.MeetingSubject", so it must be empty or begin with a space and form valid SQL, e.g.
        /// " WHERE MeetingSubjectId &gt; 5" or " ORDER BY Subject".
        /// </summary>
        public IList<MeetingSubjectDTO> FindDTO(string Criteria)
        {
            IList<MeetingSubjectDTO> MeetingSubjectDTOs = new List<MeetingSubjectDTO>();
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"SELECT  MeetingSubjectId,Subject  FROM   dbo.MeetingSubject";
                    // No parameters are added, so every value used to filter must already be
                    // written into Criteria itself.
                    theCommand.CommandText = theCommand.CommandText + Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataReader sdr = theCommand.ExecuteReader())
                        {
                            // Ordinals are looked up once, before the loop. This works even when
                            // no rows come back, because the column schema is still available.
                            int MeetingSubjectId = sdr.GetOrdinal("MeetingSubjectId");
                            int Subject = sdr.GetOrdinal("Subject");
                            while (sdr.Read())
                            {
                                MeetingSubjectDTO MeetingSubjectDTO = new MeetingSubjectDTO();
                                // A NULL column leaves the DTO's default value in place rather
                                // than throwing.
                                if (!sdr.IsDBNull(MeetingSubjectId)) MeetingSubjectDTO.MeetingSubjectId = Convert.ToInt32(sdr[MeetingSubjectId]);
                                if (!sdr.IsDBNull(Subject)) MeetingSubjectDTO.Subject = Convert.ToString(sdr[Subject]);
                                MeetingSubjectDTOs.Add(MeetingSubjectDTO);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        // This failure box has no caption or icon. The list is returned with any
                        // rows added before the error.
                        XtraMessageBox.Show(err.Message);
                    }
                }
            }
            return MeetingSubjectDTOs;
        }
        /// <summary>
        /// Runs the same query under the same Criteria rule as FindDTO, but fills a DataSet table
        /// named "MeetingSubjectDT" for data binding.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet ds = new DataSet();
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"SELECT  MeetingSubjectId,Subject  FROM   dbo.MeetingSubject";
                    theCommand.CommandText = theCommand.CommandText + Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(theCommand))
                        {
                            sda.SelectCommand = theCommand;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(ds, "MeetingSubjectDT");
                        }
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.Message);
                    }
                }
            }
            return ds;
        }
        /// <summary>
        /// Deletes a subject only when no Meeting row references it. Returns true only when the
        /// DELETE statement actually ran. Returns false when references exist or when an error
        /// occurred.
        /// </summary>
        public bool Delete(int MeetingSubject_Id)
        {
            bool DeleteOk = false;
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @" SELECT     *  FROM  dbo.Meeting  WHERE     (MeetingSubjectId = @MeetingSubjectId)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@MeetingSubjectId", MeetingSubject_Id);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader sdr = theCommand.ExecuteReader())
                        {
                            // The result of Read is ignored. HasRows alone decides whether any
                            // Meeting row uses this subject.
                            sdr.Read();
                            if (!sdr.HasRows)
                            {
                                // The reader must be closed before the second command runs on the
                                // same connection. An open reader blocks other commands unless
                                // multiple active result sets are enabled.
                                sdr.Close();
                                using (SqlCommand theCommand1 = new SqlCommand())
                                {
                                    theCommand1.Connection = cn;
                                    theCommand1.CommandType = CommandType.Text;
                                    theCommand1.CommandText = @"Delete From MeetingSubject  where MeetingSubjectId=@MeetingSubjectId";
                                    theCommand1.Parameters.Clear();
                                    theCommand1.Parameters.AddWithValue("@MeetingSubjectId", MeetingSubject_Id);
                                    theCommand1.ExecuteNonQuery();
                                    // True is set once the statement runs, even if it removed
                                    // nothing, e.g. for an id that never existed.
                                    DeleteOk = true;
                                }
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        DeleteOk = false;
                        XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return DeleteOk;
        }
    }
}
