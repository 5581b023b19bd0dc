/*
 * Sets up the fields and constructor of the partial InvoicePForm class, a form derived from
 * MySimpleBasedSizableForm. Field initializers build per-user XML layout file paths from
 * SplashForm.mySaveLayoutPath and the current user's id. The constructor runs InitializeComponent
 * first. It then creates one instance of each data-access class, sets the invoice type to 'P' and
 * calls SetNewPreInvoiceForm last. The many bool, int and string settings declared here are not
 * given values in this class body, apart from two bools and one string, so until assigned they
 * hold the C# defaults of false, 0 and null.
 */
using System;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using System.Data.OleDb;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using System.Net.Http;
using RestSharp;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using System.Net.Http.Headers;
using DevExpress.XtraSplashScreen;


using System.Runtime.Remoting.Lifetime;

using System.Runtime.Remoting;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraNavBar;

namespace Welvevik.WinUI.Forms {
    public partial class InvoicePForm : MySimpleBasedSizableForm {
        #region My Variables

        /// <summary>
        /// Starts true. It is the only bool field here with a true start; every other bool begins
        /// false, either by default or, for _RestoreFormClick, explicitly.
        /// </summary>
        bool _KeyPressInInvoice = true;
        /// <summary>
        /// Created with no sound source. The player holds no sound until a location or stream is
        /// assigned to it.
        /// </summary>
        System.Media.SoundPlayer Player = new System.Media.SoundPlayer();

        #endregion

        /// <summary>
        /// Field initializers run before the constructor body, so SplashForm.mySaveLayoutPath and
        /// HomePageForm.CurrentUser_Data are read once, when the form is created. Later changes to
        /// either do not alter this name. The user id goes before the extension, so each user gets
        /// a separate file: with a layout folder "L" and UserId 7 this gives
        /// "L\InvoicePFormGridView7.xml".
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoicePFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Follows the same per-user scheme for the bar manager layout. With UserId 7 the name ends
        /// in "barManagerInInvoicePForm7.xml".
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInInvoicePForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Holds the dock layout file, built the same way, so users with different ids never share
        /// one file.
        /// </summary>
        private string myDockLayout = SplashForm.mySaveLayoutPath + "\\dokManagerInInvoicePForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Holds the layout file for the form itself. It uses the same folder and user-id suffix as
        /// the paths above.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\InvoicePFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Holds the saved grid view layout whose file name carries the product-anbar lookup
        /// editor's name plus the user id. With UserId 7 it ends in
        /// "InvoicePFormGridLookUpEdit_Product_AnbarIdGridView7.xml".
        /// </summary>
        private string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoicePFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Holds the saved layout for the grid named after the product-code popup, with the same
        /// user-id suffix.
        /// </summary>
        private string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoicePFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        #region Variables
        /// <summary>
        /// No instance is made in the constructor, so this stays null until assigned, and code
        /// reading it needs a null check.
        /// </summary>
        Welvevik.MODEL.DapperDATA.InvoiceAutoSaveDapperDATA my_InvoiceAutoSaveDapperDATA;
        /// <summary>
        /// Created near the end of the constructor together with m_InvoiceItemAutoSaverDA. Both
        /// exist before SetNewPreInvoiceForm runs.
        /// </summary>
        private Welvevik.MODEL.DA.InvoiceAutoSaveDA m_InvoiceAutoSaveDA;
        private Welvevik.MODEL.DA.InvoiceItemAutoSaverDA m_InvoiceItemAutoSaverDA;
        /// <summary>
        /// A long that starts at 0. The constructor does not assign it.
        /// </summary>
        private long InvoiceAutoSaveId;

        /// <summary>
        /// These three start at 0, false and false. The constructor leaves them at those values.
        /// </summary>
        private int Last_Product_AnbarId_Selected;
        private bool FewOneAtInvoice;
        private bool DontShowSearchProduct;
        #endregion
        #region FormController

        /// <summary>
        /// The repository editors declared in this region are not assigned in the constructor body.
        /// Each is null until it is created.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_MultiSearchProductName;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Price;
        /// <summary>
        /// Price has two separate editor fields, a text editor and a lookup editor, of different
        /// repository types.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Price;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Few;


        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DiscountPercent;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DiscountValue;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Maliat;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Avarez;

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName;

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductCode;

        /// <summary>
        /// Grid lookup editor. The layout path whose name matches this editor is
        /// SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId;

        /// <summary>
        /// Popup container editor for product codes. It starts null like the other repository
        /// fields.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode;

