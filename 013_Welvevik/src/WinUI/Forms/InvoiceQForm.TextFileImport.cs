/*
 * Handles toolbar and editor actions on the invoice item grid gridView1. These cover percentage
 * cuts of quantities, loading items from text-file import dialogs, moving a row up or down,
 * opening the calculator, building menu tabs and buttons for the host PC, setting one Sarfasl id
 * on all rows, and printing barcode labels. The imports share one path: a dialog fills myList, and
 * each entry either goes straight to insertProductIntoGridview or is first resolved through
 * ProductForm, with SelectActiveRowAndColumn called at the end. Row moves rebuild the bound list
 * and store it on my_InvoiceDATA, so sorting, grouping and filters must be off for row handles to
 * equal list indices.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.PreviewReport;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DapperDATA;
using System.Drawing;
using System.Net;
using Welvevik.MODEL.DapperDTO;
using System.ComponentModel;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceQForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Lowers the Few value of each grid row by a percentage the user enters, after a second
        /// Yes/No confirmation. Each new value goes through CallFewChanged rather than a direct
        /// cell write.
        /// </summary>
        private void barButtonItem_ChangeDarsadasiFewCol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog returns the percentage in myValue; anything but OK leaves the grid
            // unchanged.
            GetFloatValueForm f = new GetFloatValueForm("درصد کاهش اقلام فاکتور : ", "");
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از کاهش درصدی تعداد اقلام فاکتور مطمئن هستید ؟", "اخطار",
                                           System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning,
                                            System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {

                    // myValue is read only after both dialogs are accepted, so cancelling either
                    // one changes nothing.
                    decimal myValue = f.myValue;

                    GridView myView2 = gridView1;
                    myView2.GridControl.Focus();
                    // Column filters are cleared first so DataRowCount, and with it the loop,
                    // covers rows a filter would otherwise hide.
                    gridView1.ClearColumnsFilter();

                    // Each row is focused and selected in turn because ProductId and Few are read
                    // through the GetFocusedRowCellValue calls, which read the focused row.
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        myView2.FocusedRowHandle = i;
                        myView2.SelectRow(i);
                        int productid = Convert.ToInt32(gridView1.GetFocusedRowCellValue("ProductId"));
                        decimal few = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Few"));

                        bool b_HaveTarazoeeWeightUnit = false;
                        int UOMId_TarazoeeWeightUnit = 0;
                        // Asks the product data layer whether this product has a scale weight unit
                        // and, if so, which unit id it uses; both answers pick the rounding rule
                        // below.
                        m_ProductDA.GetTarazoeeWeightUnitById(productid, out b_HaveTarazoeeWeightUnit, out UOMId_TarazoeeWeightUnit);

                        // Example: Few 7 with myValue 10 gives 7 - (7 * 10) / 100 = 6.3. A value
                        // of 100 gives 0, and a negative percentage raises the quantity.
                        decimal newfew = few - ((few * myValue) / 100);

                        // Products without a scale weight unit, or whose unit id is 1, keep whole
                        // quantities; any other unit keeps the fraction.
                        if (b_HaveTarazoeeWeightUnit == false || (b_HaveTarazoeeWeightUnit == true && UOMId_TarazoeeWeightUnit == 1))
                        {
                            // The cast to long drops the fraction toward zero, so 6.3 becomes 6
                            // and 0.9 becomes 0.
                            newfew = (long)newfew;
                        }

                        // The row index and new quantity go to CallFewChanged, so whatever that
                        // method does on a quantity change runs for every row, not just the
                        // visible value.
                        CallFewChanged(i, newfew);
                    }
                }

            }
            
        }

        /// <summary>
        /// Adds items read from a barcode text file, keeping any rows already in the grid. Each
        /// entry supplies a warehouse id, product id, product code and quantity.
        /// </summary>
        private void barButtonItem_GetProductCodeFromTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog is built with true; after OK its myList holds one entry per file line.
            InsertBarcodeFromtextFileToAnbarFORM f = new InsertBarcodeFromtextFileToAnbarFORM(true);
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                for (int i = 0; i < f.myList.Count; i++)
                {
                    int AnbarId = Convert.ToInt32(f.myList[i].AnbarId);
                    int ProductId = Convert.ToInt32(f.myList[i].ProductId);
                    decimal Few = Convert.ToDecimal(f.myList[i].Few);

                    // Both ids above zero mean the entry was matched to a known product in a known
                    // warehouse and can be inserted at once.
                    if (AnbarId > 0 && ProductId > 0)
                    {
                        // The warehouse/product record supplies the product's own UOMId and
                        // ProductCode for the insert call.
                        Product_AnbarDATA t = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                        insertProductIntoGridview(t, t.TheProduct.UOMId, 1, t.TheProduct.ProductCode,
                                                        true, true, Few,
                                                        false, 0,
                                                        false, 0, null);


                    }
                    else
                    {
                        // Kits whose _Kit string holds "SubServer" at an index above zero skip
                        // unmatched entries instead of asking the user about them.
                        if (SplashForm._Kit.IndexOf("SubServer") > 0)
                        { continue; }
                        // ProductForm opens with the unmatched code and quantity and a true flag.
                        // When the user closes it, its _AnbarIdForTextFile and
                        // _ProductIdForTextFile show what was picked.
                        ProductForm j = new ProductForm(f.myList[i].ProductCode, f.myList[i].Few, true);
                        j.ShowDialog();
                        // If either id is still zero or below, the entry is dropped without a
                        // message and the loop goes on.
                        if (j._AnbarIdForTextFile > 0 && j._ProductIdForTextFile > 0)
                        {
                            AnbarId = j._AnbarIdForTextFile;
                            ProductId = j._ProductIdForTextFile;
                          
                            Product_AnbarDATA t = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                            insertProductIntoGridview(t, t.TheProduct.UOMId, 1, t.TheProduct.ProductCode,
                                                            true, true, Few,
                                                            false, 0,
                                                            false, 0, null);
                        }

                    }
                }

                // Runs once after every entry has been handled, so focus lands on the grid after
                // the whole import.
                SelectActiveRowAndColumn();
            }
        }
        
        /// <summary>
        /// Replaces the grid's rows with items from a sales text file, using each line's summed
        /// quantity (SumFew) and price. It follows the same matched/unmatched path as
        /// getTXTFromType_0.
        /// </summary>
        private void getTXTFromType_1()
        {
            GetInvoiceItemFromUserForoshTxtFileForm f = new GetInvoiceItemFromUserForoshTxtFileForm();
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The product lookup is refreshed first, with the new-mode or edit-mode variant;
                // edit mode passes the current invoice's id.
                if (NewMode == true)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                }

               
                // myJustDelAllRow runs once, before any insert, so this import does not add to
                // earlier rows.
                myJustDelAllRow();
               

                for (int i = 0; i < f.myList.Count; i++)
                {
                    int AnbarId = Convert.ToInt32(f.myList[i].AnbarId);
                    int ProductId = Convert.ToInt32(f.myList[i].ProductId);
                    decimal SumFew = Convert.ToDecimal(f.myList[i].SumFew);
                    decimal Price = Convert.ToDecimal(f.myList[i].Price);
                    decimal DiscountValue = Convert.ToDecimal(f.myList[i].DiscountValue);
                    decimal Maliat = Convert.ToDecimal(f.myList[i].Maliat);
                    decimal Avarez = Convert.ToDecimal(f.myList[i].Avarez);

                    if (AnbarId > 0 && ProductId > 0)
                    {
                        Product_AnbarDATA t = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                        // Same insert as getTXTFromType_0 except the pair after the quantity is
                        // false, 0 where that method passes true, FewBox; the price pair is true,
                        // Price.
                        insertProductIntoGridview(t, t.TheProduct.UOMId, 1, t.TheProduct.ProductCode,
                                                        true, true, SumFew,
                                                        false, 0,
                                                        true, Price, null);


                    }
                    else
                    {
                        // Entries not matched to a product are skipped on SubServer kits, exactly
                        // as in the other imports.
                        if (SplashForm._Kit.IndexOf("SubServer") > 0)
                        { continue; }
                        // SumFew, not a per-line quantity, is passed to ProductForm, and the same
                        // SumFew and Price are used if the user resolves the product.
                        ProductForm j = new ProductForm(f.myList[i].ProductCode, f.myList[i].SumFew, true);
                        j.ShowDialog();
                        if (j._AnbarIdForTextFile > 0 && j._ProductIdForTextFile > 0)
                        {
                            AnbarId = j._AnbarIdForTextFile;
                            ProductId = j._ProductIdForTextFile;
                           
                            Product_AnbarDATA t = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                            insertProductIntoGridview(t, t.TheProduct.UOMId, 1, t.TheProduct.ProductCode,
                                                            true, true, SumFew,
                                                            false, 0,
                                                            true, Price, null);
                        }

                    }
                }


                SelectActiveRowAndColumn();
            }
        }


        /// <summary>
        /// Replaces the grid's rows with invoice lines from a text file, each carrying a quantity,
        /// box count and price.
        /// </summary>
        private void getTXTFromType_0()
        {
            // After OK, each myList entry holds AnbarId, ProductId, Few, FewBox, Price, UOMId and
            // ProductCode values.
            InsertBarcodeFromtextFileToInvoiceFORM f = new InsertBarcodeFromtextFileToInvoiceFORM();
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (NewMode == true)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                }

               
                // Existing rows are cleared before the loop, after the lookup refresh, so only the
                // file's lines remain.
                myJustDelAllRow();

               
                for (int i = 0; i < f.myList.Count; i++)
                {
                    int AnbarId = Convert.ToInt32(f.myList[i].AnbarId);
                    int ProductId = Convert.ToInt32(f.myList[i].ProductId);
                    decimal Few = Convert.ToDecimal(f.myList[i].Few);

                    // FewBox is converted to an int, so the box count is whole.
                    int FewBox = Convert.ToInt32(f.myList[i].FewBox);
                    decimal Price = Convert.ToDecimal(f.myList[i].Price);
                    int uomid = Convert.ToInt32(f.myList[i].UOMId);

                    if (AnbarId > 0 && ProductId > 0)
                    {
                        Product_AnbarDATA t = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                        // The unit passed is the product's own UOMId from the warehouse record.
                        insertProductIntoGridview(t, t.TheProduct.UOMId, 1, t.TheProduct.ProductCode,
                                                        true, true, Few,
                                                        true, FewBox,
                                                        true, Price, null);


                    }
                    else
                    {
                        if (SplashForm._Kit.IndexOf("SubServer") > 0)
                        { continue; }
                        // An unmatched line is shown to the user by code and quantity; the box
                        // count and price from the file are used only if ProductForm returns both
                        // ids.
                        ProductForm j = new ProductForm(f.myList[i].ProductCode, f.myList[i].Few, true);
                        j.ShowDialog();
                        if (j._AnbarIdForTextFile > 0 && j._ProductIdForTextFile > 0)
                        {
                            AnbarId = j._AnbarIdForTextFile;
                            ProductId = j._ProductIdForTextFile;
                           
                            Product_AnbarDATA t = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                            insertProductIntoGridview(t, t.TheProduct.UOMId, 1, t.TheProduct.ProductCode,
                                                            true, true, Few,
                                                            true, FewBox,
                                                            true, Price, null);
                        }

                    }
                }


                // Focus and selection are reset once after the whole file is loaded.
                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// Moves the focused item one row down in the bound list.
        /// </summary>
        private void barButtonItem_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView myView2 = gridView1;
            myView2.GridControl.Focus();
            // If the view is sorted, the user may clear sorting; on Yes the method stops after a
            // message, so a second click does the move.
            if (myView2.SortedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                                               " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning,
                                                    System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                myView2.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            // Grouping gets the same treatment as sorting: answering Yes clears it and returns
            // without moving.
            if (myView2.GroupedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                                               " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning,
                                                    System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                myView2.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            // Reached when the user answered No: a sorted or grouped view is left alone and no
            // move happens.
            if (myView2.SortedColumns.Count > 0)
            { return; }

            if (myView2.GroupedColumns.Count > 0)
            { return; }

            // Column filters and the find-panel text are cleared so every list item is visible.
            // Together with no sorting or grouping, this makes a row handle equal to the item's
            // list index, which GetRow(n) below relies on.
            myView2.ClearColumnsFilter();
            myView2.ApplyFindFilter(string.Empty);
            myView2.FindFilterText = string.Empty;

            // n is the focused item's index in the data source; it is negative when no data row is
            // focused.
            int n = myView2.GetDataSourceRowIndex(myView2.FocusedRowHandle);

            // The last row cannot move down. Example: with 4 rows, n = 3 gives n + 1 = 4, which is
            // not below DataRowCount, so it returns.
            if (n < 0 || n + 1 >= myView2.DataRowCount)
            {
                return;
            }

            // ToList makes a new list from the data source, so the grid keeps its old data until
            // the new list is bound below.
            List<InvoiceQItemGrid_DapperDATA> list = (myView2.GridControl.DataSource
                                                                                     as IEnumerable<InvoiceQItemGrid_DapperDATA>).ToList();
            InvoiceQItemGrid_DapperDATA x = myView2.GetRow(n) as InvoiceQItemGrid_DapperDATA;


            // Inserting before removing keeps both indices right. Example with n = 1 in [A, B, C,
            // D]: inserting B at 3 gives [A, B, C, B, D], and removing index 1 gives [A, C, B, D],
            // with B now at n + 1.
            list.Insert(n + 2, x);
            list.RemoveAt(n);
            
            // The reordered list is stored on the invoice object as well as bound to the grid, so
            // the invoice keeps the new order.
            my_InvoiceDATA.TheInvoiceQItemGridByDapper = list;
            myView2.GridControl.DataSource = list;
            // ForceInitialize makes the grid take in the new data source before focus is set, so
            // handle n + 1 points to the moved item.
            myView2.GridControl.ForceInitialize();
            myView2.FocusedRowHandle = n + 1;
            myView2.SelectRow(myView2.FocusedRowHandle);

        }

        /// <summary>
        /// Moves the focused item one row up in the bound list, with the same sorting, grouping and
        /// filter checks as the move-down action.
        /// </summary>
        private void barButtonItem_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView myView2 = gridView1;
            myView2.GridControl.Focus();
            // Clearing sorting on Yes ends the click; the user repeats it to do the move.
            if (myView2.SortedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                                               " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning,
                                                    System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                myView2.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            // Grouped views get the same prompt; Yes clears grouping and returns without moving.
            if (myView2.GroupedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                                               " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning,
                                                    System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                myView2.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            // A No answer to either prompt leaves the view as it is and stops here.
            if (myView2.SortedColumns.Count > 0)
            { return; }

            if (myView2.GroupedColumns.Count > 0)
            { return; }

            // With filters and find text cleared and no sort or group, row handles equal list
            // indices, as GetRow(n) needs.
            myView2.ClearColumnsFilter();
            myView2.ApplyFindFilter(string.Empty);
            myView2.FindFilterText = string.Empty;

            int n = myView2.GetDataSourceRowIndex(myView2.FocusedRowHandle);

            // The first row (n = 0) cannot move up, and a negative n means no data row is focused.
            if (n <= 0)
            {
                return;
            }

            List<InvoiceQItemGrid_DapperDATA> list = (myView2.GridControl.DataSource
                                                                                     as IEnumerable<InvoiceQItemGrid_DapperDATA>).ToList();
            InvoiceQItemGrid_DapperDATA x = myView2.GetRow(n) as InvoiceQItemGrid_DapperDATA;


            // Inserting first shifts the original item one place right, which is why it is then
            // removed at n + 1. Example with n = 2 in [A, B, C, D]: inserting C at 1 gives [A, C,
            // B, C, D], and removing index 3 gives [A, C, B, D].
            list.Insert(n - 1, x);
            list.RemoveAt(n + 1);

            
            // The invoice object gets the reordered list before the grid is rebound to it.
            my_InvoiceDATA.TheInvoiceQItemGridByDapper = list;
            myView2.GridControl.DataSource = list;
            myView2.GridControl.ForceInitialize();
            // Focus follows the moved item to its new index, n - 1.
            myView2.FocusedRowHandle = n - 1;
            myView2.SelectRow(myView2.FocusedRowHandle);

        }


        /// <summary>
        /// Starts the Windows calculator from the system directory.
        /// </summary>
        private void myCalc()
        {
            try
            {
                // Any exception from starting the process is caught and ignored, so nothing is
                // shown if it cannot start.
                System.Diagnostics.Process.Start(Environment.SystemDirectory + "\\" + "calc.exe");
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Rebuilds the submenu tabs and their buttons when the user picks a category tab. Only
        /// menus that are active, tied to this computer's name and in the picked category are
        /// shown, ordered by TabOrder.
        /// </summary>
        private void xtraTabControl_Category_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The handler does nothing when no page is selected.
            if (e.Page == null) { return; }

            // The host name is trimmed and lower-cased. It is used both to filter menus by PcName
            // and as the key for the per-PC settings read below.
            string hostname = Dns.GetHostName().Trim().ToLower();

            // The category id is taken from the selected page's Name, and single quotes in the
            // host name are doubled for the SQL text.
            List<Rest_ProductMenuDTO> list_Rest_ProductMenu = 
                m_Rest_ProductMenuDA.FindProductMenuByCategoryDTO(" Where (dbo.Rest_ProductMenu.IsActive=1) AND  "+
                                                                                                      " ( dbo.PcShenaseh.PcName ='" + hostname.Replace("'", "''") + "') AND "+
                                                                                                      "(dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId="+
                                                                                                      e.Page.Name + ")  Order By dbo.Rest_ProductMenu.TabOrder ");

            // A stored width of 0 counts as unset: it becomes 30 and is saved, so later calls on
            // this PC read 30.
            int ImageWidth = m_MyPcDefaultDA.GetIdByName(hostname, "SarbargPictureWidth");
            if (ImageWidth == 0)
            {
                ImageWidth = 30;
                m_MyPcDefaultDA.UpdateId(hostname, "SarbargPictureWidth", ImageWidth);
            }

            // Height follows the same rule as width: 0 means unset, becomes 30 and is saved back.
            int ImageHeight = m_MyPcDefaultDA.GetIdByName(hostname, "SarbargPictureHeight");
            if (ImageHeight == 0)
            {
                ImageHeight = 30;
                m_MyPcDefaultDA.UpdateId(hostname, "SarbargPictureHeight", ImageHeight);
            }
            
            // Images are cleared before the size is set and new images are added, so every icon
            // uses the current PC's size.
            imageList_Menu.Images.Clear();
            imageList_Menu.ImageSize = new System.Drawing.Size(ImageWidth, ImageHeight);

            for (int i = 0; i < list_Rest_ProductMenu.Count; i++)
            {
                // Only menus with picture bytes get an image, keyed by their menu id as text; the
                // tab loop below finds them by that key.
                if (list_Rest_ProductMenu[i].Picture != null)
                {
                    MemoryStream MS = new MemoryStream(list_Rest_ProductMenu[i].Picture);
                    imageList_Menu.Images.Add(list_Rest_ProductMenu[i].Rest_ProductMenuId.ToString(), Image.FromStream(MS));
                }
            }

            // The old pages, their buttons and the buttons' fonts are disposed, so switching
            // categories does not pile up window and GDI handles.
            List<DevExpress.XtraTab.XtraTabPage> oldPages = xtraTabControl_Sarbarg.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>().ToList();
            List<System.Drawing.Font> oldFonts = oldPages.SelectMany(p => p.Controls.OfType<DevExpress.XtraEditors.SimpleButton>()).Select(c => c.Font).Distinct().ToList();
            xtraTabControl_Sarbarg.TabPages.Clear();
            foreach (DevExpress.XtraTab.XtraTabPage oldPage in oldPages) { oldPage.Dispose(); }
            foreach (System.Drawing.Font oldFont in oldFonts) { oldFont.Dispose(); }

            // This per-PC flag hides tab text, but only on tabs that have an image.
            bool SetWithoutCaption = m_MyPcDefaultDA.GetBoolByName(hostname, "SarbargWithoutCaption");

            for (int i = 0; i < list_Rest_ProductMenu.Count; i++)
            {
                // Each menu becomes one scrollable tab; its Name holds the menu id, and its back
                // color comes from the stored R, G and B values, each of which must be 0 to 255.
                DevExpress.XtraTab.XtraTabPage xtraTabPage_Submenu_Item = new DevExpress.XtraTab.XtraTabPage();
                xtraTabPage_Submenu_Item.Text = list_Rest_ProductMenu[i].TabName;
                xtraTabPage_Submenu_Item.Name = list_Rest_ProductMenu[i].Rest_ProductMenuId.ToString();
                xtraTabPage_Submenu_Item.AutoScroll = true;
                xtraTabPage_Submenu_Item.BackColor = Color.FromArgb(list_Rest_ProductMenu[i].BackColorR, list_Rest_ProductMenu[i].BackColorG, list_Rest_ProductMenu[i].BackColorB);

                // A tab gets an icon only when an image was stored under its menu id.
                if (imageList_Menu.Images[list_Rest_ProductMenu[i].Rest_ProductMenuId.ToString()] != null)
                {
                    xtraTabPage_Submenu_Item.ImageIndex = imageList_Menu.Images.IndexOfKey(list_Rest_ProductMenu[i].Rest_ProductMenuId.ToString());
                    if (SetWithoutCaption == true)
                    {
                        xtraTabPage_Submenu_Item.Text = "";
                    }
                }


                xtraTabControl_Sarbarg.TabPages.Add(xtraTabPage_Submenu_Item);

                // The active items of this menu are loaded in ButtonNo order, so the button layout
                // follows ButtonNo.
                List<Rest_ProductMenuItemDTO> list_Rest_ProductMenuItem =
                    m_Rest_ProductMenuItemDA.FindDTOByDapper(" Where ( Rest_ProductMenuId="+list_Rest_ProductMenu[i].Rest_ProductMenuId+" AND IsActive=1 ) Order By ButtonNo ");

          

                // These font, color, size and column settings are software-wide values, read again
                // for each menu tab.
                int FontSizeInRestMenu = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");

                string FontNameInRestMenu = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");

                int FontColorInRestMenu = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");

                string FontStyleInRestMenu = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");
                
                int ButtonWitdhInRestMenu = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");
                
                int HeightButtonInRestMenu = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");
                
                int FewColInRestMenu = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");

                // Button positions start at the top-left of every tab, since both are reset for
                // each menu.
                int CommonLeft = 0;
                int CommonTop = 0;

                for (int j = 0; j < list_Rest_ProductMenuItem.Count; j++)
                {
                    // One SimpleButton is created for each item; its Name holds the ButtonNo and
                    // its Click goes to B_Click.
                    b = new DevExpress.XtraEditors.SimpleButton();
                    b.Cursor = Cursors.Hand;

                    b.Name = list_Rest_ProductMenuItem[j].ButtonNo.ToString();
                    b.Click += new EventHandler(B_Click);

                    // Style words are matched as substrings of the lower-cased setting. "regular"
                    // is checked after "bold" and resets it, while italic, strikeout and underline
                    // are added on top. Example: "Bold, Italic" gives Bold | Italic, and "Bold
                    // Regular" gives Regular.
                    FontStyle f = FontStyle.Regular;

                    if (FontStyleInRestMenu.ToLower().IndexOf("bold") >= 0)
                    {
                        f = FontStyle.Bold;
                    }

                    if (FontStyleInRestMenu.ToLower().IndexOf("regular") >= 0)
                    {
                        f = FontStyle.Regular;
                    }

                    if (FontStyleInRestMenu.ToLower().IndexOf("italic") >= 0)
                    {
                        f = f | FontStyle.Italic;
                    }

                    if (FontStyleInRestMenu.ToLower().IndexOf("strikeout") >= 0)
                    {
                        f = f | FontStyle.Strikeout;
                    }

                    if (FontStyleInRestMenu.ToLower().IndexOf("underline") >= 0)
                    {
                        f = f | FontStyle.Underline;
                    }

                    // A new Font object is made for every button; the old-page cleanup above
                    // collects these fonts and disposes them on the next category change.
                    System.Drawing.Font _Font = new System.Drawing.Font(FontNameInRestMenu, (float)FontSizeInRestMenu, f);

                    b.Font = _Font;
                    // The color setting is read as one packed ARGB integer.
                    b.ForeColor = Color.FromArgb(FontColorInRestMenu);

                    b.Size = new System.Drawing.Size(ButtonWitdhInRestMenu, HeightButtonInRestMenu);

                    b.Location = new System.Drawing.Point(CommonLeft, CommonTop);

                    b.Text = list_Rest_ProductMenuItem[j].ProductMinName;

                    // The tooltip shows the item's sale price, looked up by menu id and ButtonNo
                    // and formatted by FixedMyNumber.
                    decimal _salePrice = m_Rest_ProductMenuItemDA.GetSalePriceFromProductMenuItemByDapper(list_Rest_ProductMenu[i].Rest_ProductMenuId, list_Rest_ProductMenuItem[j].ButtonNo);

                    toolTipController_MenuButtons.SetToolTip(b, "قیمت فروش : " + m_CommonDA.FixedMyNumber(_salePrice.ToString()));

                    xtraTabPage_Submenu_Item.Controls.Add(b);

                    // The next button goes one width plus a 3-pixel gap to the right. Example:
                    // with width 100, buttons in a row start at x = 0, 103, 206 and so on.
                    CommonLeft = CommonLeft + b.Size.Width + 3;



                    // r starts at -1 so that, when no column count is set, the r == 0 test below
                    // is never true.
                    int r = -1;

                    // After every FewColInRestMenu buttons a new row begins. Example: with 4
                    // columns, buttons j = 3, 7, 11 end a row. A setting of 0 (unset) means no
                    // line breaks.
                    int a = FewColInRestMenu > 0 ? Math.DivRem(j + 1, FewColInRestMenu, out r) : 0;

                    if (r == 0)
                    {
                        // The x position goes back to 0 for the next row, and y
                        // moves down by the button height plus 3.
                        CommonLeft = 0;

                        CommonTop = CommonTop + b.Size.Height + 3;
                    }

                }


            }
        }

        /// <summary>
        /// Before the grid's Sarfasl lookup opens, its columns are rebuilt from the data source and
        /// the id column is hidden.
        /// </summary>
        private void repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit l = sender as LookUpEdit;
            if (l != null)
            {
                l.Properties.PopulateColumns();
                // The column count check skips the hide when no columns were built, for example
                // when there is no data source.
                if (l.Properties.Columns.Count > 0)
                {
                    l.Properties.Columns["SarfaslId"].Visible = false;
                }
            }
        }

        /// <summary>
        /// The checkbox shows or hides the Sarfasl picker and its apply button, and loads or clears
        /// the picker's list.
        /// </summary>
        private void checkEdit_SarfaslZayeatMasrafi_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Sarfasl.Visible = checkEdit_SarfaslZayeatMasrafi.Checked;
            simpleButton_Sarfasl.Visible = checkEdit_SarfaslZayeatMasrafi.Checked;

            if (checkEdit_SarfaslZayeatMasrafi.Checked == true)
            {
                // Only Sarfasl rows in group 6 with a Col_Code and empty Moien_Code and
                // Tafzili_Code are loaded.
                List<SarfaslSimpleDTO> list = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" where dbo.Sarfasl.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
                lookUpEdit_Sarfasl.Properties.DataSource = list;
                lookUpEdit_Sarfasl.Properties.DisplayMember = "SarfaslName";
                lookUpEdit_Sarfasl.Properties.ValueMember = "SarfaslId";

                // The first entry is preselected; an empty result clears the data source and
                // value.
                if (list.Count > 0)
                {
                    lookUpEdit_Sarfasl.EditValue = list[0].SarfaslId;
                }
                else
                {
                    lookUpEdit_Sarfasl.Properties.DataSource = null;
                    lookUpEdit_Sarfasl.EditValue = null;
                }
            }
            else
            {
                // Unchecking clears the picker, so the apply button, if clicked, writes nothing.
                lookUpEdit_Sarfasl.Properties.DataSource = null;
                lookUpEdit_Sarfasl.EditValue = null;
            }
        }

        /// <summary>
        /// Writes the picked Sarfasl id into the SarfaslIdForMasrafi cell of every grid row.
        /// </summary>
        private void simpleButton_Sarfasl_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Sarfasl.EditValue != null)
            {
                // Filters are cleared first so the loop over DataRowCount reaches every row.
                gridView1.ClearColumnsFilter();

                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    gridView1.SetRowCellValue(i,"SarfaslIdForMasrafi", Convert.ToInt32(lookUpEdit_Sarfasl.EditValue));
                }
            }
        }

        /// <summary>
        /// Before the picker opens, its columns are rebuilt, the id column is hidden, and Persian
        /// captions are set for the code and name columns.
        /// </summary>
        private void lookUpEdit_Sarfasl_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit l = sender as LookUpEdit;
            if (l != null)
            {
                l.Properties.PopulateColumns();
                if (l.Properties.Columns.Count > 0)
                {
                    l.Properties.Columns["SarfaslId"].Visible = false;
                    l.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    l.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
                }
            }
        }

        /// <summary>
        /// Builds a label list from the grid's rows and opens the barcode print form for it.
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<PrintBarcodeListiDapperDTO> cList = new List<PrintBarcodeListiDapperDTO>();

            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                InvoiceQItemGrid_DapperDATA t = gridView1.GetRow(i) as InvoiceQItemGrid_DapperDATA;

                // Each row's product is reloaded by id. If one is missing, the user sees its
                // 1-based row number, and printing is cancelled for all rows.
                ProductData _productData = m_ProductDA.GetByIdByDapper(t.ProductId);
                if (_productData == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است \nردیف : " + (i + 1).ToString());
                    return;
                }
                
                PrintBarcodeListiDapperDTO x = new PrintBarcodeListiDapperDTO();
                x.AnbarId = _productData.AnbarId;
                x.ProductId = _productData.ProductId;

                x.AnbarName= _productData.TheAnbar.AnbarName;
                // Group names come through the product's subgroup and its main group.
                x.ProductMainGroupName=_productData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                x.ProductSubGroupName=_productData.theProductSubGroup.ProductSubGroupName;
                x.ProductName = _productData.ProductName;
                x.ProductCode= _productData.ProductCode;
                x.ProductFanniCode=_productData.ProductFanniCode;

                // Convert.ToInt32 rounds a decimal Few to the nearest whole number, with ties
                // going to the even one: 2.5 gives 2 and 3.5 gives 4.
                x.FewPrint=Convert.ToInt32(gridView1.GetRowCellValue(i, "Few"));

                // Products with an empty code are left out of the label list.
                if (_productData.ProductCode !="")
                { 
                    cList.Add(x);
                }
            }

            if (cList.Count > 0)
            {
                // The print form gets the collected list and false; an empty list shows a warning
                // instead.
                PrintBarcodeListiForm g = new PrintBarcodeListiForm(cList,false);
                g.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار",
                                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning,
                                            System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
        }
    }
}
