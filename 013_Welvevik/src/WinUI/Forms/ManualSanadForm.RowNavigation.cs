/*
 * Reorders the document item rows shown in gridView1: to the first row, to the last row, to a
 * typed position, or one step up or down. It also reloads those rows from a picker dialog, fills a
 * last-id button editor and numbers a grid's row indicator. Every move handler takes the same
 * path. It first guards against sorting and grouping, then clears column and find filters so the
 * focused row's data-source index equals its row handle. It copies the bound rows into a new List
 * and repositions one element with an Insert/RemoveAt pair. Finally it binds that list both to
 * mySanad_Data.TheManualSanadItemGridByDapper and to the grid, so the form's item collection and
 * the grid show the same order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;


using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraBars;

using DevExpress.XtraGrid.Views.Grid;

namespace Welvevik.WinUI.Forms
{
    public partial class ManualSanadForm : MySimpleBasedSizableForm
    {
        #region متغیر های کلی برای فرم سند دستی
        #region واکنشگر های فرم
        /// <summary>
        /// Moves the focused row to index 0. Example: with rows A,B,C,D and C focused (index 2),
        /// RemoveAt(2) gives A,B,D, and Insert(0) then gives C,A,B,D.
        /// </summary>
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView gridview = gridView1;
            gridview.GridControl.Focus();
            // If the user agrees, sorting is cleared and the handler returns, so the move itself
            // needs a second click. Answering No falls through to the bail-out checks below, which
            // end the handler.
            if (gridview.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    gridview.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (gridview.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    gridview.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            // Sorting or grouping is still on here only when the user declined to clear it. The
            // move is refused because row handles would not follow list order.
            if (gridview.SortedColumns.Count > 0) return;
            if (gridview.GroupedColumns.Count > 0) return;
            // Column filters and the find-panel text are cleared so every row is visible and a row
            // handle equals its index in the bound list. GetRow and FocusedRowHandle below use
            // list indexes as row handles and depend on this.
            gridview.ClearColumnsFilter();
            gridview.ApplyFindFilter(string.Empty);
            gridview.FindFilterText = string.Empty;
            int selectedRowHandle = gridview.GetDataSourceRowIndex(gridview.FocusedRowHandle);
            // Zero means the row is already first; a negative index means no data row is focused.
            if (selectedRowHandle <= 0) return;
            // The DataSource must be a sequence of ManualSanadItemGrid_DapperDATA; ToList makes a
            // fresh list that is edited and then rebound.
            List<ManualSanadItemGrid_DapperDATA> data = (gridview.GridControl.DataSource as IEnumerable<ManualSanadItemGrid_DapperDATA>).ToList();
            ManualSanadItemGrid_DapperDATA row = gridview.GetRow(selectedRowHandle) as ManualSanadItemGrid_DapperDATA;
            data.RemoveAt(selectedRowHandle);
            data.Insert(0, row);
            // The same list becomes the form's item collection and the grid's source.
            // ForceInitialize has the grid take up the new source before the focused handle is
            // set.
            mySanad_Data.TheManualSanadItemGridByDapper = data;
            gridview.GridControl.DataSource = data;
            gridview.GridControl.ForceInitialize();
            gridview.FocusedRowHandle = 0;
            gridview.SelectRow(gridview.FocusedRowHandle);
        }

        /// <summary>
        /// Moves the focused row to the end. Example: with rows A,B,C,D and B (index 1) focused,
        /// Insert(4) gives A,B,C,D,B. RemoveAt(1) then drops the original, which the later insert
        /// did not shift, leaving A,C,D,B.
        /// </summary>
        private void barButtonItem_GotoLastRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView gridview = gridView1;
            gridview.GridControl.Focus();
            if (gridview.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    gridview.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (gridview.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    gridview.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (gridview.SortedColumns.Count > 0) return;
            if (gridview.GroupedColumns.Count > 0) return;
            gridview.ClearColumnsFilter();
            gridview.ApplyFindFilter(string.Empty);
            gridview.FindFilterText = string.Empty;
            int selectedRowHandle = gridview.GetDataSourceRowIndex(gridview.FocusedRowHandle);
            // Returns when no data row is focused or when the row is already last, that is, when
            // index + 1 reaches DataRowCount.
            if (selectedRowHandle < 0 || selectedRowHandle + 1 >= gridview.DataRowCount) return;
            List<ManualSanadItemGrid_DapperDATA> data = (gridview.GridControl.DataSource as IEnumerable<ManualSanadItemGrid_DapperDATA>).ToList();
            ManualSanadItemGrid_DapperDATA row = gridview.GetRow(selectedRowHandle) as ManualSanadItemGrid_DapperDATA;
            // Inserting at DataRowCount appends to the list because, with filters just cleared,
            // the grid's data row count matches the list length.
            data.Insert(gridview.DataRowCount, row);
            data.RemoveAt(selectedRowHandle);
            mySanad_Data.TheManualSanadItemGridByDapper =data ;
            gridview.GridControl.DataSource = data;
            gridview.GridControl.ForceInitialize();
            // After rebinding, DataRowCount is again the list length, so the moved row has the
            // last handle.
            gridview.FocusedRowHandle = gridview.DataRowCount - 1;
            gridview.SelectRow(gridview.FocusedRowHandle);
        }

        /// <summary>
        /// Moves the focused row to a 1-based position typed into a value dialog. Index 0 is
        /// accepted here, unlike the first-row and move-up handlers, because the first row can
        /// still move down.
        /// </summary>
        private void barButtonItem_GotoCustomRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView gridview = gridView1;
            gridview.GridControl.Focus();
            if (gridview.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    gridview.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (gridview.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    gridview.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (gridview.SortedColumns.Count > 0) return;
            if (gridview.GroupedColumns.Count > 0) return;
            gridview.ClearColumnsFilter();
            gridview.ApplyFindFilter(string.Empty);
            gridview.FindFilterText = string.Empty;
            int selectedRowHandle = gridview.GetDataSourceRowIndex(gridview.FocusedRowHandle);
            if (selectedRowHandle < 0) return;
            PreviewReport.GetDecimalValueForm newForm = new PreviewReport.GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
            if (newForm.ShowDialog() == DialogResult.OK)
            {
                // The typed number must lie between 1 and DataRowCount. A number equal to the
                // current position (index + 1) does nothing. Each check casts myValue to int.
                if ((int)newForm.myValue <= 0) return;
                if ((int)newForm.myValue > gridview.DataRowCount) return;
                if (selectedRowHandle == (int)newForm.myValue - 1) return;
                List<ManualSanadItemGrid_DapperDATA> data = (gridview.GridControl.DataSource as IEnumerable<ManualSanadItemGrid_DapperDATA>).ToList();
                ManualSanadItemGrid_DapperDATA row = gridview.GetRow(selectedRowHandle) as ManualSanadItemGrid_DapperDATA;
                // Moving down inserts at the target number itself, because removing the earlier
                // original shifts the row left by one. Example: A,B,C,D with A (0) sent to 3 gives
                // A,B,C,A,D, then B,C,A,D.
                if (selectedRowHandle < (int)newForm.myValue - 1)
                {
                    data.Insert((int)newForm.myValue , row);
                    data.RemoveAt(selectedRowHandle);
                }
                else
                {
                    // Moving up inserts at target − 1, which pushes the original to index + 1, and
                    // that copy is removed. Example: A,B,C,D with D (3) sent to 2 gives A,D,B,C,D,
                    // then A,D,B,C.
                    data.Insert((int)newForm.myValue -1, row);
                    data.RemoveAt(selectedRowHandle + 1);
                }
                mySanad_Data.TheManualSanadItemGridByDapper = data;
                gridview.GridControl.DataSource = data;
                gridview.GridControl.ForceInitialize();
                // Subtracting one turns the 1-based number back into the handle the moved row now
                // has.
                gridview.FocusedRowHandle = (int)newForm.myValue - 1;
                gridview.SelectRow(gridview.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Swaps the focused row with the one above it; index 0 is rejected below because nothing
        /// lies above it.
        /// </summary>
        private void barButtonItem_MoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView gridview = gridView1;
            gridview.GridControl.Focus();
            if (gridview.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    gridview.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (gridview.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    gridview.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (gridview.SortedColumns.Count > 0) return;
            if (gridview.GroupedColumns.Count > 0) return;
            gridview.ClearColumnsFilter();
            gridview.ApplyFindFilter(string.Empty);
            gridview.FindFilterText = string.Empty;
            int selectedRowHandle = gridview.GetDataSourceRowIndex(gridview.FocusedRowHandle);
            if (selectedRowHandle <= 0) return;
            List<ManualSanadItemGrid_DapperDATA> data = (gridview.GridControl.DataSource as IEnumerable<ManualSanadItemGrid_DapperDATA>).ToList();
            ManualSanadItemGrid_DapperDATA row = gridview.GetRow(selectedRowHandle) as ManualSanadItemGrid_DapperDATA;
            // Inserting before the previous row pushes the original from index to index + 1, where
            // it is removed. Example: A,B,C with C (2) focused gives A,C,B,C, then A,C,B.
            data.Insert(selectedRowHandle - 1, row);
            data.RemoveAt(selectedRowHandle + 1);
            mySanad_Data.TheManualSanadItemGridByDapper = data;
            gridview.GridControl.DataSource = data;
            gridview.GridControl.ForceInitialize();
            gridview.FocusedRowHandle = selectedRowHandle - 1;
            gridview.SelectRow(gridview.FocusedRowHandle);
        }

        /// <summary>
        /// Swaps the focused row with the one below it; the last row and a grid with no focused
        /// data row are rejected below.
        /// </summary>
        private void barButtonItem_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView gridview = gridView1;
            gridview.GridControl.Focus();
            if (gridview.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    gridview.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (gridview.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    gridview.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (gridview.SortedColumns.Count > 0) return;
            if (gridview.GroupedColumns.Count > 0) return;
            gridview.ClearColumnsFilter();
            gridview.ApplyFindFilter(string.Empty);
            gridview.FindFilterText = string.Empty;
            int selectedRowHandle = gridview.GetDataSourceRowIndex(gridview.FocusedRowHandle);
            if (selectedRowHandle < 0 || selectedRowHandle + 1 >= gridview.DataRowCount) return;
            List<ManualSanadItemGrid_DapperDATA> data = (gridview.GridControl.DataSource as IEnumerable<ManualSanadItemGrid_DapperDATA>).ToList();
            ManualSanadItemGrid_DapperDATA row = gridview.GetRow(selectedRowHandle) as ManualSanadItemGrid_DapperDATA;
            data.Insert(selectedRowHandle + 2, row); //ابتدا به این دلیل که ردیف های لیست یک ردیف کمتر می شوند
            // Example: A,B,C with A (0) focused. Insert(2) gives A,B,A,C, RemoveAt(0) gives B,A,C,
            // and the moved row ends at index + 1, where focus is placed.
            data.RemoveAt(selectedRowHandle);
            mySanad_Data.TheManualSanadItemGridByDapper = data;
            gridview.GridControl.DataSource = data;
            gridview.GridControl.ForceInitialize();
            gridview.FocusedRowHandle = selectedRowHandle + 1;
            gridview.SelectRow(gridview.FocusedRowHandle);
        }
        #endregion

        /// <summary>
        /// Replaces the document items with the rows returned by LoadFromSomeSarfaslForm. It shares
        /// the sort and grouping guard of the move handlers but leaves filters alone, since it uses
        /// no row indexes.
        /// </summary>
        private void barButtonItem_LoadFromSomeSarfasl_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView gridview = gridView1;
            gridview.GridControl.Focus();
            if (gridview.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج سرفصل در سند ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    gridview.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (gridview.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج سرفصل در سند ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    gridview.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (gridview.SortedColumns.Count > 0) return;
            if (gridview.GroupedColumns.Count > 0) return;
            LoadFromSomeSarfaslForm newForm = new LoadFromSomeSarfaslForm();
            if (newForm.ShowDialog() == DialogResult.OK)
            {
                gridview.RefreshData();
                // On OK, the dialog's sourceTable becomes the form's item collection, and nothing
                // changes when the dialog is cancelled.
                mySanad_Data.TheManualSanadItemGridByDapper = newForm.sourceTable;
                // The grid is bound to an array copy rather than to the list object. Later move
                // handlers still read it through IEnumerable and rebind their own list.
                gridControl1.DataSource = mySanad_Data.TheManualSanadItemGridByDapper.ToArray() ;
                gridControl1.ForceInitialize();

                gridview.GridControl.Focus();
                // Focus goes to the new-item row, and MovePrev then steps one row back from it.
                // The CommentLine column is focused, and the editor is closed and reopened so
                // editing starts in that cell.
                gridview.FocusedRowHandle = GridControl.NewItemRowHandle;
                gridview.SelectRow(GridControl.NewItemRowHandle);
                gridview.MovePrev();
                gridview.FocusedColumn = gridview.Columns["CommentLine"];
                gridview.HideEditor();
                gridview.ShowEditor();

            }
        }
        #endregion

        #region واکنشگر های کنترل ها
        /// <summary>
        /// Asks m_SanadDA for the last document id and shows it in the button editor; no other
        /// control or data on the form is changed.
        /// </summary>
        private void buttonEdit_LastSanadId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int LastSanadId = m_SanadDA.GetLastSanadId();
            buttonEdit_LastSanadId.EditValue = LastSanadId;
        }
        #endregion

        #region واکنشگر های دیتاگرید
        /// <summary>
        /// Numbers the row indicator cells 1-based from the row handle, so handle 0 shows "1".
        /// Non-GridView senders, non-indicator cells and negative handles (rows that are not data
        /// rows, such as group rows) keep their default text.
        /// </summary>
        private void gridView_PopupContainerEdit_SarfaslCode_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (sender is GridView == false) return;
            if (e.Info.IsRowIndicator == false || e.RowHandle < 0) return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        #endregion
    }
}
