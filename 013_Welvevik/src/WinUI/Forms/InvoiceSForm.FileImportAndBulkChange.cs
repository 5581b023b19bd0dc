/*
 * Fills and bulk-edits the invoice line grid (gridView1) from imported files and whole-column
 * changes. Rows from a spreadsheet import become grid row objects whose totals are worked out in
 * place. The text-file import handlers ask for a file type, clear the grid, insert each matched
 * product, and open a product lookup form for lines that carry no warehouse and product ids. The
 * bulk handlers ask for one value, ask for confirmation, clear column filters so every data row is
 * reached, and push the value through the per-row recalculation methods. CallFewChanged is the
 * quantity recalculation that the typing handler and the bulk quantity changes share.
 */
using System;
using System.Collections.Generic;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.PreviewReport;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Imaging;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Turns each imported spreadsheet line into a grid row object, in input order, with one
        /// row per input line. Product details come from a database read per line, so a long file
        /// costs two or three queries per row. No discount is applied. The tax amounts are taken
        /// from the file rather than computed, which means these rows do not follow the percentage
        /// rules used by CallFewChanged.
        /// </summary>
        private List<InvoiceSItemGrid_DapperDATA> GetDataFromExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            List<InvoiceSItemGrid_DapperDATA> myList = new List<InvoiceSItemGrid_DapperDATA>();
            for (int i = 0; i < MyProductListWithFewAfterLoadExcellFile.Count; i++)
            {
                InvoiceSItemGrid_DapperDATA FSitemGrid_DapperDataOne = new InvoiceSItemGrid_DapperDATA();
                // --------------------
                FSitemGrid_DapperDataOne.AnbarId = MyProductListWithFewAfterLoadExcellFile[i].AnbarId;
                FSitemGrid_DapperDataOne.ProductId = MyProductListWithFewAfterLoadExcellFile[i].ProductId;
                // Looks up the id of the product-in-warehouse link for the warehouse named in the
                // file. The code treats a result of 0 as "no such link".
                FSitemGrid_DapperDataOne.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(FSitemGrid_DapperDataOne.AnbarId, FSitemGrid_DapperDataOne.ProductId);

                // -----------------
                ProductData myProductDATA = m_ProductDA.GetByIdByDapper(FSitemGrid_DapperDataOne.ProductId);
                // When the file's warehouse has no link for this product, the product's own
                // default warehouse is used and the link is looked up again. This second lookup
                // can also return 0.
                if (FSitemGrid_DapperDataOne.Product_AnbarId == 0)
                {
                    FSitemGrid_DapperDataOne.AnbarId = myProductDATA.AnbarId;
                    FSitemGrid_DapperDataOne.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(FSitemGrid_DapperDataOne.AnbarId, FSitemGrid_DapperDataOne.ProductId);
                }
                // ------------------

                FSitemGrid_DapperDataOne.BaseUOMId = myProductDATA.UOMId;
                FSitemGrid_DapperDataOne.UOMId = myProductDATA.UOMId;
                // Reads through the product's sub-group to its main group, so the product record
                // must come back with both related objects filled in.
                FSitemGrid_DapperDataOne.ProductMainGroupName = myProductDATA.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                FSitemGrid_DapperDataOne.ProductSubGroupName = myProductDATA.theProductSubGroup.ProductSubGroupName;
                FSitemGrid_DapperDataOne.ProductCode = myProductDATA.ProductCode;
                FSitemGrid_DapperDataOne.ProductFanniCode = myProductDATA.ProductFanniCode;
                FSitemGrid_DapperDataOne.ProductName = myProductDATA.ProductName;
                FSitemGrid_DapperDataOne.Few = MyProductListWithFewAfterLoadExcellFile[i].Few;
                // Imported lines are always in the product's base unit, so the unit and base unit
                // ids match and the units-per-line factor is 1.
                FSitemGrid_DapperDataOne.FewInUOM = 1;
                FSitemGrid_DapperDataOne.BaseUOMName = myProductDATA.theUOM.UOMName;

                // -------------------
                FSitemGrid_DapperDataOne.Price = MyProductListWithFewAfterLoadExcellFile[i].SalePrice;
                FSitemGrid_DapperDataOne.SubTotalPrice = FSitemGrid_DapperDataOne.Few * FSitemGrid_DapperDataOne.Price;
                // The N0 format rounds to a whole number and inserts group separators, and
                // Convert.ToDecimal parses the string back in the current culture. The value ends
                // up a whole number: 3 × 1200.5 = 3601.5, which becomes "3,602" and then 3602. The
                // same round trip is used for every money amount below.
                FSitemGrid_DapperDataOne.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", FSitemGrid_DapperDataOne.SubTotalPrice));
                FSitemGrid_DapperDataOne.DiscountPercent = (decimal)0;
                FSitemGrid_DapperDataOne.DiscountValue = (decimal)0;
                // With both discount fields at zero, the amount before tax equals the rounded
                // subtotal.
                FSitemGrid_DapperDataOne.TotalBeforMaliatAvarez = FSitemGrid_DapperDataOne.SubTotalPrice;

                FSitemGrid_DapperDataOne.Maliat = MyProductListWithFewAfterLoadExcellFile[i].Maliat;
                FSitemGrid_DapperDataOne.Maliat = Convert.ToDecimal(String.Format("{0:N0}", FSitemGrid_DapperDataOne.Maliat));

                FSitemGrid_DapperDataOne.Avarez = MyProductListWithFewAfterLoadExcellFile[i].Avarez;
                FSitemGrid_DapperDataOne.Avarez = Convert.ToDecimal(String.Format("{0:N0}", FSitemGrid_DapperDataOne.Avarez));

                // The total is the rounded subtotal plus the file's rounded tax amounts, then
                // rounded again. For example, 3602 + 324 + 36 = 3962.
                FSitemGrid_DapperDataOne.TotalPrice = FSitemGrid_DapperDataOne.SubTotalPrice + FSitemGrid_DapperDataOne.Maliat + FSitemGrid_DapperDataOne.Avarez;
                FSitemGrid_DapperDataOne.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", FSitemGrid_DapperDataOne.TotalPrice));
                FSitemGrid_DapperDataOne.Description = "";
                FSitemGrid_DapperDataOne.PurchasePrice = myProductDATA.PurchasePrice;
                FSitemGrid_DapperDataOne.AvePurchasePrice = myProductDATA.AvePurchasePrice;

                // ------------------------
                FSitemGrid_DapperDataOne.PhiTolidKonandeh = myProductDATA.PhiTolidKonandeh;
                FSitemGrid_DapperDataOne.TolidKonandehSoodPercent = myProductDATA.TolidKonandehSoodPercent;
                FSitemGrid_DapperDataOne.KhordehForoshiSoodPercent = myProductDATA.KhordehForoshiSoodPercent;
                FSitemGrid_DapperDataOne.MasrafkonandehPrice = myProductDATA.MasrafkonandehPrice;

                // ------------------------
                myList.Add(FSitemGrid_DapperDataOne);
            }
            return myList;
        }

        /// <summary>
        /// Starts a text-file import once the grid is neither sorted nor grouped. Rows are inserted
        /// by position, so sorting and grouping must be off first.
        /// </summary>
        private void barButtonItem_GetProductCodeFromInvoiceTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.GridControl.Focus();
            // If the user agrees, sorting is cleared but the handler still returns, so the user
            // has to click again to import.
            if (gridView1.SortedColumns.Count > 0)
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            // Grouping works the same way as sorting: it is cleared on Yes and the handler
            // returns.
            if (gridView1.GroupedColumns.Count > 0)
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            // These checks catch a No answer to either question above. The import does not start
            // while any sort or group is still active.
            if (gridView1.SortedColumns.Count > 0)
                return;
            if (gridView1.GroupedColumns.Count > 0)
                return;
            SelectTextFileTypesForm mySelectTextFileTypesForm = new SelectTextFileTypesForm();
            if (mySelectTextFileTypesForm.ShowDialog() == DialogResult.OK)
            {
                // The dialog's file-type value picks the parser. Only 0 and 1 are handled, and any
                // other value does nothing.
                switch (mySelectTextFileTypesForm._TxtFileType)
                {
                    case 0:
                        getTXTFromType_0();
                        break;
                    case 1:
                        getTXTFromType_1();
                        break;
                }
            }
        }

        /// <summary>
        /// Imports lines from the text file read by the sales-file dialog. Each line's warehouse,
        /// product, summed quantity and price are used. The product list is refreshed and the grid
        /// emptied before the loop, so the rows already in the grid are replaced, not appended to.
        /// </summary>
        private void getTXTFromType_1()
        {
            GetInvoiceItemFromUserForoshTxtFileForm my_GetInvoiceItemFromUserForoshTxtFileForm = new GetInvoiceItemFromUserForoshTxtFileForm();
            if (my_GetInvoiceItemFromUserForoshTxtFileForm.ShowDialog() == DialogResult.OK)
            {
                // The product drop-down list is reloaded in the way that fits the form's mode.
                // Edit mode reloads it for the invoice being edited by its id.
                if (NewMode == true)
                {
                    this.RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    this.RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                }
                // Removes every existing row, so the file's lines are the only rows in the grid
                // afterwards.
                myJustDelAllRow();
                for (int i = 0; i < my_GetInvoiceItemFromUserForoshTxtFileForm.myList.Count; i++)
                {
                    int AnbarId = Convert.ToInt32(my_GetInvoiceItemFromUserForoshTxtFileForm.myList[i].AnbarId);
                    int ProductId = Convert.ToInt32(my_GetInvoiceItemFromUserForoshTxtFileForm.myList[i].ProductId);
                    decimal Few = Convert.ToDecimal(my_GetInvoiceItemFromUserForoshTxtFileForm.myList[i].SumFew);
                    decimal Price = Convert.ToDecimal(my_GetInvoiceItemFromUserForoshTxtFileForm.myList[i].Price);
                    decimal DiscountValue = Convert.ToDecimal(my_GetInvoiceItemFromUserForoshTxtFileForm.myList[i].DiscountValue);
                    decimal Maliat = Convert.ToDecimal(my_GetInvoiceItemFromUserForoshTxtFileForm.myList[i].Maliat);
                    decimal Avarez = Convert.ToDecimal(my_GetInvoiceItemFromUserForoshTxtFileForm.myList[i].Avarez);


                    // Both ids must be positive to insert the row directly. A 0 from the file
                    // means the product was not matched to this database.
                    if (AnbarId > 0 && ProductId > 0)
                    {
                        Product_AnbarDATA myProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                        // ----------------
                        insertProductIntoGridview(myProduct_AnbarDATA, myProduct_AnbarDATA.TheProduct.UOMId, 1, myProduct_AnbarDATA.TheProduct.ProductCode, true, true, Few, false, 0, true, Price, 0);
                    }
                    else
                    {
                        // The manual lookup runs only when IndexOf on the kit string returns -1 or
                        // 0. In other kits an unmatched line is skipped without notice.
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            // Opens the product form with the file's code and quantity. After the
                            // user closes it, the form exposes the warehouse and product they
                            // picked.
                            ProductForm myProductForm = new ProductForm(my_GetInvoiceItemFromUserForoshTxtFileForm.myList[i].ProductCode, my_GetInvoiceItemFromUserForoshTxtFileForm.myList[i].SumFew, true);
                            myProductForm.ShowDialog();
                            // If the user closed the form without choosing, both ids stay
                            // non-positive and the line is dropped.
                            if (myProductForm._AnbarIdForTextFile > 0 && myProductForm._ProductIdForTextFile > 0)
                            {
                                AnbarId = myProductForm._AnbarIdForTextFile;
                                ProductId = myProductForm._ProductIdForTextFile;

                                Product_AnbarDATA myProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                                // ----------------
                                insertProductIntoGridview(myProduct_AnbarDATA, myProduct_AnbarDATA.TheProduct.UOMId, 1, myProduct_AnbarDATA.TheProduct.ProductCode, true, true, Few, false, 0, true, Price, 0);
                            }
                        }
                    }
                }
                // Moves focus to the grid's active row and column once every line has been
                // inserted.
                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// Imports lines from a barcode text file. It works like the sales-file import, but each
        /// line also carries a box count. That count is passed on with the box flag set to true,
        /// while the sales-file import passes false and 0.
        /// </summary>
        private void getTXTFromType_0()
        {
            InsertBarcodeFromtextFileToInvoiceFORM my_InsertBarcodeFromtextFileToInvoiceFORM = new InsertBarcodeFromtextFileToInvoiceFORM();
            if (my_InsertBarcodeFromtextFileToInvoiceFORM.ShowDialog() == DialogResult.OK)
            {
                if (NewMode == true)
                {
                    this.RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    this.RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                }
                // Clears the grid before inserting, as the other import does.
                myJustDelAllRow();
                for (int i = 0; i < my_InsertBarcodeFromtextFileToInvoiceFORM.myList.Count; i++)
                {
                    int AnbarId = Convert.ToInt32(my_InsertBarcodeFromtextFileToInvoiceFORM.myList[i].AnbarId);
                    int ProductId = Convert.ToInt32(my_InsertBarcodeFromtextFileToInvoiceFORM.myList[i].ProductId);
                    decimal Few = Convert.ToDecimal(my_InsertBarcodeFromtextFileToInvoiceFORM.myList[i].Few);
                    int FewBox = Convert.ToInt32(my_InsertBarcodeFromtextFileToInvoiceFORM.myList[i].FewBox);
                    decimal Price = Convert.ToDecimal(my_InsertBarcodeFromtextFileToInvoiceFORM.myList[i].Price);
                    int UOMId = Convert.ToInt32(my_InsertBarcodeFromtextFileToInvoiceFORM.myList[i].UOMId);
                    if (AnbarId > 0 && ProductId > 0)
                    {

                        Product_AnbarDATA myProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                        // ---------------
                        insertProductIntoGridview(myProduct_AnbarDATA, myProduct_AnbarDATA.TheProduct.UOMId, 1, myProduct_AnbarDATA.TheProduct.ProductCode, true, true, Few, true, FewBox, true, Price, 0);
                    }
                    else
                    {
                        // A line without ids falls back to the manual product lookup under the
                        // same kit-string test as the other import.
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            ProductForm myProductForm = new ProductForm(my_InsertBarcodeFromtextFileToInvoiceFORM.myList[i].ProductCode, my_InsertBarcodeFromtextFileToInvoiceFORM.myList[i].Few, true);
                            myProductForm.ShowDialog();
                            if (myProductForm._AnbarIdForTextFile > 0 && myProductForm._ProductIdForTextFile > 0)
                            {
                                AnbarId = myProductForm._AnbarIdForTextFile;
                                ProductId = myProductForm._ProductIdForTextFile;
                                Product_AnbarDATA myProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                                // ---------------
                                insertProductIntoGridview(myProduct_AnbarDATA, myProduct_AnbarDATA.TheProduct.UOMId, 1, myProduct_AnbarDATA.TheProduct.ProductCode, true, true, Few, true, FewBox, true, Price, 0);
                            }
                        }
                    }

                    // --------------
                }
                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// Sets every row's quantity to one entered value. CallFewChanged recalculates each row's
        /// money columns, so the totals stay consistent with the new quantity.
        /// </summary>
        private void barButtonItem_FewColChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm my_GetFloatValueForm = new GetFloatValueForm("تعداد : ", "");
            if (my_GetFloatValueForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون تعداد فاکتور مطمئن هستید ؟", "اخطار", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    decimal myValue = my_GetFloatValueForm.myValue;
                    gridView1.GridControl.Focus();
                    // DataRowCount counts only rows that pass the filter. Clearing filters first
                    // lets the loop's handles 0..DataRowCount-1 reach every data row.
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // When the quantity-limit check is on and the value is over the limit,
                        // CallFewChanged asks the question again for each row. A No answer leaves
                        // that row unchanged.
                        CallFewChanged(i, myValue);
                    }
                    SelectActiveRowAndColumn();
                }

        }

        /// <summary>
        /// Sets every row's price to one value. The cell is written first, and then
        /// CallPriceChanged works out the dependent amounts for that row.
        /// </summary>
        private void barButtonItem_PriceValueChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm my_GetFloatValueForm = new GetFloatValueForm("قیمت : ", "");
            if (my_GetFloatValueForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون قیمت فاکتور مطمئن هستید ؟", "اخطار", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    decimal myValue = my_GetFloatValueForm.myValue;
                    DevExpress.XtraGrid.Views.Grid.GridView View = gridView1;
                    View.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        gridView1.SetRowCellValue(i, "Price", myValue);
                        CallPriceChanged(i, myValue);
                    }

                    View.GridControl.Focus();
                    // Afterwards no row is focused or selected, so no cell editor stays open on a
                    // row just rewritten.
                    View.FocusedRowHandle = GridControl.InvalidRowHandle;
                    View.SelectRow(GridControl.InvalidRowHandle);
                }
        }

        /// <summary>
        /// Applies one discount percentage to every row. The cell is set and then
        /// CallDiscountPercentChanged recalculates the row, in the same pattern as the price
        /// change.
        /// </summary>
        private void barButtonItem_TakhfifPercentChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The second argument is a column name, which the price and quantity prompts leave
            // empty.
            GetFloatValueForm my_GetFloatValueForm = new GetFloatValueForm("درصد تخفیف : ", "DiscountPercent");
            if (my_GetFloatValueForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون درصد تخفیف فاکتور مطمئن هستید ؟", "اخطار", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    decimal myValue = my_GetFloatValueForm.myValue;
                    DevExpress.XtraGrid.Views.Grid.GridView View = gridView1;
                    View.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        gridView1.SetRowCellValue(i, "DiscountPercent", myValue);
                        CallDiscountPercentChanged(i, myValue);
                    }
                    View.GridControl.Focus();
                    View.FocusedRowHandle = GridControl.InvalidRowHandle;
                    View.SelectRow(GridControl.InvalidRowHandle);
                }
        }

        /// <summary>
        /// Applies one fixed discount amount to every row. It uses the decimal input form rather
        /// than the float one, then CallDiscountValueChanged recalculates each row.
        /// </summary>
        private void barButtonItem_TakhfifValueChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetDecimalValueForm my_GetDecimalValueForm = new GetDecimalValueForm("مبلغ تخفیف : ", "DiscountValue");
            if (my_GetDecimalValueForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون مبلغ تخفیف فاکتور مطمئن هستید ؟", "اخطار", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    decimal myValue = my_GetDecimalValueForm.myValue;
                    DevExpress.XtraGrid.Views.Grid.GridView View = gridView1;
                    View.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        gridView1.SetRowCellValue(i, "DiscountValue", myValue);
                        CallDiscountValueChanged(i, myValue);
                    }
                    View.GridControl.Focus();
                    View.FocusedRowHandle = GridControl.InvalidRowHandle;
                    View.SelectRow(GridControl.InvalidRowHandle);
                }
        }

        /// <summary>
        /// Lowers every row's quantity by a percentage. For example, 7 reduced by 10% gives 6.3.
        /// The result is cut to a whole number, 6, unless the product is a scale product whose
        /// weight unit is not 1.
        /// </summary>
        private void barButtonItem_ChangeDarsadasiFewCol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm my_GetFloatValueForm = new GetFloatValueForm("درصد کاهش اقلام فاکتور : ", "");
            if (my_GetFloatValueForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از کاهش درصدی تعداد اقلام فاکتور مطمئن هستید ؟", "اخطار", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    decimal DarsadCahesh = my_GetFloatValueForm.myValue;
                    DevExpress.XtraGrid.Views.Grid.GridView View = gridView1;
                    View.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // Each row is focused in turn because its product id and quantity are read
                        // through the focused-row accessors.
                        View.FocusedRowHandle = i;
                        View.SelectRow(i);
                        int ProductId = Convert.ToInt32(gridView1.GetFocusedRowCellValue("ProductId"));
                        decimal myValue = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Few"));

                        bool TarazoeeProduct = false;
                        int TarazoeeWeightUnit = 0;
                        // Reports whether the product is sold by scale and which weight unit it
                        // uses. These two values decide whether fractions are kept.
                        m_ProductDA.GetTarazoeeWeightUnitById(ProductId, out TarazoeeProduct, out TarazoeeWeightUnit);
                        // This is the current quantity minus the given percent of it. A percentage
                        // above 100 gives a negative quantity.
                        decimal ResultNum = myValue - ((myValue * DarsadCahesh) / 100);

                        if (TarazoeeProduct == false || (TarazoeeProduct == true && TarazoeeWeightUnit == 1))
                        {
                            // The cast to long drops the fraction toward zero, so 6.9 becomes 6.
                            // It does not round up.
                            ResultNum = (long)ResultNum;
                        }

                        CallFewChanged(i, ResultNum);
                    }
                }
        }

        /// <summary>
        /// Sets a row's quantity and works through the row's amounts in order: subtotal, discount,
        /// amount before tax, both taxes, total, description and, in some kits, weight. Each one is
        /// written to the grid cell as well as to the row object. Each rounded value feeds the
        /// next, so the order of the steps matters.
        /// </summary>
        private void CallFewChanged(int rowHandle, decimal myvalue)
        {
            decimal Few;
            Few = myvalue;
            // توجه مقدار تعداد میتواند توسط خودکار از فرمهای دیگر باشد

            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") && Few > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes) return;

            // Returns without doing anything if the handle is not a data row, for example a group
            // row or an invalid handle.
            InvoiceSItemGrid_DapperDATA s = gridView1.GetRow(rowHandle) as InvoiceSItemGrid_DapperDATA;
            if (s == null)
                return;
            s.Few = Few;
            gridView1.SetRowCellValue(rowHandle, "Few", s.Few);


            // -------  محاسبه زمان و مصرف خدمات
            decimal FewHour = 1;
            // In kits whose string has "ShahreBazi" after its first character, a row with both
            // times filled bills by duration. FewHour becomes the hours between them, and the
            // subtotal is multiplied by it.
            if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
            {
                if (s.FirstTime != "" && s.EndTime != "")
                {
                    // Only the hour and minute of each time are kept and rebuilt as zero-padded
                    // "HH:mm", so seconds and dates are ignored.
                    DateTime dt = Convert.ToDateTime(s.FirstTime);
                    String hour = Convert.ToString(dt.Hour); if (hour.Length == 1) hour = "0" + hour;
                    String min = Convert.ToString(dt.Minute); if (min.Length == 1) min = "0" + min;
                    String ChendethaformatdateTime = hour + ":" + min;
                    // ------------
                    DateTime dt1 = Convert.ToDateTime(s.EndTime);
                    string hour1 = Convert.ToString(dt1.Hour); if (hour1.Length == 1) hour1 = "0" + hour1;
                    String min1 = Convert.ToString(dt1.Minute); if (min1.Length == 1) min1 = "0" + min1;
                    String xxformatdateTime1 = hour1 + ":" + min1;
                    //------------
                    TimeSpan str = TimeSpan.Parse(ChendethaformatdateTime); // Example: 00:00
                    TimeSpan end = TimeSpan.Parse(xxformatdateTime1) - str;
                    FewHour = Convert.ToDecimal(end.TotalHours);
                    // A negative span means the end time is past midnight. The end is then placed
                    // on the next day: 22:30 to 01:00 gives -21.5 h, which is recalculated as 2.5
                    // h.
                    if (FewHour < 0)
                    {
                        DateTime dtdatenow = DateTime.Now;
                        DateTime dtdateNowPlus1day = dtdatenow.AddDays(1);
                        var d1 = new DateTime(dtdatenow.Year, dtdatenow.Month, dtdatenow.Day, Convert.ToInt32(ChendethaformatdateTime.Substring(0, 2)), Convert.ToInt32(ChendethaformatdateTime.Substring(3, 2)), 0);
                        var d2 = new DateTime(dtdateNowPlus1day.Year, dtdateNowPlus1day.Month, dtdateNowPlus1day.Day, Convert.ToInt32(xxformatdateTime1.Substring(0, 2)), Convert.ToInt32(xxformatdateTime1.Substring(3, 2)), 0);
                        FewHour = Convert.ToDecimal(d2.Subtract(d1).TotalHours);
                    }


                    // The working time shown is hours × 60 × quantity. For example, 2.5 h with a
                    // quantity of 2 gives 300 minutes, formatted through FixedMyNumber.
                    gridView1.SetRowCellValue(rowHandle, "TimeWork", m_CommonDA.FixedMyNumber((FewHour * 60 * s.Few).ToString()) + " دقیقه ");
                }
            }
            // ----  محاسبات تعداد و قیمت--
            s.SubTotalPrice = FewHour * s.Few * s.Price;
            s.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", s.SubTotalPrice));
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", s.SubTotalPrice);

            // Discount rules, tax rates and weight come from a per-product read. If it returns
            // nothing, the row keeps its new subtotal but its later amounts are not updated.
            ProductInRowInvoiceFDATA myProductInRowInvoiceFDATA = m_ProductDA.GetProductInRowInvoiceF(s.ProductId);
            if (myProductInRowInvoiceFDATA == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            // The discount is recalculated only when a percentage is set. Otherwise the existing
            // discount amount is kept, re-rounded, and subtracted from the new subtotal.
            if (s.DiscountPercent > 0)
            {
                if (s.UOMId == s.BaseUOMId)
                {
                    if (myProductInRowInvoiceFDATA.ForceDiscountByValue)
                    {
                        // A product that forces a fixed discount, sold in its base unit, gets
                        // quantity × the per-unit discount: 3 × 500 = 1500.
                        s.DiscountValue = Few * myProductInRowInvoiceFDATA.DiscountValue;
                    }
                    else
                    {
                        // Otherwise the discount is the percentage of the rounded subtotal: 10% of
                        // 10000 is 1000.
                        s.DiscountValue = (s.SubTotalPrice * s.DiscountPercent) / 100;
                    }
                }
                else
                {
                    s.DiscountValue = (s.SubTotalPrice * s.DiscountPercent) / 100;
                }
            }

            s.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", s.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", s.DiscountValue);


            // The amount before tax is the rounded subtotal less the rounded discount, and both
            // taxes are percentages of it.
            s.TotalBeforMaliatAvarez = s.SubTotalPrice - s.DiscountValue;
            s.TotalBeforMaliatAvarez = Convert.ToDecimal(String.Format("{0:N0}", s.TotalBeforMaliatAvarez));
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", s.TotalBeforMaliatAvarez);


            decimal MM;
            decimal avarez;
            MM = 0;
            avarez = 0;
            // Taxes are charged only when the form-level switch is on and the product is marked as
            // taxable. Otherwise both are set to 0, even if the row had values before.
            if (SetAvarezMaliatInFori == true && myProductInRowInvoiceFDATA.Include_MaliatAvarez)
            {
                // With 9000 before tax and a rate of 6, this gives 540. The second tax uses its
                // own rate on the same base.
                MM = (myProductInRowInvoiceFDATA.Maliat * s.TotalBeforMaliatAvarez) / 100;
                avarez = (myProductInRowInvoiceFDATA.Avarez * s.TotalBeforMaliatAvarez) / 100;
            }
            s.Maliat = MM;
            s.Maliat = Convert.ToDecimal(String.Format("{0:N0}", s.Maliat));
            s.Avarez = avarez;
            s.Avarez = Convert.ToDecimal(String.Format("{0:N0}", s.Avarez));
            gridView1.SetRowCellValue(rowHandle, "Maliat", s.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", s.Avarez);

            // The total adds the three rounded amounts and rounds once more.
            s.TotalPrice = s.TotalBeforMaliatAvarez + s.Maliat + s.Avarez;
            s.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", s.TotalPrice));

            s.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", s.TotalPrice));
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", s.TotalPrice);

            // A zero price marks the row as a free item by setting its description to
            // _EshantionText. A priced row whose description contains that text has the
            // description cleared, which drops any other text in it too.
            if (s.Price == 0)
                s.Description = _EshantionText;
            else
                if (s.Description.IndexOf(_EshantionText) >= 0)
                s.Description = "";

            // In kits with "Vazn" after the first character, weight is quantity × units per line ×
            // the product's unit weight: 4 × 6 × 0.5 = 12.
            if (SplashForm._Kit.IndexOf("Vazn") > 0)
            {
                s.Vazn = Few * s.FewInUOM * myProductInRowInvoiceFDATA.Vazn;
                gridView1.SetRowCellValue(rowHandle, "Vazn", s.Vazn);
            }

            gridView1.SetRowCellValue(rowHandle, "Description", s.Description);
        }

        /// <summary>
        /// Runs while the quantity cell is being edited and recalculates the focused row from the
        /// typed text.
        /// </summary>
        private void repositoryItemTextEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit t = sender as DevExpress.XtraEditors.TextEdit;
            if (t == null)
                return;
            // Empty text and text ending in "." are skipped, so half-typed input such as "2." is
            // not parsed and the row is not recalculated until a digit follows.
            if (Convert.ToString(t.EditValue) == "")
                return;
            if (Convert.ToString(t.EditValue).EndsWith("."))
                return;
            // Text that is not a number makes Convert.ToDecimal throw, and nothing here catches
            // it.
            decimal Few = Convert.ToDecimal(Convert.ToString(t.EditValue));
            CallFewChanged(gridView1.FocusedRowHandle, Few);
            // A quantity refused at the limit's question is taken back out of the open cell, so the
            // grid does not post it beside the row's old totals.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceSItemGrid_DapperDATA _row && _row.Few != Few)
                t.EditValue = _row.Few;
        }
    }
}
