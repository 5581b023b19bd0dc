/*
 * Sets up the fields and startup of a DevExpress WinForms form that edits a GhabzDATA record as
 * rows in a grid. Field initializers run before any constructor body and create one data-access
 * object per table, empty editor-repository slots, per-user layout file paths, a sound player and
 * a set of scale and barcode flags. Each constructor calls InitializeComponent first and then
 * either SetNewGhabzForm or SetEditGhabzForm, so the designer controls exist before setup code
 * touches them. In new mode the setup builds an empty GhabzDATA, binds the grid to a snapshot of
 * its items, generates the columns, and then fills the UOMName and AnbarName lookups from the
 * database.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Welvevik.WinUI.Forms
{
    public partial class GhabzForm : MySimpleBasedSizableForm
    {
        #region Gable

        #region ----------------Get All DAs & IncludedVariableGables------------------

        /// <summary>
        /// These per-instance values are reset to 0 and false each time a GhabzForm is constructed,
        /// because they are instance fields with explicit initializers.
        /// </summary>
        private int Last_Product_AnbarId_Selected = 0;
        private bool FewOneAtInvoice = false;
        private bool DontShowSearchProduct = false; // اگر برد بارکد بخواند نباید اسکرش شو


        /// <summary>
        /// Editor slots for the grid columns start as null. The constructors do not assign them
        /// directly; setup code must assign a slot before it dereferences it.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_MultiSearchProductName = null;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Price = null; //قیمت اصلی
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Price = null; //قیمت اصلی
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Few = null;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DiscountPercent = null;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DiscountValue = null;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Maliat = null;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Avarez = null;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName = null;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName = null;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode = null;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductCode = null;
        /// <summary>
        /// This grid-style lookup slot for the Product_AnbarId column also starts null.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId = null;
        DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode = null;

        /// <summary>
        /// This pair starts at 0 and false. An Id of 0 alone cannot show whether a default was set,
        /// so the bool carries that information.
        /// </summary>
        int ForiDefaultAnbarId = 0;
        bool ForiHasDefaultAnbar = false;


        /// <summary>
        /// Each GhabzForm builds its own data-access objects here. C# runs field initializers
        /// before the constructor body, so SetNewGhabzForm can use m_UOMDA and m_AnbarDA right
        /// after InitializeComponent without creating them first.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
        PPC_ProductMenuCategoryDA m_PPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();
        SetupNetDA m_SetupNetDA = new SetupNetDA();
        AnbarDA m_AnbarDA = new AnbarDA();
        Rest_ProductMenuDA m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
        Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
        Product_AnbarDA m_Product_AnbarDA = new Product_AnbarDA();
        Pro_UOMDA m_Pro_UOMDA = new Pro_UOMDA();
        UOMDA m_UOMDA = new UOMDA();
        ProductDA m_ProductDA = new ProductDA();
        InvoiceDA m_InvoiceDA = new InvoiceDA();
        MizanNetScaleDA m_MizanNetScaleDA = new MizanNetScaleDA();
        MizanNetTotalDA m_MizanNetTotalDA = new MizanNetTotalDA();
        ProductCodeDA m_ProductCodeDA = new ProductCodeDA();
        Pro_SellTypeDA m_Pro_SellTypeDA = new Pro_SellTypeDA();
        RadinScaleDA m_RadinScaleDA = new RadinScaleDA();
        GhabzDA m_GhabzDA = new GhabzDA();
        DibalScaleSalesDA m_DibalScaleSalesDA = new DibalScaleSalesDA();
        SADR_DetailDA m_SADR_DetailDA = new SADR_DetailDA();
        InvoicePrintSettingDA m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
        CityDA m_CityDA = new CityDA();
        StiUserReportDA m_StiUserReportDA = new StiUserReportDA();
        RFIDDA m_RFIDDA = new RFIDDA();


        /// <summary>
        /// This holds the record that the grid edits. It is null until a constructor's setup
        /// assigns it, and SetNewGhabzForm replaces it with a fresh GhabzDATA.
        /// </summary>
        GhabzDATA my_GhabzData;
        //----------------

        #endregion

        #endregion


        #region InvoiceVaribaleGable
        bool _OtherSalePrice = false;
        bool _RestoreFormClick = false;
        SimpleButton b;
        bool NewMode = true;
        string _EshantionText = "";
        bool myNegativeSale = false;
        bool mySumTekrariInOwnRow = false;
        //------------Radin---------------
        int _ScaleNO = 0;
        int _RecieptNO = 0;
        /// <summary>
        /// These are separate fields from _ScaleNO and _RecieptNO and also start at 0, so the
        /// MizanNet values are kept apart from the Radin ones.
        /// </summary>
        int _ScaleNO_MizanNet = 0;
        int _RecieptNO_MizanNet = 0;
        /// <summary>
        /// The list stays null until something assigns it, so enumerating it before then throws
        /// NullReferenceException.
        /// </summary>
        List<RepeatedRadinInvoiceDTO> RepeatedRadinInvoiceList = null;


        /// <summary>
        /// These three Radin counters start at 1, unlike the scale and receipt numbers above, which
        /// start at 0.
        /// </summary>
        int _Serial_noInRadin = 1;
        int _Receipt_noInRadin = 1;
        int _Workstation_number = 1;


        bool RadinScaleMotefareghePriceZarbdar10 = false;
        //------------




        bool _HasTajmiDIGI = false;
        bool _HasTajmiDIBAL = false;
        bool _HasTajmiDIGI_MizanNet = false;
        bool _HasTajmiRadin = false;
        bool _HasTajmiLSG = false;
        /// <summary>
        /// UseBarCodeReader and UseDijiBarCode have no initializer, so as instance fields they
        /// start false, like the explicitly initialized flags around them.
        /// </summary>
        bool UseBarCodeReader;
        bool UseDijiBarCode;
        bool UseTajmiOfDIGI = false;
        bool UseTajmiOfDIBAL = false;
        bool UseTajmiOfLSG = false;
        bool UseTajmiOfRadin = false;
        /// <summary>
        /// The flag codes are ordinary instance fields, not const. Each form holds its own values,
        /// and any of them can be reassigned while the form runs.
        /// </summary>
        string FewFlagCode = "F";
        string VaznFlagCode = "V";
        string DIBALJamFlagCode = "DIBALJam";
        string LSGJamFlagCode = "LSGJam";
        string GhabzJamFlagCode = "جمع";
        string focusedColumnInpopupContainerControl = "";


        /// <summary>
        /// SetNewGhabzForm uses this value to exclude one AnbarId from the AnbarName lookup when
        /// the kit check matches.
        /// </summary>
        int AnbarAmaniId_InvoiceTahvil = 0;
        bool _KeyPressInInvoice = true;


        //--------Layout
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\GhabzFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Like SavedGridViewLayoutFileName, each layout path joins SplashForm.mySaveLayoutPath, a
        /// fixed file stem and the current UserId, so each user gets separate layout files. For
        /// example, a save path of D:\Layouts and UserId 7 gives
        /// D:\Layouts\dokManagerInGhabzForm7.xml. These initializers run during construction, so
        /// HomePageForm.CurrentUser_Data must be set before a GhabzForm is created, or construction
        /// throws NullReferenceException.
        /// </summary>
        string myDockLayout = SplashForm.mySaveLayoutPath + @"\dokManagerInGhabzForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myBarLayout = SplashForm.mySaveLayoutPath + @"\barManagerInGhabzForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + @"\GhabzFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\GhabzFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\GhabzFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// One SoundPlayer is made per form instance, with no sound source given at creation.
        /// </summary>
        System.Media.SoundPlayer Player = new System.Media.SoundPlayer();
        #endregion

        #region Controls
        /// <summary>
        /// This designer container, like the control fields in this region, has no initializer and
        /// is null until assigned. This is why both constructors call InitializeComponent before
        /// any setup.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl_BottomInvoice;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceDescription;
        private DevExpress.XtraEditors.TextEdit textEdit_InvoiceDescription;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_ProductMenu;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_UserName;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Today;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Adjustment;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ZakhirehForiNoPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ZakhirehMovaghat;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ZakhirehFori;
        private DevExpress.XtraBars.BarEditItem barEditItem_LastSpeedInvoiceNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_LastSpeedInvoiceNumber;
        private DevExpress.XtraBars.BarEditItem barEditItem_LastSpeedInvoiceTotalPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintLastSpeedInvoice;
        private DevExpress.XtraBars.Bar bar_Setting;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintSetting;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LastInvoice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_NextInvoice;
        private DevExpress.XtraBars.BarEditItem barEditItem_CustomInvoice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_CustomInvoice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviousInvoice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_FirstInvoice;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreInvoiceToInvoice;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ConvertAndroidInvoiceToInvoice;
        private DevExpress.XtraBars.BarSubItem barSubItem_EstelamPrice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceF;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceK;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceFCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceKCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectFromListMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectVaseteh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelOneRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelAllRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SoftwareSetting;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcode;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeSpecificationOfProduct;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DefineInOtherAnbar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Calculator;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Kardex;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GetProductCodeFromTextFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GetProductListFromExcellFile;
        private DevExpress.XtraBars.BarSubItem barSubItem_ReplaceRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoFirstRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoLastRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoCustomRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoveUp;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoveDown;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25;
        private DevExpress.XtraBars.BarSubItem barSubItem_ColumnValueChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_FewColChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PriceValueChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_TakhfifPercentChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_TakhfifValueChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeDarsadasiFewCol;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcodeListi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GetInvoiceItemFromProductOrder;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GardeshMazadKasriItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GetProductCodeFromInvoiceTextFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintOfTicketDiscountList;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Sabegheh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DecreaseFewInvoiceItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LoadFromSefareshChap;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoienOfCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelRowComment;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LoadInvoice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RePrintInvoice;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_Print0;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_Print1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_Print2;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItem1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_Print3;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_Print4;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_Print5;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_Print6;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_LastSpeedInvoiceNumberLable;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem_Movaghat20;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraBars.BarEditItem barEditItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraBars.BarEditItem barEditItem5;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private DevExpress.XtraBars.BarEditItem barEditItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit6;
        private DevExpress.XtraBars.BarEditItem barEditItem7;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit7;
        private DevExpress.XtraBars.BarEditItem barEditItem8;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit8;
        private DevExpress.XtraBars.BarEditItem barEditItem9;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit9;
        private DevExpress.XtraBars.BarEditItem barEditItem10;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit10;
        private DevExpress.XtraBars.BarEditItem barEditItem11;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit11;
        private DevExpress.XtraBars.BarEditItem barEditItem12;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit12;
        private DevExpress.XtraBars.BarEditItem barEditItem13;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit13;
        private DevExpress.XtraBars.BarEditItem barEditItem14;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit14;
        private DevExpress.XtraBars.BarEditItem barEditItem15;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit15;
        private DevExpress.XtraBars.BarEditItem barEditItem16;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit16;
        private DevExpress.XtraBars.BarEditItem barEditItem17;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit17;
        private DevExpress.XtraBars.BarEditItem barEditItem18;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit18;
        private DevExpress.XtraBars.BarEditItem barEditItem19;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit19;
        private DevExpress.XtraBars.BarEditItem barEditItem20;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit20;
        private DevExpress.XtraBars.BarEditItem barEditItem21;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit21;
        private DevExpress.XtraBars.BarEditItem barEditItem_UserForMovaghat;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RefreshMovhaghat;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private System.Windows.Forms.ImageList imageList_Menu;
        private DevExpress.Utils.ToolTipController toolTipController_MenuButtons;
        private DevExpress.XtraBars.PopupMenu popupMenu_PrinterSetting;
        private Stimulsoft.Report.StiReport stiReport_Ghabz;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Welvevik.WinUI.Forms.stiDataSet.Ghabz_DataSet ghabz_DataSet1;
        /// <summary>
        /// This is the main grid. SetNewGhabzForm binds it to the GhabzDATA items, and gridView1
        /// generates its columns from them.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl_ProductCode;
        private DevExpress.XtraGrid.GridControl gridControl_PopupContainerEdit_ProductCode;
        /// <summary>
        /// The popup grid view is declared protected, unlike most controls here, so a form derived
        /// from GhabzForm can reach it.
        /// </summary>
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView_PopupContainerEdit_ProductCode;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// The popup's confirm button is also protected, so derived forms can reach it.
        /// </summary>
        protected DevExpress.XtraEditors.SimpleButton simpleButton_PopupContainerEdit_ProductCode_Taeed;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectFromProductList;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RefreshProducts;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductName;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_ProductMenu;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Category;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Sarbarg;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        private DevExpress.XtraEditors.RadioGroup radioGroup_InnerSearchTypeInPartialName;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Font;
        private System.Windows.Forms.FontDialog fontDialog1;
        #endregion

        #region -------------New Or Edit-------------
        /// <summary>
        /// Opens the form for a new entry. InitializeComponent must run first because
        /// SetNewGhabzForm writes to gridControl1 and gridView1, which are null until the designer
        /// code creates them.
        /// </summary>
        public GhabzForm()
        {
            InitializeComponent();
            SetNewGhabzForm();
        }
        /// <summary>
        /// Opens the form on a GhabzDATA object supplied by the caller. It keeps the same
        /// InitializeComponent-first order as the parameterless constructor but hands the object to
        /// SetEditGhabzForm instead of building a fresh one.
        /// </summary>
        public GhabzForm(GhabzDATA myGhabz)
        {
            InitializeComponent();
            SetEditGhabzForm(myGhabz);
        }
        private void SetNewGhabzForm()
        {
            // Sets the window caption to the new-entry title.
            this.Text = "ثبت قبض";

            // The field initializer is already true, but assigning it here means this method
            // leaves the form in new mode whatever the earlier state was.
            NewMode = true;
            // A fresh GhabzDATA replaces any earlier record, and the grid on the next line binds
            // to its item collection.
            my_GhabzData = new GhabzDATA();
            // ToArray builds a new array from the current items, so the grid shows that snapshot.
            // Items added to TheGhabzItemGridByDapper afterwards do not appear until DataSource is
            // assigned again.
            gridControl1.DataSource = my_GhabzData.TheGhabzItemGridByDapper.ToArray();
            // Makes the grid create its view and bind the data source now rather than when the
            // form is first shown, so PopulateColumns has bound fields to work from.
            gridControl1.ForceInitialize();
            // Builds one column per field of the bound item type, replacing any existing columns,
            // so the columns exist before the editor setup that follows.
            gridView1.PopulateColumns();
            // This must run before the lookup configuration below, which dereferences
            // repositoryItemLookUpEdit_UOMName and repositoryItemLookUpEdit_AnbarName and throws
            // NullReferenceException if either slot is still null.
            DefinerepositoryItems();
            RefreshNewModeProductListInRepositoryProductId();

            //----------------GhabzUOM------------
            List<Welvevik.MODEL.DapperDTO.UOMDTO> myUOMList = m_UOMDA.FindDTOByDapper("");
            // The lookup binds UOMDTO rows. Each cell stores the UOMId of the chosen row and shows
            // its UOMName.
            repositoryItemLookUpEdit_UOMName.DataSource = myUOMList;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // DropDownRows is one more than the item count: with 5 units it becomes 6.
            repositoryItemLookUpEdit_UOMName.DropDownRows = myUOMList.Count + 1;
            //-----------------GhabzAnbarName------------
            string Where = " Where (1=1)";
            // The filter changes only when IndexOf returns more than 0. Both -1 (not found) and 0
            // (found at the very start) keep the default (1=1) clause.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                // The Id is concatenated straight into the clause text. With its initial value of
                // 0, the result is Where (AnbarId<>0).
                Where = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }
            // The clause text goes to FindDTOByDapper unchanged. The default (1=1) condition holds
            // for every row, so that case applies no restriction.
            List<Welvevik.MODEL.DapperDTO.AnbarDTO> myAnbarList = m_AnbarDA.FindDTOByDapper(Where);
            repositoryItemLookUpEdit_AnbarName.DataSource = myAnbarList;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            // This follows the same sizing rule as the unit lookup: 3 AnbarDTO rows give 4
            // drop-down rows.
            repositoryItemLookUpEdit_AnbarName.DropDownRows = myAnbarList.Count + 1;

        }
        #endregion
    }
}
