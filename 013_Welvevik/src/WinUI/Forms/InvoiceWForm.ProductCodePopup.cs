/*
 * Handles product entry in the invoice item grid gridView1 through two editors: a popup container
 * that searches products by text typed into the ProductCode or ProductFanniCode column, and a grid
 * lookup keyed by Product_AnbarId. Both paths end the same way: the chosen Product_AnbarId is
 * loaded through m_Product_AnbarDA, a warning is shown if it is missing or inactive, and otherwise
 * it is added with quantity 1 by insertProductIntoGridview, after which SelectActiveRowAndColumn
 * moves focus for the next entry. The Popup handler stores the focused column name in
 * focusedColumnInpopupContainerControl, and RefreshpopupGridByProductCode reads that field to
 * choose its query. Last_Product_AnbarId_Selected keeps the last chosen id from either path so the
 * lookup can be prefilled on the new-item row. Popup grid layouts are restored from XML files
 * after their columns are built and saved again on close, and id columns and permission-gated
 * columns are hidden again after every restore.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Welvevik.WinUI;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceWForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Keeps the quantity editor numeric. Any key that is not a number character or Backspace
        /// is marked handled, so it never reaches the text. char.IsNumber accepts every Unicode
        /// number character, so Persian and Arabic-Indic digits get through as well as ASCII
        /// digits.
        /// </summary>
        private void RepositoryItemTextEdit_FewBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)(Keys.Back)) e.Handled = true;
        }

        /// <summary>
        /// Replaces the row indicator text with a 1-based row number: handle 0 shows "1" and handle
        /// 4 shows "5". Negative handles, such as the new-item row, keep their default indicator.
        /// </summary>
        private void View_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            if (!e.Info.IsRowIndicator) return;
            if (e.RowHandle < 0) return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Runs each time the product-code popup opens. It records which grid column the popup was
        /// opened from and sets the search label to match, so the same popup serves both code
        /// columns.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
        {
            var popupContainerEdit_ProductCode = sender as DevExpress.XtraEditors.PopupContainerEdit;
            if (popupContainerEdit_ProductCode == null) return;

            // Shared state: RefreshpopupGridByProductCode switches on this value, so it must be
            // set before a refresh runs. It is set here on every popup open.
            focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                    break;
                case "ProductFanniCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد فنی کالا :";
                    break;
                default:
                    // Any other column leaves the label empty. A refresh started from that column
                    // loads no products.
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Enter in the code editor starts a search using the typed text. It copies that text into
        /// the popup's own search box, opens the popup and fills its grid.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            var popupContainerEdit_ProductCode = sender as DevExpress.XtraEditors.PopupContainerEdit;
            if (popupContainerEdit_ProductCode == null) return;

            if (e.KeyCode == Keys.Return)
            {
                // A search only runs when the focused row has no invoice item object behind it,
                // for example the new-item row. On a row that already holds a product, Enter does
                // nothing here.
                var mySelectedRow = gridView1.GetRow(gridView1.FocusedRowHandle)
                    as MODEL.DapperDATA.InvoiceWItemGrid_DapperDATA;

                if (mySelectedRow != null) return;

                // Convert.ToString on a null EditValue yields an empty string, so both null and
                // empty input stop here before any query runs.
                var myPartialProductName = Convert.ToString(popupContainerEdit_ProductCode.EditValue);
                if (myPartialProductName == "") return;
                textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = myPartialProductName;
                try
                {
                    // ShowPopup comes before the refresh so the Popup handler can store the
                    // focused column that the refresh switches on.
                    popupContainerEdit_ProductCode.ShowPopup();
                    RefreshpopupGridByProductCode(myPartialProductName);
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show((ex.Message));
                }
            }
        }

        /// <summary>
        /// The three lookups below pass straight through to m_ProductDA. The refresh methods run
        /// them on a worker thread through Task.Run so the UI thread stays responsive during the
        /// query.
        /// </summary>
        private List<MODEL.DapperDTO.ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByPartialProductName(string myPartialProductName)
        {
            return m_ProductDA.FindProductSearchByPartialProductNameInInvoiceFDTOByDapper(myPartialProductName, true);
        }
        private List<MODEL.DapperDTO.ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchByProductCodeInInvoiceFDTOByDapper(myProductCode);
        }
        private List<MODEL.DapperDTO.ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByFanniCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchByProductFanniCodeInInvoiceFDTOByDapper(myProductCode);
        }
        /// <summary>
        /// Loads products that match the text in the column recorded by the Popup handler. It binds
        /// them to the popup grid, builds columns from the DTO, restores the saved layout and then
        /// hides the columns the user may not see. The await returns on the UI thread, so the grid
        /// is updated from that thread.
        /// </summary>
        private async void RefreshpopupGridByProductCode(string myProductCode)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            // Starts as an empty list, so a column other than the two known ones binds an empty
            // grid instead of null.
            List<MODEL.DapperDTO.ProductSearchInInvoiceFPopupContainerDapperDTO> Products = new List<MODEL.DapperDTO.ProductSearchInInvoiceFPopupContainerDapperDTO>();
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    Products = await System.Threading.Tasks.Task.Run(() => GetproductByCode(myProductCode));
                    break;
                case "ProductFanniCode":
                    Products = await System.Threading.Tasks.Task.Run(() => GetproductByFanniCode(myProductCode));
                    break;
            }
           
            gridControl_PopupContainerEdit_ProductCode.DataSource = Products;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            // PopulateColumns recreates the columns from the bound list. The layout restore and
            // the Columns[...] lookups below depend on these columns existing.
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);

            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();

            // The saved layout is applied only after the columns exist. A missing file leaves the
            // default column layout.
            if (File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }

            // The id columns are hidden and removed from the customization and filter menus after
            // the layout restore. A saved layout therefore cannot make them visible again.
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            // ProductFanniCode is shown only when SplashForm._Kit contains that text.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }
            // Supervisors see every column. Other users lose PurchasePrice unless ViewPhiKharid is
            // set, and lose Exist unless ViewExist is set.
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
        /// Same steps as RefreshpopupGridByProductCode, but it always searches by partial product
        /// name and does not read focusedColumnInpopupContainerControl.
        /// </summary>
        private async void RefreshpopupGridByPartialProductName(string myPartialProductName)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            List<MODEL.DapperDTO.ProductSearchInInvoiceFPopupContainerDapperDTO> Products = new List<MODEL.DapperDTO.ProductSearchInInvoiceFPopupContainerDapperDTO>();
            Products = await System.Threading.Tasks.Task.Run(() => GetproductByPartialProductName(myPartialProductName));

            gridControl_PopupContainerEdit_ProductCode.DataSource = Products;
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
        /// Runs when the product-code popup closes. Only a normal close that accepts the value adds
        /// the focused popup row to the invoice. Cancelled or discarded closes change nothing.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal && e.AcceptValue)
            {
                var SelectedRowHandle = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
                // The popup's focused handle must not equal Int32.MinValue or the other fixed
                // negative value, and it must be a data row. Group rows and empty grids are
                // therefore ignored.
                if ((SelectedRowHandle != Int32.MinValue)
                    && (SelectedRowHandle != -2147483646)
                    && (gridView_PopupContainerEdit_ProductCode.IsDataRow(SelectedRowHandle)))
                {
                    // The row's Product_AnbarId selects the stock record. Its ProductCode column
                    // is passed on to the insert, so the invoice line keeps the code as shown in
                    // the popup.
                    var Product_AnbarId = Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(SelectedRowHandle, "Product_AnbarId"));
                    var ProductCode = Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(SelectedRowHandle, "ProductCode"));
                    // This is stored before the record is checked, so the lookup prefill uses this
                    // id even when the insert below is rejected.
                    Last_Product_AnbarId_Selected = Product_AnbarId;
                    MODEL.DATA.Product_AnbarDATA Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(Product_AnbarId);
                    if (Product_AnbarDATA == null)
                    {
                        // The alert sound is optional and best effort. Any failure to load or play
                        // urgent.wav from the startup folder is swallowed, so the warning box
                        // still appears.
                        if (SystemBeep)
                        {
                            try
                            {
                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                Player.Play();
                            }
                            catch { }
                        }
                        DevExpress.XtraEditors.XtraMessageBox.Show(this,
                            "کالای وارد شده یافت نشد",
                           "اخطار",
                           System.Windows.Forms.MessageBoxButtons.OK,
                           System.Windows.Forms.MessageBoxIcon.Exclamation,
                           System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // An inactive product is refused with a warning that includes its name, and
                    // nothing is inserted.
                    if (!Product_AnbarDATA.TheProduct.IsActive)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this,
                            "کالای وارد شده غیر فعال می باشد\n" + Product_AnbarDATA.TheProduct.ProductName,
                           "اخطار",
                           System.Windows.Forms.MessageBoxButtons.OK,
                           System.Windows.Forms.MessageBoxIcon.Exclamation,
                           System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // Inserts with the product's own unit (UOMId) and a quantity of 1.
                    insertProductIntoGridview(Product_AnbarDATA, Product_AnbarDATA.TheProduct.UOMId, 1, ProductCode);

                    SelectActiveRowAndColumn();
                    try
                    {
                        // The popup layout is saved only after a successful insert, so column
                        // changes made during a search are kept for the next popup. A failed save
                        // shows its message and does not undo the insert.
                        gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, (ex.Message));
                    }
                }
            }
        }

        /// <summary>
        /// Moves focus after an item is inserted or its quantity is changed. When FewOneAtInvoice
        /// is false, the user is taken to the Few cell of the last row to type a quantity.
        /// Otherwise focus goes to the first visible column of the new-item row to enter the next
        /// product.
        /// </summary>
        private void SelectActiveRowAndColumn()
        {
            var view = gridView1;
            // RefreshData makes the inserted row visible before focus moves onto it.
            view.RefreshData();
            view.GridControl.Focus();
            view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
            view.SelectRow(view.FocusedRowHandle);
            // If Few is hidden or the grid is empty, there is no quantity cell to edit, so both
            // branches fall back to the new-item row.
            if (!FewOneAtInvoice)
            {
                var theDataSource = view.GridControl.DataSource as IEnumerable<MODEL.DapperDATA.InvoiceWItemGrid_DapperDATA>;
                var theInfact = theDataSource.ToList();
                if (theInfact.Count > 0)
                {
                    if (view.Columns["Few"].Visible)
                    {
                        // From the new-item row, MovePrev steps to the last data row, which is the
                        // item just added.
                        view.MovePrev();
                        view.FocusedColumn = view.Columns["Few"];
                    }
                    else
                    {
                        view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                        if (view.VisibleColumns.Count > 0) view.FocusedColumn = view.VisibleColumns[0];
                    }
                }
                else
                {
                    view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    if (view.VisibleColumns.Count > 0) view.FocusedColumn = view.VisibleColumns[0];
                }
            }
            else
            {
                if (view.VisibleColumns.Count > 0) view.FocusedColumn = view.VisibleColumns[0];
            }
            view.HideEditor();//این دوخط باعث نمایش نمایش فوری اندیتور اکچولی می شود
            view.ShowEditor();
        }

        /// <summary>
        /// Pressing '+' in the code editor opens a dialog to change the quantity of the focused
        /// invoice row, then refocuses the grid as after an insert.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            var popupContainerEdit_ProductCode = sender as DevExpress.XtraEditors.PopupContainerEdit;
            if (popupContainerEdit_ProductCode == null) return;

            var rowHandle = gridView1.FocusedRowHandle;
            // Rows whose handle equals Int32.MinValue or the other fixed negative value are
            // skipped before any key is examined.
            if (rowHandle == Int32.MinValue || rowHandle == -2147483646) return;

            if (e.KeyChar == '+')
            {
                // The '+' is marked handled before the row check, so it is never typed into the
                // editor, even when no row is behind it.
                e.Handled = true;
                var mySelectedRow = gridView1.GetRow(rowHandle) as MODEL.DapperDATA.InvoiceWItemGrid_DapperDATA;

                if (mySelectedRow == null) return;

                // The dialog is disposed by the using block. The new quantity is applied through
                // CallFewChanged only when the dialog returns OK.
                using (var frm = new Forms.ChangeRowFewInvoiceForm())
                {
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        CallFewChanged(rowHandle, frm.myNewFew);
                        SelectActiveRowAndColumn();
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Typing into an empty product lookup opens its dropdown. BeginInvoke posts ShowPopup to
        /// run after the current key processing ends, instead of opening it inside the key query.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, DevExpress.XtraEditors.Controls.QueryProcessKeyEventArgs e)
        {
            var gridlookUpEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (gridlookUpEdit == null) return;
            if (gridlookUpEdit.EditValue == null)
            {
                BeginInvoke(new Action(() => { gridlookUpEdit.ShowPopup(); }));
            }
        }

        /// <summary>
        /// Prepares the lookup dropdown before it opens: it matches the invoice grid's row font,
        /// sets the last selected product on the new-item row, rebuilds the columns, restores the
        /// saved layout and hides restricted columns.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var gridLookUpEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (gridLookUpEdit == null) return;

            gridLookUpEdit.Properties.View.Appearance.Row.Font = gridView1.Appearance.Row.Font;
            gridLookUpEdit.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;

            // Prefill applies only on the new-item row and only after a product has been chosen
            // (id above zero). SendKeys queues a Backspace to whichever control has focus.
            if (gridView1.FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle && Last_Product_AnbarId_Selected > 0)
            {
                gridLookUpEdit.EditValue = Last_Product_AnbarId_Selected;
                SendKeys.Send("{BACKSPACE}");
            }

            //باعث میشه که ستون های سرچ در پاپ آپ قشنگتر بشوند
            gridLookUpEdit.Properties.PopulateViewColumns();
            // The layout is restored after PopulateViewColumns, then the hiding below runs again
            // so a saved layout cannot reveal id or restricted columns.
            if (File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
            {
                gridLookUpEdit.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }

            // The Columns[...] lookups run only when the view has columns.
            if (gridLookUpEdit.Properties.PopupView.Columns.Count > 0)
            {
                gridLookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
                gridLookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                gridLookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

                gridLookUpEdit.Properties.PopupView.Columns["AnbarId"].Visible = false;
                gridLookUpEdit.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridLookUpEdit.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                gridLookUpEdit.Properties.PopupView.Columns["ProductId"].Visible = false;
                gridLookUpEdit.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridLookUpEdit.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridLookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
                    gridLookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridLookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                if (!HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                    {
                        gridLookUpEdit.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
                        gridLookUpEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                        gridLookUpEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                    }
                    if (!HomePageForm.CurrentUser_Data.ViewExist)
                    {
                        gridLookUpEdit.Properties.PopupView.Columns["Exist"].Visible = false;
                        gridLookUpEdit.Properties.PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                        gridLookUpEdit.Properties.PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;
                    }
                }
            }
        }

        /// <summary>
        /// Saves the dropdown layout on every close, whether or not a value was accepted, and then
        /// adds the accepted product to the invoice.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            var gridLookUpEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            if (gridLookUpEdit == null) return;
            try
            {
                gridLookUpEdit.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, (ex.Message));
            }

            if (e.Value != null && e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal && e.AcceptValue)
            {
                // The key value is mapped back to its data row. Rows that are missing or not of
                // the search DTO type stop the insert.
                var theSelectedRow = gridLookUpEdit.Properties.GetRowByKeyValue(e.Value);
                if (theSelectedRow == null) return;

                var theInfactSelectedRow = theSelectedRow as MODEL.DapperDTO.ProductSearchInInvoiceSDapperDTO;
                if (theInfactSelectedRow == null) return;

                // Choosing the same Product_AnbarId that the focused row already holds returns
                // early, so reselecting a product does not add a second line.
                var chek = gridView1.GetRow(gridView1.FocusedRowHandle) as MODEL.DapperDATA.InvoiceWItemGrid_DapperDATA;
                if (chek != null) 
                {
                    if (chek.Product_AnbarId == theInfactSelectedRow.Product_AnbarId)
                    {
                        return;
                    }
                }

                Last_Product_AnbarId_Selected = Convert.ToInt32(e.Value);
                // The stock record is loaded by AnbarId and ProductId taken from the chosen row,
                // not by the key value.
                MODEL.DATA.Product_AnbarDATA Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theInfactSelectedRow.AnbarId, theInfactSelectedRow.ProductId);
                if (Product_AnbarDATA == null)
                {
                    if (SystemBeep)
                    {
                        try
                        {
                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                            Player.Play();
                        }
                        catch { }
                    }
                    DevExpress.XtraEditors.XtraMessageBox.Show(this,
                        "کالای وارد شده یافت نشد",
                       "اخطار",
                       System.Windows.Forms.MessageBoxButtons.OK,
                       System.Windows.Forms.MessageBoxIcon.Exclamation,
                       System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }

                if (!Product_AnbarDATA.TheProduct.IsActive)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this,
                        "کالای وارد شده غیر فعال می باشد\n" + Product_AnbarDATA.TheProduct.ProductName,
                       "اخطار",
                       System.Windows.Forms.MessageBoxButtons.OK,
                       System.Windows.Forms.MessageBoxIcon.Exclamation,
                       System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }
                // Unlike the popup path, the product code comes from the loaded product record,
                // not from the grid row.
                insertProductIntoGridview(Product_AnbarDATA, Product_AnbarDATA.TheProduct.UOMId, 1, Product_AnbarDATA.TheProduct.ProductCode);

                SelectActiveRowAndColumn();
            }
        }
    }
}
