/*
 * Declares the state and the constructor of an invoice form whose type character is 'X'. The form
 * is built on a sizable base form, DevExpress grid, bar, dock and editor controls, and Stimulsoft
 * reports. Field initializers run first and build per-user layout file paths from the current
 * user's id. The constructor then runs InitializeComponent and gives every data-access field a new
 * instance. It stores the type character and the two constructor flags, and only then calls
 * SetNewInvoiceForm, so that call finds all of them already set. Most option flags, counters and
 * strings here have no initializer, so they keep their defaults of false, 0 or null until
 * assigned.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using SolriVel;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.Utils.Drawing;
using AxTINYLib;
using Stimulsoft.Report;
using System.Diagnostics.Eventing.Reader;
using System.Management;
using DevExpress.XtraScheduler.Native;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceXForm : MySimpleBasedSizableForm
    {
        #region Properties
        /// <summary>
        /// Neither these two flags nor these two print counts are set by an initializer or by the
        /// constructor body. They start as false and 0, and any read before assignment sees those
        /// defaults.
        /// </summary>
        private bool AutoPrintBarKharid;
        private bool AutoInvoiceXHavalehPrint;
        private int FewBargashtAzKharidPrint;
        private int InvoiceXHavalehFewPrint;
        /// <summary>
        /// The constructor does not create this object, unlike the two auto-save data-access
        /// objects declared after it. It is null until assigned, so every reader must allow for
        /// null.
        /// </summary>
        InvoiceAutoSaveDapperDATA my_InvoiceAutoSaveDapperDATA;
        /// <summary>
        /// Created in the constructor together with its item counterpart on the next line. Each
        /// form instance gets its own new pair.
        /// </summary>
        InvoiceAutoSaveDA m_InvoiceAutoSaveDA;
        InvoiceItemAutoSaverDA m_InvoiceItemAutoSaverDA;
        /// <summary>
        /// A long left at its default of 0, because neither an initializer nor the constructor body
        /// assigns it.
        /// </summary>
        long InvoiceAutoSaveId;
        /// <summary>
        /// Starts at 0 when the form is built, because the constructor body does not set it.
        /// </summary>
        int Last_Product_AnbarId_Selected;
        bool FewOneAtInvoice;
        bool DontShowSearchProduct;
        #region میزانگر دیجیتال - میزان نت
        /// <summary>
        /// These scale numbers start at 0, as do the two in the next region and the workstation
        /// number. No initializer or constructor statement assigns any of them.
        /// </summary>
        int _ScaleNO;
        int _RecieptNO;
        int _ScaleNO_MizanNet;
        int _RecieptNO_MizanNet;
        #endregion میزانگر دیجیتال - میزان نت
        #region میزانگر دیجیتال - رادین
        int _Serial_noInRadin;
        int _Receipt_noInRadin;
        #endregion میزانگر دیجیتال - رادین
        #region SSP1126 - SEPAND
        int _Workstation_number;
        #endregion SSP1126 - SEPAND
        #region تعرفه
        /// <summary>
        /// Five flags that each start false. None has an initializer, and the constructor body
        /// leaves them unset.
        /// </summary>
        bool _HasTajmiDIGI;
        bool _HasTajmiDIBAL;
        bool _HasTajmiDIGI_MizanNet;
        bool _HasTajmiRadin;
        bool _HasTajmiLSG;
        #endregion تعرفه
        bool _HazGhabzJamFlagCode;
        #region BarKharid
        /// <summary>
        /// The default-store id starts at 0 and its companion flag starts false, because neither is
        /// assigned during construction.
        /// </summary>
        int BarKharidDefaultAnbarId;
        bool BarKharidHasDefaultAnbar;
        #endregion
        /// <summary>
        /// Starts false; the string on the next line starts null. Neither is touched by the
        /// constructor body.
        /// </summary>
        bool _RestoreFormClick;
        string _ShomarehFerestandeh;
        #region XtraEditors.Repository.RepositoryItem
        /// <summary>
        /// The constructor body creates none of these repository editors. Each stays null until
        /// something assigns it, so attaching one to a grid column before then would attach null.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_MultiSearchProductName;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Price;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Few;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DiscountPercent;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DiscountValue;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Maliat;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Avarez;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_MohlatTasviyeh;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemButtonEdit_SearchByProductSerial;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit_ProductSerial;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Vaseteh;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_SahmVaseteh;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Porsant;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_FewBox;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductCode;
        DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode;
        #endregion 
        /// <summary>
        /// Behaviour flags with no initializer. All of them start false when the form is created.
        /// </summary>
        bool UseBarCodeReader;
        bool NoCheckingTarazoeiOfFewBox;
        bool UseDijiBarCode;
        bool UseTajmiOfDIGI;
        bool UseTajmiOfDIBAL;
        bool UseTajmiOfLSG;
        bool UseTajmiOfRadin;
        bool DontShowMinValueWarninig;
        bool DontShowMaxValueWarninig;
        bool DontShowReorderPointWarninig;
        bool GotoLastRowInSpeedInvoice;
        #region Constant string FlagCode
        /// <summary>
        /// These flag-code strings have no initializer and the constructor body does not set them.
        /// They are null until assigned, so calling a string method on one before then would throw
        /// a NullReferenceException.
        /// </summary>
        string FewFlagCode;
        string VaznFlagCode;
        string DIBALJamFlagCode;
        string LSGJamFlagCode;
        string GhabzJamFlagCode;
        #endregion
        bool _OtherSalePrice; //قیمت رند به رند دیگر فروشی
        /// <summary>
        /// Starts at 0 like the other int fields without an initializer. The reference on the next
        /// line starts null.
        /// </summary>
        int AnbarAmaniId_InvoiceTahvil;
        SefareshChapDATA mySefareshChap;

        /// <summary>
        /// Starts null. Its data-access partner m_InvoiceFromMarkazDA is created in the
        /// constructor, but this data object is not.
        /// </summary>
        private InvoiceFromMarkazDATA _MyInvoiceFromMarkaz; // حواله تحویلی از مرکز

        /// <summary>
        /// The constructor gives every data-access field declared from here to the end of this
        /// region a new instance. All of them are therefore non-null by the time SetNewInvoiceForm
        /// runs.
        /// </summary>
        CheckDA m_CheckDA;
        AndroidInvoiceDA m_AndroidInvoiceDA;
        InvoiceFromMarkazDA m_InvoiceFromMarkazDA;
        DriverPreInvoiceItemDA m_DriverPreInvoiceItemDA;
        SMSCenterDA m_SMSCenterDA;
        MobileNumberDA m_MobileNumberDA;
        CustomerDA m_CustomerDA;
        InvoiceDA m_InvoiceDA;
        UserDA m_UserDA;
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
        PreInvoiceDA m_PreInvoiceDA;
        SefareshChapDA m_SefareshChapDA;
        SanadDetailDA m_SanadDetailDA;
        SpeedInvoiceDA m_SpeedInvoiceDA;
        ExpenseCenterDA m_ExpenseCenterDA;
        ProductOrderDA m_ProductOrderDA;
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

        Product_SerialDA m_Product_SerialDA;

        SMSPooyaDA m_SMSPooyaDA;
        #endregion
        #region Properties
        /// <summary>
        /// The constructor body does not assign this invoice object, so it is null until some
        /// assignment is made.
        /// </summary>
        private InvoiceData my_InvoiceDATA;
        /// <summary>
        /// Holds a single char. The constructor sets it to 'X' before SetNewInvoiceForm runs,
        /// replacing the '\0' default of an unset char.
        /// </summary>
        private char myInvoiceType;
        #endregion
        /// <summary>
        /// These flags start false and the default customer id starts at 0, because none of these
        /// fields has an initializer.
        /// </summary>
        bool mySumTekrariInOwnRow;
        bool showMandehInResid;
        bool myNegativeSale;
        bool SelectUserInInvoice;
        bool InsertMySpecInMali;
        bool IsDefaultCustIdForFac;
        int DefaultCustIdForFac;
        bool FewInvoiceOfCustomerInInvoiceForm;
        /// <summary>
        /// Starts null, because no initializer or constructor statement gives it text.
        /// </summary>
        string _EshantionText;
        string focusedColumnInpopupContainerControl = "";
        /// <summary>
        /// Each path joins SplashForm.mySaveLayoutPath, a backslash and a fixed name, the current
        /// user's UserId, and ".xml". For UserId 12 this one ends in "\InvoiceXFormGridView12.xml",
        /// so each user gets separate layout files. Field initializers run before the base
        /// constructor and before InitializeComponent. HomePageForm.CurrentUser_Data must therefore
        /// already be non-null, or creating the form throws before any control exists.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\InvoiceXFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myBarLayout = SplashForm.mySaveLayoutPath + @"\barManagerInInvoiceXForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myDockLayout = SplashForm.mySaveLayoutPath + @"\dokManagerInInvoiceXForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + @"\InvoiceXFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Same pattern as the paths above. For UserId 12 this path ends in
        /// "\InvoiceXFormGridLookUpEdit_Product_AnbarIdGridView12.xml", and the next one ends in
        /// "\InvoiceXFormGridLookUpEdit_ProductCodeInPopupGridView12.xml".
        /// </summary>
        string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\InvoiceXFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\InvoiceXFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// For UserId 12 this path ends in "\InvoiceXProductSerialLevel1FormLayout12.xml". Like the
        /// others, it is fixed for the lifetime of the form even if the current user changes
        /// afterwards.
        /// </summary>
        string myProductSerialLevel1GridLayoutFileName = SplashForm.mySaveLayoutPath + @"\InvoiceXProductSerialLevel1FormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// Created once per form with the parameterless constructor, so no sound source is set at
        /// this point.
        /// </summary>
        System.Media.SoundPlayer Player = new System.Media.SoundPlayer();

        /// <summary>
        /// The only bool field declared here with an initializer. It starts true, while the other
        /// bool fields start false.
        /// </summary>
        bool _KeyPressInInvoice = true;
        bool NewMode;
        bool editInvoiceCustomerName;
        private SimpleButton b;



        /// <summary>
        /// Copied from the first constructor argument. The constructor body does not read it again
        /// after storing it.
        /// </summary>
        private bool viewInMdiParent;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_BottomInvoice;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_ProductMenu;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_TopInvoice;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;

        private DevExpress.XtraEditors.DateEdit dateEdit_InvoiceDate;
        private DevExpress.XtraEditors.LabelControl labelControl_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl_FewInvoiceOfCustomerInInvoiceForm;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl_User;
        private DevExpress.XtraEditors.LabelControl labelControl_OfficeTel;
        private DevExpress.XtraEditors.TextEdit textEdit_InvoiceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerCode;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerCode;
        private DevExpress.XtraEditors.TextEdit textEdit_User;
        private DevExpress.XtraEditors.LabelControl labelControl_OfficeMobile;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerMandehTashkhis;
        private DevExpress.XtraEditors.LabelControl labelControl_Address;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerMandeh;
        private DevExpress.XtraEditors.TextEdit textEdit_Address;
        private DevExpress.XtraEditors.TextEdit textEdit_OfficeMobile;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerMandeh;
        private DevExpress.XtraEditors.TextEdit textEdit_OfficeTel;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceDate;
        private SimpleButton simpleButton_CustomerCode;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;

        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Vaseteh;
        private DevExpress.XtraEditors.TextEdit textEdit_VasetehCode;
        private DevExpress.XtraEditors.SimpleButton simpleButton_VasetehCode;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Vaseteh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Vaseteh;
        private DevExpress.XtraEditors.LabelControl labelControl_Porsant;
        private DevExpress.XtraEditors.TextEdit textEdit_Porsant;
        private DevExpress.XtraEditors.LabelControl labelControl_VasetehCode;
        private DevExpress.XtraEditors.GroupControl groupControl_Invoice;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraEditors.PanelControl panelControl_BottomInvoice;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceDescription;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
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
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeDarsadasiFewCol;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcodeListi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GardeshMazadKasriItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Sabegheh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DecreaseFewInvoiceItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoienOfCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelRowComment;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private System.Windows.Forms.ImageList imageList_Menu;
        private DevExpress.Utils.ToolTipController toolTipController_MenuButtons;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintInvoiceInPakhshJustNesieh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintHavaleh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintInvoice;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_VasetehSatriForAllRow;
        private DevExpress.XtraEditors.SimpleButton simpleButton_VasetehSatriForAllRowAccept;
        private DevExpress.XtraEditors.CheckEdit checkEdit_VasetehSatriForAllRow;
        private DevExpress.XtraEditors.SimpleButton simpleButton_VasetehSatriCodeForAllRow;
        private DevExpress.XtraEditors.TextEdit textEdit_VasetehSatriCodeForAllRow;
        private DevExpress.XtraEditors.LabelControl labelControl_VasetehSatriCodeForAllRow;
        private DevExpress.XtraEditors.SimpleButton simpleButton_VasetehSatriForAllRow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        private StiReport stiReport_InvoiceX;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private stiDataSet.InvoiceX_DataSet invoiceX_DataSet;
        private StiReport stiReport_InvoiceFResid;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private stiDataSet.InvoiceFResid_DataSet invoiceFResid_DataSet1;
        private StiReport stiReport_HavalehX;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
        private stiDataSet.HavalehX_DataSet havalehX_DataSet1;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl_ProductCode;
        private DevExpress.XtraGrid.GridControl gridControl_PopupContainerEdit_ProductCode;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_PopupContainerEdit_ProductCode_Taeed;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource4;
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
        private System.Windows.Forms.FontDialog fontDialog1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RefreshProducts;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem_Memory;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromMemory;
        private SimpleButton simpleButton_GetLastInvoiceNumber;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectFromProductList;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductName;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_InvoiceDescription;
        private DevExpress.XtraEditors.RadioGroup radioGroup_InnerSearchTypeInPartialName;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerTop;
        private DevExpress.XtraEditors.PanelControl panelControl_VasetehSatriForAllRow;
        private DevExpress.XtraEditors.PanelControl panelControl_Vaseteh;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        /// <summary>
        /// The first argument goes to viewInMdiParent and the second to editInvoiceCustomerName.
        /// Neither argument affects how the controls or the data-access objects are built.
        /// </summary>
        public InvoiceXForm(bool _viewInMdiParent,
                            bool EditInvoiceCustomerName)
        {

            // Runs first so the designer-built controls exist before anything later in the
            // constructor, SetNewInvoiceForm included, can reach them.
            InitializeComponent();
            // Each data-access field gets its own new instance here. Creating them before
            // SetNewInvoiceForm means that call can use any of them without meeting a null field.
            m_CheckDA = new CheckDA();

            m_AndroidInvoiceDA = new AndroidInvoiceDA();
            m_InvoiceFromMarkazDA = new InvoiceFromMarkazDA(); // حواله تحویلی از مرکز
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
            // Both m_ProUOMDA and m_Pro_UOMDA receive a new Pro_UOMDA. They are two separate
            // objects of the same type, so state held by one is not seen through the other.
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
            // The auto-save data-access pair is created here, while the
            // my_InvoiceAutoSaveDapperDATA field stays null.
            m_InvoiceAutoSaveDA = new InvoiceAutoSaveDA();
            m_InvoiceItemAutoSaverDA = new InvoiceItemAutoSaverDA();
            m_Product_SerialDA = new Product_SerialDA();
            m_SMSPooyaDA = new SMSPooyaDA();

            // Setting the type character before SetNewInvoiceForm lets that call see 'X' rather
            // than the default '\0'.
            myInvoiceType = 'X';
            // Both constructor arguments are stored after the data-access objects exist and before
            // SetNewInvoiceForm. If they were stored after that call, it would read their false
            // defaults instead of the passed values.
            viewInMdiParent = _viewInMdiParent;
            editInvoiceCustomerName = EditInvoiceCustomerName;
            // Called last, once the controls, every data-access field, the type character and both
            // flags are in place. Any exception it throws escapes the constructor, and no form
            // object is returned to the caller.
            SetNewInvoiceForm();
        }
    }
}
