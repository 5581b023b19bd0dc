/*
 * Adds products to the invoice's main grid, gridView1, through two editors: a popup container that
 * searches by code or technical code, and a grid lookup over warehouse product rows. Both paths
 * end the same way. They load a Product_AnbarDATA record and warn when it is missing or inactive.
 * Otherwise they call insertProductIntoGridview with quantity 1 and then SelectActiveRowAndColumn.
 * The handlers share the focusedColumnInpopupContainerControl and Last_Product_AnbarId_Selected
 * fields and the saved layout file paths. Load restores window, dock and grid layouts and then
 * hides menu items the current user may not use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using DevExpress.DataAccess.Native;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPrintingLinks.Native;
using DevExpress.SyvoRia.Utils;
using DevExpress.XtraSplashScreen;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using Kiccc.Ing.PcPos;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceAForm : MySimpleBasedSizableForm
    {
        #region GridView_CustomEvents
        /// <summary>
        /// Numbers the row indicator column from 1 rather than from the zero-based row handle, so
        /// handle 0 shows "1" and handle 4 shows "5".
        /// </summary>
        private void View_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView view)) return;
            // Negative handles, such as the new-item row, the auto-filter row and group rows, are
            // skipped, so only data rows get a number.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        #endregion

        #region RepositoryItemPopupContainerEdit_ProductCode_Events

        #region Popup
        private void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
        {
            if (!(sender is PopupContainerEdit popupContainerEdit)) return;
            // Records which main-grid column opened the popup, because RefreshpopupGrid later
            // reads this field to choose between the code search and the technical-code search.
            focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
            switch (focusedColumnInpopupContainerControl)
            {
                // Only ProductCode and ProductFanniCode get a label caption; any other column
                // leaves the label blank.
                case "ProductCode": labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :"; break;
                case "ProductFanniCode": labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد فنی کالا :"; break;
                default: labelControl_ProductCodeInpopupContainerControlProductCode.Text = ""; break;
            }
        }
        #endregion

        #region KeyDown
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is PopupContainerEdit concernedPopupContainerEdit)) return;
            // Enter starts a search only when the focused row is not an existing invoice item and
            // the typed text is not empty, so rows that already hold a product are not searched
            // from here.
            if (e.KeyCode == Keys.Enter)
            {
                if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceAItemGrid_DapperDATA editingItem) return;
                var EditValuePopupContainerEdit = Convert.ToString(concernedPopupContainerEdit.EditValue);
                if (EditValuePopupContainerEdit == "") return;
                // The typed text is copied into the popup's own search box so the user sees the
                // term the results are based on.
                textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = EditValuePopupContainerEdit;
                // The popup is opened before the search runs, which lets the Popup handler record
                // the focused column that RefreshpopupGrid switches on.
                concernedPopupContainerEdit.ShowPopup();
                RefreshpopupGrid(EditValuePopupContainerEdit);
            }
        }

        /// <summary>
        /// Partial-code search against the product data access object; it runs on a worker thread
        /// through RefreshpopupGrid.
        /// </summary>
        List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchByProductCodeInInvoiceFDTOByDapper(myProductCode);
        }
        /// <summary>
        /// Same search as GetproductByCode, but it matches on the technical code.
        /// </summary>
        List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByFanniCode(string myProductCode)
        {
            return m_ProductDA.FindProductSearchByProductFanniCodeInInvoiceFDTOByDapper(myProductCode);
        }
        /// <summary>
        /// Fills the popup grid with search results and then enforces column visibility. The
        /// loading panel covers the grid while the query runs. When the recorded column is neither
        /// ProductCode nor ProductFanniCode, no query runs and the grid gets an empty list.
        /// </summary>
        private async void RefreshpopupGrid(string myProductCode)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> finalList = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    // Task.Run keeps the database query off the UI thread, and the await resumes
                    // on the form's thread so the grid can be updated afterward.
                    finalList = await Task.Run(() => { return GetproductByCode(myProductCode); }); break;
                case "ProductFanniCode":
                    finalList = await Task.Run(() => { return GetproductByFanniCode(myProductCode); }); break;
            }
            gridControl_PopupContainerEdit_ProductCode.DataSource = finalList;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            // Columns are rebuilt from the new data source on every search, so any earlier column
            // settings are discarded at this point.
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);
            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();
            // The saved layout is applied after the columns are rebuilt, and the hiding below
            // comes after the restore. That order stops a saved layout from bringing back the id
            // columns or any column the user is not permitted to see.
            if (File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            // Id columns are hidden and also barred from the column chooser and the filter, so
            // users cannot show them again.
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;
            // ProductFanniCode is hidden when _Kit has no such text.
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
        #endregion

        #region CloseUp
        private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Only a normal close that accepts the value adds a product; cancel or escape closes
            // leave the invoice unchanged.
            if (e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal && e.AcceptValue)
            {
                int Focused_row = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
                // Guards against no focus, the auto-filter row and group rows, so the values below
                // are read only from a real result row.
                if (Focused_row == GridControl.InvalidRowHandle) return;
                if (Focused_row == GridControl.AutoFilterRowHandle) return;
                if (!gridView_PopupContainerEdit_ProductCode.IsDataRow(Focused_row)) return;
                int myProduct_AnbarId = Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(Focused_row, "Product_AnbarId"));
                string FocusedProductCode = Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(Focused_row, "ProductCode"));
                // The id is remembered before the database lookup, so the grid lookup editor can
                // pre-fill it on the new-item row even if this lookup then fails.
                Last_Product_AnbarId_Selected = myProduct_AnbarId;
                Product_AnbarDATA TheProduct_Anbar = m_Product_AnbarDA.GetByIdByDapper(myProduct_AnbarId);
                if (TheProduct_Anbar == null)
                {
                    // The warning sound plays only when this computer's SystemBeep setting is
                    // true; the host name is trimmed and lower-cased to form the key. Any playback
                    // error is swallowed so the warning message still appears.
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                        try { Player.SoundLocation = Application.StartupPath + "\\urgent.wav"; Player.Play(); } catch (System.Exception) { }
                    XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // Inactive products are reported by name and are not inserted.
                    if (!TheProduct_Anbar.TheProduct.IsActive)
                    {
                        XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + TheProduct_Anbar.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // The code taken from the popup row is passed along with the product's base
                    // unit and a quantity of 1.
                    insertProductIntoGridview(TheProduct_Anbar, TheProduct_Anbar.TheProduct.UOMId, 1, FocusedProductCode);
                    SelectActiveRowAndColumn();
                    // The popup layout is saved only after a successful insert; a save failure is
                    // shown to the user but does not undo the insert.
                    try { gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName); }
                    catch (System.Exception ex) { XtraMessageBox.Show(this, ex.Message); }
                }
            }
        }
        #endregion

        #region KeyPress
        /// <summary>
        /// Pressing "+" (character 43) on an existing invoice row opens a dialog to change that
        /// row's quantity.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is PopupContainerEdit concernedPopupContainerEdit)) return;
            int focusedHndl = gridView1.FocusedRowHandle;
            // Invalid and auto-filter handles are ignored before any key is examined.
            if (focusedHndl == GridControl.InvalidRowHandle) return;
            if (focusedHndl == GridControl.AutoFilterRowHandle) return;
            if (e.KeyChar == Convert.ToChar(43))
            {
                // The "+" is marked handled before the row check, so it never reaches the editor
                // as text, even on the new-item row.
                e.Handled = true;
                if (!(gridView1.GetRow(focusedHndl) is InvoiceAItemGrid_DapperDATA editingItem)) return;

                ChangeRowFewInvoiceForm myChangeRowFewInvoiceForm = new ChangeRowFewInvoiceForm();
                if (myChangeRowFewInvoiceForm.ShowDialog() == DialogResult.OK)
                {
                    // CallFewChanged receives the row handle captured before the dialog opened,
                    // together with the quantity from the dialog.
                    CallFewChanged(focusedHndl, myChangeRowFewInvoiceForm.myNewFew);
                    gridView1.GridControl.Focus();
                    // After the change, focus moves to the new-item row so the next product can be
                    // entered straight away.
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    gridView1.SelectRow(GridControl.NewItemRowHandle);
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here whatever the dialog result.
                myChangeRowFewInvoiceForm.Dispose();
            }
        }
        #endregion

        #endregion

        #region RepositoryItemGridLookUpEdit_Product_AnbarId_Events

        #region QueryProcessKey
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, DevExpress.XtraEditors.Controls.QueryProcessKeyEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.GridLookUpEdit _repositoryItemGridLookUpEdit_Product_AnbarId)) return;
            // While the lookup has no value, any processed key opens its popup. BeginInvoke defers
            // this until the current key handling has finished.
            if (_repositoryItemGridLookUpEdit_Product_AnbarId.EditValue == null)
                BeginInvoke(new Action(() => { _repositoryItemGridLookUpEdit_Product_AnbarId.ShowPopup(); }));
        }
        #endregion

        #region QueryPopUp
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (!(sender is GridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId)) return;
            // The popup rows use the same font as the main grid rows.
            repositoryItemGridLookUpEdit_Product_AnbarId.Properties.View.Appearance.Row.Font = gridView1.Appearance.Row.Font;
            repositoryItemGridLookUpEdit_Product_AnbarId.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;
            // On the new-item row, the lookup is pre-filled with the last product chosen by either
            // editor, if one has been chosen (id greater than 0), and a Backspace keystroke is
            // then sent to the focused control.
            if (gridView1.FocusedRowHandle == GridControl.NewItemRowHandle)
            {
                if (Last_Product_AnbarId_Selected > 0)
                {
                    repositoryItemGridLookUpEdit_Product_AnbarId.EditValue = Last_Product_AnbarId_Selected;
                    SendKeys.Send("{BACKSPACE}");
                }
            }
            // Columns are built first, the saved layout is applied next, and then the hiding rules
            // run, the same order RefreshpopupGrid uses, so a saved layout cannot reveal hidden
            // columns.
            repositoryItemGridLookUpEdit_Product_AnbarId.Properties.PopulateViewColumns();
            if (File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
                repositoryItemGridLookUpEdit_Product_AnbarId.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            // When the view has no columns, all hiding is skipped, so the column lookups below
            // never run against an empty collection.
            if (repositoryItemGridLookUpEdit_Product_AnbarId.Properties.PopupView.Columns.Count > 0)
            {
                repositoryItemGridLookUpEdit_Product_AnbarId.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
                repositoryItemGridLookUpEdit_Product_AnbarId.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                repositoryItemGridLookUpEdit_Product_AnbarId.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

                repositoryItemGridLookUpEdit_Product_AnbarId.Properties.PopupView.Columns["AnbarId"].Visible = false;
                repositoryItemGridLookUpEdit_Product_AnbarId.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                repositoryItemGridLookUpEdit_Product_AnbarId.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                repositoryItemGridLookUpEdit_Product_AnbarId.Properties.PopupView.Columns["ProductId"].Visible = false;
                repositoryItemGridLookUpEdit_Product_AnbarId.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                repositoryItemGridLookUpEdit_Product_AnbarId.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    repositoryItemGridLookUpEdit_Product_AnbarId.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
                    repositoryItemGridLookUpEdit_Product_AnbarId.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    repositoryItemGridLookUpEdit_Product_AnbarId.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                if (!HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                    {
                        repositoryItemGridLookUpEdit_Product_AnbarId.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
                        repositoryItemGridLookUpEdit_Product_AnbarId.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                        repositoryItemGridLookUpEdit_Product_AnbarId.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                    }
                    if (!HomePageForm.CurrentUser_Data.ViewExist)
                    {
                        repositoryItemGridLookUpEdit_Product_AnbarId.Properties.PopupView.Columns["Exist"].Visible = false;
                        repositoryItemGridLookUpEdit_Product_AnbarId.Properties.PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                        repositoryItemGridLookUpEdit_Product_AnbarId.Properties.PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;
                    }
                }
            }
        }
        #endregion

        #region CloseUp
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (!(sender is GridLookUpEdit concernedRepositoryItemGridLookUpEdit)) return;
            // The layout is saved before any value check, so column changes are kept even when the
            // popup is cancelled or closes with no value.
            try { concernedRepositoryItemGridLookUpEdit.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName); }
            catch (System.Exception ex) { XtraMessageBox.Show(this, ex.Message); }
            if (e.Value == null) return;
            if (e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal && e.AcceptValue)
            {
                object obj = concernedRepositoryItemGridLookUpEdit.Properties.GetRowByKeyValue(e.Value);
                if (obj == null) return;
                if (!(obj is ProductSearchInInvoiceADapperDTO myProductSearchInInvoiceADapperDTO)) return;
                // Choosing the same product that the focused invoice row already holds does
                // nothing, so closing the popup on an unchanged row does not insert a duplicate
                // line.
                if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceAItemGrid_DapperDATA CurreentInvoiceAItemGrid
                    && CurreentInvoiceAItemGrid.Product_AnbarId == myProductSearchInInvoiceADapperDTO.Product_AnbarId) return;
                Last_Product_AnbarId_Selected = Convert.ToInt32(e.Value);

                // This path looks the record up by warehouse id and product id rather than by
                // Product_AnbarId, and then inserts using the product's own code.
                Product_AnbarDATA Product_TheAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myProductSearchInInvoiceADapperDTO.AnbarId, myProductSearchInInvoiceADapperDTO.ProductId);
                if (Product_TheAnbar == null)
                {
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                        try { Player.SoundLocation = Application.StartupPath + "\\urgent.wav"; Player.Play(); } catch (System.Exception) { }
                    XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    if (!Product_TheAnbar.TheProduct.IsActive)
                    {
                        XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + Product_TheAnbar.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // Quantity 1 and the product's base unit are used, as in the popup container
                    // path.
                    insertProductIntoGridview(Product_TheAnbar, Product_TheAnbar.TheProduct.UOMId, 1, Product_TheAnbar.TheProduct.ProductCode);
                    SelectActiveRowAndColumn();
                }
            }
        }
        #endregion

        #region Enter
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, EventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.GridLookUpEdit _repositoryItemGridLookUpEdit_Product_AnbarId)) return;
            // Every time the lookup editor gains focus, its popup opens after the Enter event has
            // finished, through BeginInvoke.
            BeginInvoke(new Action(() => { _repositoryItemGridLookUpEdit_Product_AnbarId.ShowPopup(); }));
        }
        #endregion

        #region CustomColumnDisplayText
        private void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // PurchasePrice, SalePrice and Exist are shown through FixedMyNumber. Other columns
            // keep their default text.
            if (e.ListSourceRowIndex != GridControl.InvalidRowHandle)
            {
                switch (e.Column.FieldName)
                {
                    case "PurchasePrice": case "SalePrice": case "Exist":
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;
                }
            }
        }
        #endregion

        #endregion

        #region Load
        /// <summary>
        /// Restores the form's saved state and then prepares the grid and menus. GetMySetting,
        /// SetGridInvoiceForm, loadProductMenu, PrepareForm, UserPermissionInMenuItem and
        /// SelectActiveRowAndColumn run in that order, after the layouts are restored.
        /// </summary>
        private void InvoiceAForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = this.Text;
            string ToDatePersian = m_CommonDA.MiladiToShamsi(DateTime.Now);
            barStaticItem_Today.Caption = "امروز : " + m_CommonDA.RetDayOfWeak(DateTime.Today) + " " + ToDatePersian;
            int _left = 0, _top = 0, _height = 0, _width = 0;
            ReadFromXML(mListLayout, out _left, out _top, out _height, out _width);
            // Saved bounds are used only when both height and width are positive. A negative left
            // or top is clamped to 0, so a saved left of -8 opens the form at 0.
            if (_height > 0 && _width > 0)
            {
                Left = _left < 0 ? 0 : _left;
                Top = _top < 0 ? 0 : _top;
                Height = _height; Width = _width;
            }
            if (File.Exists(myDockLayout))
                dockManager1.RestoreLayoutFromXml(myDockLayout);
            // When no grid layout file exists yet, a default layout is built: the listed columns
            // are hidden with VisibleIndex -1, and the main columns are placed in positions 1 to
            // 8.
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            else
            {
                gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                gridView1.Columns["UOMId"].VisibleIndex = -1;
                gridView1.Columns["SubTotalPrice"].VisibleIndex = -1;
                gridView1.Columns["DiscountPercent"].VisibleIndex = -1;
                gridView1.Columns["DiscountValue"].VisibleIndex = -1;
                gridView1.Columns["TotalBeforMaliatAvarez"].VisibleIndex = -1;
                gridView1.Columns["Maliat"].VisibleIndex = -1;
                gridView1.Columns["Avarez"].VisibleIndex = -1;
                gridView1.Columns["AnbarId"].VisibleIndex = -1;
                gridView1.Columns["PurchasePrice"].VisibleIndex = -1;
                gridView1.Columns["AvePurchasePrice"].VisibleIndex = -1;

                gridView1.Columns["ProductCode"].VisibleIndex = 1;/*کد کالا*/
                gridView1.Columns["Product_AnbarId"].VisibleIndex = 2;/*نام کالا*/
                gridView1.Columns["Few"].VisibleIndex = 3;/*تعداد*/
                gridView1.Columns["BaseUOMName"].VisibleIndex = 4;/*واحد کالا*/
                gridView1.Columns["Price"].VisibleIndex = 5;/*قیمت*/
                gridView1.Columns["TotalPrice"].VisibleIndex = 6;/*جمع مبلغ*/
                gridView1.Columns["Description"].VisibleIndex = 7;/*توضیحات*/
                gridView1.Columns["MaxReturnDate"].VisibleIndex = 8;/*آخرین مهلت تسویه*/
            }
            GetMySetting();
            SetGridInvoiceForm();
            loadProductMenu();
            PrepareForm();
            UserPermissionInMenuItem();
            SelectActiveRowAndColumn();
            // The form stays on top only when IndexOf returns a position above zero for "TopMost"
            // in _Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }
        /// <summary>
        /// Supervisors keep every menu item. For other users, each missing permission hides its
        /// item, and each price-inquiry item is also disabled.
        /// </summary>
        private void UserPermissionInMenuItem()
        {
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.MoienCustomer)
                    barButtonItem_MoienOfCustomer.Visibility = BarItemVisibility.Never;
                if (!HomePageForm.CurrentUser_Data.SoftwareSetting)
                    barButtonItem_SoftwareSetting.Visibility = BarItemVisibility.Never;
                if (!HomePageForm.CurrentUser_Data.EditProduct)
                    barButtonItem_ChangeSpecificationOfProduct.Visibility = BarItemVisibility.Never;
                if (!HomePageForm.CurrentUser_Data.EstelamPriceF)
                {
                    barButtonItem_EstelamPriceF.Visibility = BarItemVisibility.Never; barButtonItem_EstelamPriceF.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceK)
                {
                    barButtonItem_EstelamPriceK.Visibility = BarItemVisibility.Never; barButtonItem_EstelamPriceK.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceFCustomer)
                {
                    barButtonItem_EstelamPriceFCustomer.Visibility = BarItemVisibility.Never; barButtonItem_EstelamPriceFCustomer.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
                {
                    barButtonItem_EstelamPriceKCustomer.Visibility = BarItemVisibility.Never; barButtonItem_EstelamPriceKCustomer.Enabled = false;
                }

                // The price-inquiry submenu is removed only when all four inquiry permissions are
                // missing, so it stays visible as long as at least one of its items does.
                if (!HomePageForm.CurrentUser_Data.EstelamPriceF && !HomePageForm.CurrentUser_Data.EstelamPriceK && !HomePageForm.CurrentUser_Data.EstelamPriceFCustomer && !HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
                {
                    barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never; barSubItem_EstelamPrice.Enabled = false;
                }
            }
        }
        #endregion
    }
}
