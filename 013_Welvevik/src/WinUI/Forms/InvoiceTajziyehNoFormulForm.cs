/*
 * Edits a break-down production invoice that uses no formula. The constructor builds per-user
 * layout file paths and fills the header lookups through InvoiceTolidNoFormulHelper. It then
 * either starts a new invoice, in which case DefinerepositoryItems rebuilds the grid's in-place
 * editors, or loads an existing invoice for editing. In the product-code popup editor, the Popup
 * handler stores the focused grid column in focusedColumnInpopupContainerControl. On Enter, the
 * KeyDown handler opens the popup and calls RefreshpopupGridByProductCode. That method reads the
 * stored column to choose between a product-code and a technical-code search, runs the search on a
 * background task, drops stale results, and binds the rest with columns hidden by kit and user
 * permissions.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraNavBar;
using System.Windows.Forms;
using System.Drawing;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceTajziyehNoFormulForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// The invoice this form works on. In new mode it is a fresh Invoice_TolidDATA whose item
        /// list is bound to gridControl1.
        /// </summary>
        private Invoice_TolidDATA my_Invoice_TolidDATA;
        private Product_AnbarDATA ProAnbarData_Current;

        private CommonDA m_CommonDA = new CommonDA();
        private AnbarDA m_AnbarDA = new AnbarDA();
        private ProductMainGroupDA m_MainDA = new ProductMainGroupDA();
        private ProductSubGroupDA m_SubDA = new ProductSubGroupDA();
        private Product_AnbarDA m_Product_AnbarDA = new Product_AnbarDA();
        /// <summary>
        /// Backs the product search wrappers below, which the popup refresh runs off the UI thread.
        /// </summary>
        private ProductDA m_ProductDA = new ProductDA();
        private SanadDA m_SanadDA = new SanadDA();
        private SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        private InvoicePrintSettingDA m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
        private InvoiceDA m_InvoiceDA = new InvoiceDA();
        private MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
        private Pro_UOMDA m_ProUOMDA = new Pro_UOMDA();
        private UOMDA m_UOMDA = new UOMDA();
        private ProductCodeDA m_ProductCodeDA = new ProductCodeDA();
        private Invoice_TolidDA m_Invoice_TolidDA = new Invoice_TolidDA();
        private Invoice_TolidItemDA m_Invoice_TolidItemDA = new Invoice_TolidItemDA();
        private StiUserReportDA m_StiUserReportDA = new StiUserReportDA();

        /// <summary>
        /// Set to true only in the constructor's branch for a null invoice.
        /// </summary>
        private bool NewMode;
        private bool _RestoreFormClick;
        private bool _KeyPressInInvoice;
        /// <summary>
        /// The three grid layout paths below are built in the constructor and end with the current
        /// user's id, so each user keeps separate layouts.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        private string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName;
        private string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName;
        /// <summary>
        /// Holds the field name of the grid column that was focused when the code popup opened:
        /// "ProductCode", "ProductFanniCode" or some other name. RefreshpopupGridByProductCode
        /// switches on it to pick the query.
        /// </summary>
        private string focusedColumnInpopupContainerControl;
        private int Last_Product_AnbarId_Selected;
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
        private bool mySumTekrariInOwnRow;
        private bool FewOneAtInvoice;
        private bool DontShowSearchProduct;

        /// <summary>Opens the form for a new break-down invoice without a formula.</summary>
        public InvoiceTajziyehNoFormulForm() : this(null)
        {
        }

        /// <summary>
        /// Opens the form for the given break-down invoice (null: a new one). The layout files are
        /// per user; the header lists warehouses and groups, the grid the invoice's items.
        /// </summary>
        public InvoiceTajziyehNoFormulForm(Invoice_TolidDATA _Invoice_Tolid)
        {
            // The user id is appended to each file name. For example, user 7 gives a path ending
            // in "InvoiceTajziyehNoFormulFormGridView7.xml".
            string user = HomePageForm.CurrentUser_Data.UserId.ToString();
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceTajziyehNoFormulFormGridView" + user + ".xml";
            SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceTajziyehNoFormulFormProduct_AnbarIdGridView" + user + ".xml";
            SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceTajziyehNoFormulFormProductCodePopupGridView" + user + ".xml";
            // The whole-form layout path goes to mListLayout and uses the same per-user suffix.
            mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceTajziyehNoFormulFormLayout" + user + ".xml";

            // Must run before the helper calls below, because they fill controls that
            // InitializeComponent creates.
            InitializeComponent();

            // FillHeader returns the warehouse id through the out parameter. The new-invoice
            // branch later passes that id to FillItemLookups, so this call has to come first.
            InvoiceTolidNoFormulHelper.FillHeader(comboBoxEdit_PhiMavadAvvaliyeh, out AnbarAmaniId_InvoiceTahvil, lookUpEdit_Anbar, lookUpEdit_MainGroup);
            // A null invoice means a new one; any other value opens that invoice for editing.
            if (_Invoice_Tolid == null)
            {
                Text = "ثبت فاکتور تجزیه بدون فرمول";
                NewMode = true;
                my_Invoice_TolidDATA = new Invoice_TolidDATA();
                dateEdit_InvoiceDate.EditValue = DateTime.Now;
                gridControl1.DataSource = my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper.ToArray();
                // Forces gridView1 to build its columns from the data source. Without this,
                // DefinerepositoryItems could not find columns such as "Few" or "Price" by field
                // name.
                gridControl1.ForceInitialize();
                DefinerepositoryItems();
                RefreshNewModeProductListInRepositoryProductId();
                // Runs after DefinerepositoryItems because it fills the lookup editors that method
                // has just recreated; called earlier, it would fill objects that then get
                // replaced.
                InvoiceTolidNoFormulHelper.FillItemLookups(repositoryItemLookUpEdit_UOMName, repositoryItemLookUpEdit_AnbarName, AnbarAmaniId_InvoiceTahvil);
                // A new invoice starts with a production count of 1.
                textEdit_TedadTolidi.EditValue = 1;
            }
            else
            {
                Text = "اصلاح فاکتور تجزیه بدون فرمول";
                // Edit mode hands the loading to SetEditInvoiceForm; the helper then selects the
                // invoice's product in the warehouse, group and product lookups.
                SetEditInvoiceForm(_Invoice_Tolid);
                InvoiceTolidNoFormulHelper.SelectInvoiceProduct(_Invoice_Tolid, lookUpEdit_Anbar, lookUpEdit_MainGroup, lookUpEdit_SubGroup, lookUpEdit_Product);
            }
            // Grid captions are set in both modes, after the grid has been bound.
            InvoiceTolidNoFormulHelper.SetItemCaptions(gridView1);
        }

        /// <summary>
        /// Recreates each in-place editor of gridControl1, sets its appearance, limits and events,
        /// and adds it to the grid's repository. The Few, Price, AnbarId, UOMId and Product_AnbarId
        /// editors are also attached to gridView1 columns by field name, so those columns must
        /// already exist. The two code text editors and the popup code editor are only added to the
        /// repository here.
        /// </summary>
        private void DefinerepositoryItems()
        {
            // Clearing first means a repeated call replaces the editors instead of piling up
            // duplicates in the repository.
            this.gridControl1.RepositoryItems.Clear();

            #region repositoryItemTextEdit_ProductCode
            this.repositoryItemTextEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductCode.AutoHeight = false;
            // Codes typed into this editor are cut off at 50 characters.
            this.repositoryItemTextEdit_ProductCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";
            this.repositoryItemTextEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemTextEdit_ProductCode_KeyDown);
            this.repositoryItemTextEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_ProductCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductCode);
            #endregion

            #region repositoryItemTextEdit_ProductFanniCode
            this.repositoryItemTextEdit_ProductFanniCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
            this.repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
            this.repositoryItemTextEdit_ProductFanniCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RepositoryItemTextEdit_ProductFanniCode_KeyDown);
            this.repositoryItemTextEdit_ProductFanniCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemTextEdit_ProductFanniCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductFanniCode);
            #endregion

            #region repositoryItemPopupContainerEdit_ProductCode
            this.repositoryItemPopupContainerEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemPopupContainerEdit_ProductCode.AutoHeight = false;
            this.repositoryItemPopupContainerEdit_ProductCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemPopupContainerEdit_ProductCode.Name = "repositoryItemPopupContainerEdit_ProductCode";
            // The popup shows popupContainerControl_ProductCode, whose grid
            // RefreshpopupGridByProductCode fills.
            this.repositoryItemPopupContainerEdit_ProductCode.PopupControl = this.popupContainerControl_ProductCode;
            this.repositoryItemPopupContainerEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_KeyPress);
            this.repositoryItemPopupContainerEdit_ProductCode.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_CloseUp);
            this.repositoryItemPopupContainerEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_KeyDown);
            this.repositoryItemPopupContainerEdit_ProductCode.Popup += new System.EventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_Popup);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemPopupContainerEdit_ProductCode);
            #endregion

            #region repositoryItemTextEdit_Few
            this.repositoryItemTextEdit_Few = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Few.AutoHeight = false;
            // The N3 format shows three decimals while editing, so a quantity of 2.5 edits as
            // "2.500".
            this.repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit_Few.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit_Few.Name = "repositoryItemTextEdit_Few";
            // Attached by field name; if the "Few" column were missing, Columns would return null
            // and this line would throw.
            this.gridView1.Columns["Few"].ColumnEdit = this.repositoryItemTextEdit_Few;
            this.repositoryItemTextEdit_Few.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit_Few_EditValueChanged);
            this.repositoryItemTextEdit_Few.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_Few_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Few);
            #endregion

            #region repositoryItemTextEdit_Price
            this.repositoryItemTextEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemTextEdit_Price.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_Price.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemTextEdit_Price.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_Price.AutoHeight = false;
            // The mask also formats the shown value, and input is limited to 13 characters.
            this.repositoryItemTextEdit_Price.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_Price.MaxLength = 13;
            this.repositoryItemTextEdit_Price.Name = "repositoryItemTextEdit_Price";
            this.gridView1.Columns["Price"].ColumnEdit = this.repositoryItemTextEdit_Price;
            this.repositoryItemTextEdit_Price.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit_Price_EditValueChanged);
            this.repositoryItemTextEdit_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_Price_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Price);
            #endregion

            #region repositoryItemLookUpEdit_AnbarName
            this.repositoryItemLookUpEdit_AnbarName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_AnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
            this.repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";
            this.gridView1.Columns["AnbarId"].ColumnEdit = this.repositoryItemLookUpEdit_AnbarName;
            this.repositoryItemLookUpEdit_AnbarName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;
            this.repositoryItemLookUpEdit_AnbarName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            // Autocomplete matches typed text against the dropdown's second column, since the
            // index is zero-based.
            this.repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
            this.repositoryItemLookUpEdit_AnbarName.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repositoryItemLookUpEdit_AnbarName_QueryPopUp);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_AnbarName);
            #endregion

            #region repositoryItemLookUpEdit_UOMName
            this.repositoryItemLookUpEdit_UOMName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_UOMName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            this.repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
            this.gridView1.Columns["UOMId"].ColumnEdit = this.repositoryItemLookUpEdit_UOMName;
            this.repositoryItemLookUpEdit_UOMName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit_UOMName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
            this.repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
            this.repositoryItemLookUpEdit_UOMName.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repositoryItemLookUpEdit_UOMName_QueryPopUp);
            this.repositoryItemLookUpEdit_UOMName.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEdit_UOMName_EditValueChanged);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_UOMName);

            #endregion

            #region repositoryItemGridLookUpEdit_Product_AnbarId
            this.repositoryItemGridLookUpEdit_Product_AnbarId = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Options.UseFont = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AutoHeight = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // The product popup keeps only rows whose text starts with what the user has typed.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.ShowFooter = true;
            // This prompt text shows while the cell has no product selected.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.NullText = "محل ورود نام کالا";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Name = "repositoryItemGridLookUpEdit_Product_AnbarId";
            this.gridView1.Columns["Product_AnbarId"].ColumnEdit = this.repositoryItemGridLookUpEdit_Product_AnbarId;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.PopupViewProduct_AnbarId_CustomColumnDisplayText);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Enter += new System.EventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_Enter);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += new DevExpress.XtraEditors.Controls.QueryProcessKeyEventHandler(RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey);
            // Sets a fixed row height of 30 pixels for the product dropdown grid.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemGridLookUpEdit_Product_AnbarId);

            #endregion
        }

        #region repositoryItemPopupContainerEdit_ProductCode_Event

        /// <summary>
        /// Runs when the code popup opens. It records which grid column is focused, which decides
        /// the later search, and sets the label to match. If the sender is not a
        /// PopupContainerEdit, nothing changes.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
        {
            if (!(sender is PopupContainerEdit p))
            {
                return;
            }
            focusedColumnInpopupContainerControl = this.gridView1.FocusedColumn.FieldName;

            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    this.labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                    break;

                case "ProductFanniCode":
                    this.labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد فنی کالا :";
                    break;

                // For any other column the label is blanked, and the refresh will run neither
                // search.
                default:
                    this.labelControl_ProductCodeInpopupContainerControlProductCode.Text = "";
                    break;
            }

        }

        /// <summary>
        /// On Enter, starts a code search from the typed text. Other keys and other senders are
        /// ignored.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (!(sender is PopupContainerEdit p))
            {
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // The search goes ahead only when the focused row does not return an
                // Invoice_TolidItemGrid_DapperDATA object; for a row that already holds an item,
                // Enter does nothing here.
                if (this.gridView1.GetRow(this.gridView1.FocusedRowHandle) is Invoice_TolidItemGrid_DapperDATA m)
                {
                    return;
                }
                string x = Convert.ToString(p.EditValue);
                // Empty text, including a null EditValue turned into "", starts no search.
                if (x == "")
                {
                    return;
                }
                // Copies the typed code into the popup's search box so the user can see and refine
                // the term.
                this.textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = x;
                // The popup is opened before the refresh so that its Popup handler has recorded
                // the focused column the refresh switches on.
                p.ShowPopup();
                RefreshpopupGridByProductCode(x);
            }
        }
        /// <summary>
        /// Thin wrappers over m_ProductDA, so each search can be passed as one call to Task.Run.
        /// </summary>
        private List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByPartialProductName(string myPartialProductName)
        {
            return m_ProductDA.FindProductSearchByPartialProductNameInInvoiceFDTOByDapper(myPartialProductName, true);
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
        /// Counts refresh requests. Each call takes the next number and, after its query, goes on
        /// only if no newer call has started since.
        /// </summary>
        private int refreshpopupGridByProductCodeVersion;
        /// <summary>
        /// Shows the loading panel, runs the chosen search on a thread-pool task, and carries on
        /// after the await to bind the result to the popup grid. For example, with Enter on "12"
        /// (version 1) and then "123" (version 2), a late version-1 result is dropped and the grid
        /// shows the "123" matches.
        /// </summary>
        private async void RefreshpopupGridByProductCode(string myProductCode)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            int version = ++refreshpopupGridByProductCodeVersion;
            // If the recorded column is neither code column, no query runs and this empty list is
            // bound, which clears the grid.
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> m = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    m = await Task.Run(() => GetproductByCode(myProductCode));
                    break;

                case "ProductFanniCode":
                    m = await Task.Run(() => GetproductByFanniCode(myProductCode));
                    break;
            }

            // A stale call returns here without hiding the loading panel. The newest call, which
            // is still pending, hides it when it finishes.
            if (version != refreshpopupGridByProductCodeVersion)
            {
                return;
            }
            gridControl_PopupContainerEdit_ProductCode.DataSource = m;
            this.gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            // PopulateColumns rebuilds the columns from the list item's properties. The hiding
            // below therefore has to be reapplied on every refresh.
            this.gridView_PopupContainerEdit_ProductCode.PopulateColumns(this.gridControl_PopupContainerEdit_ProductCode.DataSource);
            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();
            // The three id columns are hidden, and the user can neither show them again nor filter
            // on them.
            this.gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            this.gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            this.gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
            this.gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            this.gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            this.gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
            this.gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            this.gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            this.gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            // The user's saved popup layout is restored after the id columns are hidden. The kit
            // and permission checks come after it, so they decide those columns whatever the saved
            // layout holds.
            if (System.IO.File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                this.gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
            // IndexOf searches _Kit as a substring; if "ProductFanniCode" does not appear anywhere
            // in it, the technical code column is hidden and locked.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                this.gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                this.gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                this.gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }
            // Supervisors see every column. Other users need ViewPhiKharid to see the purchase
            // price and ViewExist to see the stock column.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                {
                    this.gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].Visible = false;
                    this.gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                    this.gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                }
                if (!HomePageForm.CurrentUser_Data.ViewExist)
                {
                    this.gridView_PopupContainerEdit_ProductCode.Columns["Exist"].Visible = false;
                    this.gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                    this.gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsFilter.AllowFilter = false;
                }
            }
        }
        #endregion
    }
}
