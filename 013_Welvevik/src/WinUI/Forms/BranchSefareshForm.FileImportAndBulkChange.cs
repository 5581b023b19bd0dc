/*
 * Adds the order grid's bulk edits, product imports and grid display handlers to the partial form
 * class; every handler works on gridView1 and its bound rows. The bulk-edit handlers read one
 * number from a dialog, ask for confirmation, clear the column filters and then pass each row
 * handle with the new value to the matching Call...Changed method. The import handlers fill the
 * grid from a text file, an Excel file or a stored branch order, and the latter two first refuse
 * to run while the grid is sorted or grouped. The Excel import replaces all rows and builds the
 * new ones on a worker thread before binding them. The remaining handlers print barcodes for the
 * listed products, show the row context menu, change the grid font, format footer summaries,
 * number the row indicators and store the splitter position per machine.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Application = DevExpress.XtraEditors.XtraMessageBox;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms.PreviewReport;
using DevExpress.XtraTreeList.Columns;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraWaitForm;
using Welvevik.MODEL.DapperDTO;
using DevExpress.XtraEditors.Controls;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSefareshForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Sets the quantity of every row to one value; unlike the price and discount handlers it
        /// writes no cell itself and leaves the change to CallFewChanged.
        /// </summary>
        private void barButtonItem_FewColChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm x = new GetFloatValueForm("تعداد : ");
            if (x.ShowDialog() == DialogResult.OK)
            {

                if (Application.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون تعداد فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {

                    decimal DecimalX = x.myValue;
                    GridView GridViewTahvil = gridView1;
                    GridViewTahvil.GridControl.Focus();
                    // Filters are cleared first because DataRowCount counts only rows that pass
                    // the filter, so a filtered grid would leave hidden rows unchanged.
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        CallFewChanged(i, DecimalX);

                    }

                    GridViewTahvil.GridControl.Focus();
                    // After the loop focus moves to the auto-filter row so no data row is left
                    // focused or in edit.
                    GridViewTahvil.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    GridViewTahvil.SelectRow(GridControl.AutoFilterRowHandle);

                }
            }


        }

        /// <summary>
        /// Writes one price into the Price cell of every row, then passes the row and value to
        /// CallPriceChanged.
        /// </summary>
        private void barButtonItem_PriceValueChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm x = new GetFloatValueForm("قیمت : ");
            if (x.ShowDialog() == DialogResult.OK)
            {

                if (Application.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون قیمت فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {

                    decimal DecimalX = x.myValue;
                    GridView GridViewTahvil = gridView1;
                    GridViewTahvil.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        gridView1.SetRowCellValue(i, "Price", DecimalX);

                        CallPriceChanged(i, DecimalX);

                    }

                    GridViewTahvil.GridControl.Focus();
                    GridViewTahvil.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    GridViewTahvil.SelectRow(GridControl.AutoFilterRowHandle);


                }
            }


        }
        /// <summary>
        /// Same flow as the price handler, writing the DiscountPercent cell of every row and then
        /// calling CallDiscountPercentChanged.
        /// </summary>
        private void barButtonItem_TakhfifPercentChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm x = new GetFloatValueForm("درصد تخفیف : ", "DiscountPercent");
            if (x.ShowDialog() == DialogResult.OK)
            {

                if (Application.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون درصد تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {

                    decimal DecimalX = x.myValue;
                    GridView GridViewTahvil = gridView1;
                    GridViewTahvil.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        gridView1.SetRowCellValue(i, "DiscountPercent", DecimalX);
                        CallDiscountPercentChanged(i, DecimalX);

                    }

                    GridViewTahvil.GridControl.Focus();
                    GridViewTahvil.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    GridViewTahvil.SelectRow(GridControl.AutoFilterRowHandle);


                }
            }


        }
        /// <summary>
        /// Uses GetDecimalValueForm rather than GetFloatValueForm, writes DiscountValue on every
        /// row and then calls CallDiscountValueChanged.
        /// </summary>
        private void barButtonItem_TakhfifValueChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetDecimalValueForm x = new GetDecimalValueForm("مبلغ تخفیف : ", "DiscountValue");
            if (x.ShowDialog() == DialogResult.OK)
            {

                if (Application.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون مبلغ تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {

                    decimal DecimalX = x.myValue;
                    GridView GridViewTahvil = gridView1;
                    GridViewTahvil.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        gridView1.SetRowCellValue(i, "DiscountValue", DecimalX);
                        CallDiscountValueChanged(i, DecimalX);

                    }

                    GridViewTahvil.GridControl.Focus();
                    GridViewTahvil.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    GridViewTahvil.SelectRow(GridControl.AutoFilterRowHandle);


                }
            }


        }
        /// <summary>
        /// Lowers each row's quantity by the entered percent; unlike the other bulk handlers it
        /// leaves focus on the last row when it ends.
        /// </summary>
        private void barButtonItem_ChangeDarsadasiFewCol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm x = new GetFloatValueForm("درصد کاهش اقلام فاکتور : ");
            if (x.ShowDialog() == DialogResult.OK)
            {

                if (Application.Show(this, "کاربر گرامی : \n\nآیا از کاهش درصدی تعداد اقلام فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal DecimalX = x.myValue;
                    GridView GridViewTahvil = gridView1;
                    GridViewTahvil.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // The row is focused because the values below are read with
                        // GetFocusedRowCellValue, which reads only the focused row.
                        GridViewTahvil.FocusedRowHandle = i;
                        GridViewTahvil.SelectRow(i);
                        int ProductId = Convert.ToInt32(gridView1.GetFocusedRowCellValue("ProductId"));
                        Decimal Few = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Few"));
                        bool TarazoeeWeight = false;
                        int WeightUnit = 0;
                        m_ProductDA.GetTarazoeeWeightUnitById(ProductId, out TarazoeeWeight, out WeightUnit);
                        // Example: Few 7 and 10 percent gives 7 - 0.7 = 6.3.
                        decimal NewFew = Few - ((Few * DecimalX) / 100);

                        // For products that are not weighed, or are weighed with WeightUnit 1, the
                        // casting below drops the fraction toward zero, so 6.3 becomes 6; other
                        // weighed products keep 6.3.
                        if ((TarazoeeWeight == false) || (TarazoeeWeight == true && TarazoeeWeight == true && WeightUnit == 1))
                        {
                            NewFew = (long)NewFew;
                        }

                        CallFewChanged(i, NewFew);

                    }


                }
            }



        }
        /// <summary>
        /// Adds products listed in a text file to the grid, one insertProductIntoGridview call per
        /// entry, with a unit factor of one and the file's quantity.
        /// </summary>
        private void barButtonItem_GetProductCodeFromTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertBarcodeFromtextFileToAnbarFORM x = new InsertBarcodeFromtextFileToAnbarFORM(true);

            if (x.ShowDialog() == DialogResult.OK)
            {


                for (int i = 0; i < x.myList.Count; i++)
                {
                    int AnbarId = Convert.ToInt32(x.myList[i].AnbarId);
                    int ProductId = Convert.ToInt32(x.myList[i].ProductId);
                    decimal Few = Convert.ToDecimal(x.myList[i].Few);
                    // Entries already resolved to both a store and a product are looked up and
                    // inserted directly.
                    if (AnbarId > 0 && ProductId > 0)
                    {
                        Product_AnbarDATA m_Product_AnbarARRAY = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);

                        insertProductIntoGridview(m_Product_AnbarARRAY, m_Product_AnbarARRAY.TheProduct.UOMId, Decimal.One,
                              m_Product_AnbarARRAY.TheProduct.ProductCode, true, true, Few);
                    }
                    else if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                    {
                        // Lets the user resolve the entry's code by hand; the entry is inserted
                        // only if the form reports a positive store id and product id after it
                        // closes.
                        ProductForm ProductForms = new ProductForm(x.myList[i].ProductCode, x.myList[i].Few, true);
                        ProductForms.ShowDialog();
                        if (ProductForms._AnbarIdForTextFile > 0 && ProductForms._ProductIdForTextFile > 0)
                        {

                            AnbarId = ProductForms._AnbarIdForTextFile;
                            ProductId = ProductForms._ProductIdForTextFile;
                            Product_AnbarDATA m_Product_AnbarARRAY = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);

                            insertProductIntoGridview(m_Product_AnbarARRAY, m_Product_AnbarARRAY.TheProduct.UOMId, Decimal.One,
                                  m_Product_AnbarARRAY.TheProduct.ProductCode, true, true, Few);
                        }

                    }

                }
                // Runs once after all entries, whether or not any were inserted.
                SelectActiveRowAndColumn();
            }

        }
        /// <summary>
        /// Replaces the grid contents with a product list read from an Excel file.
        /// </summary>
        private void barButtonItem_GetProductListFromExcellFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            GridView GridViewTahvil = gridView1;
            GridViewTahvil.GridControl.Focus();
            // Any sort or grouping blocks the import; answering yes clears it and then returns, so
            // the user must click again, and answering no falls through to the plain checks below,
            // which also return.
            if (GridViewTahvil.SortedColumns.Count > 0 && Application.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                GridViewTahvil.ClearSorting();
                Application.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }
            else if (GridViewTahvil.GroupedColumns.Count > 0 && Application.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                GridViewTahvil.ClearGrouping();
                Application.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }
            else if (GridViewTahvil.SortedColumns.Count > 0)
            {
                return;
            }
            else if (GridViewTahvil.GroupedColumns.Count > 0)
            {
                return;
            }


            ImportProductFromExcelForm x = new ImportProductFromExcelForm("F");

            if (x.ShowDialog() == DialogResult.OK)
            {

                // The rows chosen in the import form are read before the grid is emptied.
                List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile = x._ProductListWithFewAfterLoadExcellFile;

                // The product lookup list of the editor is reloaded, for a new order or for the
                // order being edited by its id, before rows are rebuilt.
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {

                    RefreshEditModeProductListInRepositoryProductId(my_BranchSefareshDATA.BranchSefareshId);
                }
                // All current rows are removed, then the new ones are built;
                // RefreshGridByExcellFile is async void, so this handler returns before the grid
                // is filled.
                myJustDelAllRow();
                RefreshGridByExcellFile(MyProductListWithFewAfterLoadExcellFile);




            }
        }


        /// <summary>
        /// Shows the loading panel, builds the rows off the UI thread, then stores the list on the
        /// order object and binds the grid to an array made from it.
        /// </summary>
        private async void RefreshGridByExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {

            gridView1.ShowLoadingPanel();
            // Task.Run moves the per-row database lookups to a worker thread; code after the await
            // resumes on the UI thread, where the grid may be touched.
            var branchSefareshItemGrid_DapperDATA = await Task.Run(() => { return GetDataFromExcellFile(MyProductListWithFewAfterLoadExcellFile); });
            my_BranchSefareshDATA.TheBranchSefareshItemGrid_Dapper = branchSefareshItemGrid_DapperDATA;

            gridControl1.DataSource = branchSefareshItemGrid_DapperDATA.ToArray();
            // ForceInitialize makes the grid apply the new data source at once, before the panel
            // is hidden and a cell is selected.
            gridControl1.ForceInitialize();
            gridView1.HideLoadingPanel();
            SelectActiveRowAndColumn();

        }

        /// <summary>
        /// Turns each imported entry into a grid row, using two or three store-product lookups and
        /// one product lookup per entry; entries whose product is not found are skipped.
        /// </summary>
        List<BranchSefareshItemGrid_DapperDATA> GetDataFromExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            List<BranchSefareshItemGrid_DapperDATA> branchSefareshItemGrid_DapperDATA = new List<BranchSefareshItemGrid_DapperDATA>();
            for (int i = 0; i < MyProductListWithFewAfterLoadExcellFile.Count; i++)
            {

                BranchSefareshItemGrid_DapperDATA azaxFactorItemGridDapperDATA = new BranchSefareshItemGrid_DapperDATA();

                azaxFactorItemGridDapperDATA.AnbarId = MyProductListWithFewAfterLoadExcellFile[i].AnbarId;
                azaxFactorItemGridDapperDATA.ProductId = MyProductListWithFewAfterLoadExcellFile[i].ProductId;


                // The id is looked up before the product is checked, so an entry with a missing
                // product still costs this lookup.
                azaxFactorItemGridDapperDATA.Product_AnbarId =
                m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(azaxFactorItemGridDapperDATA.AnbarId, azaxFactorItemGridDapperDATA.ProductId);

                ProductData MyProduct = m_ProductDA.GetByIdByDapper(azaxFactorItemGridDapperDATA.ProductId);
                if (MyProduct == null)
                {
                    continue;
                }

                // A result of 0 means the product has no record in the given store, so the
                // product's own store is used and the id looked up again.
                if (azaxFactorItemGridDapperDATA.Product_AnbarId == 0)
                {
                    azaxFactorItemGridDapperDATA.AnbarId = MyProduct.AnbarId;
                    azaxFactorItemGridDapperDATA.Product_AnbarId =
                    m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(azaxFactorItemGridDapperDATA.AnbarId, azaxFactorItemGridDapperDATA.ProductId);
                }



                // Base and sale unit are both set to the product's unit, matching a FewInUOM of
                // one.
                azaxFactorItemGridDapperDATA.BaseUOMId = MyProduct.UOMId;


                azaxFactorItemGridDapperDATA.UOMId = MyProduct.UOMId;

                azaxFactorItemGridDapperDATA.ProductMainGroupName = MyProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                azaxFactorItemGridDapperDATA.ProductSubGroupName = MyProduct.theProductSubGroup.ProductSubGroupName;

                azaxFactorItemGridDapperDATA.ProductCode = MyProduct.ProductCode;

                azaxFactorItemGridDapperDATA.ProductFanniCode = MyProduct.ProductFanniCode;
                azaxFactorItemGridDapperDATA.ProductName = MyProduct.ProductName;

                azaxFactorItemGridDapperDATA.Few = MyProductListWithFewAfterLoadExcellFile[i].Few;

                azaxFactorItemGridDapperDATA.FewInUOM = Decimal.One;

                azaxFactorItemGridDapperDATA.BaseUOMName = MyProduct.theUOM.UOMName;

                azaxFactorItemGridDapperDATA.Price = MyProductListWithFewAfterLoadExcellFile[i].SalePrice;

                // Amounts are rounded to whole numbers by formatting with N0 and parsing back,
                // which relies on the current culture reading its own group separator; for example
                // 2 x 1250.4 = 2500.8 becomes "2,501" and then 2501.
                azaxFactorItemGridDapperDATA.SubTotalPrice = azaxFactorItemGridDapperDATA.Few * azaxFactorItemGridDapperDATA.Price;
                azaxFactorItemGridDapperDATA.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", azaxFactorItemGridDapperDATA.SubTotalPrice));
                // Imported rows start with no discount, so the pre-tax total equals the rounded
                // subtotal.
                azaxFactorItemGridDapperDATA.DiscountPercent = 0;
                azaxFactorItemGridDapperDATA.DiscountValue = 0;
                azaxFactorItemGridDapperDATA.TotalBeforMaliatAvarez = azaxFactorItemGridDapperDATA.SubTotalPrice;


                // Maliat and Avarez come from the file, not from a rate, and are each rounded the
                // same way.
                azaxFactorItemGridDapperDATA.Maliat = MyProductListWithFewAfterLoadExcellFile[i].Maliat;
                azaxFactorItemGridDapperDATA.Maliat = Convert.ToDecimal(string.Format("{0:N0}", azaxFactorItemGridDapperDATA.Maliat));
                azaxFactorItemGridDapperDATA.Avarez = MyProductListWithFewAfterLoadExcellFile[i].Avarez;
                azaxFactorItemGridDapperDATA.Avarez = Convert.ToDecimal(string.Format("{0:N0}", azaxFactorItemGridDapperDATA.Avarez));
                // Example: subtotal 2501, Maliat 225 and Avarez 0 give a total of 2726, rounded
                // once more.
                azaxFactorItemGridDapperDATA.TotalPrice = azaxFactorItemGridDapperDATA.SubTotalPrice + azaxFactorItemGridDapperDATA.Maliat + azaxFactorItemGridDapperDATA.Avarez;
                azaxFactorItemGridDapperDATA.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", azaxFactorItemGridDapperDATA.TotalPrice));

                azaxFactorItemGridDapperDATA.Description = "";
                branchSefareshItemGrid_DapperDATA.Add(azaxFactorItemGridDapperDATA);
            }

            return branchSefareshItemGrid_DapperDATA;
        }

        /// <summary>
        /// Builds a barcode print list from the grid rows, reloading each product so current names
        /// and codes are printed.
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<PrintBarcodeListiDapperDTO> ProductList = new List<PrintBarcodeListiDapperDTO>();
            // Filters are cleared so every row is included in the list.
            gridView1.ClearColumnsFilter();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                BranchSefareshItemGrid_DapperDATA myRow = gridView1.GetRow(i) as BranchSefareshItemGrid_DapperDATA;
                ProductData productData = m_ProductDA.GetByIdByDapper(myRow.ProductId);
                if (productData == null)
                {
                    // A product that no longer exists aborts the whole print, naming its row as a
                    // one-based number.
                    Application.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است \n" + "ردیف : " + (i + 1).ToString());
                    return;
                }
                PrintBarcodeListiDapperDTO PBLiDapperDTO = new PrintBarcodeListiDapperDTO();
                PBLiDapperDTO.AnbarId = productData.AnbarId;
                PBLiDapperDTO.ProductId = productData.ProductId;

                PBLiDapperDTO.AnbarName = productData.TheAnbar.AnbarName;
                PBLiDapperDTO.ProductMainGroupName = productData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                PBLiDapperDTO.ProductSubGroupName = productData.theProductSubGroup.ProductSubGroupName;
                PBLiDapperDTO.ProductName = productData.ProductName;
                PBLiDapperDTO.ProductCode = productData.ProductCode;
                PBLiDapperDTO.ProductFanniCode = productData.ProductFanniCode;
                // Convert.ToInt32 rounds a fractional quantity to the nearest integer, with halves
                // going to the even one, so 2.5 prints 2 labels.
                PBLiDapperDTO.FewPrint = Convert.ToInt32(gridView1.GetRowCellValue(i, "Few"));




                // Products with an empty code are left out, since they have no barcode to print.
                if (productData.ProductCode != "")
                {
                    ProductList.Add(PBLiDapperDTO);
                }
            }
            // When every row was left out, or the grid is empty, only a warning is shown.
            if (ProductList.Count > 0)
            {

                PrintBarcodeListiForm x = new PrintBarcodeListiForm(ProductList, false);
                x.ShowDialog();
            }
            else
            {
                Application.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        #region PopUp Handle
        /// <summary>
        /// Shows the context menu only when the right-click lands on a row.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {

                GridView grdView = sender as GridView;
                if (grdView != null)
                {
                    // The clicked row is focused first so menu items that act on the focused row
                    // act on this one.
                    grdView.FocusedRowHandle = e.HitInfo.RowHandle;
                    // e.Point is relative to the grid control, so it is turned into screen
                    // coordinates for the popup.
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }

            }
        }
        #endregion
        private void barButtonItem_Font_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog always opens with Tahoma 8.25 regular rather than the grid's current
            // font.
            Font vFont = new Font("Tahoma", 8.25F, FontStyle.Regular);
            fontDialog1.Font = vFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // The chosen font is set on normal, focused-cell and selected-row appearances so
                // all rows look alike.
                gridView1.Appearance.Row.Font = fontDialog1.Font;
                gridView1.Appearance.FocusedCell.Font = fontDialog1.Font;
                gridView1.Appearance.SelectedRow.Font = fontDialog1.Font;
            }
        }
        /// <summary>
        /// Replaces the grid rows with the items of an order chosen from the list returned by
        /// FindSefareshListForBranchesDTO.
        /// </summary>
        private void barButtonItem_GetProductListFromMarkaz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            GridView GridViewTahvil = gridView1;
            GridViewTahvil.GridControl.Focus();
            // Same sort and grouping guard as the Excel import: clearing needs a second click, and
            // declining returns.
            if (GridViewTahvil.SortedColumns.Count > 0 && Application.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                GridViewTahvil.ClearSorting();
                Application.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }
            else if (GridViewTahvil.GroupedColumns.Count > 0 && Application.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                GridViewTahvil.ClearGrouping();
                Application.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }
            else if (GridViewTahvil.SortedColumns.Count > 0)
            {
                return;
            }
            else if (GridViewTahvil.GroupedColumns.Count > 0)
            {
                return;
            }

            BranchSefareshDATA m_GetBranchSefareshDATA = new BranchSefareshDATA();
            List<BranchSefareshSimpleDTO> SelectList = m_BranchSefareshDA.FindSefareshListForBranchesDTO();

            GetLookUpValueForm x = new GetLookUpValueForm("انتخاب سفارش : ", SelectList, "BranchSefaresh", "Description", "BranchSefareshId");
            if (x.ShowDialog() == DialogResult.OK)
            {
                // The lookup form returns the chosen order's id, which is then used to load the
                // full order with its items.
                int BranchSefareshId = x.myValue;

                m_GetBranchSefareshDATA = m_BranchSefareshDA.GetByIdByCriteria(" Where (" + "BranchSefareshId=" + BranchSefareshId + ")");
                // A null result means no order was found for that id, and nothing is changed.
                if (m_GetBranchSefareshDATA == null)
                {
                    Application.Show(this, "کاربر گرامی : \n\nسفارشی از مرکز دریافت نشده است");
                    return;
                }
                if (Application.Show(this, " آیا از فراخوانی اقلام سفارش انتخاب شده، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Rows are removed only after the user confirms, then the grid is bound to an
                    // array of the loaded order's items.
                    myJustDelAllRow();

                    gridControl1.DataSource = m_GetBranchSefareshDATA.TheBranchSefareshItemGrid_Dapper.ToArray();
                    gridControl1.ForceInitialize();
                    GridViewTahvil = gridView1;
                    GridViewTahvil.GridControl.Focus();
                    GridViewTahvil.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    GridViewTahvil.SelectRow(GridViewTahvil.FocusedRowHandle);
                    // Focus goes to the first visible column of the auto-filter row, and the
                    // editor is closed and reopened there so it is active on that cell.
                    GridViewTahvil.FocusedColumn = GridViewTahvil.VisibleColumns[0];
                    GridViewTahvil.HideEditor();
                    GridViewTahvil.ShowEditor();
                }


            }
        }

        //FooterPanel
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // Labels each footer summary with a word for its type; types not in the switch get no
            // label.
            DevExpress.XtraGrid.GridSummaryItem Summary = e.Info.SummaryItem;

            string vSummaryType = "";
            switch (Summary.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    vSummaryType = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    vSummaryType = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    vSummaryType = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    vSummaryType = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    vSummaryType = "جمع = ";
                    break;
            }
            // A null summary value is replaced by an empty string so ToString below does not fail.
            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }
            string vstrSum = e.Info.Value.ToString();
            string vstrSum2 = vstrSum;
            // Only decimal columns are reformatted through FixedMyNumber; other columns show the
            // value's plain text.
            if (e.Column.ColumnType == typeof(decimal))
            {
                vstrSum2 = m_CommonDA.FixedMyNumber(vstrSum);
            }
            string vstrSummary = string.Format("{0} {1}", vSummaryType, vstrSum2);
            e.Info.DisplayText = vstrSummary;
        }

        private void splitContainerControl_ProductMenu_SplitterPositionChanged(object sender, EventArgs e)
        {
            // Every splitter move is saved at once under the lowercased host name, so each machine
            // keeps its own position.
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "BranchSefareshForm_productMenu_SplitterPosition", splitContainerControl_ProductMenu.SplitterPosition);
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Writes one-based row numbers into the row indicator.
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView)) return;
            // Negative handles, such as group rows and the auto-filter row, keep their default
            // indicator.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
    }
}
