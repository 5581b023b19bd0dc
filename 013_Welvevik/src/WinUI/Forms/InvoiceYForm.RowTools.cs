/*
 * Handles toolbar actions on the item grid of InvoiceYForm, and builds the menu tab pages and
 * buttons for a chosen category. The bulk edits ask for a value in a dialog and confirm it. They
 * then write the value into each row the column filter leaves visible, and pass each row to a
 * matching Call...Changed method. The text-file imports turn each parsed line into a grid row
 * through insertProductIntoGridview. When a line has no AnbarId and ProductId, they fall back to
 * ProductForm. Row moves reorder the list bound to gridView1 and assign it back to my_InvoiceDATA,
 * so the grid and the invoice object keep one order.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.PreviewReport;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceYForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Sets one price on every row. Nothing changes until the user confirms. Rows are addressed
        /// by handle 0 to DataRowCount - 1, so the column filter is cleared first. A filter would
        /// shrink DataRowCount and leave rows out of the loop.
        /// </summary>
        private void barButtonItem_PriceValueChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm f = new GetFloatValueForm("قیمت : ", "");
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون قیمت فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal newV = f.myValue;
                    GridView mga = gridView1;
                    mga.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // CallPriceChanged receives the row and the value after the cell already
                        // holds it.
                        gridView1.SetRowCellValue(i, "Price", newV);
                        CallPriceChanged(i, newV);
                    }
                    mga.GridControl.Focus();
                    // After the loop, focus and selection move to a fixed negative handle, so no
                    // data row is left focused.
                    mga.FocusedRowHandle = -2147483647;
                    mga.SelectRow(-2147483647);
                }
            }
        }

        /// <summary>
        /// Follows the same flow as the price action, applied to DiscountPercent through
        /// CallDiscountPercentChanged. This dialog is given the column name, while the price dialog
        /// gets an empty string.
        /// </summary>
        private void barButtonItem_TakhfifPercentChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm f = new GetFloatValueForm("درصد تخفیف : ", "DiscountPercent");
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون درصد تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal newV = f.myValue;
                    GridView mga = gridView1;
                    mga.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        gridView1.SetRowCellValue(i, "DiscountPercent", newV);
                        CallDiscountPercentChanged(i, newV);
                    }
                    mga.GridControl.Focus();
                    mga.FocusedRowHandle = -2147483647;
                    mga.SelectRow(-2147483647);

                }
            }
        }

        /// <summary>
        /// Follows the same flow for DiscountValue, but the value comes from GetDecimalValueForm
        /// instead of GetFloatValueForm. Both expose the result as the decimal myValue.
        /// </summary>
        private void barButtonItem_TakhfifValueChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetDecimalValueForm f = new GetDecimalValueForm("مبلغ تخفیف : ", "DiscountValue");
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از تغییر مقدار ستون مبلغ تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal newV = f.myValue;
                    GridView mga = gridView1;
                    mga.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        gridView1.SetRowCellValue(i, "DiscountValue", newV);
                        CallDiscountValueChanged(i, newV);
                    }
                    mga.GridControl.Focus();
                    mga.FocusedRowHandle = -2147483647;
                    mga.SelectRow(-2147483647);
                }
            }
        }

        /// <summary>
        /// Lowers every row's Few by a percentage. Each row is focused and selected in turn because
        /// ProductId and Few are read through GetFocusedRowCellValue.
        /// </summary>
        private void barButtonItem_ChangeDarsadasiFewCol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetFloatValueForm f = new GetFloatValueForm("درصد کاهش اقلام فاکتور : ", "");
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nآیا از کاهش درصدی تعداد اقلام فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal DarsadKaheshTedadItems = f.myValue;
                    GridView mga = gridView1;
                    mga.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        mga.FocusedRowHandle = i;
                        mga.SelectRow(i);
                        int id = Convert.ToInt32(gridView1.GetFocusedRowCellValue("ProductId")); decimal few = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Few"));
                        bool isTarazoee = false; int whichUnit = 0;
                        m_ProductDA.GetTarazoeeWeightUnitById(id, out isTarazoee, out whichUnit);
                        // Example: Few 7 at 20 percent gives 7 - 1.4 = 5.6. A product that is not
                        // Tarazoee, or is Tarazoee with whichUnit 1, loses the fraction through
                        // the long cast, so 5.6 becomes 5. Other Tarazoee products keep 5.6. The
                        // cast truncates and never rounds up.
                        decimal newFew = few - ((few * DarsadKaheshTedadItems) / 100);
                        if (isTarazoee == false || (isTarazoee == true && whichUnit == 1)) { newFew = (long)newFew; }
                        // Only CallFewChanged is called here. Unlike the other bulk actions, this
                        // loop does not set the cell directly.
                        CallFewChanged(i, newFew);
                    }
                }
            }
        }

        /// <summary>
        /// Adds rows from a text file without clearing the grid, so existing items stay and the
        /// imported ones are appended. Each line's Few is passed as the quantity.
        /// </summary>
        private void barButtonItem_GetProductCodeFromTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertBarcodeFromtextFileToAnbarFORM f = new InsertBarcodeFromtextFileToAnbarFORM(true);

            if (f.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < f.myList.Count; i++)
                {
                    int AnbarId = Convert.ToInt32(f.myList[i].AnbarId);
                    int ProductId = Convert.ToInt32(f.myList[i].ProductId);
                    decimal Few = Convert.ToDecimal(f.myList[i].Few);


                    // Lines that already carry a positive AnbarId and ProductId are inserted
                    // directly. The others need the user to pick the product.
                    if (AnbarId > 0 && ProductId > 0)
                    {
                        Product_AnbarDATA m = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                        insertProductIntoGridview(m, m.TheProduct.UOMId, 1, m.TheProduct.ProductCode, true, true, Few, false, 0, false, 0);

                    }
                    else
                    {
                        // IndexOf returns -1 when "SubServer" is absent and 0 when it starts the
                        // string. The manual lookup runs in both cases and is skipped only when
                        // "SubServer" appears after the first character.
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            // ProductForm opens with the line's code and quantity. If it closes
                            // with both _AnbarIdForTextFile and _ProductIdForTextFile positive,
                            // the chosen product is inserted. Otherwise the line is dropped
                            // without notice.
                            ProductForm frm = new ProductForm(f.myList[i].ProductCode, f.myList[i].Few, true);
                            frm.ShowDialog();
                            if (frm._AnbarIdForTextFile > 0 && frm._ProductIdForTextFile > 0)
                            {
                                AnbarId = frm._AnbarIdForTextFile;
                                ProductId = frm._ProductIdForTextFile;

                                Product_AnbarDATA m = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                                insertProductIntoGridview(m, m.TheProduct.UOMId, 1, m.TheProduct.ProductCode, true, true, Few, false, 0, false, 0);
                            }
                        }
                    }
                }

                // After all lines are processed, focus returns to the grid's active row and
                // column.
                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// Replaces the invoice items with the lines read by
        /// GetInvoiceItemFromUserForoshTxtFileForm. The product list behind the ProductId
        /// repository is refreshed first, using the new-mode or edit-mode rules. Then
        /// myJustDelAllRow empties the grid, so the file's lines become the whole item list.
        /// </summary>
        private void getTXTFromType_1()
        {
            GetInvoiceItemFromUserForoshTxtFileForm f = new GetInvoiceItemFromUserForoshTxtFileForm();
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                }

                myJustDelAllRow();

                for (int i = 0; i < f.myList.Count; i++)
                {
                    int AnbarId = Convert.ToInt32(f.myList[i].AnbarId);
                    int ProductId = Convert.ToInt32(f.myList[i].ProductId);
                    // SumFew is the quantity here, where the append import reads Few.
                    decimal Few = Convert.ToDecimal(f.myList[i].SumFew);
                    decimal Price = Convert.ToDecimal(f.myList[i].Price);
                    decimal DiscountValue = Convert.ToDecimal(f.myList[i].DiscountValue);
                    decimal Maliat = Convert.ToDecimal(f.myList[i].Maliat);
                    decimal Avarez = Convert.ToDecimal(f.myList[i].Avarez);

                    if (AnbarId > 0 && ProductId > 0)
                    {
                        Product_AnbarDATA m = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);

                        // Unlike the append import, the last two arguments pass true and the
                        // file's Price.
                        insertProductIntoGridview(m, m.TheProduct.UOMId, 1, m.TheProduct.ProductCode, true, true, Few, false, 0, true, Price);

                    }

                    else
                    {
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            ProductForm frm = new ProductForm(f.myList[i].ProductCode, f.myList[i].SumFew, true);
                            frm.ShowDialog();
                            if (frm._AnbarIdForTextFile > 0 && frm._ProductIdForTextFile > 0)
                            {
                                AnbarId = frm._AnbarIdForTextFile;
                                ProductId = frm._ProductIdForTextFile;


                                Product_AnbarDATA m = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);


                                insertProductIntoGridview(m, m.TheProduct.UOMId, 1, m.TheProduct.ProductCode, true, true, Few, false, 0, true, Price);
                            }
                        }
                    }
                }
                SelectActiveRowAndColumn();
            }
        }
        /// <summary>
        /// Runs the same replace-all import for InsertBarcodeFromtextFileToInvoiceFORM. Its lines
        /// also carry FewBox, which goes to insertProductIntoGridview with a true flag, so both
        /// optional pairs are filled: FewBox and Price.
        /// </summary>
        private void getTXTFromType_0()
        {
            InsertBarcodeFromtextFileToInvoiceFORM f = new InsertBarcodeFromtextFileToInvoiceFORM();
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                }

                myJustDelAllRow();

                for (int i = 0; i < f.myList.Count; i++)
                {
                    int AnbarId = Convert.ToInt32(f.myList[i].AnbarId);
                    int ProductId = Convert.ToInt32(f.myList[i].ProductId);
                    decimal Few = Convert.ToDecimal(f.myList[i].Few);
                    int FewBox = Convert.ToInt32(f.myList[i].FewBox);
                    decimal Price = Convert.ToDecimal(f.myList[i].Price);
                    int UOMId = Convert.ToInt32(f.myList[i].UOMId);

                    if (AnbarId > 0 && ProductId > 0)
                    {
                        Product_AnbarDATA m = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);

                        insertProductIntoGridview(m, m.TheProduct.UOMId, 1, m.TheProduct.ProductCode, true, true, Few, true, FewBox, true, Price);

                    }

                    else
                    {
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            ProductForm frm = new ProductForm(f.myList[i].ProductCode, f.myList[i].Few, true);
                            frm.ShowDialog();
                            if (frm._AnbarIdForTextFile > 0 && frm._ProductIdForTextFile > 0)
                            {
                                AnbarId = frm._AnbarIdForTextFile;
                                ProductId = frm._ProductIdForTextFile;

                                Product_AnbarDATA m = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);


                                insertProductIntoGridview(m, m.TheProduct.UOMId, 1, m.TheProduct.ProductCode, true, true, Few, true, FewBox, true, Price);
                            }
                        }
                    }
                }
                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// Moves the focused item one place down in the bound list. Row handles match list indexes
        /// only when the view has no sorting, grouping or filter, so each of these is removed
        /// first.
        /// </summary>
        private void barButtonItem_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView mga = gridView1;
            mga.GridControl.Focus();

            if (gridView1.SortedColumns.Count > 0)
            {
                // Answering Yes clears the sorting and returns, so the user must press the button
                // again to move the row. Answering No falls through to the plain checks below,
                // which return without moving anything.
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (gridView1.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    mga.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            // These checks are reached with sorting or grouping still active only when the user
            // answered No above.
            if (gridView1.SortedColumns.Count > 0) { return; }
            if (gridView1.GroupedColumns.Count > 0) { return; }

            // Both the column filter and the find-panel text are cleared so every item is shown
            // and handle i addresses list index i.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter("");
            gridView1.FindFilterText = "";
            int i = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);

            // A row must exist below the focused one. With 3 rows, i must be 0 or 1.
            if (!(i < 0 || i + 1 >= gridView1.DataRowCount))
            {
                List<InvoiceYItemGrid_DapperDATA> m = (gridView1.GridControl.DataSource as IEnumerable<InvoiceYItemGrid_DapperDATA>).ToList();
                InvoiceYItemGrid_DapperDATA inv = (gridView1.GetRow(i) as InvoiceYItemGrid_DapperDATA);
                // Insert comes before remove. With [A,B,C] and i = 0, inserting A at 2 gives
                // [A,B,A,C], and removing index 0 gives [B,A,C].
                m.Insert(i + 2, inv);
                m.RemoveAt(i);

                // The reordered list is stored on my_InvoiceDATA and rebound to the grid. After
                // ForceInitialize, focus goes to i + 1, which is where the moved item now sits.
                my_InvoiceDATA.TheInvoiceYItemGridByDapper = m;
                gridView1.GridControl.DataSource = m;
                gridView1.GridControl.ForceInitialize();
                gridView1.FocusedRowHandle = i + 1;
                gridView1.SelectRow(gridView1.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Moves the focused item one place up, with the same sorting, grouping and filter handling
        /// as the move down.
        /// </summary>
        private void barButtonItem_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView mga = gridView1;
            mga.GridControl.Focus();

            if ( mga.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (mga.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    mga.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (gridView1.SortedColumns.Count > 0) { return; }
            if (gridView1.GroupedColumns.Count > 0) { return; }

            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter("");
            gridView1.FindFilterText = "";
            int i = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);

            // The first item, or a negative index when no data row is focused, cannot move up.
            if (i <= 0) { return; }
            List<InvoiceYItemGrid_DapperDATA> m = (gridView1.GridControl.DataSource as IEnumerable<InvoiceYItemGrid_DapperDATA>).ToList();
            InvoiceYItemGrid_DapperDATA inv = (gridView1.GetRow(i) as InvoiceYItemGrid_DapperDATA);
            // With [A,B,C] and i = 2, inserting C at 1 gives [A,C,B,C]. The old copy is now at i +
            // 1 = 3, and removing it gives [A,C,B].
            m.Insert(i - 1, inv);
            m.RemoveAt(i + 1);
            my_InvoiceDATA.TheInvoiceYItemGridByDapper = m;
            gridView1.GridControl.DataSource = m;
            gridView1.GridControl.ForceInitialize();
            gridView1.FocusedRowHandle = i - 1;
            gridView1.SelectRow(gridView1.FocusedRowHandle);

        }

        /// <summary>
        /// Starts calc.exe from the system directory. Any exception is swallowed, so a failed start
        /// gives no message.
        /// </summary>
        private void myCalc()
        {
            try
            {
                System.Diagnostics.Process.Start(Environment.SystemDirectory + @"\calc.exe");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Rebuilds the menu tab pages for the selected category tab. The page Name holds the
        /// category id and goes into the query, together with this computer's host name in lower
        /// case. The query returns only active menus tied to that PcName, ordered by TabOrder.
        /// </summary>
        private void xtraTabControl_Category_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page == null) { return; }


            List<Rest_ProductMenuDTO> c;
            c = m_Rest_ProductMenuDA.FindProductMenuByCategoryDTO(" Where (dbo.Rest_ProductMenu.IsActive=1) AND  ( dbo.PcShenaseh.PcName ='" + System.Net.Dns.GetHostName().Trim().ToLower() + "') AND (dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId=" + e.Page.Name + ")  Order By dbo.Rest_ProductMenu.TabOrder ");

            // Picture width and height are per-host settings. A stored 0 counts as unset: it is
            // replaced by 30 and saved back, so later calls read 30.
            int SarbargPictureWidth = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth");
            if (SarbargPictureWidth == 0)
            {
                SarbargPictureWidth = 30; m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth", SarbargPictureWidth);
            }
            int SarbargPictureHeight = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight");
            if (SarbargPictureHeight == 0)
            {
                SarbargPictureHeight = 30; m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight", SarbargPictureHeight);
            }

            // The image list is cleared and resized before images are added. Each image is keyed
            // by its menu id so a tab page can find its picture. Menus with a null Picture get no
            // image.
            imageList_Menu.Images.Clear();
            imageList_Menu.ImageSize = new System.Drawing.Size(SarbargPictureWidth, SarbargPictureHeight);

            for (int i = 0; i < c.Count; i++)
            {
                if (c[i].Picture != null)
                {
                    System.IO.MemoryStream stream = new System.IO.MemoryStream(c[i].Picture);
                    imageList_Menu.Images.Add(c[i].Rest_ProductMenuId.ToString(), System.Drawing.Image.FromStream(stream));
                }
            }



            // The old pages are copied out and removed from the control before they are disposed.
            // Their button fonts are collected first because each button gets its own Font,
            // created below, and those fonts are disposed here after their page.
            List<XtraTabPage> oldPages = xtraTabControl_Sarbarg.TabPages.Cast<XtraTabPage>().ToList();
            xtraTabControl_Sarbarg.TabPages.Clear();
            foreach (XtraTabPage oldPage in oldPages)
            {
                List<Font> oldFonts = oldPage.Controls.OfType<SimpleButton>().Select(x => x.Font).ToList();
                oldPage.Dispose();
                oldFonts.ForEach(f => f.Dispose());
            }
            // When a menu has a picture and SarbargWithoutCaption is set, its tab shows only the
            // picture. Menus without a picture keep their caption.
            bool IsCheckedSarbargWithoutCaption = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargWithoutCaption");
            for (int i = 0; i < c.Count; i++)
            {
                DevExpress.XtraTab.XtraTabPage p = new DevExpress.XtraTab.XtraTabPage();
                p.Text = c[i].TabName;
                // The page Name is the menu id, the same string used as the image key, so
                // IndexOfKey finds the matching picture.
                p.Name = c[i].Rest_ProductMenuId.ToString();
                p.AutoScroll = true;
                p.BackColor = System.Drawing.Color.FromArgb(c[i].BackColorR, c[i].BackColorG, c[i].BackColorB);

                if (imageList_Menu.Images[c[i].Rest_ProductMenuId.ToString()] != null)
                {
                    p.ImageIndex = imageList_Menu.Images.IndexOfKey(c[i].Rest_ProductMenuId.ToString());
                    if (IsCheckedSarbargWithoutCaption)
                    {
                        p.Text = "";
                    }
                }
                xtraTabControl_Sarbarg.TabPages.Add(p);

                List<Rest_ProductMenuItemDTO> c2 = m_Rest_ProductMenuItemDA.FindDTOByDapper(" Where ( Rest_ProductMenuId=" + c[i].Rest_ProductMenuId + " AND IsActive=1 ) Order By ButtonNo ");

                // These menu settings are read again inside the loop, once for every page.
                int FontSizeInRestMenu = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");
                string FontNameInRestMenu = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");
                int FontColorInRestMenu = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");
                string FontStyleInRestMenu = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");
                int ButtonWitdhInRestMenu = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");
                int HeightButtonInRestMenu = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");
                int FewColInRestMenu = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");

                int nX = 0;
                int nY = 0;
                for (int j = 0; j < c2.Count; j++)
                {
                    // b is a form field, so after the rebuild it refers to the last button
                    // created. Each button's Name is its ButtonNo, and all buttons share the
                    // B_Click handler.
                    b = new DevExpress.XtraEditors.SimpleButton();
                    b.Cursor = Cursors.Hand;
                    b.Name = c2[j].ButtonNo.ToString();
                    b.Click += B_Click;

                    FontStyle fs = FontStyle.Regular;
                    // Bold and Regular each replace the style, and Regular is checked after Bold,
                    // so a setting that names both ends up not bold. Italic, Strikeout and
                    // Underline are added on top, so "Bold Italic" gives Bold | Italic. Matching
                    // is by substring on the lowered text.
                    if (FontStyleInRestMenu.ToLower().IndexOf("bold") >= 0) { fs = FontStyle.Bold; }
                    if (FontStyleInRestMenu.ToLower().IndexOf("regular") >= 0) { fs = FontStyle.Regular; }
                    if (FontStyleInRestMenu.ToLower().IndexOf("italic") >= 0) { fs = fs | FontStyle.Italic; }
                    if (FontStyleInRestMenu.ToLower().IndexOf("strikeout") >= 0) { fs = fs | FontStyle.Strikeout; }
                    if (FontStyleInRestMenu.ToLower().IndexOf("underline") >= 0) { fs = fs | FontStyle.Underline; }

                    System.Drawing.Font f = new System.Drawing.Font(FontNameInRestMenu, FontSizeInRestMenu, fs);

                    b.Font = f;
                    // FontColorInRestMenu is read as a whole ARGB integer and passed to
                    // Color.FromArgb.
                    b.ForeColor = System.Drawing.Color.FromArgb(FontColorInRestMenu);
                    b.Size = new System.Drawing.Size(ButtonWitdhInRestMenu, HeightButtonInRestMenu);
                    b.Location = new System.Drawing.Point(nX, nY);
                    b.Text = c2[j].ProductMinName;
                    // The tooltip shows the sale price looked up by menu id and ButtonNo,
                    // formatted by FixedMyNumber.
                    decimal price = m_Rest_ProductMenuItemDA.GetSalePriceFromProductMenuItemByDapper(c[i].Rest_ProductMenuId, c2[j].ButtonNo);
                    toolTipController_MenuButtons.SetToolTip(b, "قیمت فروش : " + m_CommonDA.FixedMyNumber(price.ToString()));
                    p.Controls.Add(b);

                    // Buttons go left to right with a 3 pixel gap. After every FewColInRestMenu
                    // buttons the row wraps. With 4 columns the 4th, 8th and so on end a row. A
                    // setting of 0 means no wrap.
                    nX += b.Size.Width + 3;

                    // rem starts at -1, so a FewColInRestMenu of 0 or less skips DivRem, which
                    // would otherwise divide by zero, and never wraps. Example: with 3 columns and
                    // width 100, buttons sit at x 0, 103 and 206. After j = 2, (j + 1) % 3 is 0,
                    // so the next button starts a new row.
                    int rem = -1;
                    if (FewColInRestMenu > 0)
                        Math.DivRem((j + 1), FewColInRestMenu, out rem);
                    if (rem == 0)
                    {
                        // The next row starts at 0, like the first row,
                        // and moves down by one button height plus the 3 pixel gap.
                        nX = 0;
                        nY += b.Size.Height + 3;
                    }
                }
            }
        }
    }
}
