/*
 * Fills and recalculates the invoice rows of `gridView1`, where each row is a
 * `GhabzItemGrid_DapperDATA` object. Rows come from an Excel-derived product list, which is
 * converted into row objects, or from two kinds of text-file import that empty the grid and re-add
 * each product through `insertProductIntoGridview`. Toolbar buttons ask for one value and apply it
 * to every data row: quantity, price, discount percent, discount amount, or a percentage cut in
 * quantity. Each row is then recalculated by a per-row method. `CallFewChanged` and
 * `CallDiscountPercentChanged` run the chain subtotal, discount, pre-tax total, `Maliat` and
 * `Avarez`, then total, and write each step to both the row object and its grid cell. The quantity
 * and discount-percent cell editors call the same methods while the user types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Newtonsoft.Json;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using static DevExpress.XtraGrid.Views.Grid.GridView;
using DevExpress.XtraScheduler.Outlook.Interop;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public partial class GhabzForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Builds one grid row per input item, in the same order. Warehouse, product, quantity,
        /// sale price, `Maliat` and `Avarez` come from the input item. Codes, names, groups and the
        /// base unit are read from the product record, with one database call per item for the
        /// product plus one or two for the warehouse link. Discount is set to zero and `FewInUOM`
        /// to one. An empty input gives an empty list.
        /// </summary>
        List<GhabzItemGrid_DapperDATA> GetDataFromExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            List<GhabzItemGrid_DapperDATA> mylist = new List<GhabzItemGrid_DapperDATA>();
            for (int t = 0; t < MyProductListWithFewAfterLoadExcellFile.Count; t++)
            {
                GhabzItemGrid_DapperDATA MyData = new GhabzItemGrid_DapperDATA();
                MyData.AnbarId = MyProductListWithFewAfterLoadExcellFile[t].AnbarId;
                MyData.ProductId = MyProductListWithFewAfterLoadExcellFile[t].ProductId;
                // A result of 0 from this lookup is treated below as "the product has no link row
                // in the requested warehouse".
                MyData.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(MyData.AnbarId, MyData.ProductId);

                ProductData myProductData = m_ProductDA.GetByIdByDapper(MyData.ProductId);
                // Falls back to the product's own default warehouse and looks up the link id
                // again. If that also finds nothing, `Product_AnbarId` stays 0.
                if (MyData.Product_AnbarId == 0)
                {//برای کالاهایی که در ان بار موردنظر ایجاد نشده ایم
                    MyData.AnbarId = myProductData.AnbarId;
                    MyData.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(MyData.AnbarId, MyData.ProductId);
                }
                // The base unit and the selected unit are both set to the product's unit, which
                // matches the `FewInUOM` of 1 set below.
                MyData.BaseUOMId = myProductData.UOMId; MyData.UOMId = myProductData.UOMId;
                // Reads through the sub-group to its main group and through the unit. The product
                // record must come back with these related objects filled in, or these lines fail.
                MyData.ProductMainGroupName = myProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                MyData.ProductSubGroupName = myProductData.theProductSubGroup.ProductSubGroupName;
                MyData.ProductCode = myProductData.ProductCode; MyData.ProductFanniCode = myProductData.ProductFanniCode;
                MyData.ProductName = myProductData.ProductName;
                MyData.Few = MyProductListWithFewAfterLoadExcellFile[t].Few; MyData.FewInUOM = System.Convert.ToDecimal(1);
                MyData.BaseUOMName = myProductData.theUOM.UOMName;
                MyData.Price = MyProductListWithFewAfterLoadExcellFile[t].SalePrice;
                // Rounding works by formatting with N0, which rounds to a whole number and adds
                // group separators, then parsing the text back in the current culture. Example:
                // Few 3 × Price 1250.4 = 3751.2, formatted as "3,751", parsed as 3751.
                MyData.SubTotalPrice = MyData.Few * MyData.Price;
                //گرد کردن عدد
                MyData.SubTotalPrice = System.Convert.ToDecimal(string.Format("{0:N0}", MyData.SubTotalPrice));
                MyData.DiscountPercent = System.Convert.ToDecimal(0);
                MyData.DiscountValue = System.Convert.ToDecimal(0);
                MyData.TotalBeforMaliatAvarez = MyData.SubTotalPrice;
                MyData.Maliat = MyProductListWithFewAfterLoadExcellFile[t].Maliat;
                // `Maliat` and `Avarez` are taken as given in the input, not computed from rates.
                // Each is rounded to a whole number on its own.
                MyData.Maliat = System.Convert.ToDecimal(string.Format("{0:N0}", MyData.Maliat));
                MyData.Avarez = MyProductListWithFewAfterLoadExcellFile[t].Avarez;
                MyData.Avarez = System.Convert.ToDecimal(string.Format("{0:N0}", MyData.Avarez));
                // The total is the rounded subtotal plus the two rounded taxes, rounded once more,
                // so it is a whole number.
                MyData.TotalPrice = MyData.SubTotalPrice + MyData.Maliat + MyData.Avarez;
                //گرد کردن عدد
                MyData.TotalPrice = System.Convert.ToDecimal(string.Format("{0:N0}", MyData.TotalPrice));
                MyData.Description = "";
                mylist.Add(MyData);
            }
            return mylist;
        }

        /// <summary>
        /// The import replaces whole rows, so it runs only with no column sorting and no grouping.
        /// If the user agrees to clear sorting or grouping, the handler clears it and returns, and
        /// the user must click again to import.
        /// </summary>
        private void barButtonItem_GetProductCodeFromInvoiceTextFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            //اگر نیاز به جابجایی سطر در فاکتور باشد و مرتب سازی و گروه بندی فعال باشد
            //این پیام نمایش داده شود و مرتب سازی و گروه بندی خار شود
            gridView1.GridControl.Focus();
            // The grid gets focus first so the message boxes and the clearing act on the grid.
            if (gridView1.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (gridView1.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            //-------------

            if (gridView1.SortedColumns.Count > 0)
                return;
            if (gridView1.GroupedColumns.Count > 0)
                return;

            // The dialog picks the file format. `_TxtFileType` 0 runs the barcode import and 1
            // runs the other text import; any other value does nothing.
            SelectTextFileTypesForm frm = new SelectTextFileTypesForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Both branches clear the grid before adding rows, so the current invoice lines
                // are lost once the inner import dialog returns OK.
                switch (frm._TxtFileType)
                {
                    case 0:
                        {
                            getTXTFromType_0();
                        }
                        break;
                    case 1:
                        {
                            getTXTFromType_1();
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Takes items read by the import dialog and adds one grid row per item using its summed
        /// quantity and price. Items whose warehouse or product id is not positive are resolved by
        /// the user through the product form. Items the user cannot resolve are left out.
        /// </summary>
        private void getTXTFromType_1()
        {
            GetInvoiceItemFromUserForoshTxtFileForm frmGetinvoiceItemFromUserTxtFile = new GetInvoiceItemFromUserForoshTxtFileForm();
            if (frmGetinvoiceItemFromUserTxtFile.ShowDialog() == DialogResult.OK)
            {
                // The product list behind the product-id lookup editor is reloaded first. In edit
                // mode it is reloaded for the current invoice id, so the inserted products can be
                // shown in that editor.
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_GhabzData.GhabzId);
                }
                // Clears every existing row so the file contents replace the invoice lines instead
                // of being appended.
                myJustDelAllRow();
                for (int t = 0; t < frmGetinvoiceItemFromUserTxtFile.myList.Count; t++)
                {
                    int AnbarId = System.Convert.ToInt32(frmGetinvoiceItemFromUserTxtFile.myList[t].AnbarId);
                    int ProductId = System.Convert.ToInt32(frmGetinvoiceItemFromUserTxtFile.myList[t].ProductId);
                    decimal Few = System.Convert.ToDecimal(frmGetinvoiceItemFromUserTxtFile.myList[t].SumFew);
                    decimal Price = System.Convert.ToDecimal(frmGetinvoiceItemFromUserTxtFile.myList[t].Price);
                    decimal DiscountValue = System.Convert.ToDecimal(frmGetinvoiceItemFromUserTxtFile.myList[t].DiscountValue);
                    decimal Maliat = System.Convert.ToDecimal(frmGetinvoiceItemFromUserTxtFile.myList[t].Maliat);
                    decimal Avarez = System.Convert.ToDecimal(frmGetinvoiceItemFromUserTxtFile.myList[t].Avarez);
                    // Both ids must be positive for a direct insert. The row gets the product's
                    // base unit, a unit factor of one, the file's quantity and the file's price.
                    if (AnbarId > 0 && ProductId > 0)
                    {
                        Product_AnbarDATA myData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);

                        insertProductIntoGridview(myData, myData.TheProduct.UOMId, decimal.One, myData.TheProduct.ProductCode, true, true, Few,
                           false, 0, true, Price);
                    }
                    else
                    {
                        // The product form is offered only when "SubServer" is absent from `_Kit`
                        // or found at its very start, because `IndexOf` returns 0 there. For any
                        // other position, unresolved items are dropped silently.
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            //کالا در نشد
                            ProductForm frmproduct = new ProductForm(frmGetinvoiceItemFromUserTxtFile.myList[t].ProductCode, frmGetinvoiceItemFromUserTxtFile.myList[t].SumFew, true);
                            frmproduct.ShowDialog();
                            // The product form is opened with the file's code and quantity. Only
                            // if it reports both a positive warehouse id and a positive product id
                            // is the item inserted, using the ids chosen there.
                            if (frmproduct._AnbarIdForTextFile > 0 && frmproduct._ProductIdForTextFile > 0)
                            {
                                AnbarId = frmproduct._AnbarIdForTextFile; ProductId = frmproduct._ProductIdForTextFile;

                                Product_AnbarDATA myData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);

                                insertProductIntoGridview(myData, myData.TheProduct.UOMId, decimal.One, myData.TheProduct.ProductCode, true, true, Few,
                                   false, 0, true, Price);
                            }
                        }
                    }

                }
                // Runs once after all items are processed, even when none could be inserted.
                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// Same flow as `getTXTFromType_1`, but for the barcode text import. It reads a box count
        /// and a unit id per item, and the insert call passes true and the box count where type 1
        /// passes false and 0.
        /// </summary>
        private void getTXTFromType_0()
        {

            InsertBarcodeFromtextFileToInvoiceFORM frm = new InsertBarcodeFromtextFileToInvoiceFORM();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_GhabzData.GhabzId);
                }
                myJustDelAllRow();
                for (int t = 0; t < frm.myList.Count; t++)
                {
                    int AnbarId = System.Convert.ToInt32(frm.myList[t].AnbarId);
                    int ProductId = System.Convert.ToInt32(frm.myList[t].ProductId);
                    decimal Few = System.Convert.ToDecimal(frm.myList[t].Few);
                    // `UOMId` from the file is read but the insert calls below pass the product's
                    // own unit instead.
                    int FewBox = System.Convert.ToInt32(frm.myList[t].FewBox);
                    decimal Price = System.Convert.ToDecimal(frm.myList[t].Price);
                    int UOMId = System.Convert.ToInt32(frm.myList[t].UOMId);
                    if (AnbarId > 0 && ProductId > 0)
                    {
                        Product_AnbarDATA myData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                        insertProductIntoGridview(myData, myData.TheProduct.UOMId, decimal.One, myData.TheProduct.ProductCode, true, true, Few,
                           true, FewBox, true, Price);
                    }
                    else
                    {
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            //کالا در نشد
                            ProductForm frmproduct = new ProductForm(frm.myList[t].ProductCode, frm.myList[t].Few, true);
                            frmproduct.ShowDialog();
                            if (frmproduct._AnbarIdForTextFile > 0 && frmproduct._ProductIdForTextFile > 0)
                            {
                                AnbarId = frmproduct._AnbarIdForTextFile; ProductId = frmproduct._ProductIdForTextFile;

                                Product_AnbarDATA myData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                                insertProductIntoGridview(myData, myData.TheProduct.UOMId, decimal.One, myData.TheProduct.ProductCode, true, true, Few,
                                   true, FewBox, true, Price);
                            }
                        }
                    }


                }
                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// Applies one quantity to every data row. `CallFewChanged` runs per row, so with the
        /// maximum-quantity check on, the user can be asked once for each row, and refused rows
        /// keep their old values.
        /// </summary>
        private void barButtonItem_FewColChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            
            GetFloatValueForm frm = new GetFloatValueForm("تعداد : ","");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون تعداد فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal myValue = frm.myValue;
                    GridView view = gridView1;
                    view.GridControl.Focus();
                    // Removing the column filters makes `DataRowCount` and the row handles 0..N-1
                    // cover every data row, not just the rows a filter left visible.
                    gridView1.ClearColumnsFilter();
                    for (int t = 0; t < gridView1.DataRowCount; t++)
                    {
                        CallFewChanged(t, myValue);
                    }
                    // Afterwards focus moves to the new-item row so the next typing starts a fresh
                    // line.
                    view.GridControl.Focus();
                    view.FocusedRowHandle = GridControl.NewItemRowHandle;
                    view.SelectRow(GridControl.NewItemRowHandle);
                }
            }
        }

        /// <summary>
        /// Applies one price to every data row. The cell is written first, then `CallPriceChanged`
        /// recalculates that row.
        /// </summary>
        private void barButtonItem_PriceValueChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetFloatValueForm frm = new GetFloatValueForm("قیمت : ","");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون قیمت فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal myValue = frm.myValue;
                    GridView view = gridView1;
                    view.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int t = 0; t < gridView1.DataRowCount; t++)
                    {
                        // The cell is set before the recalculation call, so that call sees the new
                        // price in the grid.
                        gridView1.SetRowCellValue(t, "Price", myValue);
                        CallPriceChanged(t, myValue);
                    }
                    view.GridControl.Focus();
                    view.FocusedRowHandle = GridControl.NewItemRowHandle;
                    view.SelectRow(GridControl.NewItemRowHandle);
                }
            }
        }

        /// <summary>
        /// Applies one discount percent to every data row. Values over 100 are stored as 100 by
        /// `CallDiscountPercentChanged`.
        /// </summary>
        private void barButtonItem_TakhfifPercentChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetFloatValueForm frm = new GetFloatValueForm("درصد تخفیف : ","DiscountPercent");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون درصد تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal myValue = frm.myValue;
                    GridView view = gridView1;
                    view.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int t = 0; t < gridView1.DataRowCount; t++)
                    {
                        // The cell is written before the call. The call writes the cell again only
                        // when it caps the value.
                        gridView1.SetRowCellValue(t, "DiscountPercent", myValue);
                        CallDiscountPercentChanged(t, myValue);
                    }
                    view.GridControl.Focus();
                    view.FocusedRowHandle = GridControl.NewItemRowHandle;
                    view.SelectRow(GridControl.NewItemRowHandle);
                }
            }
        }

        /// <summary>
        /// Applies one fixed discount amount to every data row. It uses a decimal-input form where
        /// the other buttons use the float-input form, and the per-row work is done by
        /// `CallDiscountValueChanged`.
        /// </summary>
        private void barButtonItem_TakhfifValueChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetDecimalValueForm frm = new GetDecimalValueForm("مبلغ تخفیف : ", "DiscountValue");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون مبلغ تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal myValue = frm.myValue;
                    GridView view = gridView1;
                    view.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int t = 0; t < gridView1.DataRowCount; t++)
                    {
                        gridView1.SetRowCellValue(t, "DiscountValue", myValue);
                        CallDiscountValueChanged(t, myValue);
                    }
                    view.GridControl.Focus();
                    view.FocusedRowHandle = GridControl.NewItemRowHandle;
                    view.SelectRow(GridControl.NewItemRowHandle);
                }
            }
        }
        /// <summary>
        /// Reduces every row's quantity by the entered percentage. Each row is focused in turn so
        /// its product id and quantity can be read through the focused-row accessors, and it stays
        /// focused on the last row afterwards.
        /// </summary>
        private void barButtonItem_ChangeDarsadasiFewCol_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetFloatValueForm frm = new GetFloatValueForm("درصد کاهش اقلام فاکتور : ","");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از کاهش درصدی تعداد اقلام فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal PercentValue = frm.myValue;
                    GridView view = gridView1;
                    view.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int t = 0; t < gridView1.DataRowCount; t++)
                    {
                        // Focus must move before the two reads below, because they read whichever
                        // row is focused.
                        view.FocusedRowHandle = t;
                        view.SelectRow(t);
                        int ProductId = System.Convert.ToInt32(gridView1.GetFocusedRowCellValue("ProductId"));
                        decimal Few = System.Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Few"));
                        bool IsTarazo = false; int TarazoType = 0;
                        m_ProductDA.GetTarazoeeWeightUnitById(ProductId, out IsTarazo, out TarazoType);
                        // Example: Few 7 with 20 gives 7 − 1.4 = 5.6.
                        decimal newfew = Few - (Few * PercentValue / 100);
                        // For products that are not weighed, or are weighed with `TarazoType` 1,
                        // the cast to `Int64` drops the fraction, so 5.6 becomes 5. Other weighed
                        // products keep 5.6.
                        if (IsTarazo == false || (IsTarazo == true && TarazoType == 1))
                            newfew = (Int64)newfew;
                        CallFewChanged(t, newfew);
                    }
                }
            }
        }
        /// <summary>
        /// Recalculates the focused row while its quantity is being typed.
        /// </summary>
        private void repositoryItemTextEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit MyTextEdit = sender as TextEdit;
            if (MyTextEdit == null)
                return;
            // An empty editor is ignored, so clearing the cell does not zero the row.
            if (System.Convert.ToString(MyTextEdit.EditValue) == "")
                return;
            // Text ending in "." is a decimal still being typed (for example "2."), so nothing is
            // applied until the next digit arrives.
            if (System.Convert.ToString(MyTextEdit.EditValue).EndsWith("."))
            {
                return;
            }
            decimal myvalue;
            if (!decimal.TryParse(System.Convert.ToString(MyTextEdit.EditValue), out myvalue)) return;
            // Text that does not parse as a decimal is ignored. Otherwise the value goes to the
            // focused row.
            CallFewChanged(gridView1.FocusedRowHandle, myvalue);
        }

        /// <summary>
        /// Sets a row's quantity and recalculates the rest of that row in order: subtotal,
        /// discount, pre-tax total, taxes, total, description. Each value is written both to the
        /// row object and to its grid cell. Taxes use the product's rates. Example with 10%
        /// discount, `Maliat` 9 and `Avarez` 1: Few 4 × Price 2500 = 10000, discount 1000, pre-tax
        /// 9000, `Maliat` 810, `Avarez` 90, total 9900.
        /// </summary>
        private void CallFewChanged(int rowHandle, decimal myvalue)
        {
            decimal myFew = myvalue;
            // The limit applies only when the `MaxFewInvoiceCheck` setting is on. Values equal to
            // `MaxFewInvoice` pass without a question.
            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck"))
            {
                if (myFew > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                {
                    // Answering No cancels the change and leaves the row as it was.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        // The open quantity cell goes back to the row's quantity, so the grid does
                        // not post the refused value.
                        GhabzItemGrid_DapperDATA _oldRow = gridView1.GetRow(rowHandle) as GhabzItemGrid_DapperDATA;
                        // The editor is reset only when it is open on the quantity column of this
                        // same row. In a bulk update of other rows the refused row is just
                        // skipped.
                        if (_oldRow != null && gridView1.ActiveEditor != null && rowHandle == gridView1.FocusedRowHandle && gridView1.FocusedColumn != null && gridView1.FocusedColumn.FieldName == "Few")
                            gridView1.ActiveEditor.EditValue = _oldRow.Few;
                        return;

                    }
                }
            }
            // A handle that does not map to a row object, such as the new-item row, ends the call
            // with no change.
            GhabzItemGrid_DapperDATA _row = gridView1.GetRow(rowHandle) as GhabzItemGrid_DapperDATA;
            if (_row == null) return;
            _row.Few = myFew;
            gridView1.SetRowCellValue(rowHandle, "Few", _row.Few);

            // Unlike the Excel import, the subtotal here is not rounded.
            _row.SubTotalPrice = _row.Few * _row.Price;
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", _row.SubTotalPrice);

            // This lookup provides the product's discount and tax settings.
            ProductInRowInvoiceFDATA _column = m_ProductDA.GetProductInRowInvoiceF(_row.ProductId);
            // When the product is missing, `Few` and `SubTotalPrice` have already been updated,
            // but discount, taxes and total keep their old values.
            if (_column == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            };
            //محاسبه ی تخفیف ردیف فاکتور
            if (_row.DiscountPercent > 0)
            {
                // را تغییر می دهند   DiscountValue   برای کالاهایی تعداد ، می دانند  1اگر فروشنده تعداد کالاها را 
                if (_column.ForceDiscountByValue)
                {
                    // With `ForceDiscountByValue`, the discount is a fixed amount per unit times
                    // the quantity. Example: 4 × 500 = 2000, whatever the percent is.
                    _row.DiscountValue = myFew * _column.DiscountValue;
                }
                else
                {
                    //بر روی ردیف فاکتور درصد تخفیف
                    _row.DiscountValue = ((_row.SubTotalPrice) * _row.DiscountPercent) / 100;
                }
            }
            // With a discount percent of 0, the row's existing discount amount is kept and written
            // back unchanged, so a fixed discount amount survives a quantity change.
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", _row.DiscountValue);
            //-------------------------------

            _row.TotalBeforMaliatAvarez = _row.SubTotalPrice - _row.DiscountValue;
            // The pre-tax total can go negative if the kept discount amount is larger than the new
            // subtotal.
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", _row.TotalBeforMaliatAvarez);


            // Taxes are reset first, so products without `Include_MaliatAvarez` end with zero tax.
            _row.Maliat = 0;
            _row.Avarez = 0;
            // `Maliat` and `Avarez` are percentages of the post-discount amount and are not
            // rounded here.
            if (_column.Include_MaliatAvarez)
            {
                _row.Maliat = (_column.Maliat * _row.TotalBeforMaliatAvarez) / 100;
                _row.Avarez = (_column.Avarez * _row.TotalBeforMaliatAvarez) / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", _row.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", _row.Avarez);

            // The total is pre-tax plus both taxes, with no rounding on this path.
            _row.TotalPrice = _row.TotalBeforMaliatAvarez + _row.Maliat + _row.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", _row.TotalPrice);

            // A zero price marks the line with `_EshantionText`.
            if (_row.Price == 0)
                _row.Description = _EshantionText;
            else
            {
                // For a nonzero price, the description is cleared only if it contains that text,
                // so any other user-entered description stays.
                if (_row.Description.IndexOf(_EshantionText) >= 0)
                    _row.Description = "";
            }
            gridView1.SetRowCellValue(rowHandle, "Description", _row.Description);
        }

        /// <summary>
        /// Sets a row's discount percent and recalculates discount, pre-tax total, taxes and total
        /// from the row's current subtotal. The subtotal itself is not recomputed here. The product
        /// lookup happens before any change, so a missing product leaves the row untouched.
        /// </summary>
        private void CallDiscountPercentChanged(int rowHandle, decimal myvalue)
        {
            GhabzItemGrid_DapperDATA _row = gridView1.GetRow(rowHandle) as GhabzItemGrid_DapperDATA;
            if (_row == null) return;
            ProductInRowInvoiceFDATA _column = m_ProductDA.GetProductInRowInvoiceF(_row.ProductId);
            if (_column == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            };

            // The value is stored on the row object before the cap below.
            _row.DiscountPercent = myvalue;
            // Values over 100 are capped, and only then is the cell rewritten, so the grid shows
            // 100 and not the typed value.
            if (_row.DiscountPercent > 100)
            {
                _row.DiscountPercent = 100;
                gridView1.SetRowCellValue(rowHandle, "DiscountPercent", _row.DiscountPercent);
            }

            // Example: subtotal 12345 at 15% gives 1851.75.
            _row.DiscountValue = (_row.SubTotalPrice * _row.DiscountPercent) / 100;
            // Rounded to a whole number through N0 text and culture parsing, so 1851.75 becomes
            // 1852 and the pre-tax total becomes 10493.
            _row.DiscountValue = System.Convert.ToDecimal(string.Format("{0:N0}", _row.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", _row.DiscountValue);

            // The pre-tax total uses the rounded discount, but `Maliat` and `Avarez` below are
            // left unrounded.
            _row.TotalBeforMaliatAvarez = _row.SubTotalPrice - _row.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", _row.TotalBeforMaliatAvarez);

            _row.Maliat = 0;
            _row.Avarez = 0;
            // Taxes are reset and then recomputed only for products with `Include_MaliatAvarez`,
            // using the same rates as the quantity path.
            if (_column.Include_MaliatAvarez)
            {
                _row.Maliat = (_column.Maliat * _row.TotalBeforMaliatAvarez) / 100;
                _row.Avarez = (_column.Avarez * _row.TotalBeforMaliatAvarez) / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", _row.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", _row.Avarez);

            _row.TotalPrice = _row.TotalBeforMaliatAvarez + _row.Maliat + _row.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", _row.TotalPrice);
        }
        /// <summary>
        /// Recalculates the focused row while its discount percent is being typed.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit MyTextEdit = sender as TextEdit;
            if (MyTextEdit == null)
                return;
            // Empty text and text ending in "." are skipped, as in the quantity editor, and text
            // that fails to parse is ignored.
            if (System.Convert.ToString(MyTextEdit.EditValue) == "")
                return;
            if (System.Convert.ToString(MyTextEdit.EditValue).EndsWith("."))
            {
                return;
            }
            decimal myvalue;
            if (!decimal.TryParse(System.Convert.ToString(MyTextEdit.EditValue), out myvalue)) return;
            CallDiscountPercentChanged(gridView1.FocusedRowHandle, myvalue);
        }
    }
}
