/*
 * Stores the cash-back setting row for each branch and reads it back by its id or by branch
 * serial. Update applies optimistic concurrency on the MyTimeStamp column. As in the other
 * data-access classes, each call opens its own connection, and failures are shown in a message box
 * and not thrown. Update calls GetById first and compares row versions before issuing a guarded
 * UPDATE, and it reports the outcome through NetWorkCode.
 */
using System;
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
   public class CashBackSettingsDA
    {
        private string _ConSTR;
        public CashBackSettingsDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }



        /// <summary>
        /// Returns the new CashBackSettingId from the scope_identity() select that runs in the same
        /// batch, or 0 after a shown error.
        /// </summary>
        public int  Insert(CashBackSettingDATA cashBackSetting)
        {
            int result = 0;
            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    string Sql = "Insert INTO dbo.CashBackSetting (BranchSerial,CashBackProductSettingFlag,ActiveCashBack) VALUES (@BranchSerial,@CashBackProductSettingFlag,@ActiveCashBack)  select scope_identity() as CashBackSettingId ";
                    result = dapperConnection.QuerySingle<int>(Sql, new { BranchSerial = cashBackSetting.BranchSerial, CashBackProductSettingFlag = cashBackSetting.CashBackProductSettingFlag, ActiveCashBack = cashBackSetting.ActiveCashBack },
                         commandType: CommandType.Text);
                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return result;
        }

        /// <summary>
        /// Returns null when the id is unknown or the query throws. Update uses this as its source
        /// for the stored row version.
        /// </summary>
        public CashBackSettingDATA GetById(int CashBackSettingId)
        {
            CashBackSettingDATA result = null;
            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    string Sql = "select CashBackSettingId,BranchSerial,CashBackProductSettingFlag, ActiveCashBack,MyTimeStamp  from CashBackSetting  where CashBackSettingId=@CashBackSettingId ";
                    result = dapperConnection.Query<CashBackSettingDATA>(Sql, new { CashBackSettingId = CashBackSettingId },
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
        /// Takes the first matching row, so when several settings share a branch serial, which one
        /// is returned depends on the server's row order.
        /// </summary>
        public CashBackSettingDATA GetByBranchSerial(string BranchSerial)
        {
            // This fresh instance is what the caller receives only when the query throws. A query
            // that finds no row replaces it with null from FirstOrDefault.
            CashBackSettingDATA result = new CashBackSettingDATA();
            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    string Sql = "select CashBackSettingId,BranchSerial,CashBackProductSettingFlag, ActiveCashBack,MyTimeStamp  from CashBackSetting  where BranchSerial=@BranchSerial ";
                    result = dapperConnection.Query<CashBackSettingDATA>(Sql, new { BranchSerial = BranchSerial },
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
        /// Result codes match the event class: 0 means updated, 1 means the stored version differs
        /// or changed in the meantime, and -1 means no such row or an exception.
        /// </summary>
        public void Update(CashBackSettingDATA cashBackSetting, out int NetWorkCode)
        {

            NetWorkCode = 0;
            CashBackSettingDATA oldInfo = GetById(cashBackSetting.CashBackSettingId);
            if (oldInfo == null) { NetWorkCode = -1; return; }
            // The caller's MyTimeStamp must be at least as long as the stored one, since indexing
            // past its end would throw outside the try block. Any element that differs ends the
            // method with 1 before the UPDATE runs.
            int MyTimeStampLength = oldInfo.MyTimeStamp.GetLength(0);
            for (int i = 0; i < MyTimeStampLength; i++)
            {
                string NewTimeStamp = cashBackSetting.MyTimeStamp.GetValue(i).ToString();
                string OldTimeStamp = oldInfo.MyTimeStamp.GetValue(i).ToString();
                if (NewTimeStamp != OldTimeStamp) { NetWorkCode = 1; return; }
            }
            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    // The MyTimeStamp condition makes the UPDATE affect no row if another user
                    // saved between the check above and this statement.
                    string Sql = "update CashBackSetting set BranchSerial=@BranchSerial,CashBackProductSettingFlag=@CashBackProductSettingFlag,ActiveCashBack=@ActiveCashBack where CashBackSettingId=@CashBackSettingId and MyTimeStamp=@MyTimeStamp ";
                    int affected = dapperConnection.Execute(Sql, new { BranchSerial = cashBackSetting.BranchSerial, CashBackProductSettingFlag = cashBackSetting.CashBackProductSettingFlag, ActiveCashBack = cashBackSetting.ActiveCashBack, CashBackSettingId = cashBackSetting.CashBackSettingId, MyTimeStamp = cashBackSetting.MyTimeStamp },
                         commandType: CommandType.Text);
                    // No affected row is reported as a conflict (1) and not as an error, so no
                    // message box is shown for it.
                    if (affected == 0) { NetWorkCode = 1; }

                }

            }
            catch (Exception ex)
            {
                // Any database error during the UPDATE leaves -1, after which the error text is
                // displayed.
                NetWorkCode = -1;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

    }
}
