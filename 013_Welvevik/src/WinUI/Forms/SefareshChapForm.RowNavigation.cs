/*
 * Handles the popup and toolbar commands for the item grid: moving the focused row to the first,
 * last, a typed position, or one step up or down, clearing its description, and opening kardex,
 * last-price and barcode-list dialogs. Each move handler first refuses to run while the view is
 * sorted or grouped. If the user agrees, it clears that and returns, so the command must be
 * clicked again. Otherwise it maps the focused row to its data-source index, copies the bound
 * list, and moves the item with an Insert/RemoveAt pair. It then writes the list back into
 * _mySefareshChapData so the model keeps the new order, rebinds the grid and refocuses the moved
 * row. The popup handler focuses the right-clicked row first, because the row commands act on
 * gridView1's focused row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.PreviewReportResult;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class SefareshChapForm : MyNavigatedBasedForm
    {
        #region Events
        /// <summary>
        /// Opens the kardex report for the focused row's warehouse and product. Nothing happens
        /// unless the current user has the kardex permission or is a supervisor.
        /// </summary>
        private void barButtonItem_Kardex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HomePageForm.CurrentUser_Data.ShowProductKardex || HomePageForm.CurrentUser_Data.SuperVisor)
            {
                // int.MinValue and -2147483646 are special grid handles that hold no item.
                // IsDataRow also rejects group rows, so only a real item row reaches the lookup.
                int rowHandle = gridView1.FocusedRowHandle;
                if (rowHandle != int.MinValue && rowHandle != -2147483646 &&
                gridView1.IsDataRow(rowHandle))
                {
                    object anbarIdObject = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["AnbarId"]);
                    object productIdObject = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["ProductId"]);
                    // Convert.ToString turns null and DBNull into "", so this test skips rows
                    // whose warehouse or product cell is still empty before Convert.ToInt32 would
                    // fail on them.
                    if (Convert.ToString(anbarIdObject) != "" && Convert.ToString(productIdObject) != "")
                    {
                        int anbarId = Convert.ToInt32(anbarIdObject);
                        int productId = Convert.ToInt32(productIdObject);

                        // A null result means the warehouse/product record no longer exists in the
                        // database, which is reported as a deletion by another user.
                        Product_AnbarDATA _myProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId);
                        if (_myProduct_AnbarData != null)
                        {
                            ProductKardex_PreviewReport _ProductKardex_PreviewReport = new ProductKardex_PreviewReport(_myProduct_AnbarData, false);
                            _ProductKardex_PreviewReport.ShowDialog();
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Moves the focused item to the top of the list, e.g. [A,B,C,D] with C focused becomes
        /// [C,A,B,D].
        /// </summary>
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView gridView = gridView1;

            gridView.GridControl.Focus();

            // Moving relies on view order matching list order. While any column is sorted, the
            // user is asked to clear the sort. After clearing, the handler returns without moving,
            // so the user must click again.
            if (gridView.SortedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                    "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1)
                    == DialogResult.Yes)
            {
                gridView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            else if (gridView.GroupedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                    "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1)
                    == DialogResult.Yes)
            {
                gridView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            else if (gridView.SortedColumns.Count > 0)
            {
                return;
            }
            else if (gridView.GroupedColumns.Count > 0)
            {
                return;
            }

            // Converts the view handle to an index in the bound list. With no sort or group
            // applied, both orders match, so the same number is also passed to GetRow below.
            int rowHandle = gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle);
            // Index 0 is already the first row, and a negative index means no data row is focused;
            // both leave the list unchanged.
            if (rowHandle <= 0)
            {
                return;
            }
            // ToList builds a new list, so the moves below edit a copy and the grid sees the
            // change only after the rebind.
            List<Invoice_TolidItemGrid_DapperDATA> gridDATAItems =
                (gridView.GridControl.DataSource as IEnumerable<Invoice_TolidItemGrid_DapperDATA>).ToList();

            Invoice_TolidItemGrid_DapperDATA tmp = gridView.GetRow(rowHandle) as Invoice_TolidItemGrid_DapperDATA;
            // Removing first and then inserting at 0 is order-safe here, because the insert point
            // is before the removed index.
            gridDATAItems.RemoveAt(rowHandle);
            gridDATAItems.Insert(0, tmp);
            // Stores the reordered list in the order's model, so anything later read from
            // _mySefareshChapData sees the grid's new order.
            _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = gridDATAItems;
            gridView.GridControl.DataSource = gridDATAItems;
            // ForceInitialize makes the grid load the new data source now, so the focus set on the
            // next line refers to the reordered rows.
            gridView.GridControl.ForceInitialize();
            gridView.FocusedRowHandle = 0;
            gridView.SelectRow(gridView.FocusedRowHandle);
        }
        /// <summary>
        /// Moves the focused item to the bottom of the list, e.g. [A,B,C,D] with B focused becomes
        /// [A,C,D,B].
        /// </summary>
        private void barButtonItem_GotoLastRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView gridView = gridView1;

            gridView.GridControl.Focus();

            if (gridView.SortedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1)
                == DialogResult.Yes)
            {
                gridView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            else if (gridView.GroupedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                    "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1)
                    == DialogResult.Yes)
            {
                gridView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            else if (gridView.SortedColumns.Count > 0)
            {
                return;
            }
            else if (gridView.GroupedColumns.Count > 0)
            {
                return;
            }

            int rowHandle = gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle);
            // rowHandle + 1 >= DataRowCount means the row is already last, so there is nothing to
            // move.
            if (rowHandle < 0 || rowHandle + 1 >= gridView.DataRowCount)
            {
                return;
            }
            List<Invoice_TolidItemGrid_DapperDATA> gridDATAItems =
                (gridView.GridControl.DataSource as IEnumerable<Invoice_TolidItemGrid_DapperDATA>).ToList();

            Invoice_TolidItemGrid_DapperDATA tmp = gridView.GetRow(rowHandle) as Invoice_TolidItemGrid_DapperDATA;
            // The item is appended before the old copy is removed. Because the insert lands after
            // rowHandle, the old copy is still at rowHandle. With B at 1 in [A,B,C,D], the list
            // becomes [A,B,C,D,B] and then [A,C,D,B].
            gridDATAItems.Insert(gridView.DataRowCount, tmp);
            gridDATAItems.RemoveAt(rowHandle);
            _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = gridDATAItems;
            gridView.GridControl.DataSource = gridDATAItems;
            gridView.GridControl.ForceInitialize();
            // The row count is unchanged after the move, so the moved item is at DataRowCount - 1.
            gridView.FocusedRowHandle = gridView.DataRowCount - 1;
            gridView.SelectRow(gridView.FocusedRowHandle);
        }
        /// <summary>
        /// Moves the focused item to a position the user types, counted from 1, e.g. typing 1 puts
        /// it first.
        /// </summary>
        private void barButtonItem_GotoCustomRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView gridView = gridView1;

            gridView.GridControl.Focus();

            if (gridView.SortedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1)
                == DialogResult.Yes)
            {
                gridView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            else if (gridView.GroupedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                    "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1)
                    == DialogResult.Yes)
            {
                gridView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            else if (gridView.SortedColumns.Count > 0)
            {
                return;
            }
            else if (gridView.GroupedColumns.Count > 0)
            {
                return;
            }

            int rowHandle = gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle);
            // A negative index means no data row is focused.
            if (rowHandle < 0)
            {
                return;
            }
            GetDecimalValueForm _GetDecimalValuFormq = new GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
            if (_GetDecimalValuFormq.ShowDialog() == DialogResult.OK)
            {
                // The entered decimal is cast to int, which drops any fraction. Positions below 1
                // or above the row count are ignored, as is the item's own position (index
                // rowHandle is position rowHandle + 1).
                if ((int)_GetDecimalValuFormq.myValue <= 0)
                {
                    return;
                }
                if ((int)_GetDecimalValuFormq.myValue > gridView.DataRowCount)
                {
                    return;
                }

                if (rowHandle == ((int)_GetDecimalValuFormq.myValue - 1))
                {
                    return;
                }

                List<Invoice_TolidItemGrid_DapperDATA> gridDATAItems =
                    (gridView.GridControl.DataSource as IEnumerable<Invoice_TolidItemGrid_DapperDATA>).ToList();

                Invoice_TolidItemGrid_DapperDATA tmp = gridView.GetRow(rowHandle) as Invoice_TolidItemGrid_DapperDATA;
                // Moving down, the item is inserted at the typed position, one slot past its
                // target index, because removing the old copy then shifts it left. With B at 1 in
                // [A,B,C,D,E] and target 4: insert at 4 gives [A,B,C,D,B,E], remove 1 gives
                // [A,C,D,B,E].
                if (rowHandle < ((int)_GetDecimalValuFormq.myValue - 1))
                {
                    gridDATAItems.Insert((int)_GetDecimalValuFormq.myValue, tmp);
                    gridDATAItems.RemoveAt(rowHandle);
                }
                else
                {
                    // Moving up, the insert shifts the old copy right, so it is removed at
                    // rowHandle + 1. With D at 3 and target 2: insert at 1 gives [A,D,B,C,D,E],
                    // remove 4 gives [A,D,B,C,E].
                    gridDATAItems.Insert(((int)_GetDecimalValuFormq.myValue - 1), tmp);
                    gridDATAItems.RemoveAt(rowHandle + 1);
                }
                _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = gridDATAItems;


                gridView.GridControl.DataSource = gridDATAItems;
                gridView.GridControl.ForceInitialize();
                // In both cases the moved item ends at index target - 1, which becomes the focused
                // row.
                gridView.FocusedRowHandle = ((int)_GetDecimalValuFormq.myValue - 1);
                gridView.SelectRow(gridView.FocusedRowHandle);
            }
        }
        /// <summary>
        /// Shows popupMenu1 only when the right-click lands on a row.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                var view = sender as GridView;
                if (view != null)
                {
                    // The clicked row is focused before the menu opens, so the row commands act on
                    // the row under the cursor rather than on an earlier focused row.
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    // e.Point is relative to the grid, so it is converted to screen coordinates
                    // for ShowPopup.
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }
        /// <summary>
        /// Swaps the focused item with the one above it, e.g. [A,B,C] with C focused becomes
        /// [A,C,B].
        /// </summary>
        private void barButtonItem_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView gridView = gridView1;

            gridView.GridControl.Focus();

            if (gridView.SortedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1)
                == DialogResult.Yes)
            {
                gridView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            else if (gridView.GroupedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                    "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1)
                    == DialogResult.Yes)
            {
                gridView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            else if (gridView.SortedColumns.Count > 0)
            {
                return;
            }
            else if (gridView.GroupedColumns.Count > 0)
            {
                return;
            }

            int rowHandle = gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle);
            // Index 0 cannot move up, and a negative index means no data row is focused.
            if (rowHandle <= 0)
            {
                return;
            }
            List<Invoice_TolidItemGrid_DapperDATA> gridDATAItems =
                (gridView.GridControl.DataSource as IEnumerable<Invoice_TolidItemGrid_DapperDATA>).ToList();

            Invoice_TolidItemGrid_DapperDATA tmp = gridView.GetRow(rowHandle) as Invoice_TolidItemGrid_DapperDATA;
            // The insert one slot above pushes the old copy from rowHandle to rowHandle + 1, which
            // is why that index is removed. With C at 2 in [A,B,C], the list becomes [A,C,B,C] and
            // then [A,C,B].
            gridDATAItems.Insert(rowHandle - 1, tmp);
            gridDATAItems.RemoveAt(rowHandle + 1);
            _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = gridDATAItems;
            gridView.GridControl.DataSource = gridDATAItems;
            gridView.GridControl.ForceInitialize();
            gridView.FocusedRowHandle = rowHandle - 1;
            gridView.SelectRow(gridView.FocusedRowHandle);
        }
        /// <summary>
        /// Swaps the focused item with the one below it, e.g. [A,B,C] with A focused becomes
        /// [B,A,C].
        /// </summary>
        private void barButtonItem_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView gridView = gridView1;

            gridView.GridControl.Focus();

            if (gridView.SortedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1)
                == DialogResult.Yes)
            {
                gridView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            else if (gridView.GroupedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                    "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1)
                    == DialogResult.Yes)
            {
                gridView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            else if (gridView.SortedColumns.Count > 0)
            {
                return;
            }
            else if (gridView.GroupedColumns.Count > 0)
            {
                return;
            }

            int rowHandle = gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle);
            // The last row cannot move down, and a negative index means no data row is focused.
            if (rowHandle < 0 || rowHandle + 1 >= gridView.DataRowCount)
            {
                return;
            }
            List<Invoice_TolidItemGrid_DapperDATA> gridDATAItems =
                (gridView.GridControl.DataSource as IEnumerable<Invoice_TolidItemGrid_DapperDATA>).ToList();

            Invoice_TolidItemGrid_DapperDATA tmp = gridView.GetRow(rowHandle) as Invoice_TolidItemGrid_DapperDATA;
            // The item is inserted two slots ahead because the removal at rowHandle then shifts it
            // back one. With A at 0 in [A,B,C], the list becomes [A,B,A,C] and then [B,A,C].
            gridDATAItems.Insert(rowHandle + 2, tmp);
            gridDATAItems.RemoveAt(rowHandle);
            _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = gridDATAItems;
            gridView.GridControl.DataSource = gridDATAItems;
            gridView.GridControl.ForceInitialize();
            gridView.FocusedRowHandle = rowHandle + 1;
            gridView.SelectRow(gridView.FocusedRowHandle);
        }
        /// <summary>
        /// Builds one barcode-print entry per grid row in view order and opens the barcode list
        /// dialog. The print count for each entry comes from the row's Few cell.
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<PrintBarcodeListiDapperDTO> _PrintBarcodeListiDapperDTOList = new List<PrintBarcodeListiDapperDTO>();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {

                Invoice_TolidItemGrid_DapperDATA rowItem = gridView1.GetRow(i) as Invoice_TolidItemGrid_DapperDATA;
                // Each row's product is reloaded from the database, so the warehouse, group names
                // and codes come from the current record rather than from the grid.
                ProductData productData = m_ProductDA.GetByIdByDapper(rowItem.ProductId);
                if (productData == null)
                {
                    // A missing product stops the whole command before any dialog opens. The
                    // message names the row by its 1-based position.
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است \n" + "ردیف : " + ((i + 1).ToString()));
                    return;
                }
                PrintBarcodeListiDapperDTO myNew = new PrintBarcodeListiDapperDTO();
                myNew.AnbarId = productData.AnbarId;
                myNew.ProductId = productData.ProductId;
                myNew.AnbarName = productData.TheAnbar.AnbarName;
                myNew.ProductMainGroupName = productData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                myNew.ProductSubGroupName = productData.theProductSubGroup.ProductSubGroupName;
                myNew.ProductName = productData.ProductName;
                myNew.ProductCode = productData.ProductCode;
                myNew.ProductFanniCode = productData.ProductFanniCode;
                myNew.FewPrint = Convert.ToInt32(gridView1.GetRowCellValue(i, "Few"));
                // Rows whose product code is empty are left out of the list without a message.
                if(productData.ProductCode != "")
                {
                    _PrintBarcodeListiDapperDTOList.Add(myNew);
                }
                    
            }
            // If every row was left out, or the grid has no rows, a warning is shown instead of
            // the dialog.
            if (_PrintBarcodeListiDapperDTOList.Count > 0)
            {
                PrintBarcodeListiForm PrintBarcodeListiForm = new PrintBarcodeListiForm(_PrintBarcodeListiDapperDTOList, false);
                PrintBarcodeListiForm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK,
                MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

            }

        }
        /// <summary>
        /// Clears the Description cell of the focused row.
        /// </summary>
        private void barButtonItem_DelRowComment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            object anbarIdObject = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object productIdObject = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
            // The description is cleared only when both the warehouse and product cells hold a
            // value; null and DBNull convert to "" and fail this test.
            if (Convert.ToString(anbarIdObject) != "" && Convert.ToString(productIdObject) != "")
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Description", "");
            }
        }
        /// <summary>
        /// Opens the last-price result form for the focused row's product, covering invoices of
        /// type F or R.
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            // Uses the same row-handle guard as the kardex command, so only real item rows are
            // queried.
            if (rowHandle != int.MinValue && rowHandle != -2147483646 &&
            gridView1.IsDataRow(rowHandle))
            {
                object anbarIdObject = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["AnbarId"]);
                object productIdObject = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["ProductId"]);
                // Unlike the kardex command, this test only rejects null cells before the
                // Convert.ToInt32 calls.
                if (anbarIdObject != null && productIdObject != null)
                {
                    int anbarId = Convert.ToInt32(anbarIdObject);
                    int productId = Convert.ToInt32(productIdObject);

                    // Only the product lookup decides whether the form opens; the warehouse value
                    // read above is not used in the query.
                    ProductData _myProduct = m_ProductDA.GetByIdByDapper(productId);
                    if (_myProduct != null)
                    {
                        string invoiceTypeRahgiri = "فروش";
                        string productNames = _myProduct.ProductName;
                        // The filter is passed to the result form as text. productId is an int, so
                        // only its digits are added to the clause.
                        string whereClauseString = " Where (dbo.InvoiceItem.ProductId = " + productId + ")" +
                            " AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                        LastProductPrice_PreviewResultForm _LastProductPrice_PreviewResultForm =
                              new LastProductPrice_PreviewResultForm(invoiceTypeRahgiri, productNames, whereClauseString);
                        _LastProductPrice_PreviewResultForm.ShowDialog();

                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
            }
        }
        #endregion Events
    }
}
