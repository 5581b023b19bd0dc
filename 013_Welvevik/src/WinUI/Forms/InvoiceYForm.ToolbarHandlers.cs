/*
 * Handles the toolbar and popup-menu commands for the invoice item grid `gridView1`. The
 * price-inquiry handlers check the focused product against the database. They then open a
 * last-price report filtered by a SQL WHERE text built from the product id, the invoice type and,
 * in two of them, the selected customer. The row-moving handlers rebuild a `List` from the grid's
 * data source, move one item, and assign that same list to both
 * `my_InvoiceDATA.TheInvoiceYItemGridByDapper` and the grid's `DataSource`, so model and grid stay
 * in step. Every reordering command first requires the view to be unsorted and ungrouped. If the
 * user agrees to clear sorting or grouping, the handler clears it and returns, so the command must
 * be run again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using SolriVel;
using PosInterface;
using POS_PC_v3;
using SSP1126.PcPos;
using DevExpress.Data;
using DevExpress.XtraBars;
using System.Drawing;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceYForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Shows purchase history (invoice type 'K') for the focused row's product across all
        /// customers.
        /// </summary>
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, ItemClickEventArgs e)
        {
            int idx = gridView1.FocusedRowHandle;
            // Acts only on a real data row: an invalid handle, the new-item row and group rows are
            // skipped.
            if (idx != DevExpress.XtraGrid.GridControl.InvalidRowHandle && idx != DevExpress.XtraGrid.GridControl.NewItemRowHandle && gridView1.IsDataRow(idx))
            {
                object anbarIdFromGrid = gridView1.GetRowCellValue(idx, gridView1.Columns["AnbarId"]);
                object productIdFromGrid = gridView1.GetRowCellValue(idx, gridView1.Columns["ProductId"]);
                // Both ids must be present; otherwise the click does nothing and shows no message.
                if (anbarIdFromGrid != null && productIdFromGrid != null)
                {
                    int anbarId = Convert.ToInt32(anbarIdFromGrid);
                    int productId = Convert.ToInt32(productIdFromGrid);
                    // Reloads the product from the database, so a product deleted by another user
                    // is caught here and reported instead of opening an empty report.
                    ProductData theData = m_ProductDA.GetByIdByDapper(productId);
                    if (theData != null)
                    {
                        //************************************************************************* 
                        string whereText = " Where (dbo.InvoiceItem.ProductId = " + productId + ") AND(dbo.Invoice.InvoiceType = 'K')";
                        // The report form gets a title label, the product name and the WHERE text,
                        // which it uses to filter invoice items.
                        Welvevik.WinUI.Forms.PreviewReportResult.LastProductPrice_PreviewResultForm frm = new PreviewReportResult.LastProductPrice_PreviewResultForm("خرید", theData.ProductName, whereText);
                        frm.ShowDialog();
                        //************************************************************************* 
                    }
                    else
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }

        /// <summary>
        /// Shows sales history (invoice types 'F' and 'R') of the focused product for the customer
        /// chosen in `lookUpEdit_Customer`.
        /// </summary>
        private void barButtonItem_EstelamPriceFCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            int idx = gridView1.FocusedRowHandle;
            if (idx != DevExpress.XtraGrid.GridControl.InvalidRowHandle && idx != DevExpress.XtraGrid.GridControl.NewItemRowHandle && gridView1.IsDataRow(idx))
            {
                object anbarIdFromGrid = gridView1.GetRowCellValue(idx, gridView1.Columns["AnbarId"]);
                object productIdFromGrid = gridView1.GetRowCellValue(idx, gridView1.Columns["ProductId"]);
                // Also needs a selected customer, because the filter includes the customer id;
                // with none selected nothing happens.
                if (anbarIdFromGrid != null && productIdFromGrid != null && lookUpEdit_Customer.EditValue != null)
                {
                    int anbarId = Convert.ToInt32(anbarIdFromGrid);
                    int productId = Convert.ToInt32(productIdFromGrid);
                    ProductData theData = m_ProductDA.GetByIdByDapper(productId);
                    if (theData != null)
                    {
                        //************************************************************************* 
                        string whereText = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") AND (dbo.InvoiceItem.ProductId = " + productId + ") AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                        Welvevik.WinUI.Forms.PreviewReportResult.LastProductPrice_PreviewResultForm frm = new PreviewReportResult.LastProductPrice_PreviewResultForm("فروش", theData.ProductName, whereText);
                        frm.ShowDialog();
                        //************************************************************************* 
                    }
                    else
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }

        /// <summary>
        /// Same as the customer sales inquiry, but limited to purchase invoices ('K') for the
        /// selected customer.
        /// </summary>
        private void barButtonItem_EstelamPriceKCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            int idx = gridView1.FocusedRowHandle;
            if (idx != DevExpress.XtraGrid.GridControl.InvalidRowHandle && idx != DevExpress.XtraGrid.GridControl.NewItemRowHandle && gridView1.IsDataRow(idx))
            {
                object anbarIdFromGrid = gridView1.GetRowCellValue(idx, gridView1.Columns["AnbarId"]);
                object productIdFromGrid = gridView1.GetRowCellValue(idx, gridView1.Columns["ProductId"]);
                if (anbarIdFromGrid != null && productIdFromGrid != null && lookUpEdit_Customer.EditValue != null)
                {
                    int anbarId = Convert.ToInt32(anbarIdFromGrid);
                    int productId = Convert.ToInt32(productIdFromGrid);
                    ProductData theData = m_ProductDA.GetByIdByDapper(productId);
                    if (theData != null)
                    {
                        //************************************************************************* 
                        string whereText = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") AND (dbo.InvoiceItem.ProductId = " + productId + ") AND (dbo.Invoice.InvoiceType = 'K')";
                        Welvevik.WinUI.Forms.PreviewReportResult.LastProductPrice_PreviewResultForm frm = new PreviewReportResult.LastProductPrice_PreviewResultForm("خرید", theData.ProductName, whereText);
                        frm.ShowDialog();
                        //************************************************************************* 
                    }
                    else
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }

        /// <summary>
        /// Opens the product-selection dialog with the current item list and, on OK, replaces the
        /// grid's items with the list it returns.
        /// </summary>
        private void barButtonItem_SelectFromListMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            var view = gridView1;
            view.GridControl.Focus();
            // If the grid is sorted and the user answers Yes, sorting is cleared and the handler
            // stops, so the user repeats the command on the unsorted grid.
            if (view.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                view.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (view.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                view.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            // These re-checks stop the handler when the user answered No to either prompt, since
            // sorting or grouping is then still active.
            if (view.SortedColumns.Count > 0)
                return;
            if (view.GroupedColumns.Count > 0)
                return;

            // Refreshes the view before reading the data source, so the list handed to the dialog
            // reflects the grid's current data.
            view.RefreshData();
            // Assumes the data source holds `InvoiceYItemGrid_DapperDATA` items; any other source
            // makes the `as` cast null and `ToList` throws.
            my_InvoiceDATA.TheInvoiceYItemGridByDapper = (view.GridControl.DataSource as IEnumerable<InvoiceYItemGrid_DapperDATA>).ToList();
            // The dialog receives the invoice's customer id together with the current list.
            SelectProductFromListForm frm = new SelectProductFromListForm(my_InvoiceDATA.CustomerId, my_InvoiceDATA.TheInvoiceYItemGridByDapper);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                my_InvoiceDATA.TheInvoiceYItemGridByDapper = frm.invoiceYItemGridList;
                // The returned list is stored in the model, and an array of it is bound to the
                // grid. `ForceInitialize` then builds the view before the focus is reset.
                gridControl1.DataSource = frm.invoiceYItemGridList.ToArray();
                gridControl1.ForceInitialize();
                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// Focuses the row under the mouse before showing the menu, so every menu command acts on
        /// the right-clicked row rather than the previously focused one.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view != null)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    // `e.Point` is relative to the grid control, so it is converted to screen
                    // coordinates for the popup.
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Moves the focused item to the first position in the invoice list.
        /// </summary>
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            var view = gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                view.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (view.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                view.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (view.SortedColumns.Count > 0)
                return;
            if (view.GroupedColumns.Count > 0)
                return;

            //گرفتن فیلتر
            view.ClearColumnsFilter();                        //حذف فیلتر ستون
            view.ApplyFindFilter(string.Empty);               //حذف فیلتر جدول
            view.FindFilterText = string.Empty;               //حذف فیلتر جدول

            // With sorting, grouping and filters cleared, visible row handles match data-source
            // indexes; that is why `idx` can later be used both as a list index and as a row
            // handle in `GetRow`.
            int idx = view.GetDataSourceRowIndex(view.FocusedRowHandle);
            // An index of 0 is already first; a negative index means no data row is focused.
            if (idx <= 0) // 0 is first
                return;

            List<InvoiceYItemGrid_DapperDATA> he = (view.GridControl.DataSource as IEnumerable<InvoiceYItemGrid_DapperDATA>).ToList();
            InvoiceYItemGrid_DapperDATA he1 = view.GetRow(idx) as InvoiceYItemGrid_DapperDATA;
            // Removes the item first and then inserts it at 0. For example, `[A,B,C]` with `idx` 2
            // becomes `[A,B]` and then `[C,A,B]`.
            he.RemoveAt(idx);
            he.Insert(0, he1);
            // The same list instance becomes both the model's item list and the grid's data
            // source.
            my_InvoiceDATA.TheInvoiceYItemGridByDapper = he;
            view.GridControl.DataSource = he;
            view.GridControl.ForceInitialize();
            // Row 0 now holds the moved item, so it receives focus and selection.
            view.FocusedRowHandle = 0;
            view.SelectRow(view.FocusedRowHandle);
        }

        /// <summary>
        /// Moves the focused item to the last position in the invoice list.
        /// </summary>
        private void barButtonItem_GotoLastRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            var view = gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                view.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (view.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                view.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (view.SortedColumns.Count > 0)
                return;
            if (view.GroupedColumns.Count > 0)
                return;

            //گرفتن فیلتر
            view.ClearColumnsFilter();                        //حذف فیلتر ستون
            view.ApplyFindFilter(string.Empty);               //حذف فیلتر جدول
            view.FindFilterText = string.Empty;               //حذف فیلتر جدول

            int idx = view.GetDataSourceRowIndex(view.FocusedRowHandle);
            // A negative index means no data row; `idx + 1 >= DataRowCount` means the item is
            // already last, which also covers a single-row grid.
            if (idx < 0 || idx + 1 >= view.DataRowCount) // 0 is first ; DataRowCount - 1 is last ; DataRowCount == 1 is just have one row project
                return;

            List<InvoiceYItemGrid_DapperDATA> he = (view.GridControl.DataSource as IEnumerable<InvoiceYItemGrid_DapperDATA>).ToList();
            InvoiceYItemGrid_DapperDATA he1 = view.GetRow(idx) as InvoiceYItemGrid_DapperDATA;
            // Appends a second reference first, then removes the original at `idx`. Appending does
            // not shift `idx`, so the right element is removed. `[A,B,C]` with `idx` 0 becomes
            // `[A,B,C,A]` and then `[B,C,A]`.
            he.Insert(he.Count, he1);
            he.RemoveAt(idx);
            my_InvoiceDATA.TheInvoiceYItemGridByDapper = he;
            view.GridControl.DataSource = he;
            view.GridControl.ForceInitialize();
            // After the move, the item sits at the last data row.
            view.FocusedRowHandle = view.DataRowCount - 1;
            view.SelectRow(view.FocusedRowHandle);
        }

        /// <summary>
        /// Moves the focused item to a 1-based position typed by the user.
        /// </summary>
        private void barButtonItem_GotoCustomRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            var view = gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                view.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (view.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                view.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (view.SortedColumns.Count > 0)
                return;
            if (view.GroupedColumns.Count > 0)
                return;

            //گرفتن فیلتر
            view.ClearColumnsFilter();                        //حذف فیلتر ستون
            view.ApplyFindFilter(string.Empty);               //حذف فیلتر جدول
            view.FindFilterText = string.Empty;               //حذف فیلتر جدول

            int idx = view.GetDataSourceRowIndex(view.FocusedRowHandle);
            // Only the no-data-row case is rejected here; the target is checked after input.
            if (idx < 0) // 0 is first ; DataRowCount - 1 is last ; DataRowCount == 1 is just have one row project
                return;

            // The dialog returns a decimal `myValue`, which is read as a 1-based row number.
            PreviewReport.GetDecimalValueForm frm = new PreviewReport.GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The cast truncates, so 2.7 becomes row 2. Targets below 1 or above
                // `DataRowCount` are ignored.
                if ((int)frm.myValue <= 0)
                    return;
                if ((int)frm.myValue > view.DataRowCount)
                    return;
                // A target equal to the item's current 1-based position leaves the list unchanged.
                if (idx == (int)frm.myValue - 1)
                    return;

                List<InvoiceYItemGrid_DapperDATA> he = (view.GridControl.DataSource as IEnumerable<InvoiceYItemGrid_DapperDATA>).ToList();
                InvoiceYItemGrid_DapperDATA he1 = view.GetRow(idx) as InvoiceYItemGrid_DapperDATA;
                // Moving down: insert at index `target` (one past the target slot), then remove
                // the original, which lies before the insertion point. `[A,B,C,D]` with `idx` 0
                // and target 3 becomes `[A,B,C,A,D]` and then `[B,C,A,D]`.
                if (idx < (int)frm.myValue - 1)
                {
                    he.Insert((int)frm.myValue, he1);
                    he.RemoveAt(idx);
                }
                else
                {
                    // Moving up: insert at `target - 1`, which shifts the original to `idx + 1`.
                    // `[A,B,C,D]` with `idx` 3 and target 2 becomes `[A,D,B,C,D]` and then
                    // `[A,D,B,C]`.
                    he.Insert((int)frm.myValue - 1, he1);
                    he.RemoveAt(idx + 1);
                }
                my_InvoiceDATA.TheInvoiceYItemGridByDapper = he;
                view.GridControl.DataSource = he;
                view.GridControl.ForceInitialize();

                // In both cases the moved item ends at index `target - 1`, which then receives
                // focus.
                view.FocusedRowHandle = (int)frm.myValue - 1;
                view.SelectRow(view.FocusedRowHandle);
            }
        }

        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeSpecification();
        }

        /// <summary>
        /// Only users with the `OtherAnbar` or `SuperVisor` right may define the focused product in
        /// other warehouses; for others the click does nothing.
        /// </summary>
        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.OtherAnbar && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;

            object anbarIdFromGrid = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object productIdFromGrid = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");

            // `Convert.ToString` turns null into an empty string, so this check requires both ids
            // to be present in the focused row.
            if (Convert.ToString(anbarIdFromGrid) != "" && Convert.ToString(productIdFromGrid) != "")
            {
                // Loads the product-warehouse record for the pair of ids; null means it was
                // deleted meanwhile, and the network-error message is shown.
                Product_AnbarDATA theData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(anbarIdFromGrid), Convert.ToInt32(productIdFromGrid));
                if (theData != null)
                {
                    //*****************************************************************************
                    if (theData.TheProduct.Model != "#*Not_Article*#")
                    {
                        ProductInOtherAnbarForm frm = new ProductInOtherAnbarForm(theData);
                        frm.ShowDialog();
                    }
                    else
                        XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                    //*****************************************************************************
                }
                else
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }

        /// <summary>
        /// Clears the Description cell of the focused row, but only when the row has both a
        /// warehouse id and a product id.
        /// </summary>
        private void barButtonItem_DelRowComment_ItemClick(object sender, ItemClickEventArgs e)
        {
            object anbarIdFromGrid = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object productIdFromGrid = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");

            if (Convert.ToString(anbarIdFromGrid) != "" && Convert.ToString(productIdFromGrid) != "")
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Description", "");
            }
        }

        /// <summary>
        /// Sets one quantity value on every data row, after a numeric prompt and a Yes/No
        /// confirmation.
        /// </summary>
        private void barButtonItem_FewColChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            PreviewReport.GetFloatValueForm frm = new PreviewReport.GetFloatValueForm("تعداد : ", "");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون تعداد فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The entered number is applied to each row through `CallFewChanged`, with the
                    // loop index used as the row handle.
                    decimal theValue = frm.myValue;
                    var view = gridView1;
                    view.GridControl.Focus();
                    //*********************************گرفتن فیلتر
                    gridView1.ClearColumnsFilter();              //حذف فیلتر ستون
                    //*********************************حلقه اجرای گزینه جدید
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        //*********************************
                        CallFewChanged(i, theValue);
                        //*********************************
                    }
                    //************************************
                    view.GridControl.Focus();
                    // After the loop, focus moves to the auto-filter row, so no data row is left
                    // focused.
                    view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                    view.SelectRow(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle);
                }
            }
        }
    }
}
