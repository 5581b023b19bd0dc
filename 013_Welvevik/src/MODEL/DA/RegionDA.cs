/*
 * Reads and maintains rows of the Region table, through ADO.NET into a DataSet for one query and
 * through Dapper for the rest. Updates use optimistic concurrency: the caller's myTimeStamp is
 * compared with the stored one both before and during the UPDATE, and the outcome comes back as an
 * out code rather than an exception. The methods catch their own errors, show them in a DevExpress
 * message box (optional in one overload) and return a default value.
 */
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using Welvevik.MODEL.DapperDTO;
using Dapper;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public class RegionDA
    {
        /// <summary>
        /// Connection string taken from SplashForm.ConStr when the object is created.
        /// </summary>
        string _ConSTR;

        public RegionDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        #region SqlServer
        /// <summary>
        /// Criteria goes between FROM and ORDER BY, so it must be empty or a WHERE clause. The
        /// rows, ordered by RegionName, go into a table named Region.
        /// </summary>
        public DataSet FindAllRegion(string Criteria)
        {
            DataSet _DataSet = new DataSet();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _sqlCom = new SqlCommand())
                {
                    _sqlCom.Connection = con;
                    _sqlCom.CommandType = CommandType.Text;
                    _sqlCom.CommandText = " SELECT     TOP (100) PERCENT RegionId, RegionName "
                        + " FROM         dbo.Region " + Criteria + " ORDER BY RegionName";
                    _sqlCom.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter _Da = new SqlDataAdapter(_sqlCom))
                        {
                            _Da.SelectCommand = _sqlCom;
                            _Da.SelectCommand.CommandTimeout = 0;// 0=none
                            _Da.Fill(_DataSet, "Region");
                        }
                    }
                    catch (Exception ex) { XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); }
                }
            }
            return _DataSet;
        }
        #endregion

        #region Dapper
        /// <summary>
        /// Criteria is appended after the table name, so it must be empty or a clause such as WHERE
        /// or ORDER BY. Returns an empty list when the query fails.
        /// </summary>
        public List<RegionDTO> FindDTOByDapper(string Criteria)
        {
            List<RegionDTO> Result=new List<RegionDTO>();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "SELECT  RegionId,RegionCode,RegionName,HazinehPeik "
                        + "FROM   dbo.Region " + Criteria;
                  Result = db.Query<RegionDTO>(sqlQuery, commandType: CommandType.Text ).ToList();

                }
            }
            catch (Exception err)
            { XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); }
            return Result;
        }

        /// <summary>
        /// Inserts through the InsertToRegion stored procedure and returns the single integer it
        /// selects. QuerySingle throws unless exactly one row comes back; in that case the message
        /// is shown and 0 is returned.
        /// </summary>
        public int InsertByDapper(RegionDATA RegionData)
        {
            int Result = 0;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    Result = db.QuerySingle<int>("InsertToRegion",
                        new { RegionCode = RegionData.RegionCode, RegionName = RegionData.RegionName, HazinehPeik = RegionData.HazinehPeik }, commandType: CommandType.StoredProcedure);
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return Result;
        }

        /// <summary>
        /// NetWorkCode reports the outcome: 0 when the row was updated, and 1 when the stored
        /// myTimeStamp differs from the caller's or the UPDATE matched no row. It is -1 when the
        /// row cannot be read, has no timestamp, or the update throws.
        /// </summary>
        public void UpdateByDapper(RegionDATA RegionData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            //====== Check MyTimeStamp
            RegionDATA _RegionDATA = GetByIdByDapper(RegionData.RegionId);
            // GetByIdByDapper yields null when no row has this id, and a fresh object with no
            // timestamp when its query failed; both cases stop here with -1.
            if (_RegionDATA == null || _RegionDATA.MyTimeStamp == null) { NetWorkCode = -1; return; }
            // The two arrays are compared element by element over the length of the stored array.
            // For example, if only the last element differs, the method returns 1 without sending
            // the UPDATE.
            int Cnt = _RegionDATA.MyTimeStamp.GetLength(0);
            for (int i = 0; i < Cnt; i++)
            {
                string MyTimeStamp1 = RegionData.MyTimeStamp.GetValue(i).ToString();
                string MyTimeStamp = _RegionDATA.MyTimeStamp.GetValue(i).ToString();
                if (MyTimeStamp1 != MyTimeStamp) { NetWorkCode = 1; return; }
            }
            //==============
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "update Region " +
                        "set RegionCode=@RegionCode,RegionName=@RegionName,HazinehPeik=@HazinehPeik" +
                        " where RegionId=@RegionId and myTimeStamp=@MyTimeStamp ";
                    // The WHERE clause repeats the timestamp check inside the database. A row
                    // changed between the read above and this statement therefore affects zero
                    // rows and also yields 1.
                    if (db.Execute(sqlQuery, new { RegionCode = RegionData.RegionCode, RegionName = RegionData.RegionName, HazinehPeik = RegionData.HazinehPeik, RegionId = RegionData.RegionId, MyTimeStamp = RegionData.MyTimeStamp }, commandType: CommandType.Text) == 0) { NetWorkCode = 1; }
                }
            }
            catch (Exception err)
            { NetWorkCode = -1; XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); }
        }

        /// <summary>
        /// Returns null when no row matches, because FirstOrDefault yields null. On an exception it
        /// shows the error and returns a new, empty RegionDATA.
        /// </summary>
        public RegionDATA GetByIdByDapper(int regionId)
        {
            RegionDATA Result = new RegionDATA();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    string sqlQuery = "select RegionId,RegionCode,RegionName,HazinehPeik,myTimeStamp "
                        + " from Region "
                        + " where RegionId=@RegionId ";

                    Result = db.Query<RegionDATA>(sqlQuery, new { RegionId = regionId }, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception err)
            {  XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); }
            return Result;
        }

        /// <summary>
        /// Works like the overload above, but against a caller-supplied connection string and
        /// without selecting RegionId, so the returned object keeps its default RegionId. Passing
        /// false for withMessage suppresses the error dialog, which leaves the empty object as the
        /// only sign of failure.
        /// </summary>
        public RegionDATA GetByIdByDapper(string connectionString,int regionId, bool withMessage)
        {
            RegionDATA Result = new RegionDATA();
            try
            {
                using (IDbConnection db = new SqlConnection(connectionString))
                {

                    string sqlQuery = "select RegionCode,RegionName,HazinehPeik,myTimeStamp "
                        + " from Region "
                        + " where RegionId=@RegionId ";
                    Result = db.Query<RegionDATA>(sqlQuery, new { RegionId = regionId }, commandType: CommandType.Text).FirstOrDefault();
            
                }
            }
            catch (Exception err)
            {
                if (withMessage)
                    XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return Result;
        }

        /// <summary>
        /// Returns true once the DELETE runs, even when no row had this id, and false on any error.
        /// If FK_Customer_Region is found in the error message at a position after its start, the
        /// message is replaced by a fixed explanatory text before it is shown.
        /// </summary>
        public bool DeleteByDapper(int RegionId)
        {
            bool Result = false;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "Delete From Region " +
                        " where (RegionId=@RegionId) ";
                    db.Execute(sqlQuery, new { RegionId = RegionId }, commandType: CommandType.Text);
                    Result = true;
                }
            }
            catch (Exception err)
            {
                string message = err.Message;
                if (message.IndexOf("FK_Customer_Region", 0, StringComparison.OrdinalIgnoreCase) > 0) message = "این منطقه به دلیل استفاده در طرف حساب ، قابل حذف نمی باشد";
                XtraMessageBox.Show(message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return Result;
        }

        /// <summary>
        /// Runs RETURN_MAX_RegionCode as a text command, and SQL Server executes a batch that
        /// starts with a procedure name as a call to that procedure. Returns the first column of
        /// the first row, null when no rows come back, or an empty string when the call fails.
        /// </summary>
        public string RetRegionCodeByDapper()
        {
            string Result = "";
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "RETURN_MAX_RegionCode";
                    Result = db.Query<string>(sqlQuery, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return Result;
        }
        #endregion
    }
}
