/*
 * Declares the per-instance state of the InvoiceWForm form, a MySimpleBasedSizableForm:
 * data-access objects, option flags, counters, caller-ID slots, serial-port settings, grid editor
 * templates, DevExpress and Stimulsoft designer controls, and three groups of '#'-delimited string
 * constants. No method is declared here, so the only code these declarations run is the field
 * initializers, which C# executes before the base-class constructor when the form is constructed.
 * A field without an initializer starts at its type default: 0 for numbers, false for flags, '\0'
 * for the char, and null for strings, lists and objects. Each null reference must be assigned
 * before its members are used, or that access throws NullReferenceException.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.SyvoRia;
using DevExpress.XtraTab;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.UsControl;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Dictionary;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Runtime;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceWForm : MySimpleBasedSizableForm
    {
        //مبلغ تخفیف کالا در زیرگروه به کارمند ذخیره می شود
        private DiscountBySubGroupToPersonelDA m_DiscountBySubGroupToPersonelDA;
        /// <summary>
        /// These three references have no initializer, so each is null until assigned, like the
        /// discount reference above them.
        /// </summary>
        private InvoiceAutoSaveDapperDATA my_InvoiceAutoSaveDapperDATA;
        private InvoiceAutoSaveDA m_InvoiceAutoSaveDA;
        private InvoiceItemAutoSaverDA m_InvoiceItemAutoSaverDA;

        /// <summary>
        /// A long, unlike the int ids elsewhere in the class, so it can hold values beyond
        /// Int32.MaxValue (2,147,483,647); it starts at 0 because it has no initializer.
        /// </summary>
        private long InvoiceAutoSaveId;

        #region DibalPosScaleControl

        /// <summary>
        /// Public, so code outside the form can read or replace this panel reference; it is null
        /// until assigned.
        /// </summary>
        public PosScaleDibalFloatPanel_UserControl PosScaleDibalFloatPanel_USControl;
        /// <summary>
        /// The ten constants in this group are '#'-wrapped strings whose first segment is a
        /// two-letter code starting with W; const makes them compile-time values that are
        /// implicitly static and shared by every instance of the form.
        /// </summary>
        const string ZeroScale = "#WZ#";
        const string GetWeight = "#WG#";
        const string GetLiveWeight = "#WL#";
        const string GetStable = "#WE#";
        const string WeightType = "#WW#";
        const string UnitType = "#WU#";
        /// <summary>
        /// The capitalized second segment (UNIT, QUANTITY) is literal text inside the constant; a
        /// string with a real value in that position has to be built as a new string, since a const
        /// cannot change.
        /// </summary>
        const string SendWordUnit = "#WS#UNIT#";
        const string SendQuantity = "#WQ#QUANTITY#";
        const string GetWeightData = "#WD#";
        const string GetWeightAndData = "#WT#";

        /// <summary>
        /// Nine constants whose code starts with P; the group below repeats six of these shapes
        /// with L in place of P, for example "#PF#MILIMETERS#" against "#LF#MILIMETERS#", while the
        /// two optocap codes and the wait code have no L counterpart.
        /// </summary>
        const string PrintBmpPrinter = "#PB#FILE#";
        const string FeedPrinter = "#PF#MILIMETERS#";
        /// <summary>
        /// Five capitalized segments follow the code in a fixed order, PRINT_NO, PATH_XML,
        /// FORMAT_DOC, BMP_FILENAME, TICKET_STATUS, and GenerateBMPLabeler uses the same order, so
        /// the two templates line up segment by segment.
        /// </summary>
        const string GenerateBMPPrinter = "#PG#PRINT_NO#PATH_XML#FORMAT_DOC#BMP_FILENAME#TICKET_STATUS#";
        const string GetPrinterInchesMessage = "#PI#";
        const string PrinterPaperCut = "#PC#";
        const string PrinterIsOptoCap = "#PO#";//is optocap ?
        const string PrinterOptoValue = "#PV#";//chakke optocap ?
        const string PrinterWaitLabelRemove = "#PW#T#";
        const string PrinterHealth = "#PH#";

        /// <summary>
        /// Six constants coded with L; each text matches its P-group twin except for the first
        /// letter of the code.
        /// </summary>
        const string PrintBmpLabeler = "#LP#FILE#";
        const string FeedLabeler = "#LF#MILIMETERS#";
        const string GenerateBMPLabeler = "#LG#PRINT_NO#PATH_XML#FORMAT_DOC#BMP_FILENAME#TICKET_STATUS#";
        const string GetLabelerInchesMessage = "#LI#";
        const string LabelerPaperCut = "#LC#";
        const string LabelerHealth = "#LH#";
        #endregion

        /// <summary>
        /// An instance field, so whatever is stored here survives between event handlers for the
        /// life of the form; it starts at 0.
        /// </summary>
        int Last_Product_AnbarId_Selected = 0;
        bool FewOneAtInvoice = false;
        bool ShowImageOfProductInInvoice = false;
        bool DontShowSearchProduct = false;
        bool myPopulateColumnsInEditInvoice = false;
        /// <summary>
        /// These fourteen repository items are created once per form by field initializers, before
        /// the constructor body runs; in a DevExpress grid a repository item is an editor template,
        /// so one instance can serve every cell of each column it is assigned to.
        /// </summary>
        RepositoryItemTextEdit repositoryItemTextEdit_Price = new RepositoryItemTextEdit();
        /// <summary>
        /// A look-up editor for price kept beside the plain text editor above; the two are separate
        /// objects, so settings made on one do not affect the other.
        /// </summary>
        RepositoryItemLookUpEdit repositoryItemLookUpEdit_Price = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repositoryItemTextEdit_Few = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repositoryItemTextEdit_DiscountPercent = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repositoryItemTextEdit_DiscountValue = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repositoryItemTextEdit_Maliat = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repositoryItemTextEdit_Avarez = new RepositoryItemTextEdit();
        RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repositoryItemTextEdit_ProductCode = new RepositoryItemTextEdit();
        /// <summary>
        /// A grid look-up repository item shows its drop-down list in an embedded GridView, so the
        /// columns of that list are configured on the view, not on the item itself.
        /// </summary>
        RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId = new RepositoryItemGridLookUpEdit();

        /// <summary>
        /// The drop-down of a popup container repository item has no content until a
        /// PopupContainerControl is assigned to its PopupControl property.
        /// </summary>
        RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode = new RepositoryItemPopupContainerEdit();


        /// <summary>
        /// The fourteenth repository item, declared apart from the others but created the same way
        /// when the form is constructed.
        /// </summary>
        RepositoryItemTextEdit repositoryItemTextEdit_FewBox = new RepositoryItemTextEdit();
        int ForiDefaultAnbarId = 0;//ذخیره آخر انبار انتخاب شده و در فاکتور فوری بعدی با این انبار مقداردهی می شود
        bool ForiHasDefaultAnbar = false;//اگر بهش مقدار داده شد یعنی فاکتور فوری اصلاح می شود
        /// <summary>
        /// Public, so callers can set or read this object from outside the form; it is null until
        /// assigned.
        /// </summary>
        public SpeedInvoiceDATA my_SpeedInvoiceDATA;
        /// <summary>
        /// These three flags start false explicitly, the same value a bool field would get by
        /// default.
        /// </summary>
        bool _ForceClose = false;
        bool _RestoreFormClick = false;
        bool _FaktorSabtShod = false;
        /// <summary>
        /// No initializer, so it starts at 0 like the other plain int fields.
        /// </summary>
        int _CurrentSpeedInvoiceIdForTopButtons;
        /// <summary>
        /// Initialized to an empty string, unlike PhoneNumber, FewFlagCode and the other string
        /// fields here, which start as null; string methods can therefore be called on it before
        /// any assignment.
        /// </summary>
        string _ShomarehFerestandeh = "";
        /// <summary>
        /// This flag and the Android one below are each followed by an int id field; the flags
        /// start false and the ids start at 0.
        /// </summary>
        bool ConvertPreInvoiceToInvoice_FLAG = false;
        int _PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice = 0;

        bool ConvertAndroidInvoiceToInvoice_FLAG = false;
        int _AndroidInvoiceIdForDeleteFromConvertAndroidInvoiceToInvoice = 0;


        /// <summary>
        /// Unlike the two flags above, these two have no id field declared beside them; both start
        /// false.
        /// </summary>
        bool ConvertSefareshChapToInvoice_FLAG = false;
        bool ConvertMarkazInvoiceToInvoice_FLAG = false;

        bool mySumTekrariInOwnRow = false;//اگر یک کالا چندبار تکرار شده بود در ردیف خود آن جمع خورد بشود بعداز انجام کار به حالت اولیه برگردانده می شود
        bool showMandehInResid = false;//مبلغ مانده مشتری در رسید چاپ شود یا خیر
        bool InsertMySpecInMali = false;

        #region For Dibal

        /// <summary>
        /// None of the int fields in this and the next two regions has an initializer, so all of
        /// them start at 0.
        /// </summary>
        int _ScaleNO_DIBAL;
        int _RecieptNO_DIBAL;

        #endregion


        #region For MizanNet
        int _ScaleNO_MizanNet;
        int _RecieptNO_MizanNet;

        #endregion


        #region For Radin

        /// <summary>
        /// The list is declared but not created here, so it is null until a new list is assigned;
        /// adding to it before that throws NullReferenceException.
        /// </summary>
        List<RepeatedRadinInvoiceDTO> RepeatedRadinInvoiceList;
        int _Serial_noInRadin;
        int _Receipt_noInRadin;
        int _Workstation_number;
        bool RadinScaleMotefareghePriceZarbdar10;

        #endregion

        /// <summary>
        /// Explicitly 0, which matches the default for an int field.
        /// </summary>
        int AnbarAmaniId_InvoiceTahvil = 0;

        #region For DIGI

        /// <summary>
        /// Two start-index and length pairs plus one extra length, all int and all 0 until
        /// assigned.
        /// </summary>
        int ScaleOfflineWeightStartIndex;
        int ScaleOfflineWeightLength;
        int ScaleOfflineProductCodeStartIndex;
        int ScaleOfflineProductCodeLength;
        int ScaleGeramLength;

        #endregion

        #region TajmiKala
        /// <summary>
        /// The five _Has flags in this region start false explicitly; the list declared between
        /// them has no initializer and stays null until assigned.
        /// </summary>
        bool _HasTajmiDIGI = false;
        bool _HasTajmiDIBAL = false;
        bool _HasTajmiDIGI_MizanNet = false;
        bool _HasTajmiRadin = false;

        bool _HasRFIDRadinMKII = false;
        List<RadinScale_MKIIInvoiceHeaderDATA> myRadinMKiiRFIDListUSED;

        bool _HasTajmiLSG = false;
        #endregion

        /// <summary>
        /// None of the fields from here to LSGJamFlagCode has an initializer, so every bool starts
        /// false and the four string code fields start as null.
        /// </summary>
        bool UsePosScaleDibal;

        bool UseBarCodeReader;//در این حالت صفحه کلید عددی شامل بارکت پروداکت کد و تعداد بسته می شود و هر سه به طور پشت سر هم وارد می شوند

        bool NoCheckingTarazoeiOfFewBox;//هر بسته از جعبه چک نشود که آیا با تعدادی که توی فیش نوشته شده برابر است یا خیر

        bool UseDijiBarCode;

        /// <summary>
        /// Four Use flags stand beside five _HasTajmi and one _HasRFID flag in the region above;
        /// all are separate fields, so setting one never changes another.
        /// </summary>
        bool UseTajmiOfDIGI;
        bool UseTajmiOfDIBAL;
        bool UseTajmiOfLSG;
        bool UseTajmiOfRadin;

        /// <summary>
        /// Three independent warning flags, each false until set.
        /// </summary>
        bool DontShowMinValueWarninig;
        bool DontShowMaxValueWarninig;
        bool DontShowReorderPointWarninig;

        bool LastPriceForForosh;

        bool NoRepeatProduct;
        bool GotoLastRowInSpeedInvoice;
        bool SystemBeep;
        bool SetAvarezMaliatInFori;
        /// <summary>
        /// Null until assigned; comparing a null string with == or string.Equals gives false
        /// without throwing, but calling an instance method such as Trim on it throws
        /// NullReferenceException.
        /// </summary>
        string FewFlagCode;
        string VaznFlagCode;
        string DIBALJamFlagCode;
        string LSGJamFlagCode;


        /// <summary>
        /// A CustomerData reference, null until assigned, held apart from the int customer id
        /// fields below.
        /// </summary>
        private CustomerData TelCustomer;
        //نمبر سرویس ها و آیدی مشتری
        int Line1NumbersOfCallerId;
        /// <summary>
        /// Eight caller-ID lines repeat the same three int fields each, 24 fields in all, every one
        /// starting at 0; with separate names and no array, code must reach each line's fields by
        /// name.
        /// </summary>
        int Line1CustomerId;
        int Line1CallerIdLodId;

        int Line2NumbersOfCallerId;
        int Line2CustomerId;
        int Line2CallerIdLodId;

        int Line3NumbersOfCallerId;
        int Line3CustomerId;
        int Line3CallerIdLodId;

        int Line4NumbersOfCallerId;
        int Line4CustomerId;
        int Line4CallerIdLodId;
        int Line5NumbersOfCallerId;
        int Line5CustomerId;
        int Line5CallerIdLodId;
        int Line6NumbersOfCallerId;
        int Line6CustomerId;
        int Line6CallerIdLodId;
        int Line7NumbersOfCallerId;
        int Line7CustomerId;
        int Line7CallerIdLodId;
        int Line8NumbersOfCallerId;
        int Line8CustomerId;
        int Line8CallerIdLodId;

        /// <summary>
        /// Starts false; PhoneNumber below has no initializer and is null until assigned.
        /// </summary>
        bool IsTimer = false;
        string PhoneNumber;

        /// <summary>
        /// Static, so this single callback reference is shared by every instance of the form: a
        /// value stored by one open form is seen, and can be overwritten, by any other, and the
        /// delegate's target stays reachable for the garbage collector while it is stored here.
        /// </summary>
        static CIDR.Callback callback_pin;


        #region ParametersPort
        /// <summary>
        /// All five port settings sit at type defaults until assigned: myBaudrate and myDatabits
        /// are 0, and myParity and myStopbits hold enum value 0, which is Parity.None and
        /// StopBits.None.
        /// </summary>
        private string myPortName;
        private int myBaudrate;
        private System.IO.Ports.Parity myParity;
        private int myDatabits;
        /// <summary>
        /// If this value is handed to a System.IO.Ports.SerialPort, its StopBits setter rejects
        /// StopBits.None with ArgumentOutOfRangeException, so the field needs a real value first.
        /// </summary>
        private System.IO.Ports.StopBits myStopbits;
        #endregion


        /// <summary>
        /// A single int kept beside the eight per-line log id fields above; it starts at 0.
        /// </summary>
        int _ActiveCallerIdLodId;

        /// <summary>
        /// Null until assigned, as is _MyInvoiceFromMarkaz below.
        /// </summary>
        SefareshChapDATA mySefareshChap;

        InvoiceFromMarkazDATA _MyInvoiceFromMarkaz;
        /// <summary>
        /// From m_CheckDA to m_ReceiptHeaderDA there are 55 data-access references; none is created
        /// here, so each stays null until assigned.
        /// </summary>
        private CheckDA m_CheckDA;
        private AndroidInvoiceDA m_AndroidInvoiceDA;
        private InvoiceFromMarkazDA m_InvoiceFromMarkazDA;
        private DriverPreInvoiceItemDA m_DriverPreInvoiceItemDA;
        private SMSCenterDA m_SMSCenterDA;

        private MobileNumberDA m_MobileNumberDA;

        private CustomerDA m_CustomerDA;
        private InvoiceDA m_InvoiceDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private UserDA m_UserDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private CommonDA m_CommonDA;
        private Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// m_ProUOMDA and m_Pro_UOMDA are two distinct fields of the same Pro_UOMDA type; assigning
        /// one leaves the other unchanged.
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
        private ProductCodeDA m_ProductCodeDA;
        private Pro_UOMDA m_Pro_UOMDA;
        private MizanNetScaleDA m_MizanNetScaleDA;
        private MizanNetTotalDA m_MizanNetTotalDA;
        private RadinScaleDA m_RadinScaleDA;
        private DibalScaleSalesDA m_DibalScaleSalesDA;
        private SADR_DetailDA m_SADR_DetailDA;
        private CallerIdLogDA m_CallerIdLogDA;
        private Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA;
        private InvoiceVasetehDA m_InvoiceVasetehDA;
        private CityDA m_CityDA;
        private AdjustmentDA m_AdjustmentDA;
        private BankAccountsDA m_BankAccountsDA;
        private SpeedInvoiceItemDA m_SpeedInvoiceItemDA;
        private CustomerRFIDDA m_CustomerRFIDDA;
        private PPC_ProductMenuCategoryDA m_PPC_ProductMenuCategoryDA;
        private DibalScaleItemesDA m_DibalScaleItemesDA;
        private DiscountInSeasonsDA m_DiscountInSeasonsDA;
        private StiUserReportDA m_StiUserReportDA;
        private KalamDA m_KalamDA;
        private SpeedInvoiceAdjustmentDA m_SpeedInvoiceAdjustmentDA;
        private ReceiptHeaderDA m_ReceiptHeaderDA;

        /// <summary>
        /// A char with no initializer, so it holds '\0' until a value is stored.
        /// </summary>
        char myInvoiceType;
        bool SelectUserInInvoice;
        /// <summary>
        /// The flag and DefaultCustIdForFac are independent fields; the id is 0 until assigned,
        /// whatever the flag holds.
        /// </summary>
        bool IsDefaultCustIdForFac;
        int DefaultCustIdForFac;
        bool FewInvoiceOfCustomerInInvoiceForm;

        /// <summary>
        /// Null until assigned; NewMode and the flags after it start false.
        /// </summary>
        string _EshantionText;
        bool NewMode;
        bool editInvoiceCustomerName;
        bool _OtherSalePrice;
        bool AlarmForOtherPrice;
        bool BeepForOtherPrice;

        #region Designer controls
        private SimpleButton b;
        /// <summary>
        /// Each of these designer references is null until the form assigns it; they are DevExpress
        /// bar, dock, layout, editor and grid components plus Stimulsoft report objects.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// A DevExpress DockManager hosts the DockPanel fields, such as dockPanel_ProductMenu and
        /// dockPanel_Mali, once they are added to it.
        /// </summary>
        private DockManager dockManager1;
        private PanelControl panelControl_BottomInvoice;
        private LabelControl labelControl_InvoiceDescription;
        private TextEdit textEdit_InvoiceDescription;
        private GridControl gridControl1;
        private GridView gridView1;
        private BarDockControl barDockControlLeft;
        /// <summary>
        /// In DevExpress a BarManager owns the Bar objects and bar items declared here, and the
        /// four BarDockControl fields are the form edges where its bars can dock.
        /// </summary>
        private BarManager barManager1;
        private Bar bar1;
        private BarStaticItem barStaticItem1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItem_PreInvoiceToInvoice;
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonItem_ConvertAndroidInvoiceToInvoice;
        private BarSubItem barSubItem_EstelamPrice;
        private BarButtonItem barButtonItem_EstelamPriceF;
        private BarButtonItem barButtonItem_EstelamPriceK;
        private BarButtonItem barButtonItem_EstelamPriceFCustomer;
        private BarButtonItem barButtonItem_EstelamPriceKCustomer;
        private BarButtonItem barButtonItem_SelectFromListMenu;
        private BarButtonItem barButtonItem_SelectVaseteh;
        private BarButtonItem barButtonItem_DelOneRow;
        private BarButtonItem barButtonItem_DelAllRow;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem_SoftwareSetting;
        private BarButtonItem barButtonItem_PrintBarcode;
        private BarButtonItem barButtonItem_ChangeSpecificationOfProduct;
        private BarButtonItem barButtonItem_DefineInOtherAnbar;
        private BarButtonItem barButtonItem_Calculator;
        private BarButtonItem barButtonItem_Kardex;
        private BarButtonItem barButtonItem_GetProductCodeFromTextFile;
        private BarButtonItem barButtonItem_GetProductListFromExcellFile;
        private BarSubItem barSubItem_ReplaceRow;
        private BarButtonItem barButtonItem_GotoFirstRow;
        private BarButtonItem barButtonItem_GotoLastRow;
        private BarButtonItem barButtonItem_GotoCustomRow;
        private BarButtonItem barButtonItem_MoveUp;
        private BarButtonItem barButtonItem_MoveDown;
        private BarSubItem barSubItem3;
        private BarButtonItem barButtonItem21;
        private BarButtonItem barButtonItem22;
        private BarButtonItem barButtonItem23;
        private BarButtonItem barButtonItem24;
        private BarButtonItem barButtonItem25;
        private BarSubItem barSubItem_ColumnValueChange;
        private BarButtonItem barButtonItem_FewColChange;
        private BarButtonItem barButtonItem_PriceValueChange;
        private BarButtonItem barButtonItem_TakhfifPercentChange;
        private BarButtonItem barButtonItem_TakhfifValueChange;
        private BarButtonItem barButtonItem_ChangeDarsadasiFewCol;
        private BarButtonItem barButtonItem_PrintBarcodeListi;
        private BarButtonItem barButtonItem_GardeshMazadKasriItem;
        private BarButtonItem barButtonItem_GetProductCodeFromInvoiceTextFile;
        private BarButtonItem barButtonItem_Sabegheh;
        private BarButtonItem barButtonItem_DecreaseFewInvoiceItem;
        private BarButtonItem barButtonItem_LoadFromSefareshChap;
        private BarButtonItem barButtonItem_MoienOfCustomer;
        private BarButtonItem barButtonItem_DelRowComment;
        private BarButtonItem barButtonItem1;
        /// <summary>
        /// popupMenu1 and popupMenu_PrinterSetting are separate PopupMenu instances, and each shows
        /// only the items linked to it.
        /// </summary>
        private PopupMenu popupMenu1;
        private ImageList imageList_Menu;
        private ToolTipController toolTipController_MenuButtons;
        private DockPanel dockPanel_ProductMenu;
        private ControlContainer dockPanel2_Container;
        private DockPanel dockPanel_TopInvoice;
        private ControlContainer dockPanel1_Container;
        private TextEdit textEdit_InvoiceNumber;
        private LabelControl labelControl_InvoiceNumber;
        private LabelControl labelControl_CustomerMandehTashkhis;
        private LabelControl labelControl_CustomerMandeh;
        private DateEdit dateEdit_InvoiceDate;
        private TextEdit textEdit_CustomerMandeh;
        private LabelControl labelControl_InvoiceDate;
        private SimpleButton simpleButton_CustomerCode;
        private TextEdit textEdit_OfficeTel;
        private TextEdit textEdit_OfficeMobile;
        private TextEdit textEdit_Address;
        private LabelControl labelControl_Address;
        private LabelControl labelControl_OfficeMobile;
        private TextEdit textEdit_CustomerCode;
        private LabelControl labelControl_CustomerCode;
        private LabelControl labelControl_OfficeTel;
        private SimpleButton simpleButton_Customer;
        private LookUpEdit lookUpEdit_Customer;
        private LabelControl labelControl_Customer;
        private XtraTabControl xtraTabControl_Sarbarg;
        private XtraTabControl xtraTabControl_Category;
        private BarStaticItem barStaticItem_UserName;
        private BarStaticItem barStaticItem_Today;
        private Bar bar_Common;
        private BarButtonItem barButtonItem_LoadInvoice;
        private Bar bar_Save;
        private BarButtonItem barButtonItem_ZakhirehMovaghat;
        private BarButtonItem barButtonItem_ZakhirehForiNoPrint;
        private BarButtonItem barButtonItem10;
        private BarEditItem barEditItem1;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private BarButtonItem barButtonItem13;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem_RePrintInvoice;
        private SimpleButton simpleButton_Peik;
        private LookUpEdit lookUpEdit_Peik;
        private CheckEdit checkEdit_Peik;
        private CheckEdit checkEdit_BiroonBar;
        private Bar bar_Setting;
        private BarButtonItem barButtonItem_PrintSetting;
        private PopupMenu popupMenu_PrinterSetting;
        private BarHeaderItem barHeaderItem1;
        /// <summary>
        /// Seven BarCheckItem toggles numbered 0 to 6; each keeps its own Checked state, so more
        /// than one can be checked at once unless code clears the others.
        /// </summary>
        private BarCheckItem barCheckItem_Print0;
        private BarCheckItem barCheckItem_Print1;
        private BarCheckItem barCheckItem_Print2;
        private BarCheckItem barCheckItem_Print3;
        private BarCheckItem barCheckItem_Print4;
        private BarCheckItem barCheckItem_Print5;
        private BarCheckItem barCheckItem_Print6;
        private BarToggleSwitchItem barToggleSwitchItem1;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private BarButtonItem barButtonItem_Adjustment;
        private BarEditItem barEditItem2;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private Bar bar_MovaghatInvoice;
        /// <summary>
        /// barEditItem_Movaghat20 and barEditItem3 to barEditItem21 make 20 bar edit items, each
        /// paired with its own button edit, repositoryItemButtonEdit2 to
        /// repositoryItemButtonEdit21.
        /// </summary>
        private BarEditItem barEditItem_Movaghat20;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private BarEditItem barEditItem3;
        private RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private BarEditItem barEditItem4;
        private RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private BarEditItem barEditItem5;
        private RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private BarEditItem barEditItem6;
        private RepositoryItemButtonEdit repositoryItemButtonEdit6;
        private BarEditItem barEditItem7;
        private RepositoryItemButtonEdit repositoryItemButtonEdit7;
        private BarEditItem barEditItem8;
        private RepositoryItemButtonEdit repositoryItemButtonEdit8;
        private BarEditItem barEditItem9;
        private RepositoryItemButtonEdit repositoryItemButtonEdit9;
        private BarEditItem barEditItem10;
        private RepositoryItemButtonEdit repositoryItemButtonEdit10;
        private BarEditItem barEditItem11;
        private RepositoryItemButtonEdit repositoryItemButtonEdit11;
        private BarEditItem barEditItem12;
        private RepositoryItemButtonEdit repositoryItemButtonEdit12;
        private BarEditItem barEditItem13;
        private RepositoryItemButtonEdit repositoryItemButtonEdit13;
        private BarEditItem barEditItem14;
        private RepositoryItemButtonEdit repositoryItemButtonEdit14;
        private BarEditItem barEditItem15;
        private RepositoryItemButtonEdit repositoryItemButtonEdit15;
        private BarEditItem barEditItem16;
        private RepositoryItemButtonEdit repositoryItemButtonEdit16;
        private BarEditItem barEditItem17;
        private RepositoryItemButtonEdit repositoryItemButtonEdit17;
        private BarEditItem barEditItem18;
        private RepositoryItemButtonEdit repositoryItemButtonEdit18;
        private BarEditItem barEditItem19;
        private RepositoryItemButtonEdit repositoryItemButtonEdit19;
        private BarEditItem barEditItem20;
        private RepositoryItemButtonEdit repositoryItemButtonEdit20;
        private BarEditItem barEditItem21;
        private RepositoryItemButtonEdit repositoryItemButtonEdit21;
        /// <summary>
        /// The one bar edit item in this group backed by a look-up repository item instead of a
        /// button edit.
        /// </summary>
        private BarEditItem barEditItem_UserForMovaghat;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private BarButtonItem barButtonItem_RefreshMovhaghat;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem8;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItem11;
        private BarButtonItem barButtonItem_ZakhirehFori;
        private TextEdit textEdit_Naghd;
        private TextEdit textEdit_GhabelePardakht;
        private TextEdit textEdit_GerdShodeh;
        private TextEdit textEdit_DiscountDarsad;
        private TextEdit textEdit_Discount;
        private TextEdit textEdit_AfzoodehDarsad;
        private TextEdit textEdit_Afzoodeh;
        private TextEdit textEdit_ServiceDarsad;
        private TextEdit textEdit_Service;
        private TextEdit textEdit_TotalPrice;
        private SimpleSeparator simpleSeparator1;
        private EmptySpaceItem emptySpaceItem3;
        private TextEdit textEdit10;
        private LayoutControlItem layoutControlItem11;
        private SimpleButton simpleButton_LessFewChange;
        private SimpleButton simpleButton_Calculatore;
        private SimpleButton simpleButton_PlusFewChange;
        private SimpleButton simpleButton_DellAllRow;
        private SimpleButton simpleButton_DellOneRow;
        private SimpleButton simpleButton_ZakhirehMovaghat;
        private SimpleButton simpleButton_ZakhirehFori;
        private TextEdit textEdit_Nesiyeh;
        private SimpleButton simpleButton_EnteghalVajheNesiyeh;
        private SimpleButton simpleButton_EnteghalToNaghd;
        private DockPanel dockPanel_Mali;
        private ControlContainer controlContainer1;
        /// <summary>
        /// In a DevExpress LayoutControl the Root group holds every LayoutControlItem,
        /// EmptySpaceItem and separator, so an item is shown only after it is added under that
        /// group.
        /// </summary>
        private LayoutControl layoutControl_Mali;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem_GerdShodeh;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private SplitContainerControl splitContainerControl_ProductMenu;
        /// <summary>
        /// A typed DataSet instance from the stiDataSet namespace; speedInvoiceW_DataSet1 is a
        /// second one.
        /// </summary>
        private stiDataSet.BarcodePrint_DataSet barcodePrint_DataSet1;
        private BarButtonItem barButtonItem_EstalamFromBranch;
        /// <summary>
        /// A Stimulsoft StiReport; stiReport_BarcodeLablePrint is the second report, and the
        /// StiReportDataSource fields are declared alongside them.
        /// </summary>
        private StiReport stiReport_SpeedInvoiceW;
        private RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private SimpleButton simpleButton_MandehToNesiyeh;
        private SimpleButton simpleButton_MandehToNaghd;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem6;
        private PopupContainerControl popupContainerControl_ProductCode;
        private GridControl gridControl_PopupContainerEdit_ProductCode;
        /// <summary>
        /// Protected, unlike the other designer fields, so a class deriving from InvoiceWForm can
        /// reach this view; simpleButton_PopupContainerEdit_ProductCode_Taeed is the only other
        /// protected field.
        /// </summary>
        protected GridView gridView_PopupContainerEdit_ProductCode;
        private PanelControl panelControl2;
        private TextEdit textEdit_ProductCodeInpopupContainerControlProductCode;
        private LabelControl labelControl_ProductCodeInpopupContainerControlProductCode;
        private PanelControl panelControl1;
        protected SimpleButton simpleButton_PopupContainerEdit_ProductCode_Taeed;
        private EmptySpaceItem emptySpaceItem1;
        private BarButtonItem barButtonItem_RestoreToDefault;
        private BarButtonItem barButtonItem_PreviewGrid;
        private BarCheckItem barCheckItem_AutoFilterRow;
        private BarCheckItem barCheckItem_FindPanel;
        private BarCheckItem barCheckItem_GroupPanel;
        private SimpleButton simpleButton_NahveyeLandevan;
        private LayoutControlItem layoutControlItem31;
        private PictureEdit pictureEdit_ProductPicture;
        private BarEditItem barEditItem_ProductImage;
        private RepositoryItemImageEdit repositoryItemImageEdit1;
        private BarEditItem barEditItem22;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private BarButtonItem barButtonItem_Font;
        /// <summary>
        /// A standard FontDialog, whose ShowDialog returns DialogResult.OK only when a font is
        /// confirmed.
        /// </summary>
        private FontDialog fontDialog1;
        private BarButtonItem barButtonItem_RefreshProducts;
        private BarButtonItem barButtonItem_UpdateVaznDibalPosScale;
        private BarEditItem barEditItem23;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private GridView repositoryItemGridLookUpEdit1View;
        /// <summary>
        /// This and alertControl_Message are separate AlertControl components, each with its own
        /// settings.
        /// </summary>
        private AlertControl alertControl_DibalPosScale;
        private DockPanel dockPanel_PosScaleDibal;
        private ControlContainer controlContainer2;
        private BarButtonItem barButtonItem_Exit;
        private BarButtonItem barButtonItem_SaveLayout;
        private BarToggleSwitchItem barToggleSwitchItem_SecondMonitor;
        private BarButtonItem barButtonItem_SecondMo;
        private BarSubItem barSubItem_RestoreFrom;
        private BarHeaderItem barHeaderItem_RestoreFromMemory;
        private BarButtonItem barButtonItem_RestoreFromMemory;
        private SimpleButton simpleButton_ZakhirehForiNoPrint;
        private LayoutControlItem layoutControlItem8;
        private BarButtonItem barButtonItem_SelectFromProductList;
        private AlertControl alertControl_Message;
        private StiReportDataSource stiReportDataSource6;
        private StiReport stiReport_BarcodeLablePrint;
        private StiReportDataSource stiReportDataSource7;
        /// <summary>
        /// An AutoHideContainer holds dock panels collapsed against a form edge; hideContainerTop
        /// is a second one.
        /// </summary>
        private AutoHideContainer hideContainerRight;
        private stiDataSet.SpeedInvoiceW_DataSet speedInvoiceW_DataSet1;
        private StiReportDataSource stiReportDataSource1;
        private AutoHideContainer hideContainerTop;
        private LabelControl labelControl1;
        private TextEdit textEdit_ProductCodeInpopupContainerControlProductName;
        private LabelControl labelControl_ProductCodeInpopupContainerControlProductName;
        private LabelControl labelControl2;
        #endregion
    }
}
