/*
 * Bulk operations for the invoice grid (gridView1) on this form. One handler lowers every row's
 * Few by a percentage. Three import paths fill the grid from text files or a spreadsheet. The
 * text-file imports resolve each entry to a Product_AnbarDATA and add it through
 * insertProductIntoGridview; entries with no ids can be resolved by the user in ProductForm. The
 * spreadsheet import builds the whole row list on a worker task and replaces the grid's data
 * source at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceBForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Asks for a percentage, confirms, then recomputes Few for every data row and pushes each
        /// new value through CallFewChanged. Nothing changes if either dialog is dismissed.
        /// </summary>
        private void barButtonItem_ChangeDarsadasiFewCol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PreviewReport.GetFloatValueForm frmGetFloatValue = new PreviewReport.GetFloatValueForm("درصد کاهش اقلام فاکتور : ", "");
            if (frmGetFloatValue.ShowDialog() == DialogResult.OK)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از کاهش درصدی تعداد اقلام فاکتور مطمئن هستید ؟",
                   "اخطار",
                   MessageBoxButtons.YesNo,
                   MessageBoxIcon.Exclamation,
                   MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {

                    // The percentage entered by the user. For example, 15 removes 15% of each
                    // row's Few.
                    decimal theKasheValue = frmGetFloatValue.myValue;
                    DevExpress.XtraGrid.Views.Grid.GridView view = gridView1;
                    view.GridControl.Focus();
                    // Filters are cleared first so that DataRowCount and the 0-based row handles
                    // cover every row, not just the visible ones.
                    gridView1.ClearColumnsFilter();
                    for (int rowhandle = 0; rowhandle < gridView1.DataRowCount; rowhandle++)
                    {
                        // The row is focused because the cell reads below use
                        // GetFocusedRowCellValue, which reads whichever row has focus.
                        view.FocusedRowHandle = rowhandle;
                        view.SelectRow(rowhandle);
                        int productid = Convert.ToInt32(gridView1.GetFocusedRowCellValue("ProductId"));
                        decimal oldFew = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Few"));
                       
                        bool targoziFactor = false;
                        int unitId = 0;
                        // Fills targoziFactor and unitId for the product. Together they decide
                        // below whether the reduced Few may keep a fraction.
                        m_ProductDA.GetTarazoeeWeightUnitById(productid, out targoziFactor, out unitId);
                        // Example: oldFew 7 with a value of 15 gives 7 - 7*15/100 = 5.95.
                        decimal newFew = oldFew - (oldFew * theKasheValue / 100);
                        // The fraction is dropped when the flag is false, or when it is true and
                        // unitId is 1. The cast to long truncates toward zero, so 5.95 becomes 5.
                        // Otherwise 5.95 is kept.
                        if (!targoziFactor || (targoziFactor && unitId == 1))
                            newFew = (decimal)((long)newFew);
                        CallFewChanged(rowhandle, newFew);
                    }
                }
            }
        }
        #region عملیات نسخه 6 که کداسیون و کد خط فاکتور و کد فنی را همزمان از یک فایل متنی بخوان
        /// <summary>
        /// Adds rows from a text file chosen in InsertBarcodeFromtextFileToAnbarFORM without
        /// clearing the grid first, so imported items are appended to what is already there.
        /// </summary>
        private void barButtonItem_GetProductCodeFromTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertBarcodeFromtextFileToAnbarFORM frmInsertBarcodeFromtextFileToAnbar = new InsertBarcodeFromtextFileToAnbarFORM(true);
            if (frmInsertBarcodeFromtextFileToAnbar.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < frmInsertBarcodeFromtextFileToAnbar.myList.Count; i++)
                {
                    // Convert.ToInt32 turns a null AnbarId or ProductId into 0, which sends the
                    // entry to the manual branch below.
                    int anbarid = Convert.ToInt32(frmInsertBarcodeFromtextFileToAnbar.myList[i].AnbarId); ;
                    int productid = Convert.ToInt32(frmInsertBarcodeFromtextFileToAnbar.myList[i].ProductId);
                    decimal few = Convert.ToDecimal(frmInsertBarcodeFromtextFileToAnbar.myList[i].Few);
                    // Both ids must be positive for a direct lookup; otherwise the user may
                    // resolve the code by hand.
                    if (anbarid > 0 && productid > 0)
                    {
                        Product_AnbarDATA product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, productid);
                        // The product's own UOMId and ProductCode are passed along with few from
                        // the file. The trailing false, 0, false, 0 arguments differ from the
                        // invoice-file imports, which pass a price.
                        insertProductIntoGridview(product_AnbarData, product_AnbarData.TheProduct.UOMId, 1, product_AnbarData.TheProduct.ProductCode, true, true, few,false,0,false,0);
                    }
                    else
                    {
                        //گرفتن آن کد از کاربر و بازگرداندن لیست کالاهایی که مشابه ان هستند
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            //در حالت سرور ، فقط سرور می تواند کالا تعریف کند
                            ProductForm frm = new ProductForm(frmInsertBarcodeFromtextFileToAnbar.myList[i].ProductCode, frmInsertBarcodeFromtextFileToAnbar.myList[i].Few,true);
                            // The dialog is opened with the file's ProductCode and Few. The row is
                            // added only if both _AnbarIdForTextFile and _ProductIdForTextFile
                            // come back positive; otherwise the entry is skipped.
                            frm.ShowDialog();
                            if (frm._AnbarIdForTextFile > 0 && frm._ProductIdForTextFile > 0)
                            {
                                anbarid = frm._AnbarIdForTextFile;
                                productid = frm._ProductIdForTextFile;
                                Product_AnbarDATA product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, productid);
                                insertProductIntoGridview(product_AnbarData, product_AnbarData.TheProduct.UOMId, 1, product_AnbarData.TheProduct.ProductCode, true, true, few, false, 0, false, 0);
                            }
                        }
                    }
                }
                // Runs once after the loop, so focus is set on the grid after all entries are
                // processed.
                SelectActiveRowAndColumn();
            }
        }
        #endregion
        #region عملیات نسخه 73 که لیست کالا و نام کالا و فنی و تعداد را  به همراه کدینگ اکسل می آورد



        /// <summary>
        /// Imports products from a spreadsheet. The import refuses to run while the grid is sorted
        /// or grouped. Answering Yes clears the sort or grouping and returns, so the user must
        /// click again. Answering No leaves it in place, and the checks at the start of the read
        /// region then return.
        /// </summary>
        private void barButtonItem_GetProductListFromExcellFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region Check SortType and Grouptype of Gridview
            DevExpress.XtraGrid.Views.Grid.GridView view = gridView1;
            view.GridControl.Focus();
            // Sorting is checked before grouping. Only when no column is sorted is grouping
            // considered, so a grid that is both sorted and grouped needs two clicks to clear.
            if (view.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
               " ",
               MessageBoxButtons.YesNo,
               MessageBoxIcon.Exclamation,
               MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            else
            {
                if (view.GroupedColumns.Count > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                    " ",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        view.ClearGrouping();
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                        return;
                    }
                }
            }
            #endregion
            #region Read Excell File
            // These repeat checks stop the import whenever a sort or grouping is still active
            // after the prompts above.
            if (view.SortedColumns.Count > 0)
            {
                return;
            }
            if (view.GroupedColumns.Count > 0)
            {
                return;
            }
            // The dialog is created with the argument "F". Its
            // _ProductListWithFewAfterLoadExcellFile holds the parsed rows once it returns OK.
            ImportProductFromExcelForm frm = new ImportProductFromExcelForm("F");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile = frm._ProductListWithFewAfterLoadExcellFile;
                // Unlike the text-file imports, this refresh runs without checking NewMode.
                RefreshNewModeProductListInRepositoryProductId();
                // Existing rows are removed before the spreadsheet rows replace the data source.
                myJustDelAllRow();

                RefreshGridByExcellFile(MyProductListWithFewAfterLoadExcellFile);
            }

            #endregion
        }
        /// <summary>
        /// تغییر لیست کالاهای گریدویی با گرید ویوی جدید
        /// </summary>

        private async void RefreshGridByExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            // The loading panel stays up while GetDataFromExcellFile runs on a worker task,
            // keeping the form responsive during the per-row data-access calls.
            gridView1.ShowLoadingPanel();
            List<InvoiceBItemGrid_DapperDATA> myList = await Task.Run(() => GetDataFromExcellFile(MyProductListWithFewAfterLoadExcellFile));
            // The same list is kept on my_PreInvoiceDATA and bound to the grid as an array, so the
            // grid rows and TheInvoiceBItemGridByDapper start out with the same items.
            my_PreInvoiceDATA.TheInvoiceBItemGridByDapper = myList;
            gridControl1.DataSource = myList.ToArray();
            // Forces the grid to initialize against the new source before the panel is hidden and
            // the active cell is chosen.
            gridControl1.ForceInitialize();
            gridView1.HideLoadingPanel();
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Builds one InvoiceBItemGrid_DapperDATA per spreadsheet row, in file order. It runs on a
        /// worker thread, so it reads only data-access objects and the list and does not touch
        /// controls.
        /// </summary>
        private List<InvoiceBItemGrid_DapperDATA> GetDataFromExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            List<InvoiceBItemGrid_DapperDATA> myList = new List<InvoiceBItemGrid_DapperDATA>();
            for (int j = 0; j < MyProductListWithFewAfterLoadExcellFile.Count; j++)
            {
                InvoiceBItemGrid_DapperDATA dataItem = new InvoiceBItemGrid_DapperDATA();
                dataItem.AnbarId = MyProductListWithFewAfterLoadExcellFile[j].AnbarId;
                dataItem.ProductId = MyProductListWithFewAfterLoadExcellFile[j].ProductId;
                // A result of 0 is treated as "this product is not in the given AnbarId" and
                // handled just below.
                dataItem.Product_AnbarId= m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(dataItem.AnbarId, dataItem.ProductId);
                ProductData theProductData = m_ProductDA.GetByIdByDapper(dataItem.ProductId);
                // Falls back to the product's own AnbarId and looks up Product_AnbarId again for
                // that pair.
                if (dataItem.Product_AnbarId == 0)
                {
                    dataItem.AnbarId = theProductData.AnbarId;
                    dataItem.Product_AnbarId= m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(dataItem.AnbarId, dataItem.ProductId);
                }
                // Both BaseUOMId and UOMId are set to the product's base unit, and FewInUOM is 1,
                // so Few is taken as a count in the base unit.
                dataItem.BaseUOMId = theProductData.UOMId;
                dataItem.UOMId = theProductData.UOMId;
                dataItem.ProductMainGroupName= theProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                dataItem.ProductSubGroupName= theProductData.theProductSubGroup.ProductSubGroupName;
                dataItem.ProductCode= theProductData.ProductCode;
                dataItem.ProductFanniCode= theProductData.ProductFanniCode;
                dataItem.ProductName= theProductData.ProductName;
                dataItem.Few = MyProductListWithFewAfterLoadExcellFile[j].Few;
                dataItem.FewInUOM = decimal.One;
                dataItem.BaseUOMName =theProductData.theUOM.UOMName;
                // The row price is the spreadsheet's PurchasePrice. The product's stored
                // PurchasePrice and AvePurchasePrice are copied separately at the end.
                dataItem.Price =MyProductListWithFewAfterLoadExcellFile[j].PurchasePrice;
                dataItem.SubTotalPrice = dataItem.Few * dataItem.Price;
                // Formatting with N0 rounds to a whole number with group separators, and Convert
                // parses it back in the current culture. For example, Few 3 at Price 1250.4 gives
                // 3751.2, then "3,751", then 3751.
                dataItem.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", dataItem.SubTotalPrice));
                dataItem.DiscountPercent = 0;
                dataItem.DiscountValue = 0;
                // There is no discount on imported rows, so the pre-tax total equals
                // SubTotalPrice.
                dataItem.TotalBeforMaliatAvarez = dataItem.SubTotalPrice;
                //مالیات و عوارض 
                dataItem.Maliat= MyProductListWithFewAfterLoadExcellFile[j].Maliat; ;
                // Maliat and Avarez come from the spreadsheet as amounts, not percentages, and
                // each is rounded to a whole number the same way.
                dataItem.Maliat = Convert.ToDecimal(String.Format("{0:N0}", dataItem.Maliat));
                dataItem.Avarez= MyProductListWithFewAfterLoadExcellFile[j].Avarez; ;
                dataItem.Avarez = Convert.ToDecimal(String.Format("{0:N0}", dataItem.Avarez));

                // For example, SubTotalPrice 3751 with Maliat 338 and Avarez 0 gives TotalPrice
                // 4089. Rounding again leaves it unchanged because all the parts are already
                // whole.
                dataItem.TotalPrice = dataItem.SubTotalPrice + dataItem.Maliat + dataItem.Avarez;
                dataItem.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", dataItem.TotalPrice));

                dataItem.Description = "";
                dataItem.PurchasePrice= theProductData.PurchasePrice;
                dataItem.AvePurchasePrice= theProductData.AvePurchasePrice;
                myList.Add(dataItem);
            }
            return myList;
        }
        #endregion







        #region عملیات نسخه 38 که  از یک فایل متنی تنها کد فنی و تعداد را می آورد
        /// <summary>
        /// Same sort and grouping guard as the spreadsheet import. It then asks
        /// SelectTextFileTypesForm which text layout to read and dispatches to getTXTFromType_0 or
        /// getTXTFromType_1.
        /// </summary>
        private void barButtonItem_GetProductCodeFromInvoiceTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region Check SortType and Grouptype of Gridview
            DevExpress.XtraGrid.Views.Grid.GridView view = gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
               " ",
               MessageBoxButtons.YesNo,
               MessageBoxIcon.Exclamation,
               MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            else
            {
                if (view.GroupedColumns.Count > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                    " ",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        view.ClearGrouping();
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                        return;
                    }
                }
            }
            #endregion
            #region عملیاتی که با توجه به امکان انتخاب فایل از طریق تنظیمات تعیین می شود
            if (view.SortedColumns.Count > 0)
            {
                return;
            }

            if (view.GroupedColumns.Count > 0)
            {
                return;
            }
            SelectTextFileTypesForm frm = new SelectTextFileTypesForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Only _TxtFileType values 0 and 1 do anything. Any other value ends the handler
                // with the grid untouched.
                switch (frm._TxtFileType)
                {
                    case 0:
                        getTXTFromType_0();
                        break;
                    case 1:
                        getTXTFromType_1();
                        break;
                    default:
                        break;
                }
            }
            #endregion

        }
        #region تنها یک کد و مقدار
        /// <summary>
        /// Reads entries of code, summed quantity and price through
        /// GetInvoiceItemFromUserForoshTxtFileForm. It clears the grid and inserts each entry with
        /// its price.
        /// </summary>
        private void getTXTFromType_1()
        {

            GetInvoiceItemFromUserForoshTxtFileForm frm = new GetInvoiceItemFromUserForoshTxtFileForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (NewMode)
                {
                    // The product list refresh happens only in NewMode, and before the rows are
                    // cleared.
                    RefreshNewModeProductListInRepositoryProductId();
                }
                myJustDelAllRow();
                for (int i = 0; i < frm.myList.Count; i++)
                {
                    int anbarid = Convert.ToInt32(frm.myList[i].AnbarId);
                    int productid = Convert.ToInt32(frm.myList[i].ProductId);
                    // SumFew is used as the row quantity. Price is passed on to
                    // insertProductIntoGridview. DiscountValue, Maliat and Avarez are read but not
                    // passed in either insert call below.
                    decimal few = Convert.ToDecimal(frm.myList[i].SumFew);
                    decimal price = Convert.ToDecimal(frm.myList[i].Price);
                    decimal TheDiscountValue = Convert.ToDecimal(frm.myList[i].DiscountValue);
                    decimal TheMaliat = Convert.ToDecimal(frm.myList[i].Maliat);
                    decimal TheAvarez= Convert.ToDecimal(frm.myList[i].Avarez);
                    if (anbarid > 0 && productid > 0)
                    {
                        Product_AnbarDATA product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, productid);
                        // Passes true and price in the last two positions, unlike the append-only
                        // import above, which passes false and 0.
                        insertProductIntoGridview(product_AnbarData, product_AnbarData.TheProduct.UOMId, 1, product_AnbarData.TheProduct.ProductCode, true, true, few, false, 0, true, price);
                    }
                    else
                    {
                        //گرفتن آن کد از کاربر و بازگرداندن لیست کالاهایی که مشابه ان هستند
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            //در حالت سرور ، فقط سرور می تواند کالا تعریف کند
                            ProductForm frm1 = new ProductForm(frm.myList[i].ProductCode, frm.myList[i].SumFew,true);
                            // As in the other imports, the entry is added only when the dialog
                            // returns two positive ids; otherwise it is dropped silently.
                            frm1.ShowDialog();
                            if (frm1._AnbarIdForTextFile > 0 && frm1._ProductIdForTextFile > 0)
                            {
                                anbarid = frm1._AnbarIdForTextFile;
                                productid = frm1._ProductIdForTextFile;
                                Product_AnbarDATA product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, productid);
                                insertProductIntoGridview(product_AnbarData, product_AnbarData.TheProduct.UOMId, 1, product_AnbarData.TheProduct.ProductCode, true, true, few, false, 0, true, price);
                            }
                        }
                    }
                }
                SelectActiveRowAndColumn();
            }

        }
        #endregion
        #region تعداد بسته، تعداد و فاکتور
        /// <summary>
        /// Reads entries that carry Few, FewBox, Price and UOMId through
        /// InsertBarcodeFromtextFileToInvoiceFORM. It clears the grid and inserts each one, passing
        /// both fewbox and price.
        /// </summary>
        private void getTXTFromType_0()
        {
            InsertBarcodeFromtextFileToInvoiceFORM frm_InvoiceBarcodeOption = new InsertBarcodeFromtextFileToInvoiceFORM();
            if (frm_InvoiceBarcodeOption.ShowDialog() == DialogResult.OK)
            {
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                myJustDelAllRow();
                for (int i = 0; i < frm_InvoiceBarcodeOption.myList.Count; i++)
                {
                    int anbarid = Convert.ToInt32(frm_InvoiceBarcodeOption.myList[i].AnbarId);
                    int productid = Convert.ToInt32(frm_InvoiceBarcodeOption.myList[i].ProductId);
                    decimal few = Convert.ToDecimal(frm_InvoiceBarcodeOption.myList[i].Few);
                    // Convert.ToInt32 rounds a fractional FewBox to the nearest integer, with
                    // halves going to the even neighbour.
                    int fewbox = Convert.ToInt32(frm_InvoiceBarcodeOption.myList[i].FewBox);
                    decimal price = Convert.ToDecimal(frm_InvoiceBarcodeOption.myList[i].Price);
                    // hiddenBaseUOMId is read from the file, but the insert calls pass the
                    // product's own UOMId instead.
                    int hiddenBaseUOMId = Convert.ToInt32(frm_InvoiceBarcodeOption.myList[i].UOMId);
                    if (anbarid > 0 && productid > 0)
                    {
                        Product_AnbarDATA product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, productid);
                        // The arguments true and fewbox sit where the other imports pass false and
                        // 0, so this layout is the only one that supplies a box count.
                        insertProductIntoGridview(product_AnbarData, product_AnbarData.TheProduct.UOMId, 1, product_AnbarData.TheProduct.ProductCode, true, true, few, true, fewbox, true,price);
                    }
                    else
                    {
                        //گرفتن آن کد از کاربر و بازگرداندن لیست کالاهایی که مشابه ان هستند
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            //در حالت سرور ، فقط سرور می تواند کالا تعریف کند
                            ProductForm frm = new ProductForm(frm_InvoiceBarcodeOption.myList[i].ProductCode, frm_InvoiceBarcodeOption.myList[i].Few,true);
                            frm.ShowDialog();
                            if (frm._AnbarIdForTextFile > 0 && frm._ProductIdForTextFile > 0)
                            {
                                anbarid = frm._AnbarIdForTextFile;
                                productid = frm._ProductIdForTextFile;
                                Product_AnbarDATA product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, productid);
                                insertProductIntoGridview(product_AnbarData, product_AnbarData.TheProduct.UOMId, 1, product_AnbarData.TheProduct.ProductCode, true, true, few, true, fewbox, true, price);
                            }
                        }
                    }
                }
                SelectActiveRowAndColumn();
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Opens the history dialog for the selected customer. Nothing happens when no customer is
        /// chosen.
        /// </summary>
        private void barButtonItem_Sabegheh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                int customerid = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                // The customer is loaded fresh by id so the dialog gets the full record rather
                // than the lookup's edit value.
                CustomerSabeghehForm myCustomerSabeghehForm = new CustomerSabeghehForm(m_CustomerDA.GetByIdByDapper(customerid));
                myCustomerSabeghehForm.ShowDialog();
            }
        }
    }
}