        /// <summary>
        /// Pairs an anbar id with a has-default flag. While the flag is false, its start value, the
        /// 0 in ForoshDefaultAnbarId is only the int default and not a chosen anbar.
        /// </summary>
        private int ForoshDefaultAnbarId;
        private bool ForoshHasDefaultAnbar;


        /// <summary>
        /// Explicitly false, which is the same as the bool default. It is the only field besides
        /// _KeyPressInInvoice given an explicit initial bool.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// Six behaviour flags, all false until assigned. No code in this class body sets them.
        /// </summary>
        private bool myPreInvoiceNegativeSale;
        private bool ShowAdjustmentFormAfterInvoiceP;
        private bool mySumTekrariInOwnRow;
        private bool ChangeSalePriceByChangingCustomer;
        private bool NoDiscountAfterChangeCustomerWithSellTypePrice;
        private bool DeactiveSatriTakhfif;
        /// <summary>
        /// An int that starts at 0. A 0 here is the default value, not an assigned anbar.
        /// </summary>
        private int AnbarAmaniId_InvoiceTahvil;
        /// <summary>
        /// Scale numbers, all 0 at start: the _ScaleNO/_RecieptNO pair, the _MizanNet pair, the
        /// Radin serial and receipt pair, plus _Workstation_number.
        /// </summary>
        private int _ScaleNO;

        private int _RecieptNO;
        private int _ScaleNO_MizanNet;
        private int _RecieptNO_MizanNet;
        private int _Serial_noInRadin;
        private int _Receipt_noInRadin;
        private int _Workstation_number;
        /// <summary>
        /// Four start-index and length ints for offline weights and product codes, plus
        /// ScaleGeramLength. All are 0 until assigned.
        /// </summary>
        private int ScaleOfflineWeightStartIndex;
        private int ScaleOfflineWeightLength;
        private int ScaleOfflineProductCodeStartIndex;
        private int ScaleOfflineProductCodeLength;
        private int ScaleGeramLength;

        /// <summary>
        /// The _HasTajmi flags, one per scale kind plus _HazGhabzJamFlagCode. All start false.
        /// </summary>
        private bool _HasTajmiDIGI;
        private bool _HasTajmiDIBAL;
        private bool _HasTajmiDIGI_MizanNet;
        private bool _HasTajmiRadin;
        private bool _HasTajmiLSG;
        private bool _HazGhabzJamFlagCode;

        /// <summary>
        /// Reader and scale-usage flags, false until assigned.
        /// </summary>
        private bool UseBarCodeReader;
        private bool UseDijiBarCode;
        private bool UseTajmiOfDIGI;
        private bool UseTajmiOfDIBAL;
        private bool UseTajmiOfLSG;
        private bool UseTajmiOfRadin;

        /// <summary>
        /// False by default, so nothing is set for it until a value is loaded.
        /// </summary>
        private bool GotoLastRowInSpeedInvoice;

        /// <summary>
        /// These flag-code strings start null, not empty. Code that compares or trims them must
        /// allow for null.
        /// </summary>
        private string FewFlagCode;
        private string VaznFlagCode;
        private string DIBALJamFlagCode;
        private string LSGJamFlagCode;
        private string GhabzJamFlagCode;

        #region Object of data access

        /// <summary>
        /// Each data-access field in this region receives exactly one new instance in the
        /// constructor. The exception is m_MyPcDefaultDA, which is instantiated twice: once by its
        /// initializer and once in the constructor.
        /// </summary>
        private Welvevik.MODEL.DA.CheckDA m_CheckDA;

        private Welvevik.MODEL.DA.AndroidInvoiceDA m_AndroidInvoiceDA;

        private Welvevik.MODEL.DA.InvoiceFromMarkazDA m_InvoiceFromMarkazDA;
        private Welvevik.MODEL.DA.DriverPreInvoiceItemDA m_DriverPreInvoiceItemDA;
        private Welvevik.MODEL.DA.SMSCenterDA m_SMSCenterDA;
        private Welvevik.MODEL.DA.MobileNumberDA m_MobileNumberDA;

        private Welvevik.MODEL.DA.CustomerDA m_CustomerDA;
        private Welvevik.MODEL.DA.InvoiceDA m_InvoiceDA;
        private Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Welvevik.MODEL.DA.UserDA m_UserDA;
        // made with the form: the product popup's Resize handler saves its size through it while InitializeComponent lays the form out
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
        /// <summary>
        /// Created in the constructor along with the rest of the region.
        /// </summary>
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;

