/*
 * Reads and writes rows of LotteryNumbers, each of which links a SpeedInvoiceId to a start date
 * and time, an IsActive flag and a myTimeStamp row version. Most methods use Dapper on a
 * connection opened per call and report failures in a message box without throwing. The
 * DeleteMutli overload that takes a SqlCommand runs on the caller's command instead. UpdateStatus
 * compares the caller's timestamp with the stored one before writing. ResetLotteryNumbers empties
 * the table and reseeds its identity from a software setting inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class LotteryNumbersDA
    {
        readonly string _ConSTR;
        public LotteryNumbersDA()
        {
            _ConSTR=SplashForm.ConStr;
        }
        /// <summary>
        /// Returns null when no row matches (through FirstOrDefault) or when the query fails.
        /// Dapper opens the closed connection itself for the query.
        /// </summary>
        public LotteryNumbersDATA GetById(int LotteryId)
        {
            var theclass = new LotteryNumbersDATA();
            try
            {


                using (IDbConnection sqlConnection = new SqlConnection(_ConSTR))
                {
                    var strSql =
                        @"select LotteryId,SpeedInvoiceId,StartDate,StartTime,IsActive,myTimeStamp  from dbo.LotteryNumbers where LotteryId=@LotteryId ";


                    // The anonymous object's member name LotteryId becomes the @LotteryId
                    // parameter.
                    theclass = sqlConnection.Query<LotteryNumbersDATA>(strSql, new { LotteryId },
                        commandType: CommandType.Text).FirstOrDefault();

                }

            }
            catch (Exception ex)
            {
                theclass = null;
                XtraMessageBox.Show(ex.Message
                    , @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return theclass;
        }
        /// <summary>
        /// Both values are matched by plain equality. If several rows match, the first one returned
        /// is used. The result is null when nothing matches or the query fails.
        /// </summary>
        public LotteryNumbersDATA GetBySpeedInvoiceId(int SpeedInvoiceId, DateTime StartDate)
        {
            var theclass = new LotteryNumbersDATA();
            try
            {


                using (IDbConnection sqlConnection = new SqlConnection(_ConSTR))
                {
                    var strSql =
                        @"select LotteryId,SpeedInvoiceId,StartDate,StartTime,IsActive,myTimeStamp  from dbo.LotteryNumbers where SpeedInvoiceId=@SpeedInvoiceId AND StartDate=@StartDate ";


                    theclass = sqlConnection.Query<LotteryNumbersDATA>(strSql, new { SpeedInvoiceId, StartDate },
                        commandType: CommandType.Text).FirstOrDefault();

                }

            }
            catch (Exception ex)
            {
                theclass = null;
                XtraMessageBox.Show(ex.Message
                    , @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return theclass;
        }
        /// <summary>
        /// Removes at most the one row with this id. A missing row is not reported.
        /// </summary>
        public void Delete(int LotteryId)
        {
            try
            {

                using (IDbConnection sqlConnection = new SqlConnection(_ConSTR))
                {
                    var strSql =
                        @"Delete From dbo.LotteryNumbers  where LotteryId=@LotteryId ";


                    sqlConnection.Execute(strSql, new { LotteryId },
                        commandType: CommandType.Text);

                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message
                    , @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

        }
        /// <summary>
        /// Removes every row that belongs to the invoice, on its own connection.
        /// </summary>
        public void DeleteMutli(int SpeedInvoiceId)
        {
            try
            {

                using (IDbConnection sqlConnection = new SqlConnection(_ConSTR))
                {
                    var strSql =
                        @"Delete From dbo.LotteryNumbers  where SpeedInvoiceId=@SpeedInvoiceId ";


                    sqlConnection.Execute(strSql, new { SpeedInvoiceId },
                        commandType: CommandType.Text);

                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message
                    , @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Does the same as the other overload, but runs on the caller's already-open command.
        /// Exceptions propagate, and the command's text and parameters are replaced.
        /// </summary>
        public void DeleteMutli(int SpeedInvoiceId, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText =
                @"Delete From dbo.LotteryNumbers  where SpeedInvoiceId=@SpeedInvoiceId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
            theCommand.ExecuteNonQuery();


        }
        /// <summary>
        /// Calls the InsertToLotteryNumbers stored procedure, which must return exactly one row
        /// holding the new id, because QuerySingle throws otherwise. The parameter names come from
        /// the property names passed in. The result is 0 when the call fails.
        /// </summary>
        public int Insert(LotteryNumbersDATA LotteryNumbersData)
        {
            var id = 0;
            try
            {
                using (IDbConnection sqlConnection = new SqlConnection(_ConSTR))
                {
                    id = sqlConnection.QuerySingle<int>("InsertToLotteryNumbers",
                        new { LotteryNumbersData.SpeedInvoiceId, LotteryNumbersData.StartDate, LotteryNumbersData.StartTime, LotteryNumbersData.IsActive },
                        commandType: CommandType.StoredProcedure);

                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message
                    , @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return id;
        }
        /// <summary>
        /// Criteria follows a space after the table name, so it may be a WHERE or ORDER BY clause,
        /// or empty to get all rows. The CASE turns IsActive into one of two display labels: 1
        /// gives the first label, and any other value, including NULL, gives the second. A failure
        /// returns an empty list.
        /// </summary>
        public List<LotteryNumbersDTO> FindDTO(string Criteria)
        {
            var theDTOList = new List<LotteryNumbersDTO>();
            try
            {
                using (IDbConnection sqlConnection = new SqlConnection(_ConSTR))
                {

                    var strSql =
                        @"SELECT  LotteryId,SpeedInvoiceId,StartDate,StartTime, CASE WHEN IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS IsActive  FROM   dbo.LotteryNumbers " + Criteria;

                    theDTOList = sqlConnection.Query<LotteryNumbersDTO>(strSql, commandType: CommandType.Text).ToList();

                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message
                    , @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return theDTOList;
        }
        /// <summary>
        /// NetWorkCode is 0 when the update succeeds, 1 when the row was changed by someone else,
        /// and -1 when the row is gone or the update fails. The caller must pass the MyTimeStamp it
        /// read earlier.
        /// </summary>
        public void UpdateStatus(LotteryNumbersDATA LotteryNumbersData, out int NetWorkCode)
        {
            NetWorkCode = 0;

            // A fresh copy is read so that its stored timestamp can be compared with the caller's
            // before anything is written.
            var MyOldLotteryNumbers = GetById(LotteryNumbersData.LotteryId);



            if (MyOldLotteryNumbers==null)
            {
                NetWorkCode = -1;
                return;
            }


            // The arrays are compared position by position over the length of the stored
            // timestamp. The first position that differs returns 1 without writing.
            var theLengths = MyOldLotteryNumbers.MyTimeStamp.GetLength(0);

            for (var j = 0; j < theLengths; j++)
            {
                var newrow = LotteryNumbersData.MyTimeStamp.GetValue(j).ToString();
                var oldrow = MyOldLotteryNumbers.MyTimeStamp.GetValue(j).ToString();

                if (newrow != oldrow)
                {
                    NetWorkCode = 1;
                    return;
                }

            }


            try
            {
                using (IDbConnection sqlConnection = new SqlConnection(_ConSTR))
                {

                    var strSql =
                        @"UPDATE dbo.LotteryNumbers set IsActive=@IsActive  where LotteryId=@LotteryId and myTimeStamp=@myTimeStamp ";


                    // The WHERE clause also matches myTimeStamp, so a change made between the
                    // check above and this statement leaves rows at 0, which is reported as 1.
                    var rows = sqlConnection.Execute(strSql, new { LotteryNumbersData.IsActive, LotteryNumbersData.LotteryId, myTimeStamp = LotteryNumbersData.MyTimeStamp },
                        commandType: CommandType.Text);
                    if (rows == 0)
                    {
                        NetWorkCode = 1;
                    }

                }

            }
            catch (Exception ex)
            {
                NetWorkCode = -1;
                XtraMessageBox.Show(ex.Message
                    , @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }



        }

        /// <summary>
        /// Empties LotteryNumbers and reseeds its identity inside one transaction. The reseed value
        /// is what SoftwareSettingDA.GetIdByName returns for "LotteryStartNumber", with 0 replaced
        /// by 1.
        /// </summary>
        public void ResetLotteryNumbers()
        {
            var srtDAL=new SoftwareSettingDA();
            using (var mySqlConnection = new SqlConnection(_ConSTR))
            {
                using (var mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = mySqlConnection;
                    mySqlCommand.CommandType = CommandType.Text;
                    mySqlCommand.CommandText = @"Truncate Table LotteryNumbers ";
                    mySqlCommand.Parameters.Clear();

                    try
                    {
                        mySqlConnection.Open();
                        using (var tran=mySqlConnection.BeginTransaction())
                        {
                            // The truncate and the reseed share one transaction, so a failure in
                            // either one rolls back both.
                            mySqlCommand.Transaction = tran;
                            try
                            {
                                mySqlCommand.ExecuteNonQuery();

                                var theValue = srtDAL.GetIdByName("LotteryStartNumber");
                                // A setting value of 0 is replaced by 1 before the reseed.
                                if (theValue == 0)
                                {
                                    theValue = 1;
                                }
                                using (var _SqlCommand = new SqlCommand())
                                {
                                    // The second command must be given the same transaction,
                                    // because SqlClient rejects a command on a connection that has
                                    // a pending transaction unless the command is enlisted in it.
                                    _SqlCommand.Transaction = tran;
                                    _SqlCommand.Connection = mySqlConnection;
                                    _SqlCommand.CommandType = CommandType.Text;
                                    _SqlCommand.CommandText = @"DBCC CHECKIDENT(LotteryNumbers,RESEED," + theValue + ") ";
                                    _SqlCommand.Parameters.Clear();
                                    _SqlCommand.ExecuteNonQuery();
                                }


                                tran.Commit();

                            }
                            catch (Exception ex1)
                            {
                                // Failures inside the transaction roll it back. Failures to open
                                // the connection or to begin the transaction reach the outer catch
                                // instead.
                                tran.Rollback();
                                XtraMessageBox.Show(ex1.Message
                                    , @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

        }


    }
}
