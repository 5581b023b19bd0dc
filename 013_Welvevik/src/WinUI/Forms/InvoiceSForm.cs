/*
 * Declares the state, controls and constructors of a sales invoice form built on
 * MySimpleBasedSizableForm. Fields hold scale, POS-terminal, caller-ID and serial-port settings,
 * grid editor definitions, option flags and data-access objects that the rest of the form reads.
 * The parameterless constructor creates every data-access object first, because the crash-recovery
 * check right after it needs m_InvoiceAutoSaveDA and m_CommonDA. It then asks the user whether to
 * resume an autosaved draft, and ends by preparing a fresh type 'S' invoice. The second
 * constructor creates the same objects and sets NewMode, without the draft check or
 * SetNewInvoiceForm.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;

using System.Net.Http;


using Stimulsoft.Report;

using System.Threading;

using System.Net.Sockets;

using System.Management;

using System.IO.Ports;

using Intek.PcPosLibrary;

using RestSharp;
using DevExpress.XtraLayout.Customization;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// 
    ///صورتحساب فروش
    /// </summary>
    public partial class InvoiceSForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        #region Fields

        /// <summary>
        /// Plain int, so it reads 0 until some code assigns it.
        /// </summary>
        int _HostId;

        #region Felid های ترازوی تزین صدف
        /// <summary>
        /// Device object for the Tozin Sadr point-of-sale scale. It is null until created, so
        /// callers must check it before use.
        /// </summary>
        SadrPosScale.PosScaleDevice PosScale_TozinSadr;
        /// <summary>
        /// Defaults to false. With no setting loaded, the Tozin Sadr scale path stays off.
        /// </summary>
        bool UsePosScaleTozinSadr;
        /// <summary>
        /// Port name for the Tozin Sadr scale. It is null until loaded, and a null name cannot open
        /// a serial port.
        /// </summary>
        string PortNameOfPosScaleTozinSadr;
        #endregion Felid های ترازوی تزین صدف

        #region Felid های ترازوی تجاری
        // 2022-12-13 //به دلیل استفاده ی مشترک از ترازوی تجاری و تزین صدای پوز  قرار داده شد
        int ComScaleType; //1=>تجاری   2=>  صدف تزین
        /// <summary>
        /// Port name for the commercial scale, which ComScaleType selects as value 1. It is null
        /// until assigned.
        /// </summary>
        string PortNameOfComScale;
        /// <summary>
        /// Baud rate for the commercial scale port. It is 0 until set, and
        /// System.IO.Ports.SerialPort rejects a baud rate of zero or less, so it must be loaded
        /// before a port is configured from it.
        /// </summary>
        int BoudRateOfComScale;
        /// <summary>
        /// Works as a pair with Round_Number_WeightOfComScale. While this stays false, that count
        /// has nothing to act on.
        /// </summary>
        bool Round_WeightOfComScale;
        /// <summary>
        /// Count used alongside Round_WeightOfComScale when that flag is on. It defaults to 0.
        /// </summary>
        int Round_Number_WeightOfComScale;
        /// <summary>
        /// Port wrapper for the commercial scale. It is null until created, so it must exist before
        /// any read.
        /// </summary>
        ComScalePort m_ComScalePort;
        #endregion Felid های ترازوی تجاری

        #region DiscountBySubGroupToPersonel

        #endregion DiscountBySubGroupToPersonel

        #region رزومه داده های فاکتور
        /// <summary>
        /// In the parameterless constructor, this holds whatever GetCurrentLast_DapperDATA
        /// returned. Null means no unfinished invoice was found, and the recovery prompt is
        /// skipped.
        /// </summary>
        Welvevik.MODEL.DapperDATA.InvoiceAutoSaveDapperDATA my_InvoiceAutoSaveDapperDATA;
        #endregion رزومه داده های فاکتور

        #region ACC    WithHoldDeviceActivationForRealizationTutorial

        /// <summary>
        /// Public, so code outside the form can reach the Dibal scale floating panel. It is null
        /// until assigned.
        /// </summary>
        public Welvevik.WinUI.Forms.UsControl.PosScaleDibalFloatPanel_UserControl PosScaleDibalFloatPanel_USControl;

        /// <summary>
        /// The string constants from here to the labeler group share one shape: a two-letter code
        /// between '#' characters. The first letter matches the group: W for the weighing commands,
        /// P for the printer commands and L for the labeler commands. A const string is a
        /// compile-time literal, so a changed value only takes effect after rebuilding.
        /// </summary>
        const string ZeroScale = "#WZ#";
        const string GetWeight = "#WG#";
        const string GetLiveWeight = "#WL#";
        const string GetStable = "#WE#";
        const string WeightType = "#WW#";
        const string UnitType = "#WU#";
        /// <summary>
        /// Unlike the plain commands, this one and SendQuantity carry a second uppercase segment
        /// before the closing '#'.
        /// </summary>
        const string SendWordUnit = "#WS#UNIT#";
        const string SendQuantity = "#WQ#QUANTITY#";

        /// <summary>
        /// Weight-data requests are split into a data-only form and a weight-plus-data form. Their
        /// codes differ only in the second letter.
        /// </summary>
        const string GetWeightData = "#WD#";
        const string GetWeightAndData = "#WT#";




        /// <summary>
        /// Printer commands whose text has uppercase segments after the code (FILE, MILIMETERS, a
        /// list of names, or T) include those segments in the literal. Any code that fills them
        /// must match these exact spellings.
        /// </summary>
        const string PrintBmpPrinter = "#PB#FILE#";
        const string FeedPrinter = "#PF#MILIMETERS#";
        /// <summary>
        /// This template has five named segments after the code, in this order: PRINT_NO, PATH_XML,
        /// FORMAT_DOC, BMP_FILENAME and TICKET_STATUS. Its labeler counterpart GenerateBMPLabeler
        /// uses the same five in the same order.
        /// </summary>
        const string GenerateBMPPrinter = "#PG#PRINT_NO#PATH_XML#FORMAT_DOC#BMP_FILENAME#TICKET_STATUS#";
        const string GetPrinterInchesMessage = "#PI#";
        const string PrinterPaperCut = "#PC#";
        const string PrinterIsOptoCap = "#PO#";
        const string PrinterOptoValue = "#PV#";
        const string PrinterWaitLabelRemove = "#PW#T#";
        /// <summary>
        /// The printer group has nine commands. The labeler group below has six, and it has no
        /// opto-sensor or wait-for-label-removal entries.
        /// </summary>
        const string PrinterHealth = "#PH#";



        /// <summary>
        /// The labeler commands mirror the printer ones. The second letter is the same, but the
        /// leading letter is L instead of P.
        /// </summary>
        const string PrintBmpLabeler = "#LP#FILE#";
        const string FeedLabeler = "#LF#MILIMETERS#";
        const string GenerateBMPLabeler = "#LG#PRINT_NO#PATH_XML#FORMAT_DOC#BMP_FILENAME#TICKET_STATUS#";
        const string GetLabelerInchesMessage = "#LI#";
        const string LabelerPaperCut = "#LC#";
        const string LabelerHealth = "#LH#";
        #endregion ACC    WithHoldDeviceActivationForRealizationTutorial

        #region InvoiceGridRows

        /// <summary>
        /// Product-warehouse id of the last selected grid product. It is 0 until a product is
        /// chosen.
        /// </summary>
        int Last_Product_AnbarId_Selected;
        bool FewOneAtInvoice;
        bool ShowImageOfProductInInvoice;
        bool DontShowSearchProduct;
        /// <summary>
        /// Flag for filling grid columns when an invoice is edited. It is false by default.
        /// </summary>
        bool myPopulateColumnsInEditInvoice;

        #region Repository
        /// <summary>
        /// The repository items below are DevExpress editor definitions. A grid column assigned one
        /// uses it to create the in-place editor for each of its cells, so one instance serves a
        /// whole column. All are null until built.
        /// </summary>
        RepositoryItemTextEdit repositoryItemTextEdit_MultiSearchProductName;
        RepositoryItemTextEdit repositoryItemTextEdit_Price;
        /// <summary>
        /// The price column has two editor definitions, a plain text edit and a lookup. Only the
        /// one assigned to the column at the time is used for its cells.
        /// </summary>
        RepositoryItemLookUpEdit repositoryItemLookUpEdit_Price;
        RepositoryItemTextEdit repositoryItemTextEdit_Few;
        RepositoryItemTextEdit repositoryItemTextEdit_DiscountPercent;
        RepositoryItemTextEdit repositoryItemTextEdit_DiscountValue;
        RepositoryItemTextEdit repositoryItemTextEdit_Maliat;
        RepositoryItemTextEdit repositoryItemTextEdit_Avarez;
        RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName;
        RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;
        RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode;
        RepositoryItemTextEdit repositoryItemTextEdit_ProductCode;
        /// <summary>
        /// Time editors for a start and an end time. They are kept as separate instances, so each
        /// can get its own settings.
        /// </summary>
        RepositoryItemTimeEdit repositoryItemTimeEdit_FirstTime;
        RepositoryItemTimeEdit repositoryItemTimeEdit_EndTime;
        /// <summary>
        /// Grid lookup for choosing the product-warehouse row. Its popup is itself a grid view.
        /// </summary>
        RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId;
        /// <summary>
        /// Popup-container editor for product code. It pairs with popupContainerControl_ProductCode
        /// and the grid inside it, declared with the controls.
        /// </summary>
        RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode;

        RepositoryItemTextEdit repositoryItemTextEdit_FewBox;
        #endregion Repository

        #endregion InvoiceGridRows

        #region Parsian Pos

        /// <summary>
        /// The explicit initializer matches the bool default. The flag starts false, and
        /// ForiDefaultAnbarId stays 0 until a default warehouse is known.
        /// </summary>
        bool ForiHasDefaultAnbar = false;
        int ForiDefaultAnbarId = 0;

        /// <summary>
        /// The unqualified PCPOS here resolves through this file's using directives. PasargadPos
        /// below names PcPosClassLibrary.PCPOS explicitly instead.
        /// </summary>
        PCPOS Parsian_PCPOS;
        /// <summary>
        /// Completion flag for the Parsian terminal exchange. It is false until set, and may pair
        /// with ParsianTimer declared among the controls.
        /// </summary>
        bool ParsianFinished;

        #endregion Parsian Pos

        #region frmSetting

        /// <summary>
        /// Options loaded from settings. Each is false until loaded, so with no settings every one
        /// of these behaviours stays off.
        /// </summary>
        bool AutoZakhirehAfterCompletedPos;
        bool PrintingQestionAfterF12;
        bool ShowSpeedInvoiceId;
        bool ShowSpeedInvoiceIdMovaghat; 
        bool UseComScale;
        #endregion frmSetting

        /// <summary>
        /// The Iran Kish terminal has two clients, one over TCP and one over a serial line. Both
        /// are null until the chosen transport is created.
        /// </summary>
        Kiccc.Ing.PcPos.Tcp.TcpIngenico _IranKishPos_TCP;
        Kiccc.Ing.PcPos.Serial.SerialIngenico _IranKishPos_Serial;
        /// <summary>
        /// Each field from here to _PcPosFactory holds one terminal library's object, and all are
        /// null until created. The SSP1126 media type is a value the factory setup uses alongside
        /// _PcPosFactory.
        /// </summary>
        PcPosClassLibrary.PCPOS PasargadPos;
        PosInterface.PCPos AsanPardakhtPos;
        PcPosDll.PcPosBusiness SedadPcPos;
        SSP1126.PcPos.Infrastructure.MediaType  _mediaType;
        SSP1126.PcPos.BaseClasses.PcPosFactory _PcPosFactory;

        /// <summary>
        /// Starts false. Its name marks whether the FANAVA terminal was initialised.
        /// </summary>
        bool FANAVA_BoleanInit=false;        

        #region SpeedInvoiceDATA
        /// <summary>
        /// Public holder for the quick-sale invoice data record. Other code can read or replace it,
        /// and it is null until set.
        /// </summary>
        public SpeedInvoiceDATA my_SpeedInvoiceDATA;
        #endregion SpeedInvoiceDATA

        /// <summary>
        /// Three flag and adjustment-id pairs for service, addition and discount. Each flag is
        /// explicitly false and each id explicitly 0, so by default no automatic adjustment is
        /// applied.
        /// </summary>
        bool ForiService = false;
        bool ForiAfzoodeh = false;
        bool ForiTakhfif = false;
        int ForiServiceAdjustmentId = 0;
        int ForiAfzoodehAdjustmentId = 0;
        int ForiTakhfifAdjustmentId = 0;

        #region frmPreviousInvoice
        /// <summary>
        /// Two of these fields are ints that default to 0: the speed invoice id shown on the top
        /// buttons and the pre-invoice id kept for deletion. _ShomarehFerestandeh is a string that
        /// starts null.
        /// </summary>
        bool _ForceClose;
        bool _RestoreFormClick;
        bool _FaktorSabtShod;
        bool _DiscountWithRFID;
        int _CurrentSpeedInvoiceIdForTopButtons;
        bool PrintBonPaperInFori;
        string _ShomarehFerestandeh;

        /// <summary>
        /// Each Convert...ToInvoice_FLAG marks a different source being turned into this invoice.
        /// The pre-invoice and Android sources also keep an id, 0 by default, for the source record
        /// to delete afterwards.
        /// </summary>
        bool ConvertPreInvoiceToInvoice_FLAG;
        int _PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice;

        bool ConvertAndroidInvoiceToInvoice_FLAG;
        int _AndroidInvoiceIdForDeleteFromConvertAndroidInvoiceToInvoice;

        bool ConvertSefareshChapToInvoice_FLAG;

        bool ConvertMarkazInvoiceToInvoice_FLAG;

        /// <summary>
        /// Negative-sale option. It is false by default, so it is off unless loaded from settings.
        /// </summary>
        bool myNegativeSale;

        #endregion frmPreviousInvoice

        /// <summary>
        /// Second-monitor options. Both are false until loaded, and they pair with
        /// barToggleSwitchItem_SecondMonitor among the controls.
        /// </summary>
        bool ActiveSecondMonitor;
        bool ShowSlidesInSecondMonitor;

        bool mySumTekrariInOwnRow;

        #region ResidProduct
        bool showMandehInResid;
        #endregion ResidProduct

        bool InsertMySpecInMali;

        #region Diba Ser
        bool UseDibaService;
        bool ActiveRepeatEndBarcodeOfDibaService;
        #endregion Diba Ser

        #region ChangeCustomerWithPriceType
        bool ChangeSalePriceByChangingCustomer;
        bool NoDiscountAfterChangeCustomerWithSellTypePrice;
        bool DeactiveSatriTakhfif;
        #endregion ChangeCustomerWithPriceType

        /// <summary>
        /// Warehouse id used for delivery invoices. It is 0 until loaded.
        /// </summary>
        int AnbarAmaniId_InvoiceTahvil;

        /// <summary>
        /// Scale number and receipt number for Dibal. The MizanNet pair below has the same shape,
        /// and all four read 0 until assigned.
        /// </summary>
        int _ScaleNO_DIBAL;
        int _RecieptNO_DIBAL;

        int _ScaleNO_MizanNet;
        int _RecieptNO_MizanNet;

        /// <summary>
        /// List of repeated Radin invoices. It is null until created, so it must be instantiated
        /// before Add or any enumeration.
        /// </summary>
        List<Welvevik.MODEL.DTO.RepeatedRadinInvoiceDTO> RepeatedRadinInvoiceList;
        /// <summary>
        /// Serial, receipt and workstation numbers for Radin. All are ints that stay 0 until read
        /// from a scale record.
        /// </summary>
        int _Serial_noInRadin;
        int _Receipt_noInRadin;
        int _Workstation_number;

        #region radin
        /// <summary>
        /// Flag named for Radin scale prices and a factor of 10. It stays false unless loaded.
        /// </summary>
        bool RadinScaleMotefareghePriceZarbdar10;

        #endregion radin

        #region RadinFromOfflineScale

        /// <summary>
        /// Start-index and length integers for an offline scale's weight and product code, plus a
        /// gram length. All default to 0, and a length of 0 gives an empty slice if these drive
        /// Substring.
        /// </summary>
        int ScaleOfflineWeightStartIndex;
        int ScaleOfflineWeightLength;

        int ScaleOfflineProductCodeStartIndex;
        int ScaleOfflineProductCodeLength;

        int ScaleGeramLength;

        #endregion RadinFromOfflineScale


        /// <summary>
        /// Each _HasTajmi... flag records whether the form has an aggregated entry of that scale
        /// kind. All start false.
        /// </summary>
        bool _HasTajmiDIGI;

        bool _HasTajmiDIBAL;

        bool _HasTajmiDIGI_MizanNet;

        bool _HasTajmiRadin;
        bool _HasRFIDRadinMKII;
        /// <summary>
        /// Radin MKII RFID headers already used. It is null until created, so callers must create
        /// it before checking membership.
        /// </summary>
        List<RadinScale_MKIIInvoiceHeaderDATA> myRadinMKiiRFIDListUSED;

        bool _HasTajmiLSG;

        /// <summary>
        /// Receipt and cash-drawer flags. Both are false by default.
        /// </summary>
        bool _HazGhabzJamFlagCode;
        bool UseCashDrawer;

        bool UseRFIDInGhabz;
        bool _HazGhabzRFID;
        /// <summary>
        /// Ids of the receipts gathered for this invoice, held as 64-bit values. The list is null
        /// until created.
        /// </summary>
        List<long> myGhabzIdList;

        bool UsePosScaleDibal;
        bool UseBarCodeReader;
        /// <summary>
        /// When true, the form skips the scale check on box quantities. It is false by default, so
        /// the check runs.
        /// </summary>
        bool NoCheckingTarazoeiOfFewBox;

        bool UseDijiBarCode;


        bool UseTajmiOfDIGI;
        bool UseTajmiOfDIBAL;
        bool UseTajmiOfLSG;
        bool UseTajmiOfRadin;

        /// <summary>
        /// Each DontShow...Warninig flag suppresses one stock or price warning when set. All
        /// default to false, so every warning shows unless settings turn one off.
        /// </summary>
        bool DontShowMinValueWarninig;
        bool DontShowMaxValueWarninig;
        bool DontShowForooshKamtarAzKharidWarninig;
        bool DontShowReorderPointWarninig;
        /// <summary>
        /// Last-price option for selling. It is false until loaded from settings.
        /// </summary>
        bool LastPriceForForosh;


        //for Form DIBAL DataGrid
        bool NoRepeatProduct;

        //for InvoiceForm

        bool GotoLastRowInSpeedInvoice;

        bool SystemBeep;

        bool SetAvarezMaliatInFori;

        /// <summary>
        /// Flag codes for quantity, weight, Dibal, LSG and receipt entries. All are strings that
        /// start null, so any comparison against them has to handle null.
        /// </summary>
        string FewFlagCode;
        string VaznFlagCode;

        string DIBALJamFlagCode;
        string LSGJamFlagCode;
        string GhabzJamFlagCode;

        /// <summary>
        /// Customer matched from an incoming call. It is null until a caller is found.
        /// </summary>
        CustomerData TelCustomer;

        /// <summary>
        /// Caller-ID state for eight lines. Each line has three ints: a number, a customer id and a
        /// caller-ID log id. These match the eight line buttons simpleButton_Line1 to
        /// simpleButton_Line8, and every value stays 0 until a call arrives on that line.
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
        /// Timer flag. It is false by default and may pair with timer_CallerId.
        /// </summary>
        bool IsTimer;

        #region Remoted CallerId

        /// <summary>
        /// Phone number of the current remote caller. It is null until one arrives.
        /// </summary>
        string PhoneNumber;

        /// <summary>
        /// Static, so every InvoiceSForm instance shares this one callback field, and it stays
        /// alive after any single form closes.
        /// </summary>
        static Callback callback_pin;

        /// <summary>
        /// Serial settings for the remote caller-ID port. They are meant for a
        /// System.IO.Ports.SerialPort, which rejects BaudRate 0 and StopBits.None, the defaults
        /// these fields hold. All must be loaded before being applied to a port. The Parity default
        /// is Parity.None.
        /// </summary>
        String myPortName;
        Int32 myBaudrate;
        Parity myParity;
        Int32 myDatabits;
        StopBits myStopbits;

        /// <summary>
        /// Caller-ID log id of the line currently being handled. It is 0 when no line is active.
        /// </summary>
        int _ActiveCallerIdLodId;

        #endregion Remoted CallerId

        #region Sefaresh Chap
        /// <summary>
        /// Print-order record the invoice is built from. It is null when the invoice does not come
        /// from one.
        /// </summary>
        SefareshChapDATA mySefareshChap;
        #endregion Sefaresh Chap

        
        /// <summary>
        /// Invoice received from the central office. It is null unless one is loaded.
        /// </summary>
        InvoiceFromMarkazDATA _MyInvoiceFromMarkaz;

        #region Welvevik.MODEL.DABase
        /// <summary>
        /// Only three data-access fields are declared here. The many other m_ fields set in the
        /// constructors belong to other parts of this partial class.
        /// </summary>
        CheckDA m_CheckDA;

        #region Rest_ProductMenu
        PPC_ProductMenuCategoryDA m_PPC_ProductMenuCategoryDA;
        #endregion Rest_ProductMenu

        DiscountInSeasonsDA m_DiscountInSeasonsDA;
        #endregion Welvevik.MODEL.DABase

        #region OmoomiVariables
        /// <summary>
        /// Set to 'S' by the parameterless constructor. The other constructor leaves it at the char
        /// default '\0'.
        /// </summary>
        char myInvoiceType;
        bool SelectUserInInvoice;

        /// <summary>
        /// The default-customer option and its id go together. The id is 0 until loaded, and it
        /// only applies while IsDefaultCustIdForFac is true.
        /// </summary>
        bool IsDefaultCustIdForFac;
        int DefaultCustIdForFac;

        bool FewInvoiceOfCustomerInInvoiceForm;
        #endregion OmoomiVariables

        /// <summary>
        /// Gift text for this form. It is null by default.
        /// </summary>
        string _EshantionText;
        /// <summary>
        /// The parameterless constructor sets this through SetNewInvoiceForm, while the second
        /// constructor assigns true directly.
        /// </summary>
        bool NewMode;
        bool editInvoiceCustomerName;

        /// <summary>
        /// Other-sale-price option and its alarm and beep companions. All are false by default.
        /// </summary>
        bool _OtherSalePrice;
        bool AlarmForOtherPrice;
        bool BeepForOtherPrice;

        /// <summary>
        /// One SimpleButton reference. It is null until assigned.
        /// </summary>
        SimpleButton b;

        /// <summary>
        /// Marks that an action started from the F12 key. It is false by default.
        /// </summary>
        bool SendFromF12;

        /// <summary>
        /// Reader thread, TCP client and serial port. The TCP client and serial port hold
        /// operating-system resources, so whichever code opens them is responsible for closing and
        /// disposing them, and the thread must end before they are disposed.
        /// </summary>
        Thread tReader;
        TcpClient client;
        SerialPort serialPort;
        #endregion Fields

        #region Controls
        DevExpress.XtraBars.Docking.DockManager dockManager1;
        DevExpress.XtraEditors.PanelControl panelControl_BottomInvoice;
        DevExpress.XtraEditors.LabelControl labelControl_InvoiceDescription;
        DevExpress.XtraGrid.GridControl gridControl1;
        DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        DevExpress.XtraEditors.PanelControl panelControl_CallerId;
        DevExpress.XtraEditors.SimpleButton simpleButton_CallerIdCancel;
        DevExpress.XtraEditors.SimpleButton simpleButton_CallerIdAccept;
        DevExpress.XtraEditors.SimpleButton simpleButton_Line8;
        DevExpress.XtraEditors.SimpleButton simpleButton_Line7;
        DevExpress.XtraEditors.SimpleButton simpleButton_Line6;
        DevExpress.XtraEditors.SimpleButton simpleButton_Line5;
        DevExpress.XtraEditors.SimpleButton simpleButton_Line4;
        DevExpress.XtraEditors.SimpleButton simpleButton_Line3;
        DevExpress.XtraEditors.SimpleButton simpleButton_Line2;
        DevExpress.XtraEditors.TextEdit textEdit_CustomerCallerId;
        DevExpress.XtraEditors.SimpleButton simpleButton_Line1;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarManager barManager1;
        DevExpress.XtraBars.Bar bar1;
        DevExpress.XtraBars.BarStaticItem barStaticItem1;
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
        DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcodeListi;
        DevExpress.XtraBars.BarButtonItem barButtonItem_GetInvoiceItemFromProductOrder;
        DevExpress.XtraBars.BarButtonItem barButtonItem_GardeshMazadKasriItem;
        DevExpress.XtraBars.BarButtonItem barButtonItem_GetProductCodeFromInvoiceTextFile;
        DevExpress.XtraBars.BarButtonItem barButtonItem_Sabegheh;
        DevExpress.XtraBars.BarButtonItem barButtonItem_DecreaseFewInvoiceItem;
        DevExpress.XtraBars.BarButtonItem barButtonItem_LoadFromSefareshChap;
        DevExpress.XtraBars.BarButtonItem barButtonItem_MoienOfCustomer;
        DevExpress.XtraBars.BarButtonItem barButtonItem_DelRowComment;
        DevExpress.XtraBars.BarButtonItem barButtonItem1;
        DevExpress.XtraBars.PopupMenu popupMenu1;
        System.Windows.Forms.ImageList imageList_Menu;
        DevExpress.Utils.ToolTipController toolTipController_MenuButtons;
        /// <summary>
        /// Windows Forms timer, whose Tick runs on the UI thread, so its handler can touch the
        /// caller-ID controls directly.
        /// </summary>
        System.Windows.Forms.Timer timer_CallerId;
        /// <summary>
        /// Two designer serial ports. They are separate from the serialPort field above, so each
        /// can hold its own port settings.
        /// </summary>
        System.IO.Ports.SerialPort serialPort1;
        System.IO.Ports.SerialPort serialPort2;
        DevExpress.XtraBars.Docking.DockPanel dockPanel_ProductMenu;
        DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        DevExpress.XtraBars.Docking.DockPanel dockPanel_TopInvoice;
        DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        DevExpress.XtraEditors.TextEdit textEdit_InvoiceNumber;
        DevExpress.XtraEditors.LabelControl labelControl_InvoiceNumber;
        DevExpress.XtraEditors.LabelControl labelControl_CustomerMandehTashkhis;
        DevExpress.XtraEditors.LabelControl labelControl_CustomerMandeh;
        DevExpress.XtraEditors.DateEdit dateEdit_InvoiceDate;
        DevExpress.XtraEditors.TextEdit textEdit_CustomerMandeh;
        DevExpress.XtraEditors.LabelControl labelControl_InvoiceDate;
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
        DevExpress.XtraTab.XtraTabControl xtraTabControl_Sarbarg;
        DevExpress.XtraTab.XtraTabControl xtraTabControl_Category;
        DevExpress.XtraBars.BarStaticItem barStaticItem_UserName;
        DevExpress.XtraBars.BarStaticItem barStaticItem_Today;
        DevExpress.XtraBars.Bar bar_Common;
        DevExpress.XtraBars.BarButtonItem barButtonItem_PrintLastSpeedInvoice;
        DevExpress.XtraBars.BarButtonItem barButtonItem_LoadInvoice;
        DevExpress.XtraBars.Bar bar_Save;
        DevExpress.XtraBars.BarButtonItem barButtonItem_ZakhirehMovaghat;
        DevExpress.XtraBars.BarButtonItem barButtonItem_ZakhirehForiNoPrint;
        DevExpress.XtraBars.Bar bar_LastInvoice;
        DevExpress.XtraBars.BarButtonItem barButtonItem10;
        DevExpress.XtraBars.BarButtonItem barButtonItem_NextInvoice;
        /// <summary>
        /// The pair declared here is a button-edit bar item. barEditItem2 below pairs with a plain
        /// text edit instead.
        /// </summary>
        DevExpress.XtraBars.BarEditItem barEditItem1;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        DevExpress.XtraBars.BarButtonItem barButtonItem_PreviousInvoice;
        DevExpress.XtraBars.BarButtonItem barButtonItem13;
        DevExpress.XtraBars.BarButtonItem barButtonItem4;
        DevExpress.XtraBars.BarButtonItem barButtonItem_RePrintInvoice;
        DevExpress.XtraEditors.SimpleButton simpleButton_Peik;
        DevExpress.XtraEditors.LookUpEdit lookUpEdit_Peik;
        DevExpress.XtraEditors.CheckEdit checkEdit_Peik;
        DevExpress.XtraEditors.CheckEdit checkEdit_BiroonBar;
        DevExpress.XtraBars.Bar bar_Setting;
        DevExpress.XtraBars.BarButtonItem barButtonItem_PrintSetting;
        DevExpress.XtraBars.PopupMenu popupMenu_PrinterSetting;
        DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        DevExpress.XtraBars.BarCheckItem barCheckItem_Print0;
        DevExpress.XtraBars.BarCheckItem barCheckItem_Print1;
        DevExpress.XtraBars.BarCheckItem barCheckItem_Print2;
        DevExpress.XtraBars.BarCheckItem barCheckItem_Print3;
        DevExpress.XtraBars.BarCheckItem barCheckItem_Print4;
        DevExpress.XtraBars.BarCheckItem barCheckItem_Print5;
        DevExpress.XtraBars.BarCheckItem barCheckItem_Print6;
        DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItem1;
        DevExpress.XtraEditors.TextEdit textEdit_RFIDMessage;
        DevExpress.XtraEditors.LabelControl labelControl_RFID;
        DevExpress.XtraEditors.TextEdit textEdit_RFID;
        DevExpress.XtraBars.BarStaticItem barStaticItem_LastSpeedInvoiceNumberLable;
        /// <summary>
        /// Last quick-sale invoice number and total price are shown on the bar as edit items, each
        /// with its own text-edit repository item.
        /// </summary>
        DevExpress.XtraBars.BarEditItem barEditItem_LastSpeedInvoiceNumber;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_LastSpeedInvoiceNumber;
        DevExpress.XtraBars.BarEditItem barEditItem_LastSpeedInvoiceTotalPrice;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        DevExpress.XtraBars.BarButtonItem barButtonItem_Adjustment;
        DevExpress.XtraBars.BarEditItem barEditItem2;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        DevExpress.XtraBars.Bar bar_Navigation;
        DevExpress.XtraBars.BarButtonItem barButtonItem_LastInvoice;
        DevExpress.XtraBars.BarButtonItem barButtonItem_FirstInvoice;
        DevExpress.XtraBars.BarEditItem barEditItem_CustomInvoice;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_CustomInvoice;
        /// <summary>
        /// The declarations after this bar are twenty BarEditItem and RepositoryItemButtonEdit
        /// pairs: barEditItem_Movaghat20, then barEditItem3 to barEditItem21. Each item has its own
        /// button-edit definition, so their buttons can be configured separately.
        /// </summary>
        DevExpress.XtraBars.Bar bar_MovaghatInvoice;
        DevExpress.XtraBars.BarEditItem barEditItem_Movaghat20;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        DevExpress.XtraBars.BarEditItem barEditItem3;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        DevExpress.XtraBars.BarEditItem barEditItem4;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        DevExpress.XtraBars.BarEditItem barEditItem5;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        DevExpress.XtraBars.BarEditItem barEditItem6;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit6;
        DevExpress.XtraBars.BarEditItem barEditItem7;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit7;
        DevExpress.XtraBars.BarEditItem barEditItem8;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit8;
        DevExpress.XtraBars.BarEditItem barEditItem9;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit9;
        DevExpress.XtraBars.BarEditItem barEditItem10;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit10;
        DevExpress.XtraBars.BarEditItem barEditItem11;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit11;
        DevExpress.XtraBars.BarEditItem barEditItem12;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit12;
        DevExpress.XtraBars.BarEditItem barEditItem13;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit13;
        DevExpress.XtraBars.BarEditItem barEditItem14;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit14;
        DevExpress.XtraBars.BarEditItem barEditItem15;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit15;
        DevExpress.XtraBars.BarEditItem barEditItem16;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit16;
        DevExpress.XtraBars.BarEditItem barEditItem17;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit17;
        DevExpress.XtraBars.BarEditItem barEditItem18;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit18;
        DevExpress.XtraBars.BarEditItem barEditItem19;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit19;
        DevExpress.XtraBars.BarEditItem barEditItem20;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit20;
        DevExpress.XtraBars.BarEditItem barEditItem21;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit21;
        /// <summary>
        /// Lookup that picks a user. It is declared with its own lookup repository item.
        /// </summary>
        DevExpress.XtraBars.BarEditItem barEditItem_UserForMovaghat;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        DevExpress.XtraBars.BarButtonItem barButtonItem_RefreshMovhaghat;
        DevExpress.XtraBars.BarButtonItem barButtonItem2;
        DevExpress.XtraBars.BarButtonItem barButtonItem3;
        DevExpress.XtraBars.BarButtonItem barButtonItem7;
        DevExpress.XtraBars.BarButtonItem barButtonItem8;
        DevExpress.XtraBars.BarButtonItem barButtonItem9;
        DevExpress.XtraBars.BarButtonItem barButtonItem11;
        DevExpress.XtraBars.BarButtonItem barButtonItem_ZakhirehFori;
        /// <summary>
        /// Typed dataset declared for the Stimulsoft reports, with StiReportDataSource entries
        /// linking datasets and reports.
        /// </summary>
        Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceS_DataSet speedInvoiceS_DataSet1;
        DevExpress.XtraBars.Bar bar_SefareshCake;
        DevExpress.XtraBars.BarButtonItem barButtonItem_SefareshCake;
        DevExpress.XtraBars.BarButtonItem barButtonItem_TahvilCake;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        /// <summary>
        /// Windows Forms timer, so its Tick also runs on the UI thread.
        /// </summary>
        System.Windows.Forms.Timer ParsianTimer;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        DevExpress.XtraEditors.TextEdit textEdit_Naghd;
        DevExpress.XtraEditors.TextEdit textEdit_GhabelePardakht;
        DevExpress.XtraEditors.TextEdit textEdit_GerdShodeh;
        DevExpress.XtraEditors.TextEdit textEdit_DiscountDarsad;
        DevExpress.XtraEditors.TextEdit textEdit_Discount;
        DevExpress.XtraEditors.TextEdit textEdit_AfzoodehDarsad;
        DevExpress.XtraEditors.TextEdit textEdit_Afzoodeh;
        DevExpress.XtraEditors.TextEdit textEdit_ServiceDarsad;
        DevExpress.XtraEditors.TextEdit textEdit_Service;
        DevExpress.XtraEditors.TextEdit textEdit_TotalPrice;
        DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        DevExpress.XtraEditors.TextEdit textEdit10;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        DevExpress.XtraEditors.SimpleButton simpleButton_TahvilCake;
        DevExpress.XtraEditors.SimpleButton simpleButton_SefareshCake;
        DevExpress.XtraEditors.SimpleButton simpleButton_EnteghlVajhBon;
        DevExpress.XtraEditors.CheckEdit checkEdit_UseBon;
        DevExpress.XtraEditors.TextEdit textEdit_Bon;
        DevExpress.XtraEditors.SimpleButton simpleButton_LessFewChange;
        DevExpress.XtraEditors.SimpleButton simpleButton_Calculatore;
        DevExpress.XtraEditors.SimpleButton simpleButton_PlusFewChange;
        DevExpress.XtraEditors.SimpleButton simpleButton_DellAllRow;
        DevExpress.XtraEditors.SimpleButton simpleButton_DellOneRow;
        DevExpress.XtraEditors.SimpleButton simpleButton_ZakhirehMovaghat;
        DevExpress.XtraEditors.SimpleButton simpleButton_ZakhirehFori;
        DevExpress.XtraEditors.LookUpEdit lookUpEdit_CartBank;
        DevExpress.XtraEditors.TextEdit textEdit_Pos;
        DevExpress.XtraEditors.TextEdit textEdit_Nesiyeh;
        DevExpress.XtraEditors.SimpleButton simpleButton_EnteghalToCart;
        DevExpress.XtraEditors.SimpleButton simpleButton_EnteghalVajheNesiyeh;
        DevExpress.XtraEditors.SimpleButton simpleButton_EnteghalToNaghd;
        DevExpress.XtraBars.Docking.DockPanel dockPanel_Mali;
        DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        DevExpress.XtraLayout.LayoutControl layoutControl_Mali;
        DevExpress.XtraLayout.LayoutControlGroup Root;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GerdShodeh;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem_PardakhteBon;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem_UseBon;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Bon;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem_TahvilCake;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem_SefareshCake;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        DevExpress.XtraEditors.SplitContainerControl splitContainerControl_ProductMenu;
        Welvevik.WinUI.Forms.stiDataSet.BarcodePrint_DataSet barcodePrint_DataSet1;
        DevExpress.XtraBars.BarButtonItem barButtonItem_EstalamFromBranch;
        /// <summary>
        /// Stimulsoft reports for the quick-sale invoice, receipts, printing, each-row printing,
        /// barcode labels and a lottery. Each has a matching typed dataset or report data source
        /// declared nearby.
        /// </summary>
        Stimulsoft.Report.StiReport stiReport_SpeedInvoiceS;
        DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        Stimulsoft.Report.StiReport stiReport_Ghabz;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
        Welvevik.WinUI.Forms.stiDataSet.Ghabz_DataSet ghabz_DataSet1;
        Stimulsoft.Report.StiReport stiReport_ForFishPrinting;
        Welvevik.WinUI.Forms.stiDataSet.ForFishPrinting_DataSet forFishPrinting_DataSet1;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource4;
        Stimulsoft.Report.StiReport stiReport_PrintEachRowOfInvoice;
        Welvevik.WinUI.Forms.stiDataSet.PrintEachRowOfInvoice_DataSet printEachRowOfInvoice_DataSet1;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource5;
        DevExpress.XtraEditors.SimpleButton simpleButton_MandehToCart;
        DevExpress.XtraEditors.SimpleButton simpleButton_MandehToNesiyeh;
        DevExpress.XtraEditors.SimpleButton simpleButton_MandehToNaghd;
        DevExpress.XtraEditors.SimpleButton simpleButton1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        DevExpress.XtraEditors.PopupContainerControl popupContainerControl_ProductCode;
        DevExpress.XtraGrid.GridControl gridControl_PopupContainerEdit_ProductCode;
        /// <summary>
        /// Protected, unlike most controls here. Forms derived from this one can reach the
        /// product-code popup grid view and its confirm button.
        /// </summary>
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView_PopupContainerEdit_ProductCode;
        DevExpress.XtraEditors.PanelControl panelControl2;
        DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductCode;
        DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductCode;
        DevExpress.XtraEditors.PanelControl panelControl1;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_PopupContainerEdit_ProductCode_Taeed;
        DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        DevExpress.XtraEditors.SimpleButton simpleButton_NahveyeLandevan;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        DevExpress.XtraEditors.PictureEdit pictureEdit_ProductPicture;
        DevExpress.XtraBars.BarEditItem barEditItem_ProductImage;
        DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        DevExpress.XtraBars.BarEditItem barEditItem22;
        DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        DevExpress.XtraBars.BarButtonItem barButtonItem_Font;
        System.Windows.Forms.FontDialog fontDialog1;
        DevExpress.XtraBars.BarButtonItem barButtonItem_RefreshProducts;
        DevExpress.XtraBars.BarButtonItem barButtonItem_UpdateVaznDibalPosScale;
        DevExpress.XtraBars.BarEditItem barEditItem23;
        DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        DevExpress.XtraBars.Alerter.AlertControl alertControl_DibalPosScale;
        DevExpress.XtraBars.Docking.DockPanel dockPanel_PosScaleDibal;
        DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
        DevExpress.XtraBars.BarButtonItem barButtonItem_Exit;
        DevExpress.XtraBars.BarButtonItem barButtonItem_SaveLayout;
        DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItem_SecondMonitor;
        DevExpress.XtraBars.BarButtonItem barButtonItem_SecondMo;
        DevExpress.XtraBars.BarSubItem barSubItem_RestoreFrom;
        DevExpress.XtraBars.BarHeaderItem barHeaderItem_RestoreFromMemory;
        DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromMemory;
        DevExpress.XtraEditors.SimpleButton simpleButton_ZakhirehForiNoPrint;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        DevExpress.XtraEditors.SimpleButton simpleButton_SendToPos;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        DevExpress.XtraEditors.SimpleButton simpleButton_DiscountCode;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DiscountCode;
        DevExpress.XtraBars.BarButtonItem barButtonItem_SelectFromProductList;
        DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource6;
        Stimulsoft.Report.StiReport stiReport_BarcodeLablePrint;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource7;
        Welvevik.WinUI.Forms.stiDataSet.Lottery_DataSet lottery_DataSet1;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource8;
        Stimulsoft.Report.StiReport stiReport_Lottery;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource9;
        DevExpress.XtraBars.Docking.AutoHideContainer hideContainerTop;
        DevExpress.XtraEditors.SimpleButton simpleButton_Brgashti;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        DevExpress.XtraEditors.LabelControl labelControl1;
        DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductName;
        DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductName;
        DevExpress.XtraEditors.LabelControl labelControl2;
        DevExpress.XtraEditors.ButtonEdit buttonEdit_InvoiceDescription;
        DevExpress.XtraEditors.RadioGroup radioGroup_InnerSearchTypeInPartialName;
        DevExpress.XtraBars.BarButtonItem barButtonItem_OpenCashDrawer;
        DevExpress.XtraBars.BarButtonItem barButtonItem_OpenCashDrawerTop;
        DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        DevExpress.XtraBars.Docking.DockPanel dockPanel_PosScaleTozinSadr;
        DevExpress.XtraBars.Docking.ControlContainer controlContainer3;
        /// <summary>
        /// Digital gauges that show the weights of the Tozin Sadr scale and the commercial scale.
        /// Each is declared with its own background layer and dock panel.
        /// </summary>
        DevExpress.XtraGauges.Win.GaugeControl gaugeControl_WeigthFromTozinSadr;
        DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent_ScaleValue;
        DevExpress.XtraEditors.LabelControl labelControl_MessageFromTozinSadrScale;
        DevExpress.XtraEditors.SimpleButton simpleButton_TARE_TozinSadrPosScale;
        DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGauge_TozinSadrScaleValue;
        /// <summary>
        /// Timer for polling the commercial scale. As a Windows Forms timer, its Tick runs on the
        /// UI thread, so it can update digitalGauge_ComScaleValue without marshalling.
        /// </summary>
        System.Windows.Forms.Timer timer_ComScale;
        DevExpress.XtraBars.Docking.DockPanel dockPanel_ComScale;
        DevExpress.XtraBars.Docking.ControlContainer controlContainer4;
        DevExpress.XtraEditors.LabelControl labelControl3;
        DevExpress.XtraGauges.Win.GaugeControl gaugeControl_WeigthFromComScale;
        DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGauge_ComScaleValue;
        DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent_ComScaleValue;
        DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeComScaleGuageStyle;
        DevExpress.XtraBars.PopupMenu popupMenu_DigitalGuageComScale;
        DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreDefaultComScaleGuageStyle;
        #endregion Controls



        #region ConstructorInvoiceForm
        /// <summary>
        /// Builds the form, creates its data-access objects, offers recovery of an unfinished
        /// autosaved invoice, and then prepares a new quick-sale invoice.
        /// </summary>
        public InvoiceSForm()
        {
            // Must come first, so the designer controls exist before any later step touches the
            // UI.
            InitializeComponent();

            // Every data-access object is created before the draft check below, because that check
            // calls m_InvoiceAutoSaveDA and m_CommonDA. Moving the check above these lines would
            // dereference null fields.
            m_CheckDA = new CheckDA();
            m_AndroidInvoiceDA = new AndroidInvoiceDA();
            m_InvoiceFromMarkazDA = new InvoiceFromMarkazDA();
            m_DiscountBySubGroupToPersonelDA = new DiscountBySubGroupToPersonelDA();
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

            #region Rest
            m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
            #endregion Rest

            #region Rest_ProductMenu
            m_PPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();
            m_DibalScaleItemesDA = new DibalScaleItemesDA();
            #endregion Rest_ProductMenu

            m_GhabzDA = new GhabzDA();

            m_ProductCodeDA = new ProductCodeDA();
            // A second Pro_UOMDA instance, separate from m_ProUOMDA created earlier. The two
            // fields are independent objects.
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

            m_AdjustmentDA = new AdjustmentDA();

            m_BankAccountsDA = new BankAccountsDA();
            
            m_SpeedInvoiceItemDA = new SpeedInvoiceItemDA();
            
            m_CustomerRFIDDA = new CustomerRFIDDA();

            m_DiscountInSeasonsDA = new DiscountInSeasonsDA();

            m_StiUserReportDA = new StiUserReportDA();

            m_KalamDA = new KalamDA();

            m_SpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();

            m_ReceiptHeaderDA = new ReceiptHeaderDA();

            m_DibalScaleDA = new DibalScaleDA();

            m_ProductSubGroupReorderPointDA = new ProductSubGroupReorderPointDA();


            // The two autosave data-access objects come last, just before the recovery check that
            // uses m_InvoiceAutoSaveDA.
            m_InvoiceAutoSaveDA = new InvoiceAutoSaveDA();
            m_InvoiceItemAutoSaverDA = new InvoiceItemAutoSaverDA();

            m_SMSPooyaDA = new SMSPooyaDA();


            // Asks the autosave store for the current last draft. A null result means there is
            // nothing to recover, so the prompt is skipped.
            my_InvoiceAutoSaveDapperDATA=m_InvoiceAutoSaveDA.GetCurrentLast_DapperDATA();
            if (my_InvoiceAutoSaveDapperDATA != null)
            {
                // The message tells the user the system was shut down earlier. It offers either a
                // return to the last invoice being built before the shutdown or a move to a new
                // invoice.
                string Message = "سیستم قبلا خاموش شده است. " + Environment.NewLine +
                    "بازگشت به " + Environment.NewLine +
                    "آخرین فاکتور در حال ساخت" + Environment.NewLine +
                    "قبل از خاموش شدن سیستم" + Environment.NewLine +
                    Environment.NewLine +
                    "ب" + Environment.NewLine +
                    "فاکتور جدید" + Environment.NewLine +
                    "باز میگردیم" + Environment.NewLine
                    ;
                // Only DialogResult.Yes restores the draft id. Any other answer goes to the else
                // branch and sets the delete flag on the current last draft.
                if (m_CommonDA.ShowQuestion_NOCancel(Message, "بازگشت به آخرین فاکتور در حال ساخت قبل از خاموش شدن سیستم", "به فاکتور جدید برویم", 80) == DialogResult.Yes)
                {
                    // Passes only the draft's InvoiceAutoSaveId, not the whole record.
                    Populete_myInvoice_From_MachineDown(my_InvoiceAutoSaveDapperDATA.InvoiceAutoSaveId);
                }
                else
                {
                    // Uses the same data-access object that found the draft, so the flag targets
                    // the record just read.
                    m_InvoiceAutoSaveDA.SetCurrentLast_DeleteFlag();
                }
            }

            // an empty quick-sale invoice (type S, as its drafts are kept): its customer, its
            // grid's columns and editors
            myInvoiceType = 'S';
            // Runs after the recovery prompt in both branches, so a restored draft id is already
            // stored before the new-invoice setup starts.
            SetNewInvoiceForm();
        }

        /// <summary>
        /// Only records the chosen autosave id in InvoiceAutoSaveId. It loads no rows and touches
        /// no controls itself.
        /// </summary>
        private void Populete_myInvoice_From_MachineDown(long myInvoiceAutoSaveId)
        {
            InvoiceAutoSaveId = myInvoiceAutoSaveId;
        }

        /// <summary>
        /// Builds the form and creates the same data-access objects as the parameterless
        /// constructor. It does not query the autosave store, call SetNewInvoiceForm or set
        /// myInvoiceType, so the invoice type keeps the char default '\0'.
        /// </summary>
        public InvoiceSForm(bool forEshantion, string eshantionText)
        {
            // Must run before anything else, as in the other constructor, so the controls exist.
            InitializeComponent();

            // The data-access creation here matches the parameterless constructor line for line. A
            // new data-access object added to one constructor must be added to the other too, or
            // this path leaves it null.
            m_CheckDA = new CheckDA();
            m_AndroidInvoiceDA = new AndroidInvoiceDA();
            m_InvoiceFromMarkazDA = new InvoiceFromMarkazDA();
            m_DiscountBySubGroupToPersonelDA = new DiscountBySubGroupToPersonelDA();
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

            #region Rest
            m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
            #endregion Rest

            #region Rest_ProductMenu
            m_PPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();
            m_DibalScaleItemesDA = new DibalScaleItemesDA();
            #endregion Rest_ProductMenu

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

            m_AdjustmentDA = new AdjustmentDA();

            m_BankAccountsDA = new BankAccountsDA();
            
            m_SpeedInvoiceItemDA = new SpeedInvoiceItemDA();
            
            m_CustomerRFIDDA = new CustomerRFIDDA();

            m_DiscountInSeasonsDA = new DiscountInSeasonsDA();

            m_StiUserReportDA = new StiUserReportDA();

            m_KalamDA = new KalamDA();

            m_SpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();

            m_ReceiptHeaderDA = new ReceiptHeaderDA();

            m_DibalScaleDA = new DibalScaleDA();

            m_ProductSubGroupReorderPointDA = new ProductSubGroupReorderPointDA();

            // The autosave data-access objects are created here too, but this constructor makes no
            // recovery check, so a pending draft is not offered when the form is opened this way.
            m_InvoiceAutoSaveDA = new InvoiceAutoSaveDA();
            m_InvoiceItemAutoSaverDA = new InvoiceItemAutoSaverDA();

            m_SMSPooyaDA = new SMSPooyaDA();

            // This constructor sets NewMode itself; the parameterless one sets it through
            // SetNewInvoiceForm.
            NewMode = true;
        }

        #endregion ConstructorInvoiceForm

    }
}