        private Welvevik.MODEL.DA.Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// This field and m_Pro_UOMDA are two distinct Pro_UOMDA objects, each created by its own
        /// new call in the constructor.
        /// </summary>
        private Welvevik.MODEL.DA.Pro_UOMDA m_ProUOMDA;
        private Welvevik.MODEL.DA.DriverInvoiceDA m_DriverInvoiceDA;
        private Welvevik.MODEL.DA.DriverInvoiceItemDA m_DriverInvoiceItemDA;
        private Welvevik.MODEL.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private Welvevik.MODEL.DA.SetupNetDA m_SetupNetDA;

        private Welvevik.MODEL.DA.AnbarDA m_AnbarDA;
        private Welvevik.MODEL.DA.UOMDA m_UOMDA;
        private Welvevik.MODEL.DA.Pro_SellTypeDA m_Pro_SellTypeDA;
        private Welvevik.MODEL.DA.ProductDA m_ProductDA;
        private Welvevik.MODEL.DA.SanadDA m_SanadDA;
        private Welvevik.MODEL.DA.TaxAdvantageDA m_TaxAdvantageDA;
        private Welvevik.MODEL.DA.InvoiceItemDA m_InvoiceItemDA;
        private Welvevik.MODEL.DA.PreInvoiceDA m_PreInvoiceDA;
        private Welvevik.MODEL.DA.SefareshChapDA m_SefareshChapDA;
        private Welvevik.MODEL.DA.SanadDetailDA m_SanadDetailDA;

        private Welvevik.MODEL.DA.SpeedInvoiceDA m_SpeedInvoiceDA;
        private Welvevik.MODEL.DA.ExpenseCenterDA m_ExpenseCenterDA;
        private Welvevik.MODEL.DA.ProductOrderDA m_ProductOrderDA;

        private Welvevik.MODEL.DA.Rest_ProductMenuDA m_Rest_ProductMenuDA;
        private Welvevik.MODEL.DA.Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA;
        private Welvevik.MODEL.DA.GhabzDA m_GhabzDA;
        private Welvevik.MODEL.DA.ProductCodeDA m_ProductCodeDA;
        /// <summary>
        /// A second Pro_UOMDA field, separate from m_ProUOMDA.
        /// </summary>
        private Welvevik.MODEL.DA.Pro_UOMDA m_Pro_UOMDA;

        private Welvevik.MODEL.DA.MizanNetScaleDA m_MizanNetScaleDA;
        private Welvevik.MODEL.DA.MizanNetTotalDA m_MizanNetTotalDA;
        private Welvevik.MODEL.DA.RadinScaleDA m_RadinScaleDA;
        private Welvevik.MODEL.DA.DibalScaleSalesDA m_DibalScaleSalesDA;
        private Welvevik.MODEL.DA.SADR_DetailDA m_SADR_DetailDA;
        private Welvevik.MODEL.DA.CallerIdLogDA m_CallerIdLogDA;
        private Welvevik.MODEL.DA.Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA;
        private Welvevik.MODEL.DA.InvoiceVasetehDA m_InvoiceVasetehDA;
        private Welvevik.MODEL.DA.CityDA m_CityDA;

        private Welvevik.MODEL.DA.Invoice_TolidDA m_Invoice_TolidDA;
        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        private Welvevik.MODEL.DA.BranchSefareshDA m_BranchSefareshDA;
        private Welvevik.MODEL.DA.SMSPooyaDA m_SMSPooyaDA;

        private Welvevik.MODEL.DA.DiscountBySubGroupToPersonelDA m_DiscountBySubGroupToPersonelDA;

        #endregion

        /// <summary>
        /// Not created in the constructor. It is null until assigned, so readers must check it
        /// first.
        /// </summary>
        private Welvevik.MODEL.DATA.PreInvoiceDATA my_PreInvoiceDATA;
        /// <summary>
        /// Char code of the invoice kind. It has no initializer, so it holds '\0' until the
        /// constructor sets 'P'.
        /// </summary>
        private char myInvoiceType;

        /// <summary>
        /// A flag and id pair plus a third flag. All start false and 0.
        /// </summary>
        private bool IsDefaultCustIdForFac;
        private int DefaultCustIdForFac;
        private bool FewInvoiceOfCustomerInInvoiceForm;

        /// <summary>
        /// Null until assigned, not an empty string.
        /// </summary>
        private string _EshantionText;

        /// <summary>
        /// NewMode and _OtherSalePrice both start false.
        /// </summary>
        private bool NewMode;
        private bool _OtherSalePrice;
        /// <summary>
        /// Starts as an empty string rather than null. Calling string methods on it before a column
        /// is recorded therefore cannot throw a NullReferenceException.
        /// </summary>
        private string focusedColumnInpopupContainerControl = "";



