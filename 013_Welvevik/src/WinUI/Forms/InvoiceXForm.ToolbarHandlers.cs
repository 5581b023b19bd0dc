/*
 * Toolbar click handlers for the invoice item grid: moving a row up, down or to a chosen position,
 * bulk-setting quantity, price, discount percent or discount amount on every row, cutting
 * quantities by a percentage, importing items from a text file, and two single-row actions. The
 * reorder handlers share one pattern. They require sorting and grouping to be cleared, clear the
 * filters, and rebuild the bound list. They then store that list in both
 * my_InvoiceDATA.TheInvoiceXItemGridByDapper and the grid's DataSource, so the invoice model and
 * the grid hold the same list. The bulk handlers walk every data row and call the matching
 * Call...Changed method so each row's dependent values are recomputed.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Net.Http;

using System.Windows.Forms;
using AxTINYLib;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceXForm : MySimpleBasedSizableForm
    {
        #region Method

        // گزینه جاجائی 
        private void barButtonItem_GotoCustomRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Focus goes to the grid first so any pending cell edit in it is settled before the
            // row layout is changed.
            gridView1.GridControl.Focus();
            if (gridView1.SortedColumns.Count > 0)
            {
                // If the user answers Yes, sorting is cleared and the method returns, so the move
                // itself needs a second click. If the user answers No, control falls through, and
                // the check after the grouping block stops the move.
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) ==
                    DialogResult.Yes)
                {
                    gridView1.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (gridView1.GroupedColumns.Count > 0)
            {
                // The grouping branch always returns, whatever the answer; the user has to click
                // again after grouping is cleared.
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) ==
                    DialogResult.Yes)
                {
                    gridView1.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }

                return;
            }
            // These repeat checks catch the case where the user declined to clear sorting above,
            // so no move happens while a sort order is active.
            if (gridView1.SortedColumns.Count > 0)
                return;
            if (gridView1.GroupedColumns.Count > 0)
                return;

            // With sorting, grouping, column filters and the find filter all gone, the grid shows
            // the data source in order. The code then passes a data source index to GetRow as if
            // it were a row handle, which depends on this.
            gridView1.ClearColumnsFilter(); gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            int oldPosition = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);


            // A negative index means no data row is focused, for example a group or special row,
            // so there is nothing to move.
            if (oldPosition < 0)
                return;
            // The dialog value is a 1-based target row number; the casts to int below drop any
            // fraction.
            GetDecimalValueForm f = new GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Targets outside 1..DataRowCount are ignored, and so is the row's current
                // position (target - 1 equal to oldPosition), since that move would change
                // nothing.
                if ((int)f.myValue <= 0)
                    return;
                if ((int)f.myValue > gridView1.DataRowCount)
                    return;
                if ((oldPosition) == ((int)f.myValue - 1))
                    return;

                // Works on a copy of the bound list. This requires the grid's DataSource to be a
                // sequence of InvoiceXItemGrid_DapperDATA.
                List<InvoiceXItemGrid_DapperDATA> listRow = (gridView1.GridControl.DataSource as IEnumerable<InvoiceXItemGrid_DapperDATA>).ToList();
                InvoiceXItemGrid_DapperDATA Record = gridView1.GetRow(oldPosition) as InvoiceXItemGrid_DapperDATA;
                // When moving down, the record is inserted first, at index target, so the original
                // still sits at oldPosition for RemoveAt. Example: [A,B,C,D], oldPosition 0,
                // target 3: insert at 3 gives [A,B,C,A,D], remove at 0 gives [B,C,A,D], and A ends
                // at index 2 = target - 1.
                if (oldPosition < (int)f.myValue - 1)
                {

                    listRow.Insert((int)f.myValue, Record);
                    listRow.RemoveAt(oldPosition);
                }
                else
                {
                    // When moving up, the insert shifts the original one place right, hence
                    // RemoveAt(oldPosition + 1). Example: [A,B,C,D], oldPosition 3, target 1:
                    // insert at 0 gives [D,A,B,C,D], remove at 4 gives [D,A,B,C].
                    listRow.Insert((int)f.myValue - 1, Record);
                    listRow.RemoveAt(oldPosition + 1);
                }
                // The same list goes to the invoice model and to the grid, so later reads of the
                // invoice items see the new order. ForceInitialize makes the grid rebuild its rows
                // from the new source right away.
                my_InvoiceDATA.TheInvoiceXItemGridByDapper = listRow;
                gridView1.GridControl.DataSource = listRow;
                gridView1.GridControl.ForceInitialize();

                // Focus and selection follow the moved record to its new 0-based position.
                gridView1.FocusedRowHandle = (int)f.myValue - 1;
                gridView1.SelectRow(gridView1.FocusedRowHandle);
            }
        }
        // گزینه تغییر مشخصات
        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeSpecification();
        }
        // گزینه تعریف در سایر انبارها
        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only users with the OtherAnbar permission or supervisor rights may use this; for
            // anyone else the click does nothing.
            if (HomePageForm.CurrentUser_Data.OtherAnbar == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                return;
            object anbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object productId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");

            // Convert.ToString turns a null cell into "", so rows without a warehouse or product
            // id are skipped.
            if (Convert.ToString(anbarId) != "" && Convert.ToString(productId) != "")
            {
                // The product-warehouse record is reloaded from the database rather than taken
                // from the grid. A null result is reported as the product having been deleted by
                // another user.
                Product_AnbarDATA my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(anbarId), Convert.ToInt32(productId));
                if (my_Product_AnbarDATA != null)
                {
                    // Products whose Model holds this marker are treated as service work, and the
                    // message says it needs no definition in other warehouses.
                    if (my_Product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                    {
                        ProductInOtherAnbarForm f = new ProductInOtherAnbarForm(my_Product_AnbarDATA);
                        f.ShowDialog();
                    }
                    else
                        XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                }
                else
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }
        // گزینه حذف توضیحات سطر 
        private void barButtonItem_DelRowComment_ItemClick(object sender, ItemClickEventArgs e)
        {
            object anbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object productId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");

            // Only a row that carries both ids has its Description cleared; other rows are left
            // unchanged.
            if (Convert.ToString(anbarId) != "" && Convert.ToString(productId) != "")
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Description", "");
            }
        }
        // گزینه تغییر گروهی تعداد
        private void barButtonItem_FewColChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog is built with an empty second argument, whereas the discount-percent and
            // discount-amount handlers pass a column name.
            GetFloatValueForm f = new GetFloatValueForm("تعداد : ", "");
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون تعداد فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Column filters are cleared before the loop so DataRowCount and the row
                    // handles cover every item, not just the filtered ones.
                    decimal v = f.myValue;
                    gridView1.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int rowHandle = 0; rowHandle < gridView1.DataRowCount; rowHandle++)
                    {
                        // Unlike the price and discount handlers, this loop does not write the
                        // cell itself. It passes the new quantity straight to CallFewChanged.
                        CallFewChanged(rowHandle, v);
                    }
                    gridView1.GridControl.Focus();
                    // Focus is set to the fixed handle -2147483647, which is negative and so is
                    // not a data row, leaving no item row focused after the bulk change.
                    gridView1.FocusedRowHandle = -2147483647;
                    gridView1.SelectRow(-2147483647);
                }
            }
        }
        // گزینه تغییر گروهی قیمت 
        private void barButtonItem_PriceValueChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetFloatValueForm f = new GetFloatValueForm("قیمت : ", "");
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون قیمت فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal v = f.myValue;

                    gridView1.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int rowHandle = 0; rowHandle < gridView1.DataRowCount; rowHandle++)
                    {
                        // The cell is written first, and then CallPriceChanged is called with the
                        // same value for that row.
                        gridView1.SetRowCellValue(rowHandle, "Price", v);
                        CallPriceChanged(rowHandle, v);

                    }
                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = -2147483647;
                    gridView1.SelectRow(-2147483647);
                }
            }
        }
        // گزینه تغییر گروهی درصد تخفیف 
        private void barButtonItem_TakhfifPercentChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetFloatValueForm f = new GetFloatValueForm("درصد تخفیف : ", "DiscountPercent");
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون درصد تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal v = f.myValue;
                    gridView1.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int rowHandle = 0; rowHandle < gridView1.DataRowCount; rowHandle++)
                    {
                        // Same pattern as the price loop: the cell is set, and then the change
                        // routine runs for that row.
                        gridView1.SetRowCellValue(rowHandle, "DiscountPercent", v);
                        CallDiscountPercentChanged(rowHandle, v);

                    }
                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = -2147483647;
                    gridView1.SelectRow(-2147483647);
                }
            }
        }
        // گزینه تغییر گروهی مبلغ تخفیف 
        private void barButtonItem_TakhfifValueChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetDecimalValueForm f = new GetDecimalValueForm("مبلغ تخفیف : ", "DiscountValue");
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون مبلغ تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal v = f.myValue;

                    gridView1.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int rowHandle = 0; rowHandle < gridView1.DataRowCount; rowHandle++)
                    {
                        // Same pattern again for the discount amount: the cell is written, and
                        // then the change routine runs for that row.
                        gridView1.SetRowCellValue(rowHandle, "DiscountValue", v);
                        CallDiscountValueChanged(rowHandle, v);
                    }
                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = -2147483647;
                    gridView1.SelectRow(-2147483647);
                }
            }

        }
        // گزینه تغییر گروهی تعداد به صورت درصدی  
        private void barButtonItem_ChangeDarsadasiFewCol_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetFloatValueForm f = new GetFloatValueForm("درصد کاهش اقلام فاکتور : ", "");
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از کاهش درصدی تعداد اقلام فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // v is the percentage to remove from each row's quantity. Unlike the other
                    // bulk handlers, focus ends on the last processed row.
                    decimal v = f.myValue;

                    gridView1.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int rowHandle = 0; rowHandle < gridView1.DataRowCount; rowHandle++)
                    {
                        // Each row is focused in turn because its values are read through
                        // GetFocusedRowCellValue.
                        gridView1.FocusedRowHandle = rowHandle;
                        gridView1.SelectRow(rowHandle);
                        int productId = Convert.ToInt32(gridView1.GetFocusedRowCellValue("ProductId"));
                        decimal few = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Few"));
                        bool IsFloat;
                        int UOMType;
                        // Fills IsFloat and UOMType for the product; they decide whether the
                        // reduced quantity may keep a fraction.
                        m_ProductDA.GetTarazoeeWeightUnitById(productId, out IsFloat, out UOMType);
                        // Example: quantity 10 and v = 25 give 10 - 250/100 = 7.5. If the product
                        // is not fractional, or is fractional with UOMType 1, this is truncated to
                        // 7.
                        var NewFew = few - ((few * v) / 100);
                        if (IsFloat == false || IsFloat == true && UOMType == 1)
                            NewFew = Math.Truncate(NewFew);
                        CallFewChanged(rowHandle, NewFew);
                    }
                }
            }
        }
        // گزینه بارگیری کد کالا از فایل متنی
        private void barButtonItem_GetProductCodeFromTextFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            // If the dialog returns OK, its myList holds one entry per line read, each with
            // AnbarId, ProductId, ProductCode and Few.
            InsertBarcodeFromtextFileToAnbarFORM f = new InsertBarcodeFromtextFileToAnbarFORM(true);
            if (f.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < f.myList.Count; i++)
                {
                    int anbarId = Convert.ToInt32(f.myList[i].AnbarId);
                    int productId = Convert.ToInt32(f.myList[i].ProductId);
                    decimal few = Convert.ToDecimal(f.myList[i].Few);
                    // Entries already matched to a warehouse and product are inserted directly,
                    // with the file's quantity. If the database no longer has the record, the
                    // entry is skipped silently.
                    if (anbarId > 0 && productId > 0)
                    {
                        Product_AnbarDATA myProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId);
                        if (myProduct_AnbarDATA != null)
                            insertProductIntoGridview(myProduct_AnbarDATA, myProduct_AnbarDATA.TheProduct.UOMId, 1, myProduct_AnbarDATA.TheProduct.ProductCode, true, true, few, false, 0, false, 0, null);
                    }
                    else
                    {
                        // Unmatched entries are handled only when _Kit has no "SubServer" after
                        // its first character; the inline comment says this means not a server.
                        // Otherwise such entries are dropped.
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0) // یعنی سرور نباشه 
                        {
                            // ProductForm opens with the file's code and quantity. It reports the
                            // product it settles on through _AnbarIdForTextFile and
                            // _ProductIdForTextFile, and a zero in either means nothing is
                            // inserted.
                            ProductForm pForm = new ProductForm(f.myList[i].ProductCode, f.myList[i].Few, true);
                            pForm.ShowDialog();
                            if (pForm._AnbarIdForTextFile > 0 && pForm._ProductIdForTextFile > 0)
                            {
                                anbarId = pForm._AnbarIdForTextFile;
                                productId = pForm._ProductIdForTextFile;
                                Product_AnbarDATA myProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId);
                                insertProductIntoGridview(myProduct_AnbarDATA, myProduct_AnbarDATA.TheProduct.UOMId, 1, myProduct_AnbarDATA.TheProduct.ProductCode, true, true, few, false, 0, false, 0, null);
                            }
                        }
                    }
                }
                // Runs once, after every entry has been processed.
                SelectActiveRowAndColumn();
            }
        }
        // گزینه حرکت به بالا - پایین 
        private void barButtonItem_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This handler uses the same sort, group and filter guards as the go-to-row handler,
            // for the same reasons.
            gridView1.GridControl.Focus();
            if (gridView1.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) ==
                    DialogResult.Yes)
                {
                    gridView1.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (gridView1.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) ==
                    DialogResult.Yes)
                {
                    gridView1.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }

                return;
            }
            if (gridView1.SortedColumns.Count > 0)
                return;
            if (gridView1.GroupedColumns.Count > 0)
                return;

            gridView1.ClearColumnsFilter(); gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            int oldPosition = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);

            // The last row cannot move down: oldPosition + 1 would be past DataRowCount.
            if (oldPosition < 0 || ((oldPosition + 1) >= gridView1.DataRowCount))
                return;
            else
            {

                List<InvoiceXItemGrid_DapperDATA> listRow = (gridView1.GridControl.DataSource as IEnumerable<InvoiceXItemGrid_DapperDATA>).ToList();
                InvoiceXItemGrid_DapperDATA Record = gridView1.GetRow(oldPosition) as InvoiceXItemGrid_DapperDATA;

                // The record is inserted two places ahead, because the original row still occupies
                // oldPosition until it is removed. Example: [A,B,C], oldPosition 0: insert at 2
                // gives [A,B,A,C], remove at 0 gives [B,A,C].
                listRow.Insert(oldPosition + 2, Record);
                listRow.RemoveAt(oldPosition);

                // The model and the grid are rebound to the same reordered list, as in the
                // go-to-row handler.
                my_InvoiceDATA.TheInvoiceXItemGridByDapper = listRow;
                gridView1.GridControl.DataSource = listRow;
                gridView1.GridControl.ForceInitialize();

                gridView1.FocusedRowHandle = (oldPosition + 1);
                gridView1.SelectRow(gridView1.FocusedRowHandle);
            }
        }
        /// <summary>
        /// Mirror of the move-down handler; it runs the same guards before moving the focused row
        /// one place toward the top.
        /// </summary>
        private void barButtonItem_MoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.GridControl.Focus();
            if (gridView1.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) ==
                    DialogResult.Yes)
                {
                    gridView1.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (gridView1.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) ==
                    DialogResult.Yes)
                {
                    gridView1.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }

                return;
            }
            if (gridView1.SortedColumns.Count > 0)
                return;
            if (gridView1.GroupedColumns.Count > 0)
                return;

            gridView1.ClearColumnsFilter(); gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;

            int oldPosition = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
            // Row 0 cannot move up, and a negative index means no data row is focused.
            if (oldPosition <= 0)
                return;
            else
            {
                List<InvoiceXItemGrid_DapperDATA> listRow = (gridView1.GridControl.DataSource as IEnumerable<InvoiceXItemGrid_DapperDATA>).ToList();
                InvoiceXItemGrid_DapperDATA Record = gridView1.GetRow(oldPosition) as InvoiceXItemGrid_DapperDATA;

                // Inserting before the previous row shifts the original one place right, so it is
                // removed at oldPosition + 1. Example: [A,B,C], oldPosition 2: insert at 1 gives
                // [A,C,B,C], remove at 3 gives [A,C,B].
                listRow.Insert(oldPosition - 1, Record);
                listRow.RemoveAt(oldPosition + 1);

                my_InvoiceDATA.TheInvoiceXItemGridByDapper = listRow;
                gridView1.GridControl.DataSource = listRow;
                gridView1.GridControl.ForceInitialize();

                // Focus follows the record to its new index, one above where it was.
                gridView1.FocusedRowHandle = (oldPosition - 1);
                gridView1.SelectRow(gridView1.FocusedRowHandle);
            }
        }

        #endregion
    }
}
