/*
 * Handles the toolbar, grid and popup events of the invoice item grid: moving a row up, clearing
 * all rows, printing barcodes, grid layout and display options, and the product search popup. The
 * item list is held in my_InvoiceDATA.TheInvoiceFItemGridByDapper, and gridControl1 is bound to
 * that list or a copy of it, so edits to the rows must replace both together. Changing the focused
 * row also writes an auto-save record. The first change creates the header and later changes only
 * update its items. Product lookups re-read each product from the database, so a product deleted
 * by another user is reported instead of used.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dapper;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraPrinting;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraRichEdit.API.Native;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;
using Welvevik.WinUI;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Moves the focused item one row up. Only the data source order is changed, so the swap is
        /// only correct when each row handle equals its data source index. The checks below ensure
        /// that by ruling out sorting, grouping and filters first.
        /// </summary>
        private void barButtonItem_MoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView myGridView = gridView1;
            myGridView.GridControl.Focus();
            if (myGridView.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myGridView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (myGridView.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myGridView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            // These two checks catch the cases where the user declined to clear sorting or
            // grouping. Moving the row in that state would move the wrong item.
            if (myGridView.SortedColumns.Count > 0)
            {
                return;
            }
            if (myGridView.GroupedColumns.Count > 0)
            {
                return;
            }

            // Column filters and the find-panel text hide rows, and hidden rows shift row handles
            // away from data source indexes, so both are cleared before any index is used.
            myGridView.ClearColumnsFilter();
            myGridView.ApplyFindFilter(string.Empty);
            myGridView.FindFilterText = string.Empty;

            // A result of 0 means the row is already first, and a negative result means no data
            // row is focused. In both cases there is nothing to move.
            int myCurrent = myGridView.GetDataSourceRowIndex(myGridView.FocusedRowHandle);
            if (myCurrent <= 0)
                return;

            // A new list is copied from the data source, which works whether the grid is bound to
            // a list or to the array set by myJustDelAllRow.
            List<InvoiceFItemGrid_DapperDATA> myListOfData = (myGridView.GridControl.DataSource as IEnumerable<InvoiceFItemGrid_DapperDATA>).ToList();
            // myCurrent is used as a row handle here, which is valid only because sorting,
            // grouping and filtering were removed above.
            InvoiceFItemGrid_DapperDATA myCurrentDATA = myGridView.GetRow(myCurrent) as InvoiceFItemGrid_DapperDATA;
            // Worked example with rows [A,B,C,D,E] and myCurrent = 3: inserting D at index 2 gives
            // [A,B,D,C,D,E], and RemoveAt(4) then removes the old D, leaving [A,B,D,C,E].
            myListOfData.Insert(myCurrent - 1, myCurrentDATA);
            myListOfData.RemoveAt(myCurrent + 1);
            // The invoice and the grid are both given the same reordered list, so that saving the
            // invoice uses the new order.
            my_InvoiceDATA.TheInvoiceFItemGridByDapper = myListOfData;
            myGridView.GridControl.DataSource = myListOfData;
            myGridView.GridControl.ForceInitialize();
            // Focus follows the moved item to its new index, so repeated clicks keep moving the
            // same item upward.
            myGridView.FocusedRowHandle = myCurrent - 1;
            myGridView.SelectRow(myGridView.FocusedRowHandle);
        }
        /// <summary>
        /// Columns are rebuilt from the data source each time the popup opens, so the hide and
        /// caption settings are applied again every time.
        /// </summary>
        private void lookUpEdit_Driver_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit myLookUpEdit = sender as LookUpEdit;
            if (myLookUpEdit != null)
            {
                myLookUpEdit.Properties.PopulateColumns();
                // The count check skips the column settings when PopulateColumns produced no
                // columns.
                if (myLookUpEdit.Properties.Columns.Count > 0)
                {

                    myLookUpEdit.Properties.Columns["CustomerId"].Visible = false;

                   myLookUpEdit.Properties.Columns["CustomerName"].Caption = "نام راننده";


                }
            }
        }

        /// <summary>
        /// Clears the items without asking for a password or a confirmation. myDelAllRow wraps this
        /// with those checks.
        /// </summary>
        private void myJustDelAllRow()
        {

            // The invoice gets a new empty list, while the grid is bound to an array copy of it.
            my_InvoiceDATA.TheInvoiceFItemGridByDapper = new List<InvoiceFItemGrid_DapperDATA>();
            gridControl1.DataSource = my_InvoiceDATA.TheInvoiceFItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();

            // Puts the focus back on the grid once it is empty.
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Asks for the row-delete password only when the user is not a supervisor and the
        /// NotAlowForDelRow setting is on. Everyone else goes straight to the confirmation.
        /// </summary>
        private void myDelAllRow()
        {

            bool mlOk = false;

            if (HomePageForm.CurrentUser_Data.SuperVisor == false && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow") == true)
            {
                SecurityForDelRowForm fSecurityForDelRowForm = new SecurityForDelRowForm();
                // If the password dialog is cancelled, mlOk stays false and the method returns
                // without showing a message.
                if (fSecurityForDelRowForm.ShowDialog() == DialogResult.OK)
                {

                    string mSecurityForDelRow = fSecurityForDelRowForm._Ramz;
                    // The stored SecurityForDelRow setting is decrypted and compared with the
                    // entered text using exact, case-sensitive string equality.
                    string mySecurityForDelRowDecrypt = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");
                    if (mSecurityForDelRow == mySecurityForDelRowDecrypt)
                    {

                        mlOk = true;
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }

            }
            else
            {
                mlOk = true;
            }

            if (mlOk == false)
            {
                return;
            }

            // The rows are cleared only after the password step succeeds and the user then
            // confirms.
            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myJustDelAllRow();
            }
        }
        /// <summary>
        /// Builds one barcode entry for each data row in the grid's current view order and passes
        /// the whole list to the barcode list print form.
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, ItemClickEventArgs e)
        {

            List<PrintBarcodeListiDapperDTO> myListMatch = new List<PrintBarcodeListiDapperDTO>();

            // mI is used both as a loop counter and as a row handle, so this walks the visible
            // data rows. Rows hidden by a filter are not included.
            for (int mI = 0; mI < gridView1.DataRowCount; mI++)
            {
                InvoiceFItemGrid_DapperDATA mMatch = gridView1.GetRow(mI) as InvoiceFItemGrid_DapperDATA;
                ProductData myProductData = m_ProductDA.GetByIdByDapper(mMatch.ProductId);
                // A single product missing from the database stops the whole print. The message
                // gives the 1-based row number of that product.
                if (myProductData == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است \nردیف : " + (mI + 1).ToString());
                    return;
                }

                PrintBarcodeListiDapperDTO mR = new PrintBarcodeListiDapperDTO();

                mR.AnbarId = myProductData.AnbarId;
                mR.ProductId = myProductData.ProductId;
                mR.AnbarName = myProductData.TheAnbar.AnbarName;

                mR.ProductMainGroupName = myProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                mR.ProductSubGroupName = myProductData.theProductSubGroup.ProductSubGroupName;

                mR.ProductName = myProductData.ProductName;
                mR.ProductCode = myProductData.ProductCode;
                mR.ProductFanniCode = myProductData.ProductFanniCode;


                // FewPrint, the number of labels for this product, is taken from the row's Few
                // cell.
                mR.FewPrint = Convert.ToInt32(gridView1.GetRowCellValue(mI, "Few"));



                // Products with an empty ProductCode are skipped silently, so the list can end up
                // empty even when the grid has rows.
                if (myProductData.ProductCode != "")
                {
                    myListMatch.Add(mR);
                }

            }

            // Reaching this point means every product was found, but a warning is still shown when
            // none of them had a code.
            if (myListMatch.Count > 0)
            {
                PrintBarcodeListiForm fPrintBarcodeListiForm = new PrintBarcodeListiForm(myListMatch, false);
                fPrintBarcodeListiForm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        

        /// <summary>
        /// Prints the label for the focused product only.
        /// </summary>
        private void barButtonItem_PrintBarcode_ItemClick(object sender, ItemClickEventArgs e)
        {

            int rowHandle;
            rowHandle = gridView1.FocusedRowHandle;
            // These checks exclude the invalid handle, the auto-filter row and group rows, so only
            // a real item row reaches the lookup.
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
            {
                int ProductId;
                // ProductId is parsed from the cell's display text, so it depends on the column
                // displaying the plain numeric id.
                ProductId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]));

                // The product is re-read from the database instead of taken from the row, so a
                // product deleted meanwhile is caught.
                ProductData myProductData = m_ProductDA.GetByIdByDapper(ProductId);
                if (myProductData == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                BarcodeLablePrintForm fBarcodeLablePrintForm = new BarcodeLablePrintForm(myProductData);

                fBarcodeLablePrintForm.ShowDialog();

            }
        }
        /// <summary>
        /// Uses the same focused-data-row checks as barButtonItem_PrintBarcode_ItemClick, then
        /// confirms that the product in that row still exists in the database.
        /// </summary>
        private void barButtonItem_GardeshMazadKasriItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowHandle;
            rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
            {
                object myProductObj;
                myProductObj = gridView1.GetRowCellValue(rowHandle, gridView1.Columns["ProductId"]);

                // Convert.ToString returns an empty string for a null cell, so rows without a
                // ProductId are skipped before the integer conversion.
                if (Convert.ToString(myProductObj) != "")
                {
                    int ProductId = System.Convert.ToInt32(myProductObj);

                    ProductData myProductData = m_ProductDA.GetByIdByDapper(ProductId);
                    if (myProductData == null)
                    {
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }

                    
                }
            }
        }
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
        }

        private void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Deletes every saved layout file of this form and closes it, so the layouts are not
        /// restored from disk the next time the form is built.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw when the file is missing. An exception from any
                    // one of these deletes skips the remaining deletes, and the form stays open.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(myProductSerialLevel1GridLayoutFileName);
                    File.Delete(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                    File.Delete(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    File.Delete(myBarLayout);
                    File.Delete(myDockLayout);
                    // The flag is set before Close() so that code running while the form closes
                    // already sees it.
                    _RestoreFormClick = true;
                    Close();

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Mirrors the check state of the bar item onto the grid's auto-filter row.
        /// </summary>
        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = this.barCheckItem_AutoFilterRow.Checked;
        }

        private void barCheckItem_FindPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItem_FindPanel.Checked)
                gridView1.ShowFindPanel();
            else
                gridView1.HideFindPanel();
        }

        /// <summary>
        /// Negative row handles are skipped, which covers group rows and other special rows. Data
        /// row handle 0 is shown as 1.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView)) return;
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;
            // Row numbering.
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void gridControl1_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Changing the focused row does two jobs. It sets whether the SahmVaseteh and Porsant
        /// columns can be edited for the new row, and it writes the auto-save record.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            
            
            InvoiceFItemGrid_DapperDATA myInvoiceFItemGrid_DapperDATA = gridView1.GetRow(e.FocusedRowHandle) as InvoiceFItemGrid_DapperDATA;
            // A null result means the new focus is not an item row. The items are still saved, but
            // only when the auto-save record already has items.
            if (myInvoiceFItemGrid_DapperDATA == null)
            {
                if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count > 0)
                {
                    Update_InvoiceItemAutoSave();
                }

                return;
            }


            // Editability is a column setting rather than a row setting, so it is set again on
            // every focus change. Rows with no VasetehId always lock both columns.
            if (myInvoiceFItemGrid_DapperDATA.VasetehId > 0) {
                // A user can edit the two columns with either the EditSahmeVasetehInInvoice right
                // or supervisor status.
                if (HomePageForm.CurrentUser_Data.EditSahmeVasetehInInvoice == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                {
                    gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowFocus = false;

                    gridView1.Columns["Porsant"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["Porsant"].OptionsColumn.AllowFocus = false;
                }
                else {
                    gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowEdit = true;
                    gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowFocus = true;


                    gridView1.Columns["Porsant"].OptionsColumn.AllowEdit = true;
                    gridView1.Columns["Porsant"].OptionsColumn.AllowFocus = true;

                }
            }
            else {
                gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowFocus = false;


                gridView1.Columns["Porsant"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Porsant"].OptionsColumn.AllowFocus = false;

            }



            // An empty item list in the auto-save record marks that its header has not been
            // inserted yet, so the header is filled in and inserted first.
            if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count == 0)
            {
                // Convert.ToInt32 returns 0 when no customer is selected, because EditValue is
                // then null.
                my_InvoiceAutoSaveDapperDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                my_InvoiceAutoSaveDapperDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                // The date edit holds a Shamsi date as text, which is converted to a Gregorian
                // date before it is stored.
                my_InvoiceAutoSaveDapperDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
                my_InvoiceAutoSaveDapperDATA.TimeUser = m_CommonDA.CurrentTimeLong();
                my_InvoiceAutoSaveDapperDATA.Description = Convert.ToString(buttonEdit_InvoiceDescription.EditValue);

                my_InvoiceAutoSaveDapperDATA.InvoiceType = myInvoiceType;
                // The number is read from the auto-save table for this invoice type, not from
                // saved invoices.
                my_InvoiceAutoSaveDapperDATA.InvoiceNumber = m_InvoiceAutoSaveDA.MaxInvoiceNumber(my_InvoiceAutoSaveDapperDATA.InvoiceType);

                // The new header's id is kept in InvoiceAutoSaveId so that later item updates can
                // refer to it.
                InvoiceAutoSaveId = m_InvoiceAutoSaveDA.InsertByDapper(my_InvoiceAutoSaveDapperDATA);

                Update_InvoiceItemAutoSave();
            }
            else
            {


                Update_InvoiceItemAutoSave();
            }
        }

        private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
        {
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// Called through Task.Run in RefreshpopupGridByPartialProductName, so it runs on a
        /// thread-pool thread. Only the radio index needs to go through the UI thread.
        /// </summary>
        private List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByPartialProductName(string myPartialProductName)
        {
            // Radio index 0 selects the first of the two inner search modes, and any other index
            // selects the second. The index is read on the UI thread.
            bool MyInnerSearchType = (bool)Invoke(new Func<bool>(() => radioGroup_InnerSearchTypeInPartialName.SelectedIndex == 0));
            return m_ProductDA.FindProductSearchByPartialProductNameInInvoiceFDTOByDapper(myPartialProductName, MyInnerSearchType);
        }
        /// <summary>
        /// Thin wrappers over the product data access methods, kept as separate methods so the
        /// search can run inside Task.Run.
        /// </summary>
        private List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByCode(string myProductCode)
        {

            return m_ProductDA.FindProductSearchByProductCodeInInvoiceFDTOByDapper(myProductCode);
        }
        private List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByFanniCode(string myProductCode)
        {

            return m_ProductDA.FindProductSearchByProductFanniCodeInInvoiceFDTOByDapper(myProductCode);
        }

        /// <summary>
        /// This method is async void, so the caller does not wait for it, and the grid is filled
        /// after the query finishes.
        /// </summary>
        private async void RefreshpopupGridByPartialProductName(string myPartialProductName)
        {

            // The loading panel stays visible while the query runs, and the await continues on the
            // UI thread, which makes it safe to touch the controls after it.
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();



            List<ProductSearchInInvoiceFPopupContainerDapperDTO> myList = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();

            myList = await System.Threading.Tasks.Task.Run(() => GetproductByPartialProductName(myPartialProductName));
            gridControl_PopupContainerEdit_ProductCode.DataSource = myList;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            // Columns are rebuilt from the new data before the saved layout is restored. The
            // layout can only apply to columns that exist.
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);


            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();
            if (File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }


            // Columns are hidden after the saved layout is restored, so a saved layout cannot make
            // the id columns or permission-restricted columns visible again. AllowShowHide = false
            // also keeps the user from showing them from the column chooser.
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            


            // ProductFanniCode is hidden when _Kit does not contain that text.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }


            // Supervisors see every column. Other users lose PurchasePrice without the
            // ViewPhiKharid right and Exist without the ViewExist right.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                }

                if (!HomePageForm.CurrentUser_Data.ViewExist)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsFilter.AllowFilter = false;
                }
            }
            // For these TAG_CODE values AnbarName and FindLocation are hidden. For any other value
            // they are left as the layout set them.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "20":
                case "21":

                    gridView_PopupContainerEdit_ProductCode.Columns["AnbarName"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["AnbarName"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["AnbarName"].OptionsFilter.AllowFilter = false;


                    gridView_PopupContainerEdit_ProductCode.Columns["FindLocation"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["FindLocation"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["FindLocation"].OptionsFilter.AllowFilter = false;



                    break;
                default:


                    break;
            }

        }
        
    }

}
