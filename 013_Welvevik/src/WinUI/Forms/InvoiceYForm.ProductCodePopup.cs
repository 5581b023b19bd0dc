/*
 * Lets the user find products for the invoice item grid (gridView1) and add them as invoice rows.
 * One path uses a popup container that searches by code, technical code or partial name; the other
 * uses a grid lookup editor that lists product-and-warehouse rows. Pressing Enter in a cell
 * records the focused column in focusedColumnInpopupContainerControl, which later picks the query.
 * The refresh methods then run that query off the UI thread, fill the popup grid, restore a saved
 * column layout and hide columns by permission. Closing either popup loads the chosen
 * Product_Anbar record, checks that it exists and is active, and passes it to
 * insertProductIntoGridview. The handlers share Last_Product_AnbarId_Selected and two layout
 * files; the quantity editor accepts only digits and turns an empty value into 0.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Welvevik.MODEL.DTO;
using DevExpress.XtraPrinting;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceYForm : MySimpleBasedSizableForm
    {
        #region Events
        /// <summary>
        /// Keeps the quantity cell numeric as it is typed: any character that is neither a digit
        /// nor Backspace is swallowed.
        /// </summary>
        private void RepositoryItemTextEdit_FewBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char.IsNumber also accepts digits from other scripts, so Persian or Arabic digits
            // pass. Decimal points, signs and control characters such as Ctrl+V are rejected.
            if ((!Char.IsNumber(e.KeyChar))
                && (e.KeyChar != (char)Keys.Back))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Numbers the row indicator column from 1 instead of leaving it blank.
        /// </summary>
        private void View_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView))
            {
                return;
            }
            if (!e.Info.IsRowIndicator)
            {
                return;
            }
            // Negative handles, such as the new-item row or group rows, keep their default
            // indicator content.
            if (e.RowHandle < 0)
            {
                return;
            }
            // Row handle 0 shows "1", handle 4 shows "5".
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        /// <summary>
        /// Runs each time the product-code popup opens. It records which grid column opened it and
        /// sets the search label to match.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
        {
            if (!(sender is PopupContainerEdit))
            {
                return;
            }
            // RefreshpopupGridByProductCode reads this field later to choose between a code query
            // and a technical-code query.
            focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
            // A focused column outside the three listed ones gets an empty label.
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
        /// On Enter in a product cell, opens the search popup with the typed text already entered
        /// and starts the search at once.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            PopupContainerEdit _PopupContainerEdit = sender as PopupContainerEdit;
            if (_PopupContainerEdit == null)
            {
                return;
            }
            if ((e.KeyCode == Keys.Return))
            {
                // The search runs only when the focused row does not yet hold an
                // InvoiceYItemGrid_DapperDATA item, so pressing Enter on an existing line does
                // nothing here.
                if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceYItemGrid_DapperDATA)
                {
                    return;
                }
                // Convert.ToString turns a null EditValue into "", so a null cell and an empty
                // cell both stop here.
                string _Value = Convert.ToString(_PopupContainerEdit.EditValue);
                if (_Value == "")
                {
                    return;
                }
                // Popup size is a per-machine setting, looked up by the lower-cased host name.
                int _myPopupContainerControl_ProductCodeWidth = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().ToLower(), "InvoiceYpopupContainerControl_ProductCodeWidth");
                int _myPopupContainerControl_ProductCodeHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().ToLower(), "InvoiceYpopupContainerControl_ProductCodeHeight");
                // The stored size is applied only when both values are positive; otherwise the
                // popup keeps its current size.
                if (_myPopupContainerControl_ProductCodeWidth > 0 && _myPopupContainerControl_ProductCodeHeight > 0)
                {
                    popupContainerControl_ProductCode.Width = _myPopupContainerControl_ProductCodeWidth;
                    popupContainerControl_ProductCode.Height = _myPopupContainerControl_ProductCodeHeight;
                }
                // Set before ShowPopup so the right column is known before the refresh below. The
                // Popup event sets the same value again.
                focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
                // A partial-name search goes through the name box and the name query. Every other
                // column goes through the code box and the code or technical-code query.
                if (focusedColumnInpopupContainerControl == "MultiSearchProductName")
                {
                    textEdit_ProductCodeInpopupContainerControlProductName.EditValue = _Value;
                    _PopupContainerEdit.ShowPopup();
                    // Both refresh methods are async void, so this call returns before the results
                    // arrive.
                    RefreshpopupGridByPartialProductName(_Value);
                }
                else
                {
                    textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = _Value;
                    _PopupContainerEdit.ShowPopup();
                    RefreshpopupGridByProductCode(_Value);
                }
            }
        }
        #region Utility methods
        /// <summary>
        /// Partial-name query. The flag passed is true when the first option of the inner
        /// search-type radio group is selected.
        /// </summary>
        private List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByPartialProductName(string myPartialProductName)
        {
            return m_ProductDA.FindProductSearchByPartialProductNameInInvoiceFDTOByDapper(myPartialProductName, radioGroup_InnerSearchTypeInPartialName.SelectedIndex == 0);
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
        /// Fills the popup grid with products that match a code. Which query runs depends on the
        /// column recorded in focusedColumnInpopupContainerControl.
        /// </summary>
        private async void RefreshpopupGridByProductCode(string myProductCode)
        {
            // The loading panel stays visible during the awaited query and is hidden once the grid
            // has been rebound.
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> _ProductSearchInInvoiceFPopupContainerDapperDTOList = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();
            // Only "ProductCode", "MultiSearchProductName" (searched by code here) and
            // "ProductFanniCode" run a query; any other focused column
            // leaves the list empty, so the popup shows no rows rather than stale ones.
            switch (focusedColumnInpopupContainerControl)
            {
                case "MultiSearchProductName":
                case "ProductCode":
                    // Task.Run moves the database call off the UI thread. The await resumes on the
                    // form's synchronization context, so the grid updates below run on the thread
                    // that owns the controls.
                    _ProductSearchInInvoiceFPopupContainerDapperDTOList = await Task.Run(() => GetproductByCode(myProductCode));
                    break;
                case "ProductFanniCode":
                    _ProductSearchInInvoiceFPopupContainerDapperDTOList = await Task.Run(() => GetproductByFanniCode(myProductCode));
                    break;
                default:
                    break;
            }
            // A new list is bound on every refresh, so results from an earlier search never
            // remain.
            gridControl_PopupContainerEdit_ProductCode.DataSource = _ProductSearchInInvoiceFPopupContainerDapperDTOList;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            // PopulateColumns rebuilds the columns from the DTO's properties, which drops any
            // earlier layout. The saved layout is therefore restored after this call, and the
            // hiding rules are applied after that.
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);
            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();

            // The layout file is written by the popup's CloseUp handler after a product is added.
            // Until that first save, the default layout is used.
            if (File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }

            // Key columns are hidden and cannot be shown again or filtered by the user. Because
            // these rules run after the layout restore, a saved layout cannot reveal them.
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;
            // The technical-code column appears only when SplashForm._Kit contains
            // "ProductFanniCode".
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }
            // Supervisors see purchase price and stock regardless of their other flags. Other
            // users lose each column whose view permission is off.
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
            // TAG_CODE values "10", "11", "20" and "21" hide the warehouse name and location
            // columns. Any other value keeps them visible.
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
        /// Works like RefreshpopupGridByProductCode but always runs the partial-name query,
        /// whatever column is focused. The column-hiding rules that follow are the same.
        /// </summary>
        private async void RefreshpopupGridByPartialProductName(string myPartialProductName)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> _ProductSearchInInvoiceFPopupContainerDapperDTOList = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();
            // The empty list created above is replaced immediately by the query result.
            _ProductSearchInInvoiceFPopupContainerDapperDTOList = await Task.Run(() => GetproductByPartialProductName(myPartialProductName));
            gridControl_PopupContainerEdit_ProductCode.DataSource = _ProductSearchInInvoiceFPopupContainerDapperDTOList;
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
        #endregion
        /// <summary>
        /// Keys inside the popup's code box: Ctrl+N moves to the name box, F3 closes the popup, and
        /// Enter runs a new code search. The three checks are independent.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control && e.KeyCode == Keys.N))
            {
                textEdit_ProductCodeInpopupContainerControlProductName.Select();
            }
            if ((e.KeyCode == Keys.F3))
            {
                // Closing the popup here passes control to the CloseUp handler, which decides from
                // the close mode whether a row is inserted.
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
            if ((e.KeyCode == Keys.Return))
            {
                // The value is trimmed, so input made only of spaces counts as empty and starts no
                // search.
                string _ProductCode = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();
                if (_ProductCode == "")
                {
                    return;
                }
                string _Value = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();
                // The search uses the column recorded when the popup opened, so a technical-code
                // popup keeps searching by technical code.
                RefreshpopupGridByProductCode(_Value);

                // Focus moves to the result grid right away, while the asynchronous search may
                // still be loading.
                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }
        /// <summary>
        /// Shows purchase price, sale price and stock in the popup grid through
        /// m_CommonDA.FixedMyNumber. Other columns keep their default text.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Calls with no source row are left unchanged.
            if (e.ListSourceRowIndex == Int32.MinValue)
            {
                return;
            }
            string _FieldName = e.Column.FieldName;
            switch (_FieldName)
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
        /// A double-click chooses a product only when it lands on a data row. Double-clicks on
        /// headers, the filter row or empty space are ignored.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {
            // Control.MousePosition is in screen coordinates. It is converted to grid client
            // coordinates before the hit test.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo _GridHitInfo = gridView_PopupContainerEdit_ProductCode.CalcHitInfo(gridControl_PopupContainerEdit_ProductCode.PointToClient(Control.MousePosition));
            if (!_GridHitInfo.InDataRow)
            {
                return;
            }
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }
        /// <summary>
        /// Enter or F3 in the result grid closes the popup, and the CloseUp handler then adds the
        /// focused row.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.F3))
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
        }
        /// <summary>
        /// The confirm button closes the popup in the same way as Enter, F3 or a double-click.
        /// </summary>
        private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
        {
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }
        /// <summary>
        /// Turns the row focused in the popup grid into a new invoice line when the popup closes.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Only a normal, accepted close adds a product; a cancelled or dismissed popup changes
            // nothing.
            if (e.CloseMode == PopupCloseMode.Normal)
            {
                if (e.AcceptValue)
                {
                    int _FocusedRowHandle = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
                    // The invalid handle (Int32.MinValue) and the auto-filter row are excluded,
                    // and IsDataRow below also rules out group rows.
                    if (_FocusedRowHandle != Int32.MinValue && _FocusedRowHandle != GridControl.AutoFilterRowHandle)
                    {
                        if (gridView_PopupContainerEdit_ProductCode.IsDataRow(_FocusedRowHandle))
                        {
                            int _RowValue_Product_AnbarId = Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(_FocusedRowHandle, "Product_AnbarId"));
                            string _RowValue_ProductCode = Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(_FocusedRowHandle, "ProductCode"));
                            // This is recorded before the lookup, so it changes even when the
                            // product is then found missing or inactive.
                            Last_Product_AnbarId_Selected = _RowValue_Product_AnbarId;

                            // The full record is loaded again by its Product_AnbarId instead of
                            // using the popup DTO.
                            Product_AnbarDATA _Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(_RowValue_Product_AnbarId);
                            if (_Product_AnbarDATA == null)
                            {
                                // The alert sound plays only when this machine's "SystemBeep"
                                // setting is on. A missing or unplayable file is ignored, and the
                                // warning still appears.
                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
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
                            // Inactive products are refused, and the warning shows the product
                            // name.
                            if (_Product_AnbarDATA.TheProduct.IsActive == false)
                            {
                                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + '\n' + _Product_AnbarDATA.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }

                            // Passes the loaded record, its product's UOMId, the value 1 and the
                            // code read from the popup row, together with fixed flag and number
                            // arguments.
                            insertProductIntoGridview(_Product_AnbarDATA, _Product_AnbarDATA.TheProduct.UOMId, 1,
                                _RowValue_ProductCode,
                                true, false, 0, false, 0, false, 0, null);
                            SelectActiveRowAndColumn();

                            // The popup layout is saved only after a successful insert. The
                            // refresh methods restore it from this file the next time a search
                            // runs.
                            try
                            {
                                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                            }
                            catch (Exception exception)
                            {
                                XtraMessageBox.Show(this, exception.Message);
                            }


                        }
                    }


                }
            }
        }
        /// <summary>
        /// In a product cell, '+' opens a dialog for a new quantity on the focused invoice line.
        /// Other keys pass through.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is PopupContainerEdit))
            {
                return;
            }
            int _FocusedRowHandle = gridView1.FocusedRowHandle;
            // The invalid and auto-filter row handles are ignored.
            if (_FocusedRowHandle == Int32.MinValue || _FocusedRowHandle == GridControl.AutoFilterRowHandle)
            {
                return;
            }
            if (e.KeyChar == '+')
            {
                // '+' is swallowed even when the row holds no item, so it is never typed into the
                // cell.
                e.Handled = true;
                if (!(gridView1.GetRow(_FocusedRowHandle) is InvoiceYItemGrid_DapperDATA))
                {
                    return;
                }
                ChangeRowFewInvoiceForm _ChangeRowFewInvoiceForm = new ChangeRowFewInvoiceForm();
                if (_ChangeRowFewInvoiceForm.ShowDialog() == DialogResult.OK)
                {
                    // The new value is applied only when the dialog returns OK. Afterwards focus
                    // moves to the new-item row, ready for the next product.
                    CallFewChanged(_FocusedRowHandle, _ChangeRowFewInvoiceForm.myNewFew);
                    GridView _GridView = gridView1;
                    _GridView.GridControl.Focus();
                    _GridView.FocusedRowHandle = GridControl.NewItemRowHandle;
                    _GridView.SelectRow(GridControl.NewItemRowHandle);
                }
                // The dialog is disposed whether it returned OK or not.
                _ChangeRowFewInvoiceForm.Dispose();
                return;
            }
        }
        /// <summary>
        /// Opens the lookup's list on the first keystroke while the editor is still empty, so
        /// typing starts a search.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, QueryProcessKeyEventArgs e)
        {
            if (!(sender is GridLookUpEdit))
            {
                return;
            }
            GridLookUpEdit gridlookUpEdit = sender as GridLookUpEdit;
            if (gridlookUpEdit.EditValue == null)
            {
                // BeginInvoke delays ShowPopup until the current key message has been handled.
                BeginInvoke(new Action(() => gridlookUpEdit.ShowPopup()));
            }
        }
        /// <summary>
        /// An emptied quantity cell becomes 0. The reassignment raises this event again, but the
        /// value is then no longer empty, so it stops after one pass.
        /// </summary>
        private void RepositoryItemTextEdit_FewBox_EditValueChanged(object sender, EventArgs e)
        {
            if (!(sender is TextEdit))
            {
                return;
            }
            TextEdit _TextEdit = sender as TextEdit;
            // Convert.ToString maps null to "", so a null value is also replaced with 0.
            if (Convert.ToString(_TextEdit.EditValue) == "")
            {
                _TextEdit.EditValue = 0;
            }
        }
        /// <summary>
        /// Opens the lookup's list as soon as the editor gets focus. The call is deferred so that
        /// activation of the editor can finish first.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, EventArgs e)
        {
            if (!(sender is GridLookUpEdit))
            {
                return;
            }
            GridLookUpEdit gridlookUpEdit = sender as GridLookUpEdit;
            BeginInvoke(new Action(() => gridlookUpEdit.ShowPopup()));
        }
        /// <summary>
        /// Formats the same numeric columns as the popup grid, this time in the lookup's drop-down
        /// view.
        /// </summary>
        private void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == Int32.MinValue)
            {
                return;
            }
            string _FieldName = e.Column.FieldName;
            switch (_FieldName)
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
        /// Adds the product chosen in the grid lookup as an invoice line, after the same existence
        /// and active checks as the popup path.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (!(sender is GridLookUpEdit))
            {
                return;
            }
            GridLookUpEdit gridlookUpEdit = sender as GridLookUpEdit;

            // The lookup layout is saved on every close, including a cancelled one, before the
            // value is checked.
            try
            {
                gridlookUpEdit.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.Message);
            }
            // A null value, an abnormal close or a rejected value ends the handler without
            // inserting anything.
            if (e.Value != null)
            {
                if (e.CloseMode == PopupCloseMode.Normal)
                {
                    if (e.AcceptValue)
                    {
                        var _gridLookUpEdit = sender as GridLookUpEdit;
                        if (_gridLookUpEdit == null)
                        {
                            return;
                        }
                        // The key value is mapped back to its list row. A value that is not in the
                        // list, or a row of another type, stops here.
                        object _RowByKeyValue = _gridLookUpEdit.Properties.GetRowByKeyValue(e.Value);
                        if (_RowByKeyValue == null)
                        {
                            return;
                        }
                        ProductSearchInInvoiceYDapperDTO _ProductSearchInInvoiceYDapperDTO = _RowByKeyValue as ProductSearchInInvoiceYDapperDTO;
                        if (_ProductSearchInInvoiceYDapperDTO == null)
                        {
                            return;
                        }
                        // If the focused line already holds the same Product_AnbarId, choosing it
                        // again adds nothing. A different product continues to the insert.
                        if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceYItemGrid_DapperDATA _InvoiceYItemGrid_DapperDATA)
                        {
                            if (_InvoiceYItemGrid_DapperDATA.Product_AnbarId == _ProductSearchInInvoiceYDapperDTO.Product_AnbarId)
                            {
                                return;
                            }
                        }
                        // Recorded before the lookup, so it changes even when the record turns out
                        // to be missing or inactive.
                        Last_Product_AnbarId_Selected = Convert.ToInt32(e.Value);

                        // This path loads the record by warehouse id and product id instead of by
                        // the Product_AnbarId key used by the popup path.
                        Product_AnbarDATA _Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_ProductSearchInInvoiceYDapperDTO.AnbarId, _ProductSearchInInvoiceYDapperDTO.ProductId);
                        if (_Product_AnbarDATA == null)
                        {
                            // Same per-machine alert sound and warning as the popup path. Playback
                            // errors are ignored.
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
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
                        if (_Product_AnbarDATA.TheProduct.IsActive == false)
                        {
                            XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + '\n' + _Product_AnbarDATA.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // Unlike the popup path, the code passed here comes from the loaded
                        // product record, not from the selected list row.
                        insertProductIntoGridview(_Product_AnbarDATA, _Product_AnbarDATA.TheProduct.UOMId, 1,
                            _Product_AnbarDATA.TheProduct.ProductCode,
                            true, false, 0, false, 0, false, 0, null);
                        // After the insert, the grid's active row and column are set again for the
                        // next entry.
                        SelectActiveRowAndColumn();
                    }
                }
            }
        }
        #endregion
    }
}
