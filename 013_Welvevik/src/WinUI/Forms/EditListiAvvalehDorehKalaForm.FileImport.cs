/*
 * Handlers on a form that edits a list of products held as the grid's data source, where each row
 * carries a product's opening quantity (FirstExist) and first purchase price.
 * ChangeAveForOneProduct recomputes a product's average purchase price from its opening stock and
 * its unlimited-date invoice rows, then stores the result through m_ProductDA. The Excel and
 * text-file handlers copy the grid's current list, append the rows they resolve, rebind the list
 * and focus the last row. Both import handlers run only when the grid has no sorting or grouping.
 * The Kardex and barcode handlers read the focused row or every grid row, reload the products from
 * the data layer and open a dialog.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class EditListiAvvalehDorehKalaForm : MySimpleBasedSizableForm
    {
        //Methods
        private void ChangeAveForOneProduct(ProductData _Mypro)
        {
            // The starting quantity is this product's FirstExist in its own anbar, read fresh from
            // the Product_Anbar record rather than taken from the passed object.
            decimal _TotalFew = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId).FirstExist;

            // The opening value is the first purchase price times the opening quantity. For
            // example, 100 × 5 gives 500.
            decimal _ValueTM = _Mypro.FirstPurchasePrice * _TotalFew;

            // These are all invoice rows for this anbar and product, with no date limit. The
            // "Invoice" table decides which branch computes the average.
            DataSet ds__Anbar = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);
            // With no invoice rows, the average is the opening value divided by the opening
            // quantity. It is only written when neither production-invoice query returns rows
            // either.
            if (ds__Anbar.Tables["Invoice"].Rows.Count == 0)
            {
                //کامپیوتر نیز محاسبه می شود FirstExist بدون توجه به موارد زیر تعداد تعداد موجودی آغازین که در فیلد
                if (_TotalFew == 0)
                {
                    // A zero opening quantity would divide by zero at the update. Setting 1 and 0
                    // makes the stored average 0 / 1 = 0.
                    _TotalFew = 1;
                    _ValueTM = 0;
                }
                Invoice_TolidDA m_Invoice_TolidDA = new Invoice_TolidDA();
                DataSet ds = m_Invoice_TolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                //فاکتور جامع اضافه می گیرد //م تولدی صادر می شد
                DataSet dsJ = m_Invoice_TolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                //فاکتور جامع کم می گیرد //م تولدی برگشت می خورد
                if ((ds.Tables["Invoice_Tolid"].Rows.Count == 0) && (dsJ.Tables["Invoice_Tolid"].Rows.Count == 0))
                {
                    // If either production-invoice table has rows, this branch writes nothing and
                    // the stored average is left as it was.
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, _ValueTM / _TotalFew);
                }
            }
            else
            {
                // Each invoice row's value is converted through the conversion factor of that
                // row's product and unit of measure.
                Pro_UOMDA m_Pro_UO = new Pro_UOMDA();
                for (int I = 0; I < ds__Anbar.Tables["Invoice"].Rows.Count; I++)
                {
                    // Both accumulators are reset for each row, so a row whose Few is zero
                    // contributes a value of zero.
                    decimal ArzeshForfee = 0;
                    decimal TedadForCount = 0;
                    decimal _ConvertionFactor;
                    Pro_UOMDATA _Rpu = m_Pro_UO.GetByProductId_UOMId(Convert.ToInt32(ds__Anbar.Tables["Invoice"].Rows[I]["ProductId"]),
                                                                    Convert.ToInt32(ds__Anbar.Tables["Invoice"].Rows[I]["UOMId"]));
                    // A Pro_UOMId of 0 in the returned record is treated as "no conversion", so
                    // the factor falls back to 1.
                    if (_Rpu.Pro_UOMId == 0)
                        _ConvertionFactor = 1;
                    else
                        _ConvertionFactor = _Rpu.ConvertionFactor;


                    // Line value = Few × (price − DiscountValue / Few) / factor, which is the same
                    // as (Few × price − DiscountValue) / factor. For example, 10 × (500 − 200 /
                    // 10) / 1 = 4800. A Few of zero adds no value. Only the
                    // value is divided by the factor; the quantity below is not.
                    ArzeshForfee = Convert.ToDecimal(ds__Anbar.Tables["Invoice"].Rows[I]["Few"]) == 0 ? 0 : (Convert.ToDecimal(ds__Anbar.Tables["Invoice"].Rows[I]["Few"]) * (Convert.ToDecimal(ds__Anbar.Tables["Invoice"].Rows[I]["price"]) - (Convert.ToDecimal(ds__Anbar.Tables["Invoice"].Rows[I]["DiscountValue"]) / Convert.ToDecimal(ds__Anbar.Tables["Invoice"].Rows[I]["Few"])))) / _ConvertionFactor;

                    // The quantity is added as read from the row and is not divided by the
                    // conversion factor, unlike the value.
                    TedadForCount = Convert.ToDecimal(ds__Anbar.Tables["Invoice"].Rows[I]["Few"]);

                    // Rows of type "K" add to both the running value and the quantity, and every
                    // other type subtracts from them. For example, 5 opening units worth 500 plus
                    // a K row worth 4800 with Few 10 give 5300 / 15 ≈ 353.33.
                    if (ds__Anbar.Tables["Invoice"].Rows[I]["InvoiceType"].ToString() == "K")
                    {
                        _ValueTM = _ValueTM + ArzeshForfee;
                        _TotalFew = _TotalFew + TedadForCount;
                    }
                    else
                    {
                        _ValueTM = _ValueTM - ArzeshForfee;
                        _TotalFew = _TotalFew - TedadForCount;
                    }
                }

                // A net quantity of zero, for instance when the ins and outs cancel, would divide
                // by zero. It gives an average of 0 instead.
                if (_TotalFew == 0)
                {
                    _TotalFew = 1;
                    _ValueTM = 0;
                }

                // Both totals are made non-negative before dividing, so a net value of −300 over
                // −3 units stores 100, the same as 300 over 3.
                _ValueTM = Math.Abs(_ValueTM);
                _TotalFew = Math.Abs(_TotalFew);

                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, _ValueTM / _TotalFew);
            }
            // Releases this method's reference to the invoice DataSet.
            ds__Anbar = null;
        }
        //
        private void barButtonItem_Kardex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Users who have neither the Kardex permission nor supervisor rights get no report and
            // no message.
            if (HomePageForm.CurrentUser_Data.ShowProductKardex == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }

            // A Kardex is per anbar, so nothing opens until an anbar is chosen.
            if (lookUpEdit_Anbar.EditValue == null)
            {
                return;
            }
            // The invalid handle, the auto-filter row and any non-data row such as a group row are
            // rejected, so GetRow below only sees real list items.
            int _FocusedRowHandle = gridView1.FocusedRowHandle;
            if ((_FocusedRowHandle == GridControl.InvalidRowHandle) || (_FocusedRowHandle == GridControl.AutoFilterRowHandle) || (!gridView1.IsDataRow(_FocusedRowHandle)))
                return;
            EditListiAvvalehDorehKalaItemGrid_DapperDATA _item = gridView1.GetRow(_FocusedRowHandle) as EditListiAvvalehDorehKalaItemGrid_DapperDATA;
            if (_item == null)
                return;
            int _AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
            int _ProductId = _item.ProductId;
            // The Product_Anbar record is reloaded from the database. A null result means the
            // record no longer exists, and the user is told it was removed by another user.
            Product_AnbarDATA _Id_Pro = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_AnbarId, _ProductId);
            if (_Id_Pro == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            // This flag is passed unchanged to the Kardex preview report constructor.
            bool OnlyInKardexExceptForAmani = true;
            // Run Kardex_preview
            ProductKardex_PreviewReport _prvReport = new ProductKardex_PreviewReport(_Id_Pro, OnlyInKardexExceptForAmani);
            _prvReport.ShowDialog();
        }

        /// <summary>
        /// Imports rows chosen in the Excel import form and appends them to the grid list for the
        /// selected anbar.
        /// </summary>
        private void barButtonItem_LoadFromExcell_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView view = gridView1;
            ((Control)view.GridControl).Focus();
            // If the user agrees to clear sorting, the handler clears it and returns, so a second
            // click is needed to import. If the user declines, the checks below stop the import.
            if ((view.SortedColumns.Count > 0) &&
               (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فرم ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
            {
                view.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }
            if ((view.GroupedColumns.Count > 0) &&
                (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فرم ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
            {
                view.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }
            // After either prompt, the import runs only when the grid is neither sorted nor
            // grouped.
            if (view.SortedColumns.Count > 0)
                return;
            if (view.GroupedColumns.Count > 0)
                return;

            ImportEditListiAvvalehDorehKalaFromExcelForm _ImportForm = new ImportEditListiAvvalehDorehKalaFromExcelForm();
            if (_ImportForm.ShowDialog() == DialogResult.OK)
            {
                // A fresh list is built from the current data source. Resolved rows are added to
                // it, and it is rebound at the end.
                List<EditListiAvvalehDorehKalaItemGrid_DapperDATA> _MyItems = (gridControl1.DataSource as IEnumerable<EditListiAvvalehDorehKalaItemGrid_DapperDATA>).ToList();
                for (int I = 0; I < _ImportForm.myList.Count; I++)
                {
                    string ProductCode = _ImportForm.myList[I].ProductCode;
                    string ProductFanniCode = _ImportForm.myList[I].ProductFanniCode;
                    // A row with no product code is only reported when its technical code is also
                    // blank, and it is never imported. Technical-code-only rows are looked up by
                    // their technical code.
                    if ((ProductCode.Trim() == "") && (ProductFanniCode.Trim() == ""))
                    {
                        if (ProductFanniCode.Trim() == "")
                        {
                            // The message wording depends on whether _Kit contains
                            // "ProductFanniCode". One wording names only the code; the other names
                            // the code or the technical code.
                            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                            {
                                XtraMessageBox.Show(this, "کد کالای ردیف " + (I + 1).ToString() + "  تعریف نشده است");
                            }
                            else
                            {
                                XtraMessageBox.Show(this, "کد یا کد فنی کالای ردیف " + (I + 1).ToString() + "  تعریف نشده است");
                            }
                        }
                    }
                    else
                    {
                        //جستجو فقط در کد اصلی کالا
                        ProductData _Mypro = new ProductData();
                        // The main code is used when present. Otherwise the technical code is
                        // looked up.
                        if (ProductCode != "")
                        {
                            // When the main code is present, only the main code is searched, even
                            // if a technical code is also given.
                            _Mypro = m_ProductDA.GetByCode(ProductCode);
                        }
                        else if (ProductFanniCode != "")
                        {//اگر در مورد کالای فوق چند کد تعریف شده ، این قسمت به کار نمی آید
                            _Mypro = m_ProductDA.GetByFanniCode(ProductFanniCode);
                        }
                        // When the direct lookup returns nothing, the main code is tried against
                        // ProductCodeDA records, which map a code to a ProductId.
                        if (_Mypro == null)
                        {
                            ProductCodeDATA _MyCodeOfPro = m_ProductCodeDA.GetByCode(ProductCode);
                            // A missing mapping, or one whose ProductId is 0, is reported with
                            // whichever code the row supplied. The row is then skipped.
                            if ((_MyCodeOfPro == null) || (_MyCodeOfPro.ProductId == 0))
                            {
                                if (ProductCode != "")
                                {
                                    XtraMessageBox.Show(this, "کد کالای ردیف " + (I + 1).ToString() + " یافت نشد" + "\nکد کالا = " + ProductCode);
                                    continue;
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کد فنی کالای ردیف " + (I + 1).ToString() + " یافت نشد" + "\nکد فنی کالا = " + ProductFanniCode);
                                    continue;
                                }
                            }
                            else
                            {
                                _Mypro = m_ProductDA.GetByIdByDapper(_MyCodeOfPro.ProductId);
                            }
                        }
                        if (_Mypro != null)
                        {
                            // A product is added only if it has a Product_Anbar record in the
                            // selected anbar. Otherwise the row is reported as not found.
                            if (m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(_SelectedAnbarid, _Mypro.ProductId) > 0)
                            {
                                EditListiAvvalehDorehKalaItemGrid_DapperDATA _item = new EditListiAvvalehDorehKalaItemGrid_DapperDATA();
                                _item.ProductId = _Mypro.ProductId;
                                _item.ProductMainGroupName = _Mypro.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                                _item.ProductSubGroupName = _Mypro.theProductSubGroup.ProductSubGroupName;
                                _item.ProductCode = _Mypro.ProductCode;
                                _item.ProductFanniCode = _Mypro.ProductFanniCode;
                                _item.ProductName = _Mypro.ProductName;
                                _item.UOMName = _Mypro.theUOM.UOMName;
                                // The opening quantity and price come from the imported row, not
                                // from the stored records.
                                _item.FirstExist = _ImportForm.myList[I].FirstExist;
                                _item.FirstPurchasePrice = _ImportForm.myList[I].FirstPurchasePrice;
                                // The price is rounded to a whole number with Math.Round's default
                                // midpoint rule, so 2.5 becomes 2 and 3.5 becomes 4.
                                _item.FirstPurchasePrice = Math.Round(_item.FirstPurchasePrice);

                                _MyItems.Add(_item);
                            }
                            else
                            {
                                if (ProductCode != "")
                                {
                                    XtraMessageBox.Show(this, "کد کالای ردیف " + (I + 1).ToString() + " یافت نشد" + "\nکد کالا = " + ProductCode);
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کد فنی کالای ردیف " + (I + 1).ToString() + " یافت نشد" + "\nکد فنی کالا = " + ProductFanniCode);
                                }
                            }
                        }
                        else
                        {
                            if (ProductCode != "")
                            {
                                XtraMessageBox.Show(this, "کد کالای ردیف " + (I + 1).ToString() + " یافت نشد" + "\nکد کالا = " + ProductCode);
                            }
                            else
                            {
                                XtraMessageBox.Show(this, "کد فنی کالای ردیف " + (I + 1).ToString() + " یافت نشد" + "\nکد فنی کالا = " + ProductFanniCode);
                            }
                        }
                    }
                }
                // Rebinding and ForceInitialize refresh DataRowCount before the last row, the most
                // recently appended, is focused and selected.
                gridControl1.DataSource = _MyItems;
                gridControl1.ForceInitialize();
                gridView1.FocusedRowHandle = gridView1.DataRowCount - 1;
                gridView1.SelectRow(gridView1.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Imports product ids and quantities from the text-file form. A row without valid ids may
        /// be resolved through the product form.
        /// </summary>
        private void barButtonItem_LoadFromTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView view = gridView1;
            ((Control)view.GridControl).Focus();
            if ((view.SortedColumns.Count > 0) &&
                (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فرم ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
            {
                view.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }
            if ((view.GroupedColumns.Count > 0) &&
                (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فرم ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
            {
                view.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }
            if (view.SortedColumns.Count > 0)
                return;
            if (view.GroupedColumns.Count > 0)
                return;

            // Opens the text-file form with true passed to its constructor, and reads its myList
            // after OK.
            InsertBarcodeFromtextFileToAnbarFORM _ImportForm = new InsertBarcodeFromtextFileToAnbarFORM(true);
            if (_ImportForm.ShowDialog() == DialogResult.OK)
            {
                List<EditListiAvvalehDorehKalaItemGrid_DapperDATA> _MyItems = (gridControl1.DataSource as IEnumerable<EditListiAvvalehDorehKalaItemGrid_DapperDATA>).ToList();
                // Counts products skipped because they are already in the list, either from the
                // grid or from an earlier line of the file.
                int Repeatedcount = 0;
                for (int i = 0; i < _ImportForm.myList.Count; i++)
                {
                    // Every valid row is checked against the anbar selected on this form, not an
                    // anbar taken from the file.
                    int _myAnbarId = _SelectedAnbarid;
                    int _myProId = Convert.ToInt32(_ImportForm.myList[i].ProductId);
                    decimal _myTedad = Convert.ToDecimal(_ImportForm.myList[i].Few);
                    // Only rows with a positive product id take the direct path. A non-positive
                    // id, or no selected anbar, sends the row to the product form branch.
                    if ((_myAnbarId > 0) && (_myProId > 0))
                    {
                        // _MyItems grows inside this loop, so a product repeated later in the same
                        // file is also counted as a duplicate and skipped.
                        if (_MyItems.Any(x => x.ProductId == _myProId))
                        {
                            Repeatedcount++;
                            continue;
                        }
                        // A null result means the product is not defined in the selected anbar.
                        // The row is reported and skipped.
                        Product_AnbarDATA _theProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_myAnbarId, _myProId);
                        if (_theProduct_AnbarData == null)
                        {
                            XtraMessageBox.Show(this, "کد کالای ردیف " + (i + 1).ToString() + " در انبار فوق تعریف نشده است");
                            continue;
                        }
                        
                        EditListiAvvalehDorehKalaItemGrid_DapperDATA _theRowItem = new EditListiAvvalehDorehKalaItemGrid_DapperDATA();
                        _theRowItem.ProductId = _myProId;
                        _theRowItem.ProductMainGroupName = _theProduct_AnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                        _theRowItem.ProductSubGroupName = _theProduct_AnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                        // The code shown in the grid is the one from the file line, while the
                        // names and technical code come from the stored product.
                        _theRowItem.ProductCode = _ImportForm.myList[i].ProductCode;
                        _theRowItem.ProductFanniCode = _theProduct_AnbarData.TheProduct.ProductFanniCode;
                        _theRowItem.ProductName = _theProduct_AnbarData.TheProduct.ProductName;
                        // In this import the opening quantity and price come from the stored
                        // Product_Anbar and product records, not from the file.
                        _theRowItem.FirstExist = _theProduct_AnbarData.FirstExist;
                        _theRowItem.FirstPurchasePrice = _theProduct_AnbarData.TheProduct.FirstPurchasePrice;
                        _theRowItem.FirstPurchasePrice = Math.Round(_theRowItem.FirstPurchasePrice);

                        _MyItems.Add(_theRowItem);
                    }
                    else
                    {
                        // The product form opens only when _Kit does not contain "SubServer" at a
                        // position above zero.
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            // The product form receives the line's code and Few. After it closes,
                            // the row is added only if the form reports both an anbar id and a
                            // product id.
                            ProductForm _frmProduct = new ProductForm(_ImportForm.myList[i].ProductCode, _ImportForm.myList[i].Few, true);
                            _frmProduct.ShowDialog();

                            if ((_frmProduct._AnbarIdForTextFile > 0) && (_frmProduct._ProductIdForTextFile > 0))
                            {
                                _myAnbarId = _frmProduct._AnbarIdForTextFile;
                                _myProId = _frmProduct._ProductIdForTextFile;

                                // This row uses the anbar returned by the product form, which can
                                // differ from the one selected on this form. It also skips the
                                // duplicate check.
                                Product_AnbarDATA _theProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_myAnbarId, _myProId);
                                EditListiAvvalehDorehKalaItemGrid_DapperDATA _theRowItem = new EditListiAvvalehDorehKalaItemGrid_DapperDATA();
                                _theRowItem.ProductId = _myProId;
                                _theRowItem.ProductMainGroupName = _theProduct_AnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                                _theRowItem.ProductSubGroupName = _theProduct_AnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                                _theRowItem.ProductCode = _ImportForm.myList[i].ProductCode;
                                _theRowItem.ProductFanniCode = _theProduct_AnbarData.TheProduct.ProductFanniCode;
                                _theRowItem.ProductName = _theProduct_AnbarData.TheProduct.ProductName;

                                _theRowItem.FirstExist = _theProduct_AnbarData.FirstExist;
                                _theRowItem.FirstPurchasePrice = _theProduct_AnbarData.TheProduct.FirstPurchasePrice;
                                _theRowItem.FirstPurchasePrice = Math.Round(_theRowItem.FirstPurchasePrice);

                                _MyItems.Add(_theRowItem);
                            }
                        }
                    }
                }
                // Skipped duplicates are reported once, as a single count, after the whole file
                // has been processed.
                if (Repeatedcount > 0)
                {
                    XtraMessageBox.Show(this,
                        "کاربر گرامی : \n\n" + "به تعداد " + Repeatedcount.ToString() + " عدد کالا تکراری بود " + "\nکالاهای تکراری ثبت نمی شوند "
                        , " ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                // Rebinding followed by ForceInitialize ensures DataRowCount counts the appended
                // rows before the last row is focused.
                gridControl1.DataSource = _MyItems;
                gridControl1.ForceInitialize();
                gridView1.FocusedRowHandle = gridView1.DataRowCount - 1;
                gridView1.SelectRow(gridView1.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Builds one barcode print entry per grid data row and opens the barcode print form.
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<PrintBarcodeListiDapperDTO> _MyItems = new List<PrintBarcodeListiDapperDTO>();
            // Rows are read by visible data-row index, so the order follows the grid's current
            // sorting and filtering.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                int _ProductId = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                ProductData _theData = m_ProductDA.GetByIdByDapper(_ProductId);
                // A single missing product aborts the whole print. The entries already collected
                // are discarded and nothing is printed.
                if (_theData == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است " + "\nردیف : " + (i + 1).ToString());
                    return;
                }
                PrintBarcodeListiDapperDTO item = new PrintBarcodeListiDapperDTO();
                // The anbar fields come from the product record, not from the anbar selected on
                // this form.
                item.AnbarId = _theData.AnbarId;
                item.ProductId = _theData.ProductId;
                item.AnbarName = _theData.TheAnbar.AnbarName;
                item.ProductMainGroupName = _theData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                item.ProductSubGroupName = _theData.theProductSubGroup.ProductSubGroupName;
                item.ProductName = _theData.ProductName;
                item.ProductCode = _theData.ProductCode;
                item.ProductFanniCode = _theData.ProductFanniCode;
                // The print count comes from the row's "Few" cell and is converted to an integer.
                // For example, 2.5 becomes 2 and 3.5 becomes 4.
                item.FewPrint = Convert.ToInt32(gridView1.GetRowCellValue(i, "Few"));
                // Products with an empty main code get no barcode entry. If all of them are empty,
                // the warning below is shown instead of the form.
                if (_theData.ProductCode != "")
                {
                    _MyItems.Add(item);
                }
            }
            if (_MyItems.Count > 0)
            {
                PrintBarcodeListiForm frm = new PrintBarcodeListiForm(_MyItems, false);
                frm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

    }
}
