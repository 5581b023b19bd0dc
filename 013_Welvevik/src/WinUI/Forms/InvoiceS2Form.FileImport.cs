/*
 * Fills and bulk-edits the invoice item grid, gridView1. Rows come from a list of
 * ProductListWithFewAfterLoadExcellFileDTO items or from one of two text-file dialogs. Each text
 * import first clears the grid, then adds rows through insertProductIntoGridview, and sends items
 * with no known warehouse and product to ProductForm. Toolbar handlers apply one value, or a
 * percentage cut, to the quantity, price or discount of every row, and quantities typed into the
 * grid go through the same path. CallFewChanged is the shared recalculation: it writes quantity,
 * subtotal, discount, Maliat, Avarez, total, description and Vazn back into both the bound row
 * object and the grid cells.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.WinUI.Forms.PreviewReport;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DTO;
using DevExpress.Utils.Menu;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
 
        /// <summary>
        /// Builds grid rows from the given product list without touching the grid. Each input item
        /// gives one output row, in input order, and an empty input gives an empty list. Every item
        /// costs two or three data-access calls to look up its link and product.
        /// </summary>
        private List<InvoiceSItemGrid_DapperDATA> GetDataFromExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {

            List<InvoiceSItemGrid_DapperDATA> mylist = new List<InvoiceSItemGrid_DapperDATA>();


            for (int i = 0; i < MyProductListWithFewAfterLoadExcellFile.Count; i++)
            {
                InvoiceSItemGrid_DapperDATA mydata = new InvoiceSItemGrid_DapperDATA();

                mydata.AnbarId = MyProductListWithFewAfterLoadExcellFile[i].AnbarId;
                mydata.ProductId = MyProductListWithFewAfterLoadExcellFile[i].ProductId;
                // Product_AnbarId links the product to the warehouse given in the list, and 0 is
                // treated as no link for that pair.
                mydata.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(mydata.AnbarId, mydata.ProductId);

                Welvevik.MODEL.DATA.ProductData mydataProduct = m_ProductDA.GetByIdByDapper(mydata.ProductId);

                // When the list's warehouse has no link, the product's own AnbarId replaces it and
                // the link is looked up again. That second result is kept even if it is also 0.
                if (mydata.Product_AnbarId == 0)
                {
                    mydata.AnbarId = mydataProduct.AnbarId;
                    mydata.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(mydata.AnbarId, mydata.ProductId);
                }


                // Both units start as the product's base unit, and FewInUOM is fixed at 1 to
                // match.
                mydata.BaseUOMId = mydataProduct.UOMId;
                mydata.UOMId = mydataProduct.UOMId;

                mydata.ProductMainGroupName = mydataProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                mydata.ProductSubGroupName = mydataProduct.theProductSubGroup.ProductSubGroupName;
                mydata.ProductCode = mydataProduct.ProductCode;
                mydata.ProductFanniCode = mydataProduct.ProductFanniCode;
                mydata.ProductName = mydataProduct.ProductName;
                mydata.Few = MyProductListWithFewAfterLoadExcellFile[i].Few;
                mydata.FewInUOM = System.Convert.ToDecimal(decimal.One);
                mydata.BaseUOMName = mydataProduct.theUOM.UOMName;
                // Price is the item's SalePrice, and SubTotalPrice is Few times Price rounded to a
                // whole number by formatting with N0 and parsing the text back in the current
                // culture. For example, Few 3 and Price 12500.4 give 37501.2, stored as 37501.
                mydata.Price = MyProductListWithFewAfterLoadExcellFile[i].SalePrice;
                mydata.SubTotalPrice = mydata.Few * mydata.Price;
                mydata.SubTotalPrice = System.Convert.ToDecimal(string.Format("{0:N0}", mydata.SubTotalPrice));
                // Imported rows carry no discount, so TotalBeforMaliatAvarez equals the rounded
                // subtotal.
                mydata.DiscountPercent = System.Convert.ToDecimal(decimal.Zero);
                mydata.DiscountValue = System.Convert.ToDecimal(decimal.Zero);
                mydata.TotalBeforMaliatAvarez = System.Convert.ToDecimal(mydata.SubTotalPrice);
                // Maliat and Avarez are taken from the item as given and only rounded; they are
                // not recomputed from product rates as CallFewChanged does.
                mydata.Maliat = MyProductListWithFewAfterLoadExcellFile[i].Maliat;
                mydata.Maliat = System.Convert.ToDecimal(string.Format("{0:N0}", mydata.Maliat));
                mydata.Avarez = MyProductListWithFewAfterLoadExcellFile[i].Avarez;
                mydata.Avarez = System.Convert.ToDecimal(string.Format("{0:N0}", mydata.Avarez));
                // TotalPrice adds the rounded parts and is rounded once more; for example, 37501 +
                // 3375 + 0 gives 40876.
                mydata.TotalPrice = System.Convert.ToDecimal(mydata.SubTotalPrice + mydata.Maliat + mydata.Avarez);
                mydata.TotalPrice = System.Convert.ToDecimal(string.Format("{0:N0}", mydata.TotalPrice));
                mydata.Description = "";

                mydata.PurchasePrice = mydataProduct.PurchasePrice;
                mydata.AvePurchasePrice = mydataProduct.AvePurchasePrice;
                mydata.PhiTolidKonandeh = mydataProduct.PhiTolidKonandeh;
                mydata.TolidKonandehSoodPercent = mydataProduct.TolidKonandehSoodPercent;
                mydata.KhordehForoshiSoodPercent = mydataProduct.KhordehForoshiSoodPercent;
                mydata.MasrafkonandehPrice = mydataProduct.MasrafkonandehPrice;

                mylist.Add(mydata);
            }



            return mylist;




        }
        /// <summary>
        /// Opens a text-file import that replaces all grid rows. The import runs only while the
        /// grid has no column sorting and no grouping.
        /// </summary>
        private void barButtonItem_GetProductCodeFromInvoiceTextFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView View = gridView1;
            View.GridControl.Focus();

            // Answering Yes clears sorting and returns without importing, so the user has to click
            // again. Answering No falls through to the check below, which ends the handler.
            if (View.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید" + " آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                View.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            // Grouping gets the same two-step treatment as sorting.
            if (View.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید" + " آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                View.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            // These checks end the handler when the user declined to clear sorting or grouping.
            if (View.SortedColumns.Count > 0)
                return;

            if (View.GroupedColumns.Count > 0)
                return;


            SelectTextFileTypesForm f = new SelectTextFileTypesForm();
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                // _TxtFileType 0 opens InsertBarcodeFromtextFileToInvoiceFORM and 1 opens
                // GetInvoiceItemFromUserForoshTxtFileForm; any other value does nothing.
                switch (f._TxtFileType)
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
        /// Imports rows from GetInvoiceItemFromUserForoshTxtFileForm. Cancelling the dialog leaves
        /// the grid unchanged.
        /// </summary>
        private void getTXTFromType_1()
        {

            GetInvoiceItemFromUserForoshTxtFileForm f = new GetInvoiceItemFromUserForoshTxtFileForm();
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The product lookup list is refreshed before rows are added, using the invoice id
                // when in edit mode.
                if (this.NewMode)
                    RefreshNewModeProductListInRepositoryProductId();
                else
                    RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);


                // Existing rows are removed first, so the import replaces the invoice items rather
                // than adding to them.
                myJustDelAllRow();


                for (int i = 0; i < f.myList.Count; i++)
                {
                    // Convert gives 0 for a null field, so an item with a missing id goes down the
                    // ProductForm path below.
                    int AnbarId = Convert.ToInt32(f.myList[i].AnbarId);
                    int ProductId = Convert.ToInt32(f.myList[i].ProductId);

                    decimal SumFew = Convert.ToDecimal(f.myList[i].SumFew);

                    decimal price = Convert.ToDecimal(f.myList[i].Price);

                    decimal myDiscountvalue = Convert.ToDecimal(f.myList[i].DiscountValue);

                    decimal myMaliat = Convert.ToDecimal(f.myList[i].Maliat);
                    decimal myAvarez = Convert.ToDecimal(f.myList[i].Avarez);

                    // An item with both ids positive is added straight away with its SumFew and
                    // Price.
                    if (AnbarId > 0 && ProductId > 0)
                    {
                        Welvevik.MODEL.DATA.Product_AnbarDATA P_A = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);

                        insertProductIntoGridview(P_A, P_A.TheProduct.UOMId, System.Convert.ToDecimal(decimal.One), P_A.TheProduct.ProductCode, true, true, SumFew, false, 0, true, price, 0);
                    }
                    else
                    {
                        // For an unresolved item, ProductForm opens with the item's code and
                        // quantity so the user can resolve it. This happens unless the kit string
                        // contains SubServer past its first character; in that case the item is
                        // skipped.
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            ProductForm frm = new ProductForm(f.myList[i].ProductCode, f.myList[i].SumFew, true);
                            frm.ShowDialog();


                            // The row is added only when ProductForm sets both ids, so closing it
                            // without them drops the item.
                            if (frm._AnbarIdForTextFile > 0 && frm._ProductIdForTextFile > 0)
                            {
                                AnbarId = frm._AnbarIdForTextFile;
                                ProductId = frm._ProductIdForTextFile;

                                Welvevik.MODEL.DATA.Product_AnbarDATA P_A = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);

                                insertProductIntoGridview(P_A, P_A.TheProduct.UOMId, System.Convert.ToDecimal(decimal.One), P_A.TheProduct.ProductCode, true, true, SumFew, false, 0, true, price, 0);
                            }
                        }
                    }
                }

                // Runs once, after all rows are in.
                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// Follows the same flow as getTXTFromType_1, but reads from
        /// InsertBarcodeFromtextFileToInvoiceFORM. Its items also carry FewBox, which is passed to
        /// insertProductIntoGridview with the preceding flag set to true.
        /// </summary>
        private void getTXTFromType_0()
        {
            InsertBarcodeFromtextFileToInvoiceFORM insertBarcodeForm =
             new InsertBarcodeFromtextFileToInvoiceFORM();

            if (insertBarcodeForm.ShowDialog() == DialogResult.OK)
            {
                if (this.NewMode)
                    RefreshNewModeProductListInRepositoryProductId();
                else
                    RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);


                myJustDelAllRow();


                for (int i = 0; i < insertBarcodeForm.myList.Count; i++)
                {
                    int AnbarId = Convert.ToInt32(insertBarcodeForm.myList[i].AnbarId);
                    int ProductId = Convert.ToInt32(insertBarcodeForm.myList[i].ProductId);

                    // Few becomes the row quantity, and FewBox is truncated to an int by Convert.
                    decimal few = Convert.ToDecimal(insertBarcodeForm.myList[i].Few);
                    int fewbox = Convert.ToInt32(insertBarcodeForm.myList[i].FewBox);

                    decimal price = Convert.ToDecimal(insertBarcodeForm.myList[i].Price);

                    int UOMId = Convert.ToInt32(insertBarcodeForm.myList[i].UOMId);

                  

                    if (AnbarId > 0 && ProductId > 0)
                    {
                        Welvevik.MODEL.DATA.Product_AnbarDATA P_A = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);

                        insertProductIntoGridview(P_A, P_A.TheProduct.UOMId, System.Convert.ToDecimal(decimal.One), P_A.TheProduct.ProductCode, true, true, few, true, fewbox, true, price, 0);
                    }
                    else
                    {
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            ProductForm frm = new ProductForm(insertBarcodeForm.myList[i].ProductCode, insertBarcodeForm.myList[i].Few, true);
                            frm.ShowDialog();


                            if (frm._AnbarIdForTextFile > 0 && frm._ProductIdForTextFile > 0)
                            {
                                AnbarId = frm._AnbarIdForTextFile;
                                ProductId = frm._ProductIdForTextFile;

                                Welvevik.MODEL.DATA.Product_AnbarDATA P_A = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);

                                insertProductIntoGridview(P_A, P_A.TheProduct.UOMId, System.Convert.ToDecimal(decimal.One), P_A.TheProduct.ProductCode, true, true, few, true, fewbox, true, price, 0);
                            }
                        }

                    }

                }

                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// Sets the same quantity on every row after a value dialog and a Yes/No confirmation.
        /// Refusing either one leaves all rows unchanged.
        /// </summary>
        private void barButtonItem_FewColChange_ItemClick(object sender, ItemClickEventArgs e)
        {


            GetFloatValueForm f = new GetFloatValueForm("تعداد : ", "");
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "آیا از تغییر مقدار ستون تعداد فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Decimal myvalue = f.myValue;



                    GridView View = gridView1;
                    View.GridControl.Focus();
                    // Column filters are cleared first, so DataRowCount counts every row and
                    // handles 0 to count-1 reach them all.
                    gridView1.ClearColumnsFilter();

                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // CallFewChanged writes Few itself and recalculates the row, including the
                        // MaxFewInvoice check. A large value may therefore prompt once per row.
                        CallFewChanged(i, myvalue);
                    }

                    GridView v = gridView1;
                    v.GridControl.Focus();
                    // Focus ends on the auto filter row rather than on any data row.
                    v.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    v.SelectRow(GridControl.AutoFilterRowHandle);
                }
            }
        }
        /// <summary>
        /// Uses the same pattern for Price: the cell is set here, and CallPriceChanged then handles
        /// the rest of the row.
        /// </summary>
        private void barButtonItem_PriceValueChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetFloatValueForm f = new GetFloatValueForm("قیمت : ", "");
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "آیا از تغییر مقدار ستون قیمت فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Decimal myvalue = f.myValue;


                    GridView View = gridView1;
                    View.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        gridView1.SetRowCellValue(i, "Price", myvalue);
                        CallPriceChanged(i, myvalue);
                    }

                    GridView v = gridView1;
                    v.GridControl.Focus();
                    v.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    v.SelectRow(GridControl.AutoFilterRowHandle);
                }
            }
        }
        /// <summary>
        /// Uses the same pattern for DiscountPercent. GetFloatValueForm receives the field name
        /// DiscountPercent, whereas the quantity and price dialogs pass an empty name.
        /// </summary>
        private void barButtonItem_TakhfifPercentChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetFloatValueForm f = new GetFloatValueForm("درصد تخفیف : ", "DiscountPercent");
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "آیا از تغییر مقدار ستون درصد تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Decimal myvalue = f.myValue;

                    GridView View = gridView1;
                    View.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        gridView1.SetRowCellValue(i, "DiscountPercent", myvalue);
                        CallDiscountPercentChanged(i, myvalue);
                    }

                    GridView v = gridView1;
                    v.GridControl.Focus();
                    v.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    v.SelectRow(GridControl.AutoFilterRowHandle);
                }
            }
        }
        /// <summary>
        /// The discount amount uses GetDecimalValueForm instead of GetFloatValueForm, with the
        /// field name DiscountValue.
        /// </summary>
        private void barButtonItem_TakhfifValueChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetDecimalValueForm f = new GetDecimalValueForm("مبلغ تخفیف : ", "DiscountValue");
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "آیا از تغییر مقدار ستون مبلغ تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal myvalue = f.myValue;

                    GridView View = gridView1;
                    View.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        gridView1.SetRowCellValue(i, "DiscountValue", myvalue);
                        CallDiscountValueChanged(i, myvalue);
                    }

                    GridView v = gridView1;
                    v.GridControl.Focus();
                    v.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    v.SelectRow(GridControl.AutoFilterRowHandle);
                }
            }
        }
        /// <summary>
        /// Cuts every row's quantity by a percentage. Unlike the handlers above, it does not move
        /// focus to the auto filter row at the end, so the last row stays focused.
        /// </summary>
        private void barButtonItem_ChangeDarsadasiFewCol_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetFloatValueForm f = new GetFloatValueForm("درصد کاهش اقلام فاکتور : ", "");
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "آیا از کاهش درصدی تعداد اقلام فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Decimal myvalue = f.myValue;

                    GridView View = gridView1;
                    View.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // The row is focused so that GetFocusedRowCellValue below reads this row.
                        View.FocusedRowHandle = i;
                        View.SelectRow(i);

                        int ProductId = Convert.ToInt32(gridView1.GetFocusedRowCellValue("ProductId"));

                        decimal myfew = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Few"));

                        bool TarazoeeWeightUnit = false;
                        int TarazoeeWeightUnitDigit = 0;
                        // The product's weight-unit flag and digit decide whether the reduced
                        // quantity may keep a fraction.
                        m_ProductDA.GetTarazoeeWeightUnitById(ProductId, out TarazoeeWeightUnit, out TarazoeeWeightUnitDigit);


                        // For example, Few 7 with 30 percent gives 7 - 2.1 = 4.9.
                        decimal FewLast = (myfew - ((myfew * myvalue) / 100));

                        // Products that are not weight units, or that have digit 1, are truncated
                        // toward zero by the long cast, so 4.9 becomes 4; other products keep 4.9.
                        if ((!TarazoeeWeightUnit) || (TarazoeeWeightUnit && TarazoeeWeightUnitDigit == 1))
                        {
                            FewLast = (long)(FewLast);
                        }

                        CallFewChanged(i, FewLast);
                    }
                }
            }
        }
        /// <summary>
        /// Recalculates one row after its quantity changes. It checks the limit and stores Few,
        /// then derives subtotal, discount, TotalBeforMaliatAvarez, Maliat, Avarez and TotalPrice
        /// in that order, because each step reads the one before. Each value is rounded to a whole
        /// number and written to both the row object and the grid cell.
        /// </summary>
        private void CallFewChanged(int rowHandle, decimal myvalue)
        {
            decimal few = myvalue;

            // The limit check runs only when the MaxFewInvoiceCheck setting is on, and it compares
            // the quantity against MaxFewInvoice.
            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck"))
            {
                if (few > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                {
                    // The question repeats until Yes for a quantity the program wrote (a row's + or -
                    // button); only a quantity typed into the open quantity cell is refused by No.
                    while ((XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + " تعداد کالا را بیشتر از حد مجاز وارد نموده اید. " + "  " + "\n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes))
                    {
                        // The open quantity cell goes back to the row's quantity, so the grid does
                        // not post the refused value.
                        InvoiceSItemGrid_DapperDATA _oldRow = gridView1.GetRow(rowHandle) as InvoiceSItemGrid_DapperDATA;
                        if (_oldRow != null && gridView1.ActiveEditor != null && rowHandle == gridView1.FocusedRowHandle && gridView1.FocusedColumn != null && gridView1.FocusedColumn.FieldName == "Few")
                        {
                            gridView1.ActiveEditor.EditValue = _oldRow.Few;
                            return;
                        }
                    }
                }
            }

            // A handle with no row object stops here, after the limit check but before anything is
            // written.
            InvoiceSItemGrid_DapperDATA myrow = gridView1.GetRow(rowHandle) as InvoiceSItemGrid_DapperDATA;
            if (myrow == null) return;

            myrow.Few = few;

            gridView1.SetRowCellValue(rowHandle, "Few", myrow.Few);

            // TimeInHour stays 1 outside the ShahreBazi kit, so the subtotal is plain Few times
            // Price.
            decimal TimeInHour = 1M;
            if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
            {

                // Both times must be non-empty. Each is cut to hours and minutes in HH:mm form,
                // dropping seconds, before being parsed as a TimeSpan.
                if (myrow.FirstTime != "" && myrow.EndTime != "")
                {
                    DateTime timeFirst = Convert.ToDateTime(myrow.FirstTime);

                    String hourFirst = Convert.ToString(timeFirst.Hour);
                    if (hourFirst.Length == 1)
                        hourFirst = "0" + hourFirst;

                    String minuteFirst = Convert.ToString(timeFirst.Minute);
                    if (minuteFirst.Length == 1)
                        minuteFirst = "0" + minuteFirst;

                    String timeFist = hourFirst + ":" + minuteFirst;





                    DateTime timeLast = Convert.ToDateTime(myrow.EndTime);

                    String hourLast = Convert.ToString(timeLast.Hour);
                    if (hourLast.Length == 1)
                        hourLast = "0" + hourLast;

                    String minuteLast = Convert.ToString(timeLast.Minute);
                    if (minuteLast.Length == 1)
                        minuteLast = "0" + minuteLast;

                    String timeLast2 = hourLast + ":" + minuteLast;




                    TimeSpan t1 = TimeSpan.Parse(timeFist);
                    TimeSpan t2 = TimeSpan.Parse(timeLast2);


                    TimeSpan my = t2 - t1;


                    TimeInHour = Convert.ToDecimal(my.TotalHours);

                    // A negative span is read as an end time past midnight, so first is placed
                    // today and last tomorrow. For example, 22:30 to 01:15 gives -21.25 hours,
                    // which then becomes 2.75 hours.
                    if (TimeInHour < 0)
                    {

                        DateTime n = System.DateTime.Now;
                        DateTime tomorrow = n.AddDays(1);

                        DateTime first = new DateTime(n.Year, n.Month, n.Day,
                                                Convert.ToInt32(timeFist.Substring(0, 2)),
                                                Convert.ToInt32(timeFist.Substring(3, 2)), 0);


                        DateTime last = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day,
                                               Convert.ToInt32(timeLast2.Substring(0, 2)),
                                               Convert.ToInt32(timeLast2.Substring(3, 2)), 0);
                        //---- بعد از نیمه شب 
                        
                        TimeInHour = Convert.ToDecimal (  last.Subtract(first).TotalHours  );


                    }

                    // TimeWork shows minutes as 60 times hours times Few, passed through
                    // FixedMyNumber; for example, 2.75 hours and Few 2 give 330.
                    gridView1.SetRowCellValue(rowHandle, "TimeWork", m_CommonDA.FixedMyNumber((60 * TimeInHour * myrow.Few).ToString()) + " دقیقه ");


                }
            }

            // For example, 2.75 hours, Few 2 and Price 40000 give 220000.
            myrow.SubTotalPrice = TimeInHour * myrow.Few * myrow.Price;
            myrow.SubTotalPrice = System.Convert.ToDecimal(string.Format("{0:N0}", myrow.SubTotalPrice));
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", myrow.SubTotalPrice);

            // If the product is missing, an error is shown and the method stops after Few and the
            // subtotal are written, leaving the later columns at their old values.
            Welvevik.MODEL.DapperDATA.ProductInRowInvoiceFDATA product = m_ProductDA.GetProductInRowInvoiceF(myrow.ProductId);
            if (product == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // The discount amount is recomputed only when DiscountPercent is above 0. With 0, the
            // existing DiscountValue is just rounded and kept.
            if (myrow.DiscountPercent > 0)
            {

                // In the base unit, a product with ForceDiscountByValue gets a fixed amount per
                // unit; for example, few 3 and DiscountValue 500 give 1500. Otherwise, or in
                // another unit, the discount is the percentage of the subtotal.
                if (myrow.UOMId == myrow.BaseUOMId)
                {
                    if (product.ForceDiscountByValue)
                        myrow.DiscountValue = few * product.DiscountValue;
                    else
                        myrow.DiscountValue = myrow.SubTotalPrice * myrow.DiscountPercent / 100;
                }
                else
                {

                    myrow.DiscountValue = myrow.SubTotalPrice * myrow.DiscountPercent / 100;
                }
            }

            myrow.DiscountValue = System.Convert.ToDecimal(string.Format("{0:N0}", myrow.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", myrow.DiscountValue);

            myrow.TotalBeforMaliatAvarez = myrow.SubTotalPrice - myrow.DiscountValue;
            myrow.TotalBeforMaliatAvarez = System.Convert.ToDecimal(string.Format("{0:N0}", myrow.TotalBeforMaliatAvarez));
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", myrow.TotalBeforMaliatAvarez);

            decimal myAvarez = 0;
            decimal myMaliat = 0;
            // Maliat and Avarez are product percentages of TotalBeforMaliatAvarez; for example, 9
            // percent of 200000 is 18000. Both become 0 when SetAvarezMaliatInFori is off or the
            // product excludes them.
            if (SetAvarezMaliatInFori && product.Include_MaliatAvarez)
            {
                myMaliat = (product.Maliat * myrow.TotalBeforMaliatAvarez / 100);
                myAvarez = (product.Avarez * myrow.TotalBeforMaliatAvarez / 100);
            }
            myrow.Maliat = myMaliat;
            myrow.Maliat = System.Convert.ToDecimal(string.Format("{0:N0}", myrow.Maliat));
            myrow.Avarez = myAvarez;
            myrow.Avarez = System.Convert.ToDecimal(string.Format("{0:N0}", myrow.Avarez));


            gridView1.SetRowCellValue(rowHandle, "Maliat", myrow.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", myrow.Avarez);

            myrow.TotalPrice = myrow.TotalBeforMaliatAvarez + myrow.Maliat + myrow.Avarez;
            myrow.TotalPrice = System.Convert.ToDecimal(string.Format("{0:N0}", myrow.TotalPrice));

            myrow.TotalPrice = System.Convert.ToDecimal(string.Format("{0:N0}", myrow.TotalPrice));


            gridView1.SetRowCellValue(rowHandle, "TotalPrice", myrow.TotalPrice);


            // A zero price marks the row with _EshantionText. A priced row whose description
            // contains that text has its description cleared, and any other description stays.
            if (myrow.Price == 0)
            {
                myrow.Description = this._EshantionText;
            }
            else if (myrow.Description .IndexOf(this._EshantionText)  >= 0)
            {
                myrow.Description = "";
            } 


            // Vazn is filled only in the Vazn kit, as quantity times FewInUOM times the product's
            // Vazn.
            if (SplashForm._Kit.IndexOf ("Vazn")  > 0)
            {
                myrow.Vazn = few  * myrow.FewInUOM * product.Vazn;

                gridView1.SetRowCellValue(rowHandle, "Vazn", myrow.Vazn );
            }

            gridView1.SetRowCellValue(rowHandle, "Description", myrow.Description);

        }
        /// <summary>
        /// Handles typing in the quantity cell editor, recalculating the focused row as the text
        /// changes.
        /// </summary>
        private void repositoryItemTextEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit txtEdit = sender as TextEdit;
            if (txtEdit == null) return;

            // Empty text and a trailing dot are ignored, so a number still being typed, such as
            // 2., does not recalculate yet. Text that fails to parse is ignored too.
            if (Convert.ToString(txtEdit.EditValue) == "") return;

            if (Convert.ToString(txtEdit.EditValue).EndsWith(".")) return;



            decimal few;
            if (!decimal.TryParse(Convert.ToString(txtEdit.EditValue), out few)) return;

            CallFewChanged(this.gridView1.FocusedRowHandle, few);
        }



    }
}
