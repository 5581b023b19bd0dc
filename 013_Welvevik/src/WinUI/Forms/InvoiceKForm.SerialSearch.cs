/*
 * Handles Enter in the serial search editor of the invoice grid by looking up the typed serial,
 * confirming through a second query that it may be entered on a purchase invoice, then loading
 * that product's warehouse record and adding it to the grid before refocusing the grid. The Delete
 * key is swallowed. Enter does nothing when the text is empty or the focused row already holds a
 * product.
 */
using System;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DA;
using System.Net.Http;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// فاکتور خرید دیتا محور
    /// </summary>
    public partial class InvoiceKForm : MySimpleBasedSizableForm
    {
        private void RepositoryItemTextEdit_SearchByProductSerial_KeyDown(object sender, KeyEventArgs e)
        {
            var txtSearchByProductSerial = sender as TextEdit;
            if (txtSearchByProductSerial == null)
                return;

            var focusedView = gridView1;
            var keys = e.KeyCode;

            // جلوگیری از حذف با دکمه Delete
            if (keys == Keys.Delete)
                e.Handled = true;

            if (keys == Keys.Return)
            {
                // A null EditValue converts to an empty string, so null and empty input both stop
                // at the next check.
                var searchText = Convert.ToString(txtSearchByProductSerial.EditValue);
                if (searchText == "")
                    return;

                var currentRow = focusedView.GetRow(focusedView.FocusedRowHandle) as InvoiceKItemGrid_DapperDATA;
                // Only a new row, or one whose ProductId is 0 or less, can receive a serial;
                // otherwise Enter is left unhandled.
                if (currentRow != null && currentRow.ProductId > 0)
                    return;

                e.Handled = true;

                var productSerialStr = SafeFarsiStr(searchText);
                var anbarData = new Product_AnbarDATA();

                // بررسی وجود سریال
                var serialData = m_Product_SerialDA.GetByProductSerialByDapper(productSerialStr);
                if (serialData == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nسریال وارد شده یافت نشد");
                    return;
                }

                // بررسی مجاز بودن ثبت سریال در فاکتور خرید
                var safeSerialStr = productSerialStr == null ? null : productSerialStr.Replace("'", "''");
                // Matches the serial within its own warehouse and product, and passes when the
                // serial is not blocked (null counts as 0) or its invoice type is 'X'.
                var wherePrd_Serial =
                    $" Where (dbo.Product_Serial.ProductSerial='{safeSerialStr}') AND " +
                    $"(dbo.Product_Serial.AnbarId={serialData.AnbarId}) " +
                    $" AND (dbo.Product_Serial.ProductId={serialData.ProductId}) " +
                    $" AND ( ( ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 ) OR (ISNULL(dbo.Invoice.InvoiceType, '') = 'X') ) ";
                if (m_Product_SerialDA.FindSerialDTOByDapper(wherePrd_Serial).Count == 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nثبت این سریال جهت فاکتور خرید معتبر نمی باشد");
                    return;
                }

                anbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(serialData.AnbarId, serialData.ProductId);

                // Adds quantity 1 in the product's unit at its sale price, passing the serial
                // record along.
                insertProductIntoGridview(anbarData, anbarData.TheProduct.UOMId, 1M, productSerialStr, false, false, 0M, false, 0, false, 0, anbarData.TheProduct.SalePrice, serialData);
                SelectActiveRowAndColumn();
            }
        }
    }
}
