using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms.PreviewReport;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The handlers InvoiceR2Form's designer wires that none of its pieces holds, written as the restaurant
    /// invoice (InvoiceRForm) holds them over the same item rows.
    /// </summary>
    public partial class InvoiceR2Form
    {
        /// <summary> Opens the chosen customer's history; nothing opens without one. </summary>
        private void barButtonItem_Sabegheh_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
                new CustomerSabeghehForm(m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue))).ShowDialog();
        }

        private void barButtonItem_DelRowComment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int _focussRowHandle = gridView1.FocusedRowHandle;
            // Clears only the description of a real data row; the rest of the row is untouched.
            if (_focussRowHandle != Int32.MinValue && _focussRowHandle != -2147483646 && gridView1.IsDataRow(_focussRowHandle))
            {
                gridView1.SetRowCellValue(_focussRowHandle, "Description", "");
            }
        }

        private void textEdit_InvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits and Backspace (char 8) in the invoice number.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The menu opens only over a data row. The row under the cursor is focused first so
            // that the menu commands act on the row that was right-clicked.
            if(e.HitInfo.InRow){
                GridView gridView = sender as GridView;
                if(gridView != null){
                    gridView.FocusedRowHandle = e.HitInfo.RowHandle;
                    // The hit point is relative to the grid control, so it is converted to screen
                    // coordinates for the popup.
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        private void barButtonItem_EstelamPriceF_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowLastPrices(true, false);
        }

        private void barButtonItem_EstelamPriceK_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowLastPrices(false, false);
        }

        private void barButtonItem_EstelamPriceFCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowLastPrices(true, true);
        }

        private void barButtonItem_EstelamPriceKCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowLastPrices(false, true);
        }

        /// <summary>
        /// The focused line's product's last prices: of sales (invoice types F and R) or of purchases (K), over all
        /// customers or only the chosen one (nothing opens without one). Only a real data row has a product.
        /// </summary>
        private void ShowLastPrices(bool sales, bool ofCustomer)
        {
            if (ofCustomer && lookUpEdit_Customer.EditValue == null)
                return;
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle || rowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle || !gridView1.IsDataRow(rowHandle))
                return;
            InvoiceRItemGrid_DapperDATA DataRow = gridView1.GetRow(rowHandle) as InvoiceRItemGrid_DapperDATA;
            string criteria = " Where " + (ofCustomer ? "(dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") AND " : "") +
                              "(dbo.InvoiceItem.ProductId = " + DataRow.ProductId + ")" +
                              (sales ? " AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')" : " AND (dbo.Invoice.InvoiceType = 'K')");
            new PreviewReportResult.LastProductPrice_PreviewResultForm(sales ? "فروش" : "خرید", m_ProductDA.GetProductNameById(DataRow.ProductId), criteria).ShowDialog();
        }

        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ChangeSpecification();
        }

        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only users with the other-warehouse right, or supervisors, may continue; anyone else
            // returns silently.
            if (HomePageForm.CurrentUser_Data.OtherAnbar == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {               
                return;
            }
            int _focussRowHandle = gridView1.FocusedRowHandle;
            if (_focussRowHandle != Int32.MinValue && _focussRowHandle != -2147483646 && gridView1.IsDataRow(_focussRowHandle))
            {
                InvoiceRItemGrid_DapperDATA invoiceItem = gridView1.GetRow(_focussRowHandle) as InvoiceRItemGrid_DapperDATA;

                Product_AnbarDATA product_anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(invoiceItem.AnbarId, invoiceItem.ProductId);
                if (product_anbar != null)
                {

                    // This Model value marks a service item. Services are not defined per
                    // warehouse, so only real goods open the form.
                    if (product_anbar.TheProduct.Model != "#*Not_Article*#")
                    {
                        ProductInOtherAnbarForm nProductInOtherAnbarForm = new ProductInOtherAnbarForm(product_anbar);

                        nProductInOtherAnbarForm.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                    }

                }
                else
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }

        private void barButtonItem_Calculator_ItemClick(object sender, ItemClickEventArgs e)
        {
            myCalc();
        }

        /// <summary> Opens the stock card for the focused line's store and product, for users with ShowProductKardex or supervisors. </summary>
        private void barButtonItem_Kardex_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.ShowProductKardex && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle == int.MinValue || rowHandle == -2147483646 || !gridView1.IsDataRow(rowHandle))
                return;
            object anbarId = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["AnbarId"]);
            object productId = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["ProductId"]);
            // A line without both a store and a product has no stock card (an empty string catches null cells too).
            if (Convert.ToString(anbarId) == "" || Convert.ToString(productId) == "")
                return;
            Product_AnbarDATA product_anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(anbarId), Convert.ToInt32(productId));
            if (product_anbar == null)
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            else
                // this form has no main-window mode: the card opens as a dialog
                new ProductKardex_PreviewReport(product_anbar, false).ShowDialog();
        }

        private void barButtonItem_GotoFirstRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            int index = FocusedLineIndex();
            // Index 0 is already the top row and a negative index means no data row.
            if (index <= 0)
                return;
            List<InvoiceRItemGrid_DapperDATA> list = (gridControl1.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
            InvoiceRItemGrid_DapperDATA item = gridView1.GetRow(index) as InvoiceRItemGrid_DapperDATA;
            list.RemoveAt(index);
            list.Insert(0, item);
            ShowLines(list, 0);
        }

        private void barButtonItem_GotoLastRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            int index = FocusedLineIndex();
            if (index < 0 || index + 1 >= gridView1.DataRowCount)
                return;
            List<InvoiceRItemGrid_DapperDATA> list = (gridControl1.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
            InvoiceRItemGrid_DapperDATA item = gridView1.GetRow(index) as InvoiceRItemGrid_DapperDATA;
            // The copy goes in at the end first; the original, before it, is then removed.
            list.Insert(list.Count, item);
            list.RemoveAt(index);
            ShowLines(list, gridView1.DataRowCount - 1);
        }

        /// <summary> Moves the focused line to a 1-based row number the user types. </summary>
        private void barButtonItem_GotoCustomRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            int index = FocusedLineIndex();
            if (index < 0)
                return;
            GetDecimalValueForm getDecimalValueForm = new GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
            // A cancel, zero, a number past the end, or the same row does nothing.
            if (getDecimalValueForm.ShowDialog() != DialogResult.OK)
                return;
            int target = (int)getDecimalValueForm.myValue;
            if (target <= 0 || target > gridView1.DataRowCount || index == target - 1)
                return;
            List<InvoiceRItemGrid_DapperDATA> list = (gridControl1.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
            InvoiceRItemGrid_DapperDATA item = gridView1.GetRow(index) as InvoiceRItemGrid_DapperDATA;
            // Moving down, the original has not shifted when it is removed; moving up, the insert shifts it one place.
            list.Insert(index < target - 1 ? target : target - 1, item);
            list.RemoveAt(index < target - 1 ? index : index + 1);
            ShowLines(list, target - 1);
        }

        private void barButtonItem_SelectFromListMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shows the product picker seeded with the current lines; on OK the grid is rebound to the list it returns.
            if (!LinesInListOrder())
                return;
            gridView1.RefreshData();
            my_InvoiceDATA.TheInvoiceRItemGridByDapper = (gridControl1.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
            SelectProductFromListForm g = new SelectProductFromListForm(my_InvoiceDATA.TheInvoiceRItemGridByDapper);
            if (g.ShowDialog() == DialogResult.OK)
            {
                my_InvoiceDATA.TheInvoiceRItemGridByDapper = g.invoiceRItemGridList;
                gridControl1.DataSource = g.invoiceRItemGridList.ToArray();
                gridControl1.ForceInitialize();
            }
        }

        /// <summary>
        /// True when the grid shows the lines in the invoice's own order. Else it offers to clear the sorting, then the
        /// grouping; a cleared one ends the click (the next click moves), a declined one refuses the move.
        /// </summary>
        private bool LinesInListOrder()
        {
            gridControl1.Focus();
            if (gridView1.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gridView1.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return false;
            }
            if (gridView1.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gridView1.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return false;
            }
            return gridView1.SortedColumns.Count == 0 && gridView1.GroupedColumns.Count == 0;
        }

        /// <summary>
        /// The focused line's position in the invoice's list, with the filters and find text cleared so that row
        /// handles are list positions; -1 when the lines are not in list order or no data row is focused.
        /// </summary>
        private int FocusedLineIndex()
        {
            if (!LinesInListOrder())
                return -1;
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            return gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
        }

        /// <summary> The reordered lines go to the invoice and the grid alike (what is saved is what is shown); focus on the moved one. </summary>
        private void ShowLines(List<InvoiceRItemGrid_DapperDATA> list, int focusedRowHandle)
        {
            my_InvoiceDATA.TheInvoiceRItemGridByDapper = list;
            gridControl1.DataSource = list;
            gridControl1.ForceInitialize();
            gridView1.FocusedRowHandle = focusedRowHandle;
            gridView1.SelectRow(gridView1.FocusedRowHandle);
        }

        // The grid takes no drops (its AllowDrop stays off), so these are never raised with data to take.
        private void gridControl1_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
        }

        private void gridControl1_DragDrop(object sender, DragEventArgs e)
        {
        }
    }
}
