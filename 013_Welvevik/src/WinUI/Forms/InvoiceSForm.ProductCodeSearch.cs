/*
 * Handles product lookup while invoice rows are typed into the main grid `gridView1`: digit-only
 * quantity entry, row numbering, a product search popup opened from the product code cell, and a
 * grid lookup editor for `Product_AnbarId`. Pressing Enter in the popup editor records the focused
 * column in the shared field `focusedColumnInpopupContainerControl` and starts an async search.
 * The search runs on a worker thread and fills the popup grid, then a saved layout and
 * permission-based column hiding are applied. Accepting a popup row reloads the product record,
 * checks that it exists and is active, optionally reads a scale weight, and inserts the row. Focus
 * then returns to the main grid, and the popup layout is saved so the next search restores it.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Net;
using System.Threading.Tasks;
using DevExpress.XtraEditors.Controls;
using System.IO;
using System.Linq;
using DevExpress.Dialogs.Win;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Key filter for the quantity editor: only characters that Char.IsNumber accepts and
        /// Backspace (code 8) get through. Char.IsNumber also accepts non-ASCII numeric characters
        /// such as Arabic-Indic digits, so those reach the editor too.
        /// </summary>
        private void RepositoryItemTextEdit_FewBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Writes a 1-based sequence number into each data row's indicator cell: row handle 0 shows
        /// "1", row handle 4 shows "5".
        /// </summary>
        private void View_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (sender is DevExpress.XtraGrid.Views.Grid.GridView gridView)
            {
                // Negative handles, such as the new item row or group rows, are skipped and keep
                // their default indicator text.
                if ((e.Info.IsRowIndicator) && (e.RowHandle >= 0))
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }
        /// <summary>
        /// Sets the popup's prompt label to match the column that opened it. The column name is
        /// also stored in the shared field that RefreshpopupGridByProductCode later reads.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
        {
            if (sender is PopupContainerEdit popupcontainerEdit)
            {
                focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
                switch (focusedColumnInpopupContainerControl)
                {
                    case "ProductCode":
                        labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                        break;
                    case "ProductFanniCode":
                        labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد فنی کالا :";
                        break;
                    // The name search column gets the same label as the product code column.
                    case "MultiSearchProductName":
                        labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                        break;
                    default:
                        labelControl_ProductCodeInpopupContainerControlProductCode.Text = "";
                        break;
                }
            }
        }
        /// <summary>
        /// Enter in the product code cell starts a search. This only happens when the focused row
        /// is not an existing item row, for example the new item row.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender is PopupContainerEdit popupContainerEdit_ProductCode)
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceSItemGrid_DapperDATA myInvoiceSItemGrid_DapperDATA)
                    {
                        //ثبت کننده نمی تواند دوبار ثبت کند
                    }
                    else
                    {
                        // An empty entry does nothing, so no query runs and no popup opens.
                        string Code = Convert.ToString(popupContainerEdit_ProductCode.EditValue);
                        if (Code == "") { return; }
                        // The popup size is read from per-machine settings keyed by the
                        // lower-cased host name. It is applied only when both the width and the
                        // height are positive; otherwise the control keeps its current size.
                        int x_width = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().ToLower(), "InvoiceSpopupContainerControl_ProductCodeWidth");
                        int y_height = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().ToLower(), "InvoiceSpopupContainerControl_ProductCodeHeight");
                        if (x_width > 0 && y_height > 0)
                        {
                            popupContainerControl_ProductCode.Width = x_width;
                            popupContainerControl_ProductCode.Height = y_height;
                        }
                        // The focused column must be stored before the refresh call below, because
                        // RefreshpopupGridByProductCode chooses its query from this field.
                        focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
                        if (focusedColumnInpopupContainerControl == "MultiSearchProductName")
                        {
                            textEdit_ProductCodeInpopupContainerControlProductName.EditValue = Code;
                            // The popup is shown before the results arrive. The refresh methods
                            // are async void, so this handler returns while the query is still
                            // running and the loading panel covers the grid until it finishes.
                            popupContainerEdit_ProductCode.ShowPopup();
                            RefreshpopupGridByPartialProductName(Code);//بهبود جستجو ومنطبق با خصوصیت مربوط به حروف فارسی
                        }
                        else
                        {
                            textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = Code;
                            popupContainerEdit_ProductCode.ShowPopup();
                            RefreshpopupGridByProductCode(Code);//بهبود جستجو ومنطبق با خصوصیت مربوط به حروف فارسی
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The flag is true when the first option of `radioGroup_InnerSearchTypeInPartialName` is
        /// selected. It is passed to the data layer, which decides how the partial name is matched.
        /// </summary>
        List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByPartialProductName(string myPartialProductName)
        {
            return m_ProductDA.FindProductSearchByPartialProductNameInInvoiceFDTOByDapper(myPartialProductName, radioGroup_InnerSearchTypeInPartialName.SelectedIndex == 0);
        }
        List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchByProductCodeInInvoiceFDTOByDapper(myProductCode);
        }
        List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByFanniCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchByProductFanniCodeInInvoiceFDTOByDapper(myProductCode);
        }
        /// <summary>
        /// Fills the popup grid with products matched by code or by `ProductFanniCode`, depending
        /// on the stored focused column. The query runs through Task.Run. Because the await resumes
        /// on the WinForms UI context, all grid changes after it happen on the UI thread.
        /// </summary>
        private async void RefreshpopupGridByProductCode(string myProductCode)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();

            List<ProductSearchInInvoiceFPopupContainerDapperDTO> mylist = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();
            // The name search column searches by code here, as its label says. Any other focused
            // column leaves the list empty, so the popup shows no rows.
            switch (focusedColumnInpopupContainerControl)
            {
                case "MultiSearchProductName":
                case "ProductCode":
                    mylist = await Task.Run(() => { return GetproductByCode(myProductCode); });
                    break;
                case "ProductFanniCode":
                    mylist = await Task.Run(() => { return GetproductByFanniCode(myProductCode); });
                    break;
                default:
                    break;
            }

            // Columns are regenerated from the DTO properties on every refresh. This is why every
            // column named below exists when it is looked up by name, and any name used there must
            // stay a property of ProductSearchInInvoiceFPopupContainerDapperDTO.
            gridControl_PopupContainerEdit_ProductCode.DataSource = mylist;


            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);
            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();
            // The layout saved in the CloseUp handler is restored after the columns are created
            // and before the hiding rules run. That way a saved layout cannot bring back an id
            // column.
            if (File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
            // The three id columns are always hidden. AllowShowHide is turned off so the user
            // cannot show them again from the column chooser, and filtering on them is disabled.
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;
            // `ProductFanniCode` stays visible only when the `_Kit` string contains that name;
            // otherwise it is hidden and locked like the id columns.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }
            // Supervisors see every column. Other users lose `PurchasePrice` without
            // `ViewPhiKharid` and lose `Exist` without `ViewExist`, each check made on its own.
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
        /// Same loading, layout and column rules as RefreshpopupGridByProductCode. The difference
        /// is that it always searches by partial product name and ignores the focused column field.
        /// </summary>
        private async void RefreshpopupGridByPartialProductName(string myPartialProductName)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> mylist = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();
            mylist = await Task.Run(() => { return GetproductByPartialProductName(myPartialProductName); });
            gridControl_PopupContainerEdit_ProductCode.DataSource = mylist;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);
            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();
            if (File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }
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
        /// Runs when the product popup closes. A row is inserted only when the popup closed
        /// normally and the value was accepted; any other close does nothing.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (e.CloseMode == PopupCloseMode.Normal)
            {
                if (e.AcceptValue)
                {
                    int FocusedRowHandlein_gridView_PopupContainerEdit_ProductCode = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
                    // The focused handle must be a real data row. Invalid handles, the auto filter
                    // row and non-data rows such as group rows are rejected before any cell is
                    // read.
                    if (FocusedRowHandlein_gridView_PopupContainerEdit_ProductCode != GridControl.InvalidRowHandle & FocusedRowHandlein_gridView_PopupContainerEdit_ProductCode != GridControl.AutoFilterRowHandle & gridView_PopupContainerEdit_ProductCode.IsDataRow(FocusedRowHandlein_gridView_PopupContainerEdit_ProductCode))
                    {
                        int myProduct_AnbarId = Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(FocusedRowHandlein_gridView_PopupContainerEdit_ProductCode, "Product_AnbarId"));
                        string myProductCode = Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(FocusedRowHandlein_gridView_PopupContainerEdit_ProductCode, "ProductCode"));
                        // The chosen id is remembered so the `Product_AnbarId` lookup editor can
                        // prefill it when the new item row opens its popup.
                        Last_Product_AnbarId_Selected = myProduct_AnbarId;
                        // The record is fetched again by id instead of trusting the popup row, so
                        // its existence and active flag are checked against current data.
                        Product_AnbarDATA m_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(myProduct_AnbarId);
                        if (m_Product_AnbarDATA == null)
                        {
                            // The warning sound is optional. Any failure to load or play the file
                            // is swallowed so the warning message below still appears.
                            if (SystemBeep)
                            {
                                try
                                {
                                    Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                    Player.Play();
                                }
                                catch (Exception)
                                {


                                }
                            }
                            XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (!m_Product_AnbarDATA.TheProduct.IsActive)
                        {
                            XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + m_Product_AnbarDATA.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // Only the first branch whose kit name and flag both match is used. In
                        // each branch the same product, unit and code are passed; only the last
                        // two arguments differ: true with the weight when a positive reading
                        // exists, false with 0 otherwise.
                        if (SplashForm._Kit.IndexOf("PosScaleTozinSadr") > 0 && UsePosScaleTozinSadr)
                        {

                            decimal Weight = 0;
                            // A gauge text that does not parse leaves Weight at 0, which sends the
                            // insert down the no-weight path.
                            decimal.TryParse(digitalGauge_TozinSadrScaleValue.Text, out Weight);
                            if (Weight > 0)
                            {
                                insertProductIntoGridview(m_Product_AnbarDATA, m_Product_AnbarDATA.TheProduct.UOMId, 1, myProductCode,
                                true, true, Weight);
                            }
                            else
                            {
                                insertProductIntoGridview(m_Product_AnbarDATA, m_Product_AnbarDATA.TheProduct.UOMId, 1, myProductCode, true, false, 0);
                            }

                        }
                        else if (SplashForm._Kit.IndexOf("ComScale") > 0 && UseComScale)
                        {

                            decimal Weight = 0;
                            decimal.TryParse(digitalGauge_ComScaleValue.Text, out Weight);
                            // On this scale only `Tarazoee` products need a weight. For such a
                            // product a reading of 0 or an unparsable text shows a message and
                            // inserts nothing, but focus handling and the layout save below still
                            // run.
                            if (m_Product_AnbarDATA.TheProduct.Tarazoee)
                            {
                                if (Weight > 0)
                                {
                                    insertProductIntoGridview(m_Product_AnbarDATA, m_Product_AnbarDATA.TheProduct.UOMId, 1, myProductCode,
                                    true, true, Weight);
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nوزن کالای ترازویی باید بیشتر از صفر باشد");
                                }
                            }
                            else
                            {
                                insertProductIntoGridview(m_Product_AnbarDATA, m_Product_AnbarDATA.TheProduct.UOMId, 1, myProductCode, true, false, 0);
                            }

                        }
                        else
                        {
                            insertProductIntoGridview(m_Product_AnbarDATA, m_Product_AnbarDATA.TheProduct.UOMId, 1, myProductCode, true, false, 0);
                        }


                        // Returns focus to the main grid after the insert, or after the refused
                        // insert, so the next entry can be typed straight away.
                        SelectActiveRowAndColumn();
                        try
                        {
                            // Saves the user's current popup column layout. The refresh methods
                            // restore this file on the next search. A failed save only shows its
                            // message; the inserted row stays.
                            gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);

                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);

                        }

                    }

                }
            }
        }
        /// <summary>
        /// Refreshes the main grid and moves focus to where the next keystroke belongs. Normally
        /// this is the new item row; when `FewOneAtInvoice` is off, items exist and the `Few`
        /// column is visible, it is the `Few` cell of the row just before the new item row.
        /// </summary>
        private void SelectActiveRowAndColumn()
        {
            var view = gridView1;
            // RefreshData runs first so that a row just inserted is counted in the data source
            // check below.
            view.RefreshData();
            view.GridControl.Focus();
            view.FocusedRowHandle = GridControl.NewItemRowHandle;
            view.SelectRow(view.FocusedRowHandle);
            if (!FewOneAtInvoice)
            {


                // The data source must be an IEnumerable of InvoiceSItemGrid_DapperDATA and must
                // have at least one item. If either fails, focus stays on the new item row.
                if (view.GridControl.DataSource is IEnumerable<InvoiceSItemGrid_DapperDATA> mydata && mydata.ToList().Count > 0)
                {
                    if (view.Columns["Few"].Visible)
                    {
                        // MovePrev steps from the new item row to the row above it, so the user
                        // can enter a quantity for the item just added.
                        view.MovePrev();
                        view.FocusedColumn = view.Columns["Few"];
                    }
                    else
                    {
                        view.FocusedRowHandle = GridControl.NewItemRowHandle;
                        // The guard keeps an empty VisibleColumns list from being indexed.
                        if (view.VisibleColumns.Count > 0)
                        {
                            view.FocusedColumn = view.VisibleColumns[0];
                        }
                    }
                }
                else
                {
                    view.FocusedRowHandle = GridControl.NewItemRowHandle;
                    if (view.VisibleColumns.Count > 0)
                    {
                        view.FocusedColumn = view.VisibleColumns[0];
                    }
                }
            }
            else
            {
                if (view.VisibleColumns.Count > 0)
                {
                    view.FocusedColumn = view.VisibleColumns[0];
                }
            }

            // Closing and reopening the editor activates editing in the newly focused cell,
            // whichever branch chose it.
            view.HideEditor();
            view.ShowEditor();
        }
        /// <summary>
        /// The '+' key in the product code cell opens a dialog to change the `Few` value of the
        /// focused existing row. The '+' is marked handled so it is never typed into the editor.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (sender is PopupContainerEdit popupcontainerEdit)
            {
                int FocusedRowHandle = gridView1.FocusedRowHandle;
                // The auto filter row and invalid handles are ignored before any key is examined.
                if (FocusedRowHandle == GridControl.InvalidRowHandle || FocusedRowHandle == GridControl.AutoFilterRowHandle)
                {
                    return;
                }
                if (e.KeyChar == '+')
                {
                    e.Handled = true;

                    if (gridView1.GetRow(FocusedRowHandle) is InvoiceSItemGrid_DapperDATA myInvoiceFItemGrid_DapperDATA)
                    {
                        ChangeRowFewInvoiceForm myChangeRowFewInvoiceForm = new ChangeRowFewInvoiceForm();
                        if (myChangeRowFewInvoiceForm.ShowDialog() == DialogResult.OK)
                        {
                            // CallFewChanged gets the row handle that was read before the dialog
                            // opened, so the change applies to the row that was focused when '+'
                            // was pressed.
                            CallFewChanged(FocusedRowHandle, myChangeRowFewInvoiceForm.myNewFew);
                            SelectActiveRowAndColumn();
                        }
                        // The dialog is disposed whether it returned OK or was cancelled.
                        myChangeRowFewInvoiceForm.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// When the lookup editor has no value, a key press opens its popup. BeginInvoke posts
        /// ShowPopup to the message queue, so the popup opens after the current key has finished
        /// processing.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, QueryProcessKeyEventArgs e)
        {
            if (sender is GridLookUpEdit gridlookUpEdit)
            {
                if (gridlookUpEdit.EditValue == null)
                {
                    BeginInvoke((Action)(() =>
                    {
                        gridlookUpEdit.ShowPopup();

                    }));
                }
            }
        }
        /// <summary>
        /// Prepares the `Product_AnbarId` lookup popup each time it opens. It copies the main
        /// grid's row font, sets `ParmidaSearchArabicSupport` off, and applies the same saved
        /// layout and column hiding rules as the product code popup.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is GridLookUpEdit gridlookUpEdit)
            {
                gridlookUpEdit.Properties.View.Appearance.Row.Font = gridView1.Appearance.Row.Font;
                gridlookUpEdit.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;
                // On the new item row, a product chosen earlier through the product code popup is
                // prefilled. A Backspace key press is then queued to the active window with
                // SendKeys.
                if (gridView1.FocusedRowHandle == GridControl.NewItemRowHandle && Last_Product_AnbarId_Selected > 0)
                {
                    gridlookUpEdit.EditValue = Last_Product_AnbarId_Selected;
                    SendKeys.Send("{BACKSPACE}");
                }
                gridlookUpEdit.Properties.PopulateViewColumns();
                // The saved layout is restored after the columns are populated and before they are
                // hidden below, so the hiding rules are applied last.
                if (File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
                {
                    gridlookUpEdit.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
                }
                // The hiding rules run only when the popup view has columns, so an empty view is
                // never indexed by name.
                if (gridlookUpEdit.Properties.PopupView.Columns.Count > 0)
                {

                    gridlookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
                    gridlookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                    gridlookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
                    gridlookUpEdit.Properties.PopupView.Columns["AnbarId"].Visible = false;
                    gridlookUpEdit.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                    gridlookUpEdit.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                    gridlookUpEdit.Properties.PopupView.Columns["ProductId"].Visible = false;
                    gridlookUpEdit.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                    gridlookUpEdit.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;
                    if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                    {
                        gridlookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
                        gridlookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                        gridlookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                    }
                    if (!HomePageForm.CurrentUser_Data.SuperVisor)
                    {
                        if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                        {
                            gridlookUpEdit.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
                            gridlookUpEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                            gridlookUpEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                        }

                        if (!HomePageForm.CurrentUser_Data.ViewExist)
                        {
                            gridlookUpEdit.Properties.PopupView.Columns["Exist"].Visible = false;
                            gridlookUpEdit.Properties.PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                            gridlookUpEdit.Properties.PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;
                        }
                    }
                }
            }
        }
    }
}
