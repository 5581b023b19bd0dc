/*
 * Handles the invoice grid's context menu and the toolbar commands that act on the focused row of
 * gridView1. Most handlers first check that the focused row is a real data row. They then read its
 * AnbarId and ProductId cells, reload the record through the Dapper data-access objects, and open
 * a report or dialog. If the record no longer exists, they show a message instead. The row-moving
 * commands share one pattern: they refuse to run while the view is sorted or grouped, and they
 * clear column and find filters. They then rebuild the bound list in the new order, store it in
 * my_InvoiceDATA.TheInvoiceZItemGridByDapper, rebind the grid and refocus the moved row.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using System;
using System.Windows.Forms;
using System.Linq;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms.PreviewReport;
using System.Collections.Generic;
using Welvevik.WinUI.Forms.PreviewReportResult;
using System.Windows;
using System.Drawing.Printing;
using System.Drawing;
using System.Net.Http;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceZForm : MySimpleBasedSizableForm
    {
        #region Context Menu itemClick events
        /// <summary>
        /// Corrects the stored average purchase price of the product on the focused row, after a
        /// Yes/No confirmation that shows the product name and its current average price.
        /// </summary>
        private void barButtonItem_EditAvePrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The invalid handle, the auto-filter row and group rows all fail these checks, so
            // only a real item row can be acted on.
            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            if (focusedRowHandle == GridControl.InvalidRowHandle ||
                focusedRowHandle == GridControl.AutoFilterRowHandle || !this.gridView1.IsDataRow(focusedRowHandle))
                return;

            object AnbarIdObj = this.gridView1.GetRowCellValue(focusedRowHandle,
                this.gridView1.Columns["AnbarId"]);
            object ProductIdObj = this.gridView1.GetRowCellValue(focusedRowHandle,
                this.gridView1.Columns["ProductId"]);

            // A missing cell value stops the command before Convert.ToInt32 is reached.
            if (AnbarIdObj == null || ProductIdObj == null)
                return;

            int AnbarId = Convert.ToInt32(AnbarIdObj);
            int ProductId = Convert.ToInt32(ProductIdObj);
            // The product is read again from the database rather than taken from the grid row, so
            // a product removed in another session is reported instead of being edited.
            ProductData ProductDATA = m_ProductDA.GetByIdByDapper(ProductId);
            if (ProductDATA == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }

            // FixedMyNumber formats the current average price for display; answering No leaves the
            // price untouched.
            if (XtraMessageBox.Show($"کاربر گرامی : \n\n آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟" +
                $"\nکالای انتخابی شما = {ProductDATA.ProductName} " +
                $"\n  قیمت میانگین فعلی = {m_CommonDA.FixedMyNumber(ProductDATA.AvePurchasePrice.ToString())}", " ", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;

            // The recalculation itself lives in ChangeAveForOneProduct; the success message below
            // is shown once that call returns.
            this.ChangeAveForOneProduct(ProductDATA);

            XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");
        }
        /// <summary>
        /// Opens the stock card report for the focused row's product in its store, for users with
        /// the kardex right or supervisor rights.
        /// </summary>
        private void barButtonItem_Kardex_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.ShowProductKardex && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;

            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            if (focusedRowHandle == GridControl.InvalidRowHandle ||
                focusedRowHandle == GridControl.AutoFilterRowHandle || !this.gridView1.IsDataRow(focusedRowHandle))
                return;

            object AnbarIdObj = this.gridView1.GetRowCellValue(focusedRowHandle,
                this.gridView1.Columns["AnbarId"]);
            object ProductIdObj = this.gridView1.GetRowCellValue(focusedRowHandle,
                this.gridView1.Columns["ProductId"]);

            // Convert.ToString returns an empty string for both null and DBNull, so this one test
            // rejects either kind of missing id.
            if (Convert.ToString(AnbarIdObj) == "" || Convert.ToString(ProductIdObj) == "")
                return;

            int AnbarId = Convert.ToInt32(AnbarIdObj);
            int ProductId = Convert.ToInt32(ProductIdObj);
            // The report needs the product-in-store record, so both ids are used in the lookup.
            Product_AnbarDATA Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
            if (Product_AnbarDATA == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }

            // When the form runs inside an MDI parent, the report opens as a non-modal child of
            // the currently active form; otherwise it opens as a modal dialog. The boolean passed
            // to the report matches the mode chosen.
            if (this.viewInMdiParent)
            {
                new ProductKardex_PreviewReport(Product_AnbarDATA, true) { MdiParent = System.Windows.Forms.Form.ActiveForm}.Show();
                return;
            }
            ProductKardex_PreviewReport InvoiceReportForm = new ProductKardex_PreviewReport(Product_AnbarDATA, false);
            InvoiceReportForm.ShowDialog();
        }
        /// <summary>
        /// Delegates to the form's calculator routine.
        /// </summary>
        private void barButtonItem_Calculator_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.myCalc();
        }
        /// <summary>
        /// Lets only numeric characters and backspace (character code 8) reach the invoice number
        /// box. Char.IsNumber also accepts non-Latin digits, such as Arabic-Indic ones.
        /// </summary>
        private void textEdit_InvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
        /// <summary>
        /// Shows earlier sale prices of the focused product. The results form receives a label, the
        /// product name and a ready-made WHERE clause.
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, ItemClickEventArgs e)
        {
            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            if (focusedRowHandle == GridControl.InvalidRowHandle ||
                focusedRowHandle == GridControl.AutoFilterRowHandle || !this.gridView1.IsDataRow(focusedRowHandle))
                return;

            object AnbarIdObj = this.gridView1.GetRowCellValue(focusedRowHandle,
                this.gridView1.Columns["AnbarId"]);
            object ProductIdObj = this.gridView1.GetRowCellValue(focusedRowHandle,
                this.gridView1.Columns["ProductId"]);

            if (AnbarIdObj == null || ProductIdObj == null)
                return;

            int AnbarId = Convert.ToInt32(AnbarIdObj);
            int ProductId = Convert.ToInt32(ProductIdObj);
            ProductData ProductDATA = m_ProductDA.GetByIdByDapper(ProductId);
            if (ProductDATA == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            // The filter keeps invoice items of this product on invoices of type F or R. ProductId
            // is an int, so the clause text only ever contains a number for it. For ProductId 42
            // it reads "Where (dbo.InvoiceItem.ProductId = 42) AND(dbo.Invoice.InvoiceType = 'F'
            // OR dbo.Invoice.InvoiceType = 'R')".
            PreviewReportResult.LastProductPrice_PreviewResultForm LastProductPrice_PreviewResultForm = new PreviewReportResult.LastProductPrice_PreviewResultForm
                ("فروش", ProductDATA.ProductName, " Where (dbo.InvoiceItem.ProductId = " + ProductId + ") AND" +
                "(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')");
            LastProductPrice_PreviewResultForm.ShowDialog();
        }
        /// <summary>
        /// Works like the sales lookup above, but passes the purchase label and restricts the
        /// clause to invoices of type K.
        /// </summary>
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, ItemClickEventArgs e)
        {
            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            if (focusedRowHandle == GridControl.InvalidRowHandle ||
                focusedRowHandle == GridControl.AutoFilterRowHandle || !this.gridView1.IsDataRow(focusedRowHandle))
                return;

            object AnbarIdObj = this.gridView1.GetRowCellValue(focusedRowHandle,
                this.gridView1.Columns["AnbarId"]);
            object ProductIdObj = this.gridView1.GetRowCellValue(focusedRowHandle,
                this.gridView1.Columns["ProductId"]);

            if (AnbarIdObj == null || ProductIdObj == null)
                return;

            int AnbarId = Convert.ToInt32(AnbarIdObj);
            int ProductId = Convert.ToInt32(ProductIdObj);
            ProductData ProductDATA = m_ProductDA.GetByIdByDapper(ProductId);
            if (ProductDATA == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            PreviewReportResult.LastProductPrice_PreviewResultForm LastProductPrice_PreviewResultForm = new PreviewReportResult.LastProductPrice_PreviewResultForm
                ("خرید", ProductDATA.ProductName, " Where (dbo.InvoiceItem.ProductId = " + ProductId + ") AND" +
                "(dbo.Invoice.InvoiceType = 'K')");
            LastProductPrice_PreviewResultForm.ShowDialog();
        }
        /// <summary>
        /// Opens a dialog on a copy of the current item list; if the dialog is confirmed, its
        /// reordered or edited list replaces the grid's rows.
        /// </summary>
        private void barButtonItem_SelectFromListMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = ((GridView)this.gridView1);
            view.GridControl.Focus();

            // Offers to clear sorting. If the user agrees, sorting is cleared and the method
            // returns, so the user must run the command again on the unsorted view.
            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            // Grouping is handled the same way as sorting: it is cleared on Yes, followed by a
            // return.
            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            // These checks catch the case where the user answered No above; nothing is done while
            // the view is still sorted or grouped.
            if (this.gridView1.SortedColumns.Count > 0)
                return;

            if (this.gridView1.GroupedColumns.Count > 0)
                return;


            // RefreshData runs before the data source is read, so the snapshot taken on the next
            // line is the list currently bound to the grid.
            view.RefreshData();
            my_InvoiceDATA.TheInvoiceZItemGridByDapper = (((DevExpress.XtraGrid.Views.Grid.GridView)view).GridControl.DataSource as IEnumerable<InvoiceZItemGrid_DapperDATA>).ToList();

            SelectProductFromListForm SelectProductFromListForm = new SelectProductFromListForm(my_InvoiceDATA.TheInvoiceZItemGridByDapper);
            if (SelectProductFromListForm.ShowDialog() == DialogResult.OK)
            {
                this.my_InvoiceDATA.TheInvoiceZItemGridByDapper = SelectProductFromListForm.invoiceZItemGridList;
                // The grid is rebound to an array copy of the returned list. ForceInitialize makes
                // the view build its rows before SelectActiveRowAndColumn runs.
                this.gridControl1.DataSource = SelectProductFromListForm.invoiceZItemGridList.ToArray();
                this.gridControl1.ForceInitialize();
                this.SelectActiveRowAndColumn();
            }
        }
        #endregion


        /// <summary>
        /// A right-click inside a row first moves focus to that row, so every context-menu handler
        /// in this form acts on the row that was clicked. Clicks outside rows show no menu.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                GridView view = sender as GridView;
                if (view != null)
                {
                    ((DevExpress.XtraGrid.Views.Base.ColumnView)view).FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(this.gridControl1.PointToScreen(e.Point));
                }
            }
        }
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Moves the focused item to the top of the list.
        /// </summary>
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = ((GridView)this.gridView1);
            view.GridControl.Focus();

            // Same sort and group guard as the other row-moving commands. With no sorting,
            // grouping or filtering, the visible row order equals the order of the bound list, and
            // the index arithmetic below depends on that.
            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (this.gridView1.SortedColumns.Count > 0)
                return;

            if (this.gridView1.GroupedColumns.Count > 0)
                return;


            // Column filters and the find-panel text are cleared as well. A filtered view would
            // hide rows and make visible positions differ from list positions.
            view.ClearColumnsFilter();
            view.ApplyFindFilter(string.Empty);
            view.FindFilterText = string.Empty;
            // The data source index of the focused row. A value of 0 means the row is already
            // first, and a negative value means no data row is focused; both end the command.
            int rowHandle = view.GetDataSourceRowIndex(view.FocusedRowHandle);

            if (rowHandle <= 0)
                return;

            // Rebuilds a fresh list from the bound data. The item is taken out at its index and
            // inserted at 0; for example, [A,B,C] with C focused becomes [C,A,B].
            List<InvoiceZItemGrid_DapperDATA> invItemGridList = (((DevExpress.XtraGrid.Views.Grid.GridView)view).GridControl.DataSource as IEnumerable<InvoiceZItemGrid_DapperDATA>).ToList();
            InvoiceZItemGrid_DapperDATA itm = ((ColumnView)view).GetRow(rowHandle) != null ? ((ColumnView)view).GetRow(rowHandle) as InvoiceZItemGrid_DapperDATA : null;
            invItemGridList.RemoveAt(rowHandle);
            invItemGridList.Insert(0, itm);

            // The new order is saved on the invoice data as well as being bound, so both stay in
            // step. Focus then moves to row 0, where the item now sits.
            this.my_InvoiceDATA.TheInvoiceZItemGridByDapper = invItemGridList;
            ((DevExpress.XtraGrid.Views.Grid.GridView)view).GridControl.DataSource = invItemGridList;
            ((DevExpress.XtraGrid.Views.Grid.GridView)view).GridControl.ForceInitialize();
            view.FocusedRowHandle = 0;
            view.SelectRow(((DevExpress.XtraGrid.Views.Base.ColumnView)view).FocusedRowHandle);
        }
        /// <summary>
        /// Moves the focused item to the end of the list.
        /// </summary>
        private void barButtonItem_GotoLastRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = ((GridView)this.gridView1);
            view.GridControl.Focus();

            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (this.gridView1.SortedColumns.Count > 0)
                return;

            if (this.gridView1.GroupedColumns.Count > 0)
                return;


            view.ClearColumnsFilter();
            view.ApplyFindFilter(string.Empty);
            view.FindFilterText = string.Empty;
            int rowHandle = view.GetDataSourceRowIndex(view.FocusedRowHandle);

            // Nothing happens when no data row is focused, or when the row is already the last one
            // (rowHandle + 1 equals DataRowCount).
            if (rowHandle < 0 || rowHandle + 1 >= view.DataRowCount)
                return;

            List<InvoiceZItemGrid_DapperDATA> invItemGridList = (((DevExpress.XtraGrid.Views.Grid.GridView)view).GridControl.DataSource as IEnumerable<InvoiceZItemGrid_DapperDATA>).ToList();
            InvoiceZItemGrid_DapperDATA itm = ((ColumnView)view).GetRow(rowHandle) != null ? ((ColumnView)view).GetRow(rowHandle) as InvoiceZItemGrid_DapperDATA : null;
            // Appending before removing keeps rowHandle pointing at the original entry, since
            // appending only shifts positions after it. For example, [A,B,C] with A focused
            // becomes [A,B,C,A] and then [B,C,A].
            invItemGridList.Insert(invItemGridList.Count, itm);
            invItemGridList.RemoveAt(rowHandle);

            this.my_InvoiceDATA.TheInvoiceZItemGridByDapper = invItemGridList;
            ((DevExpress.XtraGrid.Views.Grid.GridView)view).GridControl.DataSource = invItemGridList;
            ((DevExpress.XtraGrid.Views.Grid.GridView)view).GridControl.ForceInitialize();
            // After the move the item is the last data row, so focus and selection go there.
            view.FocusedRowHandle = view.DataRowCount - 1;
            view.SelectRow(((DevExpress.XtraGrid.Views.Base.ColumnView)view).FocusedRowHandle);
        }
        /// <summary>
        /// Moves the focused item to a 1-based position that the user types into a number dialog.
        /// </summary>
        private void barButtonItem_GotoCustomRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = ((GridView)this.gridView1);
            view.GridControl.Focus();

            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                    " ", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (this.gridView1.SortedColumns.Count > 0)
                return;

            if (this.gridView1.GroupedColumns.Count > 0)
                return;


            view.ClearColumnsFilter();
            view.ApplyFindFilter(string.Empty);
            view.FindFilterText = string.Empty;
            int rowHandle = view.GetDataSourceRowIndex(view.FocusedRowHandle);

            // Negative means no data row is focused. The guards after the dialog then reject
            // targets below 1, targets above the row count, and the row's own position.
            if (rowHandle < 0)
                return;

            Welvevik.WinUI.Forms.PreviewReport.GetDecimalValueForm GetDecimalValueForm = new Welvevik.WinUI.Forms.PreviewReport.GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
            if (GetDecimalValueForm.ShowDialog() == DialogResult.OK)
            {
                if ((int)GetDecimalValueForm.myValue <= 0)
                    return;

                if ((int)GetDecimalValueForm.myValue > view.DataRowCount)
                    return;

                if (rowHandle == (int)GetDecimalValueForm.myValue - 1)
                    return;

                List<InvoiceZItemGrid_DapperDATA> invItemGridList = (((DevExpress.XtraGrid.Views.Grid.GridView)view).GridControl.DataSource as IEnumerable<InvoiceZItemGrid_DapperDATA>).ToList();
                InvoiceZItemGrid_DapperDATA itm = ((ColumnView)view).GetRow(rowHandle) != null ? ((ColumnView)view).GetRow(rowHandle) as InvoiceZItemGrid_DapperDATA : null;
                // Moving down: the item is inserted at the 1-based target before the original is
                // removed at rowHandle, which lands it at target-1. For example, [A,B,C,D] with A
                // focused and target 3 gives [A,B,C,A,D], then [B,C,A,D].
                if (rowHandle < (int)GetDecimalValueForm.myValue - 1)
                {
                    invItemGridList.Insert((int)GetDecimalValueForm.myValue, itm);
                    invItemGridList.RemoveAt(rowHandle);
                }
                else
                {
                    // Moving up: inserting at target-1 shifts the original one place later, so it
                    // is removed at rowHandle+1. For example, [A,B,C,D] with D focused and target
                    // 1 gives [D,A,B,C,D], then [D,A,B,C].
                    invItemGridList.Insert((int)GetDecimalValueForm.myValue - 1, itm);
                    invItemGridList.RemoveAt(rowHandle + 1);
                }

                // Saves and rebinds the reordered list, then focuses the moved item at its new
                // 0-based position, target-1.
                this.my_InvoiceDATA.TheInvoiceZItemGridByDapper = invItemGridList;
                ((DevExpress.XtraGrid.Views.Grid.GridView)view).GridControl.DataSource = invItemGridList;
                ((DevExpress.XtraGrid.Views.Grid.GridView)view).GridControl.ForceInitialize();
                view.FocusedRowHandle = (int)GetDecimalValueForm.myValue - 1;
                view.SelectRow(((DevExpress.XtraGrid.Views.Base.ColumnView)view).FocusedRowHandle);
            }
        }

        #region Context Menu itemClick events
        /// <summary>
        /// Delegates to the form's specification-editing routine.
        /// </summary>
        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ChangeSpecification();
        }
        /// <summary>
        /// Opens the form for defining the focused product in other stores, for users with the
        /// other-store right or supervisor rights.
        /// </summary>
        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.OtherAnbar && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }


            // Cells are read by field name here. The empty-string test below rejects both null and
            // DBNull ids.
            object AnbarIdObj = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle,
                "AnbarId");
            object ProductIdObj = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle,
                "ProductId");

            if (Convert.ToString(AnbarIdObj) == "" || Convert.ToString(ProductIdObj) == "")
                return;

            Product_AnbarDATA Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper
                (Convert.ToInt32(AnbarIdObj), Convert.ToInt32(ProductIdObj));
            if (Product_AnbarDATA == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }

            // Products whose Model holds this marker are turned away with a message, and the
            // other-store form is not opened for them.
            if (Product_AnbarDATA.TheProduct.Model == "#*Not_Article*#")
            {
                XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                return;
            }

            ProductInOtherAnbarForm rowsProductInOtherAnbarForm = new ProductInOtherAnbarForm(Product_AnbarDATA);
            rowsProductInOtherAnbarForm.ShowDialog();
        }
        /// <summary>
        /// Blanks the Description cell of the focused row, but only on rows that carry both a store
        /// id and a product id.
        /// </summary>
        private void barButtonItem_DelRowComment_ItemClick(object sender, ItemClickEventArgs e)
        {
            object AnbarIdObj = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle,
                "AnbarId");
            object ProductIdObj = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle,
                "ProductId");

            if (Convert.ToString(AnbarIdObj) == "" || Convert.ToString(ProductIdObj) == "")
                return;

            this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle,
                "Description", "");
        }
        #endregion

    }
}
