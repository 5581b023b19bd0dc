/*
 * Reads and changes the table linking a cash-back setting to product subgroups, using the same
 * pattern as the product and main-group link classes. FindProductSubGroupDTO returns each link
 * with its setting's branch and the subgroup's code and name. Insert returns the new identity.
 * Delete removes one link by its id. Errors are caught per method and shown to the user, except
 * duplicates rejected by IX_CashBackProductSubGroupItems, which are ignored.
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
   public class CashBackProductSubGroupItemsDA
    {
        private string _ConSTR;
        public CashBackProductSubGroupItemsDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Text in Criteria becomes part of the statement after the joins, for example a WHERE on
        /// CashBackSettingId to list one setting's subgroups. An empty string returns every link.
        /// </summary>
        public List<CashBackProductSubGroupSettingDTO> FindProductSubGroupDTO(string Criteria)
        {

            List<CashBackProductSubGroupSettingDTO> result = new List<CashBackProductSubGroupSettingDTO>();
            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    string Sql = @"SELECT  dbo.CashBackProductSubGroupItems.CashBackProductSubGroupItemsId, dbo.CashBackSetting.CashBackSettingId, dbo.CashBackSetting.BranchSerial, dbo.CashBackProductSubGroupItems.ProductSubGroupId, dbo.ProductSubGroup.ProductSubGroupCode, dbo.ProductSubGroup.ProductSubGroupName  FROM dbo.CashBackSetting INNER JOIN  dbo.CashBackProductSubGroupItems ON dbo.CashBackSetting.CashBackSettingId = dbo.CashBackProductSubGroupItems.CashBackSettingId INNER JOIN  dbo.ProductSubGroup ON dbo.CashBackProductSubGroupItems.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId " + Criteria; ;
                    result = dapperConnection.Query<CashBackProductSubGroupSettingDTO>(Sql, null, null, true, null, CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return result;
        }


        /// <summary>
        /// Returns 0 when the row is not stored, both on a silently ignored duplicate and on any
        /// other error, and otherwise the scope_identity() value of the new row.
        /// </summary>
        public long Insert(CashBackProductSubGroupItemsDATA cashBackProductSubGroupItems)
        {
            long result = 0;
            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    string Sql = "Insert INTO dbo.CashBackProductSubGroupItems (CashBackSettingId,ProductSubGroupId) VALUES (@CashBackSettingId,@ProductSubGroupId)  select scope_identity() as CashBackProductSubGroupItemsId ";
                    result = dapperConnection.QuerySingle<long>(Sql, new { CashBackSettingId = cashBackProductSubGroupItems.CashBackSettingId, ProductSubGroupId = cashBackProductSubGroupItems.ProductSubGroupId },
                         commandType: CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                string Msg = ex.Message;
                // A message naming IX_CashBackProductSubGroupItems is taken to mean the subgroup
                // is already linked, and is not shown.
                if (Msg.IndexOf("IX_CashBackProductSubGroupItems", StringComparison.OrdinalIgnoreCase) < 0) XtraMessageBox.Show(Msg, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return result;
        }

        /// <summary>
        /// Succeeds, returning true, whenever the statement executes, whether or not a matching row
        /// was present.
        /// </summary>
        public bool Delete(long CashBackProductSubGroupItemsId)
        {
            bool result = false;
            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    string Sql = "Delete From CashBackProductSubGroupItems  where CashBackProductSubGroupItemsId=@CashBackProductSubGroupItemsId ";
                    dapperConnection.Execute(Sql, new { CashBackProductSubGroupItemsId = CashBackProductSubGroupItemsId },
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
