/*
 * Holds the field declarations and the two constructors of a DevExpress-based WinForms form for
 * BranchSefaresh records. The form has a toolbar and docked panels, a header with number, date and
 * description, a line-item grid with repository editors and a product-code popup, and a Stimulsoft
 * report. Beside the controls it keeps state fields for conversions, scales and barcode codes,
 * eight caller-ID lines, serial-port parameters, data access objects and per-user layout file
 * paths. Both constructors build the controls, create the data access objects, then call
 * SetNewbranchSefareshForm for a blank form or SetEditbranchSefareshForm with a given
 * BranchSefareshDATA.
 */
using System.Drawing.Text;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using DevExpress.XtraGrid.Views.Grid;
using System.IO.Ports;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Microsoft.Win32;
using SolriVel;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSefareshForm : MySimpleBasedSizableForm
    {
        #region Managers/Forms
        /// <summary>
        /// Follows the usual WinForms designer pattern: non-visual components added to this
        /// container are disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Toolbar fields: the BarManager, bar1 and the four dock controls that hold bars at each
        /// form edge, then the check, button, sub-menu and static items that a bar or popupMenu1
        /// can show.
        /// </summary>
        DevExpress.XtraBars.BarManager barManager1;
        DevExpress.XtraBars.Bar bar1;
        /// <summary>
        /// BarCheckItem keeps an on/off state between clicks, unlike the BarButtonItem entries, so
        /// these three can mirror whether the auto-filter row, find panel and group panel are
        /// shown.
        /// </summary>
        DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        DevExpress.XtraBars.BarStaticItem barStaticItem_TitleText;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        DevExpress.XtraBars.BarButtonItem barButtonItem_PreInvoiceToInvoice;
        DevExpress.XtraBars.BarSubItem barSubItem1;
        DevExpress.XtraBars.BarButtonItem barButtonItem_ConvertAndroidInvoiceToInvoice;
        DevExpress.XtraBars.BarSubItem barSubItem_EstelamPrice;
        DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceF;
        DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceK;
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
        DevExpress.XtraBars.BarButtonItem barButtonItem_DelRowComment;
        DevExpress.XtraBars.BarButtonItem barButtonItem1;
        DevExpress.XtraBars.BarStaticItem barStaticItem_Today;
        DevExpress.XtraBars.BarStaticItem barStaticItem_UserName;
        /// <summary>
        /// Docking fields: a DockManager with two DockPanels, each hosting its child controls
        /// inside its own ControlContainer.
        /// </summary>
        DevExpress.XtraBars.Docking.DockManager dockManager1;
        DevExpress.XtraBars.Docking.DockPanel dockPanel_ProductMenu;
        DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        /// <summary>
        /// Header inputs, each paired with a LabelControl: a TextEdit for the BranchSefaresh number
        /// and a DateEdit for its date.
        /// </summary>
        DevExpress.XtraEditors.TextEdit textEdit_BranchSefareshNumber;
        DevExpress.XtraEditors.LabelControl labelControl_BranchSefareshNumber;
        DevExpress.XtraEditors.DateEdit dateEdit_BranchSefareshDate;
        DevExpress.XtraEditors.LabelControl labelControl_BranchSefareshDate;
        /// <summary>
        /// gridControl1 is the host control and gridView1 the GridView that draws its rows; column
        /// editors come from the repository items declared in the Gridviews region.
        /// </summary>
        DevExpress.XtraGrid.GridControl gridControl1;
        DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Product-code picker: this PopupContainerControl carries its own grid, a code TextEdit
        /// with its label and a confirm button inside two panels; a
        /// RepositoryItemPopupContainerEdit such as repositoryItemPopupContainerEdit_ProductCode is
        /// the kind of cell editor that drops such a control down.
        /// </summary>
        DevExpress.XtraEditors.PopupContainerControl popupContainerControl_ProductCode;
        DevExpress.XtraGrid.GridControl gridControl_PopupContainerEdit_ProductCode;
        /// <summary>
        /// Protected, while the designer fields around it have no modifier and are therefore
        /// private, so a derived form can reach this popup grid view directly.
        /// </summary>
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView_PopupContainerEdit_ProductCode;
        DevExpress.XtraEditors.PanelControl panelControl2;
        DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductCode;
        DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductCode;
        DevExpress.XtraEditors.PanelControl panelControl3;
        /// <summary>
        /// Also protected, so a derived form can reach the popup's confirm button as well as its
        /// grid view.
        /// </summary>
        protected DevExpress.XtraEditors.SimpleButton simpleButton_PopupContainerEdit_ProductCode_Taeed;
        DevExpress.XtraBars.PopupMenu popupMenu1;
        DevExpress.Utils.ToolTipController toolTipController_MenuButtons;
        System.Windows.Forms.ImageList imageList_Menu;
        DevExpress.XtraEditors.PanelControl panelControl_BottomInvoice;
        DevExpress.XtraEditors.LabelControl labelControl_Description;
        DevExpress.XtraEditors.TextEdit textEdit_Description;
        /// <summary>
        /// Printing fields: a Stimulsoft StiReport, a typed DataSet class from the stiDataSet
        /// namespace, and two StiReportDataSource entries from the Stimulsoft.Report.Design
        /// namespace.
        /// </summary>
        Stimulsoft.Report.StiReport stiReport_BranchSefaresh;
        Welvevik.WinUI.Forms.stiDataSet.BranchSefaresh_DataSet branchSefaresh_DataSet1;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        DevExpress.XtraEditors.CheckEdit checkEdit_PrintInvoice;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        DevExpress.XtraEditors.SimpleButton simpleButton_Attachment;
        DevExpress.XtraBars.BarButtonItem barButtonItem2;
        DevExpress.XtraBars.BarButtonItem barButtonItem_Font;
        System.Windows.Forms.FontDialog fontDialog1;
        DevExpress.XtraBars.BarButtonItem barButtonItem_GetProductListFromMarkaz;
        DevExpress.XtraEditors.SimpleButton simpleButton_GetLastInvoiceNumber;
        DevExpress.XtraEditors.SplitContainerControl splitContainerControl_ProductMenu;
        DevExpress.XtraTab.XtraTabControl xtraTabControl_Category;
        DevExpress.XtraTab.XtraTabControl xtraTabControl_Sarbarg;
        #endregion

        #region Gridviews        
        /// <summary>
        /// Repository items are editor definitions kept apart from any single column: a grid column
        /// assigned one edits its cells through it, and one item may serve several columns. Here
        /// there are nine text editors, two LookUpEdits, a GridLookUpEdit whose drop-down is itself
        /// a grid, and a PopupContainerEdit.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Price;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Few;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DiscountPercent;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DiscountValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Maliat;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Avarez;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_FewBox;

        /// <summary>
        /// Set to 0 explicitly, the same value the int default gives; like every other int field
        /// here it holds 0 until some code assigns it.
        /// </summary>
        int Last_Product_AnbarId_Selected = 0;
        bool FewOneAtInvoice = false;
        bool DontShowSearchProduct = false;

        /// <summary>
        /// Default Anbar ids for the Forosh and Kharid sides; both are 0 until assigned, so code
        /// reading them earlier gets 0.
        /// </summary>
        int ForoshDefaultAnbarId;
        int KharidDefaultAnbarId;
        bool _RestoreFormClick;
        /// <summary>
        /// Strings without an initializer, this one included, start null; only
        /// focusedColumnInpopupContainerControl and MySTR start as empty strings, so calling a
        /// member such as Length on one of the null ones before assignment throws.
        /// </summary>
        string _ShomarehFerestandeh;
        /// <summary>
        /// Four *_FLAG booleans, all starting false. The pre-invoice and Android ones each sit
        /// beside an int id field, while the SefareshChap and Markaz ones have no id field; the
        /// form instead keeps a SefareshChapDATA and an InvoiceFromMarkazDATA object further down.
        /// </summary>
        bool ConvertPreInvoiceToInvoice_FLAG;
        int _PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice;
        bool ConvertAndroidInvoiceToInvoice_FLAG;
        int _AndroidInvoiceIdForDeleteFromConvertAndroidInvoiceToInvoice;
        bool ConvertSefareshChapToInvoice_FLAG;
        bool ConvertMarkazInvoiceToInvoice_FLAG;
        /// <summary>
        /// Behaviour switches myNegativeSale, mySumTekrariInOwnRow, showMandehInResid and
        /// InsertMySpecInMali; being bools without initializers, each reads false until assigned.
        /// </summary>
        bool myNegativeSale;
        bool mySumTekrariInOwnRow;
        bool showMandehInResid;
        bool InsertMySpecInMali;
        /// <summary>
        /// Scale-related numbers: an unsuffixed _ScaleNO/_RecieptNO pair, a _MizanNet pair, an
        /// InRadin pair and _Workstation_number, all starting at 0.
        /// </summary>
        int _ScaleNO;
        int _RecieptNO;
        int _ScaleNO_MizanNet;
        int _RecieptNO_MizanNet;
        int _Serial_noInRadin;
        int _Receipt_noInRadin;
        int _Workstation_number;
        /// <summary>
        /// _HasTajmi flags exist for DIGI, DIBAL, DIGI_MizanNet, Radin and LSG, separate from the
        /// UseTajmiOf switches below, which cover DIGI, DIBAL, LSG and Radin.
        /// </summary>
        bool _HasTajmiDIGI;
        bool _HasTajmiDIBAL;
        bool _HasTajmiDIGI_MizanNet;
        bool _HasTajmiRadin;
        bool _HasTajmiLSG;
        bool _HazGhabzJamFlagCode;
        /// <summary>
        /// Input switches for barcode reading, the FewBox check and the Tajmi modes, all false
        /// until assigned.
        /// </summary>
        bool UseBarCodeReader;
        bool NoCheckingTarazoeiOfFewBox;
        bool UseDijiBarCode;
        bool UseTajmiOfDIGI;
        bool UseTajmiOfDIBAL;
        bool UseTajmiOfLSG;
        bool UseTajmiOfRadin;
        int AnbarAmaniId_InvoiceTahvil;
        /// <summary>
        /// Flag-code strings for Few, Vazn and the DIBAL, LSG and Ghabz Jam variants; each is null
        /// until assigned.
        /// </summary>
        string FewFlagCode;
        string VaznFlagCode;
        string DIBALJamFlagCode;
        string LSGJamFlagCode;
        string GhabzJamFlagCode;

        /// <summary>
        /// CustomerData reference, null until assigned.
        /// </summary>
        CustomerData TelCustomer;
        /// <summary>
        /// Caller-ID state for eight lines. Each line is kept as three ints (NumbersOfCallerId,
        /// CustomerId, CallerIdLodId) in separately named fields rather than an array, so code
        /// handling a line has to name that line's three fields; all start at 0.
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
        bool IsTimer;
        string PhoneNumber;
        /// <summary>
        /// Static, so one value is shared by every BranchSefareshForm instance: assigning it from
        /// one form replaces it for all others, and it is not tied to the lifetime of any one form.
        /// </summary>
        static Callback callback_pin;
        /// <summary>
        /// Serial-port parameters typed with System.IO.Ports enums. Until assigned they read null,
        /// 0, Parity.None, 0 and StopBits.None; SerialPort rejects StopBits.None with an
        /// ArgumentOutOfRangeException, so myStopbits needs a real value before it is applied to a
        /// port.
        /// </summary>
        string myPortName;
        int myBaudrate;
        Parity myParity;
        int myDatabits;
        StopBits myStopbits;
        /// <summary>
        /// A single active log id, separate from the eight per-line CallerIdLodId fields; 0 until
        /// assigned.
        /// </summary>
        int _ActiveCallerIdLodId;

        /// <summary>
        /// Source objects for two conversion paths, null until assigned; neither constructor sets
        /// them.
        /// </summary>
        SefareshChapDATA mySefareshChap;
        InvoiceFromMarkazDATA _MyInvoiceFromMarkaz;

        /// <summary>
        /// Data access objects. Both constructors create all of them with new before calling
        /// SetNewbranchSefareshForm or SetEditbranchSefareshForm, so those calls already find each
        /// one created. m_SellTypeDA and m_Pro_SellTypeDA hold two separate instances of one class,
        /// as do m_ProUOMDA and m_Pro_UOMDA.
        /// </summary>
        Pro_SellTypeDA m_SellTypeDA;
        CheckDA m_CheckDA;
        AndroidInvoiceDA m_AndroidInvoiceDA;
        InvoiceFromMarkazDA m_InvoiceFromMarkazDA;
        DriverPreInvoiceItemDA m_DriverPreInvoiceItemDA;
        SMSCenterDA m_SMSCenterDA;
        MobileNumberDA m_MobileNumberDA;
        CustomerDA m_CustomerDA;
        InvoiceDA m_InvoiceDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        UserDA m_UserDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        CommonDA m_CommonDA;
        Product_AnbarDA m_Product_AnbarDA;
        Pro_UOMDA m_ProUOMDA;
        DriverInvoiceDA m_DriverInvoiceDA;
        DriverInvoiceItemDA m_DriverInvoiceItemDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        SetupNetDA m_SetupNetDA;
        AnbarDA m_AnbarDA;
        UOMDA m_UOMDA;
        Pro_SellTypeDA m_Pro_SellTypeDA;
        ProductDA m_ProductDA;
        SanadDA m_SanadDA;
        TaxAdvantageDA m_TaxAdvantageDA;
        InvoiceItemDA m_InvoiceItemDA;
        BranchSefareshDA m_BranchSefareshDA;
        SefareshChapDA m_SefareshChapDA;
        SanadDetailDA m_SanadDetailDA;
        SpeedInvoiceDA m_SpeedInvoiceDA;
        ExpenseCenterDA m_ExpenseCenterDA;
        Rest_ProductMenuDA m_Rest_ProductMenuDA;
        Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA;
        GhabzDA m_GhabzDA;
        ProductCodeDA m_ProductCodeDA;
        Pro_UOMDA m_Pro_UOMDA;
        MizanNetScaleDA m_MizanNetScaleDA;
        MizanNetTotalDA m_MizanNetTotalDA;
        RadinScaleDA m_RadinScaleDA;
        DibalScaleSalesDA m_DibalScaleSalesDA;
        SADR_DetailDA m_SADR_DetailDA;
        CallerIdLogDA m_CallerIdLogDA;
        Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA;
        InvoiceVasetehDA m_InvoiceVasetehDA;
        CityDA m_CityDA;
        StiUserReportDA m_StiUserReportDA;

        /// <summary>
        /// The record this form works on; null until assigned, since the editing constructor hands
        /// its argument straight to SetEditbranchSefareshForm instead of storing it here.
        /// </summary>
        BranchSefareshDATA my_BranchSefareshDATA;
        bool SelectUserInInvoice;
        bool IsDefaultCustIdForFac;
        int DefaultCustIdForFac;
        bool FewInvoiceOfCustomerInInvoiceForm;
        string _EshantionText;
        /// <summary>
        /// Starts false; neither constructor body sets it.
        /// </summary>
        bool NewMode;
        bool editInvoiceCustomerName;
        bool _OtherSalePrice;
        DevExpress.XtraEditors.SimpleButton b;
        bool _Error;

        string focusedColumnInpopupContainerControl = "";
        /// <summary>
        /// The only bool field in the class that starts true; every other bool, with or without an
        /// explicit false, begins false.
        /// </summary>
        bool _KeyPressInInvoice = true;
        string MySTR = "";
        /// <summary>
        /// Each form instance creates its own SoundPlayer at construction, with no sound source set
        /// yet.
        /// </summary>
        System.Media.SoundPlayer Player = new System.Media.SoundPlayer();

        #region string SavedLayout      
        /// <summary>
        /// Field initializers run before either constructor body, so this path is fixed when the
        /// form is created. For example, with mySaveLayoutPath C:\L and UserId 7 it becomes
        /// C:\L\dokManagerInBranchSefareshForm7.xml. SplashForm.mySaveLayoutPath and
        /// HomePageForm.CurrentUser_Data must be set before any instance is created; if
        /// CurrentUser_Data is null at that moment, reading UserId throws and the form cannot be
        /// created.
        /// </summary>
        string myDockLayout = SplashForm.mySaveLayoutPath + "\\dokManagerInBranchSefareshForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml"; //دخیره فرم خالی            
        string mListLayout = SplashForm.mySaveLayoutPath + "\\BranchSefareshFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml"; //دخیره فرم خالی            
        /// <summary>
        /// The user id suffix gives each user a distinct file name per layout, so two users never
        /// share a file; the five paths differ only in their fixed middle part.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\BranchSefareshFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml"; //دخیره فرم خالی                
        string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\BranchSefareshFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml"; //دخیره فرم خالی                
        string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\BranchSefareshFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml"; //دخیره فرم خالی                                               
        #endregion

        /// <summary>
        /// Opens the form for a new record: it matches the editing constructor step for step except
        /// for the final call.
        /// </summary>
        public BranchSefareshForm()
        {
            // InitializeComponent runs first so the designer fields exist before anything after it
            // touches them.
            InitializeComponent();
            // The data access objects are all created before the last call, which can therefore
            // use any of them.
            m_SellTypeDA = new Pro_SellTypeDA();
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
            m_BranchSefareshDA = new BranchSefareshDA();
            m_SefareshChapDA = new SefareshChapDA();
            m_SanadDetailDA = new SanadDetailDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_BranchSefareshDA = new BranchSefareshDA();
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
            m_StiUserReportDA = new StiUserReportDA();
            // Prepares the form for a new entry as the last step; the constructor itself sets no
            // flag or id field.
            SetNewbranchSefareshForm();
        }

        /// <summary>
        /// Opens the form for an existing record; BranchSefaresh_DATA is passed on unchecked, so
        /// any null handling rests with SetEditbranchSefareshForm.
        /// </summary>
        public BranchSefareshForm(BranchSefareshDATA BranchSefaresh_DATA)
        {
            // Same ordering as the parameterless constructor: controls first, then data access
            // objects, then the set-up call.
            InitializeComponent();
            m_SellTypeDA = new Pro_SellTypeDA();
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
            m_BranchSefareshDA = new BranchSefareshDA();
            m_SefareshChapDA = new SefareshChapDA();
            m_SanadDetailDA = new SanadDetailDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_BranchSefareshDA = new BranchSefareshDA();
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
            m_StiUserReportDA = new StiUserReportDA();
            // Unlike the parameterless constructor's final call, this one receives the record; the
            // constructor keeps no copy in my_BranchSefareshDATA itself.
            SetEditbranchSefareshForm(BranchSefaresh_DATA);
        }
        #endregion
    }
}
