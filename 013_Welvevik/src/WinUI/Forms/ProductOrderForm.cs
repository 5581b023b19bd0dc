/*
 * Declares part of a DevExpress WinForms order form: the fields that hold data-access objects,
 * per-user layout file paths, scale and barcode settings, caller-ID line counters and control
 * references, plus the two constructors. Both constructors call InitializeComponent, create a new
 * data-access object for every DA field, store the order type in myOrderType and then hand off:
 * the char constructor to SetNewInvoiceForm, the data constructor to SetEditInvoiceForm with the
 * record it was given. The layout path fields come from field initializers, which run before
 * either constructor body, so SplashForm.mySaveLayoutPath and HomePageForm.CurrentUser_Data must
 * already be set when the form is created. Each form instance owns its own data-access objects;
 * callback_pin is the only static field, so it is shared by every instance.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraGrid;
using DevExpress.LookAndFeel;
using DevExpress.XtraTab;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraNavBar;
using DevExpress.XtraScheduler;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using System.Net.Http;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Stimulsoft.Report.Design;
using System.IO.Compression;
using System.IO.Ports;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductOrderForm : MySimpleBasedSizableForm
    {
        #region Fileds_And_Consts

        /// <summary>
        /// Data-access objects, one field per type. Both constructors assign a new instance to
        /// every one of them, so none is null by the time SetNewInvoiceForm or SetEditInvoiceForm
        /// runs.
        /// </summary>
        Welvevik.MODEL.DA.CheckDA m_CheckDA;
        Welvevik.MODEL.DA.AndroidInvoiceDA m_AndroidInvoiceDA;
        Welvevik.MODEL.DA.SMSCenterDA m_SMSCenterDA;
        Welvevik.MODEL.DA.MobileNumberDA m_MobileNumberDA;
        Welvevik.MODEL.DA.CustomerDA m_CustomerDA;
        Welvevik.MODEL.DA.InvoiceDA m_InvoiceDA;
        Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        Welvevik.MODEL.DA.UserDA m_UserDA;
        Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        Welvevik.MODEL.DA.CommonDA m_CommonDA;
        Welvevik.MODEL.DA.Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// Has the same type as m_Pro_UOMDA, but each constructor creates a separate instance for
        /// each field, so the two are distinct objects.
        /// </summary>
        Welvevik.MODEL.DA.Pro_UOMDA m_ProUOMDA;
        Welvevik.MODEL.DA.DriverInvoiceDA m_DriverInvoiceDA;
        Welvevik.MODEL.DA.DriverInvoiceItemDA m_DriverInvoiceItemDA;
        Welvevik.MODEL.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        Welvevik.MODEL.DA.SetupNetDA m_SetupNetDA;
        Welvevik.MODEL.DA.AnbarDA m_AnbarDA;
        Welvevik.MODEL.DA.UOMDA m_UOMDA;
        Welvevik.MODEL.DA.Pro_SellTypeDA m_Pro_SellTypeDA;
        Welvevik.MODEL.DA.ProductDA m_ProductDA;
        Welvevik.MODEL.DA.SanadDA m_SanadDA;
        Welvevik.MODEL.DA.TaxAdvantageDA m_TaxAdvantageDA;
        Welvevik.MODEL.DA.InvoiceItemDA m_InvoiceItemDA;
        Welvevik.MODEL.DA.SefareshChapDA m_SefareshChapDA;
        Welvevik.MODEL.DA.SanadDetailDA m_SanadDetailDA;
        Welvevik.MODEL.DA.SpeedInvoiceDA m_SpeedInvoiceDA;
        Welvevik.MODEL.DA.ExpenseCenterDA m_ExpenseCenterDA;
        Welvevik.MODEL.DA.ProductOrderDA m_ProductOrderDA;
        Welvevik.MODEL.DA.Rest_ProductMenuDA m_Rest_ProductMenuDA;
        Welvevik.MODEL.DA.Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA;
        Welvevik.MODEL.DA.GhabzDA m_GhabzDA;
        Welvevik.MODEL.DA.ProductCodeDA m_ProductCodeDA;
        /// <summary>
        /// A second Pro_UOMDA field, separate from m_ProUOMDA. Both constructors fill it with its
        /// own new instance.
        /// </summary>
        Welvevik.MODEL.DA.Pro_UOMDA m_Pro_UOMDA;
        Welvevik.MODEL.DA.MizanNetScaleDA m_MizanNetScaleDA;
        Welvevik.MODEL.DA.MizanNetTotalDA m_MizanNetTotalDA;
        Welvevik.MODEL.DA.RadinScaleDA m_RadinScaleDA;
        Welvevik.MODEL.DA.DibalScaleSalesDA m_DibalScaleSalesDA;
        Welvevik.MODEL.DA.SADR_DetailDA m_SADR_DetailDA;
        Welvevik.MODEL.DA.CallerIdLogDA m_CallerIdLogDA;
        Welvevik.MODEL.DA.Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA;
        Welvevik.MODEL.DA.InvoiceVasetehDA m_InvoiceVasetehDA;
        Welvevik.MODEL.DA.CityDA m_CityDA;
        Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        Welvevik.MODEL.DA.SMSPooyaDA m_SMSPooyaDA;


        /// <summary>
        /// Neither constructor assigns this field directly. The edit constructor passes its record
        /// straight to SetEditInvoiceForm instead.
        /// </summary>
        Welvevik.MODEL.DATA.ProductOrderDATA my_ProductOrderDATA;
        /// <summary>
        /// Assigned in both constructors before the SetNewInvoiceForm or SetEditInvoiceForm call.
        /// The new-order path takes it from the char argument; the edit path takes it from
        /// ProductOrder_DATA.OrderType.
        /// </summary>
        char myOrderType;

        int Last_Product_AnbarId_Selected;
        /// <summary>
        /// Option flags that start false until something sets them. The form does nothing in the
        /// constructors to change these defaults.
        /// </summary>
        bool SelectUserInInvoice = false;
        bool IsDefaultCustIdForFac = false;
        /// <summary>
        /// Starts at 0, alongside IsDefaultCustIdForFac starting false.
        /// </summary>
        int DefaultCustIdForFac = 0;              
        bool FewOneAtInvoice = false;
        bool DontShowSearchProduct = false;

        bool FewInvoiceOfCustomerInInvoiceForm = false;


        /// <summary>
        /// Starts as an empty string rather than null, so string comparisons against it don't need
        /// a null check.
        /// </summary>
        string focusedColumnInpopupContainerControl = "";



        /// <summary>
        /// Per-user layout file path built as SplashForm.mySaveLayoutPath + a fixed stem + the
        /// current UserId + ".xml". For example, with UserId 7 the name ends in
        /// ProductOrderFormGridView7.xml. Field initializers run before the constructor body, so a
        /// null HomePageForm.CurrentUser_Data makes construction throw a NullReferenceException.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductOrderFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Uses the same path pattern as the grid layout file but with its own stem. Dock,
        /// layout-control and lookup-grid settings therefore go to separate files per user and
        /// don't overwrite each other.
        /// </summary>
        string myDockLayout = SplashForm.mySaveLayoutPath + "\\dokManagerInProductOrderForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\ProductOrderFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// The two lookup/popup grid layout paths follow the same rule. With UserId 7, this one
        /// ends in ProductOrderFormGridLookUpEdit_Product_AnbarIdGridView7.xml.
        /// </summary>
        string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductOrderFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductOrderFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// DevExpress repository items are in-place editors that grid columns can use for cell
        /// editing. These fields only hold references; the constructors don't create them.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Price;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Few;






        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DiscountPercent;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DiscountValue;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Maliat;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Avarez;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;




        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode;


        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductCode;

        /// <summary>
        /// Grid lookup and popup-container repository editors, again held as references only.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId;
        DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode;



        /// <summary>
        /// The only key-press flag here that starts true; the other bool fields in this region
        /// start false.
        /// </summary>
        bool _KeyPressInInvoice = true;


        string MySTR = "";

        int ForoshDefaultAnbarId;
        int KharidDefaultAnbarId;

        bool _RestoreFormClick = false;

        string _ShomarehFerestandeh = "";

        /// <summary>
        /// Each of these conversion flags starts false. Where there is an id partner, it is an int
        /// that starts at 0 until set.
        /// </summary>
        bool ConvertPreInvoiceToInvoice_FLAG = false;
        int _PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice;
        bool ConvertAndroidInvoiceToInvoice_FLAG = false;
        int _AndroidInvoiceIdForDeleteFromConvertAndroidInvoiceToInvoice;

        bool ConvertSefareshChapToInvoice_FLAG = false;

        bool ConvertMarkazInvoiceToInvoice_FLAG = false;


        /// <summary>
        /// Settings flags with no initializer, so they start false until assigned.
        /// </summary>
        bool myNegativeSale;
        bool mySumTekrariInOwnRow;
        bool showMandehInResid;
        bool InsertMySpecInMali;

        /// <summary>
        /// Scale and receipt counters for the different scale sources. All are ints with no
        /// initializer, so they start at 0.
        /// </summary>
        int _ScaleNO;
        int _RecieptNO;

        int _ScaleNO_MizanNet;
        int _RecieptNO_MizanNet;

        int _Serial_noInRadin;
        int _Receipt_noInRadin;

        int _Workstation_number;

        /// <summary>
        /// Per-source flags that start false. _HazGhabzJamFlagCode is the only one with an explicit
        /// initializer, and it is also false.
        /// </summary>
        bool _HasTajmiDIGI;
        bool _HasTajmiDIBAL;
        bool _HasTajmiDIGI_MizanNet;
        bool _HasTajmiRadin;
        bool _HasTajmiLSG;
        bool _HazGhabzJamFlagCode = false;

        /// <summary>
        /// Barcode-reader and per-scale-source usage flags, false by default.
        /// </summary>
        bool UseBarCodeReader;
        bool UseDijiBarCode;
        bool UseTajmiOfDIGI;
        bool UseTajmiOfDIBAL;
        bool UseTajmiOfLSG;

        bool UseTajmiOfRadin;

        /// <summary>
        /// Flag-code strings with no initializer, so they start null rather than empty. Any code
        /// comparing against them must allow for null.
        /// </summary>
        int AnbarAmaniId_InvoiceTahvil;
        string FewFlagCode;
        string VaznFlagCode;
        string DIBALJamFlagCode;

        string LSGJamFlagCode;
        string GhabzJamFlagCode;


        #region CallerId           
        /// <summary>
        /// Customer record tied to the caller-ID handling. It starts null.
        /// </summary>
        CustomerData TelCustomer;
        /// <summary>
        /// Caller-ID state for eight lines, each with a number count, a customer id and a log id.
        /// All 24 values start at 0.
        /// </summary>
        int Line1NumbersOfCallerId = 0, Line1CustomerId = 0, Line1CallerIdLodId = 0;
        int Line2NumbersOfCallerId = 0, Line2CustomerId = 0, Line2CallerIdLodId = 0;
        int Line3NumbersOfCallerId = 0, Line3CustomerId = 0, Line3CallerIdLodId = 0;
        int Line4NumbersOfCallerId = 0, Line4CustomerId = 0, Line4CallerIdLodId = 0;
        int Line5NumbersOfCallerId = 0, Line5CustomerId = 0, Line5CallerIdLodId = 0;
        int Line6NumbersOfCallerId = 0, Line6CustomerId = 0, Line6CallerIdLodId = 0;
        int Line7NumbersOfCallerId = 0, Line7CustomerId = 0, Line7CallerIdLodId = 0;
        int Line8NumbersOfCallerId = 0, Line8CustomerId = 0, Line8CallerIdLodId = 0;

        /// <summary>
        /// Caller-ID timer flag and phone number. They start as false and null.
        /// </summary>
        bool IsTimer;
        string PhoneNumber;
        /// <summary>
        /// The only static field, so every ProductOrderForm instance shares one value. It lives for
        /// the whole application run, not for one form.
        /// </summary>
        private static Callback callback_pin;

        /// <summary>
        /// Serial-port settings. Parity and StopBits are the System.IO.Ports enums used when
        /// opening a SerialPort.
        /// </summary>
        private string myPortName;
        private int myBaudrate;
        private Parity myParity;
        private int myDatabits;
        private StopBits myStopbits;

        /// <summary>
        /// Id of the active caller-ID log entry. It starts at 0.
        /// </summary>
        int _ActiveCallerIdLodId;
        #endregion



        /// <summary>
        /// Print-order and central-invoice records that start null.
        /// </summary>
        SefareshChapDATA mySefareshChap;

        InvoiceFromMarkazDATA _MyInvoiceFromMarkaz;

        string _EshantionText;
        bool NewMode;
        bool editInvoiceCustomerName;
        bool _OtherSalePrice;
        /// <summary>
        /// A single SimpleButton reference with no initializer, so it is null until assigned.
        /// </summary>
        DevExpress.XtraEditors.SimpleButton b;

        /// <summary>
        /// Each form instance creates its own SoundPlayer here. It has no sound location when
        /// created.
        /// </summary>
        System.Media.SoundPlayer Player = new System.Media.SoundPlayer();

        #endregion

        #region Controls
        /// <summary>
        /// Control references for docking panels, bars, editors, grids and Stimulsoft reports. The
        /// constructors call InitializeComponent before anything else.
        /// </summary>
        DevExpress.XtraBars.Docking.DockManager dockManager1;
        DevExpress.XtraBars.Docking.DockPanel dockPanel_ProductMenu;
        DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        DevExpress.XtraBars.Docking.DockPanel dockPanel_TopInvoice;
        DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        DevExpress.XtraEditors.PanelControl panelControl_BottomInvoice;
        DevExpress.XtraEditors.LabelControl labelControl_InvoiceDescription;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarManager barManager1;
        DevExpress.XtraBars.Bar bar1;
        DevExpress.XtraBars.BarStaticItem barStaticItem_TitleText;
        DevExpress.XtraBars.BarStaticItem barStaticItem_Today;
        DevExpress.XtraBars.BarStaticItem barStaticItem_UserName;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        DevExpress.XtraBars.BarButtonItem barButtonItem_PreInvoiceToInvoice;
        DevExpress.XtraBars.BarSubItem barSubItem1;
        DevExpress.XtraBars.BarButtonItem barButtonItem_ConvertAndroidInvoiceToInvoice;
        DevExpress.XtraBars.BarSubItem barSubItem_EstelamPrice;
        DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceF;
        DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceK;
        DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceFCustomer;
        DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceKCustomer;
        DevExpress.XtraBars.BarButtonItem barButtonItem_SelectFromListMenu;
        DevExpress.XtraBars.BarButtonItem barButtonItem_SelectVaseteh;
        DevExpress.XtraBars.BarButtonItem barButtonItem_DelOneRow;
        DevExpress.XtraBars.BarButtonItem barButtonItem_DelAllRow;
        DevExpress.XtraBars.BarButtonItem barButtonItem5;
        DevExpress.XtraBars.BarButtonItem barButtonItem6;
        DevExpress.XtraBars.BarButtonItem barButtonItem_SoftwareSetting;
        DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcode;
        DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeSpecificationOfProduct;
        DevExpress.XtraBars.BarButtonItem barButtonItem_DefineInOtherAnbar;
        DevExpress.XtraBars.BarButtonItem barButtonItem_Calculator;
        DevExpress.XtraBars.BarButtonItem barButtonItem_Kardex;
        DevExpress.XtraBars.BarButtonItem barButtonItem_GetProductCodeFromTextFile;
        DevExpress.XtraBars.BarButtonItem barButtonItem_GetProductListFromExcellFile;
        DevExpress.XtraBars.BarSubItem barSubItem_ReplaceRow;
        DevExpress.XtraBars.BarButtonItem barButtonItem_GotoFirstRow;
        DevExpress.XtraBars.BarButtonItem barButtonItem_GotoLastRow;
        DevExpress.XtraBars.BarButtonItem barButtonItem_GotoCustomRow;
        DevExpress.XtraBars.BarButtonItem barButtonItem_MoveUp;
        DevExpress.XtraBars.BarButtonItem barButtonItem_MoveDown;
        DevExpress.XtraBars.BarSubItem barSubItem3;
        DevExpress.XtraBars.BarButtonItem barButtonItem21;
        DevExpress.XtraBars.BarButtonItem barButtonItem22;
        DevExpress.XtraBars.BarButtonItem barButtonItem23;
        DevExpress.XtraBars.BarButtonItem barButtonItem24;
        DevExpress.XtraBars.BarButtonItem barButtonItem25;
        DevExpress.XtraBars.BarSubItem barSubItem_ColumnValueChange;
        DevExpress.XtraBars.BarButtonItem barButtonItem_FewColChange;
        DevExpress.XtraBars.BarButtonItem barButtonItem_PriceValueChange;
        DevExpress.XtraBars.BarButtonItem barButtonItem_TakhfifPercentChange;
        DevExpress.XtraBars.BarButtonItem barButtonItem_TakhfifValueChange;
        DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeDarsadasiFewCol;
        DevExpress.XtraBars.BarButtonItem barButtonItem_DiscountSatriForooshInAyyam;
        DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcodeListi;
        DevExpress.XtraBars.BarButtonItem barButtonItem_GetInvoiceItemFromProductOrder;
        DevExpress.XtraBars.BarButtonItem barButtonItem_GardeshMazadKasriItem;
        DevExpress.XtraBars.BarButtonItem barButtonItem_GetProductCodeFromInvoiceTextFile;
        DevExpress.XtraBars.BarButtonItem barButtonItem_PrintOfTicketDiscountList;
        DevExpress.XtraBars.BarButtonItem barButtonItem_Sabegheh;
        DevExpress.XtraBars.BarButtonItem barButtonItem_DecreaseFewInvoiceItem;
        DevExpress.XtraBars.BarButtonItem barButtonItem_LoadFromSefareshChap;
        DevExpress.XtraBars.BarButtonItem barButtonItem_MoienOfCustomer;
        DevExpress.XtraBars.BarButtonItem barButtonItem_DelRowComment;
        DevExpress.XtraBars.BarButtonItem barButtonItem1;
        DevExpress.XtraBars.PopupMenu popupMenu1;
        System.Windows.Forms.ImageList imageList_Menu;
        DevExpress.Utils.ToolTipController toolTipController_MenuButtons;
        DevExpress.XtraEditors.LabelControl labelControl_FewInvoiceOfCustomerInInvoiceForm;
        DevExpress.XtraEditors.TextEdit textEdit_OrderNumber;
        DevExpress.XtraEditors.LabelControl labelControl_OrderNumber;
        DevExpress.XtraEditors.LabelControl labelControl_CustomerMandehTashkhis;
        DevExpress.XtraEditors.LabelControl labelControl_CustomerMandeh;
        DevExpress.XtraEditors.DateEdit dateEdit_OrderDate;
        DevExpress.XtraEditors.TextEdit textEdit_CustomerMandeh;
        DevExpress.XtraEditors.LabelControl labelControl_OrderDate;
        DevExpress.XtraEditors.SimpleButton simpleButton_CustomerCode;
        DevExpress.XtraEditors.TextEdit textEdit_OfficeTel;
        DevExpress.XtraEditors.TextEdit textEdit_OfficeMobile;
        DevExpress.XtraEditors.TextEdit textEdit_Address;
        DevExpress.XtraEditors.LabelControl labelControl_Address;
        DevExpress.XtraEditors.LabelControl labelControl_OfficeMobile;
        DevExpress.XtraEditors.TextEdit textEdit_CustomerCode;
        DevExpress.XtraEditors.LabelControl labelControl_CustomerCode;
        DevExpress.XtraEditors.LabelControl labelControl_OfficeTel;
        DevExpress.XtraEditors.SimpleButton simpleButton_Customer;
        DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        DevExpress.XtraEditors.LabelControl labelControl_Customer;
        DevExpress.XtraEditors.CheckEdit checkEdit_PrintInvoice;
        /// <summary>
        /// Two separate Stimulsoft reports, each with its own StiReportDataSource field.
        /// </summary>
        Stimulsoft.Report.StiReport stiReport_ProductOrderF;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        Welvevik.WinUI.Forms.stiDataSet.ProductOrder_DataSet productOrder_DataSet1;
        DevExpress.XtraGrid.GridControl gridControl1;
        DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        DevExpress.XtraEditors.PopupContainerControl popupContainerControl_ProductCode;
        DevExpress.XtraGrid.GridControl gridControl_PopupContainerEdit_ProductCode;
        /// <summary>
        /// Protected, unlike most controls here, so forms derived from this one can reach the popup
        /// product-code grid view and its confirm button.
        /// </summary>
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView_PopupContainerEdit_ProductCode;
        DevExpress.XtraEditors.PanelControl panelControl2;
        DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductCode;
        DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductCode;
        DevExpress.XtraEditors.PanelControl panelControl3;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_PopupContainerEdit_ProductCode_Taeed;
        DevExpress.XtraBars.BarButtonItem barButtonItem_Font;
        System.Windows.Forms.FontDialog fontDialog1;
        DevExpress.XtraEditors.SimpleButton simpleButton_GetLastInvoiceNumber;
        DevExpress.XtraEditors.CheckEdit checkEdit_Vaseteh;
        DevExpress.XtraEditors.LookUpEdit lookUpEdit_Vaseteh;
        DevExpress.XtraEditors.SplitContainerControl splitContainerControl_ProductMenu;
        DevExpress.XtraTab.XtraTabControl xtraTabControl_Category;
        DevExpress.XtraTab.XtraTabControl xtraTabControl_Sarbarg;
        DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        Stimulsoft.Report.StiReport stiReport_ProductOrderK;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        DevExpress.XtraEditors.CheckEdit checkEdit_SendSMSFileLink;
        DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;
        DevExpress.XtraEditors.ButtonEdit buttonEdit_Description;
        DevExpress.XtraBars.BarButtonItem barButtonItem_ShowCommentList;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for a new order: takes only the order type character.
        /// </summary>
        public ProductOrderForm(char OrderType)
        {
            // Runs first so the control fields exist before the rest of the constructor and the
            // SetNewInvoiceForm call.
            InitializeComponent();

            // Creates a fresh instance for every data-access field. These objects belong to this
            // form instance and are not shared with other forms.
            m_CheckDA = new CheckDA();
            m_AndroidInvoiceDA = new AndroidInvoiceDA();
            m_SMSCenterDA = new SMSCenterDA();
            m_MobileNumberDA = new MobileNumberDA();

            m_CustomerDA = new CustomerDA();
            m_InvoiceDA = new InvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_UserDA = new UserDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProUOMDA = new Pro_UOMDA();
            m_DriverInvoiceDA = new DriverInvoiceDA();
            m_DriverInvoiceItemDA = new DriverInvoiceItemDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_AnbarDA = new AnbarDA();
            m_UOMDA = new UOMDA();
            m_Pro_SellTypeDA = new Pro_SellTypeDA();
            m_ProductDA = new ProductDA();
            m_SanadDA = new SanadDA();
            m_TaxAdvantageDA = new TaxAdvantageDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_SefareshChapDA = new SefareshChapDA();
            m_SanadDetailDA = new SanadDetailDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_ProductOrderDA = new ProductOrderDA();
            m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
            m_GhabzDA = new GhabzDA();
            m_ProductCodeDA = new ProductCodeDA();

            m_Pro_UOMDA = new Pro_UOMDA();
            m_MizanNetScaleDA = new MizanNetScaleDA();
            m_MizanNetTotalDA = new MizanNetTotalDA();
            m_RadinScaleDA = new RadinScaleDA();
            m_DibalScaleSalesDA = new DibalScaleSalesDA();
            m_SADR_DetailDA = new SADR_DetailDA();
            m_CallerIdLogDA = new CallerIdLogDA();
            m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            m_InvoiceVasetehDA = new InvoiceVasetehDA();
            m_CityDA = new CityDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            m_SMSPooyaDA = new Welvevik.MODEL.DA.SMSPooyaDA();

            // The type must be stored before SetNewInvoiceForm runs, since that call comes last.
            myOrderType = OrderType;
            // Runs after every data-access field and myOrderType are assigned.
            SetNewInvoiceForm();
        }

        /// <summary>
        /// Constructor for editing an existing order record. ProductOrder_DATA must not be null,
        /// because its OrderType is read directly.
        /// </summary>
        public ProductOrderForm(ProductOrderDATA ProductOrder_DATA)
        {
            // Same start as the new-order constructor: controls first, then the data-access
            // objects.
            InitializeComponent();

            m_CheckDA = new CheckDA();
            m_AndroidInvoiceDA = new AndroidInvoiceDA();
            m_SMSCenterDA = new SMSCenterDA();
            m_MobileNumberDA = new MobileNumberDA();

            m_CustomerDA = new CustomerDA();
            m_InvoiceDA = new InvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_UserDA = new UserDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProUOMDA = new Pro_UOMDA();
            m_DriverInvoiceDA = new DriverInvoiceDA();
            m_DriverInvoiceItemDA = new DriverInvoiceItemDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_AnbarDA = new AnbarDA();
            m_UOMDA = new UOMDA();
            m_Pro_SellTypeDA = new Pro_SellTypeDA();
            m_ProductDA = new ProductDA();
            m_SanadDA = new SanadDA();
            m_TaxAdvantageDA = new TaxAdvantageDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_SefareshChapDA = new SefareshChapDA();
            m_SanadDetailDA = new SanadDetailDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_ProductOrderDA = new ProductOrderDA();
            m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
            m_GhabzDA = new GhabzDA();
            m_ProductCodeDA = new ProductCodeDA();

            m_Pro_UOMDA = new Pro_UOMDA();
            m_MizanNetScaleDA = new MizanNetScaleDA();
            m_MizanNetTotalDA = new MizanNetTotalDA();
            m_RadinScaleDA = new RadinScaleDA();
            m_DibalScaleSalesDA = new DibalScaleSalesDA();
            m_SADR_DetailDA = new SADR_DetailDA();
            m_CallerIdLogDA = new CallerIdLogDA();
            m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            m_InvoiceVasetehDA = new InvoiceVasetehDA();
            m_CityDA = new CityDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            m_SMSPooyaDA = new Welvevik.MODEL.DA.SMSPooyaDA();
            // The order type comes from the record rather than from an argument, so the form
            // always matches the record being edited.
            myOrderType = ProductOrder_DATA.OrderType;
            // Receives the same record object. It runs last, after all data-access fields and
            // myOrderType are set.
            SetEditInvoiceForm(ProductOrder_DATA);
        }

        #endregion

    }
}
