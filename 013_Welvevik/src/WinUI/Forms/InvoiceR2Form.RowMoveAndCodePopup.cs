/*
 * Handles row commands for the invoice item grid gridView1: it moves the focused item up or down,
 * clears all items behind an optional password, prints barcode labels, resets saved layouts and
 * toggles grid options. Both move handlers need sorting and grouping gone and filters cleared
 * first. They then copy the data source into a new list with the item shifted and store that list
 * in both my_InvoiceDATA.TheInvoiceRItemGridByDapper and the grid's DataSource. Focus changes in
 * the grid create or update an autosave record. A product-code popup searches products on a
 * background task and fills its own grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel; // need to use CancelEvent Args
using System.Data;
using System.IO;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DA;
using DevExpress.Data;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.Windows.Forms;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraLayout.Customization;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceR2Form : MySimpleBasedSizableForm
    {
        #region حرکت سطر
        /// <summary>
        /// Moves the focused item one place down in the bound list by inserting a copy two places
        /// ahead and then removing the original.
        /// </summary>
        private void barButtonItem_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            //اگر جستجو فعال است غیر فعال شود یا اصلا جستجو را خالی کنیم
            GridView view = this.gridView1;
            // Focus is given to the grid so the moved row is shown as selected when the handler
            // ends.
            this.gridView1.GridControl.Focus();

            #region مرتب سازی

            // When the user agrees, sorting is cleared and the handler stops, so the move takes
            // effect only on the next click.
            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();

                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");

                    return;
                }

            }

            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();

                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");

                    return;
                }
            }

            // If the user answered No to either question, sorting or grouping is still present and
            // these checks end the handler without moving anything.
            if (view.SortedColumns.Count > 0) //سلیت برای حذف مرتب سازی چنداستونی{
            {
                return;
            }

            if (view.GroupedColumns.Count > 0)
            {
                return;
            }
            #endregion

            // Column filters and the find text are cleared so every item is visible and
            // DataRowCount counts the whole list.
            view.ClearColumnsFilter();
            view.ApplyFindFilter("");
            view.FindFilterText = "";


            // With sorting, grouping and filters cleared, the view shows rows in list order, so
            // this data source index is also used below as a row handle and a list position.
            int rowHandle = view.GetDataSourceRowIndex(view.FocusedRowHandle);

            // The last row, or no focused data row (negative index), cannot move down. Example:
            // with 3 rows, index 2 gives 2 + 1 >= 3, so nothing happens.
            if (rowHandle < 0 || rowHandle + 1 >= view.DataRowCount)
                return;

            // ToList builds a new list, so the edits below do not touch the old data source
            // object.
            List<InvoiceRItemGrid_DapperDATA> DataList = (view.GridControl.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
            InvoiceRItemGrid_DapperDATA item = view.GetRow(rowHandle) as InvoiceRItemGrid_DapperDATA;


            // Trace for list [A,B,C] with A at index 0: Insert(2, A) gives [A,B,A,C], then
            // RemoveAt(0) gives [B,A,C]. The insert comes first because removing first would shift
            // the target position.
            DataList.Insert(rowHandle + 2, item);
            DataList.RemoveAt(rowHandle);

            // The same list object is shared by the invoice data and the grid, so later edits
            // through either one are seen by both.
            my_InvoiceDATA.TheInvoiceRItemGridByDapper = DataList;

            view.GridControl.DataSource = DataList;
            // ForceInitialize makes the grid load the new source at once, so the row handle set
            // below points at the moved item.
            view.GridControl.ForceInitialize();

            view.FocusedRowHandle = rowHandle + 1;
            view.SelectRow(view.FocusedRowHandle);
        }


        /// <summary>
        /// Moves the focused item one place up in the bound list. It uses the same checks and
        /// rebinding as the move-down handler.
        /// </summary>
        private void barButtonItem_MoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            //اگر جستجو فعال است غیر فعال شود یا اصلا جستجو را خالی کنیم
            GridView view = this.gridView1;
            this.gridView1.GridControl.Focus();

            #region مرتب سازی

            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();

                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");

                    return;
                }

            }

            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();

                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");

                    return;
                }
            }

            if (view.SortedColumns.Count > 0) //سلیت برای حذف مرتب سازی چنداستونی{
            {
                return;
            }

            if (view.GroupedColumns.Count > 0)
            {
                return;
            }
            #endregion

            view.ClearColumnsFilter();
            view.ApplyFindFilter("");
            view.FindFilterText = "";


            int rowHandle = view.GetDataSourceRowIndex(view.FocusedRowHandle);

            // The first row (index 0) cannot move up, and a negative index means no data row has
            // focus.
            if (rowHandle <= 0)
                return;

            List<InvoiceRItemGrid_DapperDATA> DataList = (view.GridControl.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
            InvoiceRItemGrid_DapperDATA item = view.GetRow(rowHandle) as InvoiceRItemGrid_DapperDATA;


            // Trace for [A,B,C] with C at index 2: Insert(1, C) gives [A,C,B,C], then RemoveAt(3)
            // removes the original C to give [A,C,B]. Focus then goes to index 1.
            DataList.Insert(rowHandle - 1, item);
            DataList.RemoveAt(rowHandle + 1);

            my_InvoiceDATA.TheInvoiceRItemGridByDapper = DataList;

            view.GridControl.DataSource = DataList;
            view.GridControl.ForceInitialize();

            view.FocusedRowHandle = rowHandle - 1;
            view.SelectRow(view.FocusedRowHandle);
        }

        #endregion

        /// <summary>
        /// Rebuilds the driver lookup columns from its data source each time the popup opens. It
        /// hides CustomerId and sets a caption on CustomerName.
        /// </summary>
        private void lookUpEdit_Driver_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit editor = (sender as LookUpEdit);
            if (editor != null)
            {
                editor.Properties.PopulateColumns();

                // This runs only when PopulateColumns produced columns. It assumes both CustomerId
                // and CustomerName exist in the source.
                if (editor.Properties.Columns.Count > 0)
                {
                    editor.Properties.Columns["CustomerId"].Visible = false;
                    editor.Properties.Columns["CustomerName"].Caption = "نام راننده";
                }
            }
        }

        /// <summary>
        /// Empties the item list without asking anything. The grid is bound to an array copy of the
        /// new empty list, and then the active row and column are selected again.
        /// </summary>
        private void myJustDelAllRow()
        {
            my_InvoiceDATA.TheInvoiceRItemGridByDapper = new List<InvoiceRItemGrid_DapperDATA>();
            gridControl1.DataSource = my_InvoiceDATA.TheInvoiceRItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Asks for a password and then a confirmation before clearing every item row.
        /// </summary>
        private void myDelAllRow()
        {
            #region امنیت حذف همه سطرها

            bool SecurityForDelRowIsOK = false;
            // The password step applies only to non-supervisors, and only when the
            // NotAlowForDelRow setting is on. Every other user skips straight to the confirmation.
            if (!HomePageForm.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {
                SecurityForDelRowForm securityForm = new SecurityForDelRowForm();
                // If the password dialog is cancelled, the flag stays false and the method returns
                // without any message.
                if (securityForm.ShowDialog() == DialogResult.OK)
                {
                    string insertRamz = securityForm._Ramz;
                    string systemRamz = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");
                    // The typed text must equal the decrypted SecurityForDelRow setting exactly. A
                    // mismatch shows a warning and leaves the rows in place.
                    if (insertRamz == systemRamz)
                        SecurityForDelRowIsOK = true;
                    else
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            else
                SecurityForDelRowIsOK = true;

            if (!SecurityForDelRowIsOK)
                return;

            #endregion

            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myJustDelAllRow();
            }
        }

        /// <summary>
        /// Builds one barcode print entry for each visible item row, reading product details fresh
        /// from the database, and opens the list print form.
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<PrintBarcodeListiDapperDTO> PrintBarcodeListiDTOList = new List<PrintBarcodeListiDapperDTO>();
            // Row handles 0 through DataRowCount - 1 are the visible data rows in display order,
            // so filtered-out rows are skipped.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                InvoiceRItemGrid_DapperDATA itemInvoiceGrid = gridView1.GetRow(i) as InvoiceRItemGrid_DapperDATA;

                #region بررسی تایید
                ProductData myProduct = m_ProductDA.GetByIdByDapper(itemInvoiceGrid.ProductId);

                // If a product was deleted by another user, the whole print is stopped and the
                // 1-based row number is shown. For example, a failure on handle 0 reports row 1.
                if (myProduct == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است \n" + "ردیف : " + (i + 1).ToString());
                    return;
                } 
                #endregion

                PrintBarcodeListiDapperDTO PrintBarcodeListiDTO = new PrintBarcodeListiDapperDTO();
                PrintBarcodeListiDTO.AnbarId = myProduct.AnbarId;
                PrintBarcodeListiDTO.ProductId = myProduct.ProductId;

                PrintBarcodeListiDTO.AnbarName = myProduct.TheAnbar.AnbarName;
                PrintBarcodeListiDTO.ProductMainGroupName = myProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                PrintBarcodeListiDTO.ProductSubGroupName = myProduct.theProductSubGroup.ProductSubGroupName;
                PrintBarcodeListiDTO.ProductName = myProduct.ProductName;
                PrintBarcodeListiDTO.ProductCode = myProduct.ProductCode;
                PrintBarcodeListiDTO.ProductFanniCode = myProduct.ProductFanniCode;

                // The print count comes from the row's Few cell.
                PrintBarcodeListiDTO.FewPrint = Convert.ToInt32(gridView1.GetRowCellValue(i, "Few"));


                // Products with an empty ProductCode are left out of the list. If every product is
                // left out, the empty-list warning is shown below.
                if (myProduct.ProductCode != "")
                    PrintBarcodeListiDTOList.Add(PrintBarcodeListiDTO);

            }

            //نمایش لیست در گزارش
            if (PrintBarcodeListiDTOList.Count > 0)
            {
                PrintBarcodeListiForm _PrintBarcodeListiForm = new PrintBarcodeListiForm(PrintBarcodeListiDTOList, false);
                _PrintBarcodeListiForm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

            }
        }

        /// <summary>
        /// Opens the label print form for the product in the focused row, after reloading that
        /// product from the database.
        /// </summary>
        private void barButtonItem_PrintBarcode_ItemClick(object sender, ItemClickEventArgs e)
        {
            int myRowHandle = gridView1.FocusedRowHandle;

            // Only a real data row goes on. The handle is checked against these two special values
            // and then tested with IsDataRow.
            if (myRowHandle == int.MinValue || myRowHandle == -2147483646 || !gridView1.IsDataRow(myRowHandle))
                return;



            // The ProductId is parsed from the cell's display text, so that text must hold a plain
            // integer.
            int _ProductId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]));

            ProductData myProduct = m_ProductDA.GetByIdByDapper(_ProductId);

            if (myProduct == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }

            BarcodeLablePrintForm _BarcodeLablePrintForm = new BarcodeLablePrintForm(myProduct);
            _BarcodeLablePrintForm.ShowDialog();
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            
        }

        private void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// After confirmation, deletes the saved layout files for the grids, bars, list and dock
        /// panels, marks the form as restored and closes it.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Nothing is deleted unless the main grid layout file exists. File.Delete does not
                // throw for the other files if they are missing.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    try
                    {
                        File.Delete(SavedGridViewLayoutFileName);
                        File.Delete(myProductSerialLevel1GridLayoutFileName);
                        File.Delete(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                        File.Delete(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);

                        File.Delete(mListLayout);
                        File.Delete(myBarLayout);
                        File.Delete(myDockLayout);


                        // The flag is set before Close so code that runs on closing can see that a
                        // restore was requested.
                        _RestoreFormClick = true;

                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        // Any failure while deleting shows its message, and the form stays open
                        // with some files possibly already removed.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }


        #region Gridview Preferences Methods

        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Keeps the auto filter row in step with the check item's state.
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }

        private void barCheckItem_FindPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItem_FindPanel.Checked)
                gridView1.ShowFindPanel();
            else
                gridView1.HideFindPanel();
        }

        #endregion

        /// <summary>
        /// Writes a 1-based row number into the row indicator. For example, handle 0 shows "1".
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (sender as GridView == null)
                return;

            // Negative handles, such as group rows, keep their default indicator text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void gridControl1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps an autosave copy of the invoice up to date as the user moves between grid rows.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            InvoiceRItemGrid_DapperDATA myInvoiceRItemGridData = gridView1.GetRow(e.FocusedRowHandle) as InvoiceRItemGrid_DapperDATA;
            bool F1 = (myInvoiceRItemGridData != null);

            // When focus lands on something other than an item, such as the new-item row, the
            // items are saved only if an autosave record already holds items.
            if (!F1)
            {
                if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count > 0)
                    Update_InvoiceItemAutoSave();

                return;
            }



            //Add
            if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count == 0)
            {
                my_InvoiceAutoSaveDapperDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                my_InvoiceAutoSaveDapperDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                // The date text from dateEdit_InvoiceDate is converted with
                // m_CommonDA.ShamsiToMiladi before it is stored.
                my_InvoiceAutoSaveDapperDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
                my_InvoiceAutoSaveDapperDATA.TimeUser = m_CommonDA.CurrentTimeLong();
                my_InvoiceAutoSaveDapperDATA.Description = Convert.ToString(textEdit_InvoiceDescription.EditValue);
                my_InvoiceAutoSaveDapperDATA.InvoiceType = myInvoiceType;
                my_InvoiceAutoSaveDapperDATA.InvoiceNumber = m_InvoiceAutoSaveDA.MaxInvoiceNumber(my_InvoiceAutoSaveDapperDATA.InvoiceType);

                InvoiceAutoSaveId = m_InvoiceAutoSaveDA.InsertByDapper(my_InvoiceAutoSaveDapperDATA);

                Update_InvoiceItemAutoSave();
            }
            else
            {
                //Edit
                Update_InvoiceItemAutoSave();

            }

        }

        private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
        {
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// Runs the product search by ProductCode through m_ProductDA. It is called off the UI
        /// thread by RefreshpopupGrid.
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
        /// Runs the product search on a thread pool task and then binds the results in the popup
        /// grid. Code after each await continues on the UI thread, so the grid is updated there.
        /// </summary>
        private async void RefreshpopupGrid(string myProductCode)
        {

            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();

            List<ProductSearchInInvoiceFPopupContainerDapperDTO> myData = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();

            // The column that last had focus in the popup chooses the search. Any other value
            // leaves an empty list, so the grid is cleared.
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    myData = await Task.Run(() =>
                    {
                        return GetproductByCode(myProductCode);
                    });

                    break;
                case "ProductFanniCode":
                    myData = await Task.Run(() =>
                    {
                        return GetproductByFanniCode(myProductCode);
                    });

                    break;
            }


            gridControl_PopupContainerEdit_ProductCode.DataSource = myData;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            // PopulateColumns rebuilds the columns from the result type. The saved layout is
            // restored afterward so the user's column settings apply to the new columns.
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);

            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();

            if (File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }

            // These columns are hidden after the layout restore, so a saved layout can never show
            // them again. Turning off AllowShowHide and AllowFilter also keeps the user from
            // bringing them back.
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            // The ProductFanniCode column is hidden unless SplashForm._Kit contains that text.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            // Supervisors see every column. Other users lose PurchasePrice without ViewPhiKharid
            // and lose Exist without ViewExist.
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

        }

        /// <summary>
        /// F3 closes the popup. Enter with text that is not blank starts a search and moves focus
        /// to the result grid.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
            if (e.KeyCode == Keys.Enter)
            {
                if (Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "")
                    return;

                string myProductCode = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();

                // RefreshpopupGrid is async void, so this call returns as soon as the search
                // starts. The grid therefore gets focus before the results arrive.
                RefreshpopupGrid(myProductCode);

                gridControl_PopupContainerEdit_ProductCode.Select();
            }

        }

        /// <summary>
        /// Formats the price and stock columns of the popup grid with m_CommonDA.FixedMyNumber.
        /// Rows that have no list source index are skipped.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
            {
                string gfn = e.Column.FieldName;

                if (gfn == "PurchasePrice" || gfn == "SalePrice" || gfn == "Exist")
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }

        /// <summary>
        /// Closes the popup only when the double click lands on a data row. The hit test uses the
        /// current cursor position, converted to grid coordinates.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {
            //اگر داخل ردیف کلیک کرده بود
            if (!gridView_PopupContainerEdit_ProductCode.CalcHitInfo(gridControl_PopupContainerEdit_ProductCode.PointToClient(Control.MousePosition)).InDataRow)
            {
                return;
            }


            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        private void gridView_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or F3 inside the result grid closes the popup in the same way as the confirm
            // button.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
        }

        /// <summary>
        /// Sets up the detail grid each time a master row expands. It hides the detail tabs, shows
        /// a caption, shows every detail row, includes the details in printing and makes the detail
        /// read-only.
        /// </summary>
        private void DetailView_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)

        {
            GridView view = sender as GridView;

            if (view == null)
                return;

            GridView detailView = (GridView)view.GetDetailView(e.RowHandle, e.RelationIndex);

            if (detailView == null)
                return;

            view.OptionsDetail.ShowDetailTabs = false;

            detailView.OptionsView.ShowViewCaption = true;
            detailView.ViewCaption = "لیست شماره فاکتورهای سریال";

            // int.MaxValue removes the height limit, so the detail view grows to fit all of its
            // rows instead of scrolling inside itself.
            detailView.DetailHeight = int.MaxValue; // نمایش همه سطرها دیتیل
            detailView.OptionsPrint.PrintDetails = true;

            detailView.OptionsBehavior.ReadOnly = true;
            detailView.OptionsBehavior.Editable = false;
        }
    }
}
