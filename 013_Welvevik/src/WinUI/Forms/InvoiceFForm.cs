/*
 * Declares the state of the InvoiceFForm window, a partial class deriving from
 * MySimpleBasedSizableForm. The state falls into several groups: flags and counters, one
 * data-access object per entity, DevExpress grid editors, docking panels, bars and lookups,
 * Stimulsoft reports with their data sources, two serial ports and a WinForms timer. The class
 * body holds field declarations only, so no field has a value beyond its initializer or its type's
 * default until a method assigns one. Bools start false, ints and longs start 0, and references
 * such as my_InvoiceDATA or TelCustomer start null. The data-access objects and
 * RepeatedRadinInvoiceList are built as soon as the form instance is constructed.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Threading;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraLayout;
using System.Collections.Generic;
using Stimulsoft.Report;
using DevExpress.Spreadsheet;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars.Alerter;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Net.Http;
using RestSharp;
using Newtonsoft.Json.Linq;
using DevExpress.XtraBars.Docking;
using System.Security.Cryptography;
using DevExpress.XtraLayout.Customization;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {
        #region اعلان پارامترهای بی استفاده
        /// <summary>
        /// Both print flags start false and both print counts start 0, so nothing here asks for
        /// automatic printing or a print count above zero until these fields are assigned.
        /// </summary>
        bool AutoPrintForosh;
        bool AutoInvoiceFHavalehPrint;
        int FewForoshPrint;
        int InvoiceFHavalehFewPrint;
        /// <summary>
        /// Each m_...DA and my_...DATA field is created by its own initializer, so every
        /// InvoiceFForm instance gets its own data-access objects. They already exist when the
        /// constructor body runs, and two open invoice forms do not share them through these
        /// fields.
        /// </summary>
        private DiscountBySubGroupToPersonelDA m_DiscountBySubGroupToPersonelDA = new DiscountBySubGroupToPersonelDA();
        private InvoiceAutoSaveDapperDATA my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
        private InvoiceAutoSaveDA m_InvoiceAutoSaveDA = new InvoiceAutoSaveDA();
        private InvoiceItemAutoSaverDA m_InvoiceItemAutoSaverDA = new InvoiceItemAutoSaverDA();
        /// <summary>
        /// Starts at 0 for each new form; being a long, it can hold ids beyond the int range used
        /// by most other id fields here.
        /// </summary>
        long InvoiceAutoSaveId = 0;
        /// <summary>
        /// Starts at 0 and keeps whatever value is last assigned, for the lifetime of this form
        /// instance.
        /// </summary>
        int Last_Product_AnbarId_Selected = 0;
        bool FewOneAtInvoice;// در مورد مشاغل خاص حتما باید یک واحد از هر کالا وجود داشته باشد تا تعداد قابل تغییر باشد
        bool DontShowSearchProduct;
        /// <summary>
        /// The RepositoryItem fields are DevExpress in-place editors that grid columns can use for
        /// editing. None has an initializer, so each stays null until an editor object is created
        /// and assigned to it.
        /// </summary>
        RepositoryItemTextEdit repositoryItemTextEdit_MultiSearchProductName;
        RepositoryItemTextEdit repositoryItemTextEdit_Price;
        /// <summary>
        /// Price has two editors of different kinds: repositoryItemTextEdit_Price for free typing
        /// and this lookup editor for picking from a list.
        /// </summary>
        RepositoryItemLookUpEdit repositoryItemLookUpEdit_Price;
        RepositoryItemTextEdit repositoryItemTextEdit_Few;
        RepositoryItemTextEdit repositoryItemTextEdit_DiscountPercent;
        RepositoryItemTextEdit repositoryItemTextEdit_DiscountValue;
        RepositoryItemTextEdit repositoryItemTextEdit_Maliat;
        RepositoryItemTextEdit repositoryItemTextEdit_Avarez;
        RepositoryItemTextEdit repositoryItemTextEdit_MohlatTasviyeh;
        RepositoryItemButtonEdit repositoryItemButtonEdit_ProductSerial;
        /// <summary>
        /// Despite the ButtonEdit in its name, this field is typed RepositoryItemTextEdit, so it
        /// has no Buttons collection. Code working with it must use the text-edit API.
        /// </summary>
        RepositoryItemTextEdit repositoryItemButtonEdit_SearchByProductSerial;
        RepositoryItemLookUpEdit repositoryItemLookUpEdit_Vaseteh;
        RepositoryItemTextEdit repositoryItemTextEdit_SahmVaseteh;
        RepositoryItemTextEdit repositoryItemTextEdit_Porsant;
        RepositoryItemTextEdit repositoryItemTextEdit_MasrafkonandehPrice;
        RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName;
        /// <summary>
        /// Despite the TextEdit in its name, this field is typed RepositoryItemLookUpEdit, so it is
        /// a list-bound lookup editor rather than a plain text box.
        /// </summary>
        RepositoryItemLookUpEdit repositoryItemTextEdit_PercentFromKharid;
        RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;
        RepositoryItemTextEdit repositoryItemTextEdit_FewBox;
        RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode;
        RepositoryItemTextEdit repositoryItemTextEdit_ProductCode;
        /// <summary>
        /// The grid lookup shows a whole grid in its dropdown. A RepositoryItemPopupContainerEdit
        /// shows a PopupContainerControl as its dropdown, and the form declares
        /// popupContainerControl_ProductCode with its own grid, text boxes and confirm button.
        /// </summary>
        RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId;
        RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode;
        RepositoryItemTextEdit repositoryItemTextEdit_Tool;
        RepositoryItemTextEdit repositoryItemTextEdit_Arz;

        /// <summary>
        /// Starts at 0, the same value an unset id has, so ForoshHasDefaultAnbar rather than this
        /// number tells whether a default exists.
        /// </summary>
        int ForoshDefaultAnbarId;
        /// <summary>
        /// Starts false; it is the flag that goes with ForoshDefaultAnbarId.
        /// </summary>
        bool ForoshHasDefaultAnbar;
        bool NoCheckingTarazoeiOfFewBox;
        /// <summary>
        /// Starts false for each new form instance.
        /// </summary>
        bool _RestoreFormClick;
        string _ShomarehFerestandeh;//برای فاکتورهای خرید
        /// <summary>
        /// Three of the Convert...FLAG bools are each followed by an int id for their source:
        /// pre-invoice, Android invoice and branch sefaresh. ConvertSefareshChapToInvoice_FLAG has
        /// no id field of its own, while mySefareshChap holds a SefareshChapDATA reference instead.
        /// </summary>
        bool ConvertPreInvoiceToInvoice_FLAG;
        /// <summary>
        /// Starts at 0, and stays 0 unless a pre-invoice id is stored in it.
        /// </summary>
        int _PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice;

        bool ConvertAndroidInvoiceToInvoice_FLAG;
        /// <summary>
        /// Starts at 0, like the other conversion source ids.
        /// </summary>
        int _AndroidInvoiceIdForDeleteFromConvertAndroidInvoiceToInvoice;

        /// <summary>
        /// Starts false, like the other conversion flags.
        /// </summary>
        bool ConvertSefareshChapToInvoice_FLAG;

        bool ConvertBranchSefareshToInvoice_FLAG;
        /// <summary>
        /// Starts at 0 until a branch sefaresh id is stored in it.
        /// </summary>
        int _BranchSefareshIdForConvertBranchSefareshToInvoice;

        /// <summary>
        /// These four bools start false and this int starts at 0.
        /// </summary>
        bool myNegativeSale;
        bool mySumTekrariInOwnRow;
        bool showMandehInResid;
        bool InsertMySpecInMali;
        int AnbarAmaniId_InvoiceTahvil;

        /// <summary>
        /// Diba service switches start false, so neither the service nor the repeat-end-barcode
        /// option is on until assigned.
        /// </summary>
        bool UseDibaService;
        bool ActiveRepeatEndBarcodeOfDibaService;
        /// <summary>
        /// These two customer-change price options and DeactiveSatriTakhfif all start false.
        /// </summary>
        bool ChangeSalePriceByChangingCustomer;
        bool NoDiscountAfterChangeCustomerWithSellTypePrice;
        bool DeactiveSatriTakhfif;
        /// <summary>
        /// The scale number and receipt number come in pairs, one pair for DIBAL and one for
        /// MizanNet. All four start at 0.
        /// </summary>
        int _ScaleNO_DIBAL;
        int _RecieptNO_DIBAL;
        int _ScaleNO_MizanNet;
        int _RecieptNO_MizanNet;
		/// <summary>
		/// Created empty for each form, so it holds entries for this form instance only and is not
		/// null unless reassigned.
		/// </summary>
		List<RepeatedRadinInvoiceDTO> RepeatedRadinInvoiceList=new List<RepeatedRadinInvoiceDTO>();//به خاطر فاکتورهای تکراری در سط رهای متفاوت باید موارد استفاده شده در اینجا ریخته شود تا دوباره استفاده نشود

		/// <summary>
		/// The Radin counters and names start at 0. _Gorfeh_name is typed int despite its name, so
		/// it stores a number, not text.
		/// </summary>
		int _Serial_noInRadin;
		int _Receipt_noInRadin;
		int _Workstation_number;
		int _Gorfeh_name;
		/// <summary>
		/// Starts false for each new form instance.
		/// </summary>
		bool RadinScaleMotefareghePriceZarbdar10;

        int ScaleOfflineWeightStartIndex;//شروع رشته وزن در رشته ارسالی ازترازوی آفلاین
        /// <summary>
        /// Each length goes with the start index declared just before it, one pair for weight and
        /// one for product code. ScaleGeramLength is a separate length with no start index of its
        /// own.
        /// </summary>
        int ScaleOfflineWeightLength;
        int ScaleOfflineProductCodeStartIndex;
        int ScaleOfflineProductCodeLength;
        int ScaleGeramLength;
        /// <summary>
        /// One _HasTajmi... flag per scale kind, alongside the UseTajmiOf... flags declared below.
        /// All of them start false.
        /// </summary>
        bool _HasTajmiDIGI;
        bool _HasTajmiDIBAL;
        bool _HasTajmiDIGI_MizanNet;
        bool _HasTajmiRadin;
        /// <summary>
        /// Starts false, like the _HasTajmi... flags next to it.
        /// </summary>
        bool _HasRFIDRadinMKII;
        /// <summary>
        /// Unlike RepeatedRadinInvoiceList, this list has no initializer. It is null until a list
        /// is assigned, so adding to it first requires creating one.
        /// </summary>
        List<RadinScale_MKIIInvoiceHeaderDATA> myRadinMKiiRFIDListUSED;
        bool _HasTajmiLSG;
        /// <summary>
        /// Starts false, the same default as the flags around it.
        /// </summary>
        bool _HazGhabzJamFlagCode;
        /// <summary>
        /// The barcode-reader and scale-aggregation switches start false.
        /// </summary>
        bool UseBarCodeReader;
        bool UseDijiBarCode;
        bool UseTajmiOfDIGI;
        bool UseTajmiOfDIBAL;
        bool UseTajmiOfLSG;
        bool UseTajmiOfRadin;
        /// <summary>
        /// The warning switches start false, like every other bool field without an initializer.
        /// </summary>
        bool DontShowMinValueWarninig;
        bool DontShowMaxValueWarninig;
        bool DontShowReorderPointWarninig;
        /// <summary>
        /// LastPriceForForosh starts false, like the other bools in this group.
        /// </summary>
        bool LastPriceForForosh;
        /// <summary>
        /// Starts false, so repeated products are not blocked until the field is set.
        /// </summary>
        bool NoRepeatProduct;
        bool GotoLastRowInSpeedInvoice;//اگر همانکد وارد شد سطر آخر برود
        /// <summary>
        /// MoreVaseteh starts false.
        /// </summary>
        bool MoreVaseteh;
        /// <summary>
        /// Starts false, like the warning switches declared above.
        /// </summary>
        bool DontShowForooshKamtarAzKharidWarninig;
        #endregion

        #region اعلان پارامترها
        /// <summary>
        /// These flag-code strings start null, not empty. Calling a string method such as
        /// StartsWith or Substring on one before it is assigned throws NullReferenceException.
        /// </summary>
        string FewFlagCode;
        string VaznFlagCode;
        string DIBALJamFlagCode;
        string LSGJamFlagCode;
        string GhabzJamFlagCode;
        /// <summary>
        /// Starts null; it holds a CustomerData object once one is assigned.
        /// </summary>
        CustomerData TelCustomer;

        /// <summary>
        /// There are eight groups of three ints, Line1 through Line8, whose numbering matches
        /// simpleButton_Line1 to simpleButton_Line8. A ninth line would need three new fields and a
        /// button. Every one of them starts at 0.
        /// </summary>
        int Line1NumbersOfCallerId;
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
        /// IsTimer starts false and PhoneNumber starts null.
        /// </summary>
        bool IsTimer;
        string PhoneNumber;
        /// <summary>
        /// Being static, this single field is shared by every InvoiceFForm instance in the process
        /// and outlives each form. Whatever it references stays reachable while the field holds it.
        /// </summary>
        static Welvevik.MODEL.DATA.CIDR.Callback callback_pin;

        /// <summary>
        /// These five fields mirror the SerialPort properties PortName, BaudRate, Parity, DataBits
        /// and StopBits. Parity and StopBits use the System.IO.Ports enums; their defaults are
        /// Parity.None and the zero StopBits value, StopBits.None.
        /// </summary>
        string myPortName;
        int myBaudrate;
        System.IO.Ports.Parity myParity;
        int myDatabits;
        System.IO.Ports.StopBits myStopbits;

        /// <summary>
        /// Starts at 0, the same as the CallerIdLodId of each line.
        /// </summary>
        int _ActiveCallerIdLodId;
        SefareshChapDATA mySefareshChap;//فاکتور جاری
        InvoiceFromMarkazDATA _MyInvoiceFromMarkaz;//فکتوری که از مرکز پخش آمده
        /// <summary>
        /// From here on, each data-access field is again created by its initializer, one instance
        /// per form.
        /// </summary>
        Product_SerialDA m_Product_SerialDA = new Product_SerialDA();
        CheckDA m_CheckDA = new CheckDA();

        /// <summary>
        /// A separate AndroidInvoiceDA instance belongs to this form, created with it.
        /// </summary>
        AndroidInvoiceDA m_AndroidInvoiceDA = new AndroidInvoiceDA();

        InvoiceFromMarkazDA m_InvoiceFromMarkazDA = new InvoiceFromMarkazDA();
        DriverPreInvoiceItemDA m_DriverPreInvoiceItemDA = new DriverPreInvoiceItemDA();
        SMSCenterDA m_SMSCenterDA = new SMSCenterDA();
        MobileNumberDA m_MobileNumberDA = new MobileNumberDA();
        CustomerDA m_CustomerDA = new CustomerDA();
        InvoiceDA m_InvoiceDA = new InvoiceDA();
        SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        UserDA m_UserDA = new UserDA();
        MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
        private CommonDA m_CommonDA = new CommonDA();
        private Product_AnbarDA m_Product_AnbarDA = new Product_AnbarDA();
        /// <summary>
        /// m_ProUOMDA and m_Pro_UOMDA (further down) are two separate Pro_UOMDA objects. Any state
        /// held by one is not visible through the other.
        /// </summary>
        private Pro_UOMDA m_ProUOMDA = new Pro_UOMDA();
        private DriverInvoiceDA m_DriverInvoiceDA = new DriverInvoiceDA();
        private DriverInvoiceItemDA m_DriverInvoiceItemDA = new DriverInvoiceItemDA();
        private InvoicePrintSettingDA m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
        private SetupNetDA m_SetupNetDA = new SetupNetDA();
        private AnbarDA m_AnbarDA = new AnbarDA();
        private UOMDA m_UOMDA = new UOMDA();
        private Pro_SellTypeDA m_Pro_SellTypeDA = new Pro_SellTypeDA();
        private ProductDA m_ProductDA = new ProductDA();
        private SanadDA m_SanadDA = new SanadDA();
        private TaxAdvantageDA m_TaxAdvantageDA = new TaxAdvantageDA();
        private InvoiceItemDA m_InvoiceItemDA = new InvoiceItemDA();
        private PreInvoiceDA m_PreInvoiceDA = new PreInvoiceDA();
        private SefareshChapDA m_SefareshChapDA = new SefareshChapDA();
        private SanadDetailDA m_SanadDetailDA = new SanadDetailDA();
        private SpeedInvoiceDA m_SpeedInvoiceDA = new SpeedInvoiceDA();
        private ExpenseCenterDA m_ExpenseCenterDA = new ExpenseCenterDA();
        private ProductOrderDA m_ProductOrderDA = new ProductOrderDA();
        private Rest_ProductMenuDA m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
        private Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
        private GhabzDA m_GhabzDA = new GhabzDA();
        private ProductCodeDA m_ProductCodeDA = new ProductCodeDA();
        /// <summary>
        /// This is a second Pro_UOMDA object, distinct from m_ProUOMDA.
        /// </summary>
        private Pro_UOMDA m_Pro_UOMDA = new Pro_UOMDA();
        private MizanNetScaleDA m_MizanNetScaleDA = new MizanNetScaleDA();
        private MizanNetTotalDA m_MizanNetTotalDA = new MizanNetTotalDA();
        private RadinScaleDA m_RadinScaleDA = new RadinScaleDA();
        private DibalScaleSalesDA m_DibalScaleSalesDA = new DibalScaleSalesDA();
        private SADR_DetailDA m_SADR_DetailDA = new SADR_DetailDA();
        private CallerIdLogDA m_CallerIdLogDA = new CallerIdLogDA();
        private Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
        private InvoiceVasetehDA m_InvoiceVasetehDA = new InvoiceVasetehDA();
        private CityDA m_CityDA = new CityDA();
        private DibalScaleItemesDA m_DibalScaleItemesDA = new DibalScaleItemesDA();
        private StiUserReportDA m_StiUserReportDA = new StiUserReportDA();
        private BankAccountsDA m_BankAccountsDA = new BankAccountsDA();
        private BranchSefareshDA m_BranchSefareshDA = new BranchSefareshDA();
        private ReceiptHeaderDA m_ReceiptHeaderDA = new ReceiptHeaderDA();
        private SMSPooyaDA m_SMSPooyaDA = new SMSPooyaDA();
        private DibalScaleDA m_DibalScaleDA = new DibalScaleDA();
        private InvoiceItemHavalehInDA m_InvoiceItemHavalehInDA = new InvoiceItemHavalehInDA();
        /// <summary>
        /// Starts null; it holds an InvoiceData object once one is assigned.
        /// </summary>
        private InvoiceData my_InvoiceDATA;
        /// <summary>
        /// A char field starts as '\0', which matches no printable invoice-type letter until it is
        /// assigned.
        /// </summary>
        private char myInvoiceType;
        bool SelectUserInInvoice;
        /// <summary>
        /// IsDefaultCustIdForFac and DefaultCustIdForFac start as false and 0. The bool, not the
        /// id, tells whether a default customer is set.
        /// </summary>
        bool IsDefaultCustIdForFac;
        int DefaultCustIdForFac;
        /// <summary>
        /// Starts false.
        /// </summary>
        bool FewInvoiceOfCustomerInInvoiceForm;
        /// <summary>
        /// Starts null, not an empty string.
        /// </summary>
        string _EshantionText;

        /// <summary>
        /// Starts false for each new form instance.
        /// </summary>
        bool NewMode;
        //*** زمانی که فاکتور در صف دروس 
        bool editInvoiceCustomerName;
        /// <summary>
        /// The other-sale-price switch and its alarm and beep options all start false.
        /// </summary>
        bool _OtherSalePrice;
        bool AlarmForOtherPrice;
        bool BeepForOtherPrice;

        private SimpleButton b;
        #endregion
        #region تابع وجودرویداد معادل داخل فرم ها
        /// <summary>
        /// Starts false.
        /// </summary>
        private bool viewInMdiParent;

        #endregion

        /// <summary>
        /// The IContainer that Windows Forms uses to collect components such as timers, tooltip
        /// controllers and image lists, so they can be disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// dockManager1 is declared alongside three DockPanels for the top invoice area, the
        /// product menu and the bottom invoice area. The AutoHideContainer fields at the top, right
        /// and bottom hold docked panels while they are auto-hidden.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_TopInvoice;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl_CallerId;
        private DevExpress.XtraEditors.PanelControl panelControl_BottomInvoice;
        private DevExpress.XtraEditors.GroupControl groupControl_Invoice;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_ProductMenu;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        /// <summary>
        /// The main invoice grid is a GridControl, and gridView1 is the GridView declared with it
        /// for its rows and columns.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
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
        /// <summary>
        /// The customer can be chosen through this lookup or through textEdit_CustomerCode with
        /// simpleButton_CustomerCode beside it.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl_Customer;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerTop;
        private DevExpress.XtraEditors.DateEdit dateEdit_InvoiceDate;
        private DevExpress.XtraEditors.TextEdit textEdit_InvoiceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_User;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerMandehTashkhis;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerMandeh;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerMandeh;
        /// <summary>
        /// The caller-id panel has accept and cancel buttons, one button per line and
        /// textEdit_CustomerCallerId.
        /// </summary>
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
        /// <summary>
        /// The controls for applying one vaseteh satri to all rows are a checkbox, a code box, a
        /// lookup, an accept button and panelControl_VasetehSatriForAllRow.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton_VasetehSatriForAllRowAccept;
        private DevExpress.XtraEditors.CheckEdit checkEdit_VasetehSatriForAllRow;
        private DevExpress.XtraEditors.TextEdit textEdit_VasetehSatriCodeForAllRow;
        private DevExpress.XtraEditors.LabelControl labelControl_VasetehSatriCodeForAllRow;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_VasetehSatriForAllRow;
        private DevExpress.XtraEditors.LabelControl labelControl_Porsant;
        private DevExpress.XtraEditors.TextEdit textEdit_Porsant;
        /// <summary>
        /// These are the invoice-level vaseteh controls: a checkbox, a code box, a lookup and
        /// textEdit_Porsant.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit_Vaseteh;
        private DevExpress.XtraEditors.TextEdit textEdit_VasetehCode;
        private DevExpress.XtraEditors.LabelControl labelControl_VasetehCode;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Vaseteh;
        /// <summary>
        /// These checkboxes cover printing the havaleh and the invoice;
        /// checkEdit_PrintInvoiceInPakhshJustNesieh is a third print option.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintHavaleh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintInvoice;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_BottomInvoice;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_User;
        private DevExpress.XtraEditors.LabelControl labelControl_User;
        private DevExpress.XtraEditors.LabelControl labelControl_FewInvoiceOfCustomerInInvoiceForm;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintInvoiceInPakhshJustNesieh;
        /// <summary>
        /// An expense lookup paired with checkEdit_Mhazineh.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Mhazineh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Mhazineh;
        /// <summary>
        /// The image list and tooltip controller declared for the menu buttons.
        /// </summary>
        private System.Windows.Forms.ImageList imageList_Menu;
        private DevExpress.Utils.ToolTipController toolTipController_MenuButtons;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handler can touch
        /// controls directly, but slow work there freezes the form.
        /// </summary>
        private System.Windows.Forms.Timer timer_CallerId;
        /// <summary>
        /// SerialPort raises DataReceived on a secondary thread, so any handler that updates
        /// controls must marshal back to the UI thread through Invoke or BeginInvoke.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        /// <summary>
        /// Each Stimulsoft report is declared with StiReportDataSource objects and a typed DataSet:
        /// the receipt report with InvoiceFResid_DataSet, and the invoice and havaleh reports
        /// further down.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_InvoiceFResid;
        private Welvevik.WinUI.Forms.stiDataSet.InvoiceFResid_DataSet invoiceFResid_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        /// <summary>
        /// barManager1 works with the four BarDockControls around it, which host its bars at the
        /// form's edges.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// These are the menu items for converting a pre-invoice or an Android invoice and for the
        /// price inquiries by sale, purchase and customer.
        /// </summary>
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
        /// <summary>
        /// These are the submenus for replacing rows and changing column values in bulk: few,
        /// price, discount percent and discount value.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem_ReplaceRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoFirstRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoLastRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoCustomRow;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25;
        /// <summary>
        /// A PopupMenu, the bar-style context menu available to the grid.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarSubItem barSubItem_ColumnValueChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_FewColChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PriceValueChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_TakhfifPercentChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_TakhfifValueChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeDarsadasiFewCol;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcodeListi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GardeshMazadKasriItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Sabegheh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DecreaseFewInvoiceItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LoadFromSefareshChap;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoienOfCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceDescription;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelRowComment;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoveUp;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoveDown;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        /// <summary>
        /// The second serial port follows the same threading rule as serialPort1: its DataReceived
        /// events arrive off the UI thread.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort2;
        /// <summary>
        /// These three check items toggle the grid's auto-filter row, find panel and group panel.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        /// <summary>
        /// The typed DataSet declared for the invoice report stiReport_InvoiceF.
        /// </summary>
        private Welvevik.WinUI.Forms.stiDataSet.InvoiceF_DataSet invoiceF_DataSet;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.StiReport stiReport_InvoiceF;
        private Stimulsoft.Report.StiReport stiReport_HavalehF;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
        /// <summary>
        /// The typed DataSet declared for the havaleh report.
        /// </summary>
        private Welvevik.WinUI.Forms.stiDataSet.HavalehF_DataSet havalehF_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource4;
        private DevExpress.XtraEditors.PanelControl panelControl_Vaseteh;
        /// <summary>
        /// The dropdown body for the product-code popup editor, with a grid, product code and name
        /// boxes, and a confirm button.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl_ProductCode;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl_PopupContainerEdit_ProductCode;
        /// <summary>
        /// This grid view and the confirm button are protected rather than private, so forms
        /// derived from InvoiceFForm can reach them.
        /// </summary>
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView_PopupContainerEdit_ProductCode;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_PopupContainerEdit_ProductCode_Taeed;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource5;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource6;
        /// <summary>
        /// The restore submenu groups its sources under header items: other invoice kinds, product
        /// orders, text and Excel files, branch sefaresh and memory.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem_RestoreFrom;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem_FromInvoice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceF;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceY;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceK;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceZ;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceQ;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromProductOrder;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem_RestoreFromFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromTextFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromExcellFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceX;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Font;
        /// <summary>
        /// A standard FontDialog, listed next to barButtonItem_Font.
        /// </summary>
        private System.Windows.Forms.FontDialog fontDialog1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromBranchSefarsh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RefreshProducts;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem_Memory;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromMemory;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        /// <summary>
        /// This button sits beside textEdit_InvoiceNumber.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton_GetLastInvoiceNumber;
        /// <summary>
        /// The vaseteh satri slip report, with its own StiReportDataSource and typed DataSet.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_VasetehSatriFish;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource7;
        private Welvevik.WinUI.Forms.stiDataSet.VasetehSatriFish_DataSet vasetehSatriFish_DataSet1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectFromProductList;
        /// <summary>
        /// A DevExpress AlertControl shows small pop-up alert windows on screen, apart from the
        /// form itself.
        /// </summary>
        private DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductName;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// A ButtonEdit is a text box with embedded buttons, labeled by
        /// labelControl_InvoiceDescription.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_InvoiceDescription;
        /// <summary>
        /// The label and button for the overall vaseteh commission calculation.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl_WaitCalcPorsantKolli;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CalcPorsantVasetehKolli;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        /// <summary>
        /// The product menu split container, declared with two tab controls: one for categories and
        /// one for Sarbarg.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_ProductMenu;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Category;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Sarbarg;
        /// <summary>
        /// A radio group that offers a choice of partial-name search type for finding products.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup_InnerSearchTypeInPartialName;
        private DevExpress.XtraEditors.PanelControl panelControl_VasetehSatriForAllRow;
        /// <summary>
        /// The bottom auto-hide container, which holds docked panels while they are auto-hidden
        /// against the bottom edge.
        /// </summary>
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
    }
}
