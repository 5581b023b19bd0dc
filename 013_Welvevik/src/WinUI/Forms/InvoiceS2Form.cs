/*
 * Holds the state of an invoice-entry form built on MySimpleBasedSizableForm: data-access objects,
 * configuration flags and ids, serial-port parameters, fixed command strings for a scale and its
 * printer and labeler, and the DevExpress grid, bar, docking and gauge controls plus the
 * Stimulsoft reports placed on it. Every field starts either at its initializer or at its type's
 * default: false for bools, 0 for numbers, '\0' for the char and null for strings and object
 * references. Lists and grid repository editors are created with the instance. The DA objects, the
 * scale device and the visual components stay null until something assigns them, so code that uses
 * them must run after that assignment.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit.Model;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.Forms.UsControl;
using POS_PC;
using SadrPosScale;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;



namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
        #region TozinSadr
        /// <summary>
        /// Scale device object from the SadrPosScale library. It has no initializer, so it is null
        /// until created, and any call through it must come after that point.
        /// </summary>
        PosScaleDevice PosScale_TozinSadr;
        /// <summary>
        /// Serial port name kept beside the device field above. It is null until assigned, so a
        /// comparison with == gives false instead of throwing, but an instance call such as Trim
        /// would throw.
        /// </summary>
        string PortNameOfPosScaleTozinSadr;





        #endregion

        /// <summary>
        /// Data-access object with no initializer. Like every DA field in this class, it is null
        /// until assigned.
        /// </summary>
        DiscountBySubGroupToPersonelDA m_DiscountBySubGroupToPersonelDA;

        /// <summary>
        /// Auto-save record type from the Dapper-based MODEL namespace. It is used together with
        /// the item saver and the id below.
        /// </summary>
        private InvoiceAutoSaveDapperDATA my_InvoiceAutoSaveDapperDATA;
        private InvoiceItemAutoSaverDA m_InvoiceItemAutoSaverDA;
        /// <summary>
        /// The id is a long, so values above int.MaxValue fit. It reads 0 until an auto-save id is
        /// stored in it.
        /// </summary>
        private long InvoiceAutoSaveId;



        #region دستورات
        /// <summary>
        /// Scale command strings. Each is a const, so it cannot change at run time. Each starts
        /// with '#', then a two-letter code, then a closing '#'. Every code in this block starts
        /// with W.
        /// </summary>
        private const string ZeroScale = "#WZ#";
        private const string GetWeight = "#WG#";
        private const string GetLiveWeight = "#WL#";
        private const string GetStable = "#WE#";
        private const string WeightType = "#WW#";
        private const string UnitType = "#WU#";
        /// <summary>
        /// This command and the next carry an uppercase word (UNIT, QUANTITY) between separators.
        /// That word stays literal text unless the caller replaces it with a value before sending.
        /// </summary>
        private const string SendWordUnit = "#WS#UNIT#";
        private const string SendQuantity = "#WQ#QUANTITY#";
        private const string GetWeightData = "#WD#";
        private const string GetWeightAndData = "#WT#";

        /// <summary>
        /// Commands whose codes start with P. FILE and MILIMETERS in the first two are placeholder
        /// words, in the same style as UNIT and QUANTITY above.
        /// </summary>
        private const string PrintBmpPrinter = "#PB#FILE#";
        private const string FeedPrinter = "#PF#MILIMETERS#";
        /// <summary>
        /// Has five placeholder fields in a fixed order: PRINT_NO, PATH_XML, FORMAT_DOC,
        /// BMP_FILENAME, TICKET_STATUS. Anyone building the string by replacement has to keep the
        /// '#' separators, or the field positions shift.
        /// </summary>
        private const string GenerateBMPPrinter = "#PG#PRINT_NO#PATH_XML#FORMAT_DOC#BMP_FILENAME#TICKET_STATUS#";
        private const string GetPrinterInchesMessage = "#PI#";
        private const string PrinterPaperCut = "#PC#";
        private const string PrinterIsOptoCap = "#PO#";
        private const string PrinterOptoValue = "#PV#";
        /// <summary>
        /// Contains a single one-letter placeholder, T, between separators.
        /// </summary>
        private const string PrinterWaitLabelRemove = "#PW#T#";
        private const string PrinterHealth = "#PH#";

        /// <summary>
        /// Commands whose codes start with L. They mirror the P block: print, feed, generate,
        /// inches, paper cut and health, but with no opto entries.
        /// </summary>
        private const string PrintBmpLabeler = "#LP#FILE#";
        private const string FeedLabeler = "#LF#MILIMETERS#";
        /// <summary>
        /// Same five-field layout as GenerateBMPPrinter. Only the L prefix differs.
        /// </summary>
        private const string GenerateBMPLabeler = "#LG#PRINT_NO#PATH_XML#FORMAT_DOC#BMP_FILENAME#TICKET_STATUS#";
        private const string GetLabelerInchesMessage = "#LI#";
        private const string LabelerPaperCut = "#LC#";
        private const string LabelerHealth = "#LH#";
        #endregion

        /// <summary>
        /// Starts at 0. Any comparison against it before the first assignment is made against 0.
        /// </summary>
        int Last_Product_AnbarId_Selected = 0;
        bool FewOneAtInvoice = false;//تعداد یک برای ردهای فاکتور
        bool ShowImageOfProductInInvoice;   //نمایش عکس کالا در عنوان کالا
        bool DontShowSearchProduct = false;
        bool myPopulateColumnsInEditInvoice = false;
        /// <summary>
        /// Repository editors are created here with the instance, so they exist before the
        /// constructor body runs and can be configured and attached to grid columns. A DevExpress
        /// repository item holds editor settings that every cell of a column using it shares.
        /// </summary>
        RepositoryItemTextEdit repositoryItemTextEdit_MultiSearchProductName = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repositoryItemTextEdit_Price = new RepositoryItemTextEdit();
        /// <summary>
        /// Price has both a text editor and a lookup editor. A column can be given either one.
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
        /// Two time editors, one for the first time and one for the end time. Both start with
        /// DevExpress default settings.
        /// </summary>
        RepositoryItemTimeEdit repositoryItemTimeEdit_FirstTime = new RepositoryItemTimeEdit();
        RepositoryItemTimeEdit repositoryItemTimeEdit_EndTime = new RepositoryItemTimeEdit();
        /// <summary>
        /// Grid lookup editor: a dropdown that shows a grid of rows. It is typed for the product's
        /// anbar id column.
        /// </summary>
        RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId = new RepositoryItemGridLookUpEdit();
        /// <summary>
        /// A popup container editor shows the PopupContainerControl assigned to its PopupControl
        /// property. The form declares popupContainerControl_ProductCode, with its own grid and
        /// text edits, for that kind of use.
        /// </summary>
        RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode = new RepositoryItemPopupContainerEdit();
        RepositoryItemTextEdit repositoryItemTextEdit_FewBox = new RepositoryItemTextEdit();
        /// <summary>
        /// Flags written with '= false' and flags with no initializer both start false. The
        /// explicit initializer does not change the starting value.
        /// </summary>
        bool PrintingQestionAfterF12 = false;
        bool ShowSpeedInvoiceId = false;
        bool ShowSpeedInvoiceIdMovaghat;
        bool ForiHasDefaultAnbar;
        /// <summary>
        /// Starts at 0 while ForiHasDefaultAnbar starts false.
        /// </summary>
        int ForiDefaultAnbarId;
        bool ForiService;
        bool ForiAfzoodeh;
        bool ForiTakhfif;
        /// <summary>
        /// Three adjustment ids that sit next to the ForiService, ForiAfzoodeh and ForiTakhfif
        /// flags. All start at 0.
        /// </summary>
        int ForiServiceAdjustmentId;
        int ForiAfzoodehAdjustmentId;
        int ForiTakhfifAdjustmentId;
        /// <summary>
        /// Underscore-prefixed state fields. They start false, or 0 for the int.
        /// </summary>
        bool _ForceClose;
        bool _FaktorSabtShod;
        bool _DiscountWithRFID;
        int _CurrentSpeedInvoiceIdForTopButtons;
        bool PrintBonPaperInFori = false;
        /// <summary>
        /// Null until assigned.
        /// </summary>
        string _ShomarehFerestandeh;
        /// <summary>
        /// Each conversion flag below starts false. Two of them sit next to an int id whose name
        /// says it is kept for deletion after the conversion. Those ids start at 0.
        /// </summary>
        bool ConvertPreInvoiceToInvoice_FLAG = false;
        int _PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice;
        bool ConvertAndroidInvoiceToInvoice_FLAG = false;
        int _AndroidInvoiceIdForDeleteFromConvertAndroidInvoiceToInvoice;
        bool ConvertSefareshChapToInvoice_FLAG = false;
        bool ConvertMarkazInvoiceToInvoice_FLAG = false;

        /// <summary>
        /// Behaviour settings. They have no initializer except myNegativeSale, so all start false.
        /// </summary>
        bool myNegativeSale = false;
        bool ActiveSecondMonitor;
        bool ShowSlidesInSecondMonitor;
        bool mySumTekrariInOwnRow;
        bool showMandehInResid;
        bool InsertMySpecInMali;
        bool UseDibaService;
        bool ActiveRepeatEndBarcodeOfDibaService;
        bool ChangeSalePriceByChangingCustomer;
        bool NoDiscountAfterChangeCustomerWithSellTypePrice;

        bool DeactiveSatriTakhfif;


        /// <summary>
        /// Integer settings and counters for scale and receipt numbers. All start at 0.
        /// </summary>
        int AnbarAmaniId_InvoiceTahvil;
        int _ScaleNO_DIBAL;
        int _RecieptNO_DIBAL;

        int _ScaleNO_MizanNet;
        int _RecieptNO_MizanNet;
        /// <summary>
        /// Created empty with the instance, so Add and Count work without a null check. It is never
        /// replaced in the declarations here.
        /// </summary>
        List<RepeatedRadinInvoiceDTO> RepeatedRadinInvoiceList = new List<RepeatedRadinInvoiceDTO>();
        /// <summary>
        /// Three more ints grouped with the list above. All start at 0.
        /// </summary>
        int _Serial_noInRadin;
        int _Receipt_noInRadin;
        int _Workstation_number;





        /// <summary>
        /// Starts false explicitly.
        /// </summary>
        bool RadinScaleMotefareghePriceZarbdar10 = false;


        /// <summary>
        /// Two start/length pairs, one for the weight and one for the product code, plus a separate
        /// length. All are 0 until loaded. Zero lengths describe an empty span.
        /// </summary>
        int ScaleOfflineWeightStartIndex;
        int ScaleOfflineWeightLength;
        int ScaleOfflineProductCodeStartIndex;
        int ScaleOfflineProductCodeLength;
        int ScaleGeramLength;


        /// <summary>
        /// Availability flags, one per scale kind. All start false.
        /// </summary>
        bool _HasTajmiDIGI;
        bool _HasTajmiDIBAL;
        bool _HasTajmiDIGI_MizanNet;
        bool _HasTajmiRadin;
        bool _HasRFIDRadinMKII;

        /// <summary>
        /// Created empty, like the other lists, so it can be added to at once.
        /// </summary>
        List<RadinScale_MKIIInvoiceHeaderDATA> myRadinMKiiRFIDListUSED = new List<RadinScale_MKIIInvoiceHeaderDATA>();

        bool _HasTajmiLSG;

        /// <summary>
        /// Bill-related flags. All start false.
        /// </summary>
        bool _HazGhabzJamFlagCode;
        bool UseCashDrawer;
        bool UseRFIDInGhabz;
        bool _HazGhabzRFID;


        /// <summary>
        /// Holds long ids and starts empty. Duplicates are not prevented by List&lt;long&gt;
        /// itself.
        /// </summary>
        List<long> myGhabzIdList = new List<long>();
        /// <summary>
        /// Reader and scale-mode flags. The four UseTajmiOf flags are explicitly false and the
        /// others are false by default.
        /// </summary>
        bool UseBarCodeReader;
        bool UseDijiBarCode;
        bool UseTajmiOfDIGI = false;
        bool UseTajmiOfDIBAL = false;
        bool UseTajmiOfLSG = false;
        bool UseTajmiOfRadin = false;


        bool DontShowMinValueWarninig;//بدون اخطار حداقل موجودی
        /// <summary>
        /// Three more Dont… flags in the same style as DontShowMinValueWarninig. All start false.
        /// </summary>
        bool DontShowMaxValueWarninig;
        bool DontShowForooshKamtarAzKharidWarninig;
        bool DontShowReorderPointWarninig;
        /// <summary>
        /// These two start false.
        /// </summary>
        bool LastPriceForForosh;
        bool NoRepeatProduct;

        bool GotoLastRowInSpeedInvoice;
        /// <summary>
        /// SystemBeep is the only bool field in this class whose initializer is true.
        /// </summary>
        bool SystemBeep = true;

        /// <summary>
        /// Starts false explicitly.
        /// </summary>
        bool SetAvarezMaliatInFori = false;


        /// <summary>
        /// Flag-code strings. All are null until assigned, so the same null rules apply as for the
        /// port name above.
        /// </summary>
        string FewFlagCode;
        string VaznFlagCode;
        string DIBALJamFlagCode;
        string LSGJamFlagCode;
        string GhabzJamFlagCode;
        #region پشتیبانی و تماس


        /// <summary>
        /// Starts at 0.
        /// </summary>
        int Line1NumbersOfCallerId = 0;


        /// <summary>
        /// Null until a number is stored.
        /// </summary>
        string PhoneNumber;
        /// <summary>
        /// Static, so one value is shared by every InvoiceS2Form instance and lasts beyond any
        /// single form.
        /// </summary>
        static Welvevik.MODEL.DATA.CIDR.Callback callback_pin;

        /// <summary>
        /// Serial settings kept as plain fields. The defaults are 0 for baud rate and data bits,
        /// Parity.None, and StopBits.None. SerialPort rejects StopBits.None and data bits outside 5
        /// to 8, so these must be loaded before they are applied to a port.
        /// </summary>
        string myPortName;
        int myBaudrate;
        Parity myParity;
        int myDatabits;
        StopBits myStopbits;

        /// <summary>
        /// Starts at 0.
        /// </summary>
        int _ActiveCallerIdLodId;

        #endregion
        /// <summary>
        /// Data objects, null until loaded.
        /// </summary>
        SefareshChapDATA mySefareshChap;
        InvoiceFromMarkazDATA _MyInvoiceFromMarkaz;
        /// <summary>
        /// Data-access fields. None has an initializer, so each must be created before its first
        /// call.
        /// </summary>
        CheckDA m_CheckDA;

        AndroidInvoiceDA m_AndroidInvoiceDA;
        InvoiceFromMarkazDA m_InvoiceFromMarkazDA;
        DriverPreInvoiceItemDA m_DriverPreInvoiceItemDA;
        SMSCenterDA m_SMSCenterDA;
        MobileNumberDA m_MobileNumberDA;
        InvoiceDA m_InvoiceDA;
        UserDA m_UserDA;
        /// <summary>
        /// Fields written with the private keyword and fields without it are equally private,
        /// because class members default to private.
        /// </summary>
        private Pro_UOMDA m_ProUOMDA;
        private DriverInvoiceDA m_DriverInvoiceDA;
        private DriverInvoiceItemDA m_DriverInvoiceItemDA;

        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private SetupNetDA m_SetupNetDA;

        AnbarDA m_AnbarDA;
        UOMDA m_UOMDA;
        SanadDA m_SanadDA;
        TaxAdvantageDA m_TaxAdvantageDA;
        InvoiceItemDA m_InvoiceItemDA;
        PreInvoiceDA m_PreInvoiceDA;
        SefareshChapDA m_SefareshChapDA;
        SanadDetailDA m_SanadDetailDA;
        SpeedInvoiceDA m_SpeedInvoiceDA;
        ExpenseCenterDA m_ExpenseCenterDA;
        ProductOrderDA m_ProductOrderDA;
        Rest_ProductMenuDA m_Rest_ProductMenuDA;
        Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA;
        GhabzDA m_GhabzDA;
        MizanNetScaleDA m_MizanNetScaleDA;
        MizanNetTotalDA m_MizanNetTotalDA;
        RadinScaleDA m_RadinScaleDA;
        DibalScaleSalesDA m_DibalScaleSalesDA;
        SADR_DetailDA m_SADR_DetailDA;
        CallerIdLogDA m_CallerIdLogDA;
        Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA;
        InvoiceVasetehDA m_InvoiceVasetehDA;
        CityDA m_CityDA;
        AdjustmentDA m_AdjustmentDA;
        BankAccountsDA m_BankAccountsDA;
        SpeedInvoiceItemDA m_SpeedInvoiceItemDA;

        CustomerRFIDDA m_CustomerRFIDDA;
        PPC_ProductMenuCategoryDA m_PPC_ProductMenuCategoryDA;
        DiscountInSeasonsDA m_DiscountInSeasonsDA;

        StiUserReportDA m_StiUserReportDA;



        /// <summary>
        /// Null until created.
        /// </summary>
        private KalamDA m_KalamDA;

        private SpeedInvoiceAdjustmentDA m_SpeedInvoiceAdjustmentDA;
        private ReceiptHeaderDA m_ReceiptHeaderDA;

        private ProductSubGroupReorderPointDA m_ProductSubGroupReorderPointDA;

        SMSPooyaDA m_SMSPooyaDA;

        /// <summary>
        /// A char field defaults to '\0' until set.
        /// </summary>
        char myInvoiceType;
        /// <summary>
        /// Customer and user settings for the invoice. The bools start false and the int starts at
        /// 0.
        /// </summary>
        bool SelectUserInInvoice;
        bool IsDefaultCustIdForFac;
        int DefaultCustIdForFac;
        bool FewInvoiceOfCustomerInInvoiceForm;
        /// <summary>
        /// Null until assigned.
        /// </summary>
        string _EshantionText;
        bool NewMode;
        bool editInvoiceCustomerName;

        /// <summary>
        /// Three price-related flags, explicitly false.
        /// </summary>
        bool _OtherSalePrice = false;
        bool AlarmForOtherPrice = false;
        bool BeepForOtherPrice = false;
        SimpleButton b;
        /// <summary>
        /// Starts false explicitly.
        /// </summary>
        bool SendFromF12 = false;
        /// <summary>
        /// Hosts the dock panels (product menu, top invoice, the two scale panels) and the
        /// auto-hide containers declared further down.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraEditors.PanelControl panelControl_BottomInvoice;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceDescription;
        /// <summary>
        /// Main invoice grid and its view. The repository editors declared above are meant for
        /// columns of a grid view such as this one.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Caller-id panel with eight line buttons, an accept button, a cancel button and a text
        /// edit for the customer's caller id.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl_CallerId;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CallerIdCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CallerIdAccept;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Line8;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Line7;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Line6;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Line5;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Line4;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Line3;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Line2;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerCallerId;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Line1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        /// <summary>
        /// BarManager places its bars inside the four BarDockControls declared around it, one for
        /// each edge of the form.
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
        /// <summary>
        /// Popup menu that can be shown from a bar manager's items.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private System.Windows.Forms.ImageList imageList_Menu;
        private DevExpress.Utils.ToolTipController toolTipController_MenuButtons;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handler can touch
        /// controls directly.
        /// </summary>
        private System.Windows.Forms.Timer timer_CallerId;
        /// <summary>
        /// Two serial ports. SerialPort raises DataReceived on a worker thread, so any control
        /// update from that event has to go through Invoke or BeginInvoke.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        private System.IO.Ports.SerialPort serialPort2;
        /// <summary>
        /// Each DockPanel has its own ControlContainer, and the panel's child controls go in that
        /// container.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_ProductMenu;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_TopInvoice;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        /// <summary>
        /// Invoice header editors: invoice number, date, customer code and lookup, customer
        /// balance, phones and address.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_InvoiceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerMandehTashkhis;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerMandeh;
        private DevExpress.XtraEditors.DateEdit dateEdit_InvoiceDate;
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
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Sarbarg;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Category;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_UserName;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Today;
        private DevExpress.XtraBars.Bar bar_Common;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintLastSpeedInvoice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LoadInvoice;
        private DevExpress.XtraBars.Bar bar_LastInvoice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_NextInvoice;
        /// <summary>
        /// Each BarEditItem is paired with the repository item that defines its in-bar editor.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviousInvoice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RePrintInvoice;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Peik;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Peik;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Peik;
        private DevExpress.XtraEditors.CheckEdit checkEdit_BiroonBar;
        private DevExpress.XtraBars.Bar bar_Setting;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintSetting;
        /// <summary>
        /// Printer-setting popup with a header item and seven check items, Print0 to Print6.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu_PrinterSetting;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_Print0;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_Print1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_Print2;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_Print3;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_Print4;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_Print5;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_Print6;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItem1;
        /// <summary>
        /// RFID input text edit, with a separate text edit for messages.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_RFIDMessage;
        private DevExpress.XtraEditors.LabelControl labelControl_RFID;
        private DevExpress.XtraEditors.TextEdit textEdit_RFID;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_LastSpeedInvoiceNumberLable;
        /// <summary>
        /// Bar editors for the last speed-invoice number and its total price, each with its own
        /// text repository item.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem_LastSpeedInvoiceNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_LastSpeedInvoiceNumber;
        private DevExpress.XtraBars.BarEditItem barEditItem_LastSpeedInvoiceTotalPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Adjustment;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.Bar bar_Navigation;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LastInvoice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_FirstInvoice;
        private DevExpress.XtraBars.BarEditItem barEditItem_CustomInvoice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_CustomInvoice;
        /// <summary>
        /// The bar_MovaghatInvoice bar holds 20 button-edit bar items (barEditItem_Movaghat20 and
        /// barEditItem3 to barEditItem21). Each is backed by its own RepositoryItemButtonEdit,
        /// numbered 2 to 21.
        /// </summary>
        private DevExpress.XtraBars.Bar bar_MovaghatInvoice;
        private DevExpress.XtraBars.BarEditItem barEditItem_Movaghat20;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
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
        /// <summary>
        /// Lookup in the bar, next to a refresh button.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem_UserForMovaghat;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RefreshMovhaghat;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        /// <summary>
        /// Typed dataset for the speed-invoice report. The StiReportDataSource fields register data
        /// like this with Stimulsoft reports.
        /// </summary>
        private Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceS_DataSet speedInvoiceS_DataSet1;
        private DevExpress.XtraBars.Bar bar_SefareshCake;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SefareshCake;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_TahvilCake;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_ProductMenu;
        private Welvevik.WinUI.Forms.stiDataSet.BarcodePrint_DataSet barcodePrint_DataSet1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstalamFromBranch;
        /// <summary>
        /// One of six StiReport fields. The others are the bill, fish printing, per-row printing,
        /// barcode label and lottery reports. There are nine StiReportDataSource fields that feed
        /// them.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_SpeedInvoiceS;
        private Stimulsoft.Report.StiReport stiReport_Ghabz;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
        private Welvevik.WinUI.Forms.stiDataSet.Ghabz_DataSet ghabz_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_ForFishPrinting;
        private Welvevik.WinUI.Forms.stiDataSet.ForFishPrinting_DataSet forFishPrinting_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource4;
        private Stimulsoft.Report.StiReport stiReport_PrintEachRowOfInvoice;
        private Welvevik.WinUI.Forms.stiDataSet.PrintEachRowOfInvoice_DataSet printEachRowOfInvoice_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource5;
        /// <summary>
        /// Popup content for the product-code editor: a grid, code and name text edits and a
        /// confirm button.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl_ProductCode;
        private DevExpress.XtraGrid.GridControl gridControl_PopupContainerEdit_ProductCode;
        /// <summary>
        /// This view and the confirm button below are the only components declared protected, so a
        /// derived form can reach them.
        /// </summary>
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView_PopupContainerEdit_ProductCode;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_PopupContainerEdit_ProductCode_Taeed;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        /// <summary>
        /// Check items for the grid's auto-filter row, find panel and group panel.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        /// <summary>
        /// Product picture editor plus image and picture editors in the bar.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pictureEdit_ProductPicture;
        private DevExpress.XtraBars.BarEditItem barEditItem_ProductImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem22;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Font;
        /// <summary>
        /// Standard WinForms font dialog, shown by calling ShowDialog.
        /// </summary>
        private System.Windows.Forms.FontDialog fontDialog1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RefreshProducts;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_UpdateVaznDibalPosScale;
        private DevExpress.XtraBars.BarEditItem barEditItem23;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        /// <summary>
        /// Alert controls show pop-up notifications. One sits next to the Dibal scale panel and one
        /// is for general messages.
        /// </summary>
        private DevExpress.XtraBars.Alerter.AlertControl alertControl_DibalPosScale;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_PosScaleDibal;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Exit;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SaveLayout;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItem_SecondMonitor;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SecondMo;
        private DevExpress.XtraBars.BarSubItem barSubItem_RestoreFrom;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromMemory;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectFromProductList;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource6;
        private Stimulsoft.Report.StiReport stiReport_BarcodeLablePrint;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource7;
        private Welvevik.WinUI.Forms.stiDataSet.Lottery_DataSet lottery_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource8;
        private Stimulsoft.Report.StiReport stiReport_Lottery;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource9;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerTop;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductName;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_InvoiceDescription;
        /// <summary>
        /// Radio group for choosing how a partial name is searched.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup_InnerSearchTypeInPartialName;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_OpenCashDrawer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_OpenCashDrawerTop;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_PosScaleTozinSadr;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer3;
        /// <summary>
        /// Gauge control holding a digital gauge with a background layer, a message label, a
        /// negative-weight label and a TARE button for the scale panel.
        /// </summary>
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl_WeigthFromTozinSadr;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent_ScaleValue;
        private DevExpress.XtraEditors.LabelControl labelControl_MessageFromTozinSadrScale;
        private DevExpress.XtraEditors.SimpleButton simpleButton_TARE_TozinSadrPosScale;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGauge_TozinSadrScaleValue;
        private DevExpress.XtraEditors.LabelControl labelControl_NegativeWeightOfTozinSadrScale;
        /// <summary>
        /// Three row-action button editors: minus, delete and plus.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit_Minus;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit_Del;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit_Plus;
        /// <summary>
        /// Two buttons. Both are null until the form's components are created.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton_ZakhirehMovaghat;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Continue;
    }
}
