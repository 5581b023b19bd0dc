/*
 * Keeps the MobileNumber table: it reads one row by id with a SqlDataReader, inserts through a
 * stored procedure that returns a scalar, updates under a check on the myTimeStamp bytes, deletes
 * by id, and lists rows as DTOs through Dapper. Each method opens its own connection from the
 * string captured at construction. Errors are shown in an XtraMessageBox and reported through
 * return values: null from GetById, 0 from Insert, and -1 in NetWorkCode from Update. Update
 * relies on GetById to fetch the stored timestamp it compares against.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Dapper;

namespace Welvevik.MODEL.DA
{

    public class MobileNumberDA
    {
        #region Property
        /// <summary>
        /// Captured once from SplashForm.ConStr in the constructor.
        /// </summary>
        string _ConSTR;
        #endregion



        #region Constractor
        public MobileNumberDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        #endregion



        #region Find
        /// <summary>
        /// Returns null when no row has this id or the read fails. Otherwise the id comes from the
        /// argument, and each other field is set only when its column is not NULL.
        /// </summary>
        public MobileNumberDATA GetById(int MobileNumber_Id)
        {
            MobileNumberDATA theMobileNumberDATA = new MobileNumberDATA();
            using (SqlConnection connection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (SqlCommand theSQLCommand = new SqlCommand())
                {
                    theSQLCommand.Connection = connection;
                    theSQLCommand.CommandType = CommandType.Text;
                    theSQLCommand.CommandText = "select * from MobileNumber where MobileNumberId=@MobileNumberId";
                    theSQLCommand.Parameters.Clear();
                    theSQLCommand.Parameters.AddWithValue("@MobileNumberId", MobileNumber_Id);
                    try
                    {
                        connection.Open();
                        using (SqlDataReader theSQLReader = theSQLCommand.ExecuteReader())
                        {
                            // Returning here still disposes the reader, command and connection
                            // through the enclosing using blocks.
                            if (!theSQLReader.Read()) return null;
                            // Ordinals are looked up by name, so a renamed column throws here. The
                            // catch below then turns that into a null result.
                            int colMobileNumber = theSQLReader.GetOrdinal("MobileNumber");
                            int colDescription = theSQLReader.GetOrdinal("Description");
                            int colTS = theSQLReader.GetOrdinal("myTimeStamp");
                            theMobileNumberDATA.MobileNumberId = MobileNumber_Id;
                            if (!theSQLReader.IsDBNull(colMobileNumber))
                            {
                                theMobileNumberDATA.MobileNumber = theSQLReader.GetString(colMobileNumber);
                            }
                            if (!theSQLReader.IsDBNull(colMobileNumber))
                            {
                                theMobileNumberDATA.MobileNumber = theSQLReader.GetString(colMobileNumber);
                            }
                            if (!theSQLReader.IsDBNull(colDescription))
                            {
                                theMobileNumberDATA.Description = theSQLReader.GetString(colDescription);
                            }
                            if (!theSQLReader.IsDBNull(colTS))
                            {
                                // Kept as raw bytes so Update can compare them with the caller's
                                // copy and send them back in its WHERE clause.
                                theMobileNumberDATA.MyTimeStamp = (byte[])theSQLReader[colTS];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        theMobileNumberDATA = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return theMobileNumberDATA;
        }
        /// <summary>
        /// Returns the first column of the first row produced by InsertToMobileNumber, converted to
        /// int. It returns 0 when the call fails, and also when no row comes back, because
        /// Convert.ToInt32(null) is 0.
        /// </summary>
        public int Insert(MobileNumberDATA MobileNumberData)
        {
            int Insertresult = 0;

            using (SqlConnection connection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (SqlCommand theSQLCommand = new SqlCommand())
                {
                    theSQLCommand.Connection = connection;
                    theSQLCommand.CommandType = CommandType.StoredProcedure;
                    theSQLCommand.CommandText = "InsertToMobileNumber";
                    theSQLCommand.Parameters.Clear();
                    theSQLCommand.Parameters.AddWithValue("@MobileNumber", MobileNumberData.MobileNumber);
                    theSQLCommand.Parameters.AddWithValue("@Description", MobileNumberData.Description);
                    try
                    {
                        connection.Open();
                        Insertresult = Convert.ToInt32(theSQLCommand.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }

            }

            return Insertresult;
        }
        /// <summary>
        /// NetWorkCode is 0 on success. It is 1 when the stored timestamp differs or the update
        /// touches no row, and -1 when the row cannot be read or the update throws.
        /// </summary>
        public void Update(MobileNumberDATA MobileNumberData, out int NetWorkCode)
        {


            NetWorkCode = 0;
            // Re-reads the current row so a stale copy is turned away before any update is sent.
            MobileNumberDATA theMobileNumberDATA = GetById(MobileNumberData.MobileNumberId);
            if (theMobileNumberDATA == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Walks the stored array's length and compares byte by byte as decimal text. For
            // example, 209 against 210 differs, so NetWorkCode becomes 1 and nothing is written.
            int ArrayLength = theMobileNumberDATA.MyTimeStamp.GetLength(0);
            for (int i = 0; i < ArrayLength; i++)
            {
                string a = MobileNumberData.MyTimeStamp.GetValue(i).ToString();
                string b = theMobileNumberDATA.MyTimeStamp.GetValue(i).ToString();
                if (a != b)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theSQLCommand = new SqlCommand())
                {
                    theSQLCommand.Connection = connection;
                    theSQLCommand.CommandType = CommandType.Text;
                    // The timestamp is checked again in the WHERE clause. If the row changes
                    // between the comparison above and this statement, zero rows are affected, and
                    // that is reported as 1 below.
                    theSQLCommand.CommandText = "update MobileNumber set MobileNumber=@MobileNumber, Description=@Description where MobileNumberId=@MobileNumberId and myTimeStamp=@myTimeStamp";
                    theSQLCommand.Parameters.Clear();
                    theSQLCommand.Parameters.AddWithValue("@MobileNumber", MobileNumberData.MobileNumber);
                    theSQLCommand.Parameters.AddWithValue("@Description", MobileNumberData.Description);
                    theSQLCommand.Parameters.AddWithValue("@MobileNumberId", MobileNumberData.MobileNumberId);
                    theSQLCommand.Parameters.AddWithValue("@myTimeStamp", MobileNumberData.MyTimeStamp);
                    try
                    {
                        connection.Open();
                        if (theSQLCommand.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Criteria is appended verbatim after the table name, so it must be SQL that can follow
        /// FROM, such as WHERE MobileNumberId = 5 ORDER BY MobileNumber. On error this returns an
        /// empty list.
        /// </summary>
        public List<MobileNumberDTO> FindDTO(string Criteria)
        {
            List<MobileNumberDTO> theLstMobileNumberDTO = new List<MobileNumberDTO>();
            try
            {
                using (IDbConnection connection = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    string sp = @"SELECT  MobileNumberId,MobileNumber,Description  FROM   dbo.MobileNumber " + Criteria;
                    theLstMobileNumberDTO = connection.Query<MobileNumberDTO>(sp, null, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return theLstMobileNumberDTO;
        }
        #endregion

        #region CRUD

        #region Delete
        /// <summary>
        /// Deletes by id. An id with no row affects nothing and raises no message; only exceptions
        /// are shown.
        /// </summary>
        public void Delete(int MobileNumber_Id)
        {
            using (SqlConnection connection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (SqlCommand theSQLCommand = new SqlCommand())
                {
                    theSQLCommand.Connection = connection;
                    theSQLCommand.CommandType = CommandType.Text;
                    theSQLCommand.CommandText = "Delete From MobileNumber  where MobileNumberId=@MobileNumberId";
                    theSQLCommand.Parameters.Clear();
                    theSQLCommand.Parameters.AddWithValue("@MobileNumberId", MobileNumber_Id);
                    try
                    {
                        connection.Open();
                        theSQLCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        #endregion

        #endregion
    }
}
