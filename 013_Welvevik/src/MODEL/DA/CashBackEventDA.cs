/*
 * Stores, lists, deletes and edits cash-back event rows in SQL Server through Dapper, opening a
 * new connection for each call with the connection string captured when the object is built. Every
 * method catches its own exceptions, shows the message in an error box and then returns a neutral
 * value (0, an empty list, false or null) instead of throwing. Update depends on GetById: it first
 * compares the caller's row version with the stored one and then updates only while that version
 * still matches. It reports the outcome through the NetWorkCode out parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Dapper;

namespace Welvevik.MODEL.DA
{
   public class CashBackEventDA
    {
        /// <summary>
        /// Copied once from the static SplashForm.ConStr in the constructor, so a connection string
        /// assigned there later is not seen by this instance.
        /// </summary>
        private string _ConSTR;
        public CashBackEventDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }



        /// <summary>
        /// Returns the identity value of the new row, or 0 when the insert fails, after the error
        /// has been shown to the user.
        /// </summary>
        public int  Insert(CashBackEventDATA cashBackEvent)
        {
            int result = 0;
            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    // The INSERT and the SELECT scope_identity() run as one batch on one
                    // connection, so the identity read back belongs to this insert and not to one
                    // made by another scope or trigger.
                    string Sql = "Insert INTO dbo.CashBackEvent (BranchSerial,CashBackEventIndex,BaseValue,BaseValueType,CashBackProductSettingFlag,IsActive) VALUES (@BranchSerial,@CashBackEventIndex,@BaseValue,@BaseValueType,@CashBackProductSettingFlag,@IsActive)  select scope_identity() as CashBackEventId ";
                    result = dapperConnection.QuerySingle<int>(Sql, new { BranchSerial = cashBackEvent.BranchSerial, CashBackEventIndex = cashBackEvent.CashBackEventIndex, BaseValue = cashBackEvent.BaseValue, BaseValueType = cashBackEvent.BaseValueType, CashBackProductSettingFlag = cashBackEvent.CashBackProductSettingFlag, IsActive = cashBackEvent.IsActive },
                         commandType: CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                string errMsg = ex.Message;
                // When the server error mentions the IX_CashBackEvent index past its first
                // character, a fixed duplicate-event message replaces the raw text. This is how a
                // second save of an identical event is reported.
                if (errMsg.IndexOf("IX_CashBackEvent", StringComparison.OrdinalIgnoreCase) > 0) errMsg = "کاربر گرامی : \n\nاین رویداد قبلا ذخیره شده است ، ثبت رویداد تکراری مجاز نیست";
                XtraMessageBox.Show(errMsg, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return result;
        }

        /// <summary>
        /// Criteria is appended verbatim after the join, so it must be empty or start with a clause
        /// such as WHERE or ORDER BY. An empty string returns every event that has a matching
        /// branch row.
        /// </summary>
        public List<CashBackEventDTO> FindDTO(string Criteria)
        {

            List<CashBackEventDTO> result = new List<CashBackEventDTO>();
            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    // The CASE expressions turn the numeric codes into display captions. A
                    // CashBackEventIndex outside 0 to 4, or a CashBackProductSettingFlag outside 0
                    // to 3, gets a NULL caption because those CASEs have no ELSE. Any
                    // BaseValueType other than 0 falls into the fixed-amount caption.
                    string Sql = @"SELECT     dbo.CashBackEvent.CashBackEventId, dbo.CashBackEvent.BranchSerial, dbo.Branches.BranchName,   CASE WHEN CashBackEventIndex = 0 THEN 'اولین خرید' WHEN CashBackEventIndex = 1 THEN 'خرید در روز تولد' WHEN CashBackEventIndex = 2 THEN 'مبلغ کل فاکتور' WHEN CashBackEventIndex = 3 THEN    'تعداد ردیفهای فاکتور' WHEN CashBackEventIndex = 4 THEN 'فاصله از آخرین خرید قبلی' END AS CashBackEventCaption, dbo.CashBackEvent.BaseValue,    CASE WHEN BaseValueType = 0 THEN 'درصد' ELSE 'رقم ثابت' END AS BaseValueType,    CASE WHEN CashBackProductSettingFlag = 0 THEN 'گروه اصلی خاص' WHEN CashBackProductSettingFlag = 1 THEN 'گروه فرعی خاص' WHEN CashBackProductSettingFlag = 2 THEN 'کالاهای خاص' WHEN    CashBackProductSettingFlag = 3 THEN 'همه کالاها' END AS CashBackProductSettingCaption, CASE WHEN dbo.CashBackEvent.IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS Status   FROM         dbo.CashBackEvent INNER JOIN   dbo.Branches ON dbo.CashBackEvent.BranchSerial = dbo.Branches.BranchSerial " + Criteria;
                    result = dapperConnection.Query<CashBackEventDTO>(Sql, null, null, true, null, CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return result;
        }


        /// <summary>
        /// Returns true once the statement runs without error, even when no row had that id, and
        /// false only after an exception.
        /// </summary>
        public bool Delete(int CashBackEventId)
        {
            bool result = false;
            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    string Sql = "Delete From CashBackEvent  where CashBackEventId=@CashBackEventId ";
                    dapperConnection.Execute(Sql, new { CashBackEventId = CashBackEventId },
                         commandType: CommandType.Text);
                    result = true;
                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return result;
        }


        /// <summary>
        /// Returns null both when no row has the id and when the query fails. The MyTimeStamp
        /// column read here is what Update compares against.
        /// </summary>
        public CashBackEventDATA GetById(int CashBackEventId)
        {
            CashBackEventDATA result = null;
            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    string Sql = "select CashBackEventId,BranchSerial,CashBackEventIndex,BaseValue,BaseValueType, CashBackProductSettingFlag,IsActive,MyTimeStamp  from CashBackEvent  where CashBackEventId=@CashBackEventId ";
                    result = dapperConnection.Query<CashBackEventDATA>(Sql, new { CashBackEventId = CashBackEventId },
                         commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return result;
        }


        /// <summary>
        /// NetWorkCode ends as 0 when the row was updated, 1 when another edit changed the row
        /// first, and -1 when the row is missing or the update throws.
        /// </summary>
        public void Update(CashBackEventDATA cashBackEvent, out int NetWorkCode)
        {

            NetWorkCode = 0;
            // A failed lookup and a deleted row both surface here as null, so both map to -1.
            CashBackEventDATA oldInfo = GetById(cashBackEvent.CashBackEventId);
            if (oldInfo == null) { NetWorkCode = -1; return; }
            // Compares the two row versions element by element through their string forms. The
            // caller's MyTimeStamp must have at least as many elements as the stored one, because
            // this loop runs outside the try block. For example, if the stored value differs from
            // the caller's copy in its last element, the loop returns 1 without touching the
            // database.
            int MyTimeStampLength = oldInfo.MyTimeStamp.GetLength(0);
            for (int i = 0; i < MyTimeStampLength; i++)
            {
                string NewTimeStamp = cashBackEvent.MyTimeStamp.GetValue(i).ToString();
                string OldTimeStamp = oldInfo.MyTimeStamp.GetValue(i).ToString();
                if (NewTimeStamp != OldTimeStamp) { NetWorkCode = 1; return; }
            }
            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    // Repeating MyTimeStamp in the WHERE clause guards the window between the
                    // check above and this statement: a concurrent change there leaves zero
                    // affected rows.
                    string Sql = "update CashBackEvent set BranchSerial=@BranchSerial,CashBackEventIndex=@CashBackEventIndex,BaseValue=@BaseValue,BaseValueType=@BaseValueType,CashBackProductSettingFlag=@CashBackProductSettingFlag,IsActive=@IsActive  where CashBackEventId=@CashBackEventId and MyTimeStamp=@MyTimeStamp ";
                    int affected = dapperConnection.Execute(Sql, new { CashBackEventId = cashBackEvent.CashBackEventId, BranchSerial = cashBackEvent.BranchSerial, CashBackEventIndex = cashBackEvent.CashBackEventIndex, BaseValue = cashBackEvent.BaseValue, BaseValueType = cashBackEvent.BaseValueType, CashBackProductSettingFlag = cashBackEvent.CashBackProductSettingFlag, IsActive = cashBackEvent.IsActive, MyTimeStamp = cashBackEvent.MyTimeStamp },
                         commandType: CommandType.Text);
                    // Zero affected rows is treated as a concurrency conflict, the same as a
                    // failed version check, and is not treated as an error.
                    if (affected == 0) NetWorkCode = 1;

                }

            }
            catch (Exception ex)
            {
                // Set before the message box, so the caller sees -1 once the dialog is closed.
                NetWorkCode = -1;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

    }
}
