/*
 * Bulk-edits and fills the invoice item grid of InvoiceAForm from toolbar buttons. Three handlers
 * ask for one number and write it into the Price, DiscountPercent or DiscountValue column of every
 * row, calling the matching Call...Changed method for each row. Another handler lowers each row's
 * Few by a percentage. The import handlers take rows from text-file forms or an Excel import form:
 * text entries go one by one through insertProductIntoGridview, while Excel entries are built on a
 * worker task by GetDataFromExcellFile and then bound to gridControl1 as a whole. The Excel and
 * invoice-text imports refuse to run while the grid is sorted or grouped, and they remove all
 * existing rows first; the product-code text import appends to the rows already there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.MODEL.DapperDATA;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceAForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Asks for one price and a confirmation, then writes that price into the Price cell of
        /// every data row and calls CallPriceChanged for that row index; nothing changes if either
        /// dialog is cancelled or answered No.
        /// </summary>
        private void barButtonItem_PriceValueChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var _frm = new GetFloatValueForm("قیمت : ", "");
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون قیمت فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal NewValue = _frm.myValue;
                    var view = gridView1;
                    gridView1.GridControl.Focus();
                    // Clearing the column filters first makes DataRowCount count every data row,
                    // so the loop below also reaches rows that a filter had hidden.
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        gridView1.SetRowCellValue(i, "Price", NewValue);
                        CallPriceChanged(i, NewValue);
                    }
                    gridView1.GridControl.Focus();
                    // Ends with focus on the auto-filter row rather than on the last edited data
                    // row.
                    view.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    view.SelectRow(GridControl.AutoFilterRowHandle);
                }
            }
        }
        /// <summary>
        /// Same flow as the price handler, but for the DiscountPercent column, with
        /// CallDiscountPercentChanged called for each row.
        /// </summary>
        private void barButtonItem_TakhfifPercentChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var _frm = new GetFloatValueForm("درصد تخفیف : ", "DiscountPercent");
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون درصد تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal NewValue = _frm.myValue;
                    var view = gridView1;
                    gridView1.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        gridView1.SetRowCellValue(i, "DiscountPercent", NewValue);
                        CallDiscountPercentChanged(i, NewValue);
                    }
                    gridView1.GridControl.Focus();
                    view.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    view.SelectRow(GridControl.AutoFilterRowHandle);
                }
            }
        }
        /// <summary>
        /// Same flow again for the DiscountValue column; here the amount comes from
        /// GetDecimalValueForm instead of GetFloatValueForm.
        /// </summary>
        private void barButtonItem_TakhfifValueChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var _frm = new GetDecimalValueForm("مبلغ تخفیف : ", "DiscountValue");
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون مبلغ تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal NewValue = _frm.myValue;
                    var view = gridView1;
                    gridView1.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        gridView1.SetRowCellValue(i, "DiscountValue", NewValue);
                        CallDiscountValueChanged(i, NewValue);
                    }
                    gridView1.GridControl.Focus();
                    view.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    view.SelectRow(GridControl.AutoFilterRowHandle);
                }
            }
        }
        /// <summary>
        /// Lowers the Few of every row by the entered percentage and passes the result to
        /// CallFewChanged; unlike the other bulk handlers, it does not write the cell itself first.
        /// </summary>
        private void barButtonItem_ChangeDarsadasiFewCol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var _frm = new GetFloatValueForm("درصد کاهش اقلام فاکتور : ", "");
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از کاهش درصدی تعداد اقلام فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal _ZarriabMotghayyerKhodkar = _frm.myValue;
                    var view = gridView1;
                    gridView1.GridControl.Focus();
                    gridView1.ClearColumnsFilter();//تا بتوانیم آرایش گرید را تغییر بدهیم
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // Each row is focused and selected because the reads below use
                        // GetFocusedRowCellValue, which sees only the focused row.
                        view.FocusedRowHandle = i;
                        view.SelectRow(i);
                        int PId = Convert.ToInt32(gridView1.GetFocusedRowCellValue("ProductId"));
                        decimal _oldFew = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Few"));
                        bool WithDecimalFew = false;
                        int TWUnit = 0;
                        // Fetches, for each product, whether Few may hold a fraction
                        // (WithDecimalFew) and its TWUnit; both start as false and 0 before the
                        // call fills them.
                        m_ProductDA.GetTarazoeeWeightUnitById(PId, out WithDecimalFew, out TWUnit);
                        // Worked example: Few 10 with 15 entered gives 10 - 10 * 15 / 100 = 8.5.
                        // An entry of 100 gives 0, and a negative entry raises Few.
                        decimal _newFew = _oldFew - _oldFew * _ZarriabMotghayyerKhodkar / 100;
                        // Few is cut to a whole number unless the product allows decimals and its
                        // TWUnit is not 1; the long cast truncates toward zero, so 8.5 becomes 8.
                        if ((WithDecimalFew == false) || (WithDecimalFew == true && TWUnit == 1))
                            _newFew = (long)(_newFew);
                        CallFewChanged(i, _newFew);
                    }
                }
            }
        }
        /// <summary>
        /// Appends the products listed by InsertBarcodeFromtextFileToAnbarFORM without removing
        /// existing rows. Entries with a positive AnbarId and ProductId are loaded and inserted
        /// directly. Any other entry opens ProductForm with its code and Few, and is inserted only
        /// if that form leaves positive ids in _AnbarIdForTextFile and _ProductIdForTextFile.
        /// </summary>
        private void barButtonItem_GetProductCodeFromTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertBarcodeFromtextFileToAnbarFORM _frm = new InsertBarcodeFromtextFileToAnbarFORM(true);
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < _frm.myList.Count; i++)
                {
                    int _AnbarId = Convert.ToInt32(_frm.myList[i].AnbarId);
                    int _ProductId = Convert.ToInt32(_frm.myList[i].ProductId);
                    decimal _Few = Convert.ToDecimal(_frm.myList[i].Few);
                    if (_AnbarId > 0 && _ProductId > 0)
                    {
                        Product_AnbarDATA _theProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                        // The Few from the file is passed, but the entry's price is not; the later
                        // arguments here are false, 0, false, 0, unlike those in the invoice text
                        // imports.
                        insertProductIntoGridview(_theProduct_Anbar, _theProduct_Anbar.TheProduct.UOMId, 1, _theProduct_Anbar.TheProduct.ProductCode, true, true, _Few, false, 0, false, 0);
                    }
                    else
                    {
                        // When SplashForm._Kit holds "SubServer" at a position past its first
                        // character, unresolved entries are skipped without opening ProductForm.
                        if (SplashForm._Kit.IndexOf("SubServer") > 0) continue;
                        ProductForm _frm2 = new ProductForm(_frm.myList[i].ProductCode, _frm.myList[i].Few, true);
                        _frm2.ShowDialog();
                        if (_frm2._AnbarIdForTextFile > 0 && _frm2._ProductIdForTextFile > 0)
                        {
                            _AnbarId = _frm2._AnbarIdForTextFile;
                            _ProductId = _frm2._ProductIdForTextFile;
                            Product_AnbarDATA _theProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                            insertProductIntoGridview(_theProduct_Anbar, _theProduct_Anbar.TheProduct.UOMId, 1, _theProduct_Anbar.TheProduct.ProductCode, true, true, _Few, false, 0, false, 0);
                        }
                    }
                }
                // Selection is reset once, after the whole list has been processed, rather than
                // after each insert.
                SelectActiveRowAndColumn();
            }
        }
        /// <summary>
        /// Replaces the invoice rows with the products from an Excel file.
        /// </summary>
        private void barButtonItem_GetProductListFromExcellFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var view1 = gridView1;
            gridView1.GridControl.Focus();
            // If the grid is sorted and the user agrees, sorting is cleared and the handler stops,
            // so the import needs a second click; grouping is handled the same way just below.
            if (view1.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view1.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }
            if (view1.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view1.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }
            // Any sorting or grouping still in place, because the user answered No, ends the
            // handler silently, so the import below runs only on an unsorted, ungrouped grid.
            if (view1.SortedColumns.Count > 0)
            {
                return;
            }
            else if (view1.GroupedColumns.Count > 0)
            {
                return;
            }


            ImportProductFromExcelForm _frm = new ImportProductFromExcelForm("F");
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                var MyProductListWithFewAfterLoadExcellFile = _frm._ProductListWithFewAfterLoadExcellFile;
                // Order matters here: the repository product list is refreshed and all current
                // rows are removed before the new rows are bound. RefreshGridByExcellFile is async
                // void, so this handler returns before the new rows appear.
                RefreshNewModeProductListInRepositoryProductId();
                myJustDelAllRow();
                RefreshGridByExcellFile(MyProductListWithFewAfterLoadExcellFile);
            }
        }

        /// <summary>
        /// Shows the loading panel and builds the rows on a thread-pool task. Back on the UI
        /// thread, it stores the list on my_PreInvoiceDATA and binds it to the grid.
        /// </summary>
        private async void RefreshGridByExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {

            gridView1.ShowLoadingPanel();
            // Only GetDataFromExcellFile, which queries data and builds objects, runs off the UI
            // thread; the await resumes on the form's synchronization context, so the grid can be
            // touched afterwards.
            List<InvoiceAItemGrid_DapperDATA> mylist = await Task<List<InvoiceAItemGrid_DapperDATA>>.Run(() => GetDataFromExcellFile(MyProductListWithFewAfterLoadExcellFile));
            
            my_PreInvoiceDATA.TheInvoiceAItemGridByDapper = mylist;
            // ToArray gives the grid its own array, which holds the same item objects as the list
            // kept in TheInvoiceAItemGridByDapper.
            gridControl1.DataSource = mylist.ToArray();
            gridControl1.ForceInitialize();
            gridView1.HideLoadingPanel();
            SelectActiveRowAndColumn();

        }

        /// <summary>
        /// Builds one grid item per Excel entry, in file order, with the product's base unit and no
        /// discount. Price, Maliat and Avarez are taken straight from the file, and the totals are
        /// rounded to whole numbers.
        /// </summary>
        private List<InvoiceAItemGrid_DapperDATA> GetDataFromExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            List<InvoiceAItemGrid_DapperDATA> list = new List<InvoiceAItemGrid_DapperDATA>();
            for (int i = 0; i < MyProductListWithFewAfterLoadExcellFile.Count; i++)
            {
                InvoiceAItemGrid_DapperDATA item = new InvoiceAItemGrid_DapperDATA();
                item.AnbarId = MyProductListWithFewAfterLoadExcellFile[i].AnbarId;
                item.ProductId = MyProductListWithFewAfterLoadExcellFile[i].ProductId;
                // If no Product_Anbar row exists for the file's AnbarId (id 0), the product's own
                // AnbarId is used instead and the lookup is repeated.
                item.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(item.AnbarId, item.ProductId);
                ProductData p = m_ProductDA.GetByIdByDapper(item.ProductId);
                if (item.Product_AnbarId == 0)
                {
                    item.AnbarId = p.AnbarId;
                    item.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(item.AnbarId, item.ProductId);
                }
                // The unit is always the product's base unit, so FewInUOM is 1 and Few is used as
                // the file gives it.
                item.BaseUOMId = p.UOMId;
                item.UOMId = p.UOMId;
                item.ProductMainGroupName = p.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                item.ProductSubGroupName = p.theProductSubGroup.ProductSubGroupName;
                item.ProductCode = p.ProductCode;
                item.ProductFanniCode = p.ProductFanniCode;
                item.ProductName = p.ProductName;
                item.Few = MyProductListWithFewAfterLoadExcellFile[i].Few;
                item.FewInUOM = 1;
                item.BaseUOMName = p.theUOM.UOMName;
                item.Price = MyProductListWithFewAfterLoadExcellFile[i].SalePrice;
                // Worked example: Few 3 at Price 1234.4 gives 3703.2, which N0 formatting turns
                // into "3,703" and Convert.ToDecimal turns back into 3703. Formatting and parsing
                // both use the current culture, so the group separator round-trips.
                item.SubTotalPrice = item.Few * item.Price;
                item.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", item.SubTotalPrice));
                item.DiscountPercent = 0;
                item.DiscountValue = 0;
                // With both discounts set to 0, the amount before Maliat and Avarez equals
                // SubTotalPrice.
                item.TotalBeforMaliatAvarez = item.SubTotalPrice;
                item.Maliat = MyProductListWithFewAfterLoadExcellFile[i].Maliat;
                // Maliat and Avarez are file amounts rounded the same way; they are not derived
                // from SubTotalPrice.
                item.Maliat = Convert.ToDecimal(string.Format("{0:N0}", item.Maliat));
                item.Avarez = MyProductListWithFewAfterLoadExcellFile[i].Avarez;
                item.Avarez = Convert.ToDecimal(string.Format("{0:N0}", item.Avarez));
                // Every part is already whole, for example 3703 + 333 + 0 = 4036; the final N0
                // pass rounds the total once more.
                item.TotalPrice = item.SubTotalPrice + item.Maliat + item.Avarez;
                item.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", item.TotalPrice));
                item.Description = "";
                // PurchasePrice and AvePurchasePrice come from the product record, not from the
                // file.
                item.PurchasePrice = p.PurchasePrice;
                item.AvePurchasePrice = p.AvePurchasePrice;
                list.Add(item);
            }
            return list;
        }
        private void barButtonItem_GetInvoiceItemFromProductOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// Applies the same sort and grouping guard as the Excel import. SelectTextFileTypesForm
        /// then picks the reader: type 0 calls getTXTFromType_0, type 1 calls getTXTFromType_1, and
        /// any other value does nothing.
        /// </summary>
        private void barButtonItem_GetProductCodeFromInvoiceTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var view1 = gridView1;
            gridView1.GridControl.Focus();

            if (view1.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view1.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (view1.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view1.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (view1.SortedColumns.Count > 0)
            {
                return;
            }
            else if (view1.GroupedColumns.Count > 0)
            {
                return;
            }

            var _frmTypes = new SelectTextFileTypesForm();
            if (_frmTypes.ShowDialog() == DialogResult.OK)
            {
                switch (_frmTypes._TxtFileType)
                {
                    case 0:
                        {
                            this.getTXTFromType_0();
                            break;
                        }
                    case 1:
                        {
                            this.getTXTFromType_1();
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Replaces the invoice rows with the entries of GetInvoiceItemFromUserForoshTxtFileForm.
        /// Each entry's SumFew is used as the quantity, and its Price is passed together with the
        /// true flag before it. Unresolved entries go through ProductForm, as in the product-code
        /// import.
        /// </summary>
        private void getTXTFromType_1()
        {
            GetInvoiceItemFromUserForoshTxtFileForm _frm = new GetInvoiceItemFromUserForoshTxtFileForm();
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                // The repository product list is refreshed only in NewMode, but all rows are
                // removed in either mode before inserting.
                if (NewMode) RefreshNewModeProductListInRepositoryProductId();
                myJustDelAllRow();
                for (int i = 0; i < _frm.myList.Count; i++)
                {
                    int _AnbarId = Convert.ToInt32(_frm.myList[i].AnbarId);
                    int _ProductId = Convert.ToInt32(_frm.myList[i].ProductId);
                    decimal _Few = Convert.ToDecimal(_frm.myList[i].SumFew);
                    decimal _Price = Convert.ToDecimal(_frm.myList[i].Price);
                    decimal _Takhfif = Convert.ToDecimal(_frm.myList[i].DiscountValue);
                    decimal _Maliat = Convert.ToDecimal(_frm.myList[i].Maliat);
                    decimal _Avarez = Convert.ToDecimal(_frm.myList[i].Avarez);

                    if (_AnbarId > 0 && _ProductId > 0)
                    {
                        Product_AnbarDATA _theProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                        insertProductIntoGridview(_theProduct_Anbar, _theProduct_Anbar.TheProduct.UOMId, 1, _theProduct_Anbar.TheProduct.ProductCode, true, true, _Few, false, 0, true, _Price);
                    }
                    else
                    {
                        // The same SubServer check skips entries that would otherwise need
                        // ProductForm.
                        if (SplashForm._Kit.IndexOf("SubServer") > 0) continue;
                        ProductForm _frm2 = new ProductForm(_frm.myList[i].ProductCode, _frm.myList[i].SumFew, true);
                        _frm2.ShowDialog();
                        if (_frm2._AnbarIdForTextFile > 0 && _frm2._ProductIdForTextFile > 0)
                        {
                            _AnbarId = _frm2._AnbarIdForTextFile;
                            _ProductId = _frm2._ProductIdForTextFile;
                            Product_AnbarDATA _theProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                            insertProductIntoGridview(_theProduct_Anbar, _theProduct_Anbar.TheProduct.UOMId, 1, _theProduct_Anbar.TheProduct.ProductCode, true, true, _Few, false, 0, true, _Price);
                        }
                    }
                }
                SelectActiveRowAndColumn();
            }
        }
        /// <summary>
        /// Like getTXTFromType_1, but it reads InsertBarcodeFromtextFileToInvoiceFORM entries and
        /// also passes each entry's FewBox, with the true flag before it, alongside Few and Price.
        /// </summary>
        private void getTXTFromType_0()
        {
            InsertBarcodeFromtextFileToInvoiceFORM _frm = new InsertBarcodeFromtextFileToInvoiceFORM();
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                if (NewMode) RefreshNewModeProductListInRepositoryProductId();
                myJustDelAllRow();
                for (int i = 0; i < _frm.myList.Count; i++)
                {
                    int _AnbarId = Convert.ToInt32(_frm.myList[i].AnbarId);
                    int _ProductId = Convert.ToInt32(_frm.myList[i].ProductId);
                    decimal _Few = Convert.ToDecimal(_frm.myList[i].Few);
                    int _FewBox = Convert.ToInt32(_frm.myList[i].FewBox);
                    decimal _Price = Convert.ToDecimal(_frm.myList[i].Price);
                    int _UOMId = Convert.ToInt32(_frm.myList[i].UOMId);
                    if (_AnbarId > 0 && _ProductId > 0)
                    {
                        Product_AnbarDATA _theProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                        // The unit passed is the product's own UOMId, with 1 as the following
                        // argument.
                        insertProductIntoGridview(_theProduct_Anbar, _theProduct_Anbar.TheProduct.UOMId, 1, _theProduct_Anbar.TheProduct.ProductCode, true, true, _Few, true, _FewBox, true, _Price);
                    }
                    else
                    {
                        if (SplashForm._Kit.IndexOf("SubServer") > 0) continue;
                        ProductForm _frm2 = new ProductForm(_frm.myList[i].ProductCode, _frm.myList[i].Few, true);
                        _frm2.ShowDialog();
                        if (_frm2._AnbarIdForTextFile > 0 && _frm2._ProductIdForTextFile > 0)
                        {
                            _AnbarId = _frm2._AnbarIdForTextFile;
                            _ProductId = _frm2._ProductIdForTextFile;
                            Product_AnbarDATA _theProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
                            insertProductIntoGridview(_theProduct_Anbar, _theProduct_Anbar.TheProduct.UOMId, 1, _theProduct_Anbar.TheProduct.ProductCode, true, true, _Few, true, _FewBox, true, _Price);
                        }
                    }
                }
                SelectActiveRowAndColumn();
            }
        }
        /// <summary>
        /// Opens CustomerSabeghehForm for the selected customer; with no customer chosen (EditValue
        /// null), the button does nothing.
        /// </summary>
        private void barButtonItem_Sabegheh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                int custmerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                CustomerSabeghehForm _frm = new CustomerSabeghehForm(m_CustomerDA.GetByIdByDapper(custmerId));
                _frm.ShowDialog();
            }
        }
    }
}
