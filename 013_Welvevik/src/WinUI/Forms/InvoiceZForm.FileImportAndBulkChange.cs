/*
 * Partial-class part of the invoice form that holds its toolbar and event handlers. Bulk actions
 * confirm with the user and then walk every grid row, setting a quantity or price or cutting
 * quantities by a percentage; three text-file importers resolve each imported line to a
 * warehouse/product record and add it through insertProductIntoGridview. Move up and move down
 * rebuild the bound list in the new order and rebind it to gridView1, which needs sorting,
 * grouping and filters cleared first. The category-tab handler rebuilds the menu tab pages and
 * their buttons from per-PC and software settings, and the last two handlers fill and show the
 * account lookup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraPrinting;
using System.IO;
using System.Windows.Forms;
using Welvevik.WinUI.Forms.PreviewReport;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Linq;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceZForm : MySimpleBasedSizableForm
    {
        #region Event


        /// <summary>
        /// Sets one quantity on every invoice row. The value comes from GetFloatValueForm and is
        /// applied only after a Yes in the warning box; each row is handed to CallFewChanged, which
        /// does the per-row update.
        /// </summary>
        private void barButtonItem_FewColChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm form = new GetFloatValueForm("تعداد : ", "");
            if (form.ShowDialog() == DialogResult.OK)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "آیا از تغییر مقدار ستون تعداد فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    decimal myFewChange = form.myValue;
                    DevExpress.XtraGrid.Views.Grid.GridView gridView = gridView1;
                    // Focusing the grid control first moves input away from any open editor before
                    // rows are changed in code.
                    gridView.GridControl.Focus();
                    // Filters are cleared so DataRowCount covers all rows; otherwise rows hidden
                    // by a column filter would keep their old quantity.
                    gridView1.ClearColumnsFilter();

                    // Loop index i is passed as a row handle. With no filter these handles run 0
                    // to DataRowCount - 1.
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        CallFewChanged(i, myFewChange);
                    }

                    gridView.GridControl.Focus();
                    // Afterwards focus is parked on the new-item row, so no existing row is left
                    // focused.
                    gridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    gridView.SelectRow(DevExpress.XtraGrid.GridControl.NewItemRowHandle);
                }
            }
        }


        /// <summary>
        /// Same flow as the quantity change, but for price: the cell is written directly with
        /// SetRowCellValue and then CallPriceChanged runs for the same row and value.
        /// </summary>
        private void barButtonItem_PriceValueChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm form = new GetFloatValueForm("قیمت : ", "");
            if (form.ShowDialog() == DialogResult.OK)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "آیا از تغییر مقدار ستون قیمت فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    decimal myPriceChange = form.myValue;
                    DevExpress.XtraGrid.Views.Grid.GridView gridView = gridView1;
                    gridView.GridControl.Focus();
                    gridView1.ClearColumnsFilter();

                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // The cell is written before CallPriceChanged runs, so that method sees
                        // the new price already in the row.
                        gridView1.SetRowCellValue(i, "Price", myPriceChange);
                        CallPriceChanged(i, myPriceChange);
                    }

                    gridView.GridControl.Focus();
                    gridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    gridView.SelectRow(DevExpress.XtraGrid.GridControl.NewItemRowHandle);
                }
            }
        }


        /// <summary>
        /// Cuts each row's quantity by a percentage entered by the user. For each row it reads
        /// ProductId and Few, asks m_ProductDA whether the product is weighed and what its unit id
        /// is, computes the new quantity and passes it to CallFewChanged.
        /// </summary>
        private void barButtonItem_ChangeDarsadasiFewCol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm form = new GetFloatValueForm("درصد کاهش اقلام فاکتور : ", "");
            if (form.ShowDialog() == DialogResult.OK)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "آیا از کاهش درصدی تعداد اقلام فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    decimal myDarsad = form.myValue;
                    DevExpress.XtraGrid.Views.Grid.GridView gridView = gridView1;
                    gridView.GridControl.Focus();
                    gridView1.ClearColumnsFilter();

                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // Each row is focused and selected because the reads below use
                        // GetFocusedRowCellValue, which only returns values from the focused row.
                        gridView.FocusedRowHandle = i;
                        gridView.SelectRow(i);
                        int myProductId = Convert.ToInt32(gridView1.GetFocusedRowCellValue("ProductId"));
                        decimal myFewValue = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Few"));
                        bool isTarazoei = false;
                        int myUOMId = 0;

                        // Both out values start as false and 0, and the call overwrites them for
                        // this product.
                        m_ProductDA.GetTarazoeeWeightUnitById(myProductId, out isTarazoei, out myUOMId);

                        // New quantity = Few - Few * percent / 100. Example: Few 7 and 10 percent
                        // gives 7 - 0.7 = 6.3. A negative percentage makes the quantity larger.
                        decimal myNewFewValue = myFewValue - (myFewValue * myDarsad / 100);
                        // The result is truncated toward zero when the product is not weighed, or
                        // when it is weighed and its unit id is 1. The 6.3 from the example
                        // becomes 6, but stays 6.3 for a weighed product with any other unit id.
                        if (!isTarazoei || (isTarazoei == true && myUOMId == 1))
                        {
                            myNewFewValue = decimal.Truncate(myNewFewValue);
                        }
                        CallFewChanged(i, myNewFewValue);
                    }
                }
            }
        }


        /// <summary>
        /// Imports product lines from the text file read by InsertBarcodeFromtextFileToAnbarFORM.
        /// Lines that already carry a warehouse id and product id are added at once. Other lines
        /// may open ProductForm so the user can resolve them, and the line's quantity is added only
        /// if that form returns both ids.
        /// </summary>
        private void barButtonItem_GetProductCodeFromTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertBarcodeFromtextFileToAnbarFORM form = new InsertBarcodeFromtextFileToAnbarFORM(true);
            if (form.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < form.myList.Count; i++)
                {
                    // Convert.ToInt32 and Convert.ToDecimal turn a null value into 0. A line with
                    // no ids therefore falls through to the else branch and is not rejected.
                    int myAnbarId = Convert.ToInt32(form.myList[i].AnbarId);
                    int myProductId = Convert.ToInt32(form.myList[i].ProductId);
                    decimal myFewValue = Convert.ToDecimal(form.myList[i].Few);
                    if (myAnbarId > 0 && myProductId > 0)
                    {
                        // Loads the warehouse/product record. Its product's UOMId and ProductCode
                        // are passed to insertProductIntoGridview along with the imported
                        // quantity; this importer passes false and decimal.Zero in the
                        // price-related arguments.
                        Welvevik.MODEL.DATA.Product_AnbarDATA myProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myAnbarId, myProductId);
                        insertProductIntoGridview(myProductAnbarDATA, myProductAnbarDATA.TheProduct.UOMId, decimal.One, myProductAnbarDATA.TheProduct.ProductCode, true, true, myFewValue, false, 0, false, decimal.Zero, null);
                    }
                    else
                    {
                        // The ProductForm fallback runs only when this IndexOf check on
                        // SplashForm._Kit passes; otherwise unresolved lines are skipped without
                        // notice.
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            // ProductForm gets the line's product code and quantity. After
                            // ShowDialog, its _AnbarIdForTextFile and _ProductIdForTextFile must
                            // both be positive for the line to be added.
                            ProductForm form2 = new ProductForm(form.myList[i].ProductCode, form.myList[i].Few, true);
                            form2.ShowDialog();
                            if (form2._AnbarIdForTextFile > 0 && form2._ProductIdForTextFile > 0)
                            {
                                myAnbarId = form2._AnbarIdForTextFile;
                                myProductId = form2._ProductIdForTextFile;
                                Welvevik.MODEL.DATA.Product_AnbarDATA myProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myAnbarId, myProductId);
                                insertProductIntoGridview(myProductAnbarDATA, myProductAnbarDATA.TheProduct.UOMId, decimal.One, myProductAnbarDATA.TheProduct.ProductCode, true, true, myFewValue, false, 0, false, decimal.Zero, null);
                            }
                        }
                    }
                }
                // Runs once after all lines are processed, not per line, so grid focus is set a
                // single time at the end.
                SelectActiveRowAndColumn();
            }//dialog ok
        }
        /// <summary>
        /// Imports lines from GetInvoiceItemFromUserForoshTxtFileForm. It uses SumFew as the
        /// quantity and passes true and the line's Price to insertProductIntoGridview, so the
        /// imported price goes into the insert call.
        /// </summary>
        void getTXTFromType_1()
        {
            GetInvoiceItemFromUserForoshTxtFileForm form = new GetInvoiceItemFromUserForoshTxtFileForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < form.myList.Count; i++)
                {
                    int myAnbarId = Convert.ToInt32(form.myList[i].AnbarId);
                    int myProductId = Convert.ToInt32(form.myList[i].ProductId);
                    // Quantity comes from SumFew here, not Few as in the other importers, and the
                    // ProductForm fallback below also receives SumFew.
                    decimal myFewValue = Convert.ToDecimal(form.myList[i].SumFew);
                    decimal myPrice = Convert.ToDecimal(form.myList[i].Price);
                    decimal myDiscount = Convert.ToDecimal(form.myList[i].DiscountValue);
                    decimal myMaliat = Convert.ToDecimal(form.myList[i].Maliat);
                    decimal myAvarez = Convert.ToDecimal(form.myList[i].Avarez);

                    if (myAnbarId > 0 && myProductId > 0)
                    {
                        Welvevik.MODEL.DATA.Product_AnbarDATA myProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myAnbarId, myProductId);
                        insertProductIntoGridview(
                            myProductAnbarDATA,
                            myProductAnbarDATA.TheProduct.UOMId,
                            decimal.One,
                            myProductAnbarDATA.TheProduct.ProductCode,
                            true,
                            true,
                            myFewValue,
                            false,
                            0,
                            true,
                            myPrice,
                            null);
                    }
                    else
                    {
                        // Same gate and resolve-by-dialog fallback as the barcode import. A line
                        // that ProductForm does not resolve to two positive ids is dropped.
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            ProductForm form2 = new ProductForm(form.myList[i].ProductCode, form.myList[i].SumFew, true);
                            form2.ShowDialog();
                            if (form2._AnbarIdForTextFile > 0 && form2._ProductIdForTextFile > 0)
                            {
                                myAnbarId = form2._AnbarIdForTextFile;
                                myProductId = form2._ProductIdForTextFile;
                                Welvevik.MODEL.DATA.Product_AnbarDATA myProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myAnbarId, myProductId);
                                insertProductIntoGridview(
                                    myProductAnbarDATA,
                                    myProductAnbarDATA.TheProduct.UOMId,
                                    decimal.One,
                                    myProductAnbarDATA.TheProduct.ProductCode,
                                    true,
                                    true,
                                    myFewValue,
                                    false,
                                    0,
                                    true,
                                    myPrice,
                                    null);

                            }
                        }
                    }
                }
                SelectActiveRowAndColumn();
            }
        }
        /// <summary>
        /// Imports lines from InsertBarcodeFromtextFileToInvoiceFORM, which carry quantity, box
        /// count and price. Before adding any line it refreshes the product list behind the
        /// ProductId repository editor and calls myJustDelAllRow.
        /// </summary>
        void getTXTFromType_0()
        {
            InsertBarcodeFromtextFileToInvoiceFORM form = new InsertBarcodeFromtextFileToInvoiceFORM();
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The refresh depends on the mode: new mode uses the plain refresh, and edit mode
                // passes the current InvoiceId of my_InvoiceDATA.
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                }
                // myJustDelAllRow is called once, before the loop, so it never runs between
                // imported lines.
                myJustDelAllRow();
                for (int i = 0; i < form.myList.Count; i++)
                {
                    int myAnbarId = Convert.ToInt32(form.myList[i].AnbarId);
                    int myProductId = Convert.ToInt32(form.myList[i].ProductId);
                    decimal myFewValue = Convert.ToDecimal(form.myList[i].Few);
                    // FewBox is converted with Convert.ToInt32 and passed with true to
                    // insertProductIntoGridview; it is the only importer here that sends a box
                    // count.
                    int myFewBox = Convert.ToInt32(form.myList[i].FewBox);
                    decimal myPrice = Convert.ToDecimal(form.myList[i].Price);
                    int myUomId = Convert.ToInt32(form.myList[i].UOMId);
                    
                    
                    if (myAnbarId > 0 && myProductId > 0)
                    {
                        Welvevik.MODEL.DATA.Product_AnbarDATA myProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myAnbarId, myProductId);
                        insertProductIntoGridview(
                            myProductAnbarDATA,
                            myProductAnbarDATA.TheProduct.UOMId,
                            decimal.One,
                            myProductAnbarDATA.TheProduct.ProductCode,
                            true,
                            true,
                            myFewValue,
                            true,
                            myFewBox,
                            true,
                            myPrice,
                            null);
                    }
                    else
                    {
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            // The unresolved-line fallback gets Few and the code; the quantity,
                            // box count and price read from the file are reused if the user
                            // resolves the product.
                            ProductForm form2 = new ProductForm(form.myList[i].ProductCode, form.myList[i].Few, true);
                            form2.ShowDialog();
                            if (form2._AnbarIdForTextFile > 0 && form2._ProductIdForTextFile > 0)
                            {
                                myAnbarId = form2._AnbarIdForTextFile;
                                myProductId = form2._ProductIdForTextFile;
                                Welvevik.MODEL.DATA.Product_AnbarDATA myProductAnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myAnbarId, myProductId);
                                insertProductIntoGridview(
                                    myProductAnbarDATA,
                                    myProductAnbarDATA.TheProduct.UOMId,
                                    decimal.One,
                                    myProductAnbarDATA.TheProduct.ProductCode,
                                    true,
                                    true,
                                    myFewValue,
                                    true,
                                    myFewBox,
                                    true,
                                    myPrice,
                                    null);
                            }
                        }
                    }
                }

                SelectActiveRowAndColumn();

            }//dialog ok
        }


        /// <summary>
        /// Moves the focused item one place down by rebuilding the bound list. Row handles must
        /// equal list positions for this to work, so sorting and grouping have to be cleared first,
        /// and the user is asked to do that.
        /// </summary>
        private void barButtonItem_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = gridView1;
            gridView.GridControl.Focus();

            // When sorting is on and the user agrees, sorting is cleared and the method returns;
            // the user must click again to move the row. If the user declines, the checks further
            // down stop the method.
            if (gridView.SortedColumns.Count > 0)
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    gridView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            if (gridView.GroupedColumns.Count > 0)
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    gridView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            // These repeat checks stop the move while sorting or grouping is still active, for
            // example after the user answered No above.
            if (gridView.SortedColumns.Count > 0)
                return;
            if (gridView.GroupedColumns.Count > 0)
                return;

            // Column filters and the find panel text are cleared so every item is visible and the
            // grid order matches the list order.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            // A negative index means no data row is focused, for example the new-item row; nothing
            // is moved then.
            int index = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
            if (index < 0)
                return;
            // The last row cannot move down, so the method returns when index is the final
            // position.
            if (index + 1 >= gridView.DataRowCount)
                return;
            // ToList copies the bound items into a new list, which is reordered and then bound in
            // place of the old source.
            List<MODEL.DapperDATA.InvoiceZItemGrid_DapperDATA> theDataSource = ((IEnumerable<MODEL.DapperDATA.InvoiceZItemGrid_DapperDATA>)gridView.GridControl.DataSource).ToList();
            MODEL.DapperDATA.InvoiceZItemGrid_DapperDATA focusRow = gridView.GetRow(index) as MODEL.DapperDATA.InvoiceZItemGrid_DapperDATA;
            // Insert then remove: with [A,B,C,D] and B at index 1, inserting at 3 gives
            // [A,B,C,B,D], and RemoveAt(1) gives [A,C,B,D]. B ends at index + 1. When index is the
            // next-to-last position, index + 2 equals Count, so the insert appends at the end.
            theDataSource.Insert(index + 2, focusRow);
            theDataSource.RemoveAt(index);
            // The new list is stored on my_InvoiceDATA and bound to the grid, so the invoice's
            // item list and the grid keep the same order.
            this.my_InvoiceDATA.TheInvoiceZItemGridByDapper = theDataSource;
            gridView.GridControl.DataSource = theDataSource;
            // ForceInitialize makes the grid take in the new source before FocusedRowHandle is set
            // to the moved row's new position.
            gridView.GridControl.ForceInitialize();
            gridView.FocusedRowHandle = index + 1;
            gridView.SelectRow(gridView1.FocusedRowHandle);

            return;
        }
        /// <summary>
        /// Mirror of the move-down handler. It moves the focused item one place up under the same
        /// sorting, grouping and filter rules.
        /// </summary>
        private void barButtonItem_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridview = gridView1;
            gridview.GridControl.Focus();

            if (gridview.SortedColumns.Count > 0)
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    gridview.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            if (gridview.GroupedColumns.Count > 0)
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    gridview.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            if (gridview.SortedColumns.Count > 0)
                return;
            if (gridview.GroupedColumns.Count > 0)
                return;

            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            int index = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
            // Index 0 (the first row) and negative indexes (no data row) leave the list unchanged.
            if (index <= 0)
                return;
            List<MODEL.DapperDATA.InvoiceZItemGrid_DapperDATA> theDataSource = ((IEnumerable<MODEL.DapperDATA.InvoiceZItemGrid_DapperDATA>)gridview.GridControl.DataSource).ToList();
            MODEL.DapperDATA.InvoiceZItemGrid_DapperDATA myFocusRow = gridview.GetRow(index) as MODEL.DapperDATA.InvoiceZItemGrid_DapperDATA;
            // With [A,B,C,D] and C at index 2, inserting at 1 gives [A,C,B,C,D], and RemoveAt(3)
            // gives [A,C,B,D]. The old copy shifted one place right, which is why index + 1 is
            // removed.
            theDataSource.Insert(index - 1, myFocusRow);
            theDataSource.RemoveAt(index + 1);
            this.my_InvoiceDATA.TheInvoiceZItemGridByDapper = theDataSource;
            gridview.GridControl.DataSource = theDataSource;
            gridview.GridControl.ForceInitialize();
            gridview.FocusedRowHandle = index - 1;
            gridview.SelectRow(gridView1.FocusedRowHandle);

            return;
        }


        /// <summary>
        /// Starts calc.exe from the Windows system directory. Any exception, such as a missing
        /// file, is caught and ignored, so the call never throws to the caller.
        /// </summary>
        private void myCalc()
        {
            try
            {
                System.Diagnostics.Process.Start(Environment.SystemDirectory + "\\calc.exe");
            }
            catch (Exception)
            {
            }
        }






        /// <summary>
        /// Rebuilds the menu tabs in xtraTabControl_Sarbarg for the category whose tab was picked.
        /// The page's Name is used as the category id, and only active menus registered for this
        /// PC's host name are loaded, ordered by TabOrder. Each menu becomes a tab page with an
        /// optional image, filled with one button per active menu item.
        /// </summary>
        private void xtraTabControl_Category_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == null)
                return;

            // The host name is trimmed and lowercased, and single quotes are doubled before it
            // goes into the SQL text. e.Page.Name is inserted as it is.
            List<MODEL.DTO.Rest_ProductMenuDTO> RetEvent = m_Rest_ProductMenuDA.FindProductMenuByCategoryDTO(
                " Where (dbo.Rest_ProductMenu.IsActive=1) " +
                " AND  ( dbo.PcShenaseh.PcName ='" + System.Net.Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') "
                + "AND (dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId=" + e.Page.Name + ")  "
                + "Order By dbo.Rest_ProductMenu.TabOrder ");

            // Picture width and height are per-PC settings. A stored 0 counts as unset, is
            // replaced by 30 and written back, so later calls read 30.
            int SarbargPictureWidth = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth");
            if (SarbargPictureWidth == 0)
            {
                SarbargPictureWidth = 30;
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth", SarbargPictureWidth);
            }
            int SarbargPictureHeight = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight");
            if (SarbargPictureHeight == 0)
            {
                SarbargPictureHeight = 30;
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight", SarbargPictureHeight);
            }
            // Images are cleared and the size set before any image is added, so every menu image
            // uses the current size. Each image is keyed by its Rest_ProductMenuId text so tab
            // pages can find it by key.
            imageList_Menu.Images.Clear();
            imageList_Menu.ImageSize = new Size(SarbargPictureWidth, SarbargPictureHeight);
            for (int i = 0; i < RetEvent.Count; i++)
            {
                // Menus with no Picture get no image entry; their tab shows text only.
                if (RetEvent[i].Picture != null)
                {
                    MemoryStream ms = new MemoryStream(RetEvent[i].Picture);
                    imageList_Menu.Images.Add(RetEvent[i].Rest_ProductMenuId.ToString(), Image.FromStream(ms));
                }
            }


            //bagh kardan menu ha va avaz kardan anha
            List<DevExpress.XtraTab.XtraTabPage> oldPages = xtraTabControl_Sarbarg.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>().ToList();
            // Old pages are detached first and then disposed along with their controls, so the
            // previous menu's buttons do not stay in memory.
            xtraTabControl_Sarbarg.TabPages.Clear();
            foreach (DevExpress.XtraTab.XtraTabPage oldPage in oldPages)
            {
                // The controls are copied with ToList because disposing a control removes it from
                // its parent's Controls, which would break a loop over the live collection.
                foreach (Control oldControl in oldPage.Controls.Cast<Control>().ToList())
                {
                    // The Font is read before Dispose, and it is disposed only for SimpleButtons.
                    // Each of those buttons got its own Font object when it was built below.
                    Font oldFont = oldControl.Font;
                    oldControl.Dispose();
                    if (oldControl is DevExpress.XtraEditors.SimpleButton)
                        oldFont.Dispose();
                }
                oldPage.Dispose();
            }
            // Per-PC flag: when set, tabs that have an image lose their caption; tabs without an
            // image keep their text.
            bool IsSarbargWithoutCaption = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargWithoutCaption");
            for (int i = 0; i < RetEvent.Count; i++)
            {
                DevExpress.XtraTab.XtraTabPage xP = new DevExpress.XtraTab.XtraTabPage();
                xP.Text = RetEvent[i].TabName;
                xP.Name = RetEvent[i].Rest_ProductMenuId.ToString();
                xP.AutoScroll = true;
                xP.BackColor = Color.FromArgb(RetEvent[i].BackColorR, RetEvent[i].BackColorG, RetEvent[i].BackColorB);
                if (imageList_Menu.Images[RetEvent[i].Rest_ProductMenuId.ToString()] != null)
                {
                    // ImageIndex is taken from the key lookup, so it still finds the right image
                    // when some menus had no picture and the indexes of menus and images differ.
                    xP.ImageIndex = imageList_Menu.Images.IndexOfKey(RetEvent[i].Rest_ProductMenuId.ToString());
                    if (IsSarbargWithoutCaption)
                        xP.Text = "";
                }
                // Pages are added in the same order as RetEvent, which lets TabPages[i] below
                // refer to the page just added.
                xtraTabControl_Sarbarg.TabPages.Add(xP);


                // Loads the active items of this menu ordered by ButtonNo; each item becomes one
                // button.
                List<MODEL.DTO.Rest_ProductMenuItemDTO> RetEvent2 = m_Rest_ProductMenuItemDA.FindDTOByDapper(" Where ( Rest_ProductMenuId=" + RetEvent[i].Rest_ProductMenuId
                   + " AND IsActive=1 ) Order By ButtonNo ");
                // Button font, colour, size and columns per row come from software settings. They
                // are read again for every menu page.
                int FontSize = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");
                string FontName = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");
                int myFontColor = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");
                string myFontSTyle = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");
                int ButtonWitdh = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");
                int ButtonHeight = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");
                int myFewCol = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");
                int myButtonX = 0;
                int myButtonY = 0;
                for (int j = 0; j < RetEvent2.Count; j++)
                {
                    // b is a form field, not a local, so after the loop it holds the last button
                    // created.
                    b = new DevExpress.XtraEditors.SimpleButton();
                    b.Cursor = Cursors.Hand;
                    // The button's Name is its ButtonNo, and every button shares the B_Click
                    // handler.
                    b.Name = RetEvent2[j].ButtonNo.ToString();
                    b.Click += new EventHandler(B_Click);
                    // Style words are matched as substrings of the lowercased setting. "bold" sets
                    // Bold, and a later "regular" resets to Regular and drops Bold. Italic,
                    // Strikeout and Underline are added on top, so "Bold Italic" gives Bold |
                    // Italic.
                    FontStyle myfstl = FontStyle.Regular;
                    if (myFontSTyle.ToLower().IndexOf("bold") >= 0)
                        myfstl = FontStyle.Bold;
                    if (myFontSTyle.ToLower().IndexOf("regular") >= 0)
                        myfstl = FontStyle.Regular;
                    if (myFontSTyle.ToLower().IndexOf("italic") >= 0)
                        myfstl = myfstl | FontStyle.Italic;
                    if (myFontSTyle.ToLower().IndexOf("strikeout") >= 0)
                        myfstl = myfstl | FontStyle.Strikeout;
                    if (myFontSTyle.ToLower().IndexOf("underline") >= 0)
                        myfstl = myfstl | FontStyle.Underline;
                    Font myFOnt = new Font(
                       FontName
                       , FontSize, myfstl);
                    b.Font = myFOnt;
                    // The colour setting is treated as a packed ARGB integer.
                    b.ForeColor = Color.FromArgb(myFontColor);
                    b.Size = new System.Drawing.Size(ButtonWitdh, ButtonHeight);
                    b.Location = new System.Drawing.Point(myButtonX, myButtonY);
                    b.Text = RetEvent2[j].ProductMinName;
                    // The tooltip shows the item's sale price, looked up by menu id and ButtonNo
                    // and formatted by m_CommonDA.FixedMyNumber.
                    decimal mySalePrice = m_Rest_ProductMenuItemDA.GetSalePriceFromProductMenuItemByDapper(RetEvent[i].Rest_ProductMenuId, RetEvent2[j].ButtonNo);
                    toolTipController_MenuButtons.SetToolTip(b, ("قیمت فروش : ") + m_CommonDA.FixedMyNumber(mySalePrice.ToString()));
                    xtraTabControl_Sarbarg.TabPages[i].Controls.Add(b);
                    // Buttons are placed left to right with a 3-pixel gap. Example: width 100 puts
                    // buttons at X = 0, 103 and 206.
                    myButtonX += b.Size.Width + 3;
                    int mod = -1;
                    // Buttons wrap after every myFewCol buttons. Example: with 4 per row, buttons
                    // 1 to 4 sit on the first row, and after the 4th, X resets and Y moves down by
                    // the button height plus 3. A setting of 0 (unset) means no line breaks.
                    if (myFewCol > 0)
                        Math.DivRem(j + 1, myFewCol, out mod);
                    if (mod == 0)
                    {
                        myButtonX = 0;
                        myButtonY += b.Size.Height + 3;
                    }
                }
            }

        }


        /// <summary>
        /// Each time the lookup's popup opens, the columns are rebuilt from the data source and the
        /// SarfaslId column is hidden, so only the other fields show in the list.
        /// </summary>
        void repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                if (lookUpEdit.Properties.Columns.Count > 0)
                    lookUpEdit.Properties.Columns["SarfaslId"].Visible = false;

            }
        }
        /// <summary>
        /// Shows the account lookup and its button only while the check box is ticked. Ticking
        /// loads accounts from group 6 that have a Col_Code and empty Moien_Code and Tafzili_Code,
        /// and selects the first one.
        /// </summary>
        void checkEdit_SarfaslZayeatMasrafi_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Sarfasl.Visible = checkEdit_SarfaslZayeatMasrafi.Checked;
            simpleButton_Sarfasl.Visible = checkEdit_SarfaslZayeatMasrafi.Checked;
            if (checkEdit_SarfaslZayeatMasrafi.Checked)
            {
                List<MODEL.DapperDTO.SarfaslSimpleDTO> myDS = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" where dbo.Sarfasl.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
                lookUpEdit_Sarfasl.Properties.DataSource = myDS;
                lookUpEdit_Sarfasl.Properties.DisplayMember = "SarfaslName";
                lookUpEdit_Sarfasl.Properties.ValueMember = "SarfaslId";
                // An empty result clears both the data source and the value, so no earlier
                // selection stays behind.
                if (myDS.Count > 0)
                    lookUpEdit_Sarfasl.EditValue = myDS[0].SarfaslId;
                else
                {
                    lookUpEdit_Sarfasl.Properties.DataSource = null;
                    lookUpEdit_Sarfasl.EditValue = null;
                }
            }
            else
            {
                // Unticking clears the lookup, so a hidden lookup never keeps a selected
                // SarfaslId.
                lookUpEdit_Sarfasl.Properties.DataSource = null;
                lookUpEdit_Sarfasl.EditValue = null;
            }
        }


        #endregion
    }
}
