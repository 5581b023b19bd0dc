/*
 * Handlers for the row toolbar and context menu of the invoice item grid (gridView1). They reorder
 * rows, open a product picker, edit one row's details, or write one typed value into a column of
 * every row. Each reorder handler first needs the view to have no sorting and no grouping. It then
 * clears filters so that data source indexes and row handles refer to the same rows. It then
 * rebuilds the item list, stores it in my_InvoiceDATA.TheInvoiceKItemGridByDapper and binds it
 * back to gridControl1, keeping that field and the grid's data source in step.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.PreviewReport;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceKForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Opens SelectProductFromListForm on a copy of the current items. If the dialog returns
        /// OK, the form's invoiceKItemGridList replaces both the stored list and the grid's data
        /// source. Before that, it runs the same sorting and grouping guard as the move handlers.
        /// </summary>
        private void barButtonItem_SelectFromListMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = gridView1;
            view.GridControl.Focus();
            // When the view is sorted, the user is asked whether to clear the sorting. A Yes
            // clears it, shows a notice and returns without doing the action, so the user has to
            // click again. A No falls through to the silent check further down.
            if (view.SortedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " + "آیا مرتب سازی لغو گردد ؟", " ",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearSorting();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (view.GroupedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " + "آیا گروه بندی لغو گردد ؟", " ",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearGrouping();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            // These two checks catch the cases where the user answered No to a prompt above. The
            // handler then ends quietly, because the view is still sorted or grouped.
            if (view.SortedColumns.Count > 0)
            {
                return;
            }
            if (view.GroupedColumns.Count > 0)
            {
                return;
            }
            view.RefreshData();
            // The "as" cast accepts both the array bound by this handler and the List bound by the
            // move handlers, because both implement IEnumerable of the item type.
            my_InvoiceDATA.TheInvoiceKItemGridByDapper = (view.GridControl.DataSource as IEnumerable<InvoiceKItemGrid_DapperDATA>).ToList();
            SelectProductFromListForm g = new SelectProductFromListForm(my_InvoiceDATA.TheInvoiceKItemGridByDapper);
            if (g.ShowDialog() == DialogResult.OK)
            {
                my_InvoiceDATA.TheInvoiceKItemGridByDapper = g.invoiceKItemGridList;
                // The list is bound as an array here. ForceInitialize makes the view build its
                // rows from the new source straight away.
                gridControl1.DataSource = g.invoiceKItemGridList.ToArray();
                gridControl1.ForceInitialize();
            }
        }

        /// <summary>
        /// Focuses the row under the mouse before popupMenu1 opens. The menu handlers read
        /// gridView1.FocusedRowHandle, so this makes them act on the right-clicked row and not on
        /// one focused earlier.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                GridView grid = sender as GridView;
                if (grid != null)
                {
                    grid.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Moves the focused item to the first position in the underlying list, then focuses and
        /// selects it there.
        /// </summary>
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " + "آیا مرتب سازی لغو گردد ؟", " ",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearSorting();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (view.GroupedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " + "آیا گروه بندی لغو گردد ؟", " ",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearGrouping();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (view.SortedColumns.Count > 0)
            {
                return;
            }
            if (view.GroupedColumns.Count > 0)
            {
                return;
            }
            // Clearing column filters and the find-panel text lets every row show. This keeps the
            // data source index of a row equal to its row handle, which the later GetRow(n1) call
            // and the list indexes rely on.
            view.ClearColumnsFilter();
            view.ApplyFindFilter(string.Empty);
            view.FindFilterText = string.Empty;
            int n1 = view.GetDataSourceRowIndex(view.FocusedRowHandle);
            // An index of 0 means the row is already first. A negative index means no data row is
            // focused. In both cases nothing is moved.
            if (n1 <= 0)
            {
                return;
            }
            List<InvoiceKItemGrid_DapperDATA> myList = (view.GridControl.DataSource as IEnumerable<InvoiceKItemGrid_DapperDATA>).ToList();
            // Row handle n1 can be used here because, with no sort, group or filter, the row
            // handle equals the list index found above.
            InvoiceKItemGrid_DapperDATA MoveOne = view.GetRow(n1) as InvoiceKItemGrid_DapperDATA;
            myList.RemoveAt(n1);
            myList.Insert(0, MoveOne);

            my_InvoiceDATA.TheInvoiceKItemGridByDapper = myList;

            // The new List becomes the grid's data source. ForceInitialize builds the rows first,
            // so setting row handle 0 afterwards points at the moved item.
            view.GridControl.DataSource = myList;
            view.GridControl.ForceInitialize();

            view.FocusedRowHandle = 0;
            view.SelectRow(view.FocusedRowHandle);

        }
        /// <summary>
        /// Moves the focused item to the end of the list, then focuses and selects it there.
        /// </summary>
        private void barButtonItem_GotoLastRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " + "آیا مرتب سازی لغو گردد ؟", " ",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearSorting();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (view.GroupedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " + "آیا گروه بندی لغو گردد ؟", " ",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearGrouping();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (view.SortedColumns.Count > 0)
            {
                return;
            }
            if (view.GroupedColumns.Count > 0)
            {
                return;
            }
            view.ClearColumnsFilter();
            view.ApplyFindFilter(string.Empty);
            view.FindFilterText = string.Empty;
            int n1 = view.GetDataSourceRowIndex(view.FocusedRowHandle);
            // Does nothing when no data row is focused or when the focused row is already the last
            // one. For example, with 5 rows, n1 = 4 gives 4 + 1 >= 5.
            if (n1 < 0 || (n1 + 1) >= view.DataRowCount)
            {
                return;
            }
            List<InvoiceKItemGrid_DapperDATA> myList = (view.GridControl.DataSource as IEnumerable<InvoiceKItemGrid_DapperDATA>).ToList();
            InvoiceKItemGrid_DapperDATA MoveOne = view.GetRow(n1) as InvoiceKItemGrid_DapperDATA;
            // DataRowCount is the list length here, because all filters were cleared, so the
            // insert appends a copy at the end before the original is removed. For example, with 5
            // rows and n1 = 2: after the insert the item is at indexes 2 and 5 of 6 entries; after
            // RemoveAt(2) it sits at index 4.
            myList.Insert(view.DataRowCount, MoveOne);
            myList.RemoveAt(n1);

            my_InvoiceDATA.TheInvoiceKItemGridByDapper = myList;

            view.GridControl.DataSource = myList;
            view.GridControl.ForceInitialize();

            // DataRowCount is read again after rebinding. The count is unchanged, so the last
            // handle (4 in the example) is the moved item.
            view.FocusedRowHandle = view.DataRowCount - 1;
            view.SelectRow(view.FocusedRowHandle);
        }
        /// <summary>
        /// Asks for a 1-based target position and moves the focused item there. The insert and the
        /// removal are done in an order that lands the item at index target − 1 whichever way it
        /// moves.
        /// </summary>
        private void barButtonItem_GotoCustomRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " + "آیا مرتب سازی لغو گردد ؟", " ",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearSorting();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (view.GroupedColumns.Count > 0 && DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " + "آیا گروه بندی لغو گردد ؟", " ",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearGrouping();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (view.SortedColumns.Count > 0)
            {
                return;
            }
            if (view.GroupedColumns.Count > 0)
            {
                return;
            }

            view.ClearColumnsFilter();
            view.ApplyFindFilter(string.Empty);
            view.FindFilterText = string.Empty;
            int n1 = view.GetDataSourceRowIndex(view.FocusedRowHandle);
            if (n1 < 0)
            {
                return;
            }
            GetDecimalValueForm f = new GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The entered value is cast to int, which truncates: 3.9 becomes 3. Targets below
                // 1 or above the row count are ignored, and so is a target equal to the current
                // position (n1 + 1).
                if ((int)f.myValue <= 0)
                {
                    return;
                }
                if ((int)f.myValue > view.DataRowCount)
                {
                    return;
                }
                if (n1 == ((int)f.myValue - 1))
                {
                    return;
                }
                List<InvoiceKItemGrid_DapperDATA> myList = (view.GridControl.DataSource as IEnumerable<InvoiceKItemGrid_DapperDATA>).ToList();

                InvoiceKItemGrid_DapperDATA MoveOne = view.GetRow(n1) as InvoiceKItemGrid_DapperDATA;
                // Moving down, n1 < target − 1: inserting at index target puts the copy one slot
                // below its final place, and removing the original at n1 shifts it up into place.
                // For example, with 5 rows, n1 = 1 and target 4: insert at 4, remove 1, and the
                // item ends at index 3.
                if (n1 < (int)f.myValue - 1)
                {
                    myList.Insert((int)f.myValue, MoveOne);
                    myList.RemoveAt(n1);
                }
                else
                {
                    // Moving up: the copy is inserted at target − 1, before the original, so the
                    // original has moved to n1 + 1 and is removed from there. For example, with n1
                    // = 3 and target 2: insert at 1, remove 4, and the item ends at index 1.
                    myList.Insert((int)f.myValue - 1, MoveOne);
                    myList.RemoveAt(n1 + 1);
                }



                my_InvoiceDATA.TheInvoiceKItemGridByDapper = myList;

                view.GridControl.DataSource = myList;
                view.GridControl.ForceInitialize();

                // After rebinding, the target position converts back to a 0-based handle, so focus
                // follows the moved item.
                view.FocusedRowHandle = (int)f.myValue - 1;
                view.SelectRow(view.FocusedRowHandle);
            }
        }

        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeSpecification();
        }
        /// <summary>
        /// Opens ProductInOtherAnbarForm for the focused row's product in its AnbarId. Only users
        /// with the OtherAnbar or SuperVisor flag set on HomePageForm.CurrentUser_Data get past the
        /// first check; for other users the handler does nothing.
        /// </summary>
        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (HomePageForm.CurrentUser_Data.OtherAnbar == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            object AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
            // Convert.ToString returns an empty string for a null cell, so rows that lack either
            // id (such as an empty new row) are skipped.
            if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
            {
                Product_AnbarDATA new_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(AnbarId), Convert.ToInt32(ProductId));

                if (new_Product_AnbarDATA != null)
                {
                    // Products whose Model equals this marker string are not opened in the form. A
                    // message is shown instead.
                    if (new_Product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                    {
                        ProductInOtherAnbarForm f = new ProductInOtherAnbarForm(new_Product_AnbarDATA);

                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // After the dialog returns OK, the product list behind the ProductId
                            // editor is reloaded. New mode uses its own refresh method, and edit
                            // mode passes the current InvoiceId.
                            if (NewMode)
                            {
                                RefreshNewModeProductListInRepositoryProductId();
                                return;
                            }
                            else
                            {
                                RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                                return;
                            }
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                        return;
                    }
                }
                else
                {
                    // A null lookup result leads to a message saying the product was deleted by
                    // another user.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }
        /// <summary>
        /// Empties the Description cell of the focused row. This only happens when the row has both
        /// an AnbarId and a ProductId, using the same empty-string test as above.
        /// </summary>
        private void barButtonItem_DelRowComment_ItemClick(object sender, ItemClickEventArgs e)
        {
            object AnbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object ProductId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
            if (Convert.ToString(AnbarId) != "" && Convert.ToString(ProductId) != "")
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Description", "");
            }
        }


        /// <summary>
        /// Asks for a quantity and, after a confirmation, passes it to CallFewChanged for every
        /// data row. Unlike the price and discount handlers, this one does not write the cell
        /// itself before the call.
        /// </summary>
        private void barButtonItem_FewColChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetFloatValueForm f = new GetFloatValueForm("تعداد : ", "");
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "آیا از تغییر مقدار ستون تعداد فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                   MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal Value = f.myValue;
                    GridView view = gridView1;
                    view.GridControl.Focus();
                    // Clearing the column filter makes DataRowCount cover every row. The loop uses
                    // its counter as a row handle, so handles 0 to DataRowCount − 1 reach every
                    // row.
                    gridView1.ClearColumnsFilter();
                    for (int rowIndex = 0; rowIndex < gridView1.DataRowCount; rowIndex++)
                    {
                        CallFewChanged(rowIndex, Value);
                    }
                    view.GridControl.Focus();
                    // Once the loop ends, focus and selection go to the handle one above
                    // GridControl.InvalidRowHandle.
                    view.FocusedRowHandle = GridControl.InvalidRowHandle + 1;
                    view.SelectRow(GridControl.InvalidRowHandle + 1);
                }
            }
        }
        /// <summary>
        /// Writes the entered value into the Price cell of every data row, then calls
        /// CallPriceChanged for that row. After the loop, SelectActiveRowAndColumn restores the
        /// selection.
        /// </summary>
        private void barButtonItem_PriceValueChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetFloatValueForm f = new GetFloatValueForm("قیمت : ", "");
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "آیا از تغییر مقدار ستون قیمت فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                   MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal Value = f.myValue;
                    gridView1.GridControl.Focus();
                    gridView1.ClearColumnsFilter();

                    for (int rowIndex = 0; rowIndex < gridView1.DataRowCount; rowIndex++)
                    {
                        gridView1.SetRowCellValue(rowIndex, "Price", Value);
                        CallPriceChanged(rowIndex, Value);
                    }
                    SelectActiveRowAndColumn();
                }
            }
        }
        /// <summary>
        /// Writes the entered value into DiscountPercent on every data row and passes it to
        /// CallDiscountPercentChanged row by row. It clears filters and restores focus the same way
        /// as the quantity handler.
        /// </summary>
        private void barButtonItem_TakhfifPercentChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetFloatValueForm f = new GetFloatValueForm("درصد تخفیف : ", "DiscountPercent");
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "آیا از تغییر مقدار ستون درصد تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                   MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal Value = f.myValue;
                    GridView view = gridView1;
                    view.GridControl.Focus();
                    gridView1.ClearColumnsFilter();

                    for (int rowIndex = 0; rowIndex < gridView1.DataRowCount; rowIndex++)
                    {
                        gridView1.SetRowCellValue(rowIndex, "DiscountPercent", Value);
                        CallDiscountPercentChanged(rowIndex, Value);
                    }
                    view.GridControl.Focus();
                    view.FocusedRowHandle = GridControl.InvalidRowHandle + 1;
                    view.SelectRow(GridControl.InvalidRowHandle + 1);
                }
            }
        }
        /// <summary>
        /// Writes the entered amount into DiscountValue on every data row and passes it to
        /// CallDiscountValueChanged row by row. The value is read from a GetDecimalValueForm,
        /// whereas the quantity, price and percent handlers use GetFloatValueForm.
        /// </summary>
        private void barButtonItem_TakhfifValueChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetDecimalValueForm f = new GetDecimalValueForm("مبلغ تخفیف : ", "DiscountValue");
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "آیا از تغییر مقدار ستون مبلغ تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                   MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal Value = f.myValue;
                    GridView view = gridView1;
                    view.GridControl.Focus();
                    gridView1.ClearColumnsFilter();

                    for (int rowIndex = 0; rowIndex < gridView1.DataRowCount; rowIndex++)
                    {
                        gridView1.SetRowCellValue(rowIndex, "DiscountValue", Value);
                        CallDiscountValueChanged(rowIndex, Value);
                    }
                    view.GridControl.Focus();
                    view.FocusedRowHandle = GridControl.InvalidRowHandle + 1;
                    view.SelectRow(GridControl.InvalidRowHandle + 1);
                }
            }
        }
    }
}
