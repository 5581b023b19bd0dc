/*
 * Lets the user pick products for the order grid gridView1 and sets that grid up when the form
 * loads. There are two pickers: a popup-container grid filled by RefreshpopupGrid, and a grid
 * lookup on Product_AnbarId. When either closes with an accepted row, its CloseUp handler loads
 * the stock record and stops with a warning if it is missing or inactive. Otherwise it adds one
 * unit through insertProductIntoGridview and calls SelectActiveRowAndColumn to put focus back on
 * the order grid. Both pickers share Last_Product_AnbarId_Selected, keep their own saved layout
 * file, and hide columns by the same rules built from SplashForm._Kit and the current user's
 * rights.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.StyleFormatConditions;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraScheduler.Internal;
using DevExpress.SyvoRia.Model;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using SolriVel;
using Newtonsoft.Json;
using PosInterface;
using Stimulsoft.Report.Design;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Media;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
using SadrPosScale;
using DevExpress.XtraLayout;
using System.Threading.Tasks;
using File = System.IO.File;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductOrderForm : MySimpleBasedSizableForm
    {
        #region Functions...
        #region Basic and specific functions
        /// <summary>
        /// Refills the popup-container grid for the typed text, choosing the query by
        /// focusedColumnInpopupContainerControl: ProductCode runs GetproductByCode and
        /// ProductFanniCode runs GetproductByFanniCode. Any other value leaves an empty list bound.
        /// Because it is async void, callers cannot await it and an exception thrown here does not
        /// reach them.
        /// </summary>
        private async void RefreshpopupGrid(string myProductCode)
        {
            // The loading panel covers the grid while the query runs on the thread pool; the await
            // then resumes on the UI thread, so the grid is touched only there.
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> resultDTO = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();
            switch (focusedColumnInpopupContainerControl)
            {
                case nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.ProductCode):
                    resultDTO = await Task.Run(() => GetproductByCode(myProductCode));
                    break;
                case nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.ProductFanniCode):
                    resultDTO = await Task.Run(() => GetproductByFanniCode(myProductCode));
                    break;
                default:
                    break;
            }
            // Binding a new list replaces the old rows. ForceInitialize plus PopulateColumns then
            // rebuilds the columns from the DTO's properties, which drops any earlier per-column
            // settings.
            gridControl_PopupContainerEdit_ProductCode.DataSource = resultDTO;

            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);
            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();

            // The three key columns stay in the data so the CloseUp handler can read
            // Product_AnbarId from the focused row. Users cannot show or filter them.
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            // The saved layout exists only after a successful pick, because the CloseUp handler
            // writes it after inserting a product.
            if (File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
            // The ProductFanniCode column is kept only when SplashForm._Kit contains that name
            // somewhere.
            if (SplashForm._Kit.IndexOf(nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.ProductFanniCode)) < 0)
            {
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }
            // Supervisors see every column. Other users lose PurchasePrice without ViewPhiKharid
            // and lose Exist without ViewExist, each hidden independently.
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
        #endregion
        #region Event
        /// <summary>
        /// Acts only when the popup closes normally with the value accepted. A cancelled or
        /// otherwise closed popup adds nothing and leaves the saved layout untouched.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (e.CloseMode == PopupCloseMode.Normal)
            {
                if (e.AcceptValue)
                {
                    int indexrow = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
                    // Besides the two special handles, IsDataRow makes sure a real data row is
                    // focused, so a group row or an empty grid adds nothing.
                    if ((indexrow != int.MinValue) && (indexrow != -2147483646) && gridView_PopupContainerEdit_ProductCode.IsDataRow(indexrow))
                    {
                        // The ProductCode read from the popup row is passed on to
                        // insertProductIntoGridview, so the order row shows the code as it
                        // appeared in the search result.
                        int Product_AnbarId = Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(indexrow, "Product_AnbarId"));
                        string ProductCode = Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(indexrow, "ProductCode"));
                        
                        // The last selection is stored before the lookup, so it changes even if
                        // the product then turns out to be missing or inactive. The lookup's
                        // QueryPopUp reuses this value to preset the next new row.
                        Last_Product_AnbarId_Selected = Product_AnbarId;
                        // Reloads the stock record by its Product_AnbarId key, so the checks below
                        // use current data rather than the popup row's copy.
                        Product_AnbarDATA mycurrentProduct_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(Product_AnbarId);
                        if (mycurrentProduct_AnbarDATA == null)
                        {
                            // The warning sound plays only if this machine's SystemBeep setting is
                            // on. The setting is looked up by the trimmed, lower-cased host name.
                            // Any failure to load or play the wav file is ignored, so the warning
                            // message still appears.
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), nameof(MyPcDefaultDATA.SystemBeep)))
                            {
                                try
                                {
                                    Player.SoundLocation = (Application.StartupPath + @"\urgent.wav");
                                    Player.Play();
                                }
                                catch (Exception)
                                {
                                }
                            }
                            XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // An inactive product is refused with its name in the warning, and nothing
                        // is added.
                        if (mycurrentProduct_AnbarDATA.TheProduct.IsActive == false)
                        {
                            XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + mycurrentProduct_AnbarDATA.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // Adds one unit in the product's own unit of measure.
                        // SelectActiveRowAndColumn then moves focus back to the order grid as it
                        // does after form load.
                        insertProductIntoGridview(mycurrentProduct_AnbarDATA, (int)mycurrentProduct_AnbarDATA.TheProduct.UOMId, 1, ProductCode, true);
                        SelectActiveRowAndColumn();
                        try
                        {
                            // The popup layout, including any column changes the user made, is
                            // saved only after a successful insert. A failed save is shown but
                            // does not undo the insert.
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
        /// Pressing '+' in the product-code cell opens a quantity dialog for the focused order row.
        /// Every other key passes through unchanged.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            PopupContainerEdit lookupEdit = sender as PopupContainerEdit;
            if (lookupEdit == null) return;
            int focusedrow = gridView1.FocusedRowHandle;
            // The focused row is checked against the two special handles before anything else, so
            // '+' on those rows is left for the editor to type.
            if (focusedrow == int.MinValue || focusedrow == -2147483646)
                return;
            if (e.KeyChar == '+')
            {
                // The key is marked handled before the row check, so '+' is never typed into the
                // editor even when the focused row is not an order item.
                e.Handled = true;
                if (!(gridView1.GetRow(focusedrow) is ProductOrderItemGrid_DapperDATA currentRow))
                    return;
                // The using statement covers the if below, so the dialog is disposed after its
                // result has been read and applied.
                using (ChangeRowFewInvoiceForm cr = new ChangeRowFewInvoiceForm())
                if (cr.ShowDialog() == DialogResult.OK)
                {
                    // CallFewChanged gets the row handle and the quantity from the dialog. Focus
                    // then jumps to the new-item row so the next product can be entered right
                    // away.
                    CallFewChanged(focusedrow, cr.myNewFew);
                    GridView view = gridView1;
                    view.GridControl.Focus();
                    view.FocusedRowHandle = GridControl.NewItemRowHandle;
                    view.SelectRow(GridControl.NewItemRowHandle);
                }
                return;
            }
        }
        /// <summary>
        /// When a key reaches a lookup that has no value yet, the popup is opened. BeginInvoke
        /// delays the call until the key has been processed, so the typed character lands in the
        /// search text.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, QueryProcessKeyEventArgs e)
        {
            GridLookUpEdit lookupEdit = sender as GridLookUpEdit;
            if (lookupEdit == null) return;
            if (lookupEdit.EditValue == null)
            {
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    lookupEdit.ShowPopup();
                }));
            }
       }
        /// <summary>
        /// The lookup always opens its popup on entry. BeginInvoke runs the call after the focus
        /// change has finished, since opening it during Enter could be undone by that change.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, EventArgs e)
        {
            GridLookUpEdit lookupEdit = sender as GridLookUpEdit;
            if (lookupEdit == null) return;
            this.BeginInvoke(new MethodInvoker(delegate
            {
                lookupEdit.ShowPopup();
            }));
        }
        /// <summary>
        /// Formats PurchasePrice, SalePrice and Exist through m_CommonDA.FixedMyNumber. Other
        /// columns keep the grid's default text, and calls whose ListSourceRowIndex is int.MinValue
        /// are skipped.
        /// </summary>
        private void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
            {
                string myFieldName = e.Column.FieldName;
                switch (myFieldName)
                {
                    case "PurchasePrice":
                    case "SalePrice":
                    case "Exist":
                        // e.Value is converted to a string and the formatter works on that text,
                        // not on the numeric value.
                        string a = e.Value.ToString();
                        e.DisplayText = m_CommonDA.FixedMyNumber(a);
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Handles the Product_AnbarId grid lookup closing. Unlike the popup-container handler, it
        /// saves the popup layout every time it closes, whether or not a value was accepted.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, CloseUpEventArgs e)
        {
            GridLookUpEdit lookupEdit = sender as GridLookUpEdit;
            if (lookupEdit == null) return;
            try
            {
                lookupEdit.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
            if (e.Value != null)
            {
                if (e.CloseMode == PopupCloseMode.Normal)
                {
                    if (e.AcceptValue)
                    {
                        // The key value is turned back into its row. Only a
                        // ProductSearchInProductOrderDapperDTO row is used; any other row type, or
                        // no row, ends the handler.
                        object result = lookupEdit.Properties.GetRowByKeyValue(e.Value);
                        if (result == null)
                            return;
                        if (!(result is ProductSearchInProductOrderDapperDTO currentrow))
                            return;
                        ProductOrderItemGrid_DapperDATA checkedrow = gridView1.GetRow(gridView1.FocusedRowHandle) as ProductOrderItemGrid_DapperDATA;
                        // Picking the same Product_AnbarId that the focused order row already
                        // holds does nothing. So closing the popup on the current value does not
                        // add a second line.
                        if (checkedrow != null && checkedrow.Product_AnbarId == currentrow.Product_AnbarId)
                            return;
                        // The selection is stored before the lookup, as in the popup-container
                        // handler. The stored value comes from the editor's key, not from the row
                        // object.
                        Last_Product_AnbarId_Selected = Convert.ToInt32(e.Value);
                        // The stock record is fetched by the row's AnbarId and ProductId pair, not
                        // by the Product_AnbarId key used in the popup-container handler.
                        Product_AnbarDATA mycurrentProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(currentrow.AnbarId, currentrow.ProductId);
                        if (mycurrentProduct_AnbarDATA == null)
                        {
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), nameof(MyPcDefaultDATA.SystemBeep)))
                            {
                                try
                                {
                                    Player.SoundLocation = (Application.StartupPath + @"\urgent.wav");
                                    Player.Play();
                                }
                                catch (Exception)
                                {
                                }
                            }
                            XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (mycurrentProduct_AnbarDATA.TheProduct.IsActive == false)
                        {
                            XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + mycurrentProduct_AnbarDATA.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // The code written to the order row is the one on the stored product
                        // record, not the text shown in the lookup.
                        insertProductIntoGridview(mycurrentProduct_AnbarDATA, (int)mycurrentProduct_AnbarDATA.TheProduct.UOMId, 1, mycurrentProduct_AnbarDATA.TheProduct.ProductCode, true);
                        SelectActiveRowAndColumn();
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Prepares the grid lookup each time its popup is about to open: font and search options,
        /// a possible preset value, and then the columns.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {
            GridLookUpEdit lookupEdit = sender as GridLookUpEdit;
            if (lookupEdit == null) return;
            // The saved layout is restored after the columns are regenerated and before they are
            // hidden. As in RefreshpopupGrid, the rights checks below then override whatever the
            // layout says.
            lookupEdit.Properties.View.Appearance.Row.Font = gridView1.Appearance.Row.Font;
            // The popup view's Arabic-search option is turned off on every open.
            lookupEdit.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;
            // On the new-item row with a previous pick, the editor is preset to that
            // Product_AnbarId. A Backspace keystroke is then queued through SendKeys to whichever
            // control has focus when it is processed.
            if (gridView1.FocusedRowHandle == GridControl.NewItemRowHandle && (Last_Product_AnbarId_Selected > 0))
            {
                lookupEdit.EditValue = Last_Product_AnbarId_Selected;
                SendKeys.Send("{BACKSPACE}");
            }
            // Rebuilds the view's columns from the data source before the saved layout is applied,
            // so the layout has columns to match by name.
            lookupEdit.Properties.PopulateViewColumns();
            if (File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
            {
                lookupEdit.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            // The hiding is skipped when the view has no columns, since the indexer lookups below
            // assume the named columns exist.
            if (lookupEdit.Properties.PopupView.Columns.Count > 0)
            {
                lookupEdit.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
                lookupEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                lookupEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
                lookupEdit.Properties.PopupView.Columns["AnbarId"].Visible = false;
                lookupEdit.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                lookupEdit.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                lookupEdit.Properties.PopupView.Columns["ProductId"].Visible = false;
                lookupEdit.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                lookupEdit.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                if (SplashForm._Kit.IndexOf(nameof(ProductSearchInInvoiceFPopupContainerDapperDTO.ProductFanniCode)) < 0)
                {
                    lookupEdit.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
                    lookupEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    lookupEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                if (!HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                    {
                        lookupEdit.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
                        lookupEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                        lookupEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                    }
                    if (!HomePageForm.CurrentUser_Data.ViewExist)
                    {
                        lookupEdit.Properties.PopupView.Columns["Exist"].Visible = false;
                        lookupEdit.Properties.PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                        lookupEdit.Properties.PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;
                    }
                }
            }
        }
        #endregion
        #region Form Event
        /// <summary>
        /// Restores the saved window bounds and dock layout, then runs the setup steps in order.
        /// SelectActiveRowAndColumn comes last because it needs the grid columns and their
        /// visibility already set.
        /// </summary>
        private void ProductOrderForm_Load(object sender, EventArgs e)
        {
            int myLeft = 0;
            int myTop = 0;
            int myWidth = 0;
            int myHeight = 0;
            // The out arguments arrive as left, top, height, width, in that order. A stored width
            // or height of zero or less keeps the designer size and position.
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            if ((myWidth > 0) && (myHeight > 0))
            {
                // Negative positions are raised to zero, so a stored left of -8 puts the form at x
                // = 0; the size is applied unchanged.
                this.Left = myLeft < 0 ? 0 : myLeft;
                this.Top = myTop < 0 ? 0 : myTop;
                this.Height = myHeight;
                this.Width = myWidth;
            }
            if (File.Exists(myDockLayout))
            {
                dockManager1.RestoreLayoutFromXml(myDockLayout);
            }
            GetMySetting();
            SetGridColumnIndex();
            SetGridInvoiceForm();
            loadProductMenu();
            PrepareForm();
            UserPermissionInMenuItem();
            SelectActiveRowAndColumn();
            // The form stays on top only when "TopMost" appears in SplashForm._Kit after its first
            // character, since the index must be greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;

        }
        /// <summary>
        /// Supervisors keep every menu item. For other users, each missing right hides its button.
        /// The four price-inquiry buttons are also disabled, so they cannot be run while hidden.
        /// </summary>
        private void UserPermissionInMenuItem()
        {
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.MoienCustomer)
                {
                    barButtonItem_MoienOfCustomer.Visibility = BarItemVisibility.Never;
                }
                if (!HomePageForm.CurrentUser_Data.SoftwareSetting)
                {
                    barButtonItem_SoftwareSetting.Visibility = BarItemVisibility.Never;
                }
                if (!HomePageForm.CurrentUser_Data.EditProduct)
                {
                    barButtonItem_ChangeSpecificationOfProduct.Visibility = BarItemVisibility.Never;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceF)
                {
                    barButtonItem_EstelamPriceF.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceF.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceK)
                {
                    barButtonItem_EstelamPriceK.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceK.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceFCustomer)
                {
                    barButtonItem_EstelamPriceFCustomer.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceFCustomer.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
                {
                    barButtonItem_EstelamPriceKCustomer.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceKCustomer.Enabled = false;
                }
                // The price-inquiry submenu is hidden only when all four inquiry rights are
                // missing. Having any one of them keeps the submenu with the allowed entries.
                if ((!HomePageForm.CurrentUser_Data.EstelamPriceF)
                    && (!HomePageForm.CurrentUser_Data.EstelamPriceK)
                    && (!HomePageForm.CurrentUser_Data.EstelamPriceFCustomer)
                    && (!HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
                    )
                {
                    barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Returns focus to the order grid after load or after a product is added. If there are
        /// rows and Few is visible, it focuses the Few cell one row back from the new-item row;
        /// otherwise it focuses the first visible cell of the new-item row.
        /// </summary>
        private void SelectActiveRowAndColumn()
        {
            GridView view = gridView1;
            view.GridControl.Focus();
            view.FocusedRowHandle = GridControl.NewItemRowHandle;
            view.SelectRow(view.FocusedRowHandle);
            // When FewOneAtInvoice is set, quantities are not edited after each pick, so focus
            // stays on the new-item row's first visible column.
            if (!FewOneAtInvoice)
            {
                // A data source that is not a sequence of order items counts as empty, so the
                // new-item row is focused.
                List<ProductOrderItemGrid_DapperDATA> gridData = view.GridControl.DataSource as IEnumerable<ProductOrderItemGrid_DapperDATA> == null ? new List<ProductOrderItemGrid_DapperDATA>() : (view.GridControl.DataSource as IEnumerable<ProductOrderItemGrid_DapperDATA>).ToList();
                if (gridData.Count > 0)
                {
                    if (view.Columns["Few"].Visible)
                    {
                        // MovePrev steps from the new-item row to the neighbouring data row, so
                        // right after an insert the user can type that item's quantity.
                        view.MovePrev();
                        view.FocusedColumn = view.Columns["Few"];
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
            // Closing and reopening the editor makes the cell editor open in the newly focused
            // cell.
            view.HideEditor();
            view.ShowEditor();
        }
        #endregion
        /// <summary>
        /// Applies the saved main-grid layout if there is one. Otherwise it hides the detail and
        /// tax columns with VisibleIndex -1 and orders the main columns from 1 to 7.
        /// </summary>
        private void SetGridColumnIndex()
        {
            if (File.Exists(SavedGridViewLayoutFileName))
            {
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            else
            {
                gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.ProductMainGroupName)].VisibleIndex = -1;
                gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.ProductSubGroupName)].VisibleIndex = -1;
                gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.ProductFanniCode)].VisibleIndex = -1;
                gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.FewInUOM)].VisibleIndex = -1;
                gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.UOMId)].VisibleIndex = -1;
                gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.SubTotalPrice)].VisibleIndex = -1;
                gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.DiscountPercent)].VisibleIndex = -1;
                gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.DiscountValue)].VisibleIndex = -1;
                gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.TotalBeforMaliatAvarez)].VisibleIndex = -1;
                gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.Maliat)].VisibleIndex = -1;
                gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.Avarez)].VisibleIndex = -1;
                gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.AnbarId)].VisibleIndex = -1;

                // Position 0 is not assigned here, so any visible column not listed keeps its own
                // place ahead of these.
                gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.ProductCode)].VisibleIndex = 1;
                gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.Product_AnbarId)].VisibleIndex = 2;
                gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.Few)].VisibleIndex = 3;
                gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.BaseUOMName)].VisibleIndex = 4;
                gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.Price)].VisibleIndex = 5;
                gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.TotalPrice)].VisibleIndex = 6;
                gridView1.Columns[nameof(ProductOrderItemGrid_DapperDATA.Description)].VisibleIndex = 7;
            }
            // Grouping, sorting and the group-panel menu are switched off after either branch, so
            // a restored layout cannot turn them back on.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
        }

        #endregion
    }
}
