/*
 * Builds the window for entering a new type 'A' pre-invoice and resets it to a blank,
 * ready-to-fill state. The constructor first creates the designer controls, then creates one data
 * access object per table or feature, and finally calls SetNewPreInvoiceForm. That method creates
 * a fresh PreInvoiceDATA owned by the current user and fills the customer lookup from active
 * customers flagged with Kharid, choosing a configured default or the first one. It then stamps
 * the current date and the next number for the type, binds the item grid, and loads the product,
 * unit and warehouse lists into the grid's lookup editors. Per-user layout file paths are computed
 * once, when the form object is created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DapperDTO;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Net.NetworkInformation;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using System.Drawing.Printing;
using System.IO.Ports;
using DevExpress.XtraDialogs;
using DevExpress.XtraGrid.Views.Layout;
using System.ServiceProcess;
using System.Net;
using Stimulsoft.Report.Design;
using DevExpress.XtraGrid.Views.Grid;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceAForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Starts at zero, meaning no product-warehouse row has been picked yet; the two flags
        /// after it start false.
        /// </summary>
        private int Last_Product_AnbarId_Selected = 0;
        private bool FewOneAtInvoice = false;
        private bool DontShowSearchProduct = false;

        #region Inner RepositoryItems

        /// <summary>
        /// Editors for the item grid's cells. The unit and warehouse lookups among them get their
        /// data sources at the end of SetNewPreInvoiceForm, after DefinerepositoryItems and the
        /// product list refresh have run.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemTextEdit_Price;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit_Price;
        private RepositoryItemTextEdit repositoryItemTextEdit_Few;
        private RepositoryItemTextEdit repositoryItemTextEdit_DiscountPercent;
        private RepositoryItemTextEdit repositoryItemTextEdit_DiscountValue;
        private RepositoryItemTextEdit repositoryItemTextEdit_Maliat;
        private RepositoryItemTextEdit repositoryItemTextEdit_Avarez;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;
        private RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode;
        private RepositoryItemTextEdit repositoryItemTextEdit_ProductCode;
        private RepositoryItemDateEdit repositoryItemDateEdit_MaxReturnDate;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode;

        #endregion Inner RepositoryItems


        /// <summary>
        /// Keeps a grid hit-test result (which row, column or area a point falls on); it stays null
        /// until something assigns it.
        /// </summary>
        private GridHitInfo downHitInfo;

        private bool _RestoreFormClick = false;

        #region New Preinvoice and Edit Preinvoice

        string _ShomarehFerestandeh;

        #endregion New Preinvoice and Edit Preinvoice

        #region _From_Salary

        /// <summary>
        /// Each conversion source below gets its own boolean flag, all false by default, so a
        /// freshly built form is not in any conversion mode. The pre-invoice and Android sources
        /// also keep the id of their source record next to the flag.
        /// </summary>
        bool ConvertPreInvoiceToInvoice_FLAG;
        int _PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice;

        #endregion _From_Salary

        #region _FromAndroidInvoiceToPreInvoice

        bool ConvertAndroidInvoiceToInvoice_FLAG;
        int _AndroidInvoiceIdForDeleteFromConvertAndroidInvoiceToInvoice;

        #endregion _FromAndroidInvoiceToPreInvoice

        #region _Convert_SefareshChap_To_Invoice

        bool ConvertSefareshChapToInvoice_FLAG;

        #endregion _Convert_SefareshChap_To_Invoice

        #region _Convert_S_InvoiceFromMarkazDA

        bool ConvertMarkazInvoiceToInvoice_FLAG;

        #endregion _Convert_S_InvoiceFromMarkazDA

        /// <summary>
        /// Set to false explicitly, which is the same as the bool default; showMandehInResid just
        /// below is left at its default.
        /// </summary>
        bool myNegativeSale = false;
        bool showMandehInResid;

        bool InsertMySpecInMali = false;

        /// <summary>
        /// Scale and receipt counters for the scale integrations that follow; as plain int fields
        /// they all start at zero.
        /// </summary>
        int _ScaleNO;
        int _RecieptNO;
        int _ScaleNO_MizanNet;
        int _RecieptNO_MizanNet;

        int _Serial_noInRadin;
        int _Receipt_noInRadin;

        int _Workstation_number;

        /// <summary>
        /// Per-device flags for the scale integrations; like all bool fields they start false until
        /// set.
        /// </summary>
        bool _HasTajmiDIGI;
        bool _HasTajmiDIBAL;
        bool _HasTajmiDIGI_MizanNet;
        bool _HasTajmiRadin;
        bool _HasTajmiLSG;
        bool _HazGhabzJamFlagCode;

        bool UseBarCodeReader;
        bool UseTajmiOfDIGI;
        bool UseTajmiOfDIBAL;
        bool UseTajmiOfLSG;
        bool UseTajmiOfRadin;

        /// <summary>
        /// Holds a warehouse id. SetNewPreInvoiceForm reads whatever value it has at that moment to
        /// leave that warehouse out of the warehouse lookup when the kit string names
        /// InvoiceTahvil.
        /// </summary>
        int AnbarAmaniId_InvoiceTahvil;
        string DIBALJamFlagCode;
        string LSGJamFlagCode;
        string GhabzJamFlagCode;

        #region before from InvoiceForm
        private CustomerData TelCustomer;
   

        #region _CallerIdLogDA

        /// <summary>
        /// Eight parallel sets of caller-ID state, one per line from Line1 to Line8, each with a
        /// count, a customer id and a log id. Every value starts at zero.
        /// </summary>
        int Line1NumbersOfCallerId = 0;
        int Line1CustomerId = 0;
        int Line1CallerIdLodId = 0;

        int Line2NumbersOfCallerId = 0;
        int Line2CustomerId = 0;
        int Line2CallerIdLodId = 0;

        int Line3NumbersOfCallerId = 0;
        int Line3CustomerId = 0;
        int Line3CallerIdLodId = 0;

        int Line4NumbersOfCallerId = 0;
        int Line4CustomerId = 0;
        int Line4CallerIdLodId = 0;

        int Line5NumbersOfCallerId = 0;
        int Line5CustomerId = 0;
        int Line5CallerIdLodId = 0;

        int Line6NumbersOfCallerId = 0;
        int Line6CustomerId = 0;
        int Line6CallerIdLodId = 0;

        int Line7NumbersOfCallerId = 0;
        int Line7CustomerId = 0;
        int Line7CallerIdLodId = 0;

        int Line8NumbersOfCallerId = 0;
        int Line8CustomerId = 0;
        int Line8CallerIdLodId = 0;

        /// <summary>
        /// Starts false. PhoneNumber beside it is a string field that stays null until assigned.
        /// </summary>
        bool IsTimer = false;
        string PhoneNumber;
        /// <summary>
        /// Static, so a single callback_pin value is shared by every instance of this form rather
        /// than kept per window.
        /// </summary>
        static Callback callback_pin;

        #region _CIDR

        /// <summary>
        /// Serial port parameters, typed with System.IO.Ports enums for parity and stop bits; until
        /// assigned they hold the language defaults (null name, zero numbers, first enum value).
        /// </summary>
        string myPortName;
        int myBaudrate;
        System.IO.Ports.Parity myParity;
        int myDatabits;
        System.IO.Ports.StopBits myStopbits;
        int _ActiveCallerIdLodId;

        #endregion _CIDR

        #endregion _CallerIdLogDA

        #endregion before from InvoiceForm


        /// <summary>
        /// Source records for the order and central-invoice conversions; both are null until a
        /// conversion supplies them.
        /// </summary>
        SefareshChapDATA mySefareshChap;
        InvoiceFromMarkazDATA _MyInvoiceFromMarkaz;

        #region _DataAccess

        /// <summary>
        /// Each data access object below is created once in the constructor and kept for the form's
        /// whole lifetime, so all methods of the form share the same instances.
        /// </summary>
        private CheckDA m_CheckDA;
        private AndroidInvoiceDA m_AndroidInvoiceDA;
        private InvoiceFromMarkazDA m_InvoiceFromMarkazDA;
        private DriverPreInvoiceItemDA m_DriverPreInvoiceItemDA;
        private SMSCenterDA m_SMSCenterDA;
        private MobileNumberDA m_MobileNumberDA;
        private InvoiceDA m_InvoiceDA;
        private UserDA m_UserDA;
        private DriverInvoiceDA m_DriverInvoiceDA;
        private DriverInvoiceItemDA m_DriverInvoiceItemDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private SetupNetDA m_SetupNetDA;

        private AnbarDA m_AnbarDA;
        private UOMDA m_UOMDA;
        private ProductDA m_ProductDA;
        private SanadDA m_SanadDA;
        private TaxAdvantageDA m_TaxAdvantageDA;
        private InvoiceItemDA m_InvoiceItemDA;
        private PreInvoiceDA m_PreInvoiceDA;
        private SefareshChapDA m_SefareshChapDA;
        private SanadDetailDA m_SanadDetailDA;
        private SpeedInvoiceDA m_SpeedInvoiceDA;
        private ExpenseCenterDA m_ExpenseCenterDA;
        private ProductOrderDA m_ProductOrderDA;
        private Rest_ProductMenuDA m_Rest_ProductMenuDA;
        private Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA;
        private GhabzDA m_GhabzDA;
        private ProductCodeDA m_ProductCodeDA;
        private MizanNetScaleDA m_MizanNetScaleDA;
        private MizanNetTotalDA m_MizanNetTotalDA;
        private RadinScaleDA m_RadinScaleDA;
        private DibalScaleSalesDA m_DibalScaleSalesDA;
        private SADR_DetailDA m_SADR_DetailDA;
        private CallerIdLogDA m_CallerIdLogDA;
        private Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA;
        private InvoiceVasetehDA m_InvoiceVasetehDA;
        private CityDA m_CityDA;
        private StiUserReportDA m_StiUserReportDA;

        #endregion _DataAccess


        /// <summary>
        /// The pre-invoice being edited. SetNewPreInvoiceForm replaces it with a new instance, and
        /// the item grid is bound to a snapshot of its item collection.
        /// </summary>
        PreInvoiceDATA my_PreInvoiceDATA;

        /// <summary>
        /// Fixed at 'A' for this form. It is copied into PreInvoiceType and passed to
        /// MaxPreInvoiceNumber, so numbering is kept per type.
        /// </summary>
        char myInvoiceType = 'A';

        /// <summary>
        /// IsDefaultCustIdForFac and DefaultCustIdForFac are read from software settings in
        /// SetNewPreInvoiceForm, but only when at least one customer was found.
        /// FewInvoiceOfCustomerInInvoiceForm is read per machine there.
        /// </summary>
        bool SelectUserInInvoice;
        bool IsDefaultCustIdForFac;
        int DefaultCustIdForFac;
        bool FewInvoiceOfCustomerInInvoiceForm;

        /// <summary>
        /// Starts as an empty string, so no popup column counts as focused until one is recorded.
        /// </summary>
        string focusedColumnInpopupContainerControl = "";

        /// <summary>
        /// Starts true, unlike most flags here, which start false.
        /// </summary>
        private bool _KeyPressInInvoice=true;

        string MySTR = "";

        /// <summary>
        /// Created together with the form, so every InvoiceAForm instance has its own SoundPlayer.
        /// </summary>
        private System.Media.SoundPlayer Player = new System.Media.SoundPlayer();

        /// <summary>
        /// Layout file paths are built from the layout folder plus the current user id, so each
        /// user keeps a separate saved layout. For example, user 7 gives mySaveLayoutPath +
        /// "\InvoiceAFormGridView7.xml". Field initializers run before the constructor body, so
        /// HomePageForm.CurrentUser_Data must already hold the signed-in user when the form is
        /// created.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceAFormGridView" +
                                             HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// Same per-user naming for the dock manager layout; two users on one machine do not
        /// overwrite each other's panel arrangement.
        /// </summary>
        string myDockLayout = SplashForm.mySaveLayoutPath + "\\dokManagerInInvoiceAForm" +
                                          HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        string mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceAFormLayout" +
                                             HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// Set to true by SetNewPreInvoiceForm to mark that the form holds a new, unsaved
        /// pre-invoice.
        /// </summary>
        private bool NewMode;
     
        private bool editInvoiceCustomerName;

        private bool _OtherSalePrice;

        /// <summary>
        /// Separate per-user layout files for the product lookup grid and the product-code popup
        /// grid, so their column setups are saved apart from the main item grid.
        /// </summary>
        string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceAFormGridLookUpEdit_Product_AnbarIdGridView" +
                                             HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceAFormGridLookUpEdit_ProductCodeInPopupGridView" +
                                            HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        #region Designer Controls

        /// <summary>
        /// Designer-created controls; they exist only after InitializeComponent has run in the
        /// constructor.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton b;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_ProductMenu;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_TopInvoice;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl labelControl_FewInvoiceOfCustomerInInvoiceForm;
        private DevExpress.XtraEditors.LabelControl labelControl_User;
        private DevExpress.XtraEditors.TextEdit textEdit_InvoiceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_User;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerMandehTashkhis;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerMandeh;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerMandeh;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceDate;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CustomerCode;
        private DevExpress.XtraEditors.TextEdit textEdit_OfficeTel;
        private DevExpress.XtraEditors.TextEdit textEdit_OfficeMobile;
        private DevExpress.XtraEditors.TextEdit textEdit_Address;
        private DevExpress.XtraEditors.LabelControl labelControl_Address;
        private DevExpress.XtraEditors.LabelControl labelControl_OfficeMobile;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerCode;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerCode;
        private DevExpress.XtraEditors.LabelControl labelControl_OfficeTel;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Customer;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl_Customer;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        private DevExpress.XtraEditors.PanelControl panelControl_BottomInvoice;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceDescription;
        private DevExpress.XtraEditors.TextEdit textEdit_InvoiceDescription;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_TitleText;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Today;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_UserName;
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
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Sabegheh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DecreaseFewInvoiceItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LoadFromSefareshChap;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoienOfCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelRowComment;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private System.Windows.Forms.ImageList imageList_Menu;
        private DevExpress.Utils.ToolTipController toolTipController_MenuButtons;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintInvoice;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        private Stimulsoft.Report.StiReport stiReport_InvoiceA;
        private Welvevik.WinUI.Forms.stiDataSet.InvoiceA_DataSet invoiceA_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl_ProductCode;
        private DevExpress.XtraGrid.GridControl gridControl_PopupContainerEdit_ProductCode;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView_PopupContainerEdit_ProductCode;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_PopupContainerEdit_ProductCode_Taeed;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_ProductMenu;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Category;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Sarbarg;

        #endregion Designer Controls

        /// <summary>
        /// Order matters here. Controls must exist before anything touches them, and every data
        /// access object must exist before SetNewPreInvoiceForm uses them to fill lookups and read
        /// settings.
        /// </summary>
        public InvoiceAForm()
            : base()
        {
            // Creates the controls first, because SetNewPreInvoiceForm writes to textEdit_User,
            // the lookups and gridControl1.
            InitializeComponent();

            #region DataAccess

            // The data access objects hold no links to each other here. Pro_UOMDA is constructed
            // twice, once into m_ProUOMDA and once into m_Pro_UOMDA, giving two separate
            // instances.
            m_CheckDA = new CheckDA();
            m_AndroidInvoiceDA = new AndroidInvoiceDA();
            m_InvoiceFromMarkazDA = new InvoiceFromMarkazDA();
            m_DriverPreInvoiceItemDA = new DriverPreInvoiceItemDA();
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
            m_PreInvoiceDA = new PreInvoiceDA();
            m_SefareshChapDA = new SefareshChapDA();
            m_SanadDetailDA = new SanadDetailDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_ProductOrderDA = new ProductOrderDA();
            m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            m_Rest_ProductMenuItemDA= new Rest_ProductMenuItemDA();
            m_GhabzDA= new GhabzDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_Pro_UOMDA= new Pro_UOMDA();
            m_MizanNetScaleDA= new MizanNetScaleDA();
            m_MizanNetTotalDA= new MizanNetTotalDA();
            m_RadinScaleDA= new RadinScaleDA();
            m_DibalScaleSalesDA= new DibalScaleSalesDA();

            m_SADR_DetailDA = new SADR_DetailDA();
            m_CallerIdLogDA = new CallerIdLogDA();
            m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            m_InvoiceVasetehDA = new InvoiceVasetehDA();
            m_CityDA = new CityDA();

            m_StiUserReportDA = new StiUserReportDA();
            #endregion DataAccess

            // Leaves the form in new-entry mode, with a blank pre-invoice, today's date and the
            // next number.
            SetNewPreInvoiceForm();
        }

        /// <summary>
        /// Resets the form for a fresh pre-invoice. It sets the title and mode, creates the data
        /// object for the current user, fills and preselects the customer lookup, sets type, date
        /// and number, binds the grid, and loads the product, unit and warehouse lists into the
        /// grid editors.
        /// </summary>
        private void SetNewPreInvoiceForm()
        {
            this.Text = "ثبت فاکتور امانی پرداختی";
            NewMode = true;
            // A new PreInvoiceDATA is created on each call, so any items from an earlier
            // pre-invoice in this window are dropped from the bound data.
            my_PreInvoiceDATA = new PreInvoiceDATA();
            my_PreInvoiceDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
            textEdit_User.EditValue = HomePageForm.CurrentUser_Data.UserName;
            barStaticItem_UserName.Caption = "نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;
            // This setting is stored per machine. The host name is trimmed and lowercased before
            // lookup, so "POS-01 " and "pos-01" read the same key. The result then decides whether
            // the customer-invoice-count label is shown.
            FewInvoiceOfCustomerInInvoiceForm = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewInvoiceOfCustomerInInvoiceForm");
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = this.FewInvoiceOfCustomerInInvoiceForm;
            // Only customers that match both Kharid = 1 and IsActive = 1 are offered; the filter
            // is passed to the Dapper finder as a WHERE fragment.
            List<CustomerSimpleDTO> list_Customer = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = list_Customer;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            // The customer is preselected only when the list is not empty; the default-customer
            // settings are not read at all otherwise.
            if (list_Customer.Count > 0)
            {
                IsDefaultCustIdForFac = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac");
                if (IsDefaultCustIdForFac)
                {
                    // With the setting on, the configured customer id is put in the lookup as is,
                    // and it is not checked against the filtered list.
                    DefaultCustIdForFac = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                    lookUpEdit_Customer.EditValue = DefaultCustIdForFac;
                }
                else
                {
                    // With no configured default, the first customer in the order the finder
                    // returned them is selected.
                    lookUpEdit_Customer.EditValue = list_Customer[0].CustomerId;
                }
            }
            else
            {
                // With no matching customers, the data source is cleared and EditValue is left
                // alone, so nothing is preselected.
                lookUpEdit_Customer.Properties.DataSource = null;
            }
            // The type must be set before the number is fetched, because MaxPreInvoiceNumber is
            // called with this type.
            my_PreInvoiceDATA.PreInvoiceType = myInvoiceType;
            // The invoice date always starts as the current local date and time.
            dateEdit_InvoiceDate.EditValue = System.DateTime.Now;
            // The displayed number is whatever MaxPreInvoiceNumber returns for type 'A'; it is
            // shown in the text box and not yet saved.
            textEdit_InvoiceNumber.EditValue = m_PreInvoiceDA.MaxPreInvoiceNumber(my_PreInvoiceDATA.PreInvoiceType);
            // The grid gets a new array built by ToArray, not the collection itself. Items added
            // to or removed from the collection later only show up after DataSource is assigned
            // again.
            gridControl1.DataSource = my_PreInvoiceDATA.TheInvoiceAItemGridByDapper.ToArray();
            // Makes the grid finish initializing at once instead of when it is first shown, so the
            // editor setup and list loading that follow work on a fully initialized grid.
            gridControl1.ForceInitialize();
            // Editors are defined before the product list refresh and before the unit and
            // warehouse lookups get their data.
            DefinerepositoryItems();
            RefreshNewModeProductListInRepositoryProductId();
            // An empty filter string loads every unit of measure.
            List<UOMDTO> list_UOM = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = list_UOM;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";            
            // One more visible row than there are items. For example, 5 units give 6 dropdown
            // rows, so the whole list shows without scrolling.
            repositoryItemLookUpEdit_UOMName.DropDownRows = list_UOM.Count + 1;
            // "(1=1)" is a condition that is always true, so by default every warehouse is loaded.
            string where = " Where (1=1)";
            // The warehouse is excluded only when "InvoiceTahvil" appears in the kit string after
            // its first character, since IndexOf must be greater than zero. The id is written
            // straight into the WHERE fragment as an integer.
            if(SplashForm._Kit.IndexOf("InvoiceTahvil")>0)
            {
                where = $" Where (AnbarId<>{AnbarAmaniId_InvoiceTahvil})";
            }
            // The warehouse list comes from the WHERE clause built above, either all warehouses or
            // all but AnbarAmaniId_InvoiceTahvil.
            List<AnbarDTO> list_Anbar = m_AnbarDA.FindDTOByDapper(where);
            repositoryItemLookUpEdit_AnbarName.DataSource = list_Anbar;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            // Same sizing as the unit lookup. For example, 3 warehouses give 4 dropdown rows.
            repositoryItemLookUpEdit_AnbarName.DropDownRows = list_Anbar.Count + 1; 
        }
    }
}
