/*
 * Handles the order form's toolbar, popup-menu and grid-option commands. Bulk commands set Price,
 * DiscountPercent or DiscountValue on every line, or cut every line's Few by a percentage, and
 * pass each row handle and its new value to the matching Call...Changed method. Import commands
 * add lines from a text-file list, or replace all lines with an Excel list that is built on a
 * worker task and then bound to the grid and to my_ProductOrderDATA. The remaining handlers print
 * barcodes, drive the product-code popup by keyboard and mouse, toggle view options of gridView1,
 * and save or delete the layout files whose names the rest of the form also uses.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using System.Drawing;
using Welvevik.MODEL.DATA;
using NewDLL;
using System.Net;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms.PreviewReport;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductOrderForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Sets Price on every line to one value from GetFloatValueForm, but only after the user
        /// gives both an OK and a Yes confirmation; cancelling either dialog leaves the grid
        /// untouched. Each cell is written first and then CallPriceChanged gets the same row handle
        /// and value, so the per-row follow-up runs once for each line.
        /// </summary>
        private void barButtonItem_PriceValueChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm f = new GetFloatValueForm("قیمت : ", "");
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون قیمت فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    decimal MyValue;
                    MyValue = f.myValue;
                    gridView1.GridControl.Focus();
                    // Column filters and the find text are cleared so that DataRowCount and the handles
                    // 0..DataRowCount-1 cover every line. With a filter left on, only the visible
                    // lines would be changed.
                    gridView1.ClearColumnsFilter();
                    gridView1.ApplyFindFilter(string.Empty);
                    // Handles 0..DataRowCount-1 are the data rows: with three lines the loop
                    // visits 0, 1 and 2, and with an empty grid it does nothing.
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        gridView1.SetRowCellValue(i, "Price", MyValue);
                        CallPriceChanged(i, MyValue);
                    }
                    gridView1.GridControl.Focus();
                    // Focus ends on the new-item row instead of the last edited line, so the next
                    // keystrokes go to a fresh entry line.
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    gridView1.SelectRow(GridControl.NewItemRowHandle);
                }

            }
        }

        /// <summary>
        /// Same flow as the price command, for DiscountPercent; the value form is opened with
        /// "DiscountPercent" as its second argument, and each row is passed to
        /// CallDiscountPercentChanged.
        /// </summary>
        private void barButtonItem_TakhfifPercentChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm f = new GetFloatValueForm("درصد تخفیف : ", "DiscountPercent");
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون درصد تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    decimal MyValue;
                    MyValue = f.myValue;
                    gridView1.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    gridView1.ApplyFindFilter(string.Empty);
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        gridView1.SetRowCellValue(i, "DiscountPercent", MyValue);
                        CallDiscountPercentChanged(i, MyValue);
                    }
                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    gridView1.SelectRow(GridControl.NewItemRowHandle);
                }

            }
        }

        /// <summary>
        /// Same flow again for DiscountValue, with GetDecimalValueForm instead of
        /// GetFloatValueForm, and each row is passed to CallDiscountValueChanged.
        /// </summary>
        private void barButtonItem_TakhfifValueChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetDecimalValueForm f = new GetDecimalValueForm("مبلغ تخفیف : ", "DiscountValue");
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون مبلغ تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    decimal MyValue;
                    MyValue = f.myValue;
                    gridView1.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    gridView1.ApplyFindFilter(string.Empty);
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        gridView1.SetRowCellValue(i, "DiscountValue", MyValue);
                        CallDiscountValueChanged(i, MyValue);
                    }
                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    gridView1.SelectRow(GridControl.NewItemRowHandle);
                }

            }
        }

        /// <summary>
        /// Lowers Few on every line by the entered percentage. The new value goes only to
        /// CallFewChanged and is not written to the cell here. Unlike the other bulk commands,
        /// focus is left on the last processed line.
        /// </summary>
        private void barButtonItem_ChangeDarsadasiFewCol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm f = new GetFloatValueForm("درصد کاهش اقلام فاکتور : ", "");
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از کاهش درصدی تعداد اقلام فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    decimal MyValue;
                    MyValue = f.myValue;
                    gridView1.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    gridView1.ApplyFindFilter(string.Empty);
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // The row must be focused because ProductId and Few below are read with
                        // GetFocusedRowCellValue, which reads from the focused row only.
                        gridView1.FocusedRowHandle = i;
                        gridView1.SelectRow(i);

                        int MyProductId = Convert.ToInt32(gridView1.GetFocusedRowCellValue("ProductId"));
                        decimal MyFews = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Few"));
                        bool isWeight = false;
                        int myWeightUnitProductOrder = 0;
                        // Fills isWeight and the product's weight unit through out parameters; the
                        // values set at declaration are overwritten by this call.
                        m_ProductDA.GetTarazoeeWeightUnitById(MyProductId, out isWeight, out myWeightUnitProductOrder);

                        // Example: Few 10 and a value of 15 give 10 - (10 * 15 / 100) = 8.5.
                        decimal decFew = MyFews - ((MyFews * MyValue) / 100);

                        // This amounts to truncating unless the product is by weight with a unit
                        // other than 1. The (long) cast drops the fraction toward zero: 8.5
                        // becomes 8, and a result of -2.5 from a percentage above 100 becomes -2.
                        if (!isWeight || (isWeight && myWeightUnitProductOrder == 1))
                        {
                            decFew = (long)decFew;
                        }

                        CallFewChanged(i, decFew);
                    }
                }

            }
        }

        /// <summary>
        /// Adds lines from the list returned by InsertBarcodeFromtextFileToAnbarFORM. An entry with
        /// positive AnbarId and ProductId is looked up and inserted with the file's Few. Any other
        /// entry opens ProductForm with its code and Few, and is inserted only if that form reports
        /// both ids. ProductForm is shown only when IndexOf("SubServer") in _Kit is -1 or 0.
        /// Otherwise the unresolved entry is skipped.
        /// </summary>
        private void barButtonItem_GetProductCodeFromTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertBarcodeFromtextFileToAnbarFORM f = new InsertBarcodeFromtextFileToAnbarFORM(true);
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                for (int i = 0; i < f.myList.Count; i++)
                {

                    int anbarId = Convert.ToInt32(f.myList[i].AnbarId);
                    int productId = Convert.ToInt32(f.myList[i].ProductId);
                    decimal few = Convert.ToDecimal(f.myList[i].Few);

                    if (anbarId > 0 && productId > 0)
                    {
                        Product_AnbarDATA my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId);
                        // The file's Few is passed as the quantity. The other arguments are
                        // identical in both insert branches, so a line resolved through
                        // ProductForm is inserted exactly like one found directly.
                        insertProductIntoGridview(my_Product_AnbarDATA, my_Product_AnbarDATA.TheProduct.UOMId, 1, my_Product_AnbarDATA.TheProduct.ProductCode, true, true, few, false, 0, false, 0);
                    }
                    else
                    {
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            ProductForm frm = new ProductForm(f.myList[i].ProductCode, f.myList[i].Few, true);
                            frm.ShowDialog();
                            // Closing ProductForm without both ids set above zero skips this
                            // entry, and the loop moves on to the next one.
                            if (frm._AnbarIdForTextFile > 0 && frm._ProductIdForTextFile > 0)
                            {
                                anbarId = frm._AnbarIdForTextFile;
                                productId = frm._ProductIdForTextFile;
                                Product_AnbarDATA my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId);
                                insertProductIntoGridview(my_Product_AnbarDATA, my_Product_AnbarDATA.TheProduct.UOMId, 1, my_Product_AnbarDATA.TheProduct.ProductCode, true, true, few, false, 0, false, 0);
                            }
                        }
                    }
                }
                // Runs once, after all entries are processed, and only when the file dialog
                // returned OK.
                SelectActiveRowAndColumn();
                    }

        }

        /// <summary>
        /// Excel import runs only when the grid is neither sorted nor grouped. Answering Yes to
        /// clear sorting or grouping just clears it and reports this, and the user must click again
        /// to import. If the grid is sorted and the user answers No, the grouping prompt can still
        /// appear. When neither prompt gets a Yes, the last branch is false because sorting or
        /// grouping remains, so nothing happens.
        /// </summary>
        private void barButtonItem_GetProductListFromExcellFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.GridControl.Focus();
            if (gridView1.SortedColumns.Count > 0 &&
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", @" ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                gridView1.ClearSorting();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
            }
            else if (gridView1.GroupedColumns.Count > 0 &&
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", @" ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                gridView1.ClearGrouping();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
            }
            else if (gridView1.SortedColumns.Count == 0 && gridView1.GroupedColumns.Count == 0)
            {

                ImportProductFromExcelForm frm = new ImportProductFromExcelForm("F");

                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    IList<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile = frm._ProductListWithFewAfterLoadExcellFile;
                    // Refreshes the product list of the ProductId repository; edit mode scopes the
                    // refresh by the current ProductOrderId.
                    if (NewMode)
                    {
                        RefreshNewModeProductListInRepositoryProductId();
                    }
                    else
                    {
                        RefreshEditModeProductListInRepositoryProductId(my_ProductOrderDATA.ProductOrderId);
                    }
                    // Existing lines are removed first, so the Excel list replaces the order's
                    // lines instead of being appended to them.
                    myJustDelAllRow();
                   
                    // RefreshGridByExcellFile is async void, so this handler returns while the
                    // grid is still being filled.
                    RefreshGridByExcellFile(MyProductListWithFewAfterLoadExcellFile); 
                }
            }
        }


        /// <summary>
        /// Shows the grid's loading panel while GetDataFromExcellFile runs on the thread pool.
        /// Execution resumes after the await on the UI thread's context, where the result is
        /// assigned. TheProductOrderItemGrid_Dapper keeps the list itself, while the grid is bound
        /// to a new array from ToArray. Both hold references to the same item objects.
        /// </summary>
        private async void RefreshGridByExcellFile(IList<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            gridView1.ShowLoadingPanel();

            var x = await Task.Run(() => GetDataFromExcellFile(MyProductListWithFewAfterLoadExcellFile));

            my_ProductOrderDATA.TheProductOrderItemGrid_Dapper = x;
            gridControl1.DataSource = x.ToArray();
            gridControl1.ForceInitialize();

            gridView1.HideLoadingPanel();

            SelectActiveRowAndColumn();

        }


        /// <summary>
        /// Builds one order item per Excel entry, with each product and its store row read through
        /// the DA objects. If no Product_AnbarId exists for the file's AnbarId, the product's own
        /// AnbarId is used and the lookup is repeated. For example, file AnbarId 4 with no match
        /// and product AnbarId 2 makes the item use AnbarId 2 and that pair's id. Unit fields use
        /// the product's base UOM with FewInUOM 1. Discounts, Maliat and Avarez start at zero, so
        /// SubTotalPrice, TotalBeforMaliatAvarez and TotalPrice are all Few * Price; Few 3 at
        /// SalePrice 1200 gives 3600 for each.
        /// </summary>
        private  List<ProductOrderItemGrid_DapperDATA> GetDataFromExcellFile(IList<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            List<ProductOrderItemGrid_DapperDATA> MyProductOrderItemGrid_DapperDATA = new List<ProductOrderItemGrid_DapperDATA>();

            for (int i = 0; i < MyProductListWithFewAfterLoadExcellFile.Count; i++)
            {
                ProductOrderItemGrid_DapperDATA orderItem = new ProductOrderItemGrid_DapperDATA();

                orderItem.AnbarId = MyProductListWithFewAfterLoadExcellFile[i].AnbarId;
                orderItem.ProductId = MyProductListWithFewAfterLoadExcellFile[i].ProductId;
                orderItem.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(orderItem.AnbarId, orderItem.ProductId);
                ProductData MyProductData = m_ProductDA.GetByIdByDapper(orderItem.ProductId);
                if (orderItem.Product_AnbarId == 0)
                {
                    orderItem.AnbarId = MyProductData.AnbarId;
                    orderItem.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(orderItem.AnbarId, orderItem.ProductId);
                }


                orderItem.BaseUOMId = MyProductData.UOMId;
                orderItem.UOMId = MyProductData.UOMId;

                orderItem.ProductMainGroupName = MyProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                orderItem.ProductSubGroupName = MyProductData.theProductSubGroup.ProductSubGroupName;
                orderItem.ProductCode = MyProductData.ProductCode;
                orderItem.ProductFanniCode = MyProductData.ProductFanniCode;
                orderItem.ProductName = MyProductData.ProductName;
                orderItem.Few = MyProductListWithFewAfterLoadExcellFile[i].Few;
                orderItem.FewInUOM = 1;
                orderItem.BaseUOMName = MyProductData.theUOM.UOMName;
                orderItem.Price = MyProductListWithFewAfterLoadExcellFile[i].SalePrice;

                orderItem.SubTotalPrice = orderItem.Few * orderItem.Price;
                orderItem.DiscountPercent = 0;
                orderItem.DiscountValue = 0;
                orderItem.TotalBeforMaliatAvarez = orderItem.SubTotalPrice;
                orderItem.Maliat = 0;
                orderItem.Avarez = 0;
                orderItem.TotalPrice = orderItem.SubTotalPrice;
                orderItem.Description = "";
                MyProductOrderItemGrid_DapperDATA.Add(orderItem);

            }
            return MyProductOrderItemGrid_DapperDATA;
        }


        /// <summary>
        /// Opens CustomerSabeghehForm for the selected customer. When no customer is selected
        /// (EditValue is null), the click does nothing.
        /// </summary>
        private void barButtonItem_Sabegheh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
            if (lookUpEdit_Customer.EditValue != null)
            {
                int myId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                CustomerSabeghehForm frm = new CustomerSabeghehForm(m_CustomerDA.GetByIdByDapper(myId));
                frm.ShowDialog();
            }
        }

        #region GridView_PopupMenuShowing
        /// <summary>
        /// A right-click inside a row first focuses that row, so the commands in popupMenu1 act on
        /// the clicked line. The menu opens at the click point, converted from grid to screen
        /// coordinates. Clicks outside rows are left to the grid.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                GridView View = sender as GridView;
                if (View != null)
                {

                    View.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }
        #endregion

        #region barCheckItem_AutoFilterRow_CheckedChanged
        /// <summary>
        /// The auto-filter row's visibility simply follows the check state of the bar item.
        /// </summary>
        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;

        }
        #endregion

        #region barCheckItem_FindPanel_CheckedChanged
        /// <summary>
        /// The find panel is shown or hidden through methods rather than a property, following the
        /// bar item's check state.
        /// </summary>
        private void barCheckItem_FindPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItem_FindPanel.Checked)
            {
                this.gridView1.ShowFindPanel();
            }
            else
            {
                this.gridView1.HideFindPanel();
            }

        }
        #endregion

        #region barCheckItem_GroupPanel_CheckedChanged
        private void barCheckItem_GroupPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;

        }

     
        #endregion

        #region barButtonItem_RestoreToDefault_ItemClick
        /// <summary>
        /// Deletes the popup-grid, main-grid and list layout files, sets _RestoreFormClick and
        /// closes the form. File.Delete does not throw for a missing file, but any exception stops
        /// the remaining deletions, leaves the flag unset and keeps the form open with the message
        /// shown.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {      
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    System.IO.File.Delete(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                    System.IO.File.Delete(SavedGridViewLayoutFileName);
                    System.IO.File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
                
            }
        }
        #endregion

        #region barButtonItem_PreviewGrid_ItemClick
        private void barButtonItem_PreviewGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the grid's own ribbon print preview of gridView1 as it is currently shown.
            gridView1.ShowRibbonPrintPreview();
        }
        #endregion

        #region barButtonItem_PrintBarcode_ItemClick
        /// <summary>
        /// Prints barcode labels for the focused line only. The focused handle must be a data row,
        /// and not int.MinValue or the auto-filter row. ProductId is taken from the cell's display
        /// text and converted, and the product is reloaded. If it no longer exists, a message is
        /// shown and nothing is printed.
        /// </summary>
        private void barButtonItem_PrintBarcode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int MyFocusedRowHandle = gridView1.FocusedRowHandle;
            if (MyFocusedRowHandle != int.MinValue &&
                MyFocusedRowHandle != GridControl.AutoFilterRowHandle &&
                gridView1.IsDataRow(MyFocusedRowHandle)
                )
            {
                int MyProductId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]));
                ProductData my_ProductData = m_ProductDA.GetByIdByDapper(MyProductId);

                if (my_ProductData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                BarcodeLablePrintForm frm = new BarcodeLablePrintForm(my_ProductData);
                frm.ShowDialog();

            }
        }
        #endregion

        #region  barButtonItem_PrintBarcodeListi_ItemClick
        /// <summary>
        /// Collects one label entry per line whose reloaded product has a non-empty ProductCode.
        /// FewPrint is Few converted with Convert.ToInt32, which rounds a fraction to the nearest
        /// whole number with halves to even, so 2.5 gives 2 and 3.5 gives 4. A single deleted
        /// product aborts the whole list, with a message naming its 1-based row (handle 0 is row
        /// 1).
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<PrintBarcodeListiDapperDTO> MyPrintBarcodeListiDapperDTO = new List<PrintBarcodeListiDapperDTO>();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                ProductOrderItemGrid_DapperDATA item = gridView1.GetRow(i) as ProductOrderItemGrid_DapperDATA;
                ProductData my_ProductData = m_ProductDA.GetByIdByDapper(item.ProductId);

                if (my_ProductData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است " + "\n" + "ردیف : " + (i + 1).ToString());
                    return;
                }

                PrintBarcodeListiDapperDTO H = new PrintBarcodeListiDapperDTO();

                H.AnbarId = my_ProductData.AnbarId;
                H.ProductId = my_ProductData.ProductId;
                H.AnbarName = my_ProductData.TheAnbar.AnbarName;
                H.ProductMainGroupName = my_ProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                H.ProductSubGroupName = my_ProductData.theProductSubGroup.ProductSubGroupName;
                H.ProductName = my_ProductData.ProductName;
                H.ProductCode = my_ProductData.ProductCode;
                H.ProductFanniCode = my_ProductData.ProductFanniCode;
                H.FewPrint = Convert.ToInt32(gridView1.GetRowCellValue(i, "Few"));
                if (my_ProductData.ProductCode != "")
                    MyPrintBarcodeListiDapperDTO.Add(H);
            }
            // An empty list, because of no lines or only lines without a code, shows a warning
            // instead of opening PrintBarcodeListiForm.
            if (MyPrintBarcodeListiDapperDTO.Count > 0)
            {
                PrintBarcodeListiForm frm = new PrintBarcodeListiForm(MyPrintBarcodeListiDapperDTO, false);
                frm.ShowDialog();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return;

            }


        }
        #endregion


        #region textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown
        /// <summary>
        /// F3 closes the product-code popup. Return with trimmed, non-blank text reloads the popup
        /// grid for that text and moves focus into the grid, so the arrow keys and Return work on
        /// the results there. Blank text is ignored.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "")
                    return;
                string str = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();
                RefreshpopupGrid(str);
                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }
        #endregion

        #region gridView_PopupContainerEdit_ProductCode_KeyDown
        /// <summary>
        /// Inside the popup grid, Return or F3 closes the popup with the current row focused.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
        }
        #endregion


        #region gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText
        /// <summary>
        /// Formats only the PurchasePrice, SalePrice and Exist columns through
        /// m_CommonDA.FixedMyNumber; every other column keeps its default text. Calls whose
        /// ListSourceRowIndex is int.MinValue are skipped.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
            {
                string fieldName = e.Column.FieldName;
                switch (fieldName)
                {
                    case "PurchasePrice":
                        {
                            e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                            break;
                        }
                    case "SalePrice":
                        {
                            e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                            break;
                        }
                    case "Exist":
                        {
                            e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
        }
        #endregion

        #region gridView_PopupContainerEdit_ProductCode_DoubleClick
        /// <summary>
        /// A double-click closes the popup only when the cursor, taken at the moment the handler
        /// runs, is over a data row. Double-clicks on headers or empty space are ignored.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gridView_PopupContainerEdit_ProductCode.CalcHitInfo(gridControl_PopupContainerEdit_ProductCode.PointToClient(Cursor.Position));
            if (!hi.InDataRow)
            {
                return;
            }
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }
        #endregion

        #region barButtonItem_Font_ItemClick
        /// <summary>
        /// The dialog always opens at Tahoma 8.25, not at the grid's current font. The chosen font
        /// is applied to the row, focused and selected appearances of both grids. Only the popup
        /// grid's layout is written to its file here; the main grid's font is not saved by this
        /// handler.
        /// </summary>
        private void barButtonItem_Font_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Font myFont = new Font("Tahoma", 8.25f, FontStyle.Regular);
            fontDialog1.Font = myFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                gridView1.Appearance.Row.Font = fontDialog1.Font;
                gridView1.Appearance.FocusedCell.Font = fontDialog1.Font;
                gridView1.Appearance.SelectedRow.Font = fontDialog1.Font;

                gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
        }
        #endregion

        #region simpleButton_GetLastInvoiceNumber_Click
        /// <summary>
        /// Puts MaxOrderNumber for this order's OrderType into the order-number box, as returned by
        /// the DA.
        /// </summary>
        private void simpleButton_GetLastInvoiceNumber_Click(object sender, EventArgs e)
        {

            textEdit_OrderNumber.EditValue = m_ProductOrderDA.MaxOrderNumber(my_ProductOrderDATA.OrderType);
            
        }
        #endregion

        #region lookUpEdit_Vaseteh_QueryPopUp
        /// <summary>
        /// Columns are regenerated from the data source each time the list opens. CustomerId is
        /// then hidden and CustomerName is given its caption, so these settings must be reapplied
        /// after each PopulateColumns call.
        /// </summary>
        private void lookUpEdit_Vaseteh_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit myLookUpEdit = sender as LookUpEdit;
            if (myLookUpEdit != null)
            {
                myLookUpEdit.Properties.PopulateColumns();
                if (myLookUpEdit.Properties.Columns.Count > 0)
                {
                    myLookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                    myLookUpEdit.Properties.Columns["CustomerName"].Caption = "نام واسطه";
                }
            }
        }
        #endregion

        /// <summary>
        /// Draws 1-based line numbers in the popup grid's indicator, so handle 0 shows 1. Negative
        /// handles, such as group or new-item rows, keep their default text.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView)) return;

            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Stores the splitter position under the machine's host name, trimmed and lowercased, and
        /// a fixed key. The save runs on every position change, so dragging the splitter writes
        /// once for each change.
        /// </summary>
        private void splitContainerControl_ProductMenu_SplitterPositionChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "ProductOrderForm_productMenu_SplitterPosition", splitContainerControl_ProductMenu.SplitterPosition);
        }
    }
}
