/*
 * Reads and writes rows of the dbo.RFID table through Dapper, opening a new SqlConnection from the
 * stored connection string for every call. Lookups return one RFIDDATA by id or by card value,
 * FindDTO returns rows joined to the user name, and Insert returns the new identity. Update relies
 * on GetById: it re-reads the row and compares its row-version bytes before writing, then repeats
 * that check inside the UPDATE, and reports the outcome through NetWorkCode. Every method catches
 * its own exceptions, shows them in an XtraMessageBox and returns a default value instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Welvevik.MODEL.DATA;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL;
using Welvevik.MODEL.DapperDTO;
using Dapper;
using System.Data.Common;
using Welvevik.MODEL.DTO;
using Newtonsoft.Json;
namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// کلاسی که شامل متدهای اطلاعاتی (دسترسی به اطلاعات)تبلیاتRFID
    /// می باشد
    /// </summary>
    public class RFIDDA
    {
        #region Properties
        /// <summary>
        /// Connection string copied once from SplashForm.ConStr in the constructor, so a later
        /// change to that static is not seen by an existing instance.
        /// </summary>
        string _ConSTR;
        #endregion
        #region Constructor
        public RFIDDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        #endregion

        #region Methods
        public RFIDDATA GetById(int RFIDId)
        {
            // FirstOrDefault yields null when no row matches, but if the query throws the
            // assignment never happens and this blank object is returned instead.
            RFIDDATA myRFID = new RFIDDATA();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    var sql = "SELECT  RFIDId, RFIDValue, RFIDType, CreateDate, CreateTime, UserId, myTimeStamp " +
                     " FROM dbo.RFID " +
                     " where RFIDId=@RFIDId ";

                    myRFID = db.Query<RFIDDATA>(sql, new { RFIDId = RFIDId }).FirstOrDefault<RFIDDATA>();
                }
            }
            catch (Exception Exp)
            {
                XtraMessageBox.Show(Exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return myRFID;
        }

        /// <summary>
        /// Same result rules as GetById: null for an unknown card value and a blank object if the
        /// query fails; if several rows share the value only the first is returned.
        /// </summary>
        public RFIDDATA GetByRFIDValue(string RFIDValue)
        {
            RFIDDATA myRFID = new RFIDDATA();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    var sql = "SELECT  RFIDId, RFIDValue, RFIDType, CreateDate, CreateTime, UserId, myTimeStamp " +
                     " FROM dbo.RFID " +
                     " where RFIDValue=@RFIDValue ";

                    myRFID = db.Query<RFIDDATA>(sql, new { RFIDValue = RFIDValue }).FirstOrDefault<RFIDDATA>();
                }
            }
            catch (Exception Exp)
            {
                XtraMessageBox.Show(Exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return myRFID;
        }

        public int Insert(RFIDDATA myRFID)
        {
            int myRes = 0;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // The INSERT and SELECT SCOPE_IDENTITY() run as one batch, so the value read
                    // back is the identity generated by this insert; the method returns 0 when
                    // anything fails.
                    var sql = "Insert Into dbo.RFID " +
                              "  (RFIDValue, RFIDType, CreateDate, CreateTime, UserId) " +
                              " values " +
                              "  (@RFIDValue, @RFIDType, @CreateDate, @CreateTime, @UserId) " +
                              " select scope_identity() as RFIDId ";

                    myRes = db.QuerySingle<int>(sql,
                            new
                            {
                                RFIDValue = myRFID.RFIDValue,
                                RFIDType = myRFID.RFIDType,
                                CreateDate = myRFID.CreateDate,
                                CreateTime = myRFID.CreateTime,
                                UserId = myRFID.UserId
                            });
                }
            }
            catch (Exception Exp)
            {
                string errorMessage = Exp.Message;
                // A message naming the IX_RFID index is treated as a duplicate card value and is
                // replaced by a fixed duplicate-card message before display.
                if (errorMessage.IndexOf("IX_RFID") > 0)
                {
                    errorMessage = "مقدار این کارت ، تکراری است";
                }
                XtraMessageBox.Show(errorMessage, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return myRes;
        }


        public List<RFIDDTO> FindDTO(string Criteria)
        {
            List<RFIDDTO> myList = new List<RFIDDTO>();

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    // Criteria is appended verbatim after the join, so callers pass a complete
                    // trailing clause with its own WHERE or ORDER BY keyword; an empty string
                    // returns every RFID row. The inner join drops any RFID whose UserId has no
                    // row in dbo.Users.
                    var sql = "SELECT  dbo.RFID.RFIDId, dbo.RFID.RFIDValue, dbo.RFID.CreateDate, dbo.RFID.CreateTime, dbo.Users.UserName " +
                    "    FROM dbo.RFID INNER JOIN " +
                    " dbo.Users ON dbo.RFID.UserId = dbo.Users.UserId " + Criteria;

                    myList = db.Query<RFIDDTO>(sql).ToList<RFIDDTO>();
                }
            }
            catch (Exception Exp)
            {
                XtraMessageBox.Show(Exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return myList;

        }




        /// <summary>
        /// NetWorkCode ends as 0 on success, -1 when the row no longer exists or the write throws,
        /// and 1 when the stored row changed since the caller read it. Only RFIDValue is written;
        /// every other column keeps its stored value.
        /// </summary>
        public void Update(RFIDDATA myRFID, out int NetWorkCode)
        {
            NetWorkCode = 0;

            RFIDDATA TempRFID = GetById(myRFID.RFIDId);

            if (TempRFID == null || TempRFID.myTimeStamp == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Compares the caller's timestamp with the current one byte by byte; any difference
            // means another edit happened after the caller loaded the row, so nothing is written.
            for (int i = 0; i < TempRFID.myTimeStamp.GetLength(0); i++)
            {
                string a = myRFID.myTimeStamp.GetValue(i).ToString();
                string b = TempRFID.myTimeStamp.GetValue(i).ToString();

                if (a != b)
                {
                    NetWorkCode = 1;
                    return;
                }
            }



            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // The timestamp is also in the WHERE clause, so an edit made between the byte
                    // check above and this statement leaves zero rows updated, which the rows
                    // check turns into code 1.
                    var sql = "update dbo.RFID set RFIDValue=@RFIDValue " +
                             " where RFIDId=@RFIDId and myTimeStamp=@myTimeStamp";

                    var rows = db.Execute(sql,
                        new
                        {
                            RFIDValue = myRFID.RFIDValue,
                            RFIDId = myRFID.RFIDId,
                            myTimeStamp = myRFID.myTimeStamp
                        });
                    if (rows == 0)
                    {
                        NetWorkCode = 1;
                    }
                }
            }
            catch (Exception Exp)
            {
                NetWorkCode = -1;
                string errorMessage = Exp.Message;
                if (errorMessage.IndexOf("IX_RFID") > 0)
                {
                    errorMessage = "مقدار این کارت ، تکراری است";
                }

                XtraMessageBox.Show(errorMessage, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

        }


        public bool Delete(int RFIDId)
        {
            bool _Error = false;

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    var sql = "Delete From RFID " +
                         " where RFIDId=@RFIDId";

                    db.Execute(sql, new { RFIDId = RFIDId });
                    // Set only after Execute returns, so the method returns true when the DELETE
                    // ran without an exception, even if no row had that id, and false when it
                    // failed.
                    _Error = true;
                }
            }
            catch (Exception Exp)
            {
                string errorMessage = Exp.Message;
                // A message naming FK_Ghabz_RFID means a row still references this card through
                // that foreign key, so the delete is refused and a fixed explanation is shown
                // instead.
                if (errorMessage.IndexOf("FK_Ghabz_RFID") >= 0)
                {
                    errorMessage = "کاربر گرامی :" + "\n" + "بدلیل اینکه از این کارت در صدور قبض استفاده شده است ، نمی توانید آنرا حذف نمایید";
                }
                XtraMessageBox.Show(errorMessage, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return _Error;
        }
        #endregion
    }
}
