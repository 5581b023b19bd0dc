/*
 * Stores and retrieves saved report layouts in the StiUserReport table, keyed by the pair
 * ReportKey and ReportName, with the layout held as a byte array. Each method opens its own
 * connection from the string captured at construction, so calls share no connection or
 * transaction. Update relies on GetByReportName: it loads the stored row, compares that row's
 * myTimeStamp with the one the caller holds, and writes only if they match, filtering on the
 * timestamp again in the UPDATE itself. Errors are caught rather than thrown: most methods show
 * the message in a DevExpress box, and GetByReportName turns any failure into null.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Linq;
using System.Data;
using System.Data.Sql;
using Dapper;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.MODEL.DA
{
    public class StiUserReportDA
    {

        

        /// <summary>
        /// Connection string read once in the constructor, so an instance keeps using the value
        /// SplashForm.ConStr had when it was created.
        /// </summary>
        string _ConSTR;
        #region StiUserReportDA
        public StiUserReportDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        #endregion
        #region Insert
        /// <summary>
        /// Returns true when the INSERT runs and false when it throws; the error is shown to the
        /// user, not rethrown, so callers must check the result.
        /// </summary>
        public bool Insert(DATA.StiUserReportDATA stiData)
        {
            bool Result = true;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " Insert Into StiUserReport (ReportKey,ReportName,ID,StiReportFileStream,"
                    + "UserId,CreateDate,CreateTime,Description) " +
                                             " Values  (@ReportKey,@ReportName,@ID,@StiReportFileStream,"
                    + "@UserId,@CreateDate,@CreateTime,@Description) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ReportKey", stiData.ReportKey);
                    theCommand.Parameters.AddWithValue("@ReportName", stiData.ReportName);
                    // The row ID is generated here on every call, so any ID already set on stiData
                    // is ignored and two inserts of the same data give two distinct IDs.
                    theCommand.Parameters.AddWithValue("@ID", System.Guid.NewGuid());
                    theCommand.Parameters.AddWithValue("@StiReportFileStream", stiData.StiReportFileStream);
                    theCommand.Parameters.AddWithValue("@UserId", stiData.UserId);
                    theCommand.Parameters.AddWithValue("@CreateDate", stiData.CreateDate);
                    theCommand.Parameters.AddWithValue("@CreateTime", stiData.CreateTime);
                    theCommand.Parameters.AddWithValue("@Description", stiData.Description);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // A failed insert, for example a key clash or a lost connection, only
                        // flips the result; nothing is rolled back because the single statement
                        // either wrote the row or did not.
                        Result = false;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Result;
        }
        #endregion
        #region Update
        /// <summary>
        /// NetWorkCode is 0 on success, -1 when the row cannot be loaded or the UPDATE throws, and
        /// 1 when the row was changed by someone else since the caller read it.
        /// </summary>
        public void Update(DATA.StiUserReportDATA stiData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // A null here means the row is missing or could not be read, because GetByReportName
            // turns every exception into null.
            DATA.StiUserReportDATA stiData2 = GetByReportName(stiData.ReportKey, stiData.ReportName);
            if (stiData2 == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares the stored and the caller's timestamps one byte at a time by their decimal
            // strings, using the stored array's length as the bound; for example bytes 209 and 210
            // at the same position give "209" and "210", which differ, so the method stops with
            // code 1.
            int myLenght = stiData2.MyTimeStamp.GetLength(0);
            for (int i = 0; i <= myLenght - 1; i++)
            {
                string savedStamp = stiData.MyTimeStamp.GetValue(i).ToString();
                string currentStamp = stiData2.MyTimeStamp.GetValue(i).ToString();
                if (!(savedStamp == currentStamp))
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The WHERE clause repeats the timestamp check, so a change made between the
                    // byte comparison above and this statement still stops the write.
                    theCommand.CommandText = "update StiUserReport set StiReportFileStream=@StiReportFileStream " +
                                            " where ReportKey=@ReportKey AND ReportName=@ReportName and myTimeStamp=@myTimeStamp ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@StiReportFileStream", stiData.StiReportFileStream);
                    theCommand.Parameters.AddWithValue("@ReportKey", stiData.ReportKey);
                    theCommand.Parameters.AddWithValue("@ReportName", stiData.ReportName);
                    theCommand.Parameters.AddWithValue("@myTimeStamp", stiData.MyTimeStamp);
                    try
                    {
                        theConnection.Open();
                        // Zero rows affected means the timestamp, key or name no longer matched at
                        // write time, which is reported as a concurrency conflict (1), not as an
                        // error.
                        if (theCommand.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only the layout bytes are written; UserId, dates and Description keep
                        // their stored values.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }

        }
        #endregion
        #region FindDTOByDapper
        /// <summary>
        /// Criteria is appended verbatim after the FROM clause, so it must carry its own WHERE or
        /// ORDER BY keyword; an empty string returns every row's key and name.
        /// </summary>
        public List<StiUserReportDTO> FindDTOByDapper(string Criteria)
        {
            List<StiUserReportDTO> TheDapperDTOList = new List<StiUserReportDTO>();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string TheSQLQuery = "SELECT  ReportKey," +
                                                 "ReportName " +
                                                 " FROM   dbo.StiUserReport " + Criteria;
                    // Dapper maps the ReportKey and ReportName columns onto the DTO's matching
                    // properties.
                    TheDapperDTOList = connection.Query<StiUserReportDTO>(TheSQLQuery, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                // On failure the list built before the try is returned empty, so callers cannot
                // tell an error from a search that found nothing except by the message box.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                  MessageBoxDefaultButton.Button1);
            }
           
            return TheDapperDTOList;
        }
        #endregion
        #region FindStiDataTableDTO
        /// <summary>
        /// Loads all layouts for one ReportKey together with the saving user's name into a
        /// DataTable named stiUserReportDT.
        /// </summary>
        public DataSet FindAllstiUserReport(string ReportKey)
        {
            DataSet TheDs = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The INNER JOIN drops any report whose UserId has no row in Users, so such
                    // layouts never appear in this list.
                    theCommand.CommandText = " SELECT    dbo.StiUserReport.ReportKey,  dbo.StiUserReport.ReportName,dbo.StiUserReport.StiReportFileStream,  dbo.StiUserReport.CreateDate,"
                                             + " dbo.StiUserReport.CreateTime,  dbo.StiUserReport.Description, dbo.Users.UserName " +
                                              " FROM         dbo.StiUserReport " +
                                               " INNER JOIN  dbo.Users  " +
                                               " ON dbo.StiUserReport.UserId = dbo.Users.UserId " +
                                               " WHERE(dbo.StiUserReport.ReportKey = @ReportKey) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ReportKey", ReportKey);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter theDataAdapter = new SqlDataAdapter(theCommand))
                        {
                            theDataAdapter.SelectCommand = theCommand;
                            // A CommandTimeout of 0 lets the query run without a time limit, since
                            // the result carries every layout's full byte array.
                            theDataAdapter.SelectCommand.CommandTimeout = 0;
                            theDataAdapter.Fill(TheDs, "stiUserReportDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }

                }
            }
            // After a failure the DataSet may hold no stiUserReportDT table, so callers that index
            // the table by name must expect it to be absent.
            return TheDs;
        }
        #endregion
        #region GetByReportKey
        /// <summary>
        /// Returns the row matching both ReportKey and ReportName with its timestamp and layout
        /// bytes, or null when no row matches or the read fails.
        /// </summary>
        public DATA.StiUserReportDATA GetByReportName(string ReportKey, string ReportName)
        {
            DATA.StiUserReportDATA stiData = new DATA.StiUserReportDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT   UserId, CreateDate, CreateTime, Description, myTimeStamp ,StiReportFileStream  " +
                                             " FROM         dbo.StiUserReport " +
                                             " WHERE(dbo.StiUserReport.ReportKey = @ReportKey) " +
                                             " AND (dbo.StiUserReport.ReportName = @ReportName) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ReportKey", ReportKey);
                    theCommand.Parameters.AddWithValue("@ReportName", ReportName);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            // The result of Read is ignored; when no row exists, the IsDBNull
                            // calls below throw because there is no current row, and the catch
                            // turns that into null.
                            theDataReader.Read();
                            int UserIdFieldIndex = theDataReader.GetOrdinal("UserId");
                            int CreateDateFieldIndex = theDataReader.GetOrdinal("CreateDate");
                            int CreateTimeFieldIndex = theDataReader.GetOrdinal("CreateTime");
                            int DescriptionFieldIndex = theDataReader.GetOrdinal("Description");
                            int myTimeStampFieldIndex = theDataReader.GetOrdinal("myTimeStamp");
                            int StiReportFileStreamIndex = theDataReader.GetOrdinal("StiReportFileStream");

                            // Key and name are copied from the arguments, not read from the row,
                            // since the query selects neither column.
                            stiData.ReportKey = ReportKey;
                            stiData.ReportName = ReportName;

                            // Each field is assigned only when it is not NULL, so NULL columns
                            // leave the defaults that a new StiUserReportDATA has.
                            if (!theDataReader.IsDBNull(UserIdFieldIndex))
                            {
                                stiData.UserId = System.Convert.ToInt32(theDataReader[UserIdFieldIndex]);
                            }
                            if (!theDataReader.IsDBNull(CreateDateFieldIndex))
                            {
                                stiData.CreateDate = System.Convert.ToDateTime(theDataReader[CreateDateFieldIndex]);
                            }
                            if (!theDataReader.IsDBNull(CreateTimeFieldIndex))
                            {
                                stiData.CreateTime = System.Convert.ToString(theDataReader[CreateTimeFieldIndex]);
                            }
                            if (!theDataReader.IsDBNull(DescriptionFieldIndex))
                            {
                                stiData.Description = System.Convert.ToString(theDataReader[DescriptionFieldIndex]);
                            }
                            if (!theDataReader.IsDBNull(myTimeStampFieldIndex))
                            {
                                // This array is what Update compares against, so the caller must
                                // keep the MyTimeStamp it received here to be able to save
                                // changes.
                                stiData.MyTimeStamp = (byte[])(theDataReader[myTimeStampFieldIndex]);
                            }
                            if (!theDataReader.IsDBNull(StiReportFileStreamIndex))
                            {
                                stiData.StiReportFileStream = (byte[])(theDataReader[StiReportFileStreamIndex]);
                            }

                        }
                    }
                    catch (Exception)
                    {

                        // Every exception, including a missing row, ends up as null, and nothing
                        // is shown to the user here.
                        stiData = null;
                    }
                }
            }
            return stiData;
        }
        #endregion
        #region Delete
        /// <summary>
        /// Deletes the rows matching both key and name; deleting a pair that does not exist affects
        /// no rows and reports nothing.
        /// </summary>
        public void Delete(string ReportKey, string ReportName)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Delete FROM  dbo.StiUserReport " +

                                             " WHERE(dbo.StiUserReport.ReportKey = @ReportKey) " +
                                             " AND (dbo.StiUserReport.ReportName = @ReportName) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ReportKey", ReportKey);
                    theCommand.Parameters.AddWithValue("@ReportName", ReportName);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }

                    catch (Exception ex)
                    {
                        // Errors are shown but not rethrown and there is no return value, so the
                        // caller cannot tell whether the row was removed.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                         MessageBoxDefaultButton.Button1);
                    }

                }
            }
        }
        #endregion

    }

}
