/*
 * Reads and maintains rows of the AndroidMasir table, mostly with ADO.NET and in one method with
 * Dapper. FindAllMasir, FindDataSetDTO and FindDTO run SELECTs with a caller-supplied SQL tail and
 * return a DataSet or a DTO list. GetById, Update, Delete and Insert work on single rows. Update
 * calls GetById and compares myTimeStamp bytes so that it refuses a change when the stored row no
 * longer matches the caller's copy. Delete removes a row only when no Android_VisitorMasir row
 * refers to it. Failures are shown in a DevExpress message box and become null, 0, -1, false or an
 * empty result rather than exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

using DevExpress.XtraEditors;
using System.Windows.Forms;
using Dapper;
using System.Linq;

namespace Welvevik.MODEL.DA
{
    public class AndroidMasirDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr when the object is built.
        /// </summary>
        private string _ConSTR;

        public AndroidMasirDA()
        {
            this._ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Criteria is placed between the FROM clause and ORDER BY, so it must be empty or a WHERE
        /// clause, such as ' where IsActive = 1'. A tail carrying its own ORDER BY would make the
        /// statement invalid. The result holds an AndroidMasir table of MasirId and MasirName
        /// sorted by name, or an empty DataSet after the error is shown.
        /// </summary>
        public DataSet FindAllMasir(string Criteria)
        {
            DataSet ds = new DataSet();
            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    command.CommandText = " SELECT  TOP (100) PERCENT MasirId, MasirName  FROM         dbo.AndroidMasir " +
                                          Criteria + " ORDER BY MasirName ";
                    command.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(command))
                        {
                            da.SelectCommand = command;
                            da.SelectCommand.CommandTimeout = 0;

                            da.Fill(ds, "AndroidMasir");
                        }
                    }
                    catch (Exception Exp)
                    {
                        XtraMessageBox.Show(Exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return ds;
        }


       /// <summary>
       /// Reads only the first matching row. Each column is copied only when it is not NULL, so
       /// NULL fields keep the defaults of a new AndroidMasirDATA. MasirId is taken from the
       /// argument, not from the row. When no row matches, Read returns false and the first field
       /// access throws. The catch then shows the message and returns null, so null means either a
       /// missing row or a database error.
       /// </summary>
       public AndroidMasirDATA GetById(int VisitorMasir_Id)
        {
            AndroidMasirDATA _TheAndroidMasirDATA = new AndroidMasirDATA();
            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    command.CommandText = "select * from AndroidMasir where MasirId=@MasirId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@MasirId", VisitorMasir_Id);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            reader.Read();

                            int iMasirCode = reader.GetOrdinal("MasirCode");
                            int iMasirName = reader.GetOrdinal("MasirName");
                            int iMasirAliasName = reader.GetOrdinal("MasirAliasName");
                            int iIsActive = reader.GetOrdinal("IsActive");
                            int iDescription = reader.GetOrdinal("Description");
                            int iMyTimeStamp = reader.GetOrdinal("myTimeStamp");

                            _TheAndroidMasirDATA.MasirId = VisitorMasir_Id;
                            if (!reader.IsDBNull(iMasirCode)) { _TheAndroidMasirDATA.MasirCode = reader.GetString(iMasirCode); }
                            if (!reader.IsDBNull(iMasirName)) { _TheAndroidMasirDATA.MasirName = reader.GetString(iMasirName); }
                            if (!reader.IsDBNull(iMasirAliasName)) { _TheAndroidMasirDATA.MasirAliasName = reader.GetString(iMasirAliasName); }
                            // Convert.ToBoolean accepts both a bool value and a numeric 0/1.
                            if (!reader.IsDBNull(iIsActive)) { _TheAndroidMasirDATA.IsActive = Convert.ToBoolean(reader[iIsActive]); }
                            if (!reader.IsDBNull(iDescription)) { _TheAndroidMasirDATA.Description = reader.GetString(iDescription); }
                            // The raw myTimeStamp bytes are kept so that Update can compare them
                            // and send them back in its WHERE clause.
                            if (!reader.IsDBNull(iMyTimeStamp)) { _TheAndroidMasirDATA.MyTimeStamp = (byte[])reader[iMyTimeStamp]; }
                        }
                    }
                    catch (Exception Exp)
                    {
                        _TheAndroidMasirDATA = null;
                        XtraMessageBox.Show(Exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return _TheAndroidMasirDATA;
        }


       /// <summary>
       /// NetWorkCode reports the outcome. It is 0 when the row was updated. It is 1 when the
       /// stored myTimeStamp differs from the caller's, or when the UPDATE touched no row. It is -1
       /// when GetById returned null or the UPDATE threw. The check happens twice: first a byte
       /// comparison against a fresh read, then the same timestamp in the WHERE clause, which also
       /// catches a change made between the read and the write.
       /// </summary>
       public void Update(AndroidMasirDATA My_VisitorMasir, out int NetWorkCode)
        {
            NetWorkCode = 0;

            AndroidMasirDATA _TheVisitorMasir = GetById(My_VisitorMasir.MasirId);

            if (_TheVisitorMasir == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The loop length comes from the stored timestamp, and each byte is compared as its
            // decimal string. If byte 0x1A appears in both arrays, '26' equals '26' and the loop
            // continues. The first differing byte sets the code to 1 and returns before any UPDATE
            // runs.
            int myIndex = _TheVisitorMasir.MyTimeStamp.GetLength(0);

            for (int i = 0; i < myIndex; i++)
            {
                string Val1 = My_VisitorMasir.MyTimeStamp.GetValue(i).ToString();
                string Val2 = _TheVisitorMasir.MyTimeStamp.GetValue(i).ToString();
                if (Val1 != Val2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    command.CommandText = "update [AndroidMasir]  set MasirCode=@MasirCode,MasirName=@MasirName,   MasirAliasName=@MasirAliasName,Description=@Description, IsActive=@IsActive  where MasirId=@MasirId and myTimeStamp=@myTimeStamp ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@MasirCode", My_VisitorMasir.MasirCode);
                    command.Parameters.AddWithValue("@MasirName", My_VisitorMasir.MasirName);
                    command.Parameters.AddWithValue("@MasirAliasName", My_VisitorMasir.MasirAliasName);
                    command.Parameters.AddWithValue("@Description", My_VisitorMasir.Description);
                    command.Parameters.AddWithValue("@IsActive", My_VisitorMasir.IsActive);
                    command.Parameters.AddWithValue("@MasirId", My_VisitorMasir.MasirId);
                    command.Parameters.AddWithValue("@myTimeStamp", My_VisitorMasir.MyTimeStamp);
                    try
                    {
                        conn.Open();
                        // Zero affected rows means the row was removed, or its myTimeStamp changed
                        // after the comparison above; both cases are reported as 1.
                        if (command.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception Exp)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(Exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }


        /// <summary>
        /// Returns true only when the DELETE ran. If any Android_VisitorMasir row still refers to
        /// MasirId, nothing is deleted and false is returned with no message. An error shows its
        /// message and also returns false. A MasirId that does not exist still reaches the DELETE,
        /// which affects no rows, and the method returns true.
        /// </summary>
        public Boolean Delete(int MasirId)
        {
            Boolean isSucceed = false;
            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    command.CommandText = " SELECT     *  FROM  dbo.Android_VisitorMasir  WHERE     (MasirId = @MasirId)";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@MasirId", MasirId);

                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            reader.Read();
                            if (!reader.HasRows)
                            {
                                // The reader is closed before the DELETE because, unless multiple
                                // active result sets are enabled, a SqlConnection allows only one
                                // open reader. The second command reuses the same open connection.
                                reader.Close();
                                using (SqlCommand command1 = new SqlCommand())
                                {
                                    command1.Connection = conn;
                                    command1.CommandType = CommandType.Text;
                                    command1.CommandText = "Delete From [AndroidMasir]  where MasirId=@MasirId";
                                    command1.Parameters.Clear();
                                    command1.Parameters.AddWithValue("@MasirId", MasirId);

                                    command1.ExecuteNonQuery();
                                    isSucceed = true;
                                }
                            }
                        }
                    }
                    catch (Exception Exp)
                    {
                        isSucceed = false;
                        XtraMessageBox.Show(Exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return isSucceed;
        }


        /// <summary>
        /// Same idea as FindAllMasir, but it also returns MasirCode and MasirAliasName and adds no
        /// ORDER BY, so Criteria may include its own WHERE and ORDER BY. TOP (100) PERCENT returns
        /// all rows.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet ds = new DataSet();
            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    command.CommandText = " SELECT  TOP (100) PERCENT MasirId, MasirCode, MasirName, MasirAliasName  FROM         dbo.AndroidMasir " + Criteria;
                    command.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(command))
                        {
                            da.SelectCommand = command;
                            da.SelectCommand.CommandTimeout = 0;

                            da.Fill(ds, "AndroidMasir");
                        }
                    }
                    catch (Exception Exp)
                    {
                        XtraMessageBox.Show(Exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return ds;
        }


        /// <summary>
        /// Criteria is appended directly after FROM dbo.AndroidMasir. ActiveState is worked out in
        /// SQL as one of two fixed labels: one for IsActive = 1, the other for any other value,
        /// including NULL. If a failure happens partway through, the message is shown and the DTOs
        /// read so far are returned.
        /// </summary>
        public IList<AndroidMasirDTO> FindDTO(string Criteria)
        {
            IList<AndroidMasirDTO> dto = new List<AndroidMasirDTO>();

            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    command.CommandText =
                                "SELECT     MasirId, MasirCode, MasirName,  MasirAliasName, Description, " +
                                " CASE WHEN IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS ActiveState " +
                                " FROM         dbo.AndroidMasir ";
                    command.CommandText = command.CommandText + Criteria;
                    command.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                AndroidMasirDTO TheVisitorMasirDTO = new AndroidMasirDTO();

                                // The ordinals are looked up again for every row, and they come
                                // out the same each time.
                                int iMasirId = reader.GetOrdinal("MasirId");
                                int iMasirCode = reader.GetOrdinal("MasirCode");
                                int iMasirName = reader.GetOrdinal("MasirName");
                                int iMasirAliasName = reader.GetOrdinal("MasirAliasName");
                                int iDescription = reader.GetOrdinal("Description");
                                int iActiveState = reader.GetOrdinal("ActiveState");

                                if (!reader.IsDBNull(iMasirId)) { TheVisitorMasirDTO.MasirId = Convert.ToInt32(reader[iMasirId]); }
                                if (!reader.IsDBNull(iMasirCode)) { TheVisitorMasirDTO.MasirCode = Convert.ToString(reader[iMasirCode]); }
                                if (!reader.IsDBNull(iMasirName)) { TheVisitorMasirDTO.MasirName = Convert.ToString(reader[iMasirName]); }
                                if (!reader.IsDBNull(iMasirAliasName)) { TheVisitorMasirDTO.MasirAliasName = Convert.ToString(reader[iMasirAliasName]); }
                                if (!reader.IsDBNull(iDescription)) { TheVisitorMasirDTO.Description = Convert.ToString(reader[iDescription]); }
                                if (!reader.IsDBNull(iActiveState)) { TheVisitorMasirDTO.ActiveState = Convert.ToString(reader[iActiveState]); }

                                dto.Add(TheVisitorMasirDTO);

                            }
                        }
                    }
                    catch (Exception Exp)
                    {
                        XtraMessageBox.Show(Exp.Message);
                    }
                }
            }
            return dto;
        }


        /// <summary>
        /// Calls the InsertToAndroidMasir stored procedure and returns the first value of its first
        /// result row, converted to int. A null scalar, meaning no row came back, converts to 0. An
        /// error also returns 0 after its message, so a 0 return does not show which of the two
        /// happened.
        /// </summary>
        public  int Insert(AndroidMasirDATA My_VisitorMasir)
        {
            int result = 0;

            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "InsertToAndroidMasir";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@MasirCode", My_VisitorMasir.MasirCode);
                    command.Parameters.AddWithValue("@MasirName", My_VisitorMasir.MasirName);
                    command.Parameters.AddWithValue("@MasirAliasName", My_VisitorMasir.MasirAliasName);
                    command.Parameters.AddWithValue("@Description", My_VisitorMasir.Description);
                    command.Parameters.AddWithValue("@IsActive", My_VisitorMasir.IsActive);
                    try
                    {
                        conn.Open();
                        result = Convert.ToInt32(command.ExecuteScalar());
                    }
                    catch (Exception Exp)
                    {
                        result = 0;
                        XtraMessageBox.Show(Exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return result;
        }

        // Find all active routes for VisitorMasirInWeek
        public List<AndroidVisitorMasirInWeekDTO> FindAllMasirForAndroidVisitorMasirInWeekDTO()
        {
            // Only rows with IsActive = 1 are returned, and Dapper maps them by column name onto
            // AndroidVisitorMasirInWeekDTO. On an error the message is shown and the empty list is
            // returned.
            List<AndroidVisitorMasirInWeekDTO> VisitorMasir = new List<AndroidVisitorMasirInWeekDTO>();
            try
            {
                using (IDbConnection conn = new SqlConnection(this._ConSTR))
                {
                    string Query = "SELECT     MasirId, MasirCode, MasirName, MasirAliasName, Description" +
                                   "  FROM dbo.AndroidMasir " +
                                   "  WHERE (IsActive = 1) ";
                    VisitorMasir = conn.Query<AndroidVisitorMasirInWeekDTO>(Query).ToList();
                }
            }
            catch (Exception Exp)
            {
                XtraMessageBox.Show(Exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return VisitorMasir;
        }
    }
}
