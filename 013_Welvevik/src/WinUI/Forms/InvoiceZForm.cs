/*
 * Holds the state of a DevExpress-based Windows Forms invoice window with invoice type 'Z'. Its
 * fields fall into groups: print and scale-related flags and codes, editor definitions for grid
 * columns, data access objects, per-user layout file paths, and designer controls, including two
 * Stimulsoft reports. The constructor builds the designer controls first, then creates a fresh
 * instance of every data access class it uses. It then sets the invoice type and the MDI flag, and
 * calls SetNewInvoiceForm last. The layout paths are computed when the form object is created,
 * from SplashForm.mySaveLayoutPath and HomePageForm.CurrentUser_Data, so both must already be set
 * before any InvoiceZForm is constructed.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceZForm : MySimpleBasedSizableForm
    {
        #region AutomaticPriceInvoice

        /// <summary>
        /// These four fields form two pairs, a bool with an int for Zayeaat printing and a bool
        /// with an int for InvoiceZHavaleh printing. Until assigned, the bools are false and the
        /// ints are 0.
        /// </summary>
        private bool AutoPrintZayeaat;

        private bool AutoInvoiceZHavalehPrint;

        private int FewZayeaatPrint;

        private int InvoiceZHavalehFewPrint;

        #endregion AutomaticPriceInvoice

        #region InvoiceAutoSave

        InvoiceAutoSaveDapperDATA my_InvoiceAutoSaveDapperDATA;

        InvoiceItemAutoSaverDA m_InvoiceItemAutoSaverDA;

        /// <summary>
        /// Starts at 0. As a long it can hold values above Int32.MaxValue (2,147,483,647), unlike
        /// the int Last_Product_AnbarId_Selected below.
        /// </summary>
        private long InvoiceAutoSaveId;

        private int Last_Product_AnbarId_Selected;
        #endregion InvoiceAutoSave

        /// <summary>
        /// Like the other bool flags declared without an initializer, this starts false.
        /// </summary>
        private bool FewOneAtInvoice;

        private bool DontShowSearchProduct;

        #region RepositoryItem
        /// <summary>
        /// Repository items are DevExpress in-place editor definitions that grid columns point to,
        /// and one item can be shared by several columns. Each field below holds one such
        /// definition and is null until assigned.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemTextEdit_MultiSearchProductName;

        private RepositoryItemTextEdit repositoryItemTextEdit_Price;

        private RepositoryItemTextEdit repositoryItemTextEdit_Few;

        private RepositoryItemButtonEdit repositoryItemButtonEdit_ProductSerial;

        /// <summary>
        /// Declared as a plain RepositoryItemTextEdit, not a RepositoryItemButtonEdit, so it has no
        /// Buttons collection to configure.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemButtonEdit_SearchByProductSerial;

        private RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName;

        private RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;

        private RepositoryItemTextEdit repositoryItemTextEdit_FewBox;

        private RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode;

        private RepositoryItemTextEdit repositoryItemTextEdit_ProductCode;

        private RepositoryItemLookUpEdit repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat;

        /// <summary>
        /// A RepositoryItemGridLookUpEdit shows its dropdown list as a GridView, unlike the
        /// RepositoryItemLookUpEdit fields above.
        /// </summary>
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId;

        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode;
        #endregion RepositoryItem

        #region AutomaticPriceSal

        /// <summary>
        /// PhiTypeInZayeat and ZayeatDefaultAnbarId start at 0 and ZayeatHasDefaultAnbar starts
        /// false until assigned.
        /// </summary>
        private int PhiTypeInZayeat;

        private int ZayeatDefaultAnbarId;

        private bool ZayeatHasDefaultAnbar;

        /// <summary>
        /// GridHitInfo is the DevExpress result of testing a point against a grid view. It is
        /// explicitly null until a hit test result is stored here.
        /// </summary>
        private GridHitInfo downHitInfo = null;

        private bool _RestoreFormClick;

        /// <summary>
        /// These three flags are set to false explicitly, which is the same value a bool field gets
        /// by default.
        /// </summary>
        private bool mySumTekrariInOwnRow = false;

        private bool showMandehInResid = false;

        private bool InsertMySpecInMali = false;

        /// <summary>
        /// The six int counters here all start at 0 until assigned.
        /// </summary>
        private int _ScaleNO;

        private int _RecieptNO;

        private int _ScaleNO_MizanNet;

        private int _RecieptNO_MizanNet;

        private int _Serial_noInRadin;

        private int _Receipt_noInRadin;

        private int _Workstation_number;
        /// <summary>
        /// The _HasTajmi flags start false. The five scale-maker names (DIGI, DIBAL, DIGI_MizanNet,
        /// Radin, LSG) each have their own flag.
        /// </summary>
        private bool _HasTajmiDIGI;

        private bool _HasTajmiDIBAL;

        private bool _HasTajmiDIGI_MizanNet;

        private bool _HasTajmiRadin;
        private bool _HasTajmiLSG;

        private bool _HazGhabzJamFlagCode;

        /// <summary>
        /// The Use flags start false until assigned.
        /// </summary>
        private bool UseBarCodeReader;

        private bool NoCheckingTarazoeiOfFewBox;

        private bool UseDijiBarCode;

        private bool UseTajmiOfDIGI;

        private bool UseTajmiOfDIBAL;

        private bool UseTajmiOfLSG;

        private bool UseTajmiOfRadin;

        private bool GotoLastRowInSpeedInvoice;

        /// <summary>
        /// Unlike MySTR, these flag-code strings have no initializer, so they are null, not empty,
        /// until assigned. Code that calls string members on them needs them set first.
        /// </summary>
        private string FewFlagCode;

        private string VaznFlagCode;

        private string DIBALJamFlagCode;

        private string LSGJamFlagCode;

        private string GhabzJamFlagCode;
        #endregion AutomaticPriceSal

        /// <summary>
        /// Null until a customer record is assigned.
        /// </summary>
        private CustomerData TelCustomer;

        private bool myZayeaatNegativeSale;

        private int AnbarAmaniId_InvoiceTahvil;

        /// <summary>
        /// IsTimer starts false and PhoneNumber starts null.
        /// </summary>
        private bool IsTimer;

        private string PhoneNumber;

        #region Finding_SavedGridViewLayoutFileName

        /// <summary>
        /// Each path joins SplashForm.mySaveLayoutPath, a backslash, a fixed name, the current
        /// user's UserId and ".xml". For a base path P and UserId 7, this field is
        /// "P\InvoiceZFormGridView7.xml", so every user gets separate layout files. These
        /// initializers run before the constructor body and throw if HomePageForm.CurrentUser_Data
        /// is null at that moment.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceZFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInInvoiceZForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        private string myDockLayout = SplashForm.mySaveLayoutPath + "\\dokManagerInInvoiceZForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// Same pattern as above, so a different user id gives a different file for the same grid.
        /// </summary>
        private string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceZFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        private string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceZFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        private string myProductSerialLevel1GridLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceZProductSerialLevel1FormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        #endregion Finding_SavedGridViewLayoutFileName

        /// <summary>
        /// This is the only bool flag here with an initializer of true. The others start false.
        /// </summary>
        private bool _KeyPressInInvoice = true;

        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it work before any
        /// assignment.
        /// </summary>
        private string MySTR = "";

        /// <summary>
        /// One SoundPlayer is created per form instance and kept for its lifetime. The
        /// parameterless constructor sets no sound source, so a SoundLocation or Stream has to be
        /// assigned before anything can be played.
        /// </summary>
        private System.Media.SoundPlayer Player = new System.Media.SoundPlayer();

        /// <summary>
        /// These five fields hold serial port settings using the System.IO.Ports types: port name,
        /// baud rate, Parity, data bits and StopBits. Until assigned, myPortName is null, the ints
        /// are 0, and the enums hold their zero values.
        /// </summary>
        private string myPortName;

        private int myBaudrate;

        private Parity myParity;

        private int myDatabits;

        private StopBits myStopbits;

        /// <summary>
        /// Built the same way as the other per-user layout paths, with the fixed name
        /// "InvoiceZFormLayout".
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceZFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Starts at 0. mySefareshChap and _MyInvoiceFromMarkaz below start null.
        /// </summary>
        private int _ActiveCallerIdLodId;
        private SefareshChapDATA mySefareshChap;

        private InvoiceFromMarkazDATA _MyInvoiceFromMarkaz;

        #region LoadPopupEdits

        /// <summary>
        /// Each data access field in this region is given a new instance in the constructor, so
        /// every InvoiceZForm has its own set.
        /// </summary>
        private SarfaslDA m_SarfaslDA;

        private AndroidInvoiceDA m_AndroidInvoiceDA;

        private CheckDA m_CheckDA;

        private InvoiceFromMarkazDA m_InvoiceFromMarkazDA;

        private CustomerDA m_CustomerDA;

        private SoftwareSettingDA m_SoftwareSettingDA;

        private UserDA m_UserDA;

        private Product_AnbarDA m_Product_AnbarDA;

        /// <summary>
        /// m_ProUOMDA and m_Pro_UOMDA are both Pro_UOMDA. The constructor creates two separate
        /// instances, so neither shares state with the other.
        /// </summary>
        private Pro_UOMDA m_ProUOMDA;

        private DriverInvoiceDA m_DriverInvoiceDA;

        private DriverInvoiceItemDA m_DriverInvoiceItemDA;

        private InvoicePrintSettingDA m_InvoicePrintSettingDA;

        private SetupNetDA m_SetupNetDA;

        private AnbarDA m_AnbarDA;

        private UOMDA m_UOMDA;

        private Pro_SellTypeDA m_Pro_SellTypeDA;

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

        private Pro_UOMDA m_Pro_UOMDA;

        private MizanNetScaleDA m_MizanNetScaleDA;

        private MizanNetTotalDA m_MizanNetTotalDA;

        private RadinScaleDA m_RadinScaleDA;

        private DibalScaleSalesDA m_DibalScaleSalesDA;

        private SADR_DetailDA m_SADR_DetailDA;

        private CallerIdLogDA m_CallerIdLogDA;

        private InvoiceVasetehDA m_InvoiceVasetehDA;

        private CityDA m_CityDA;

        private Product_SerialDA m_Product_SerialDA;
        #endregion LoadPopupEdits

        /// <summary>
        /// Null until an invoice record is assigned.
        /// </summary>
        private InvoiceData my_InvoiceDATA;

        /// <summary>
        /// Initialized to 'Z' here and set to 'Z' again in the constructor before SetNewInvoiceForm
        /// runs.
        /// </summary>
        private char myInvoiceType = 'Z';

        private bool IsDefaultCustIdForFac;

        /// <summary>
        /// IsDefaultCustIdForFac starts false and DefaultCustIdForFac starts 0 until assigned.
        /// </summary>
        private int DefaultCustIdForFac;

        private bool FewInvoiceOfCustomerInInvoiceForm;

        private string _EshantionText;

        /// <summary>
        /// NewMode and editInvoiceCustomerName start false. _EshantionText above starts null.
        /// </summary>
        private bool NewMode;

        private bool editInvoiceCustomerName;

        private SimpleButton b;

        /// <summary>
        /// علامت گذاری اگر فرم در داخل ام دی آی نمایش داده شده
        /// </summary>
        private bool viewInMdiParent;

        #region ""
        private IContainer components;

        /// <summary>
        /// The dock manager and its panels below are DevExpress docking controls. Each DockPanel
        /// holds its content in a ControlContainer.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManager1;

        private DevExpress.XtraBars.Docking.DockPanel dockPanel_ProductMenu;

        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;

        private DevExpress.XtraBars.Docking.DockPanel dockPanel_TopInvoice;

        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;

        private DateEdit dateEdit_InvoiceDate;

        private LabelControl labelControl_InvoiceDate;

        private LabelControl labelControl_InvoiceNumber;

        private CheckEdit checkEdit_SarfaslZayeatMasrafi;

        private LookUpEdit lookUpEdit_Sarfasl;

        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;

        private CheckEdit checkEdit_PrintHavaleh;

        private CheckEdit checkEdit_PrintInvoice;

        private DevExpress.XtraBars.BarDockControl barDockControlLeft;

        /// <summary>
        /// The BarManager owns the bars and bar items below. The four BarDockControl fields are the
        /// form edges where its bars can dock.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;

        private DevExpress.XtraBars.Bar bar1;

        private DevExpress.XtraBars.BarStaticItem barStaticItem1;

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

        /// <summary>
        /// ساخت تعریف کالا از روی کالای دیگر
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DefineInOtherAnbar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Calculator;

        private DevExpress.XtraBars.BarButtonItem barButtonItem_Kardex;

        private DevExpress.XtraBars.BarButtonItem barButtonItem_GetProductCodeFromTextFile;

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

        /// <summary>
        /// barSubItem_ColumnValueChange and the bar button items after it have no blank lines
        /// between them but are ordinary fields like the others.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem_ColumnValueChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_FewColChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PriceValueChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_TakhfifPercentChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_TakhfifValueChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeDarsadasiFewCol;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcodeListi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GetInvoiceItemFromProductOrder;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GardeshMazadKasriItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Sabegheh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DecreaseFewInvoiceItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LoadFromSefareshChap;

        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoienOfCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelRowComment;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        /// <summary>
        /// A DevExpress PopupMenu, which lists bar items from barManager1 when shown.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;

        private DevExpress.Utils.ToolTipController toolTipController_MenuButtons;

        private System.Windows.Forms.ImageList imageList_Menu;

        private GroupControl groupControl_Invoice;

        /// <summary>
        /// gridControl1 displays its data through gridView1, the GridView declared next.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        private PanelControl panelControl_BottomInvoice;

        private LabelControl labelControl_InvoiceDescription;

        private SimpleButton simpleButton_Sarfasl;

        private DevExpress.XtraBars.BarStaticItem barStaticItem_UserName;

        private DevExpress.XtraBars.BarStaticItem barStaticItem_Today;

        private DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;

        private DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;

        private DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;

        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;

        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;

        /// <summary>
        /// Two StiReport fields are declared here (stiReport_InvoiceZ and stiReport_HavalehZ), with
        /// three StiReportDataSource fields and two typed DataSet fields from the stiDataSet
        /// namespace.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_InvoiceZ;

        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;

        private InvoiceZ_DataSet invoiceZ_DataSet;

        private StiReport stiReport_HavalehZ;

        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;

        private HavalehZ_DataSet havalehZ_DataSet1;

        /// <summary>
        /// This grid, its GridView and the panels, labels and confirm button after it are declared
        /// together. The GridView and the button are protected, unlike most controls here.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_PopupContainerEdit_ProductCode;

        protected GridView gridView_PopupContainerEdit_ProductCode;

        private PanelControl panelControl2;

        private LabelControl labelControl_ProductCodeInpopupContainerControlProductCode;

        private PanelControl panelControl1;

        protected SimpleButton simpleButton_PopupContainerEdit_ProductCode_Taeed;

        /// <summary>
        /// Starts as an empty string, not null, so comparisons against a column name work before
        /// any column is recorded.
        /// </summary>
        private string focusedColumnInpopupContainerControl = "";
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;

        /// <summary>
        /// The restore sub-menu items include header items that group entries under a caption, from
        /// invoices of several types, from a text or Excel file, and from memory.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem_RestoreFrom;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem_FromInvoice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceF;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceY;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceK;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceZ;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceQ;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem_RestoreFromFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromTextFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromExcellFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceX;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Font;
        /// <summary>
        /// A standard Windows Forms FontDialog. It returns a font only when the user confirms the
        /// dialog.
        /// </summary>
        private System.Windows.Forms.FontDialog fontDialog1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RefreshProducts;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem_Memory;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromMemory;
        private SimpleButton simpleButton_GetLastInvoiceNumber;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectFromProductList;

        /// <summary>
        /// برای نمایش پیغام کوتاه
        /// </summary>
        private DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;

        #region popupContainerControl_ProductCode
        private LabelControl labelControl1;
        private LabelControl labelControl_ProductCodeInpopupContainerControlProductName;
        #endregion popupContainerControl_ProductCode

        private LabelControl labelControl2;
        /// <summary>
        /// The split container and the two XtraTabControl fields are plain DevExpress layout and
        /// tab controls. radioGroup_InnerSearchTypeInPartialName holds a single selected value
        /// among its items.
        /// </summary>
        private SplitContainerControl splitContainerControl_ProductMenu;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Category;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Sarbarg;
        private RadioGroup radioGroup_InnerSearchTypeInPartialName;
        #endregion

        /// <summary>
        /// _viewInMdiParent is stored in viewInMdiParent before SetNewInvoiceForm runs.
        /// </summary>
        public InvoiceZForm(bool _viewInMdiParent)
        {
            // Runs first, so all designer-created controls exist before the data access objects
            // are made and before SetNewInvoiceForm is called.
            InitializeComponent();

            // Every data access object is created here, before SetNewInvoiceForm. Anything that
            // method does with these fields therefore sees instances, not nulls.
            m_SarfaslDA = new SarfaslDA();
            m_AndroidInvoiceDA = new AndroidInvoiceDA();
            m_CheckDA = new CheckDA();
            m_InvoiceFromMarkazDA = new InvoiceFromMarkazDA();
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
            m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
            m_GhabzDA = new GhabzDA();
            m_ProductCodeDA = new ProductCodeDA();
            // This is the second Pro_UOMDA instance, separate from the one stored in m_ProUOMDA
            // above.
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
            m_StiUserReportDA = new StiUserReportDA();
            m_InvoiceAutoSaveDA = new InvoiceAutoSaveDA();
            // m_InvoiceItemAutoSaverDA gets its instance here. Of the two fields in the
            // InvoiceAutoSave region that hold data objects, it is the one assigned in this
            // constructor.
            m_InvoiceItemAutoSaverDA = new InvoiceItemAutoSaverDA();
            m_Product_SerialDA = new Product_SerialDA();

            // Sets the invoice type to 'Z', the same value as the field initializer, so it holds
            // before the form is prepared.
            myInvoiceType = 'Z';
            // Copies the constructor argument into the field so later code can tell whether the
            // form is shown inside an MDI parent.
            viewInMdiParent = _viewInMdiParent;

            // Called last, after the controls, every data access object, the invoice type and the
            // MDI flag are in place.
            SetNewInvoiceForm();
        }
    }
}
