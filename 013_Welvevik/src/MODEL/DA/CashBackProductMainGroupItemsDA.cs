/*
 * Keeps the links between a cash-back setting and product main groups: it lists them with the
 * group's code and name, inserts new links and deletes them by id. Each method opens its own
 * connection from the string taken from SplashForm.ConStr at construction and catches its own
 * exceptions. A failure yields an empty list, 0 or false. A duplicate link, reported through the
 * IX_CashBackProductMainGroupItems index, produces no message at all.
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
   public class CashBackProductMainGroupItemsDA
    {
        private string _ConSTR;
        public CashBackProductMainGroupItemsDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Both joins are inner joins, so a link whose setting or main group row is missing drops
        /// out of the result. Criteria is appended as raw SQL text after them.
        /// </summary>
        public List<CashBackProductMainGroupSettingDTO> FindProductMainGroupDTO(string Criteria)
        {

            List<CashBackProductMainGroupSettingDTO> result = new List<CashBackProductMainGroupSettingDTO>();
            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    string Sql = @"SELECT  dbo.CashBackProductMainGroupItems.CashBackProductMainGroupItemsId, dbo.CashBackSetting.CashBackSettingId, dbo.CashBackSetting.BranchSerial, dbo.CashBackProductMainGroupItems.ProductMainGroupId, dbo.ProductMainGroup.ProductMainGroupCode, dbo.ProductMainGroup.ProductMainGroupName  FROM dbo.CashBackSetting INNER JOIN  dbo.CashBackProductMainGroupItems ON dbo.CashBackSetting.CashBackSettingId = dbo.CashBackProductMainGroupItems.CashBackSettingId INNER JOIN  dbo.ProductMainGroup ON dbo.CashBackProductMainGroupItems.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " + Criteria; ;
                    // The buffered flag set to true makes Dapper read every row before the
                    // connection is disposed, which the ToList call relies on.
                    result = dapperConnection.Query<CashBackProductMainGroupSettingDTO>(Sql, null, null, true, null, CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return result;
        }


        /// <summary>
        /// Yields the identity of the inserted link from the scope_identity() select in the same
        /// batch, converted to long, or 0 after a failure.
        /// </summary>
        public long Insert(CashBackProductMainGroupItemsDATA cashBackProductMainGroupItems)
        {
            long result = 0;
            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    string Sql = "Insert INTO dbo.CashBackProductMainGroupItems (CashBackSettingId,ProductMainGroupId) VALUES (@CashBackSettingId,@ProductMainGroupId)  select scope_identity() as CashBackProductMainGroupItemsId ";
                    result = dapperConnection.QuerySingle<long>(Sql, new { CashBackSettingId = cashBackProductMainGroupItems.CashBackSettingId, ProductMainGroupId = cashBackProductMainGroupItems.ProductMainGroupId },
                         commandType: CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                string Msg = ex.Message;
                // Only errors that do not mention the IX_CashBackProductMainGroupItems index reach
                // the user. A rejected duplicate returns 0 with no dialog, so callers must check
                // the returned id.
                if (Msg.IndexOf("IX_CashBackProductMainGroupItems", StringComparison.OrdinalIgnoreCase) < 0) XtraMessageBox.Show(Msg, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return result;
        }

        /// <summary>
        /// The affected-row count is ignored, so deleting an id that no longer exists still returns
        /// true.
        /// </summary>
        public bool Delete(long CashBackProductMainGroupItemsId)
        {
            bool result = false;
            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    string Sql = "Delete From CashBackProductMainGroupItems  where CashBackProductMainGroupItemsId=@CashBackProductMainGroupItemsId ";
                    dapperConnection.Execute(Sql, new { CashBackProductMainGroupItemsId = CashBackProductMainGroupItemsId },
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

    }
}
