/*
 * Builds a form for entering or changing an Invoice_TolidDATA that has no formula. The constructor
 * first derives the per-user layout paths and fills the header through InvoiceTolidNoFormulHelper.
 * It then binds the item grid and the Hazineh grid, and sets textEdit_TedadTolidi last. Load
 * restores the saved size, dock and grid layouts, then hides menu items and columns by
 * HomePageForm.TAG_CODE, the kit string and the current user's rights. The header lookups cascade:
 * MainGroup reloads SubGroup, SubGroup or Anbar reloads the product lookup, and the product fills
 * ProAnbarData_Current and the unit, stock and price boxes. A product-code popup searches on a
 * background task, and a version counter lets only the newest search fill its grid.
 */
#region

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.List;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using Size = System.Drawing.Size;
using DevExpress.XtraGrid.Menu;

#endregion

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceTolidNoFormulForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// The invoice being shown: the one passed in, or a fresh Invoice_TolidDATA in new mode.
        /// Its item and Hazineh collections are the source of the two grids.
        /// </summary>
        private Invoice_TolidDATA my_Invoice_TolidDATA;
        /// <summary>
        /// Hazineh rows as DTOs, with RowIndex in the order of the source collection. The grid is
        /// bound to an array made from this list, so items added to the list later do not appear as
        /// grid rows.
        /// </summary>
        private IList<Invoice_TolidHazinehSarfaslDTO> myInvoice_TolidHazinehSarfaslList;
        /// <summary>
        /// The Product_Anbar record for the header's chosen Anbar and product.
        /// lookUpEdit_Product_EditValueChanged sets it to null when no Anbar is chosen, the sender
        /// is not a LookUpEdit, or no record matches.
        /// </summary>
        private Product_AnbarDATA ProAnbarData_Current;

        /// <summary>
        /// Each form instance creates its own data-access objects.
        /// </summary>
        private CommonDA m_CommonDA = new CommonDA();
        private AnbarDA m_AnbarDA = new AnbarDA();
        private ProductMainGroupDA m_MainDA = new ProductMainGroupDA();
        private ProductSubGroupDA m_SubDA = new ProductSubGroupDA();
        private Product_AnbarDA m_Product_AnbarDA = new Product_AnbarDA();
        private ProductDA m_ProductDA = new ProductDA();
        private SanadDA m_SanadDA = new SanadDA();
        private SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        private InvoicePrintSettingDA m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
        private InvoiceDA m_InvoiceDA = new InvoiceDA();
        private MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
        private Pro_UOMDA m_ProUOMDA = new Pro_UOMDA();
        private UOMDA m_UOMDA = new UOMDA();
        private ProductCodeDA m_ProductCodeDA = new ProductCodeDA();
        private SarfaslDA m_SarfaslDA = new SarfaslDA();
        private Invoice_TolidDA m_Invoice_TolidDA = new Invoice_TolidDA();
        private Invoice_TolidItemDA m_Invoice_TolidItemDA = new Invoice_TolidItemDA();
        private Invoice_TolidHazinehSarfaslDA m_Invoice_TolidHazinehSarfaslDA = new Invoice_TolidHazinehSarfaslDA();
        private StiUserReportDA m_StiUserReportDA = new StiUserReportDA();

        /// <summary>
        /// True only when the constructor received null; it picks the title, the date, the
        /// product-list query and the starting TedadTolidi.
        /// </summary>
        private bool NewMode;
        private bool _RestoreFormClick;
        private bool _KeyPressInInvoice;
        /// <summary>
        /// Each layout path below is built in the constructor from SplashForm.mySaveLayoutPath plus
        /// the current UserId. For example, user 7 gives ...\InvoiceTolidNoFormulFormGridView7.xml,
        /// so every user keeps separate layouts.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        private string SavedHazinehGridViewLayoutFileName;
        private string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName;
        private string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName;
        /// <summary>
        /// Dock manager layout file; Load restores it only when the file exists.
        /// </summary>
        private string myDockLayout;
        private System.Media.SoundPlayer Player = new System.Media.SoundPlayer();

        // Read by GetMySetting.
        private int AnbarAmaniId_InvoiceTahvil;
        private bool UseBarCodeReader;
        private bool UseDijiBarCode;
        private string FewFlagCode;
        private string VaznFlagCode;
        private bool UseTajmiOfDIGI;
        private bool UseTajmiOfDIBAL;
        private bool UseTajmiOfLSG;
        private bool UseTajmiOfRadin;
        private string DIBALJamFlagCode;
        private string LSGJamFlagCode;
        private string GhabzJamFlagCode;
        private bool myNegativeSale;
        private bool mySumTekrariInOwnRow;
        /// <summary>
        /// When true, SelectActiveRowAndColumn always leaves focus on the new-item row instead of
        /// stepping back to the Few cell of the last row.
        /// </summary>
        private bool FewOneAtInvoice;
        private bool DontShowSearchProduct;

        #region Constructors

        /// <summary>Opens the form for a new production invoice without a formula.</summary>
        public InvoiceTolidNoFormulForm() : this(null)
        {
        }

        /// <summary>
        /// Opens the form for the given production invoice (null: a new one). The layout files are
        /// per user; the header lists warehouses and groups, the grids the invoice's raw materials
        /// and production costs.
        /// </summary>
        public InvoiceTolidNoFormulForm(Invoice_TolidDATA _Invoice_Tolid)
        {
            // The user id goes into every file name below, so two users on one machine do not
            // overwrite each other's layouts.
            string user = HomePageForm.CurrentUser_Data.UserId.ToString();
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceTolidNoFormulFormGridView" + user + ".xml";
            SavedHazinehGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceTolidNoFormulFormHazinehGridView" + user + ".xml";
            SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceTolidNoFormulFormProduct_AnbarIdGridView" + user + ".xml";
            SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceTolidNoFormulFormProductCodePopupGridView" + user + ".xml";
            myDockLayout = SplashForm.mySaveLayoutPath + "\\dokManagerInvoiceTolidNoFormulForm" + user + ".xml";
            // Size and location file; Load reads it through ReadFromXML.
            mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceTolidNoFormulFormLayout" + user + ".xml";

            // Runs after the paths are set and before any control is touched below, because the
            // controls exist only after this call.
            InitializeComponent();

            // Besides filling the header lookups, FillHeader returns AnbarAmaniId_InvoiceTahvil
            // through its out parameter. It must run before the product-list refresh below,
            // because SetProductList puts that id into its filter.
            InvoiceTolidNoFormulHelper.FillHeader(comboBoxEdit_PhiMavadAvvaliyeh, out AnbarAmaniId_InvoiceTahvil, lookUpEdit_Anbar, lookUpEdit_MainGroup);
            // A null argument means new mode. A blank Invoice_TolidDATA takes its place, so the
            // rest of the constructor reads one object in both modes.
            NewMode = _Invoice_Tolid == null;
            my_Invoice_TolidDATA = _Invoice_Tolid ?? new Invoice_TolidDATA();
            Text = NewMode ? "ثبت فاکتور تولید بدون فرمول" : "اصلاح فاکتور تولید بدون فرمول";
            // New mode starts with the current date; edit mode shows the stored invoice date.
            dateEdit_InvoiceDate.EditValue = NewMode ? DateTime.Now : my_Invoice_TolidDATA.InvoiceDate;
            textEdit_Comment.EditValue = my_Invoice_TolidDATA.Comment;

            // The grid is bound to an array of the invoice's items. ForceInitialize builds the
            // columns now, so the Columns["..."] lookups below find them instead of failing on a
            // grid that has not yet created its columns.
            gridControl1.DataSource = my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper.ToArray();
            gridControl1.ForceInitialize();
            InvoiceTolidNoFormulHelper.SetItemCaptions(gridView1);
            // Swaps in the repository editors for the quantity, price, Anbar, unit and product
            // cells. The product cell uses the grid lookup whose list SetProductList fills.
            gridView1.Columns["Few"].ColumnEdit = repositoryItemTextEdit_Few;
            gridView1.Columns["Price"].ColumnEdit = repositoryItemTextEdit_Price;
            gridView1.Columns["AnbarId"].ColumnEdit = repositoryItemLookUpEdit_AnbarName;
            gridView1.Columns["UOMId"].ColumnEdit = repositoryItemLookUpEdit_UOMName;
            gridView1.Columns["Product_AnbarId"].ColumnEdit = repositoryItemGridLookUpEdit_Product_AnbarId;
            // In edit mode the list query also takes the invoice id, so the products already on
            // this invoice can be shown alongside the active ones.
            if (NewMode)
                RefreshNewModeProductListInRepositoryProductId();
            else
                RefreshEditModeProductListInRepositoryProductId(my_Invoice_TolidDATA.Invoice_TolidId);
            // Fills the unit and Anbar lookups used in grid cells; it receives the same
            // AnbarAmaniId_InvoiceTahvil that FillHeader returned.
            InvoiceTolidNoFormulHelper.FillItemLookups(repositoryItemLookUpEdit_UOMName, repositoryItemLookUpEdit_AnbarName, AnbarAmaniId_InvoiceTahvil);

            // The production costs as the grid shows them: sarfasl code and name beside the value.
            myInvoice_TolidHazinehSarfaslList = my_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Select((h, i) => new Invoice_TolidHazinehSarfaslDTO
            {
                RowIndex = i,
                Invoice_TolidHazinehSarfaslId = h.Invoice_TolidHazinehSarfaslId,
                Invoice_TolidId = h.Invoice_TolidId,
                HazinehSarfaslId = h.HazinehSarfaslId,
                HazinehSarfaslCode = h.TheSarfasl?.SarfaslCode,
                HazinehSarfaslName = h.TheSarfasl?.SarfaslName,
                HazinehValue = h.HazinehValue
            }).ToList();
            // Bound to an array copy, like the item grid; ForceInitialize creates the columns so
            // they can be hidden and captioned right after.
            gridControl_Hazineh.DataSource = myInvoice_TolidHazinehSarfaslList.ToArray();
            gridControl_Hazineh.ForceInitialize();
            // Key and index columns are hidden, and AllowShowHide=false keeps the user from
            // bringing them back through the column chooser.
            foreach (string hidden in new[] { "Invoice_TolidHazinehSarfaslId", "Invoice_TolidId", "HazinehSarfaslId", "RowIndex" })
            {
                gridView_Hazineh.Columns[hidden].Visible = false;
                gridView_Hazineh.Columns[hidden].OptionsColumn.AllowShowHide = false;
            }
            gridView_Hazineh.Columns["HazinehSarfaslCode"].Caption = "کد سرفصل هزینه";
            gridView_Hazineh.Columns["HazinehSarfaslName"].Caption = "نام سرفصل هزینه";
            gridView_Hazineh.Columns["HazinehValue"].Caption = "مبلغ هزینه";

            // In edit mode the header cascade (Anbar, MainGroup, SubGroup, product) is set to the
            // invoice's product. This runs after both grids are bound.
            if (!NewMode)
                InvoiceTolidNoFormulHelper.SelectInvoiceProduct(my_Invoice_TolidDATA, lookUpEdit_Anbar, lookUpEdit_MainGroup, lookUpEdit_SubGroup, lookUpEdit_Product);
            // Set once both grids are bound: its change works out the cost price from them.
            textEdit_TedadTolidi.EditValue = NewMode ? "1" : m_CommonDA.FixedMyNumber(my_Invoice_TolidDATA.Few.ToString());
        }

        #endregion

        #region Product lists of the grid

        /// <summary>The products the product column can show: the active goods in the warehouses.</summary>
        private void RefreshNewModeProductListInRepositoryProductId()
        {
            // An empty criteria string means no extra clause for an edited invoice.
            SetProductList("");
        }

        /// <summary>As in new mode, plus the products already on the edited invoice.</summary>
        private void RefreshEditModeProductListInRepositoryProductId(int invoice_TolidId)
        {
            // The clause carries the invoice id as text; for example, id 42 gives " WHERE
            // (dbo.Invoice_TolidItem.Invoice_TolidId = 42)".
            SetProductList(" WHERE (dbo.Invoice_TolidItem.Invoice_TolidId = " + invoice_TolidId + ")");
        }

        /// <summary>
        /// Feeds the product grid lookup of the item grid. Both modes share the base filter, active
        /// products whose Model is not the '#*Not_Article*#' marker, and differ only in the second
        /// string passed to the query.
        /// </summary>
        private void SetProductList(string criteriaForEditMode)
        {
            string cond = " where (Product.IsActive=1) AND (Model <> '#*Not_Article*#') ";
            // When the kit string contains "InvoiceTahvil" past its first character, the Anbar
            // returned by FillHeader is also left out of the list.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                cond += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            // The cell stores Product_AnbarId and displays ProductName, so each choice names one
            // product in one Anbar rather than just a product.
            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = m_ProductDA.FindProductSearchInInvoiceTolidNoFormulDTOByDapper(cond, criteriaForEditMode);
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
        }

        #endregion

        #region Product-code search popup

        /// <summary>Enter in a code cell opens the search popup on the typed code.</summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter on a PopupContainerEdit starts a search; other keys and other editors
            // pass through untouched.
            if (e.KeyCode != Keys.Enter || !(sender is PopupContainerEdit edit)) return;
            string code = Convert.ToString(edit.EditValue);
            // Empty text does nothing. The search also does not run when the focused row already
            // holds an Invoice_TolidItemGrid_DapperDATA, so it runs on a row such as the new-item
            // row.
            if (code == "" || gridView1.GetRow(gridView1.FocusedRowHandle) is Invoice_TolidItemGrid_DapperDATA) return;
            // Copies the typed code into the popup's own search box, so the popup opens showing
            // what was searched for.
            textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = code;
            // The popup opens before the asynchronous search starts. Its grid is filled once the
            // query finishes, and only if no newer search has begun.
            edit.ShowPopup();
            RefreshpopupGridByProductCode(code);
        }

        /// <summary>The product chosen in the popup comes into the grid with one of its base unit.</summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Handles the close of the code popup; the focused row of the popup grid is the chosen
            // product.
            GridView view = gridView_PopupContainerEdit_ProductCode;
            int row = view.FocusedRowHandle;
            // A cancelled close, a rejected value or focus on a non-data row (such as a group row)
            // adds nothing.
            if (e.CloseMode != DevExpress.XtraEditors.PopupCloseMode.Normal || !e.AcceptValue || !view.IsDataRow(row)) return;
            // The Product_Anbar record is read again by id instead of being taken from the search
            // row, so the active check below uses current data.
            Product_AnbarDATA productAnbar = m_Product_AnbarDA.GetByIdByDapper(Convert.ToInt32(view.GetRowCellValue(row, "Product_AnbarId")));
            // A missing or inactive product only shows a warning; the grid is left unchanged.
            if (productAnbar == null || !productAnbar.TheProduct.IsActive)
            {
                XtraMessageBox.Show(this, productAnbar == null ? "کالای وارد شده یافت نشد" : "کالای وارد شده غیر فعال می باشد\n" + productAnbar.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Adds the product in its base UOMId with a quantity of 1, carrying the code of the
            // chosen popup row.
            insertProductIntoGridview(productAnbar, productAnbar.TheProduct.UOMId, 1, Convert.ToString(view.GetRowCellValue(row, "ProductCode")), true, false, 0, false, 0, false, 0);
            // Puts focus back where the next entry is expected, using the same rule as at Load.
            SelectActiveRowAndColumn();
            // Saves the popup grid layout after each accepted choice; ShowPopupProducts restores
            // it from this file the next time.
            view.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
        }

        // Counts the popup searches, so a search that ends after a newer one does not show its list.
        private int refreshpopupGridVersion;

        /// <summary>Lists the products whose code (or technical code, in that column) contains the text.</summary>
        private async void RefreshpopupGridByProductCode(string myProductCode)
        {
            // Each search takes the next number. For example, searches A (1) and B (2) start in
            // turn; if A finishes after B, 1 no longer equals 2, so A's list is dropped.
            int version = ++refreshpopupGridVersion;
            // The focused column is read on the UI thread before the await. A search typed in the
            // technical-code column searches ProductFanniCode; any other column searches
            // ProductCode.
            bool fanni = gridView1.FocusedColumn?.FieldName == "ProductFanniCode";
            // The query runs on a pool thread. After the await, the code goes on in the WinForms
            // context, where the popup grid can be updated.
            var products = await System.Threading.Tasks.Task.Run(() => fanni
                ? m_ProductDA.FindProductSearchByProductFanniCodeInInvoiceFDTOByDapper(myProductCode)
                : m_ProductDA.FindProductSearchByProductCodeInInvoiceFDTOByDapper(myProductCode));
            if (version == refreshpopupGridVersion)
                ShowPopupProducts(products);
        }

        /// <summary>Lists the products whose name holds every word of the text.</summary>
        private async void RefreshpopupGridByPartialProductName(string myPartialProductName)
        {
            // Shares the counter with the code search, so a name search also cancels the display
            // of any code search still running.
            int version = ++refreshpopupGridVersion;
            var products = await System.Threading.Tasks.Task.Run(() => m_ProductDA.FindProductSearchByPartialProductNameInInvoiceFDTOByDapper(myPartialProductName, true));
            if (version == refreshpopupGridVersion)
                ShowPopupProducts(products);
        }

        /// <summary>
        /// Shows the found products in the popup: key columns hidden, the user's saved layout, and
        /// the technical code, purchase price and stock only where the kit and the user's rights allow.
        /// </summary>
        private void ShowPopupProducts(List<ProductSearchInInvoiceFPopupContainerDapperDTO> products)
        {
            // Columns are rebuilt from each new result list, and the saved layout is then applied
            // to restore the user's column order and widths.
            GridView view = gridView_PopupContainerEdit_ProductCode;
            gridControl_PopupContainerEdit_ProductCode.DataSource = products;
            view.PopulateColumns(products);
            if (File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
                view.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            var user = HomePageForm.CurrentUser_Data;
            // Columns that may stay visible appear as null in this array, and the loop skips them.
            // Hiding runs after the layout is restored, so a saved layout cannot show purchase
            // price or stock to a user who lacks ViewPhiKharid or ViewExist, unless that user is
            // SuperVisor.
            foreach (string hidden in new[] { "Product_AnbarId", "AnbarId", "ProductId",
                         SplashForm._Kit.IndexOf("ProductFanniCode") < 0 ? "ProductFanniCode" : null,
                         !user.SuperVisor && !user.ViewPhiKharid ? "PurchasePrice" : null,
                         !user.SuperVisor && !user.ViewExist ? "Exist" : null })
            {
                if (hidden == null) continue;
                view.Columns[hidden].Visible = false;
                view.Columns[hidden].OptionsColumn.AllowShowHide = false;
                view.Columns[hidden].OptionsFilter.AllowFilter = false;
            }
        }

        #endregion

        #region Actions


        #region Grid Nevisandeh

        /// <summary>
        /// Hides menu items by HomePageForm.TAG_CODE; any code not listed leaves the menu as it is.
        /// </summary>
        void PrepareForm()
        {
            string NevisandehCode = HomePageForm.TAG_CODE;

            switch (NevisandehCode)
            {
                #region Nevisandeh Is Définition

                // These codes lose the whole EstelamPrice submenu and its two items, both barcode
                // print items and DefineInOtherAnbar. Each item is both hidden and disabled.
                case "10":
                case "11":
                case "20":
                case "21":
                    // Menu
                    barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;

                    barButtonItem_EstelamPriceF.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceF.Enabled = false;

                    barButtonItem_EstelamPriceK.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceK.Enabled = false;

                    barButtonItem_PrintBarcode.Visibility = BarItemVisibility.Never;
                    barButtonItem_PrintBarcode.Enabled = false;

                    barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;

                    barButtonItem_DefineInOtherAnbar.Visibility = BarItemVisibility.Never;
                    barButtonItem_DefineInOtherAnbar.Enabled = false;
                    break;

                #endregion

                #region Nevisandeh Is Frosh

                // These codes hide only the list barcode print item.
                case "12":
                case "22":
                    // Menu
                    barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;

                    break;

                #endregion

                #region Nevisandeh Is Bargasht

                // Same single item as the case above, kept under its own code group.
                case "23":
                case "29":
                    // Menu
                    barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;

                    #endregion
            }
        }

        #endregion

        #endregion

        #region Event

        #region Actived

        /// <summary>
        /// Restores size, position and layouts, then applies settings, column rules and menu rules
        /// in the order below.
        /// </summary>
        private void InvoiceTolidNoFormulForm_Load(object sender, EventArgs e)
        {
            #region  Size & Location

            // Size & Location
            int Left = 0;
            int Top = 0;
            int Width = 0;
            int Height = 0;
            // All four values start at 0, so when ReadFromXML leaves them unchanged, the size
            // check below keeps the designer's size and position.
            ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);

            // Size and position are applied only when both width and height are positive. A
            // negative saved Left or Top is clamped to 0; for example, Left = -8 becomes 0,
            // keeping the form's corner on screen.
            if (Width > 0 && Height > 0)
            {
                this.Left = Left < 0 ? 0 : Left;
                this.Top = Top < 0 ? 0 : Top;
                this.Height = Height;
                this.Width = Width;
            }

            #endregion

            if (File.Exists(myDockLayout))
            {
                dockManager1.RestoreLayoutFromXml(myDockLayout);
            }

            // Layout Hazineh
            if (File.Exists(SavedHazinehGridViewLayoutFileName))
            {
                gridControl_Hazineh.MainView.RestoreLayoutFromXml(SavedHazinehGridViewLayoutFileName);
            }

            // Layout GenList
            if (File.Exists(SavedGridViewLayoutFileName))
            {
                // A saved item-grid layout wins. Without one, the group names, technical code,
                // FewInUOM, UOMId and AnbarId are taken out of view, and the main columns are set
                // in order from ProductCode at 1 to Description at 7.
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            else
            {
                gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                gridView1.Columns["UOMId"].VisibleIndex = -1;

                gridView1.Columns["AnbarId"].VisibleIndex = -1;

                gridView1.Columns["ProductCode"].VisibleIndex = 1;
                gridView1.Columns["Product_AnbarId"].VisibleIndex = 2;
                gridView1.Columns["Few"].VisibleIndex = 3;
                gridView1.Columns["BaseUOMName"].VisibleIndex = 4;
                gridView1.Columns["Price"].VisibleIndex = 5;
                gridView1.Columns["TotalPrice"].VisibleIndex = 6;
                gridView1.Columns["Description"].VisibleIndex = 7;
            }

            // Options View
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;

            // Runs before SelectActiveRowAndColumn, which reads FewOneAtInvoice.
            GetMySetting();

            // Runs after the saved layout is restored, so the columns it hides stay hidden even if
            // the layout file shows them.
            SetGridInvoiceForm();

            // PrepareForm, UserPermissionInMenuItem and SetMenuByWelvevikCode only hide or disable
            // items and never show them again. The final menu is therefore the union of what each
            // one removes, whatever their order.
            PrepareForm();

            UserPermissionInMenuItem();

            // Set Barcode Menu
            SetMenuByWelvevikCode();

            SelectActiveRowAndColumn();

            #region Kit

            // The form stays above other windows when the kit string contains "TopMost" past its
            // first character, using an ordinal comparison.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }

            #endregion
        }

        /// <summary>
        /// Hides the list barcode print item for codes 10, 11, 12, 20, 21 and 22; other codes leave
        /// it as set by PrepareForm.
        /// </summary>
        private void SetMenuByWelvevikCode()
        {
            string NevisandehCode = HomePageForm.TAG_CODE;

            switch (NevisandehCode)
            {
                #region Nevisandeh Is Tolid, Frosh, Pich, Bargasht

                case "10":
                case "11":
                case "12":
                case "20":
                case "21":
                case "22":
                    barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;

                    #endregion
            }
        }

        #endregion

        #region User Permission

        private void UserPermissionInMenuItem()
        {
            // A SuperVisor keeps every menu item; none of the checks below apply.
            if (HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            // The setting and product-edit items are hidden but not disabled; the two price-query
            // items below are both hidden and disabled.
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

            // The EstelamPrice submenu is hidden only when the user lacks all four price rights;
            // for example, holding only EstelamPriceKCustomer keeps it visible.
            if (!HomePageForm.CurrentUser_Data.EstelamPriceF && !HomePageForm.CurrentUser_Data.EstelamPriceK &&
                !HomePageForm.CurrentUser_Data.EstelamPriceFCustomer &&
                !HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
            {
                barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
                barSubItem_EstelamPrice.Enabled = false;
            }
        }

        #endregion

        #region Selected Row&Column

        /// <summary>
        /// Puts the cursor where the next entry is expected and opens the cell editor there. Load
        /// and a popup choice both call it.
        /// </summary>
        private void SelectActiveRowAndColumn()
        {
            #region Configure GridView

            GridView View = gridView1;

            View.GridControl.Focus();
            
            // Focus starts on the new-item row in every case; the branches below may then step
            // back to the last data row.
            View.FocusedRowHandle = GridControl.NewItemRowHandle;
            View.SelectRow(View.FocusedRowHandle);
            
            if (!FewOneAtInvoice)
            {

                // Expects the grid's DataSource to be a sequence of
                // Invoice_TolidItemGrid_DapperDATA, as bound in the constructor. With at least one
                // row and a visible Few column, focus moves to the Few cell of the last row so its
                // quantity can be typed straight away.
                if ((View.GridControl.DataSource as IEnumerable<Invoice_TolidItemGrid_DapperDATA>).ToList().Count > 0)
                {
                    if (View.Columns["Few"].Visible)
                    {
                        // From the new-item row, MovePrev lands on the last data row.
                        View.MovePrev();
                        View.FocusedColumn = View.Columns["Few"];
                    }
                    else
                    {
                        // With Few hidden, focus stays on the new-item row at the first visible
                        // column.
                        View.FocusedRowHandle = GridControl.NewItemRowHandle;

                        if (View.VisibleColumns.Count > 0)
                            View.FocusedColumn = View.VisibleColumns[0];
                    }
                }
                else
                {
                    View.FocusedRowHandle = GridControl.NewItemRowHandle;

                    if (View.VisibleColumns.Count > 0)
                        View.FocusedColumn = View.VisibleColumns[0];
                }
            }
            else
            {
                // With FewOneAtInvoice on, the new-item row stays focused, ready for the next
                // product.
                if (View.VisibleColumns.Count > 0)
                    View.FocusedColumn = View.VisibleColumns[0];
            }


            // Hiding and then showing the editor reopens it on the cell just focused, so typing
            // starts in that cell straight away.
            View.HideEditor();
            View.ShowEditor();

            #endregion
        }

        #endregion

        #region GridNevisandeh

        /// <summary>
        /// Sets column visibility, captions and read-only rules for the item grid. Load calls it
        /// after the saved layout is restored, so these rules take precedence over the layout.
        /// </summary>
        void SetGridInvoiceForm()
        {
            // Id and name columns are hidden and cannot be shown or filtered by the user; the
            // product cell already displays the name.
            gridView1.Columns["Invoice_TolidItemId"].Visible = false;
            gridView1.Columns["Invoice_TolidItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["Invoice_TolidItemId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductName"].Visible = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["BaseUOMId"].Visible = false;
            gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;

            // RenameFewInvoice
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                string value = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (value.Trim() == "")
                    value = "تعداد";

                gridView1.Columns["Few"].Caption = value;
            }

            #region ProductFanniCode

            // Without "ProductFanniCode" in the kit string, the technical-code column is hidden
            // and cannot be shown or filtered.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            #endregion

            // Set Edit Column
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["TotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;

            string NevisandehCode = HomePageForm.TAG_CODE;

            // For codes 10, 11, 20 and 21, the header Anbar controls are hidden together with the
            // AnbarId, FewInUOM and UOMId columns; other codes keep them.
            switch (NevisandehCode)
            {
                #region Nevisandeh Is Tolid, Frosh, Pich, Bargasht

                case "10":
                case "11":
                case "20":
                case "21":
                    labelControl_Anbar.Visible = false;
                    lookUpEdit_Anbar.Visible = false;
                    simpleButton_Anbar.Visible = false;

                    // Hide Anbar Column
                    gridView1.Columns["AnbarId"].Visible = false;
                    gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                    // Hide FewInUOM Column
                    gridView1.Columns["FewInUOM"].Visible = false;
                    gridView1.Columns["FewInUOM"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["FewInUOM"].OptionsFilter.AllowFilter = false;

                    // Hide UOM Column
                    gridView1.Columns["UOMId"].Visible = false;
                    gridView1.Columns["UOMId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["UOMId"].OptionsFilter.AllowFilter = false;

                    break;
                    #endregion
            }
            #region IndicatorWidth

            // The row-indicator width comes from the myGridIndicatorWidth setting, read through
            // GetIdByName.
            int w = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");

            gridView1.IndicatorWidth = w;

            #endregion
        }

        #endregion

        #region lookUpEdit_Anbar_QueryPopUp

        /// <summary>
        /// Columns are repopulated from the data source each time the popup opens. The Count check
        /// avoids looking up named columns when the source produced none.
        /// </summary>
        private void lookUpEdit_Anbar_QueryPopUp(object sender, CancelEventArgs e)
        {
            var Le = sender as LookUpEdit;

            if (Le != null)
            {
                Le.Properties.PopulateColumns();

                if (Le.Properties.Columns.Count > 0)
                {
                    Le.Properties.Columns["AnbarId"].Visible = false;
                    Le.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }

        #endregion

        #region lookUpEdit_MainGroup_QueryPopUp

        /// <summary>
        /// Same pattern as the Anbar popup: the id column is hidden and the code and name columns
        /// get captions.
        /// </summary>
        private void lookUpEdit_MainGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            var Le = sender as LookUpEdit;

            if (Le != null)
            {
                Le.Properties.PopulateColumns();

                if (Le.Properties.Columns.Count > 0)
                {
                    Le.Properties.Columns["ProductMainGroupId"].Visible = false;
                    Le.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                    Le.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
                }
            }
        }

        #endregion

        #region lookUpEdit_SubGroup_QueryPopUp

        private void lookUpEdit_SubGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            var Le = sender as LookUpEdit;

            if (Le != null)
            {
                Le.Properties.PopulateColumns();

                if (Le.Properties.Columns.Count > 0)
                {
                    Le.Properties.Columns["ProductSubGroupId"].Visible = false;
                    Le.Properties.Columns["ProductSubGroupCode"].Caption = "کد گروه";
                    Le.Properties.Columns["ProductSubGroupName"].Caption = "نام گروه";
                }
            }
        }

        #endregion

        #region lookUpEdit_Product_QueryPopUp

        /// <summary>
        /// The product popup hides both ids and shows only code and name.
        /// </summary>
        private void lookUpEdit_Product_QueryPopUp(object sender, CancelEventArgs e)
        {
            var Le = sender as LookUpEdit;

            if (Le != null)
            {
                Le.Properties.PopulateColumns();

                if (Le.Properties.Columns.Count > 0)
                {
                    Le.Properties.Columns["AnbarId"].Visible = false;
                    Le.Properties.Columns["ProductId"].Visible = false;

                    Le.Properties.Columns["ProductCode"].Caption = "کد کالا";
                    Le.Properties.Columns["ProductName"].Caption = "نام کالا";
                }
            }
        }

        #endregion

        #region textEdit_TedadTolidi_KeyPress

        /// <summary>
        /// Only digits, '.' and backspace (char 8) reach the box; any other key is swallowed.
        /// char.IsNumber also accepts non-ASCII digits, such as Arabic-Indic ones.
        /// </summary>
        private void textEdit_TedadTolidi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && (!char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        #endregion

        #region LookUps value changed

        #region lookUpEdit_Anbar_EditValueChanged

        /// <summary>
        /// Reloads the product lookup for the chosen Anbar and SubGroup pair and selects its first
        /// product, or null when the pair has none. Without both values, only the product is
        /// cleared.
        /// </summary>
        private void lookUpEdit_Anbar_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Anbar.EditValue != null && lookUpEdit_SubGroup.EditValue != null)
            {
                DataSet ds = new DataSet();
                ds = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(lookUpEdit_Anbar.EditValue),
                    Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                lookUpEdit_Product.Properties.DataSource = ds.Tables["Product_Anbar"];
                lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                lookUpEdit_Product.Properties.ValueMember = "ProductId";
                if (ds.Tables["Product_Anbar"].Rows.Count > 0)
                    lookUpEdit_Product.EditValue = ds.Tables["Product_Anbar"].Rows[0]["ProductId"];
                else
                    lookUpEdit_Product.EditValue = null;
                // The same product in the new warehouse fires no change, so its stock is read here.
                lookUpEdit_Product_EditValueChanged(lookUpEdit_Product, EventArgs.Empty);
                ds = null;
            }
            else
                lookUpEdit_Product.EditValue = null;
        }

        #endregion

        #region lookUpEdit_MainGroup_EditValueChanged

        /// <summary>
        /// Loads the subgroups of the chosen main group and selects the first one, or null when
        /// there are none. Setting SubGroup's EditValue fires its change handler, which reloads the
        /// products, so one MainGroup choice runs the whole cascade.
        /// </summary>
        private void lookUpEdit_MainGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.EditValue != null)
            {
                var list = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = list;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                if (list.Count > 0)
                    lookUpEdit_SubGroup.EditValue = list[0].ProductSubGroupId;
                else
                    lookUpEdit_SubGroup.EditValue = null;
            }
            else
                lookUpEdit_SubGroup.EditValue = null;
        }

        #endregion

        #region lookUpEdit_SubGroup_EditValueChanged

        /// <summary>
        /// Same product reload as the Anbar handler. Here the product's own change event runs the
        /// stock lookup when the selected product id actually changes.
        /// </summary>
        private void lookUpEdit_SubGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Anbar.EditValue != null && lookUpEdit_SubGroup.EditValue != null)
            {
                DataSet ds = new DataSet();
                ds = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(lookUpEdit_Anbar.EditValue),
                    Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                lookUpEdit_Product.Properties.DataSource = ds.Tables["Product_Anbar"];
                lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                lookUpEdit_Product.Properties.ValueMember = "ProductId";
                if (ds.Tables["Product_Anbar"].Rows.Count > 0)
                    lookUpEdit_Product.EditValue = ds.Tables["Product_Anbar"].Rows[0]["ProductId"];
                else
                    lookUpEdit_Product.EditValue = null;
                ds = null;
            }
            else
                lookUpEdit_Product.EditValue = null;
        }

        #endregion

        #region lookUpEdit_Product_EditValueChanged

        /// <summary>
        /// Needs a chosen Anbar and a LookUpEdit sender. A null product value converts to 0 through
        /// Convert.ToInt32, and that id is passed to the lookup.
        /// </summary>
        private void lookUpEdit_Product_EditValueChanged(object sender, EventArgs e)
        {
            var Le = sender as LookUpEdit;
            if (lookUpEdit_Anbar.EditValue != null && Le != null)
            {
                ProAnbarData_Current =
                    m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(lookUpEdit_Anbar.EditValue),
                        Convert.ToInt32(Le.EditValue));
                // Unit, stock and purchase price are formatted with the invariant culture, so the
                // decimal separator is '.' before FixedMyNumber handles the text. The Hazineh grid
                // caption is set to the product's name.
                if (ProAnbarData_Current != null)
                {
                    textEdit_UOMName.EditValue = ProAnbarData_Current.TheProduct.theUOM.UOMName;
                    textEdit_Exist.EditValue =
                        m_CommonDA.FixedMyNumber(ProAnbarData_Current.Exist.ToString(CultureInfo.InvariantCulture));
                    textEdit_PurchasePrice.EditValue = m_CommonDA.FixedMyNumber(
                        ProAnbarData_Current.TheProduct.PurchasePrice.ToString(CultureInfo.InvariantCulture));

                    gridView_Hazineh.ViewCaption =
                        "جدول هزینه های کالای " + ProAnbarData_Current.TheProduct.ProductName;
                }
                else
                {
                    // With no matching record, the boxes are cleared: an empty unit name, and 0
                    // for stock and price.
                    ProAnbarData_Current = null;
                    textEdit_UOMName.EditValue = "";
                    textEdit_Exist.EditValue = 0;
                    textEdit_PurchasePrice.EditValue = 0;
                }
            }
            else
            {
                ProAnbarData_Current = null;
                textEdit_UOMName.EditValue = "";
                textEdit_Exist.EditValue = 0;
                textEdit_PurchasePrice.EditValue = 0;
            }
        }

        #endregion

        #endregion

        #region lookUpEdit_Anbar_KeyPress

        private void lookUpEdit_Anbar_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        #endregion

        #region Simple Button Click

        #region simpleButton_Anbar_Click

        /// <summary>
        /// The button does nothing while the Anbar lookup is disabled.
        /// </summary>
        private void simpleButton_Anbar_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Anbar.Enabled)
            {
                AnbarButtonClick();
            }
        }

        /// <summary>
        /// Opens the AnbarList dialog. Either way the Anbar list is reloaded, so entries added in
        /// the dialog appear. OK selects the dialog's Anbar; any other result selects the first
        /// Anbar, or null when there is none. Setting EditValue fires the Anbar change handler,
        /// which reloads the products.
        /// </summary>
        private void AnbarButtonClick()
        {
            AnbarList AnbarList = new AnbarList(true);
            if (AnbarList.ShowDialog() == DialogResult.OK)
            {
                DataSet ds = new DataSet();
                ds = m_AnbarDA.FindAllAnbar();
                lookUpEdit_Anbar.Properties.DataSource = ds.Tables["Anbar"];
                lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
                ds = null;

                lookUpEdit_Anbar.EditValue = AnbarList.Anbar_Data.AnbarId;
            }
            else
            {
                DataSet ds = new DataSet();
                ds = m_AnbarDA.FindAllAnbar();
                lookUpEdit_Anbar.Properties.DataSource = ds.Tables["Anbar"];
                lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
                if (ds.Tables["Anbar"].Rows.Count > 0)
                    lookUpEdit_Anbar.EditValue = ds.Tables["Anbar"].Rows[0]["AnbarId"];
                else
                    lookUpEdit_Anbar.EditValue = null;
                ds = null;
            }
            // The dialog is disposed here because a form shown with ShowDialog is not disposed
            // when it closes.
            AnbarList.Dispose();
        }

        #endregion

        #region lookUpEdit_MainGroup_KeyPress

        private void lookUpEdit_MainGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        #endregion

        #region simpleButton_MainGroup_Click

        /// <summary>
        /// As with the Anbar button, the main-group dialog opens only while its lookup is enabled.
        /// </summary>
        private void simpleButton_MainGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.Enabled)
            {
                MainGroupButtonClick();
            }
        }

        #endregion

        #endregion

        #endregion


    }
}
