/*
 * Fills the invoice item grid (gridView1 bound to gridControl1) from several sources: two
 * text-file formats, an Excel import, a multi-select product list, auto-saved invoices, and
 * existing invoices or pre-invoices. It also holds handlers for the product-code popup, keyboard
 * shortcuts and saved layout sizes. The Excel, product-list, auto-save and invoice-copy paths
 * first require that the grid is neither sorted nor grouped. The file-based paths refresh the
 * repository product list in new or edit mode, clear all rows with myJustDelAllRow, then add rows
 * one at a time through insertProductIntoGridview. The copy paths instead clear the rows and set
 * the grid's DataSource to an array of the chosen invoice's items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSplashScreen;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoicePForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Imports rows from the barcode text-file dialog, replacing every current row. Each file
        /// line that already has an AnbarId and ProductId is looked up and inserted. For a line
        /// without them, ProductForm opens so the user can pick the product, unless the "SubServer"
        /// check below blocks it. A line the user leaves unresolved is skipped.
        /// </summary>
        private void getTXTFromType_0()
        {
            InsertBarcodeFromtextFileToInvoiceFORM f = new InsertBarcodeFromtextFileToInvoiceFORM();
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The repository product list is refreshed before rows are cleared and re-added.
                // Edit mode scopes the refresh to the loaded pre-invoice's id.
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_PreInvoiceDATA.PreInvoiceId);
                }

                // Clears the grid so the file's contents replace, rather than append to, the
                // existing items.
                myJustDelAllRow();
                for (int i = 0; i < f.myList.Count; i++)
                {
                    int AnbarId = Convert.ToInt32(f.myList[i].AnbarId);
                    int ProductId = Convert.ToInt32(f.myList[i].ProductId);
                    decimal Few = Convert.ToDecimal(f.myList[i].Few);
                    int FewBox = Convert.ToInt32(f.myList[i].FewBox);
                    decimal Price = Convert.ToDecimal(f.myList[i].Price);
                    int UOMId = Convert.ToInt32(f.myList[i].UOMId);
                  


                    // Both ids must be positive to count as resolved. A line with AnbarId 3 and
                    // ProductId 0 falls to the manual-selection branch.
                    if (AnbarId > 0 && ProductId > 0)
                    {
                        // Loads the product/warehouse record by its two ids. The record's
                        // TheProduct supplies the unit and code for the row.
                        Product_AnbarDATA my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);

                        // Inserts with the product's own UOMId and code, a 1 as the third
                        // argument, and false/0 for the remaining options. No value read from the
                        // file line is passed.
                        insertProductIntoGridview(my_Product_AnbarDATA, my_Product_AnbarDATA.TheProduct.UOMId, 1, my_Product_AnbarDATA.TheProduct.ProductCode, true, false, 0, false, 0, false, 0);
                    }
                    else
                    {
                        // IndexOf returns -1 when "SubServer" is absent, so the dialog opens in
                        // that case. It also opens when the text starts at index 0. It is skipped
                        // only when "SubServer" appears later in the string.
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            // Opens the product form pre-filled with the file's product code and
                            // quantity so the user can resolve the line. The chosen ids come back
                            // through _AnbarIdForTextFile and _ProductIdForTextFile.
                            ProductForm f1 = new ProductForm(f.myList[i].ProductCode, f.myList[i].Few, true);
                            f1.ShowDialog();
                            // The row is inserted only when the user picked both ids in the form.
                            // Closing it without a choice leaves the line out.
                            if (f1._AnbarIdForTextFile > 0 && f1._ProductIdForTextFile > 0)
                            {
                                AnbarId = f1._AnbarIdForTextFile;
                                ProductId = f1._ProductIdForTextFile;
                                Product_AnbarDATA my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);

                                insertProductIntoGridview(my_Product_AnbarDATA, my_Product_AnbarDATA.TheProduct.UOMId, 1, my_Product_AnbarDATA.TheProduct.ProductCode, true, false, 0, false, 0, false, 0);
                            }
                        }
                    }
                }

                // Runs once after the loop to put focus back on the grid's active cell.
                SelectActiveRowAndColumn();
            }
        }


        /// <summary>
        /// Works like getTXTFromType_0 but for the sales-user text-file format. Each row is
        /// inserted with the file's Price passed as the final argument, together with a true flag
        /// before it.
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
                    RefreshEditModeProductListInRepositoryProductId(my_PreInvoiceDATA.PreInvoiceId);
                }

                myJustDelAllRow();
                for (int i = 0; i < f.myList.Count; i++)
                {
                    // Reads the line's fields; the ids decide whether the line can be inserted
                    // directly or needs the ProductForm lookup below.
                    int AnbarId = Convert.ToInt32(f.myList[i].AnbarId);
                    int ProductId = Convert.ToInt32(f.myList[i].ProductId);
                    decimal Few = Convert.ToDecimal(f.myList[i].SumFew);
                    decimal Price = Convert.ToDecimal(f.myList[i].Price);
                    decimal DisCountValue = Convert.ToDecimal(f.myList[i].DiscountValue);
                    decimal Maliat = Convert.ToDecimal(f.myList[i].Maliat);
                    decimal Avarez = Convert.ToDecimal(f.myList[i].Avarez);
                    // A line is resolved only when both ids are positive; otherwise the user may
                    // pick the product by code.
                    if (AnbarId > 0 && ProductId > 0)
                    {
                        Product_AnbarDATA my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);

                        // Unlike type 0, the last two arguments are true and the file's Price, so
                        // the price comes from the file line. In the manual branch the same Price
                        // is kept after the user picks the product.
                        insertProductIntoGridview(my_Product_AnbarDATA, my_Product_AnbarDATA.TheProduct.UOMId, 1, my_Product_AnbarDATA.TheProduct.ProductCode, true, false, 0, false, 0, true, Price);
                    }
                    else
                    {
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            // Passes SumFew, the quantity read from this format, as the quantity
                            // shown in the product form.
                            ProductForm f1 = new ProductForm(f.myList[i].ProductCode, f.myList[i].SumFew, true);
                            f1.ShowDialog();
                            if (f1._AnbarIdForTextFile > 0 && f1._ProductIdForTextFile > 0)
                            {
                                AnbarId = f1._AnbarIdForTextFile;
                                ProductId = f1._ProductIdForTextFile;
                                Product_AnbarDATA my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);

                                insertProductIntoGridview(my_Product_AnbarDATA, my_Product_AnbarDATA.TheProduct.UOMId, 1, my_Product_AnbarDATA.TheProduct.ProductCode, true, false, 0, false, 0, true, Price);
                            }
                        }
                    }
                }
                // Restores the grid's active row and column after all lines are processed.
                SelectActiveRowAndColumn();
            }
        }


        /// <summary>
        /// Replaces the grid items with products loaded from an Excel file through
        /// ImportProductFromExcelForm. Its list of product/quantity DTOs goes to
        /// RefreshGridByExcellFile once the grid is cleared.
        /// </summary>
        private void barButtonItem_RestoreFromExcellFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView parentGridView = gridView1;
            // Focus moves to the grid first, so the prompts below and the later insertion work
            // against the grid.
            parentGridView.GridControl.Focus();

            // Rows can't be inserted while the view is sorted. Answering Yes clears the sorting
            // and returns, so the user must click again. Answering No falls through to the checks
            // further down.
            if (parentGridView.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید" + " " + "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    parentGridView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // The same gate for grouping. If the view was both sorted and grouped and the user
            // cleared sorting, the method already returned, so the grouping prompt appears on the
            // next click.
            if (parentGridView.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید" + " " + "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    parentGridView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // Reached when the user answered No to a prompt; the import stops because the view is
            // still sorted or grouped.
            if (parentGridView.SortedColumns.Count > 0)
            {
                return;
            }
            if (parentGridView.GroupedColumns.Count > 0)
            {
                return;
            }

            // The "F" argument is passed to the import form as its mode.
            ImportProductFromExcelForm myImportProductFromExcelForm = new ImportProductFromExcelForm("F");
            if (myImportProductFromExcelForm.ShowDialog() == DialogResult.OK)
            {
                List<ProductListWithFewAfterLoadExcellFileDTO> listOfAfterLoadExcellFile = myImportProductFromExcelForm._ProductListWithFewAfterLoadExcellFile;
                // The repository product list is refreshed before clearing, as in the text-file
                // imports.
                if (NewMode)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_PreInvoiceDATA.PreInvoiceId);
                }

                myJustDelAllRow();
                // Rows are added by RefreshGridByExcellFile from the imported list, after
                // myJustDelAllRow emptied the grid.
                RefreshGridByExcellFile(listOfAfterLoadExcellFile);
            }
        }
        /// <summary>
        /// Adds the products the user multi-selects in ProductsList to the current rows without
        /// clearing them. It passes the same sort/group gate and shows a wait form with a progress
        /// count while inserting.
        /// </summary>
        private void barButtonItem_SelectFromProductList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView parentGridView = gridView1;
            parentGridView.GridControl.Focus();

            if (parentGridView.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت درج کالا ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید" + " " + "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    parentGridView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (parentGridView.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت درج کالا ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید" + " " + "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    parentGridView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (parentGridView.SortedColumns.Count > 0)
            {
                return;
            }
            if (parentGridView.GroupedColumns.Count > 0)
            {
                return;
            }
            // Opens the product list in select mode for invoice type 'F', using "ProductName" as
            // the column argument.
            ProductsList f = new ProductsList(true, 'F', "ProductName", "");
            if (f.ShowDialog() == DialogResult.OK)
            {

                // An OK with nothing selected is reported and ends the handler before any refresh
                // or wait form.
                if (f.myProductAnbar_DataList == null || f.myProductAnbar_DataList.Count == 0)
                {
                    XtraMessageBox.Show(this, "لیست کالا خالی است");
                    return;
                }

                try
                {
                    // Products are refreshed once before the loop.
                    RefreshProducts();
                    // The wait form locks the parent form while rows are inserted. It is closed on
                    // both the normal and the exception path below.
                    SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, SplashFormStartPosition.Default, new Point(), ParentFormState.Locked);

                    for (int i = 0; i < f.myProductAnbar_DataList.Count; i++)
                    {
                        // Progress text uses a 1-based count. For 5 selected items the third
                        // iteration shows 3 of 5.
                        SplashScreenManager.Default.SetWaitFormDescription("در حال درج " + (i + 1).ToString() + " از " + f.myProductAnbar_DataList.Count);
                        Product_AnbarDATA ProductAnbar_Data = f.myProductAnbar_DataList[i];
                        // A null entry is skipped. BeginInvoke queues the message box on the UI
                        // thread instead of showing it in the loop, so insertion of the other
                        // items continues and each skipped item later gets its own box.
                        if (ProductAnbar_Data == null)
                        {
                            this.BeginInvoke(new Action(() => XtraMessageBox.Show(this,
                                             "خطای داده ای کالا از سمت سرور ", "خطای شبکه")));
                            continue;
                        }
                        // Products marked inactive are skipped the same way, with a deferred
                        // message for each.
                        if (ProductAnbar_Data.TheProduct.IsActive == false)
                        {
                            this.BeginInvoke(new Action(() => XtraMessageBox.Show(this,
                                            "این کالا از سوی کاربران غیرفعال شده است ", "خطای فعال بودن کالا")));

                            continue;
                        }
                        // Each row uses the product's own UOMId and code and the default false/0
                        // options, the same as the resolved text-file rows.
                        insertProductIntoGridview(ProductAnbar_Data, ProductAnbar_Data.TheProduct.UOMId, 1, ProductAnbar_Data.TheProduct.ProductCode,
                            true, false, 0, false, 0, false, 0);
                        // Called after each insertion, so focus follows the newest row.
                        SelectActiveRowAndColumn();
                    }
                    SplashScreenManager.CloseForm(false);
                }
                catch (Exception ex)
                {
                    // On an exception the wait form is closed first, then the message is shown.
                    // Rows inserted before the failure stay in the grid.
                    SplashScreenManager.CloseForm(false);
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }
        /// <summary>
        /// When focus moves into the Few column, the focused row's quantity is rewritten as its
        /// absolute value formatted by FixedMyNumber_Dot. A stored -3 is therefore written back as
        /// the formatted text of 3.
        /// </summary>
        private void gridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // FocusedColumn is null when no column has focus; there is nothing to rewrite then.
            if (e.FocusedColumn == null)
            {
                return;
            }
            if (e.FocusedColumn.FieldName == "Few")
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = gridView1;
                int rowHandle = view.FocusedRowHandle;


                // GetRow returns null when the focused handle is not a data row, such as a group
                // row or an invalid handle, and the cast yields null for other row types. Both
                // cases stop here.
                var IvtPItem_DDATA = view.GetRow(rowHandle) as MODEL.DapperDATA.InvoicePItemGrid_DapperDATA;
                if (IvtPItem_DDATA == null)
                {
                    return;
                }

                decimal Few;
                Few = Math.Abs(IvtPItem_DDATA.Few);

                string Few_String = m_CommonDA.FixedMyNumber_Dot(Few.ToString());
                // The value is set as a string, so the grid converts it back to the Few column's
                // type.
                view.SetRowCellValue(rowHandle, "Few", Few_String);
            }
        }
        /// <summary>
        /// In the popup product grid, Ctrl+C moves focus to the product-code search box and Ctrl+N
        /// to the product-name search box.
        /// </summary>
        private void gridControl_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Control == true)
            {
                if (e.KeyCode == Keys.C)
                {
                    textEdit_ProductCodeInpopupContainerControlProductCode.Select();
                }
                if (e.KeyCode == Keys.N)
                {
                    textEdit_ProductCodeInpopupContainerControlProductName.Select();
                }
            }
        }
        /// <summary>
        /// Key handling in the product-name search box. Ctrl+C jumps to the code box, F3 closes the
        /// popup, and Enter runs a partial-name search then moves focus into the popup grid.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true)
            {
                if (e.KeyCode == Keys.C)
                {
                    textEdit_ProductCodeInpopupContainerControlProductCode.Select();
                }
            }
            // Convert.ToString returns an empty string for a null EditValue, so the empty check
            // below also covers a cleared box.
            string ProductPartialName = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);

            if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
            if (e.KeyCode == Keys.Enter)
            {
                // An empty search term does nothing, so the grid keeps its current contents.
                if (ProductPartialName == "")
                {
                    return;
                }
                RefreshpopupGridByPartialProductName(ProductPartialName);
                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }
        /// <summary>
        /// Ctrl+W anywhere on the form toggles the send-SMS check box. Each press flips its current
        /// state.
        /// </summary>
        private void InvoicePForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.W)
            {
                checkEdit_SendSMS.Checked = !checkEdit_SendSMS.Checked;
            }
        }
        /// <summary>
        /// Replaces the grid items with those of an auto-saved invoice of the current myInvoiceType
        /// picked from InvoiceAutoSaveList. It passes the same sort/group gate and asks for
        /// confirmation before replacing.
        /// </summary>
        private void barButtonItem_RestoreFromMemory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView parentGridView = gridView1;
            parentGridView.GridControl.Focus();

            if (parentGridView.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید" + " " + "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    parentGridView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (parentGridView.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید" + " " + "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    parentGridView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (parentGridView.SortedColumns.Count > 0)
            {
                return;
            }
            if (parentGridView.GroupedColumns.Count > 0)
            {
                return;
            }
            InvoiceAutoSaveList f = new InvoiceAutoSaveList(myInvoiceType);
            if (f.ShowDialog() == DialogResult.OK)
            {

                // A null item list after OK is reported as the invoice having been deleted by
                // another user. The grid is left untouched.
                if (f.invoicePItem == null)
                {
                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, " آیا از فراخوانی اقلام فاکتور انتخاب شده، مطمئن هستید ؟", " ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // After Yes, the rows are cleared and the chosen items are bound directly as
                    // the DataSource array instead of being added through
                    // insertProductIntoGridview.
                    myJustDelAllRow();
                    gridControl1.DataSource = f.invoicePItem.ToArray();
                    // ForceInitialize makes the grid build its rows from the new source now, so
                    // SelectActiveRowAndColumn has rows to focus.
                    gridControl1.ForceInitialize();
                    SelectActiveRowAndColumn();

                }
            }
        }
        /// <summary>
        /// Copies the items of a chosen pre-invoice of the given InvoiceType into the grid,
        /// replacing the current rows. It uses the same sort/group gate, deleted-invoice check and
        /// confirmation as the auto-save restore.
        /// </summary>
        private void SetInvoiceItemFromPreInvoiceList(char InvoiceType)
        {
            DevExpress.XtraGrid.Views.Grid.GridView parentGridView = gridView1;
            parentGridView.GridControl.Focus();

            if (parentGridView.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید" + " " + "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    parentGridView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (parentGridView.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید" + " " + "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    parentGridView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (parentGridView.SortedColumns.Count > 0)
            {
                return;
            }
            if (parentGridView.GroupedColumns.Count > 0)
            {
                return;
            }
            // Any exception from the list dialog or the binding is shown as a message instead of
            // propagating out of the handler.
            try
            {
                // The list opens in select mode for the given InvoiceType, with 'P' as the third
                // argument.
                PreInvoiceList f = new PreInvoiceList(true, InvoiceType, 'P');
                if (f.ShowDialog() == DialogResult.OK)
                {

                    if (f.invoicePItem == null)
                    {
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, " آیا از فراخوانی اقلام فاکتور انتخاب شده، مطمئن هستید ؟", " ",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        myJustDelAllRow();
                        gridControl1.DataSource = f.invoicePItem.ToArray();
                        gridControl1.ForceInitialize();
                        SelectActiveRowAndColumn();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Shows a 1-based row number in the indicator column of the popup product grid. Row handle
        /// 0 is labelled "1".
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
            // Negative handles belong to non-data rows such as group rows, and non-indicator cells
            // keep their default drawing.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
            {
                return;
            }
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

     

        /// <summary>
        /// The description box's button opens the invoice comment picker.
        /// </summary>
        private void buttonEdit_InvoiceDescription_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            InvoiceCommentClick();
        }
        /// <summary>
        /// On OK the selected comment text replaces the description field's value; on cancel the
        /// field is unchanged.
        /// </summary>
        private void InvoiceCommentClick()
        {
            InvoiceCommentsList f = new InvoiceCommentsList(true);
            if (f.ShowDialog() == DialogResult.OK)
            {
                buttonEdit_InvoiceDescription.EditValue = f.myInvoiceCommentsData.InvoiceComment;
            }
        }

        /// <summary>
        /// Saves the product menu splitter position for this computer, keyed by the trimmed,
        /// lowercased host name. It runs on every position change, so the last position is what
        /// persists.
        /// </summary>
        private void splitContainerControl_ProductMenu_SplitterPositionChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "InvoicePForm_productMenu_SplitterPosition", splitContainerControl_ProductMenu.SplitterPosition);
        }
        /// <summary>
        /// Changing the search type reruns the partial-name search with the current text so the
        /// popup grid matches the new type.
        /// </summary>
        private void radioGroup_InnerSearchTypeInPartialName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null name box means nothing has been typed, so no search runs.
            if (textEdit_ProductCodeInpopupContainerControlProductName.EditValue == null)
            {
                return;
            }
            string ProductPartialName = System.Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);

            RefreshpopupGridByPartialProductName(ProductPartialName);
        }

        /// <summary>
        /// Saves the popup's width and height for this computer on each resize, keyed by the
        /// lowercased host name. The width and height are two separate UpdateId calls.
        /// </summary>
        private void popupContainerControl_ProductCode_Resize(object sender, EventArgs e)
        {
            int popupContainerControl_ProductCodeWidth = this.popupContainerControl_ProductCode.Width;
            int popupContainerControl_ProductCodeHeight = this.popupContainerControl_ProductCode.Height;
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().ToLower(), "InvoicePpopupContainerControl_ProductCodeWidth", popupContainerControl_ProductCodeWidth);
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().ToLower(), "InvoicePpopupContainerControl_ProductCodeHeight", popupContainerControl_ProductCodeHeight);
        }
        /// <summary>
        /// Works like SetInvoiceItemFromPreInvoiceList but copies the items of a chosen invoice
        /// from InvoiceList. It has the same gate, null check, confirmation and replacement of the
        /// grid's DataSource.
        /// </summary>
        private void SetInvoiceItemFromInvoiceList(char InvoiceType)
        {
            DevExpress.XtraGrid.Views.Grid.GridView parentGridView = gridView1;
            parentGridView.GridControl.Focus();

            if (parentGridView.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید" + " " + "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    parentGridView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (parentGridView.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید" + " " + "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    parentGridView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (parentGridView.SortedColumns.Count > 0)
            {
                return;
            }
            if (parentGridView.GroupedColumns.Count > 0)
            {
                return;
            }
            try
            {
                // The invoice list opens in select mode for the given InvoiceType, with 'P' as the
                // third argument.
                InvoiceList f = new InvoiceList(true, InvoiceType, 'P');
                if (f.ShowDialog() == DialogResult.OK)
                {

                    if (f.invoicePItem == null)
                    {
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, " آیا از فراخوانی اقلام فاکتور انتخاب شده، مطمئن هستید ؟", " ",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The rows are cleared before the new array is bound, so the copied items
                        // replace the current ones.
                        myJustDelAllRow();
                        gridControl1.DataSource = f.invoicePItem.ToArray();
                        gridControl1.ForceInitialize();
                        SelectActiveRowAndColumn();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
    }
}
