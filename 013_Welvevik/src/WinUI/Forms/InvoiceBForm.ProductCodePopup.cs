/*
 * Handles product entry into the invoice item grid (gridView1) through two editors: a popup
 * container edit, where typing a code and pressing Enter fills a search grid by ProductCode or
 * ProductFanniCode, and a grid lookup edit keyed by Product_AnbarId. Both close-up handlers load
 * the chosen row through the data-access objects, warn on a missing or inactive product, and call
 * insertProductIntoGridview with quantity 1. They also set Last_Product_AnbarId_Selected, which
 * the lookup's QueryPopUp reads back to prefill the new item row. Each popup grid restores its
 * saved XML layout before hiding id columns and permission-restricted columns, so a saved layout
 * cannot bring those columns back. Form load restores the window bounds and the dock and grid
 * layouts, then applies settings and menu permissions.
 */
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Media;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceBForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        private DevExpress.XtraBars.BarStaticItem barStaticItem_TitleText;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Today;
        private DevExpress.XtraBars.BarSubItem barSubItem_EstelamPrice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceF;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceK;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceFCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceKCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SoftwareSetting;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeSpecificationOfProduct;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoienOfCustomer;
        /// <summary>
        /// Receives a copy of the code typed into the popup container edit, so the text is also
        /// shown inside the opened popup.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductCode;
        #region "LayoutControl"


        #endregion

        #region RepositoryItemPopupContainerEdit_ProductCode
        /// <summary>
        /// Starts a popup search only on Enter, only when the focused gridView1 row is not an
        /// existing invoice item, and only when the editor holds a non-empty code.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.PopupContainerEdit myPopupContainerEdit))
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                // On a row that already holds an InvoiceBItemGrid_DapperDATA item, Enter does
                // nothing here, so the popup search is limited to rows without an item, such as
                // the new item row.
                if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceBItemGrid_DapperDATA)
                {
                    return;
                }
                var EnterdProductCode = Convert.ToString(myPopupContainerEdit.EditValue);
                // Convert.ToString turns a null EditValue into an empty string, so a blank or null
                // editor both end here.
                if (EnterdProductCode == "")
                {
                    return;
                }
                textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = EnterdProductCode;
                // The popup is opened before the search runs. RefreshpopupGrid returns at its
                // first await, so the popup shows with a loading panel while the query runs.
                myPopupContainerEdit.ShowPopup();

                RefreshpopupGrid(EnterdProductCode);

            }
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
        /// async void: it shows the loading panel, runs the query for the current search column on
        /// a worker thread, and resumes on the UI thread to bind the results and set up the
        /// columns.
        /// </summary>
        private async void RefreshpopupGrid(string myProductCode)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            var GetList = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();
            // Only "ProductCode" and "ProductFanniCode" run a query. Any other value of
            // focusedColumnInpopupContainerControl leaves GetList empty, so the grid is bound to
            // an empty list.
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    GetList = await Task.Run(() => { return GetproductByCode(myProductCode); });
                    break;

                case "ProductFanniCode":
                    GetList = await Task.Run(() => { return GetproductByFanniCode(myProductCode); });
                    break;
            }
            gridControl_PopupContainerEdit_ProductCode.DataSource = GetList;
            // The grid is forced to initialize and its columns are rebuilt from the new data
            // source, so the columns named below exist before the saved layout is applied over
            // them.
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);
            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();

            // The saved layout is applied after PopulateColumns, so the user's column order and
            // widths replace the defaults, and the hiding below is applied after the restore.
            if (System.IO.File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
            // AnbarId
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            // ProductId
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            // ProductFanniCode stays visible only when _Kit contains that text. IndexOf returns -1
            // when the text is absent.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                //  کد فنی
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;

            }
            // Supervisors see every column. For other users, PurchasePrice and Exist are hidden
            // separately by the ViewPhiKharid and ViewExist flags, and AllowShowHide is cleared so
            // the user cannot show them again from the column menu.
            if (HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                if (HomePageForm.CurrentUser_Data.ViewPhiKharid == false)
                {
                    //    خرید قیمت -
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                }
                if (HomePageForm.CurrentUser_Data.ViewExist == false)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsFilter.AllowFilter = false;


                }
            }
        }
        /// <summary>
        /// Acts only on a normal, accepted close that has a real data row focused in the popup
        /// grid. Escape, cancel, the auto-filter row and group rows all return before anything is
        /// loaded.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (e.CloseMode != PopupCloseMode.Normal) return;
            if (e.AcceptValue == false) return;
            int rowHandle = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
            // int.MinValue is the value DevExpress uses for an invalid row handle, meaning no row
            // is focused.
            if (rowHandle == int.MinValue || rowHandle == GridControl.AutoFilterRowHandle) return;
            if (!gridView_PopupContainerEdit_ProductCode.IsDataRow(rowHandle)) return;

            var NewProduct_AnbarId = Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(rowHandle, "Product_AnbarId"));
            var EnterdProductCode = Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(rowHandle, "ProductCode"));

            // Set before the product is loaded, so the lookup editor's QueryPopUp can prefill this
            // id on the new item row even when the load below fails.
            Last_Product_AnbarId_Selected = NewProduct_AnbarId;

            var myThePproduct = m_Product_AnbarDA.GetByIdByDapper(NewProduct_AnbarId);
            if (myThePproduct == null)
            {
                // The warning sound plays only when the per-machine setting "SystemBeep" is true
                // for the lower-cased host name. Any error from loading or playing the wav file is
                // ignored, so the message box is still shown.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                {

                    try
                    {

                        Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                        Player.Play();
                    }
                    catch (Exception)
                    {
                    }
                }
                XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (myThePproduct.TheProduct.IsActive == false)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + myThePproduct.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The product is inserted with the product's own UOMId and quantity 1, and the code
            // passed is the ProductCode taken from the chosen popup row.
            insertProductIntoGridview(myThePproduct, myThePproduct.TheProduct.UOMId, 1, EnterdProductCode, true, false, 0, false, 0, false, 0);
            SelectActiveRowAndColumn();
            try
            {
                // The popup grid layout is saved only after a product has been inserted. A failed
                // save is reported in a message box but does not undo the insert.
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.Message);
            }
        }
        /// <summary>
        /// A '+' key on an existing invoice item opens a dialog to change that row's quantity. Any
        /// other key passes through unchanged.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.PopupContainerEdit myPopupContainerEdit))
                return;
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle == int.MinValue || rowHandle == GridControl.AutoFilterRowHandle)
                return;
            if (e.KeyChar == '+')
            {
                // Marked handled before the row check, so '+' is never typed into the editor, even
                // on a row without an item.
                e.Handled = true;
                if (!(gridView1.GetRow(rowHandle) is InvoiceBItemGrid_DapperDATA InvoiceBItemDetail))
                    return;
                ChangeRowFewInvoiceForm NewfrmChangRowFewVab = new ChangeRowFewInvoiceForm();
                if (NewfrmChangRowFewVab.ShowDialog() == DialogResult.OK)
                {
                    // CallFewChanged applies the new quantity (myNewFew) to the row whose handle
                    // was captured before the dialog opened.
                    CallFewChanged(rowHandle, NewfrmChangRowFewVab.myNewFew);
                    GridView myGridView = gridView1;
                    myGridView.GridControl.Focus();
                    // -2147483647 is the same value as GridControl.NewItemRowHandle, so after a
                    // quantity change focus goes to the grid's new item row, ready for the next
                    // product.
                    myGridView.FocusedRowHandle = -2147483647;
                    myGridView.SelectRow(-2147483647);
                }
                // The dialog is disposed after both OK and cancel, because ShowDialog does not
                // dispose the form when it closes.
                NewfrmChangRowFewVab.Dispose();
                return;
            }
        }



        #endregion
        #region RepositoryItemGridLookUpEdit_Product_AnbarId

        /// <summary>
        /// While the lookup has no value, a key press opens its popup. BeginInvoke delays ShowPopup
        /// until the current key handling has finished.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, QueryProcessKeyEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.GridLookUpEdit myGridLookUpEdit))
            {
                return;
            }

            if (myGridLookUpEdit.EditValue == null)
            {
                BeginInvoke(new Action(() => { myGridLookUpEdit.ShowPopup(); }));
            }
        }
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.GridLookUpEdit myGridLookUpEdit)) return;
            // The popup rows use the same font as the invoice grid rows, and
            // ParmidaSearchArabicSupport is turned off again each time the popup opens.
            myGridLookUpEdit.Properties.View.Appearance.Row.Font = gridView1.Appearance.Row.Font;
            myGridLookUpEdit.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;
            // Only on the new item row, and only after an earlier selection has stored a positive
            // id, the last chosen Product_AnbarId is put back into the editor and a Backspace key
            // is queued with SendKeys to the control that has focus.
            if (gridView1.FocusedRowHandle == GridControl.NewItemRowHandle && Last_Product_AnbarId_Selected > 0)
            {
                myGridLookUpEdit.EditValue = Last_Product_AnbarId_Selected;
                System.Windows.Forms.SendKeys.Send("{BACKSPACE}");
            }
            // Columns are rebuilt before the layout restore, and hiding is skipped when there are
            // none. Otherwise the named column lookups below would fail on an empty view.
            myGridLookUpEdit.Properties.PopulateViewColumns();
            if (System.IO.File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
            {
                myGridLookUpEdit.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            if (myGridLookUpEdit.Properties.PopupView.Columns.Count <= 0) return;
            myGridLookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
            myGridLookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            myGridLookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
            // AnbarId
            myGridLookUpEdit.Properties.PopupView.Columns["AnbarId"].Visible = false;
            myGridLookUpEdit.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            myGridLookUpEdit.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            // ProductId
            myGridLookUpEdit.Properties.PopupView.Columns["ProductId"].Visible = false;
            myGridLookUpEdit.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            myGridLookUpEdit.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            // Same column rules as in RefreshpopupGrid: the ProductFanniCode column depends on
            // _Kit, and the price and stock columns depend on the non-supervisor permission flags.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                //  کد فنی
                myGridLookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
                myGridLookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                myGridLookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            if (HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                if (HomePageForm.CurrentUser_Data.ViewPhiKharid == false)
                {
                    //    خرید قیمت -
                    myGridLookUpEdit.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
                    myGridLookUpEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                    myGridLookUpEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                }
                if (HomePageForm.CurrentUser_Data.ViewExist == false)
                {
                    myGridLookUpEdit.Properties.PopupView.Columns["Exist"].Visible = false;
                    myGridLookUpEdit.Properties.PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                    myGridLookUpEdit.Properties.PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;


                }
            }

        }
        /// <summary>
        /// The layout is saved on every close, including Escape and cancel, before any of the value
        /// checks below.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.GridLookUpEdit myGridLookUpEdit))
            {
                return;
            }
            try
            {
                myGridLookUpEdit.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.Message);
            }

            // The checks below stop on a null value, a non-normal or unaccepted close, a key that
            // has no matching row, or a row that is not a ProductSearchInInvoiceBDapperDTO.
            if (e.Value == null) return;

            if (e.CloseMode != PopupCloseMode.Normal)
                return;
            if (e.AcceptValue == false)
                return;
            var ThePopupContainerControlRow = myGridLookUpEdit.Properties.GetRowByKeyValue(e.Value);
            if (ThePopupContainerControlRow == null)
            {
                return;
            }
            if (!(ThePopupContainerControlRow is ProductSearchInInvoiceBDapperDTO TheRowDetail))
            {
                return;
            }
            // Choosing the same Product_AnbarId that the focused row already holds inserts
            // nothing, so closing the popup again without changing the choice does not add a
            // duplicate line.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceBItemGrid_DapperDATA OldTheRow && OldTheRow.Product_AnbarId == TheRowDetail.Product_AnbarId)
            {
                return;
            }
            Last_Product_AnbarId_Selected = Convert.ToInt32(e.Value);
            // The product is loaded by its AnbarId and ProductId pair, unlike the popup container
            // path, which loads by Product_AnbarId.
            var myThePproduct = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(TheRowDetail.AnbarId, TheRowDetail.ProductId);
            if (myThePproduct == null)
            {
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                {

                    try
                    {

                        Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                        Player.Play();
                    }
                    catch (Exception)
                    {
                    }
                }
                XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (myThePproduct.TheProduct.IsActive == false)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + myThePproduct.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The code passed here is the loaded product's own ProductCode, because no code was
            // typed on this path.
            insertProductIntoGridview(myThePproduct, myThePproduct.TheProduct.UOMId, 1, myThePproduct.TheProduct.ProductCode, true, false, 0, false, 0, false, 0);
            SelectActiveRowAndColumn();

        }
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, EventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.GridLookUpEdit myGridLookUpEdit)) return;
            // Opens the popup each time the editor is entered. BeginInvoke defers it until the
            // focus change has completed.
            BeginInvoke(new Action(() => { myGridLookUpEdit.ShowPopup(); }));


        }
        /// <summary>
        /// Changes only the displayed text of PurchasePrice, SalePrice and Exist, passing the
        /// value's string form through FixedMyNumber. Rows without a data source index are skipped.
        /// </summary>
        private void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            // The value is a field name, not a caption. Switching on FieldName keeps the
            // formatting working when captions are changed in a saved layout.
            var columnCaption = e.Column.FieldName;
            switch (columnCaption)
            {
                case "PurchasePrice":
                case "SalePrice":
                case "Exist":
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                    break;
            }
        }
        #endregion
        private void InvoiceBForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = this.Text;

            // The date in the status bar is built from DateTime.Now converted by MiladiToShamsi,
            // with the weekday name from RetDayOfWeak placed in front of it.
            var today = m_CommonDA.MiladiToShamsi(DateTime.Now);

            barStaticItem_Today.Caption = "امروز : " + m_CommonDA.RetDayOfWeak(DateTime.Today) + " " + today;

            int Left;
            int Top;

            int Height;
            int Width;

            // The window bounds read from mListLayout are applied only when both Height and Width
            // are positive, so a missing or empty saved entry keeps the designer size.
            ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);
            if (Height > 0 && Width > 0)
            {
                // A negative saved position is clamped to 0. For example, Left = -8 and Top = 20
                // place the form at (0, 20).
                this.Left = Left < 0 ? 0 : Left;
                this.Top = Top < 0 ? 0 : Top;

                this.Height = Height;
                this.Width = Width;
            }

            if (System.IO.File.Exists(myDockLayout))
            {
                dockManager1.RestoreLayoutFromXml(myDockLayout);
            }


            // When no saved grid layout exists, a default column set is applied: fourteen columns
            // are hidden with VisibleIndex -1, and eight are shown in order from index 1 to 8.
            if (System.IO.File.Exists(SavedGridViewLayoutFileName))
            {
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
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

                gridView1.Columns["ProductCode"].VisibleIndex = 1;
                gridView1.Columns["Product_AnbarId"].VisibleIndex = 2;
                gridView1.Columns["Few"].VisibleIndex = 3;
                gridView1.Columns["BaseUOMName"].VisibleIndex = 4;
                gridView1.Columns["Price"].VisibleIndex = 5;
                gridView1.Columns["TotalPrice"].VisibleIndex = 6;
                gridView1.Columns["Description"].VisibleIndex = 7;
                gridView1.Columns["MaxReturnDate"].VisibleIndex = 8;
            }
            // These calls run after the dock and grid layouts have been restored, and
            // SelectActiveRowAndColumn comes last, after the menu permissions are applied.
            GetMySetting();
            SetGridInvoiceForm();
            loadProductMenu();
            PrepareForm();
            UserPermissionInMenuItem();
            SelectActiveRowAndColumn();
            // TopMost is set only when IndexOf returns a value greater than 0, meaning "TopMost"
            // must appear in _Kit after its first character.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
           
           

        }
        /// <summary>
        /// Supervisors keep every menu item. For other users, each false permission flag hides its
        /// own menu item.
        /// </summary>
        private void UserPermissionInMenuItem()
        {
            if (HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                if (HomePageForm.CurrentUser_Data.MoienCustomer == false)
                {
                    barButtonItem_MoienOfCustomer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                if (HomePageForm.CurrentUser_Data.SoftwareSetting == false)
                {
                    barButtonItem_SoftwareSetting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                if (HomePageForm.CurrentUser_Data.EditProduct == false)
                {
                    barButtonItem_ChangeSpecificationOfProduct.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                // The four price-query items are disabled as well as hidden, so they cannot be
                // invoked while their permission flag is false.
                if (HomePageForm.CurrentUser_Data.EstelamPriceF == false)
                {
                    barButtonItem_EstelamPriceF.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                    barButtonItem_EstelamPriceF.Enabled = false;
                }
                if (HomePageForm.CurrentUser_Data.EstelamPriceK == false)
                {
                    barButtonItem_EstelamPriceK.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceK.Enabled = false;
                }
                if (HomePageForm.CurrentUser_Data.EstelamPriceFCustomer == false)
                {
                    barButtonItem_EstelamPriceFCustomer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceFCustomer.Enabled = false;
                }
                if (HomePageForm.CurrentUser_Data.EstelamPriceKCustomer == false)
                {
                    barButtonItem_EstelamPriceKCustomer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceKCustomer.Enabled = false;
                }
                // The price-query submenu is hidden and disabled only when all four of its
                // permissions are false. If any one of them is true, the submenu stays available
                // with only that item shown.
                if ((HomePageForm.CurrentUser_Data.EstelamPriceF == false) && (HomePageForm.CurrentUser_Data.EstelamPriceK == false) && (HomePageForm.CurrentUser_Data.EstelamPriceFCustomer == false) && (HomePageForm.CurrentUser_Data.EstelamPriceKCustomer == false))
                {
                    barSubItem_EstelamPrice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                }
            }
        }
    }
}
