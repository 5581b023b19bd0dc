/*
 * Handles the toolbar and popup-menu commands for the invoice item grid gridView1: opening reports
 * and editors for the focused row's product, reordering rows, and writing one count or price into
 * every row. Most commands read the focused row handle, reject invalid or auto-filter handles, and
 * look the row's AnbarId/ProductId pair up again through m_Product_AnbarDA before opening a form.
 * The row-moving commands share one guard sequence. Sorting and grouping must be cleared first.
 * Filters and find text are then removed so that data-source indexes match row handles. The
 * reordered list is stored in my_InvoiceDATA.TheInvoiceQItemGridByDapper and bound back to the
 * grid as its data source. The right-click handler focuses the clicked row so that the menu
 * handlers act on it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.PreviewReportResult;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceQForm : MySimpleBasedSizableForm
    {
        #region -- Event's --

        /// <summary>
        /// Opens the kardex report for the focused row. The row's AnbarId/ProductId pair is read
        /// again from the database, so a product deleted elsewhere produces a message instead of a
        /// report.
        /// </summary>
        private void barButtonItem_Kardex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only users with ShowProductKardex or SuperVisor set may continue; anyone else gets a
            // silent return with no message.
            if (HomePageForm.CurrentUser_Data.ShowProductKardex == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                return;

            int focusedRowhandle = gridView1.FocusedRowHandle;
            // int.MinValue is the grid's handle when no row is focused, and the auto-filter row
            // holds filter text rather than an item, so both are rejected before any cell is read.
            if (focusedRowhandle == int.MinValue || focusedRowhandle == GridControl.AutoFilterRowHandle) return;
            if (!gridView1.IsDataRow(focusedRowhandle)) return;

            object idAnbar_Obj = gridView1.GetRowCellValue(focusedRowhandle, gridView1.Columns["AnbarId"]);
            object idProduct_Obj = gridView1.GetRowCellValue(focusedRowhandle, gridView1.Columns["ProductId"]);
            // Convert.ToString turns a null or DBNull cell into an empty string, so this test
            // skips rows where either id is still blank.
            if (Convert.ToString(idAnbar_Obj) != "" && Convert.ToString(idProduct_Obj) != "")
            {
                int idAnbar = Convert.ToInt32(idAnbar_Obj);
                int idProduct = Convert.ToInt32(idProduct_Obj);

                // A null result means the AnbarId/ProductId pair no longer exists, which the else
                // branch reports as removed by another user.
                Product_AnbarDATA product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(idAnbar, idProduct);
                if (product_AnbarDATA != null)
                {
                    // With viewInMdiParent set, the report gets true and opens non-modally as a
                    // child of ActiveForm; otherwise it gets false and runs as a modal dialog.
                    if (this.viewInMdiParent)
                    {
                        ProductKardex_PreviewReport ProductKardex_PreviewReportForm = new ProductKardex_PreviewReport(product_AnbarDATA, true);
                        ProductKardex_PreviewReportForm.MdiParent = ActiveForm;
                        ProductKardex_PreviewReportForm.Show();
                    }
                    else
                    {
                        ProductKardex_PreviewReport ProductKardex_PreviewReportForm = new ProductKardex_PreviewReport(product_AnbarDATA, false);
                        ProductKardex_PreviewReportForm.ShowDialog();
                    }
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }
        private void barButtonItem_Calculator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            myCalc();
        }

        /// <summary>
        /// Lets through only characters that char.IsNumber accepts, plus backspace (char 8).
        /// Setting Handled on every other key keeps it out of the editor. IsNumber also accepts
        /// non-ASCII digits such as Persian ones.
        /// </summary>
        private void textEdit_InvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        /// <summary>
        /// Shows earlier prices of the focused row's product on invoices of type F or R. It passes
        /// a title, the product name and a WHERE clause to LastProductPrice_PreviewResultForm.
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int focusedRowhandle = this.gridView1.FocusedRowHandle;
            if (focusedRowhandle == int.MinValue || focusedRowhandle == GridControl.AutoFilterRowHandle) return;
            if (!this.gridView1.IsDataRow(focusedRowhandle)) return;

            // The handle has already passed the data-row checks, so GetRow yields the bound item;
            // its ProductId drives both the name lookup and the clause.
            InvoiceQItemGrid_DapperDATA invoiceQItemGrid = this.gridView1.GetRow(this.gridView1.FocusedRowHandle) as InvoiceQItemGrid_DapperDATA;

            string productName = m_ProductDA.GetProductNameById(invoiceQItemGrid.ProductId);
            // The clause starts with a space and the Where keyword. For example, ProductId 42
            // gives " Where (dbo.InvoiceItem.ProductId = 42) AND(dbo.Invoice.InvoiceType = 'F' OR
            // dbo.Invoice.InvoiceType = 'R')".
            string command = " Where (dbo.InvoiceItem.ProductId = " + invoiceQItemGrid.ProductId +
                ") AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";

            LastProductPrice_PreviewResultForm lastProductPrice_PreviewResultForm =
                new LastProductPrice_PreviewResultForm("فروش", productName, command);
            lastProductPrice_PreviewResultForm.ShowDialog();
        }
        /// <summary>
        /// Same lookup as the F/R handler, but it is limited to invoices of type K and shown under
        /// a different title.
        /// </summary>
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int focusedRowhandle = this.gridView1.FocusedRowHandle;
            if (focusedRowhandle == int.MinValue || focusedRowhandle == GridControl.AutoFilterRowHandle) return;
            if (!this.gridView1.IsDataRow(focusedRowhandle)) return;

            InvoiceQItemGrid_DapperDATA invoiceQItemGrid = this.gridView1.GetRow(this.gridView1.FocusedRowHandle) as InvoiceQItemGrid_DapperDATA;

            string productName = m_ProductDA.GetProductNameById(invoiceQItemGrid.ProductId);
            // For example, ProductId 42 gives " Where (dbo.InvoiceItem.ProductId = 42) AND
            // (dbo.Invoice.InvoiceType = 'K')".
            string command = " Where (dbo.InvoiceItem.ProductId = " + invoiceQItemGrid.ProductId +
                ") AND (dbo.Invoice.InvoiceType = 'K')";

            LastProductPrice_PreviewResultForm lastProductPrice_PreviewResultForm =
                new LastProductPrice_PreviewResultForm("خرید", productName, command);
            lastProductPrice_PreviewResultForm.ShowDialog();
        }

        /// <summary>
        /// Lets the user reorder the items in SelectProductFromListForm, then rebinds the grid to
        /// the list that form returns.
        /// </summary>
        private void barButtonItem_SelectFromListMenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView view = this.gridView1;
            view.GridControl.Focus();
            // Reordering needs the grid to show data-source order, so an active sort is offered
            // for removal. On Yes the sort is cleared and the handler returns, so the user must
            // run the command again.
            if (view.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            // Grouping is handled the same way. A No to either prompt falls through to the checks
            // below, which end the command without a message.
            if (view.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (view.SortedColumns.Count > 0) return;
            if (view.GroupedColumns.Count > 0) return;

            // The data source is copied into a new list kept on my_InvoiceDATA. The cast accepts
            // both the List and the array forms this file binds to the grid.
            view.RefreshData();
            my_InvoiceDATA.TheInvoiceQItemGridByDapper = (view.GridControl.DataSource as IEnumerable<InvoiceQItemGrid_DapperDATA>).ToList();

            SelectProductFromListForm selectProductFromListForm = new SelectProductFromListForm(my_InvoiceDATA.TheInvoiceQItemGridByDapper);
            if (selectProductFromListForm.ShowDialog() == DialogResult.OK)
            {
                my_InvoiceDATA.TheInvoiceQItemGridByDapper = selectProductFromListForm.invoiceQItemGridList;
                // The returned list is saved on my_InvoiceDATA and bound as an array copy.
                // ForceInitialize makes the grid build its rows before SelectActiveRowAndColumn
                // sets focus.
                gridControl1.DataSource = selectProductFromListForm.invoiceQItemGridList.ToArray();
                this.gridControl1.ForceInitialize();
                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// A right-click on a row focuses that row first, because the menu handlers all read
        /// gridView1.FocusedRowHandle. Clicks outside rows open no menu here.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                GridView view = sender as GridView;
                if (view != null)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    // e.Point is relative to the grid control, so it is converted to screen
                    // coordinates for ShowPopup.
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

        #endregion

        #region -- جایجایی سطر پیش فاکتور  --

        /// <summary>
        /// Moves the focused item to the top of the list, using the same sort and grouping prompts
        /// as the list-reorder command.
        /// </summary>
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView view = this.gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (view.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            // A Yes answer has already returned, so sorting or grouping is still active here only
            // after a No, and the command then stops.
            if (view.SortedColumns.Count > 0) return;
            if (view.GroupedColumns.Count > 0) return;

            // Column filters and find-panel text are cleared so every item is visible and each row
            // handle equals its data-source index. The GetRow call below passes a data-source
            // index as a handle and relies on this.
            view.ClearColumnsFilter();
            view.ApplyFindFilter(string.Empty);
            view.FindFilterText = string.Empty;

            int focusedDataSource = view.GetDataSourceRowIndex(view.FocusedRowHandle);
            // Index 0 is already first, and a negative index means no data row is focused, so
            // neither case changes anything.
            if (focusedDataSource <= 0) return;

            List<InvoiceQItemGrid_DapperDATA> invoiceQItemGridList = (view.GridControl.DataSource as IEnumerable<InvoiceQItemGrid_DapperDATA>).ToList();
            InvoiceQItemGrid_DapperDATA invoiceQItemGrid = view.GetRow(focusedDataSource) as InvoiceQItemGrid_DapperDATA;
            // Removing before inserting at 0 keeps exactly one copy. For [A,B,C] with C focused at
            // index 2, RemoveAt(2) gives [A,B] and Insert(0) gives [C,A,B].
            invoiceQItemGridList.RemoveAt(focusedDataSource);
            invoiceQItemGridList.Insert(0, invoiceQItemGrid);

            // The same list object becomes both the invoice's item list and the grid's data
            // source, so the two stay one list.
            my_InvoiceDATA.TheInvoiceQItemGridByDapper = invoiceQItemGridList;
            view.GridControl.DataSource = invoiceQItemGridList;
            view.GridControl.ForceInitialize();
            // The moved item now sits at handle 0, so focus and selection follow it.
            view.FocusedRowHandle = 0;
            view.SelectRow(view.FocusedRowHandle);
        }
        /// <summary>
        /// Moves the focused item to the bottom of the list, using the same guards as the
        /// move-to-top command.
        /// </summary>
        private void barButtonItem_GotoLastRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView view = this.gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (view.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (view.SortedColumns.Count > 0) return;
            if (view.GroupedColumns.Count > 0) return;

            view.ClearColumnsFilter();
            view.ApplyFindFilter(string.Empty);
            view.FindFilterText = string.Empty;

            int focusedDataSource = view.GetDataSourceRowIndex(view.FocusedRowHandle);
            // Nothing changes when no data row is focused or the focused row is already last. For
            // example, with 4 rows, index 3 gives 3+1 >= 4.
            if (focusedDataSource < 0 || focusedDataSource + 1 >= view.DataRowCount) return;

            List<InvoiceQItemGrid_DapperDATA> invoiceQItemGridList = (view.GridControl.DataSource as IEnumerable<InvoiceQItemGrid_DapperDATA>).ToList();
            InvoiceQItemGrid_DapperDATA invoiceQItemGrid = view.GetRow(focusedDataSource) as InvoiceQItemGrid_DapperDATA;
            // The item is appended at DataRowCount, which is the end because no filter hides rows,
            // and then the original is removed. The original comes before the end, so the insert
            // leaves its index unchanged. For [A,B,C] with A focused, Insert(3) gives [A,B,C,A]
            // and RemoveAt(0) gives [B,C,A].
            invoiceQItemGridList.Insert(view.DataRowCount, invoiceQItemGrid);
            invoiceQItemGridList.RemoveAt(focusedDataSource);

            my_InvoiceDATA.TheInvoiceQItemGridByDapper = invoiceQItemGridList;
            view.GridControl.DataSource = invoiceQItemGridList;
            view.GridControl.ForceInitialize();
            // The row count is unchanged, so the moved item sits at handle DataRowCount - 1.
            view.FocusedRowHandle = view.DataRowCount - 1;
            view.SelectRow(view.FocusedRowHandle);
        }
        /// <summary>
        /// Moves the focused item to a 1-based row number the user types, after the same sort,
        /// grouping and filter guards.
        /// </summary>
        private void barButtonItem_GotoCustomRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView view = this.gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (view.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (view.SortedColumns.Count > 0) return;
            if (view.GroupedColumns.Count > 0) return;

            view.ClearColumnsFilter();
            view.ApplyFindFilter(string.Empty);
            view.FindFilterText = string.Empty;

            int focusedDataSource = view.GetDataSourceRowIndex(view.FocusedRowHandle);
            if (focusedDataSource < 0) return;

            // The dialog returns a decimal, and the casts below drop any fraction, so 2.7 is
            // treated as row 2.
            GetDecimalValueForm getDecimalValueForm = new GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
            if (getDecimalValueForm.ShowDialog() == DialogResult.OK)
            {
                // Valid targets are 1 through DataRowCount. A target equal to the current position
                // (index + 1) leaves the list as it is.
                if ((int)getDecimalValueForm.myValue <= 0) return;
                if ((int)getDecimalValueForm.myValue > view.DataRowCount) return;
                if (focusedDataSource == (int)getDecimalValueForm.myValue - 1) return;

                List<InvoiceQItemGrid_DapperDATA> invoiceQItemGridList = (view.GridControl.DataSource as IEnumerable<InvoiceQItemGrid_DapperDATA>).ToList();
                InvoiceQItemGrid_DapperDATA invoiceQItemGrid = view.GetRow(focusedDataSource) as InvoiceQItemGrid_DapperDATA;
                // Moving down: the copy is inserted at the 1-based target, one past the
                // destination index, and then the original is removed at its lower index, which
                // shifts the copy left by one. For [A,B,C,D] with A at 0 and target 3, Insert(3)
                // gives [A,B,C,A,D] and RemoveAt(0) gives [B,C,A,D].
                if (focusedDataSource < (int)getDecimalValueForm.myValue - 1)
                {
                    invoiceQItemGridList.Insert((int)getDecimalValueForm.myValue, invoiceQItemGrid);
                    invoiceQItemGridList.RemoveAt(focusedDataSource);
                }
                else
                {
                    // Moving up: inserting at target - 1 pushes the original one place right, so
                    // it is removed at focusedDataSource + 1. For D at 3 and target 2, Insert(1)
                    // gives [A,D,B,C,D] and RemoveAt(4) gives [A,D,B,C].
                    invoiceQItemGridList.Insert((int)getDecimalValueForm.myValue - 1, invoiceQItemGrid);
                    invoiceQItemGridList.RemoveAt(focusedDataSource + 1);
                }

                my_InvoiceDATA.TheInvoiceQItemGridByDapper = invoiceQItemGridList;
                view.GridControl.DataSource = invoiceQItemGridList;
                view.GridControl.ForceInitialize();
                // Both branches leave the item at index target - 1, which is also its handle here.
                view.FocusedRowHandle = (int)getDecimalValueForm.myValue - 1;
                view.SelectRow(view.FocusedRowHandle);
            }
        }
        #endregion

        #region -- تغییر مشخصه کالا و ثبت در سایر انبار ها --

        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ChangeSpecification();
        }
        /// <summary>
        /// Opens ProductInOtherAnbarForm for the focused row's product. Only users with OtherAnbar
        /// or SuperVisor set may do this.
        /// </summary>
        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HomePageForm.CurrentUser_Data.OtherAnbar == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                return;

            // Unlike the kardex handler, the focused handle is not range-checked here; the
            // blank-id test below is the only guard on the row.
            object numberAnbar_obj = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "AnbarId");
            object idProduct_obj = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "ProductId");

            if (System.Convert.ToString(numberAnbar_obj) != "" && System.Convert.ToString(idProduct_obj) != "")
            {
                int idAnbar = System.Convert.ToInt32(numberAnbar_obj);
                int idProduct = System.Convert.ToInt32(idProduct_obj);

                Product_AnbarDATA product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(idAnbar, idProduct);
                if (product_AnbarDATA != null)
                {
                    // Products whose Model holds the marker "#*Not_Article*#" are not opened; a
                    // message is shown instead.
                    if (product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                    {
                        ProductInOtherAnbarForm ProductInOtherAnbarForm = new ProductInOtherAnbarForm(product_AnbarDATA);
                        ProductInOtherAnbarForm.ShowDialog();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                    }
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }
        /// <summary>
        /// Clears the Description cell of the focused row, but only when that row has both an
        /// AnbarId and a ProductId.
        /// </summary>
        private void barButtonItem_DelRowComment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            object numberAnbar_obj = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "AnbarId");
            object idProduct_obj = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "ProductId");
            if (System.Convert.ToString(numberAnbar_obj) != "" && System.Convert.ToString(idProduct_obj) != "")
            {
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "Description", "");
            }
        }

        /// <summary>
        /// Asks for a count and, after a second confirmation, passes it to CallFewChanged for every
        /// data row.
        /// </summary>
        private void barButtonItem_FewColChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm getFloatValueForm = new GetFloatValueForm("تعداد : ", "");
            if (getFloatValueForm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون تعداد فاکتور مطمئن هستید ؟", "اخطار",
                          System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal few = getFloatValueForm.myValue;
                    gridView1.GridControl.Focus();
                    // Column filters are cleared first so that DataRowCount covers all items and
                    // handles 0 to DataRowCount-1 reach each of them.
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        CallFewChanged(i, few);
                    }
                    gridView1.GridControl.Focus();
                    // Focus ends on the new-item row, so no existing row stays focused after the
                    // bulk change.
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    gridView1.SelectRow(GridControl.NewItemRowHandle);
                }
            }
        }
        /// <summary>
        /// Same flow for price. Here the Price cell is written through SetRowCellValue before
        /// CallPriceChanged receives the value, whereas the count handler only calls
        /// CallFewChanged.
        /// </summary>
        private void barButtonItem_PriceValueChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm getFloatValueForm = new GetFloatValueForm("قیمت : ", "");
            if (getFloatValueForm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون قیمت فاکتور مطمئن هستید ؟", "اخطار",
                          System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal price = getFloatValueForm.myValue;
                    gridView1.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        gridView1.SetRowCellValue(i, "Price", price);
                        CallPriceChanged(i, price);
                    }
                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    gridView1.SelectRow(GridControl.NewItemRowHandle);
                }
            }
        }

        #endregion

        /// <summary>
        /// Opens the product editor for the focused item, then reloads the product list that
        /// matches the form's NewMode.
        /// </summary>
        private void ChangeSpecification()
        {
            //اگر در شعبه فاکتور می زنیم و سمت متصل به شعبه است
            //نمی توان مشخصات کالا تغییر داد

            if (SplashForm._Kit.IndexOf("SubServer") > 0)
            {
                // Shown only when "SubServer" is found after the first character of
                // SplashForm._Kit, since IndexOf returns 0 for a match at the start.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر نرم افزار شعبه ، اجازه تغییر مشخصات کالا را ندارید", " ");
                return;
            }
            var currentInvoiceItem = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceQItemGrid_DapperDATA;
            // GetRow yields null when the focused handle has no bound item, for example when
            // nothing is focused.
            if (currentInvoiceItem == null)
            {
                return;
            }

            // Looked up again so that an item deleted meanwhile ends in the else branch's message.
            Product_AnbarDATA exsitingProductCode = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(currentInvoiceItem.AnbarId, currentInvoiceItem.ProductId);
            if (exsitingProductCode != null)
            {
                
                // The "#*Not_Article*#" model marker selects ProductKhadamatForm, and every other
                // product opens ProductForm. Both receive the record and true, and both run
                // modally, so the refresh below waits until editing ends.
                if (exsitingProductCode.TheProduct.Model == "#*Not_Article*#")
                {
                    //موجود - پاسخ مثبت - بازکردن ویرایش کالا
                    ProductKhadamatForm theForm = new ProductKhadamatForm(exsitingProductCode, true);
                    theForm.ShowDialog();
                }
                else
                {
                    //موجود - پاسخ مثبت - بازکردن ویرایش کالا
                    ProductForm theForm = new ProductForm(exsitingProductCode, true);
                    theForm.ShowDialog();
                }
                // NewMode selects which refresh runs; edit mode passes my_InvoiceDATA.InvoiceId.
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                }
            }
            else
            {
                //ناموجود - پاسخ منفی - متاسفانه در شبکه یافت نشد : امکان حذف کالا در شبکه وجود دارد
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }
    }
}