        private DevExpress.XtraEditors.SimpleButton b;
        /// <summary>
        /// Docking controls. myDockLayout is the path named for the dock manager.
        /// </summary>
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
        private DevExpress.XtraEditors.GroupControl groupControl_Invoice;
        /// <summary>
        /// The grid control and its view. SavedGridViewLayoutFileName is the path named for this
        /// form's grid view.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl_BottomInvoice;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceDescription;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintInvoice;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        /// <summary>
        /// The bar manager and its bars. myBarLayout is the path named for the bar manager.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_TitleText;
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
        private DevExpress.XtraBars.BarButtonItem barButtonItem_TakhfifPercentChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_TakhfifValueChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeDarsadasiFewCol;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcodeListi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GetInvoiceItemFromProductOrder;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GardeshMazadKasriItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Sabegheh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DecreaseFewInvoiceItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoienOfCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelRowComment;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private System.Windows.Forms.ImageList imageList_Menu;
        private DevExpress.Utils.ToolTipController toolTipController_MenuButtons;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_BottomInvoice;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Vaseteh;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Vaseteh;
        private DevExpress.XtraEditors.LabelControl labelControl_VasetehCode;
        private DevExpress.XtraEditors.TextEdit textEdit_VasetehCode;
        private DevExpress.XtraEditors.SimpleButton simpleButton_VasetehCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Vaseteh;
        private DevExpress.XtraEditors.TextEdit textEdit_Porsant;
        private DevExpress.XtraEditors.LabelControl labelControl_Porsant;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Today;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_UserName;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        /// <summary>
        /// The report, its dataset and its data source are declared together. None of them is
        /// assigned in the constructor body.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_InvoiceP;
        private Welvevik.WinUI.Forms.stiDataSet.InvoiceP_DataSet invoiceP_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        /// <summary>
        /// Parts of the product-code popup: a container, a grid with its view, panels, code and
        /// name text edits with labels, and a confirm button.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl_ProductCode;
        private DevExpress.XtraGrid.GridControl gridControl_PopupContainerEdit_ProductCode;
        /// <summary>
        /// Declared protected rather than private. A form derived from InvoicePForm can therefore
        /// reach this grid view and the confirm button below.
        /// </summary>
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView_PopupContainerEdit_ProductCode;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_PopupContainerEdit_ProductCode_Taeed;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Font;
        private System.Windows.Forms.FontDialog fontDialog1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RefreshProducts;
        private DevExpress.XtraBars.BarSubItem barSubItem_RestoreFrom;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem_FromInvoice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceP;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceF;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceY;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceK;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceX;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceZ;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceQ;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromProductOrder;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem_RestoreFromFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromTextFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromExcellFile;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem_Memory;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromMemory;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectFromProductList;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductName;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SendSMS;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_InvoiceDescription;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_ProductMenu;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Category;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Sarbarg;
        /// <summary>
        /// Radio group for the inner search type. It is not assigned in the constructor body.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup_InnerSearchTypeInPartialName;
        #endregion

