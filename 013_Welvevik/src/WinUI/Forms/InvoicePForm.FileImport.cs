/*
 * Fills and manages the invoice item grid (gridView1 on gridControl1) from outside sources: a
 * barcode text file, a product list read from a spreadsheet, a product order, a past invoice, or a
 * text file whose type the user picks. It also handles printing, layout reset, font and
 * grid-display commands. Imported items are either added one at a time through
 * insertProductIntoGridview, or built as a complete list that is stored in
 * my_PreInvoiceDATA.TheInvoicePItemGridByDapper and bound to gridControl1 as an array. Spreadsheet
 * rows are built on a worker thread by GetDataFromExcellFile and bound on the UI thread by
 * RefreshGridByExcellFile. The product-order and text-file commands will not continue while
 * gridView1 is sorted or grouped.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoicePForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Shows InsertBarcodeFromtextFileToAnbarFORM and, only on OK, walks its myList in order.
        /// Entries with a positive AnbarId and ProductId are inserted directly. Other entries may
        /// be resolved by hand through ProductForm. Focus is set by SelectActiveRowAndColumn only
        /// after every entry has been handled.
        /// </summary>
        private void barButtonItem_GetProductCodeFromTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InsertBarcodeFromtextFileToAnbarFORM f = new InsertBarcodeFromtextFileToAnbarFORM(true);
            if (f.ShowDialog() == DialogResult.OK)
            {
                for (int row = 0; row < f.myList.Count; row++)
                {
                    // A zero or negative id in either field sends the entry to the fallback branch
                    // below instead of a direct lookup.
                    int AnbarId = Convert.ToInt32(f.myList[row].AnbarId);
                    int ProductId = Convert.ToInt32(f.myList[row].ProductId);
                    decimal Few = Convert.ToDecimal(f.myList[row].Few);
                    if (AnbarId > 0 && ProductId > 0)
                    {
                        // The Product_Anbar record for the pair supplies the product's UOMId and
                        // ProductCode for the new grid row, and the quantity is the file's Few.
                        Product_AnbarDATA theProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                        insertProductIntoGridview(theProduct_AnbarData, theProduct_AnbarData.TheProduct.UOMId, 1,
                            theProduct_AnbarData.TheProduct.ProductCode, true, true, Few, false, 0, false, 0);
                    }
                    else
                    {
                        // IndexOf returns -1 when "SubServer" is absent and 0 when the string
                        // starts with it, so both open the product form. Only a match further in
                        // (index 1 or more, e.g. "XSubServer") skips the entry without asking.
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            // ProductForm is opened modally with the file's code and quantity.
                            // When it closes, its _AnbarIdForTextFile and _ProductIdForTextFile
                            // are read back. If either is not positive, the entry is skipped.
                            ProductForm theProductForm = new ProductForm(f.myList[row].ProductCode, f.myList[row].Few, true);
                            theProductForm.ShowDialog();

                            AnbarId = theProductForm._AnbarIdForTextFile;
                            ProductId = theProductForm._ProductIdForTextFile;
                            if (AnbarId > 0 && ProductId > 0)
                            {
                                Product_AnbarDATA theProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                                insertProductIntoGridview(theProduct_AnbarData, theProduct_AnbarData.TheProduct.UOMId, 1,
                                    theProduct_AnbarData.TheProduct.ProductCode, true, true, Few, false, 0, false, 0);
                            }
                        }
                    }
                }
                //..................................Select Active Row & Column
                SelectActiveRowAndColumn();
            }
        }

        /// <summary>
        /// async void handler that shows the loading panel and runs GetDataFromExcellFile through
        /// Task.Run, so the database lookups do not block the UI. The await resumes on the UI
        /// thread, so the grid binding below happens there. If building fails, the panel is hidden,
        /// the exception message is shown, and both the grid and my_PreInvoiceDATA keep their
        /// previous items.
        /// </summary>
        private async void RefreshGridByExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            gridView1.ShowLoadingPanel();
            List<InvoicePItemGrid_DapperDATA> TheInvoicePItemGridByDapper;
            try
            {
                TheInvoicePItemGridByDapper = await Task.Run(() =>
                {
                    return GetDataFromExcellFile(MyProductListWithFewAfterLoadExcellFile);
                });
            }
            catch (Exception ex)
            {
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }
            // The list is stored first and then bound as an array copy. The array holds the same
            // row objects, so cell edits reach both, but rows added to or removed from the list
            // later are not seen by the grid.
            my_PreInvoiceDATA.TheInvoicePItemGridByDapper = TheInvoicePItemGridByDapper;
            gridControl1.DataSource = TheInvoicePItemGridByDapper.ToArray();
            // ForceInitialize builds the view now, so the grid is ready when
            // SelectActiveRowAndColumn moves the focus.
            gridControl1.ForceInitialize();
            gridView1.HideLoadingPanel();

            //..................................Select Active Row & Column
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Builds one grid row per input entry, in input order. It runs off the UI thread and uses
        /// only the input list and the data-access objects, never controls. Each entry costs one
        /// product lookup plus one or two Product_Anbar id lookups.
        /// </summary>
        private List<InvoicePItemGrid_DapperDATA> GetDataFromExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            List<InvoicePItemGrid_DapperDATA> TheInvoicePItemGridByDapper = new List<InvoicePItemGrid_DapperDATA>();
            for (int i = 0; i < MyProductListWithFewAfterLoadExcellFile.Count; i++)
            {
                InvoicePItemGrid_DapperDATA DataRow = new InvoicePItemGrid_DapperDATA();
                DataRow.AnbarId = MyProductListWithFewAfterLoadExcellFile[i].AnbarId;
                DataRow.ProductId = MyProductListWithFewAfterLoadExcellFile[i].ProductId;
                DataRow.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(DataRow.AnbarId, DataRow.ProductId);

                ProductData ProductDataByDapper = m_ProductDA.GetByIdByDapper(DataRow.ProductId);
                if (DataRow.Product_AnbarId == 0)//اگر کالای انتخابی در انبار فعال نباشد
                {
                    // Falls back to the product's own AnbarId and looks up the pair again. The
                    // second result is kept even if it is also 0.
                    DataRow.AnbarId = ProductDataByDapper.AnbarId;
                    DataRow.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(DataRow.AnbarId, DataRow.ProductId);
                }
                // Base and current unit are both the product's base unit, and FewInUOM is 1, so
                // Few is counted in base units.
                DataRow.BaseUOMId = ProductDataByDapper.UOMId;
                DataRow.UOMId = ProductDataByDapper.UOMId;

                DataRow.ProductMainGroupName = ProductDataByDapper.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                DataRow.ProductSubGroupName = ProductDataByDapper.theProductSubGroup.ProductSubGroupName;

                DataRow.ProductCode = ProductDataByDapper.ProductCode;
                DataRow.ProductFanniCode = ProductDataByDapper.ProductFanniCode;
                DataRow.ProductName = ProductDataByDapper.ProductName;

                DataRow.Few = MyProductListWithFewAfterLoadExcellFile[i].Few;
                DataRow.FewInUOM = 1;
                DataRow.BaseUOMName = ProductDataByDapper.theUOM.UOMName;

                // The price comes from the input entry's SalePrice, not from the product record.
                DataRow.Price = MyProductListWithFewAfterLoadExcellFile[i].SalePrice;

                // Rounds to a whole number by formatting with "{0:N0}" and parsing back. Both
                // steps use the current culture, so the group separators are read back correctly.
                // Example: Few 3 and Price 1234.4 give 3703.2, formatted as "3,703" and parsed
                // back as 3703.
                DataRow.SubTotalPrice = DataRow.Few * DataRow.Price;
                DataRow.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", DataRow.SubTotalPrice));

                // No discount is applied, so the amount before Maliat and Avarez equals the
                // rounded subtotal.
                DataRow.DiscountPercent = 0;
                DataRow.DiscountValue = 0;
                DataRow.TotalBeforMaliatAvarez = DataRow.SubTotalPrice;

                // Maliat and Avarez are taken from the input entry, not computed here, and each is
                // rounded the same way. Example: subtotal 3703, Maliat 333.27 becomes 333, Avarez
                // 37.4 becomes 37, and TotalPrice is 4073. Summing whole numbers means the last
                // rounding changes nothing.
                DataRow.Maliat = MyProductListWithFewAfterLoadExcellFile[i].Maliat;
                DataRow.Maliat = Convert.ToDecimal(string.Format("{0:N0}", DataRow.Maliat));
                DataRow.Avarez = MyProductListWithFewAfterLoadExcellFile[i].Avarez;
                DataRow.Avarez = Convert.ToDecimal(string.Format("{0:N0}", DataRow.Avarez));
                DataRow.TotalPrice = DataRow.SubTotalPrice + DataRow.Maliat + DataRow.Avarez;
                DataRow.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", DataRow.TotalPrice));

                DataRow.Description = "";

                // Both purchase prices are copied from the product record, not from the input.
                DataRow.PurchasePrice = ProductDataByDapper.PurchasePrice;
                DataRow.AvePurchasePrice = ProductDataByDapper.AvePurchasePrice;

                TheInvoicePItemGridByDapper.Add(DataRow);
            }
            return TheInvoicePItemGridByDapper;
        }

        /// <summary>
        /// Builds one label entry per data row handle from 0 to DataRowCount-1 and reloads each
        /// product from the database. If any product is missing, the command stops with a message
        /// giving the one-based row number, and nothing is printed.
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<PrintBarcodeListiDapperDTO> PrintBarcodeListiDataes = new List<PrintBarcodeListiDapperDTO>();
            for (int row = 0; row < gridView1.DataRowCount; row++)
            {
                InvoicePItemGrid_DapperDATA invoicePItemGrid_DapperDATA = gridView1.GetRow(row) as InvoicePItemGrid_DapperDATA;

                ProductData theProductData = m_ProductDA.GetByIdByDapper(invoicePItemGrid_DapperDATA.ProductId);
                if (theProductData == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است \nردیف : " + (row + 1).ToString());
                    return;
                }

                PrintBarcodeListiDapperDTO Data = new PrintBarcodeListiDapperDTO();
                // Anbar id and name come from the product record, not from the grid row's AnbarId.
                Data.AnbarId = theProductData.AnbarId;
                Data.ProductId = theProductData.ProductId;
                Data.AnbarName = theProductData.TheAnbar.AnbarName;

                Data.ProductMainGroupName = theProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                Data.ProductSubGroupName = theProductData.theProductSubGroup.ProductSubGroupName;

                Data.ProductName = theProductData.ProductName;
                Data.ProductCode = theProductData.ProductCode;
                Data.ProductFanniCode = theProductData.ProductFanniCode;

                // The label count is the row's Few converted with Convert.ToInt32, which rounds
                // half to even. For example, 2.5 gives 2 labels and 3.5 gives 4.
                Data.FewPrint = Convert.ToInt32( gridView1.GetRowCellValue(row, "Few"));
                // Products with an empty code are dropped silently. If every row is dropped, the
                // warning below is shown instead of the print form.
                if (theProductData.ProductCode != "")
                {
                    PrintBarcodeListiDataes.Add(Data);
                }
            }
            if (PrintBarcodeListiDataes.Count > 0)
            {
                PrintBarcodeListiForm form = new PrintBarcodeListiForm(PrintBarcodeListiDataes, false);
                form.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void simpleButton_Customer_Click(object sender, EventArgs e)
        {
            // Does nothing while the customer lookup is disabled.
            if (lookUpEdit_Customer.Enabled == true)
            {
                CustomerButtonClick("FullName", "");
            }
        }
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows or hides the auto-filter row to match the check item.
        /// </summary>
        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }
        private void barCheckItem_FindPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows or hides the find panel to match the check item.
            if (barCheckItem_FindPanel.Checked == true)
            {
                gridView1.ShowFindPanel();
            }
            else
            {
                gridView1.HideFindPanel();
            }
        }
        private void barCheckItem_GroupPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }
        /// <summary>
        /// After the user confirms, deletes the six saved layout files, sets _RestoreFormClick and
        /// closes the form. File.Delete does not fail on a missing file, but any other failure
        /// stops the remaining deletes, shows the message and leaves the form open.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    File.Delete(this.SavedGridViewLayoutFileName);
                    File.Delete(this.SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                    File.Delete(this.SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
                    File.Delete(this.myDockLayout);
                    File.Delete(this.myBarLayout);
                    File.Delete(this.mListLayout);
                    // Reached only when all six deletes have succeeded.
                    this._RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private void barButtonItem_PreviewGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gridView1.ShowRibbonPrintPreview();
        }
        /// <summary>
        /// Numbers row indicators from 1, e.g. handle 0 shows "1". Negative handles keep their
        /// default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView)) return;
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Does nothing without a selected customer. It also silently does nothing unless the user
        /// has MoienCustomer or SuperVisor. Any exception from building or showing the report is
        /// shown as a message.
        /// </summary>
        private void barButtonItem_MoienOfCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)//MoienCustomer
                return;

            if (HomePageForm.CurrentUser_Data.MoienCustomer == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                return;
            try
            {
                MoienOfCustomer_PreviewReport form = new MoienOfCustomer_PreviewReport(Convert.ToInt32(lookUpEdit_Customer.EditValue), false);
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Prints a label for the focused row only. It returns with no message for an invalid
        /// handle, the auto-filter row, or any non-data row such as a group row.
        /// </summary>
        private void barButtonItem_PrintBarcode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle == GridControl.InvalidRowHandle || rowHandle == GridControl.AutoFilterRowHandle || !gridView1.IsDataRow(rowHandle))
            {
                return;
            }
            // The id is read from the display text of the ProductId column, then the product is
            // reloaded. A null result means the product no longer exists.
            int ProductId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]));
            ProductData theProductData = m_ProductDA.GetByIdByDapper(ProductId);
            if (theProductData == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            BarcodeLablePrintForm form = new BarcodeLablePrintForm(theProductData);
            form.ShowDialog();
        }

        /// <summary>
        /// The three keys are checked separately. Ctrl+N moves to the name box and F3 closes the
        /// popup. Enter with a non-blank trimmed code refreshes the popup grid by that code and
        /// moves focus into it.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.N)
            {
                textEdit_ProductCodeInpopupContainerControlProductName.Select();
            }
            if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
            if (e.KeyCode == Keys.Enter)
            {
                if (Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "")
                {
                    return;
                }
                string NewProductCode = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();

                RefreshpopupGridByProductCode(NewProductCode);

                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }
        private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {
            // The mouse position is converted to grid-client coordinates for the hit test. Only a
            // double-click on a data row closes the popup; double-clicks on headers or empty space
            // are ignored.
            GridHitInfo hi = this.gridView_PopupContainerEdit_ProductCode.CalcHitInfo(this.gridControl_PopupContainerEdit_ProductCode.PointToClient(Control.MousePosition));
            if (hi.InDataRow == true)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
        }
        private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Rows whose ListSourceRowIndex is Int32.MinValue keep their default text. For other
            // rows, the PurchasePrice, SalePrice and Exist columns are formatted through
            // m_CommonDA.FixedMyNumber.
            if (e.ListSourceRowIndex != Int32.MinValue)
            {
                string ColumnFieldName = e.Column.FieldName;
                if (ColumnFieldName == "PurchasePrice" || ColumnFieldName == "SalePrice" || ColumnFieldName == "Exist")
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }
        private void gridView_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or F3 inside the popup grid closes the popup, the same as a double-click on a
            // row or the Taeed button.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
        }
        private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
        {
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// The dialog always starts at Tahoma 8.25 regular, not at the grid's current font. On OK,
        /// the chosen font goes to row, focused and selected appearances of both grids. Only the
        /// popup grid's layout is saved to its XML file here.
        /// </summary>
        private void barButtonItem_Font_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Drawing.Font OldFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            fontDialog1.Font = OldFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                gridView1.Appearance.Row.Font = fontDialog1.Font;
                gridView1.Appearance.FocusedCell.Font = fontDialog1.Font;
                gridView1.Appearance.SelectedRow.Font = fontDialog1.Font;

                gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
        }

        /// <summary>
        /// New invoices refresh the product list for new mode. Existing ones refresh it for the
        /// current PreInvoiceId.
        /// </summary>
        private void RefreshProducts()
        {
            if (NewMode == true)
            {
                RefreshNewModeProductListInRepositoryProductId();
            }
            else
            {
                RefreshEditModeProductListInRepositoryProductId(my_PreInvoiceDATA.PreInvoiceId);
            }
        }

        private void barButtonItem_RefreshProducts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshProducts();
        }

        /// <summary>
        /// Does nothing without a selected customer. Otherwise it reloads that customer and shows
        /// CustomerSabeghehForm modally.
        /// </summary>
        private void barButtonItem_Sabegheh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
                return;
            int CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            CustomerSabeghehForm form = new CustomerSabeghehForm(this.m_CustomerDA.GetByIdByDapper(CustomerId));
            form.ShowDialog();
        }

        /// <summary>
        /// Items for 'P' come from the pre-invoice list; every other letter below uses
        /// SetInvoiceItemFromInvoiceList.
        /// </summary>
        private void barButtonItem_RestoreFromInvoiceP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetInvoiceItemFromPreInvoiceList('P');
        }
        /// <summary>
        /// Each of these handlers checks the user's NoAccessToInvoice flag for its own letter. If
        /// the flag is set, it shows a message and loads nothing.
        /// </summary>
        private void barButtonItem_RestoreFromInvoiceF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceF)
            {
                SetInvoiceItemFromInvoiceList('F');
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور فروش را ندارید");
            }
        }
        private void barButtonItem_RestoreFromInvoiceY_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceY)
            {
                SetInvoiceItemFromInvoiceList('Y');
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور برگشت از فروش را ندارید");
            }
        }
        private void barButtonItem_RestoreFromInvoiceK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceK)
            {
                SetInvoiceItemFromInvoiceList('K');
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور خرید را ندارید");
            }
        }
        private void barButtonItem_RestoreFromInvoiceX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceX)
            {
                SetInvoiceItemFromInvoiceList('X');
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور برگشت از خرید را ندارید");
            }
        }
        private void barButtonItem_RestoreFromInvoiceZ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceZ)
            {
                SetInvoiceItemFromInvoiceList('Z');
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور ضایعات را ندارید");
            }
        }
        private void barButtonItem_RestoreFromInvoiceQ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceQ)
            {
                SetInvoiceItemFromInvoiceList('Q');
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور مصرفی را ندارید");
            }
        }
        /// <summary>
        /// Sorting and grouping are handled one at a time. Answering Yes clears it and ends this
        /// click, so the user must run the command again. Example: a sorted and grouped grid needs
        /// a Yes to the sort prompt, then a second click and a Yes to the group prompt, then a
        /// third click to reach the order list.
        /// </summary>
        private void barButtonItem_RestoreFromProductOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView theView = gridView1;
            theView.GridControl.Focus();
            if (theView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (theView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // Catches a No answer to either prompt, since nothing was cleared in that case.
            if (theView.SortedColumns.Count > 0)
                return;
            if (theView.GroupedColumns.Count > 0)
                return;
            // With no customer selected, Convert.ToInt32 of a null EditValue gives 0.
            ProductOrderList form = new ProductOrderList('F', "P", Convert.ToInt32(lookUpEdit_Customer.EditValue));
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The customer is reloaded from the chosen order. If it is missing, the current
                // invoice is left unchanged.
                CustomerData customerData = m_CustomerDA.GetByIdByDapper(form.ProductOrderCustomerId);
                if (customerData == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب سفارش یافت نشد  ", "خطای شبکه ");
                    return;
                }
                // Stores the customer, calls myJustDelAllRow, sets the lookup, then replaces the
                // stored item list with the order's rows. The grid is bound to an array copy of
                // those rows, and the order description is copied into the invoice description.
                my_PreInvoiceDATA.theCustomer = customerData;
                myJustDelAllRow();
                lookUpEdit_Customer.EditValue = form.ProductOrderCustomerId;
                my_PreInvoiceDATA.TheInvoicePItemGridByDapper = form.TheInvoicePItemGridByDapper;
                gridControl1.DataSource = form.TheInvoicePItemGridByDapper.ToArray();
                gridControl1.ForceInitialize();
                buttonEdit_InvoiceDescription.EditValue = form.ProductOrderDescription;
                //..................................Select Active Row & Column
                SelectActiveRowAndColumn();
            }
        }
        /// <summary>
        /// Uses the same one-at-a-time sort and group checks as the product-order command. It then
        /// asks for a text-file type and calls the reader for type 0 or 1. Any other type, or
        /// Cancel, does nothing.
        /// </summary>
        private void barButtonItem_RestoreFromTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView theView = gridView1;
            theView.GridControl.Focus();
            if (theView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (theView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (theView.SortedColumns.Count > 0)
                return;
            if (theView.GroupedColumns.Count > 0)
                return;
            SelectTextFileTypesForm form = new SelectTextFileTypesForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                if (form._TxtFileType == 0)
                {
                    getTXTFromType_0();
                }
                else if (form._TxtFileType == 1)
                {
                    getTXTFromType_1();
                }
            }
        }
    }
}
