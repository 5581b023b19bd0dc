/*
 * Maintains the UnknownMobile table of mobile numbers: listing, loading one row, inserting,
 * updating and deleting, each call on its own connection from SplashForm.ConStr. Update uses
 * optimistic concurrency through the row's myTimeStamp. It reloads the row with GetById, compares
 * the stored timestamp with the caller's byte by byte, and updates only where the stored timestamp
 * still matches. Errors caught in the try blocks are shown in a message box and not rethrown.
 * Callers therefore learn of a failure only through return values such as null, 0 or the
 * NetWorkCode out parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class UnknownMobileDA
    {
        private string _ConSTR;
        public UnknownMobileDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns a DataSet with one table named UnknownMobile, sorted by MobileNumber. On error
        /// it shows the message and returns the DataSet as far as it was filled.
        /// </summary>
        public DataSet FindAllUnknownMobile()
        {
            DataSet DS1 = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     TOP (100) PERCENT UnknownMobileId, MobileNumber  FROM         dbo.UnknownMobile  ORDER BY MobileNumber ";
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();

                        using (SqlDataAdapter theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(DS1, "UnknownMobile");
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                    }

                }
            }
            return DS1;
        }
        /// <summary>
        /// Returns the row with its timestamp, or null on any error. A missing id also gives null:
        /// reading fields after a Read that found no row throws, and the catch shows a message and
        /// clears the result.
        /// </summary>
        public UnknownMobileDATA GetById(int UnknownMobileId)
        {
            UnknownMobileDATA UnknownMobileData = new UnknownMobileDATA();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select MobileNumber ,myTimeStamp from UnknownMobile where UnknownMobileId=@UnknownMobileId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UnknownMobileId", UnknownMobileId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            theDataReader.Read();
                            int MobileNumberIndex = theDataReader.GetOrdinal("MobileNumber");
                            int MyTimeStampIndex = theDataReader.GetOrdinal("myTimeStamp");

                            UnknownMobileData.UnknownMobileId = UnknownMobileId;
                            if (!theDataReader.IsDBNull(MobileNumberIndex)) { UnknownMobileData.MobileNumber = theDataReader.GetString(MobileNumberIndex); }
                            // The timestamp bytes are kept so Update can compare them and pass
                            // them back in its WHERE clause.
                            if (!theDataReader.IsDBNull(MyTimeStampIndex)) { UnknownMobileData.MyTimeStamp = (byte[])theDataReader[MyTimeStampIndex]; }
                        }
                    }
                    catch (Exception exp)
                    {
                        UnknownMobileData = null;
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                    }
                }
            }
            return UnknownMobileData;
        }
        /// <summary>
        /// NetWorkCode 0 means updated, 1 means the row changed since the caller read it, and -1
        /// means the row is gone or an error occurred. UnknownMobileData.MyTimeStamp must hold the
        /// timestamp the caller loaded earlier.
        /// </summary>
        public void Update(UnknownMobileDATA UnknownMobileData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            UnknownMobileDATA TheUnknownMobileData = GetById(UnknownMobileData.UnknownMobileId);
            //حالت برای شناسایی خطاهای همزمانی
            if (TheUnknownMobileData == null)// یعنی این رکورد در دیتابیس وجود خارجی ندارد                                                        
            {
                NetWorkCode = -1;
                return;
            }
            else
            {
                // The loop runs over the stored timestamp's length and compares element by element
                // as text. Example: if the two arrays differ only in their last byte, that
                // position yields different strings and the method returns 1 without updating
                // anything.
                int Len = TheUnknownMobileData.MyTimeStamp.GetLength(0);
                for (int i = 0; i < Len; i++)
                {
                    String s1, s2;
                    s2 = UnknownMobileData.MyTimeStamp.GetValue(i).ToString();
                    s1 = TheUnknownMobileData.MyTimeStamp.GetValue(i).ToString();
                    if (s2 != s1)
                    {
                        NetWorkCode = 1;
                        return;
                    }
                }
            }

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Putting the timestamp in the WHERE clause repeats the check within a single
                    // statement. If the row changed between GetById and this update, no row
                    // matches, and the affected count of 0 sets NetWorkCode to 1.
                    theCommand.CommandText = "update UnknownMobile set MobileNumber=@MobileNumber  where UnknownMobileId=@UnknownMobileId and myTimeStamp=@myTimeStamp";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@MobileNumber", UnknownMobileData.MobileNumber);
                    theCommand.Parameters.AddWithValue("@UnknownMobileId", UnknownMobileData.UnknownMobileId);
                    theCommand.Parameters.AddWithValue("@myTimeStamp", UnknownMobileData.MyTimeStamp);
                    try
                    {
                        theConnection.Open();
                        if (theCommand.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception exp)
                    {
                        // Failures also use -1, so the code alone does not tell a caller whether
                        // an error happened or the row was deleted.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                    }
                }
            }
        }
        /// <summary>
        /// Returns the new UnknownMobileId read from scope_identity(), or 0 when the insert fails
        /// after the message is shown.
        /// </summary>
        public int Insert(UnknownMobileDATA UnknownMobileData)
        {
            int NewId = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Insert INTO UnknownMobile (MobileNumber,InsertDate,InsertTime,UserId ) values (@MobileNumber,@InsertDate,@InsertTime,@UserId )  select scope_identity() as UnknownMobileId ";
                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@MobileNumber", UnknownMobileData.MobileNumber);
                    theCommand.Parameters.AddWithValue("@InsertDate", UnknownMobileData.InsertDate);
                    theCommand.Parameters.AddWithValue("@InsertTime", UnknownMobileData.InsertTime);
                    theCommand.Parameters.AddWithValue("@UserId", UnknownMobileData.UserId);

                    try
                    {
                        theConnection.Open();
                        NewId = Convert.ToInt32(theCommand.ExecuteScalar());
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                    }

                }
            }
            return NewId;
        }
        /// <summary>
        /// Criteria is appended after the join, so it must start with WHERE or be empty to return
        /// all rows. The INNER JOIN to Users leaves out numbers whose UserId has no matching user.
        /// Errors are shown, and the rows read so far are returned.
        /// </summary>
        public IList<UnknownMobileDTO> FindDTO(string Criteria)
        {
            IList<UnknownMobileDTO> UnknownMobileDTOList = new List<UnknownMobileDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     dbo.UnknownMobile.UnknownMobileId,  dbo.UnknownMobile.MobileNumber, dbo.UnknownMobile.InsertDate,  dbo.UnknownMobile.InsertTime,  dbo.Users.UserName  FROM         dbo.UnknownMobile INNER JOIN    dbo.Users ON dbo.UnknownMobile.UserId = dbo.Users.UserId ";
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            while (theDataReader.Read())
                            {
                                UnknownMobileDTO UnknownMobile_DTO = new UnknownMobileDTO();

                                // UnknownMobileId is cast directly and InsertDate goes through
                                // Convert.ToDateTime, so neither column may be NULL. The text
                                // columns become empty strings through ToString when they are
                                // NULL.
                                UnknownMobile_DTO.UnknownMobileId = (int)theDataReader["UnknownMobileId"];
                                UnknownMobile_DTO.MobileNumber = theDataReader["MobileNumber"].ToString();

                                UnknownMobile_DTO.InsertDate = Convert.ToDateTime(theDataReader["InsertDate"]);
                                UnknownMobile_DTO.InsertTime = theDataReader["InsertTime"].ToString();
                                UnknownMobile_DTO.UserName = theDataReader["UserName"].ToString();


                                UnknownMobileDTOList.Add(UnknownMobile_DTO);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return UnknownMobileDTOList;

        }
        /// <summary>
        /// Deletes by id with no timestamp check, so the row is removed even if another user
        /// changed it; a missing id simply affects no rows.
        /// </summary>
        public void Delete(int UnknownMobileId)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Delete From UnknownMobile  where UnknownMobileId=@UnknownMobileId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UnknownMobileId", UnknownMobileId);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                    }
                }
            }
        }

    }
}
