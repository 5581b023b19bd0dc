/*
 * Handles keys in the invoice grid's serial search cell: Delete is swallowed, and Enter on a
 * non-empty cell whose focused row has no product yet looks up the typed serial. The serial is
 * rejected with a message box if it is missing, inactive or blocked, or if no unblocked serial row
 * matches its warehouse and product. Otherwise the product's warehouse record is loaded and
 * inserted as a grid row with quantity 1 and the serial attached, and focus is reset.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
	public partial class InvoiceFForm : MySimpleBasedSizableForm
	{
        private void RepositoryItemTextEdit_SearchByProductSerial_KeyDown(object sender, KeyEventArgs e)
		{
			TextEdit textEdit = sender as TextEdit;
			if (textEdit == null)
			{
				return;
			}
			switch(e.KeyCode)
			{
				case Keys.Delete:
					{
						// Marking Delete as handled keeps the editor from acting on it.
						e.Handled = true;
						break;
					}
			}
			if (e.KeyCode == Keys.Return)
			{
				if (Convert.ToString(textEdit.EditValue)=="")
				{
					return;
				}
				InvoiceFItemGrid_DapperDATA itemGridRow_DapperDATA = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceFItemGrid_DapperDATA;
				// When the focused row already holds a product, Enter is left unhandled and no
				// lookup runs.
				if (itemGridRow_DapperDATA != null && itemGridRow_DapperDATA.ProductId > 0)
				{
					return;
				}
				e.Handled = true;
				string safeFarsiStr = SafeFarsiStr(Convert.ToString(textEdit.EditValue));
				Product_AnbarDATA product_AnbarDATA = new Product_AnbarDATA();
				Product_SerialDATA product_SerialDATA = m_Product_SerialDA.GetByProductSerialByDapper(safeFarsiStr);
				if (product_SerialDATA == null)
				{
					XtraMessageBox.Show(this, "کاربر گرامی : \n\nسریال وارد شده یافت نشد");
					return;
				}
				if (!product_SerialDATA.IsActive)
				{
					XtraMessageBox.Show(this, "کاربر گرامی : \n\nسریال وارد شده غیر فعال است");
					return;
				}

				if (product_SerialDATA.IsBlock)
				{
					XtraMessageBox.Show(this, "کاربر گرامی : \n\nسریال وارد شده قبلا استفاده شده است");
					return;
				}

				// The serial is concatenated into SQL, so its single quotes are doubled. ISNULL
				// counts a NULL IsBlock as unblocked.
				string whereSql = " Where (dbo.Product_Serial.ProductSerial='" + (safeFarsiStr ?? "").Replace("'", "''") + "') AND (dbo.Product_Serial.AnbarId=" + product_SerialDATA.AnbarId + ") "
						+ " AND (dbo.Product_Serial.ProductId=" + product_SerialDATA.ProductId + ") "
						+ " AND ( ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 )";
				if (m_Product_SerialDA.FindSerialDTOByDapper(whereSql).Count == 0)
				{
					XtraMessageBox.Show(this, "کاربر گرامی :\n\nثبت این سریال جهت فاکتور فروش معتبر نمی باشد");
					return;
				}
				product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(product_SerialDATA.AnbarId, product_SerialDATA.ProductId);
				// The quantity passed is 1, in the product's own unit of measure.
				insertProductIntoGridview(product_AnbarDATA, product_AnbarDATA.TheProduct.UOMId, 1m, safeFarsiStr, false, false, 0m, false, 0, false, 0m, product_SerialDATA);
				SelectActiveRowAndColumn();
			}
		}
	}
}