        /// <summary>
        /// Takes no arguments. Everything else it depends on is static state, which the field
        /// initializers have already read before this body starts.
        /// </summary>
        public InvoicePForm() {
            // Designer controls are created first. The data-access fields below stay null until
            // the region after this call, except m_MyPcDefaultDA, which the popup's Resize
            // handler uses during InitializeComponent.
            InitializeComponent();

            #region Call constructors

            // Creates one instance per data-access class, one statement each. All of them finish
            // before SetNewPreInvoiceForm is called at the end of the constructor.
            m_CheckDA = new Welvevik.MODEL.DA.CheckDA();
            m_AndroidInvoiceDA = new Welvevik.MODEL.DA.AndroidInvoiceDA();
            m_InvoiceFromMarkazDA = new Welvevik.MODEL.DA.InvoiceFromMarkazDA();
            m_DriverPreInvoiceItemDA = new Welvevik.MODEL.DA.DriverPreInvoiceItemDA();
            m_SMSCenterDA = new Welvevik.MODEL.DA.SMSCenterDA();
            m_MobileNumberDA = new Welvevik.MODEL.DA.MobileNumberDA();
            m_CustomerDA = new Welvevik.MODEL.DA.CustomerDA();
            m_InvoiceDA = new Welvevik.MODEL.DA.InvoiceDA();
            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            m_UserDA = new Welvevik.MODEL.DA.UserDA();
            // Replaces the instance made by the field initializer. Code that runs after this line
            // uses the new object, while anything that kept a reference to the earlier one still
            // holds that one.
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_Product_AnbarDA = new Welvevik.MODEL.DA.Product_AnbarDA();
            // The first of two Pro_UOMDA instances. The second goes to m_Pro_UOMDA further down.
            m_ProUOMDA = new Welvevik.MODEL.DA.Pro_UOMDA();
            m_DriverInvoiceDA = new Welvevik.MODEL.DA.DriverInvoiceDA();
            m_DriverInvoiceItemDA = new Welvevik.MODEL.DA.DriverInvoiceItemDA();
            m_InvoicePrintSettingDA = new Welvevik.MODEL.DA.InvoicePrintSettingDA();
            m_SetupNetDA = new Welvevik.MODEL.DA.SetupNetDA();

            // Anbar, UOM and sell-type data access are created together, in the same pass as the
            // rest.
            m_AnbarDA = new Welvevik.MODEL.DA.AnbarDA();
            m_UOMDA = new Welvevik.MODEL.DA.UOMDA();
            m_Pro_SellTypeDA = new Welvevik.MODEL.DA.Pro_SellTypeDA();

            m_ProductDA = new Welvevik.MODEL.DA.ProductDA();
            m_SanadDA = new Welvevik.MODEL.DA.SanadDA();
            m_TaxAdvantageDA = new Welvevik.MODEL.DA.TaxAdvantageDA();

            // Data access for invoice items, pre-invoices, print orders and sanad details. All are
            // in place before the invoice type is set.
            m_InvoiceItemDA = new Welvevik.MODEL.DA.InvoiceItemDA();
            m_PreInvoiceDA = new Welvevik.MODEL.DA.PreInvoiceDA();
            m_SefareshChapDA = new Welvevik.MODEL.DA.SefareshChapDA();

            m_SanadDetailDA = new Welvevik.MODEL.DA.SanadDetailDA();

            m_SpeedInvoiceDA = new Welvevik.MODEL.DA.SpeedInvoiceDA();
            m_ExpenseCenterDA = new Welvevik.MODEL.DA.ExpenseCenterDA();
            m_ProductOrderDA = new Welvevik.MODEL.DA.ProductOrderDA();

            m_Rest_ProductMenuDA = new Welvevik.MODEL.DA.Rest_ProductMenuDA();
            m_Rest_ProductMenuItemDA = new Welvevik.MODEL.DA.Rest_ProductMenuItemDA();
            m_GhabzDA = new Welvevik.MODEL.DA.GhabzDA();
            m_ProductCodeDA = new Welvevik.MODEL.DA.ProductCodeDA();
            // A second, separate Pro_UOMDA object, distinct from m_ProUOMDA.
            m_Pro_UOMDA = new Welvevik.MODEL.DA.Pro_UOMDA();
            m_MizanNetScaleDA = new Welvevik.MODEL.DA.MizanNetScaleDA();
            m_MizanNetTotalDA = new Welvevik.MODEL.DA.MizanNetTotalDA();

            m_RadinScaleDA = new Welvevik.MODEL.DA.RadinScaleDA();
            m_DibalScaleSalesDA = new Welvevik.MODEL.DA.DibalScaleSalesDA();
            m_SADR_DetailDA = new Welvevik.MODEL.DA.SADR_DetailDA();
            m_CallerIdLogDA = new Welvevik.MODEL.DA.CallerIdLogDA();
            m_Product_Serial_InvoiceDA = new Welvevik.MODEL.DA.Product_Serial_InvoiceDA();
            m_InvoiceVasetehDA = new Welvevik.MODEL.DA.InvoiceVasetehDA();
            m_CityDA = new Welvevik.MODEL.DA.CityDA();

            m_Invoice_TolidDA = new Welvevik.MODEL.DA.Invoice_TolidDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            m_BranchSefareshDA = new Welvevik.MODEL.DA.BranchSefareshDA();
            // The two auto-save data-access objects are declared outside the data-access region
            // but are created in this same pass, before SetNewPreInvoiceForm.
            m_InvoiceAutoSaveDA = new Welvevik.MODEL.DA.InvoiceAutoSaveDA();
            m_InvoiceItemAutoSaverDA = new Welvevik.MODEL.DA.InvoiceItemAutoSaverDA();
            m_SMSPooyaDA = new Welvevik.MODEL.DA.SMSPooyaDA();
            m_DiscountBySubGroupToPersonelDA = new Welvevik.MODEL.DA.DiscountBySubGroupToPersonelDA();

            #endregion

            // Set before SetNewPreInvoiceForm so that the call sees 'P' instead of the char
            // default '\0'.
            myInvoiceType = 'P';
            // The last step of construction. It runs with the designer controls, every data-access
            // field and the invoice type already in place.
            SetNewPreInvoiceForm();
        }
    }
}
