/*
 * Sets up a DevExpress invoice form whose invoice type the constructor fixes to 'Q'. Its fields
 * cover grid editors, docking and bar controls, Stimulsoft reports with their data sets,
 * data-access objects, settings flags, scale and serial-port values, and per-user layout file
 * paths. The constructor runs InitializeComponent first, then creates the data-access objects,
 * stores the type and the MDI choice, and ends by calling SetNewInvoiceForm, so that call finds
 * all of these already assigned. Fields without initializers keep their type defaults (false, 0,
 * null) until other code sets them. The layout paths are computed once, from field initializers,
 * when an instance is created.
 */
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using JsonSerializer = System.Text.Json.JsonSerializer;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using System.Net.Http;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraWaitForm;
using System.Management;
using Welvevik.MODEL.DA;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceQForm : MySimpleBasedSizableForm
    {
        #region[___DefaultSettingInMyPcDefault]

        #region[******************متغیرهایی که از تنظیمات خوانده می شوند********************]
        /// <summary>
        /// No initializers here, so AutoPrintMasrafi and AutoInvoiceQHavalehPrint are false and
        /// both print counts are 0 until settings are assigned. Any code that runs before then sees
        /// every print flag off.
        /// </summary>
        bool AutoPrintMasrafi;
        bool AutoInvoiceQHavalehPrint;

        int FewMasrafiPrint;
        int InvoiceQHavalehFewPrint;

        /// <summary>
        /// PhiTypeInMasrafi and MasrafiDefaultAnbarId start at 0 and MasrafiHasDefaultAnbar at
        /// false. Code that reads the id before the flag is set gets 0.
        /// </summary>
        int PhiTypeInMasrafi;
        int MasrafiDefaultAnbarId;
        bool MasrafiHasDefaultAnbar;

        #region[______AditionFactorInInvoiceRows]
        /// <summary>
        /// Both flags default to false, so neither behaviour is on for a new instance until it is
        /// assigned.
        /// </summary>
        bool GotoLastRowInSpeedInvoice;

        bool ConvertPreInvoiceToInvoice_FLAG;
        #endregion[_________]
        #region[_______________TelegramBot]


        /// <summary>
        /// The constructor creates m_InvoiceAutoSaveDA and m_InvoiceItemAutoSaverDA, but it never
        /// assigns my_InvoiceAutoSaveDapperDATA. That field stays null until other code sets it.
        /// </summary>
        InvoiceAutoSaveDapperDATA my_InvoiceAutoSaveDapperDATA;
        InvoiceAutoSaveDA m_InvoiceAutoSaveDA;
        InvoiceItemAutoSaverDA m_InvoiceItemAutoSaverDA;

        /// <summary>
        /// This is a long, unlike the int ids around it, and it starts at 0 for each new form
        /// instance.
        /// </summary>
        long InvoiceAutoSaveId;

        /// <summary>
        /// Starts at 0 and is not set by the constructor.
        /// </summary>
        int Last_Product_AnbarId_Selected;
        #endregion[_______________]
        #region[________________________EditorsInInvoice___________________________]

        #region[______CheckBox_DontShowProductSearch]
        /// <summary>
        /// Defaults to false until assigned.
        /// </summary>
        bool DontShowSearchProduct;
        #endregion[________________]

        #region[___SetNewInvoice]
        /// <summary>
        /// Defaults to false until assigned.
        /// </summary>
        bool FewOneAtInvoice;
        #endregion[________________]

        /// <summary>
        /// In-place editors for grid columns. Neither the constructor body nor an initializer
        /// creates them, so each is null until built elsewhere. Anything that attaches one to a
        /// column or handles its events has to run after it exists.
        /// </summary>
        RepositoryItemTextEdit repositoryItemTextEdit_MultiSearchProductName;
        RepositoryItemTextEdit repositoryItemTextEdit_Price;
        RepositoryItemTextEdit repositoryItemTextEdit_Few;
        RepositoryItemButtonEdit repositoryItemButtonEdit_ProductSerial;
        RepositoryItemTextEdit repositoryItemButtonEdit_SearchByProductSerial;
        RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName;
        RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;

        #region[_________FewBox____________]
        /// <summary>
        /// Another in-place editor that is null until created. Unlike the ones above, it sits
        /// beside its own flag, NoCheckingTarazoeiOfFewBox.
        /// </summary>
        RepositoryItemTextEdit repositoryItemTextEdit_FewBox;

        #region[___NoTarazoeiFewBox]
        /// <summary>
        /// Defaults to false, so until it is assigned the code runs with this flag off.
        /// </summary>
        bool NoCheckingTarazoeiOfFewBox;
        #endregion[________________]
        #endregion[____________]
        #region[_________________BarCode_Diji________________________]
        /// <summary>
        /// These editors are of four different kinds: text, lookup, grid lookup and popup
        /// container. They start as null like the other repository items.
        /// </summary>
        RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode;


        RepositoryItemTextEdit repositoryItemTextEdit_ProductCode;

        RepositoryItemLookUpEdit repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi;
        RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId;
        /// <summary>
        /// This popup editor's type matches popupContainerControl_ProductCode and
        /// gridControl_PopupContainerEdit_ProductCode declared among the controls, but no code here
        /// connects them.
        /// </summary>
        RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode;



        /// <summary>
        /// Defaults to false until assigned.
        /// </summary>
        bool UseBarCodeReader;

        /// <summary>
        /// _HasTajmiDIGI, _HasTajmiDIBAL, _HasTajmiDIGI_MizanNet, _HasTajmiRadin and _HasTajmiLSG
        /// are separate booleans, not one enum. Nothing in this code stops more than one from being
        /// true at once.
        /// </summary>
        bool _HasTajmiDIGI;


        #region[_______Afzoodan_password_DIBAL____________]

        bool _HasTajmiDIBAL;


        #endregion[_________]

        #region[______Mizannet_Barcode____________]

        bool _HasTajmiDIGI_MizanNet;

        #endregion[_________]
        #region[_____Radin_Barcode_______]

        bool _HasTajmiRadin;

        #endregion[_________]
        bool _HasTajmiLSG;

        /// <summary>
        /// Another independent boolean that starts false.
        /// </summary>
        bool _HazGhabzJamFlagCode;

        #region[_______________]
        #region[____*****************سریال های تجمیعی بر اساس فلگ کد کالای دیجی****************]

        /// <summary>
        /// این فلگ نشان می دهد که فقط تعداد در سند فاکتور ثبت شود و قبل از ذخیره سند فاکتور بردرایو اطلاعات ذخیره شود و همینکه در کدام گوشه سند فاکتور ذخیره شود اطلاعات بردریو درج سند
        /// </summary>
        string FewFlagCode;
        /// <summary>
        /// این فلگ نشان می دهد که فقط وزن در سند فاکتور ثبت شود و قبل از ذخیره سند فاکتور بردرایو اطلاعات ذخیره شود و همینکه در کدام گوشه سند فاکتور ذخیره شود اطلاعات بردریو درج سند
        /// </summary>
        string VaznFlagCode;

        #region[______Afzoodan_password_DIBAL____________]
        /// <summary>
        /// این فلگ نشان می دهد که فقط پس از هر اسکن بردرایو ذخیره شود و هر گاه در جای پیکربندی شده هر جای هر گوشه سند فاکتور ذخیره شد اطلاعات بردریو درج اطلاعات تجمیعی دیبال شود
        /// </summary>
        string DIBALJamFlagCode;

        #endregion[_________]

        #region[_________LSG____________]
        /// <summary>
        /// این فلگ نشان می دهد که فقط پس از هر اسکن بردرایو ذخیره شود و هر گاه در جای پیکربندی شده هر جای هر گوشه سند فاکتور ذخیره شد اطلاعات بردریو درج اطلاعات تجمیعی دیبال شود
        /// </summary>
        string LSGJamFlagCode;
        #endregion[_________]
        /// <summary>
        /// این فلگ نشان می دهد که فقط پس از هر اسکن بردرایو ذخیره شود و هر گاه در جای پیکربندی شده هر جای هر گوشه سند فاکتور ذخیره شد اطلاعات بردریو درج اطلاعات تجمیعی رادین شود
        /// </summary>
        string GhabzJamFlagCode;


        /// <summary>
        /// UseDijiBarCode and the UseTajmiOf* flags below are separate from the _HasTajmi* flags
        /// above. Both sets start false and are not tied together in this code.
        /// </summary>
        bool UseDijiBarCode;

        bool UseTajmiOfDIGI;




        #region[_______Afzoodan_password_DIBAL____________]

        bool UseTajmiOfDIBAL;



        #endregion[_________]


        #region[_________LSG____________]

        bool UseTajmiOfLSG;

        #endregion[_________]
        #region[_____Radin_Barcode_______]

        bool UseTajmiOfRadin;

        #endregion[_________]
        #endregion[_________________*****************************]
        #region[_____Caller_ID________]

        /// <summary>
        /// Null until a customer object is assigned.
        /// </summary>
        CustomerData TelCustomer;
        #endregion[______________]

        #region[_______MasrafNegative____________]
        /// <summary>
        /// Defaults to false until assigned.
        /// </summary>
        bool myMasrafiNegativeSale;
        #endregion[_________]

        #region[____AnbarAmaniIdInLevel0Tahvil]

        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        int AnbarAmaniId_InvoiceTahvil;
        #endregion[_________]

        /// <summary>
        /// IsTimer starts false and PhoneNumber starts null.
        /// </summary>
        bool IsTimer;
        string PhoneNumber;

        /// <summary>
        /// Serial-port parameters that use the System.IO.Ports types. Until assigned, myPortName is
        /// null, the ints are 0, myParity is Parity.None and myStopbits is StopBits.None.
        /// SerialPort rejects StopBits.None, so myStopbits must be given a real value before it is
        /// passed to a port.
        /// </summary>
        string myPortName;
        int myBaudrate;
        Parity myParity;
        int myDatabits;
        StopBits myStopbits;

        #endregion[____________]

        #region[________*********____________]
        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        int _ActiveCallerIdLodId;
        #endregion[______********_______]


        #region[_________MyMehtod___************]
        /// <summary>
        /// Both are null until set. The constructor assigns neither.
        /// </summary>
        SefareshChapDATA mySefareshChap;


        InvoiceFromMarkazDATA _MyInvoiceFromMarkaz;
        #endregion[_________***************]
        #endregion[____________]
        #endregion[____________]
        #endregion[____________]
        #endregion[________________DefaultSettingInMyPcDefault]

        #region[____________Menhay_Darjdash_GetAmar]
        /// <summary>
        /// From here on, each data-access field is assigned once in the constructor, so each is
        /// non-null by the time SetNewInvoiceForm runs.
        /// </summary>
        SarfaslDA m_SarfaslDA;

        AndroidInvoiceDA m_AndroidInvoiceDA;
        #endregion[___________]
        #region[_______DefineObject_____________]

        CheckDA m_CheckDA;

        InvoiceFromMarkazDA m_InvoiceFromMarkazDA;

        CustomerDA m_CustomerDA;
        InvoiceDA m_InvoiceDA;

        SoftwareSettingDA m_SoftwareSettingDA;

        UserDA m_UserDA;

        /// <summary>
        /// The only data-access field with an initializer. The constructor then assigns a new
        /// MyPcDefaultDA to it, so the instance kept is the one from the constructor.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();

        CommonDA m_CommonDA;

        Product_AnbarDA m_Product_AnbarDA;

        /// <summary>
        /// m_ProUOMDA and m_Pro_UOMDA are both Pro_UOMDA. The constructor gives each field its own
        /// instance.
        /// </summary>
        Pro_UOMDA m_ProUOMDA;

        /// <summary>
        /// Created together in the constructor, inside the DriverInvoice region.
        /// </summary>
        DriverInvoiceDA m_DriverInvoiceDA;
        DriverInvoiceItemDA m_DriverInvoiceItemDA;

        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        #region[___SetupNet_struct____]
        SetupNetDA m_SetupNetDA;
        #endregion[_________]
        AnbarDA m_AnbarDA;
        UOMDA m_UOMDA;

        Pro_SellTypeDA m_Pro_SellTypeDA;
        ProductDA m_ProductDA;
        SanadDA m_SanadDA;
        #region[__GetData___]

        /// <summary>
        /// Like the other data-access fields, it is null until the constructor runs.
        /// </summary>
        TaxAdvantageDA m_TaxAdvantageDA;
        #endregion[_________]
        #region[______________PreInvoice____________]
        /// <summary>
        /// Both are created in the constructor. m_InvoiceItemDA is created outside the PreInvoice
        /// region there.
        /// </summary>
        InvoiceItemDA m_InvoiceItemDA;
        PreInvoiceDA m_PreInvoiceDA;
        #endregion[_______________]
        #region[________SefareshChap___________]
        SefareshChapDA m_SefareshChapDA;
        #endregion[_______________]

        SanadDetailDA m_SanadDetailDA;

        SpeedInvoiceDA m_SpeedInvoiceDA;

        ExpenseCenterDA m_ExpenseCenterDA;
        ProductOrderDA m_ProductOrderDA;

        Rest_ProductMenuDA m_Rest_ProductMenuDA;


        Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA;

        GhabzDA m_GhabzDA;

        ProductCodeDA m_ProductCodeDA;

        /// <summary>
        /// A second Pro_UOMDA field, separate from m_ProUOMDA.
        /// </summary>
        Pro_UOMDA m_Pro_UOMDA;

        /// <summary>
        /// Unlike the fields around it, the constructor assigns m_MizanNetTotalDA without the this.
        /// prefix. The assignment works the same.
        /// </summary>
        MizanNetScaleDA m_MizanNetScaleDA;

        MizanNetTotalDA m_MizanNetTotalDA;

        RadinScaleDA m_RadinScaleDA;

        DibalScaleSalesDA m_DibalScaleSalesDA;

        SADR_DetailDA m_SADR_DetailDA;

        CallerIdLogDA m_CallerIdLogDA;

        /// <summary>
        /// m_Product_Serial_InvoiceDA and m_Product_SerialDA are two different types. The second
        /// one is created near the end of the constructor.
        /// </summary>
        Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA;

        #region[________InvoiceVaseteh_____]
        /// <summary>
        /// Assigned in the constructor without the this. prefix.
        /// </summary>
        InvoiceVasetehDA m_InvoiceVasetehDA;
        #endregion[____________]
        #region[_________StimulReport_________]
        /// <summary>
        /// m_CityDA and m_StiUserReportDA are created together in the constructor.
        /// </summary>
        CityDA m_CityDA;
        StiUserReportDA m_StiUserReportDA;
        #endregion[________]



        Product_SerialDA m_Product_SerialDA;
        #endregion[___________]


        #region[_____________Motaferegheh________]
        /// <summary>
        /// Null until assigned. The constructor does not set it.
        /// </summary>
        InvoiceData my_InvoiceDATA;

        /// <summary>
        /// Always 'Q' once the constructor has run. Before that assignment it is the default char
        /// '\0'.
        /// </summary>
        char myInvoiceType;
        #endregion[_____________]

        #region[_______NotSpecSenario____________]
        /// <summary>
        /// IsDefaultCustIdForFac starts false and DefaultCustIdForFac starts at 0. Reading the id
        /// before the flag is set gives 0.
        /// </summary>
        bool IsDefaultCustIdForFac;
        int DefaultCustIdForFac;
        bool FewInvoiceOfCustomerInInvoiceForm;
        #endregion[_________]
        #region[______EshantionText____________]

        /// <summary>
        /// Null until assigned.
        /// </summary>
        string _EshantionText;
        #endregion[_________]

        #region[______NewMode____________]
        /// <summary>
        /// Defaults to false. The constructor does not set it.
        /// </summary>
        bool NewMode;
        #endregion[_________]

        #region[tool_ToolstripMenuItem______]
        /// <summary>
        /// Defaults to false until assigned.
        /// </summary>
        bool editInvoiceCustomerName;
        #endregion[________]


        #region[___RadinScale___تنظیماتت من حفظ می کنم ]

        /// <summary>
        /// All scale counters in this region are ints that start at 0 for each new form instance.
        /// </summary>
        int _ScaleNO;
        int _RecieptNO;

        #region[_______Radin_MizanNet_____________]
        /// <summary>
        /// Kept separate from _ScaleNO and _RecieptNO, so each scale family has its own pair of
        /// numbers.
        /// </summary>
        int _ScaleNO_MizanNet;
        int _RecieptNO_MizanNet;
        #endregion[______________________]
        #region[_________RadinInRadin_Invoice_______]
        /// <summary>
        /// Three separate ints, all 0 until assigned.
        /// </summary>
        int _Serial_noInRadin;
        int _Receipt_noInRadin;
        int _Workstation_number;
        #endregion[______________________]
        #region[_________AdditionalSpec_in_Taxadvantages_______]
        #region[________MySumTekrariInOwnRow_____]
        /// <summary>
        /// گزینه زیر جمع:مبالغ تکراری در سطر مجزا
        /// </summary>
        bool mySumTekrariInOwnRow;
        #endregion[_______________]
        #region[_______InsertMyMaliInSpec____________]
        /// <summary>
        /// برای ذخیره کردن اطلاعات اضافه مالیاتی در مشخصات فاکتور
        /// </summary>
        bool InsertMySpecInMali;

        #endregion[_______________]
        #region[________Grid_to_insalertClose____________]
        /// <summary>
        /// Defaults to false until assigned.
        /// </summary>
        bool showMandehInResid;
        #endregion[_________________________________________]


        private SimpleButton b;
        #endregion[________*******************_____________]
        #endregion[______RadinScale_________]
        #region[_________Export_To_Excell________]
        /// <summary>
        /// Set only from the constructor argument _viewInMdiParent, before SetNewInvoiceForm is
        /// called.
        /// </summary>
        bool viewInMdiParent;
        #endregion[________________]
        #region[_________ProductMenuInInvoice______]
        /// <summary>
        /// Defaults to false until assigned.
        /// </summary>
        bool _RestoreFormClick;
        #endregion[_________]

        #region[_______Grid_Of_First_Level_Editin_in_Invoice_MenuBar_And_BarSettingsDefault_Save_Layout_vrsion___________]

        /// <summary>
        /// A GridHitInfo held as a field, so its value survives between calls. It is null until
        /// first set.
        /// </summary>
        GridHitInfo downHitInfo;

        #endregion[__________***********************_________]

        #region[__________Controls__________]
        /// <summary>
        /// Designer-managed controls. InitializeComponent creates and wires them, so every one is
        /// null before the constructor's first line runs.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_ProductMenu;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_TopInvoice;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Sarfasl;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SarfaslZayeatMasrafi;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Sarfasl;
        private DevExpress.XtraEditors.DateEdit dateEdit_InvoiceDate;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceDate;
        private DevExpress.XtraEditors.TextEdit textEdit_InvoiceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceNumber;
        private DevExpress.XtraEditors.GroupControl groupControl_Invoice;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl_BottomInvoice;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceDescription;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_UserName;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Today;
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
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeDarsadasiFewCol;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_TakhfifPercentChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_TakhfifValueChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcodeListi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GetInvoiceItemFromProductOrder;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GardeshMazadKasriItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Sabegheh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DecreaseFewInvoiceItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LoadFromSefareshChap;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoienOfCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelRowComment;
        private DevExpress.Utils.ToolTipController toolTipController_MenuButtons;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private System.Windows.Forms.ImageList imageList_Menu;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintHavaleh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintInvoice;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        /// <summary>
        /// Each Stimulsoft report is declared beside a report data source and a typed data set.
        /// None of them exist until InitializeComponent has run.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_InvoiceQ;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private stiDataSet.InvoiceQ_DataSet invoiceQ_DataSet;
        private Stimulsoft.Report.StiReport stiReport_HavalehQ;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private stiDataSet.HavalehQ_DataSet havalehQ_DataSet1;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl_ProductCode;
        private DevExpress.XtraGrid.GridControl gridControl_PopupContainerEdit_ProductCode;
        /// <summary>
        /// This grid view and the confirm button further down are protected rather than private, so
        /// derived forms can reach them.
        /// </summary>
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView_PopupContainerEdit_ProductCode;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_PopupContainerEdit_ProductCode_Taeed;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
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
        private System.Windows.Forms.FontDialog fontDialog1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RefreshProducts;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem_Memory;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromMemory;
        private DevExpress.XtraEditors.SimpleButton simpleButton_GetLastInvoiceNumber;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectFromProductList;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductName;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_InvoiceDescription;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_ProductMenu;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Category;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Sarbarg;
        private DevExpress.XtraEditors.RadioGroup radioGroup_InnerSearchTypeInPartialName;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ReplacePriceValue;
        private DevExpress.XtraBars.BarSubItem barSubItem_ReplacePriceValue;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ReplacePriceValueByPurchasePrice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ReplacePriceValueByAvePurchasePrice;
        #endregion[__________]

        #region[____________KeyboardCodeSpeedSaleBarcode___________]
        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        string focusedColumnInpopupContainerControl = "";

        /// <summary>
        /// The only boolean field in this file initialised to true. Every other bool starts false.
        /// </summary>
        bool _KeyPressInInvoice = true;

        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        string MySTR = "";

        /// <summary>
        /// One SoundPlayer is created per form instance, with no sound source set by this
        /// initializer.
        /// </summary>
        System.Media.SoundPlayer Player = new System.Media.SoundPlayer();

        #endregion[___________********]
        #region[______Layout___________]

        /// <summary>
        /// مسیر فایل تنظیم فرم وابسته به کاربر ایجاد شده
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceQFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// مسیر فایل تنظیم فرم وابسته به کاربر ایجاد شده
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInInvoiceQForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// مسیر فایل تنظیم فرم وابسته به کاربر ایجاد شده
        /// </summary>
        private string myDockLayout = SplashForm.mySaveLayoutPath + "\\dokManagerInInvoiceQForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// Each layout path joins SplashForm.mySaveLayoutPath, a backslash, a fixed prefix, the
        /// current user's id and ".xml". For example, with user id 7 this one ends in
        /// "\InvoiceQFormLayout7.xml". Field initializers run before the constructor body, so
        /// HomePageForm.CurrentUser_Data has to be set before the form is created. A later change
        /// of user does not change the paths of an existing instance.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceQFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// The same per-user scheme as above, giving separate files for the Product_AnbarId lookup
        /// grid and the product-code popup grid.
        /// </summary>
        private string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceQFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        private string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceQFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// The same per-user scheme again. Each user id gets its own file for this grid's layout.
        /// </summary>
        private string myProductSerialLevel1GridLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceQProductSerialLevel1FormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        #endregion[____________]


        /// <summary>
        /// Construction order matters here. Controls come first, then data-access objects, then the
        /// type and MDI fields, and only then SetNewInvoiceForm. Moving that call earlier would run
        /// it while these fields are still null.
        /// </summary>
        public InvoiceQForm(bool _viewInMdiParent)
        {
            // Creates the designer controls. Until this runs, every control field is null.
            InitializeComponent();

            // From here to the end of the DA block, each data-access field gets a fresh instance,
            // and no instance is shared between fields.
            this.m_SarfaslDA = new MODEL.DA.SarfaslDA();
            this.m_AndroidInvoiceDA= new MODEL.DA.AndroidInvoiceDA();

            this.m_CheckDA = new CheckDA();
            this.m_InvoiceFromMarkazDA = new InvoiceFromMarkazDA();
            this.m_CustomerDA = new CustomerDA();
            this.m_InvoiceDA = new InvoiceDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.m_UserDA = new UserDA();
            // Replaces the MyPcDefaultDA made by the field initializer. The field keeps this
            // second instance.
            this.m_MyPcDefaultDA = new MyPcDefaultDA();
            this.m_CommonDA = new CommonDA();
            this.m_Product_AnbarDA = new Product_AnbarDA();
            // The constructor's first Pro_UOMDA. A second, separate instance goes into m_Pro_UOMDA
            // further down.
            this.m_ProUOMDA = new Pro_UOMDA();

            #region[__DriverInvoice_____]

            // Both driver-invoice data-access objects are created together, inside their own
            // region.
            this.m_DriverInvoiceDA = new DriverInvoiceDA();
            this.m_DriverInvoiceItemDA = new DriverInvoiceItemDA();

            #endregion[______________]

            this.m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            #region[___SetupPart___]
            this.m_SetupNetDA = new SetupNetDA();
            #endregion[_____________]
            this.m_AnbarDA = new AnbarDA();
            this.m_UOMDA = new UOMDA();
            this.m_Pro_SellTypeDA = new Pro_SellTypeDA();
            this.m_ProductDA = new ProductDA();
            this.m_SanadDA = new SanadDA();

            #region[_____GetDataAdvantage_____]
            // Created inside its own region, like the other grouped data-access objects.
            this.m_TaxAdvantageDA = new TaxAdvantageDA();
            #endregion[_________________]

            this.m_InvoiceItemDA = new InvoiceItemDA();


            #region[______PreInvoice_______]
            this.m_PreInvoiceDA = new PreInvoiceDA();
            #endregion[__________________]

            #region[_______SefareshChap_____]

            this.m_SefareshChapDA = new SefareshChapDA();
            #endregion[________________]

            this.m_SanadDetailDA = new SanadDetailDA();

            this.m_SpeedInvoiceDA = new SpeedInvoiceDA();
            this.m_ExpenseCenterDA = new ExpenseCenterDA();
            this.m_ProductOrderDA = new ProductOrderDA();
            this.m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            this.m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
            this.m_GhabzDA = new GhabzDA();


            this.m_ProductCodeDA = new ProductCodeDA();
            // A separate Pro_UOMDA instance from the one in m_ProUOMDA, even though both fields
            // have the same type.
            this.m_Pro_UOMDA = new Pro_UOMDA();


            #region[_______MizanNetScaleData___________]
            this.m_MizanNetScaleDA = new MizanNetScaleDA();

            m_MizanNetTotalDA = new MizanNetTotalDA();
            #endregion[______________]
            #region[_______RadinScaleData___________]
            this.m_RadinScaleDA = new RadinScaleDA();
            #endregion[______________]
            #region[_______DibalScaleSalesData___________]
            this.m_DibalScaleSalesDA = new DibalScaleSalesDA();

            #endregion[______________]
            #region[_________SADR_Detail_____]
            this.m_SADR_DetailDA = new SADR_DetailDA();
            #endregion[________________]
            #region[_________LogShomareKonandeh____]

            this.m_CallerIdLogDA = new CallerIdLogDA();
            #endregion[_______________]
            #region[_______Serials_____________]

            this.m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();


            

            #endregion[________]
            #region[_____Vaseteh____________]
            m_InvoiceVasetehDA = new InvoiceVasetehDA();
            #endregion[________]
            #region[___StiMulReport_______]
            m_CityDA = new MODEL.DA.CityDA();

            this.m_StiUserReportDA = new MODEL.DA.StiUserReportDA();

            #endregion[_________]
            #region[_____CommonAccesInInvoices____________]



            // Completes the data-access objects used by the auto-save fields.
            // my_InvoiceAutoSaveDapperDATA is still not assigned here.
            this.m_InvoiceAutoSaveDA = new InvoiceAutoSaveDA();
            this.m_InvoiceItemAutoSaverDA = new InvoiceItemAutoSaverDA();

            this.m_Product_SerialDA = new Product_SerialDA();
            #endregion[_________]
            #region[_________Moteqayer________]
            // Fixes the invoice type for this form before SetNewInvoiceForm runs, so that call
            // sees 'Q' rather than '\0'.
            myInvoiceType = 'Q';

            #endregion[___________]
            // Stores the caller's MDI choice before SetNewInvoiceForm runs, so that call sees the
            // value passed in.
            this.viewInMdiParent = _viewInMdiParent;


            // Runs last, after the controls, every data-access object, the invoice type and
            // viewInMdiParent have been set.
            SetNewInvoiceForm();
        }
    }
}
