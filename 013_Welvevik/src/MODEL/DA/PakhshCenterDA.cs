/*
 * Lists, reads, inserts, updates and deletes PakhshCenter rows, each method on a fresh connection
 * of its own. Errors are shown in a message box and turned into a fallback return value rather
 * than thrown. Update relies on the row's myTimeStamp for optimistic concurrency. It first
 * compares the caller's copy with the stored one fetched through GetById, then repeats the check
 * in the UPDATE's WHERE clause. Delete refuses to remove a center that Customer rows still point
 * to.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DTO;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    public class PakhshCenterDA
    {
        string _ConSTR;
        public PakhshCenterDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Criteria is inserted verbatim between FROM and ORDER BY. It must be empty or a clause
        /// such as a WHERE that can stand there, and it must not bring its own ORDER BY. Results go
        /// into a DataSet table named PakhshCenter. On error the DataSet is returned empty.
        /// </summary>
        public DataSet FindAllPakhshCenter(string Criteria)
        {
            DataSet ds = new DataSet();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    // TOP (100) PERCENT together with ORDER BY returns every matching row, sorted
                    // by name.
                    theCommand.CommandText = " SELECT     TOP (100) PERCENT PakhshCenterId, PakhshCenterName " +
                        " FROM         dbo.PakhshCenter " + Criteria +
                        " ORDER BY PakhshCenterName ";
                    theCommand.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(theCommand))
                        {
                            da.SelectCommand = theCommand;
                            // A timeout of 0 lets Fill wait without limit for a slow query.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "PakhshCenter");
                        }
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return ds;
        }
        /// <summary>
        /// Criteria is appended after the FROM clause exactly as given. A NULL code or name becomes
        /// an empty string, because DBNull.ToString() returns "". A NULL id makes Convert.ToInt32
        /// throw; the message is shown, and the rows read before that point are still returned.
        /// </summary>
        public IList<PakhshCenterDTO> FindDTO(string Criteria)
        {
            IList<PakhshCenterDTO> PakhshCenterDTO_List = new List<PakhshCenterDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT  * FROM   dbo.PakhshCenter ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                PakhshCenterDTO PakhshCenterDto = new PakhshCenterDTO();
                                PakhshCenterDto.PakhshCenterId = Convert.ToInt32(dr["PakhshCenterId"]);
                                PakhshCenterDto.PakhshCenterCode = dr["PakhshCenterCode"].ToString();
                                PakhshCenterDto.PakhshCenterName = dr["PakhshCenterName"].ToString();
                                PakhshCenterDTO_List.Add(PakhshCenterDto);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message);
                    }
                }
            }
            return PakhshCenterDTO_List;
        }
        /// <summary>
        /// Runs the InsertToPakhshCenter procedure and returns the first column of its first result
        /// row as the new id. It returns 0 when the procedure yields no row, and also when an error
        /// was shown.
        /// </summary>
        public int Insert(PakhshCenterDATA PakhshCenterData)
        {
            int id = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToPakhshCenter";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PakhshCenterName", PakhshCenterData.PakhshCenterName);
                    theCommand.Parameters.AddWithValue("@PakhshCenterCode", PakhshCenterData.PakhshCenterCode);
                    try
                    {
                        cn.Open();
                        id = Convert.ToInt32(theCommand.ExecuteScalar());
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return id;
        }
        /// <summary>
        /// NetWorkCode 0 means saved. -1 means the row no longer exists or an error occurred. 1
        /// means the row was changed by someone else since the caller read it.
        /// </summary>
        public void Update(PakhshCenterDATA PakhshCenterData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // GetById returns null both when the row is missing and after it has shown a read
            // error, so both cases give -1 here.
            PakhshCenterDATA PakhshCenterIST = GetById(PakhshCenterData.PakhshCenterId);
            if (PakhshCenterIST == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The stored and sent timestamps are compared element by element over the stored
            // array's length. For example, if they differ only in the last element, say 209
            // against 210, the loop stops there with code 1 and no UPDATE is sent.
            int length = (PakhshCenterIST.MyTimeStamp).GetLength(0);
            string sent;
            string existing;
            for (int i = 0; i < length; i++)
            {
                sent = PakhshCenterData.MyTimeStamp.GetValue(i).ToString();
                existing = PakhshCenterIST.MyTimeStamp.GetValue(i).ToString();
                if (sent != existing)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update PakhshCenter set PakhshCenterName=@PakhshCenterName,PakhshCenterCode=@PakhshCenterCode " +
                        " where PakhshCenterId=@PakhshCenterId and myTimeStamp=@myTimeStamp";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PakhshCenterName", PakhshCenterData.PakhshCenterName);
                    theCommand.Parameters.AddWithValue("@PakhshCenterCode", PakhshCenterData.PakhshCenterCode);
                    theCommand.Parameters.AddWithValue("@PakhshCenterId", PakhshCenterData.PakhshCenterId);
                    theCommand.Parameters.AddWithValue("@myTimeStamp", PakhshCenterData.MyTimeStamp);
                    try
                    {
                        cn.Open();
                        // The WHERE clause also matches on myTimeStamp. Zero affected rows
                        // therefore means the row was deleted or changed between the check above
                        // and this statement, which is reported as a conflict.
                        if (theCommand.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception Ex)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// The id is taken from the argument, not from the row. Name, code and timestamp are set
        /// only when they are not NULL. GetString requires the name and code columns to be
        /// character types. Returns null when no row matches or after a shown error.
        /// </summary>
        public PakhshCenterDATA GetById(int PakhshCenterId)
        {
            PakhshCenterDATA PakhshCenterData = new PakhshCenterDATA();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select * from PakhshCenter where PakhshCenterId=@PakhshCenterId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PakhshCenterId", PakhshCenterId);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            // Returning inside the using blocks still disposes the reader, the
                            // command and the connection.
                            if (!dr.Read()) return null;
                            int PakhshCenterName, PakhshCenterCode, myTimeStamp;
                            
                            PakhshCenterName = dr.GetOrdinal("PakhshCenterName");
                            PakhshCenterCode = dr.GetOrdinal("PakhshCenterCode");
                            myTimeStamp = dr.GetOrdinal("myTimeStamp");
                            {
                                PakhshCenterData.PakhshCenterId = PakhshCenterId;
                                if (dr.IsDBNull(PakhshCenterName) == false) { PakhshCenterData.PakhshCenterName = dr.GetString(PakhshCenterName); }
                                if (dr.IsDBNull(PakhshCenterCode) == false) { PakhshCenterData.PakhshCenterCode = dr.GetString(PakhshCenterCode); }
                                if (dr.IsDBNull(myTimeStamp) == false) { PakhshCenterData.MyTimeStamp = (Byte[])dr[myTimeStamp]; }
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        PakhshCenterData = null;
                        XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return PakhshCenterData;
        }
        /// <summary>
        /// Looks for any Customer row with this PakhshCenterId and deletes the center only if there
        /// is none. True means the delete statement ran, even if no PakhshCenter row had that id.
        /// False means customers still reference it or an error was shown.
        /// </summary>
        public bool Delete(int PakhshCenterId)
        {
            bool result = false;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select * from Customer  where PakhshCenterId=@PakhshCenterId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PakhshCenterId", PakhshCenterId);

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            // Read advances to the first row. HasRows is known either way and is
                            // what decides whether customers exist.
                            dr.Read();

                            if (dr.HasRows != true)
                            {
                                // The reader must be closed before another command can run on the
                                // same connection.
                                dr.Close();
                                using (SqlCommand theCommand1 = new SqlCommand())
                                {
                                    theCommand1.Connection = cn;
                                    theCommand1.CommandType = CommandType.Text;
                                    theCommand1.CommandText = "Delete From PakhshCenter where PakhshCenterId=@PakhshCenterId ";
                                    theCommand1.Parameters.Clear();
                                    theCommand1.Parameters.AddWithValue("@PakhshCenterId", PakhshCenterId);
                                    theCommand1.ExecuteNonQuery();
                                }
                                result = true;
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Returns the scalar from the RETURN_MAX_PakhshCenterCode procedure as text. A DBNull
        /// result becomes "" through ToString(). A null result, or any error, also ends with ""
        /// after the message.
        /// </summary>
        public string RetPakhshCenterCode()
        {
            string PakhshCenterCode = "";
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "RETURN_MAX_PakhshCenterCode";
                    theCommand.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        PakhshCenterCode = theCommand.ExecuteScalar().ToString();
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return PakhshCenterCode;
        }
    }
}
