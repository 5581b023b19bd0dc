/*
 * Event handlers for the invoice item grid (gridView1) and its in-cell editors: digit-only count
 * input, 1-based row numbering, a product search popup and a product lookup editor. Pressing Enter
 * in the product cell records the focused column in focusedColumnInpopupContainerControl, opens
 * the popup, then runs a background query through m_ProductDA. The refresh methods read that field
 * to choose the query, then hide columns the current user or setup may not see. Accepting a row in
 * either popup reloads the product, rejects missing or inactive ones, and calls
 * insertProductIntoGridview followed by SelectActiveRowAndColumn. Popup grid layouts are restored
 * from and saved to XML files so column arrangement persists between searches.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Media;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceXForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Lets through only numeric characters and Backspace; char.IsNumber also accepts non-Latin
        /// Unicode digits, so those still reach the editor. Control keys such as Enter are
        /// swallowed as characters but their KeyDown events still fire.
        /// </summary>
        private void RepositoryItemTextEdit_FewBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar) || e.KeyChar == (char)Keys.Back))
            {
                e.Handled = true;
            }
        }


        private void View_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView MyView)) return;
            // Negative handles (new item row, filter row, group rows) keep their default
            // indicator; data rows show a 1-based number, so handle 0 displays "1".
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }


        #region Popup ProductCode

        /// <summary>
        /// Runs when the popup opens and records which grid column started it, because both refresh
        /// methods later branch on this shared field.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
        {
            if (!(sender is PopupContainerEdit MyPopupContainerEdit)) return;

            focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;

            // ProductCode and MultiSearchProductName share one label text; any other column leaves
            // the label empty.
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                    break;
                case "ProductFanniCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد فنی کالا :";
                    break;
                case "MultiSearchProductName":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                    break;
                default:
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Enter starts a search only on a row that does not yet hold an invoice item, so an
        /// existing line is never replaced by typing in its code cell.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            PopupContainerEdit MyEdit = sender as PopupContainerEdit;
            if (MyEdit == null) return;

            if (e.KeyCode == Keys.Return)
            {
                if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceXItemGrid_DapperDATA)
                {
                    return;
                }

                string MyProductCode = Convert.ToString(MyEdit.EditValue);

                // Blank input opens no popup and runs no query.
                if (MyProductCode == "")
                    return;

                // Popup size is stored per machine, keyed by the lower-cased host name; it is
                // applied only when both values are positive, otherwise the designer size stays.
                int MyPopupContainerControl_ProductCodeWidth = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().ToLower(), "InvoiceXpopupContainerControl_ProductCodeWidth");
                int MyPopupContainerControl_ProductCodeHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().ToLower(), "InvoiceXpopupContainerControl_ProductCodeHeight");
                if (MyPopupContainerControl_ProductCodeWidth > 0 && MyPopupContainerControl_ProductCodeHeight > 0)
                {
                    popupContainerControl_ProductCode.Width = MyPopupContainerControl_ProductCodeWidth;
                    popupContainerControl_ProductCode.Height = MyPopupContainerControl_ProductCodeHeight;
                }


                // Re-read here rather than trusting the Popup handler, because the refresh methods
                // below use this field and the popup is shown only afterwards.
                focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;

                if (focusedColumnInpopupContainerControl == "MultiSearchProductName")
                {
                    textEdit_ProductCodeInpopupContainerControlProductName.EditValue = MyProductCode;

                    // The popup is opened before the query so its loading panel is visible; the
                    // refresh methods are async void, so this handler returns before results
                    // arrive.
                    MyEdit.ShowPopup();

                    RefreshpopupGridByPartialProductName(MyProductCode);
                }
                else
                {
                    textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = MyProductCode;

                    MyEdit.ShowPopup();

                    RefreshpopupGridByProductCode(MyProductCode);
                }
            }
        }


        /// <summary>
        /// Runs on a thread-pool thread; Invoke blocks it until the UI thread reads the radio
        /// group, which works because the caller awaits rather than blocking the UI thread.
        /// </summary>
        private List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByPartialProductName(string myPartialProductName)
        {
            bool MyInnerSearchType = (bool)Invoke(new Func<bool>(() => radioGroup_InnerSearchTypeInPartialName.SelectedIndex == 0));
            return m_ProductDA.FindProductSearchByPartialProductNameInInvoiceFDTOByDapper(myPartialProductName, MyInnerSearchType);
        }

        private List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchByProductCodeInInvoiceFDTOByDapper(myProductCode);
        }

        private List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByFanniCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchByProductFanniCodeInInvoiceFDTOByDapper(myProductCode);
        }

        /// <summary>
        /// Chooses the query from focusedColumnInpopupContainerControl: ProductCode searches by
        /// code, ProductFanniCode by that code; any other value binds an empty list.
        /// </summary>
        private async void RefreshpopupGridByProductCode(string myProductCode)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();

            List<ProductSearchInInvoiceFPopupContainerDapperDTO> dt = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();

            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    // The database call runs off the UI thread; the continuation resumes on the UI
                    // thread, so the grid is touched safely afterwards.
                    dt = await Task.Run(() => GetproductByCode(myProductCode));
                    break;
                case "ProductFanniCode":
                    dt = await Task.Run(() => GetproductByFanniCode(myProductCode));
                    break;
            }

            gridControl_PopupContainerEdit_ProductCode.DataSource = dt;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            // Columns are rebuilt from the new data source on every search, so all visibility
            // settings below must be reapplied each time.
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);

            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();

            // The saved layout is restored before the hiding rules, so a layout file can never
            // bring back an identifier or restricted column.
            if (System.IO.File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }

            // Identifier columns stay hidden; AllowShowHide false keeps them out of the column
            // chooser and AllowFilter false removes their filter button. Each field name here must
            // exist on the result DTO, since the Columns lookup is dereferenced directly.
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            // The ProductFanniCode column is shown only when SplashForm._Kit contains that text.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            // Supervisors see every column; other users lose PurchasePrice without ViewPhiKharid
            // and Exist without ViewExist.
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
            // For the listed TAG_CODE values the AnbarName and FindLocation columns are hidden;
            // every other value keeps them.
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

        /// <summary>
        /// Same binding, layout restore and column-hiding sequence as
        /// RefreshpopupGridByProductCode, but always uses the partial-name query whatever column is
        /// focused.
        /// </summary>
        private async void RefreshpopupGridByPartialProductName(string myPartialProductName)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();

            List<ProductSearchInInvoiceFPopupContainerDapperDTO> dt = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();

            // The radio group's first option selects one matching mode of the partial-name search
            // and any other index selects the other; the index is read on the UI thread.
            dt = await Task.Run(() => GetproductByPartialProductName(myPartialProductName));

            // Binding happens after the await, back on the UI thread, replacing the previous
            // result set entirely.
            gridControl_PopupContainerEdit_ProductCode.DataSource = dt;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);

            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();

            if (System.IO.File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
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


        /// <summary>
        /// Acts only when the popup closes normally with a value accepted; cancelling or closing by
        /// other means inserts nothing.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (e.CloseMode == PopupCloseMode.Normal && e.AcceptValue)
            {
                int MyRowHandle = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
                // Rejects the invalid handle, the auto-filter row and group rows, so only a real
                // result row can be inserted.
                if (MyRowHandle != GridControl.InvalidRowHandle && MyRowHandle != GridControl.AutoFilterRowHandle && gridView_PopupContainerEdit_ProductCode.IsDataRow(MyRowHandle))
                {
                    int MyProduct_AnbarId = Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(MyRowHandle, "Product_AnbarId"));
                    string MyProductCode = Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(MyRowHandle, "ProductCode"));
                    // Recorded before the lookup, so it holds the chosen id even when the product
                    // then proves missing or inactive.
                    Last_Product_AnbarId_Selected = MyProduct_AnbarId;

                    // The product is reloaded by its id rather than taken from the popup row, so
                    // the checks below use current data.
                    Product_AnbarDATA MyProduct_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(MyProduct_AnbarId);

                    if (MyProduct_AnbarDATA == null)
                    {
                        // The beep is optional per machine via the "SystemBeep" setting; sound
                        // errors such as a missing wav file are swallowed so the warning still
                        // appears.
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                        {
                            try
                            {
                                Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\urgent.wav";
                                Player.Play();
                            }
                            catch
                            {
                            }
                        }

                        XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK,
                                                                               System.Windows.Forms.MessageBoxIcon.Warning,
                                                                               System.Windows.Forms.MessageBoxDefaultButton.Button1);

                        return;
                    }
                    else
                    {
                        if (!MyProduct_AnbarDATA.TheProduct.IsActive)
                        {
                            XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + MyProduct_AnbarDATA.TheProduct.ProductName, "اخطار", System.Windows.Forms.MessageBoxButtons.OK,
                                                                               System.Windows.Forms.MessageBoxIcon.Warning,
                                                                               System.Windows.Forms.MessageBoxDefaultButton.Button1);

                            return;
                        }

                        // The code passed is the one shown in the popup row, and the unit comes
                        // from the reloaded product.
                        insertProductIntoGridview(MyProduct_AnbarDATA, MyProduct_AnbarDATA.TheProduct.UOMId, 1, MyProductCode);

                        SelectActiveRowAndColumn();

                        try
                        {
                            // The popup layout is saved only after a successful insert; a save
                            // failure is reported but does not undo the insert.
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
        /// A '+' on an existing invoice line opens a dialog to change that line; '+' is consumed on
        /// every row so it never enters the cell text, and other keys pass through.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is PopupContainerEdit MyPopupContainerEdit)) return;
            int MyRowHandle = gridView1.FocusedRowHandle;

            // Nothing happens without a focused data row or with the auto-filter row focused.
            if (MyRowHandle == GridControl.InvalidRowHandle || MyRowHandle == GridControl.AutoFilterRowHandle)
                return;

            if (e.KeyChar == '+')
            {
                e.Handled = true;

                if (gridView1.GetRow(MyRowHandle) is InvoiceXItemGrid_DapperDATA)
                {
                    ChangeRowFewInvoiceForm ChangeRowFewInvoiceForm = new ChangeRowFewInvoiceForm();
                    if (ChangeRowFewInvoiceForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // The row handle captured before the dialog is passed on, so the change
                        // applies to the line that was focused when '+' was pressed.
                        CallFewChanged(MyRowHandle, ChangeRowFewInvoiceForm.myNewFew);

                        gridView1.GridControl.Focus();
                        // After a change, focus returns to the new item row, ready for the next
                        // product entry.
                        gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                        gridView1.SelectRow(GridControl.NewItemRowHandle);
                    }
                    // A form shown with ShowDialog is not disposed on close, so it is disposed
                    // here whether the dialog returned OK or not.
                    ChangeRowFewInvoiceForm.Dispose();
                }

                return;
            }
        }


        /// <summary>
        /// While the lookup has no value, a typed key also opens its popup; BeginInvoke defers this
        /// until the key has been processed.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, DevExpress.XtraEditors.Controls.QueryProcessKeyEventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit gridlookUpEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (gridlookUpEdit == null) return;

            if (gridlookUpEdit.EditValue == null)
            {
                this.BeginInvoke(new Action(() => {
                    gridlookUpEdit.ShowPopup();
                }));
            }
        }

        /// <summary>
        /// Clearing the count box sets it to 0; that assignment raises this event again, but the
        /// value is then non-empty, so it stops after one repeat.
        /// </summary>
        private void RepositoryItemTextEdit_FewBox_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit TextEdit_FewBox = sender as DevExpress.XtraEditors.TextEdit;
            if (TextEdit_FewBox == null) return;

            if (Convert.ToString(TextEdit_FewBox.EditValue) == "")
            {
                TextEdit_FewBox.EditValue = 0;
            }
        }

        #endregion


        /// <summary>
        /// Opens the lookup popup whenever the editor gains focus; BeginInvoke defers it until the
        /// focus change has finished.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit gridlookUpEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (gridlookUpEdit == null) return;

            this.BeginInvoke(new Action(() => {
                gridlookUpEdit.ShowPopup();
            }));
        }

        /// <summary>
        /// Rows outside the data source are left alone; the three numeric columns are formatted
        /// through m_CommonDA.FixedMyNumber, and every other column keeps its default text.
        /// </summary>
        private void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == GridControl.InvalidRowHandle)
                return;

            switch (e.Column.FieldName)
            {
                case "PurchasePrice":
                case "SalePrice":
                case "Exist":

                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The popup layout is saved on every close, including cancelled ones, before the selected
        /// value is examined.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit MyGridLookUpEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (MyGridLookUpEdit == null) return;

            try
            {
                ((GridView)MyGridLookUpEdit.Properties.PopupView).SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }

            if (e.Value == null) return;

            if (e.CloseMode == PopupCloseMode.Normal && e.AcceptValue)
            {

                #region  ***
                // The key value is mapped back to the lookup's data row, which must be a
                // ProductSearchInInvoiceXDapperDTO; anything else ends the handler.
                object item = MyGridLookUpEdit.Properties.GetRowByKeyValue(e.Value);
                if (item == null) return;

                ProductSearchInInvoiceXDapperDTO MyrowSelectedInInvoice_FPopupContainerDapperDTO = item as ProductSearchInInvoiceXDapperDTO;
                if (MyrowSelectedInInvoice_FPopupContainerDapperDTO == null) return;

                InvoiceXItemGrid_DapperDATA MyrowExistInGrid = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceXItemGrid_DapperDATA;
                if (MyrowExistInGrid != null)
                {
                    // Choosing the same Product_AnbarId the focused line already holds does
                    // nothing, so re-opening and closing the lookup does not add a duplicate line.
                    if (MyrowExistInGrid.Product_AnbarId == MyrowSelectedInInvoice_FPopupContainerDapperDTO.Product_AnbarId)
                    {
                        return;
                    }
                }
                #endregion

                Last_Product_AnbarId_Selected = Convert.ToInt32(e.Value);

                // The product is reloaded by its AnbarId and ProductId pair, not by the lookup
                // key, so the checks below use current data.
                Product_AnbarDATA MyProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(MyrowSelectedInInvoice_FPopupContainerDapperDTO.AnbarId,
                    MyrowSelectedInInvoice_FPopupContainerDapperDTO.ProductId);

                if (MyProduct_AnbarDATA == null)
                {
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                    {
                        try
                        {
                            Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\urgent.wav";
                            Player.Play();
                        }
                        catch
                        {
                        }
                    }

                    XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK,
                                                                           System.Windows.Forms.MessageBoxIcon.Warning,
                                                                           System.Windows.Forms.MessageBoxDefaultButton.Button1);

                    return;
                }

                // Inactive products are refused with a warning that includes the product name; the
                // grid is left unchanged.
                if (!MyProduct_AnbarDATA.TheProduct.IsActive)
                {
                    XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + MyProduct_AnbarDATA.TheProduct.ProductName, "اخطار", System.Windows.Forms.MessageBoxButtons.OK,
                                                                           System.Windows.Forms.MessageBoxIcon.Warning,
                                                                           System.Windows.Forms.MessageBoxDefaultButton.Button1);

                    return;
                }

                // Unlike the container popup, this path passes the reloaded product's own
                // ProductCode.
                insertProductIntoGridview(MyProduct_AnbarDATA, MyProduct_AnbarDATA.TheProduct.UOMId, 1, MyProduct_AnbarDATA.TheProduct.ProductCode);

                SelectActiveRowAndColumn();

            }
        }
    }
}
