/*
 * Puts the SefareshChap order-entry form into its new-record state. The constructor builds the
 * designer controls and then calls SetNewInvoiceForm. That method creates an empty
 * SefareshChapDATA, fills the date, time, number and description editors, and binds the customer,
 * cash-account and POS bank-account lookups through the data-access objects held in fields. It
 * also binds an empty cost grid and hides the production-related panels. Per-user layout file
 * paths, device options and edit-state flags are kept as fields that the form's members share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.IO.Ports;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DTO;
using System.ComponentModel;
using DevExpress.XtraBars;
using PosInterface;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using SSP1126.PcPos;
using Welvevik.MODEL.DapperDTO;
using DevExpress.XtraLayout.Utils;

namespace Welvevik.WinUI.Forms
{
    public partial class SefareshChapForm : Welvevik.WinUI.Forms.MyNavigatedBasedForm
    {
        int Last_Product_AnbarId_Selected = 0;

        bool FewOneAtInvoice = false;
        bool DontShowSearchProduct = false;

        bool myNegativeSale = false;

        #region Declare of RepositoryItemControl

        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Few;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Price;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductCode;
        DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId;
        DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode;

        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_NewFew;

        #endregion

        #region Declare of Variable

        bool _MustTolidView = false;
        bool _TolidViewhasShown = false;

        IList<TolidFormula_HazinehSarfaslDTO> myTolidFormula_HazinehSarfaslList;
        IList<Invoice_TolidHazinehSarfaslDTO> myInvoice_TolidHazinehSarfaslList;

        ProductData myProductInRow;

        char _OldSefareshType;
        int _OldShomarehKol = 0;
        int _OldSefareshNumber = 0;
        DateTime _OldSefareshDate;

        bool _RestoreFormClick = false;

        bool mySumTekrariInOwnRow = false;

        bool _KeyPressInInvoice = true;

        string focusedColumnInpopupContainerControl = "";

        System.Media.SoundPlayer Player = new System.Media.SoundPlayer();

        #endregion

        #region Declare of Layout Files

        /// <summary>
        /// Each layout path joins the layout folder, a fixed file stem and the current user's id,
        /// so every user gets separate files; user id 7 gives a name ending in
        /// SefareshChapFormNoFormulGridView7.xml. These are field initializers, so they run before
        /// the constructor body, and HomePageForm.CurrentUser_Data must already be set when the
        /// form is created.
        /// </summary>
        string SavedGridViewLayoutNoFormulFileName = SplashForm.mySaveLayoutPath + "\\SefareshChapFormNoFormulGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridViewLayoutWithFormulFileName = SplashForm.mySaveLayoutPath + "\\SefareshChapFormWithFormulGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedHazinehGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\SefareshChapFormHazinehGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myDockLayout = SplashForm.mySaveLayoutPath + "\\dokManagerSefareshChapForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInSefareshChapForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myFormLayout = SplashForm.mySaveLayoutPath + "\\SefareshChapFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\SefareshChapFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\SefareshChapFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridLookUpEdit_KhadamatSearchInSefareshChapLayoutFileName = SplashForm.mySaveLayoutPath + "\\SefareshChapFormGridLookUpEdit_KhadamatSearchInSefareshChapGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        #endregion

        #region Declare of CodingsStyle

        string FewFlagCode = "";
        string VaznFlagCode = "";
        string DIBALJamFlagCode = "";
        string LSGJamFlagCode = "";
        string GhabzJamFlagCode = "";
        #endregion

        #region Declare of MyPcDefault

        bool UseBarCodeReader = false;
        bool UseDijiBarCode = false;
        bool UseTajmiOfDIGI = false;
        bool UseTajmiOfDIBAL = false;
        bool UseTajmiOfLSG = false;
        bool UseTajmiOfRadin = false;

        int AnbarAmaniId_InvoiceTahvil = 0;

        #endregion


        #region Declare of Data


        /// <summary>
        /// Holds the order record being edited; SetNewInvoiceForm replaces it with a fresh instance
        /// each time it runs.
        /// </summary>
        SefareshChapDATA _mySefareshChapData;

        #endregion

        #region Declare of DA

        /// <summary>
        /// Every form instance creates its own set of data-access objects at construction, and the
        /// setup code below queries through them directly.
        /// </summary>
        SefareshChapDA m_SefareshChapDA = new SefareshChapDA();
        CustomerDA m_CustomerDA = new CustomerDA();
        BankAccountsDA m_BankAccountsDA = new BankAccountsDA();

        SarfaslDA m_SarfaslDA = new SarfaslDA();
        CommonDA m_CommonDA = new CommonDA();

        SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        AdjustmentDA m_AdjustmentDA = new AdjustmentDA();

        SanadDA m_SanadDA = new SanadDA();
        bool NewMode = false;

        TolidFormulaDA m_TolidFormulaDA = new TolidFormulaDA();
        ProductDA m_ProductDA = new ProductDA();
        Product_AnbarDATA ProAnbarData_Current;
        Pro_UOMDA m_ProUOMDA = new Pro_UOMDA();
        Product_AnbarDA m_Product_AnbarDA = new Product_AnbarDA();
        MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
        InvoiceDA m_InvoiceDA = new InvoiceDA();
        SetupNetDA m_SetupNetDA = new SetupNetDA();
        Invoice_TolidItemDA m_Invoice_TolidItemDA = new Invoice_TolidItemDA();
        AnbarDA m_AnbarDA = new AnbarDA();
        Invoice_TolidDA m_Invoice_TolidDA = new Invoice_TolidDA();

        ProductMainGroupDA m_ProductMainGroupDA = new ProductMainGroupDA();
        ProductSubGroupDA m_ProductSubGroupDA = new ProductSubGroupDA();

        TolidFormula_HazinehSarfaslDA m_TolidFormula_HazinehSarfaslDA = new TolidFormula_HazinehSarfaslDA();
        UOMDA m_UOMDA = new UOMDA();
        ProductCodeDA m_ProductCodeDA = new ProductCodeDA();
        #endregion

        #region Declare of Controls

        System.ComponentModel.IContainer components;
        DevExpress.XtraEditors.TextEdit textEdit_ShomarehKol;
        DevExpress.XtraEditors.LabelControl labelControl_ShomarehKol;
        DevExpress.XtraEditors.PanelControl panelControl_Top;
        DevExpress.XtraEditors.PanelControl panelControl2;
        DevExpress.XtraEditors.TextEdit textEdit_SefareshNumber;
        DevExpress.XtraEditors.LabelControl labelControl_SefareshNumber;
        DevExpress.XtraEditors.TextEdit textEdit_DaftarRabetNumber;
        DevExpress.XtraEditors.LabelControl labelControl_DaftarRabetNumber;
        DevExpress.XtraEditors.RadioGroup radioGroup_SefareshType;
        DevExpress.XtraEditors.LabelControl labelControl_SefareshDate;
        DevExpress.XtraEditors.DateEdit dateEdit_SefareshDate;
        DevExpress.XtraEditors.LabelControl labelControl_TahvilDate;
        DevExpress.XtraEditors.DateEdit dateEdit_TahvilDate;
        DevExpress.XtraEditors.TimeEdit timeEdit_TahvilTime;
        DevExpress.XtraEditors.LabelControl labelControl_TahvilTime;
        DevExpress.XtraEditors.TimeEdit timeEdit_SefareshTime;
        DevExpress.XtraEditors.LabelControl labelControl_SefareshTime;
        DevExpress.XtraEditors.SimpleButton simpleButton_Customer;
        DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        DevExpress.XtraEditors.LabelControl labelControl_Customer;
        DevExpress.XtraEditors.CheckEdit checkEdit_HasProductTolidi;
        DevExpress.XtraEditors.MemoEdit memoEdit_SanadCommentLine;
        DevExpress.XtraEditors.LabelControl labelControl_SanadCommentLine;
        DevExpress.XtraEditors.MemoEdit memoEdit_Description;
        DevExpress.XtraEditors.LabelControl labelControl_Description;
        DevExpress.XtraEditors.SimpleButton simpleButton_CustomerCode;
        DevExpress.XtraEditors.TextEdit textEdit_OfficeTel;
        DevExpress.XtraEditors.TextEdit textEdit_OfficeMobile;
        DevExpress.XtraEditors.TextEdit textEdit_Address;
        DevExpress.XtraEditors.LabelControl labelControl_Address;
        DevExpress.XtraEditors.LabelControl labelControl_OfficeMobile;
        DevExpress.XtraEditors.TextEdit textEdit_CustomerCode;
        DevExpress.XtraEditors.LabelControl labelControl_CustomerCode;
        DevExpress.XtraEditors.LabelControl labelControl_OfficeTel;
        DevExpress.XtraEditors.PanelControl panelControl_Price;
        DevExpress.XtraEditors.TextEdit textEdit_Comment;
        DevExpress.XtraEditors.LabelControl labelControl_Comment;
        DevExpress.XtraEditors.LookUpEdit lookUpEdit_CartAccount;
        DevExpress.XtraEditors.LookUpEdit lookUpEdit_Cash;
        DevExpress.XtraEditors.LabelControl labelControl_BeyanehCart;
        DevExpress.XtraEditors.TextEdit textEdit_BeyanehCart;
        DevExpress.XtraEditors.LabelControl labelControl_BeyanehNaghd;
        DevExpress.XtraEditors.TextEdit textEdit_BeyanehNaghd;
        DevExpress.XtraEditors.LabelControl labelControl_FinalPrice;
        DevExpress.XtraEditors.TextEdit textEdit_FinalPrice;
        DevExpress.XtraEditors.LabelControl labelControl_ReferPrice;
        DevExpress.XtraEditors.TextEdit textEdit_ReferPrice;
        DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_PhiMavadAvvaliyeh;
        DevExpress.XtraEditors.LabelControl labelControl_PhiMavadAvvaliyeh;
        DevExpress.XtraEditors.PanelControl panelControl_Tolid;
        DevExpress.XtraEditors.TextEdit textEdit_TamamShodehKol;
        DevExpress.XtraEditors.SimpleButton simpleButton_CalculateTamamShodeh;
        DevExpress.XtraEditors.LabelControl labelControl_TamamShodehKol;
        DevExpress.XtraEditors.PanelControl panelControl_TolidInvoice;
        DevExpress.XtraEditors.GroupControl groupControl_TolidInvoice;
        DevExpress.XtraGrid.GridControl gridControl1;
        DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        DevExpress.XtraEditors.PanelControl panelControl_IsTolidFormul;
        DevExpress.XtraEditors.CheckEdit checkEdit_HasTolidFormula;
        DevExpress.XtraEditors.SimpleButton simpleButton_Product;
        DevExpress.XtraEditors.LookUpEdit lookUpEdit_Product;
        DevExpress.XtraEditors.LabelControl labelControl_Product;
        DevExpress.XtraEditors.SimpleButton simpleButton_Anbar;
        DevExpress.XtraEditors.SimpleButton simpleButton_MainGroup;
        DevExpress.XtraEditors.SimpleButton simpleButton_SubGroup;
        DevExpress.XtraEditors.LookUpEdit lookUpEdit_MainGroup;
        DevExpress.XtraEditors.LookUpEdit lookUpEdit_SubGroup;
        DevExpress.XtraEditors.LookUpEdit lookUpEdit_Anbar;
        DevExpress.XtraEditors.LabelControl labelControl_SubGroup;
        DevExpress.XtraEditors.LabelControl labelControl_MainGroup;
        DevExpress.XtraEditors.LabelControl labelControl_Anbar;
        DevExpress.XtraEditors.TextEdit textEdit_TedadTolidi;
        DevExpress.XtraEditors.LabelControl labelControl_TedadTolidi;
        DevExpress.XtraBars.Docking.DockManager dockManager1;
        DevExpress.XtraBars.Docking.DockPanel dockPanel_Hazineh;
        DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        DevExpress.XtraEditors.GroupControl groupControl_Hazineha;
        DevExpress.XtraGrid.GridControl gridControl_Hazineh;
        DevExpress.XtraGrid.Views.Grid.GridView gridView_Hazineh;
        DevExpress.XtraEditors.LabelControl labelControl_InvoiceF_Number;
        DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        DevExpress.XtraEditors.SimpleButton simpleButton_Copy;
        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        DevExpress.XtraEditors.PopupContainerControl popupContainerControl_ProductCode;
        DevExpress.XtraGrid.GridControl gridControl_PopupContainerEdit_ProductCode;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView_PopupContainerEdit_ProductCode;
        DevExpress.XtraEditors.PanelControl panelControl1;
        DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductCode;
        DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductCode;
        DevExpress.XtraEditors.PanelControl panelControl3;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_PopupContainerEdit_ProductCode_Taeed;
        DevExpress.XtraBars.PopupMenu popupMenu1;
        DevExpress.XtraBars.BarSubItem barSubItem_EstelamPrice;
        DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceF;
        DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceK;
        DevExpress.XtraBars.BarButtonItem barButtonItem_DelOneRow;
        DevExpress.XtraBars.BarButtonItem barButtonItem_DelAllRow;
        DevExpress.XtraBars.BarButtonItem barButtonItem_SoftwareSetting;
        DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcode;
        DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeSpecificationOfProduct;
        DevExpress.XtraBars.BarButtonItem barButtonItem_DefineInOtherAnbar;
        DevExpress.XtraBars.BarButtonItem barButtonItem_Calculator;
        DevExpress.XtraBars.BarButtonItem barButtonItem_Kardex;
        DevExpress.XtraBars.BarSubItem barSubItem_ReplaceRow;
        DevExpress.XtraBars.BarButtonItem barButtonItem_GotoFirstRow;
        DevExpress.XtraBars.BarButtonItem barButtonItem_GotoLastRow;
        DevExpress.XtraBars.BarButtonItem barButtonItem_GotoCustomRow;
        DevExpress.XtraBars.BarButtonItem barButtonItem_MoveUp;
        DevExpress.XtraBars.BarButtonItem barButtonItem_MoveDown;
        DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcodeListi;
        DevExpress.XtraBars.BarButtonItem barButtonItem_DelRowComment;

        #endregion

        /// <summary>
        /// InitializeComponent has to run first, because SetNewInvoiceForm reads and writes the
        /// designer-created editors, grids and panels and would hit null references without them.
        /// </summary>
        public SefareshChapForm()
        {
            InitializeComponent();
            SetNewInvoiceForm();
        }

        /// <summary>
        /// Resets the form to enter a new order: it sets the new-mode flag, replaces the data
        /// object, seeds the header editors, fills the lookups and hides the production section.
        /// The year used for numbering comes from the date editor's text, so the date must be
        /// assigned before the numbers are fetched.
        /// </summary>
        private void SetNewInvoiceForm()
        {
            this.Text = "ثبت برگ سفارش";
            // NewMode and the fresh SefareshChapDATA together mark the form as creating a record
            // rather than editing a loaded one.
            NewMode = true;
            _mySefareshChapData = new SefareshChapDATA();

            // The number label stays hidden in new mode.
            labelControl_InvoiceF_Number.Visible = false;


            // Order and delivery dates both start as the current moment, so the two are equal
            // until the user changes one.
            dateEdit_SefareshDate.EditValue = DateTime.Now;
            dateEdit_TahvilDate.EditValue = DateTime.Now;

            radioGroup_SefareshType.SelectedIndex = 0;


            // The year is parsed from the first four characters of the date editor's displayed
            // text, not from the DateTime value. The display format must therefore begin with a
            // four-digit year, or Substring or Convert.ToInt32 throws. This line depends on
            // dateEdit_SefareshDate having been set just above.
            int PersianSalSefarehs = Convert.ToInt32(dateEdit_SefareshDate.Text.Substring(0, 4));

            // Both numbers come from the data layer for the parsed year. The overall number takes
            // only the year. The per-type number also takes the SefareshType stored in the newly
            // created data object, which this method does not set.
            textEdit_ShomarehKol.EditValue = m_SefareshChapDA.MaxSefareshKolChap(PersianSalSefarehs).ToString();
            textEdit_SefareshNumber.EditValue = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, PersianSalSefarehs).ToString();

            // The description is seeded with a fixed prefix, the order number just fetched and a
            // trailing separator. It therefore has to follow the number lookup. The comment-line
            // memo then starts as a copy of it.
            memoEdit_Description.EditValue = "چاپ شماره " + Convert.ToString(textEdit_SefareshNumber.EditValue) + " - ";
            memoEdit_SanadCommentLine.EditValue = Convert.ToString(memoEdit_Description.EditValue);

            // ساعت
            string CurrentTime = m_CommonDA.CurrentTimeLong();
            // One time string is fetched once and used for both the order and delivery time
            // editors, so both start identical.
            timeEdit_SefareshTime.EditValue = CurrentTime;

            timeEdit_TahvilTime.EditValue = CurrentTime;


            #region Load Customer , Date

            // The filter is passed as a raw WHERE fragment, so only customers with Kharid = 1 and
            // IsActive = 1 are listed.
            var myCustomerList = m_CustomerDA.FindAllCustomerByDapper(" WHERE ( Kharid = 1 ) AND (IsActive=1) ");

            lookUpEdit_Customer.Properties.DataSource = myCustomerList;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

            // The first customer is preselected only when the list is non-empty; with no
            // customers, EditValue is left unchanged.
            if (myCustomerList.Count > 0)
            {
                lookUpEdit_Customer.EditValue = myCustomerList[0].CustomerId;
            }
            #endregion

            #region Setup Hazineh GridView
            // The cost list starts empty.
            myTolidFormula_HazinehSarfaslList = new List<TolidFormula_HazinehSarfaslDTO>();

            // ToArray binds a separate array copy, so items added to
            // myTolidFormula_HazinehSarfaslList afterwards do not appear in the grid unless a new
            // data source is assigned.
            gridControl_Hazineh.DataSource = myTolidFormula_HazinehSarfaslList.ToArray();
            // ForceInitialize and PopulateColumns create columns from the DTO's properties even
            // though the source has no rows. The name lookups below depend on this, and each name
            // must match a TolidFormula_HazinehSarfaslDTO property.
            gridControl_Hazineh.ForceInitialize();
            gridView_Hazineh.PopulateColumns();

            // Each id and index column is hidden and cannot be brought back through column
            // customization or filtered. Only the code, name and amount columns stay visible, with
            // captions set below.
            gridView_Hazineh.Columns["TolidFormula_HazinehSarfaslId"].Visible = false;
            gridView_Hazineh.Columns["TolidFormula_HazinehSarfaslId"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineh.Columns["TolidFormula_HazinehSarfaslId"].OptionsFilter.AllowFilter = false;

            gridView_Hazineh.Columns["TolidFormulaId"].Visible = false;
            gridView_Hazineh.Columns["TolidFormulaId"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineh.Columns["TolidFormulaId"].OptionsFilter.AllowFilter = false;

            gridView_Hazineh.Columns["HazinehSarfaslId"].Visible = false;
            gridView_Hazineh.Columns["HazinehSarfaslId"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineh.Columns["HazinehSarfaslId"].OptionsFilter.AllowFilter = false;

            gridView_Hazineh.Columns["RowIndex"].Visible = false;
            gridView_Hazineh.Columns["RowIndex"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineh.Columns["RowIndex"].OptionsFilter.AllowFilter = false;

            gridView_Hazineh.Columns["HazinehSarfaslCode"].Caption = "کد سرفصل هزینه";

            gridView_Hazineh.Columns["HazinehSarfaslName"].Caption = "نام سرفصل هزینه";

            gridView_Hazineh.Columns["HazinehValue"].Caption = "مبلغ هزینه";
            #endregion

            #region Load Moein
            /* نگهداری و انتخاب صندوق */

            var myCashList = m_SarfaslDA.FindFinalSarfaslDTOByDapper($"WHERE  (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");

            // The cash lookup is bound to SarfaslId values with SarfaslName shown. The list comes
            // from the fixed Col_Code filter with empty Moien_Code and Tafzili_Code.
            lookUpEdit_Cash.Properties.DataSource = myCashList;
            lookUpEdit_Cash.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_Cash.Properties.ValueMember = "SarfaslId";

            // When at least one cash account exists, the first one becomes the default. The user's
            // assigned cash account may override it below.
            if (myCashList.Count > 0)
            {
                lookUpEdit_Cash.EditValue = myCashList[0].SarfaslId;
            }

            // With zero or one cash account there is nothing to choose, so the editor is hidden.
            // With one account, the default set above is still in effect.
            if (myCashList.Count < 2)
            {
                lookUpEdit_Cash.Visible = false;
            }

            // The lookup is locked only when three things all hold: the user has SelectSandogh
            // enabled, a non-empty SandoghSarfaslCode, and a Sarfasl record that the code resolves
            // to. In that case the user's account replaces the default. In every other case the
            // lookup stays editable.
            if (HomePageForm.CurrentUser_Data.SelectSandogh == true)
            {
                if (HomePageForm.CurrentUser_Data.SandoghSarfaslCode != "")
                {
                    SarfaslDATA mySandoghSarfaslData = m_SarfaslDA.GetSarfaslByCode(HomePageForm.CurrentUser_Data.SandoghSarfaslCode);
                    if (mySandoghSarfaslData != null)
                    {
                        lookUpEdit_Cash.EditValue = mySandoghSarfaslData.SarfaslId;
                        lookUpEdit_Cash.Enabled = false;
                    }
                    else
                        lookUpEdit_Cash.Enabled = true;
                }
                else
                    lookUpEdit_Cash.Enabled = true;
            }
            else
                lookUpEdit_Cash.Enabled = true;

            #region Load CartAccountNumbers

            // The DataSet created here is replaced straight away by the result of FindAllPosBank.
            DataSet myCartAccountDataSet = new DataSet();
            string thisPcName = Dns.GetHostName().Trim().ToLower();
            // The query keeps active accounts with CustomerId = 0 and Pos_Connected = 1. The
            // returned DataSet must contain a table named BankAccounts, because the lines below
            // index it by that name.
            myCartAccountDataSet = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 AND Pos_Connected=1    And IsActive = 1 ");

            lookUpEdit_CartAccount.Properties.DataSource = myCartAccountDataSet.Tables["BankAccounts"];
            lookUpEdit_CartAccount.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_CartAccount.Properties.ValueMember = "AccountId";

            // The first row's AccountId is preselected when any POS-linked account exists.
            if (myCartAccountDataSet.Tables["BankAccounts"].Rows.Count > 0)
            {
                lookUpEdit_CartAccount.EditValue = myCartAccountDataSet.Tables["BankAccounts"].Rows[0]["AccountId"];
            }
            // When no card account is selected, the card down-payment box is disabled and zeroed,
            // so no card amount can be entered without an account.
            if (lookUpEdit_CartAccount.EditValue != null)
            {
                textEdit_BeyanehCart.Enabled = true;
            }
            else
            {
                textEdit_BeyanehCart.Enabled = false;
                textEdit_BeyanehCart.EditValue = 0;
            }
            #endregion

            // The stored setting is used as the combo index only when it is 0 or 1; any other
            // value, such as 5 or -1, falls back to 0, which prevents an out-of-range
            // SelectedIndex.
            int myComboboxEditIndex = m_SoftwareSettingDA.GetIdByName("PhiMavadAvvaliyehInTolid");
            if ((myComboboxEditIndex != 0) && (myComboboxEditIndex != 1))
            {
                myComboboxEditIndex = 0;
            }
            comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex = myComboboxEditIndex;

            // The formula, production-invoice, raw-material and finished-cost controls all start
            // hidden. None of them is shown anywhere in this method.
            panelControl_IsTolidFormul.Visible = false;
            panelControl_TolidInvoice.Visible = false;
            labelControl_PhiMavadAvvaliyeh.Visible = false;
            comboBoxEdit_PhiMavadAvvaliyeh.Visible = false;
            labelControl_TamamShodehKol.Visible = false;
            textEdit_TamamShodehKol.Visible = false;
            simpleButton_CalculateTamamShodeh.Visible = false;
            // The produced quantity defaults to 1.
            textEdit_TedadTolidi.EditValue = 1;
            // The cost dock panel starts disabled.
            dockPanel_Hazineh.Enabled = false;
            #endregion
        }

    }
}
