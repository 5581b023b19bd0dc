/*
 * Lists, adds and removes the links between a cash-back setting and individual products, one
 * Dapper call and one new connection per method. FindProductDTO joins each link to its setting and
 * to the product's code and name. Errors are shown in a message box and replaced by a neutral
 * return value, except that an insert rejected by the IX_CashBackProductItems index is dropped
 * silently.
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
   public class CashBackProductItemsDA
    {
        private string _ConSTR;
        public CashBackProductItemsDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Criteria is concatenated after the two inner joins, so links whose setting or product
        /// row is absent are never returned. An empty Criteria lists all links.
        /// </summary>
        public List<CashBackProductSettingDTO> FindProductDTO(string Criteria)
        {

            List<CashBackProductSettingDTO> result = new List<CashBackProductSettingDTO>();
            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    string Sql = @"SELECT  dbo.CashBackProductItems.CashBackProductItemsId, dbo.CashBackSetting.CashBackSettingId, dbo.CashBackSetting.BranchSerial, dbo.CashBackProductItems.ProductId, dbo.Product.ProductCode, dbo.Product.ProductName  FROM dbo.CashBackSetting INNER JOIN  dbo.CashBackProductItems ON dbo.CashBackSetting.CashBackSettingId = dbo.CashBackProductItems.CashBackSettingId INNER JOIN  dbo.Product ON dbo.CashBackProductItems.ProductId = dbo.Product.ProductId " + Criteria; ;
                    result = dapperConnection.Query<CashBackProductSettingDTO>(Sql, null, null, true, null, CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return result;
        }


        /// <summary>
        /// Returns the new link's identity, read by the scope_identity() select in the same batch,
        /// or 0 when the insert fails.
        /// </summary>
        public long Insert(CashBackProductItemsDATA cashBackProductItems)
        {
            long result = 0;
            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    string Sql = "Insert INTO dbo.CashBackProductItems (CashBackSettingId,ProductId) VALUES (@CashBackSettingId,@ProductId)  select scope_identity() as CashBackProductItemsId ";
                    result = dapperConnection.QuerySingle<long>(Sql, new { CashBackSettingId = cashBackProductItems.CashBackSettingId, ProductId = cashBackProductItems.ProductId },
                         commandType: CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                string Msg = ex.Message;
                // An error that names IX_CashBackProductItems is swallowed with no message, so
                // adding a product already linked to the setting returns 0 quietly. Any other
                // error is still shown.
                if (Msg.IndexOf("IX_CashBackProductItems", StringComparison.OrdinalIgnoreCase) < 0) XtraMessageBox.Show(Msg, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return result;
        }

        /// <summary>
        /// True means the DELETE ran without an exception, not that a row existed.
        /// </summary>
        public bool Delete(long CashBackProductItemsId)
        {
            bool result = false;
            try
            {
                using (IDbConnection dapperConnection = new SqlConnection(_ConSTR))
                {
                    string Sql = "Delete From CashBackProductItems  where CashBackProductItemsId=@CashBackProductItemsId ";
                    dapperConnection.Execute(Sql, new { CashBackProductItemsId = CashBackProductItemsId },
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
