/*
 * Builds the ribbon-based home form for a right-to-left interface: its ribbon buttons, side
 * navigation menu, dock panels, status bars, timers, toast and alert components, and the tabbed
 * document manager. InitializeComponent first constructs every component. It then calls BeginInit
 * or SuspendLayout on the ones that need deferred setup, and registers all ribbon items,
 * repository editors and the nine ribbon pages in a fixed order. It sets the first thirteen
 * buttons by hand and then passes the remaining setup to six helper methods, which rely on all
 * fields already existing.
 */
using AxTINYLib;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SolriVel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using System.IO.Ports;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Timer = System.Windows.Forms.Timer;

namespace Welvevik.WinUI.Forms
{
    public partial class HomePageForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        // ==============================
        // اجزای سراسری (فیلدها، رویدادها)
        // ------------------------------

        // تعیین کنترل‌های ریبون
        // همه دکمه‌های ریبون
        internal DevExpress.XtraBars.BarButtonItem SarfaslHesabDariFirstDoreh;
        /// <summary>
        /// Each ribbon button here must also appear in the ribbon's Items.AddRange list and carry
        /// an Id unique within the ribbon. MaxItemId is 227, so a new item needs an unused Id, and
        /// MaxItemId must be raised if the new Id reaches it.
        /// </summary>
        internal DevExpress.XtraBars.BarButtonItem CustomerFirstDoreh;
        /// <summary>
        /// Gets Id 3. Its image is read with ComponentResourceManager under the key
        /// "ProductFirstDoreh.ImageOptions.Image". ResourceManager.GetObject returns null for an
        /// unknown key, so renaming the button without renaming that resource entry leaves it
        /// without an icon instead of failing.
        /// </summary>
        internal DevExpress.XtraBars.BarButtonItem ProductFirstDoreh;
        /// <summary>
        /// Gets Id 4 and the Name string "BankAccount1FirstDoreh". Clicks go to
        /// BankAccount1FirstDoreh_ItemClick. The same pattern holds for every hand-configured
        /// button: handler name equals field name plus _ItemClick.
        /// </summary>
        internal DevExpress.XtraBars.BarButtonItem BankAccount1FirstDoreh;
        /// <summary>
        /// Gets Id 5. Like Ids 1 to 7, it has an image loaded from the form's resources.
        /// </summary>
        internal DevExpress.XtraBars.BarButtonItem MojodiBankSandoghAccountFirstDoreh;
        /// <summary>
        /// Gets Id 6 and forms a pair with OldYearCheckOutFirstDoreh (Id 7). Each has its own
        /// resource image and its own click handler.
        /// </summary>
        internal DevExpress.XtraBars.BarButtonItem OldYearCheckInFirstDoreh;
        internal DevExpress.XtraBars.BarButtonItem OldYearCheckOutFirstDoreh;
        /// <summary>
        /// Gets Id 8, the first button with no ImageOptions.Image assignment. Ids 8 to 12 only set
        /// a caption, a font, a name and a click handler.
        /// </summary>
        internal DevExpress.XtraBars.BarButtonItem TolidFormulaFirstDoreh;
        /// <summary>
        /// Gets Id 9. Its Tahoma 8.25 font takes effect only because
        /// ItemAppearance.Normal.Options.UseFont is set to true next to it. Without that flag the
        /// DevExpress appearance would ignore the Font value.
        /// </summary>
        internal DevExpress.XtraBars.BarButtonItem AdjustmentFirstDoreh;
        internal DevExpress.XtraBars.BarButtonItem KitchenFirstDoreh;
        /// <summary>
        /// Gets Id 11. Its name ends in AvvaleDoreh rather than FirstDoreh, so a search by the
        /// FirstDoreh suffix will not find it, and its handler is DigiScaleAvvaleDoreh_ItemClick.
        /// </summary>
        internal DevExpress.XtraBars.BarButtonItem DigiScaleAvvaleDoreh;
        /// <summary>
        /// Gets Id 12, the last button here to receive its full set of properties. The separate
        /// SoftwareSetting field further down is another BarButtonItem instance with its own entry
        /// in Items.AddRange.
        /// </summary>
        internal DevExpress.XtraBars.BarButtonItem SoftwareSettingFirstDoreh;
        /// <summary>
        /// Receives Caption and Id 13 in InitializeComponent and nothing more there: no image,
        /// font, Name or ItemClick. The six Initialize helper calls run right after this Id
        /// assignment.
        /// </summary>
        internal DevExpress.XtraBars.BarButtonItem ImportPakhshCustomerFromExcelFirstDoreh;
        /// <summary>
        /// Constructed and registered in Items.AddRange, but given no Id, caption or handler in
        /// InitializeComponent's own body. Together with EndDorehFirstDoreh and
        /// GetBackupFirstDoreh, it depends entirely on the helper methods for its setup.
        /// </summary>
        internal DevExpress.XtraBars.BarButtonItem ImportProductFromExcelFirstDoreh;
        internal DevExpress.XtraBars.BarButtonItem EndDorehFirstDoreh;
        internal DevExpress.XtraBars.BarButtonItem GetBackupFirstDoreh;
        /// <summary>
        /// Private, unlike most buttons here, so only HomePageForm can reach it. It still sits in
        /// Items.AddRange between GetBackupFirstDoreh and ExitSoftwareFirstDoreh.
        /// </summary>
        private BarButtonItem barButtonItem14;
        internal DevExpress.XtraBars.BarButtonItem ExitSoftwareFirstDoreh;
        /// <summary>
        /// A matching NavBarItem, navBarItem_Customer, is constructed in InitializeComponent for
        /// the side menu. Moving or removing this command means checking that item too.
        /// </summary>
        internal DevExpress.XtraBars.BarButtonItem Customer;
        internal DevExpress.XtraBars.BarButtonItem BankAccount;
        internal DevExpress.XtraBars.BarButtonItem Adjustment;
        internal DevExpress.XtraBars.BarButtonItem RaasCheck;
        internal DevExpress.XtraBars.BarButtonItem PublicPrinter;
        internal DevExpress.XtraBars.BarButtonItem MHazineh;
        internal DevExpress.XtraBars.BarButtonItem Sabtevaghaye;
        internal DevExpress.XtraBars.BarButtonItem RemotePrinter;
        internal DevExpress.XtraBars.BarButtonItem Kitchen;
        internal DevExpress.XtraBars.BarButtonItem RestLocation;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem_InvoiceSKiosk;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem_KioskS;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem_KioskS_WithTileControl;
        /// <summary>
        /// Private, like barButtonItem14, barButtonItem3, barButtonItem4, barButtonItem6,
        /// barButtonItem1 and barButtonItem2. All of them are still registered with the ribbon
        /// through Items.AddRange.
        /// </summary>
        private BarButtonItem barButtonItem11;
        internal DevExpress.XtraBars.BarButtonItem DigiScale;
        internal DevExpress.XtraBars.BarButtonItem RadinScale;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        internal DevExpress.XtraBars.BarButtonItem DashboardRemoteDevices;
        internal DevExpress.XtraBars.BarButtonItem DefineAndroidDevices;
        internal DevExpress.XtraBars.BarButtonItem VisitorMasir;
        internal DevExpress.XtraBars.BarButtonItem Room;
        internal DevExpress.XtraBars.BarButtonItem PaziresheMehman;
        internal DevExpress.XtraBars.BarButtonItem MalekGroup;
        internal DevExpress.XtraBars.BarButtonItem Meeting;
        internal DevExpress.XtraBars.BarButtonItem KartonParvandeh;
        internal DevExpress.XtraBars.BarButtonItem ImportPakhshCustomerFromExcel;
        internal DevExpress.XtraBars.BarButtonItem ImportProductFromExcel;
        /// <summary>
        /// A different instance from GetBackupFirstDoreh. Each has its own field and its own
        /// Items.AddRange entry, and navBarItem_GetBackup and navBarItem_GetBackupFirstDoreh are
        /// also built separately.
        /// </summary>
        internal DevExpress.XtraBars.BarButtonItem GetBackup;
        internal DevExpress.XtraBars.BarButtonItem Tamin;
        internal DevExpress.XtraBars.BarButtonItem PaziraeeUnit;
        internal DevExpress.XtraBars.BarButtonItem ExitSoftware;
        internal DevExpress.XtraBars.BarButtonItem Messages;
        internal DevExpress.XtraBars.BarButtonItem Product1;
        internal DevExpress.XtraBars.BarButtonItem ProductEditList;
        internal DevExpress.XtraBars.BarButtonItem PrintBarcodeListi;
        internal DevExpress.XtraBars.BarButtonItem AnbarGardani;
        internal DevExpress.XtraBars.BarButtonItem Havaleh;
        internal DevExpress.XtraBars.BarButtonItem HavalehForMHazineh;
        /// <summary>
        /// Has a same-suffix side-menu counterpart, navBarItem_FKXYZInvoice, constructed with the
        /// other product-group nav items.
        /// </summary>
        internal DevExpress.XtraBars.BarButtonItem FKXYZInvoice;
        internal DevExpress.XtraBars.BarButtonItem ABPInvoice;
        internal DevExpress.XtraBars.BarButtonItem ForiInvoice;
        internal DevExpress.XtraBars.BarButtonItem ForiArshiveS;
        internal DevExpress.XtraBars.BarButtonItem RestoranInvoice;
        internal DevExpress.XtraBars.BarButtonItem RestForiInvoice;
        internal DevExpress.XtraBars.BarButtonItem RestInvoiceComment;
        internal DevExpress.XtraBars.BarButtonItem ForiArshiveD;
        internal DevExpress.XtraBars.BarButtonItem ProductOrder;
        internal DevExpress.XtraBars.BarButtonItem Tolid1;
        internal DevExpress.XtraBars.BarButtonItem TolidFormula;
        internal DevExpress.XtraBars.BarButtonItem AddCheckOut;
        internal DevExpress.XtraBars.BarButtonItem AddCheckIn;
        internal DevExpress.XtraBars.BarButtonItem EditSandoghAndBank;
        internal DevExpress.XtraBars.BarButtonItem EditListiAvvalehDorehKala;
        /// <summary>
        /// Distinct from SoftwareSettingFirstDoreh. The side menu builds navBarItem_SoftwareSetting
        /// in the ModirSetting group and navBarItem_SoftwareSettingFirstDoreh in the FirstDoreh
        /// group.
        /// </summary>
        internal DevExpress.XtraBars.BarButtonItem SoftwareSetting;
        internal DevExpress.XtraBars.BarButtonItem InvoicePrintSetting;
        internal DevExpress.XtraBars.BarButtonItem SarfaslHesabdari;
        internal DevExpress.XtraBars.BarButtonItem Asnad;
        internal DevExpress.XtraBars.BarButtonItem OmorMali;
        internal DevExpress.XtraBars.BarButtonItem SodorSanad;
        internal DevExpress.XtraBars.BarButtonItem MergeSanad;
        internal DevExpress.XtraBars.BarButtonItem Aghsat;
        internal DevExpress.XtraBars.BarButtonItem AndroidInvoice;
        internal DevExpress.XtraBars.BarButtonItem AndroidGetFromCustomer;
        internal DevExpress.XtraBars.BarButtonItem AndroidPreInvoice;
        internal DevExpress.XtraBars.BarButtonItem AndroidHavaleh;
        internal DevExpress.XtraBars.BarButtonItem VosoolCheckes;
        internal DevExpress.XtraBars.BarButtonItem AmaniCheck;
        internal DevExpress.XtraBars.BarButtonItem EditCheckSpecification;
        internal DevExpress.XtraBars.BarButtonItem PrintCheck;
        internal DevExpress.XtraBars.BarButtonItem GroupCheck;
        internal DevExpress.XtraBars.BarButtonItem CalcMaliatBarAvarezAfzoodeh;
        internal DevExpress.XtraBars.BarButtonItem CommonReports;
        internal DevExpress.XtraBars.BarButtonItem AmariReports;
        internal DevExpress.XtraBars.BarButtonItem MororeHesabha;
        internal DevExpress.XtraBars.BarButtonItem UsersActions;
        internal DevExpress.XtraBars.BarButtonItem MahanehChartReport;
        internal DevExpress.XtraBars.BarButtonItem DailyChartReport;
        internal DevExpress.XtraBars.BarButtonItem HourlyChartReport;
        internal DevExpress.XtraBars.BarButtonItem Rooznameh;
        internal DevExpress.XtraBars.BarButtonItem ColMoienTafzili;
        internal DevExpress.XtraBars.BarButtonItem MoienCustomer;
        internal DevExpress.XtraBars.BarButtonItem MoienSandogh;
        internal DevExpress.XtraBars.BarButtonItem RizAmalkardeBank;
        internal DevExpress.XtraBars.BarButtonItem KholaseVazeiyat;
        internal DevExpress.XtraBars.BarButtonItem MizaneKoleSood;
        internal DevExpress.XtraBars.BarButtonItem MizaneKoleSoodProductGroup;
        internal DevExpress.XtraBars.BarButtonItem AzmayeshiTaraz;
        internal DevExpress.XtraBars.BarButtonItem TarazNameh;
        internal DevExpress.XtraBars.BarButtonItem CheckInAndKharji;
        internal DevExpress.XtraBars.BarButtonItem CheckOut;
        internal DevExpress.XtraBars.BarButtonItem ShowProductKardex;
        internal DevExpress.XtraBars.BarButtonItem ShowProductKardexGroup;
        internal DevExpress.XtraBars.BarButtonItem MandehRialiAnbarByAve;
        internal DevExpress.XtraBars.BarButtonItem MojodiAnbarha;
        internal DevExpress.XtraBars.BarButtonItem MoienProducts;
        internal DevExpress.XtraBars.BarButtonItem GardeshKoliKala;
        internal DevExpress.XtraBars.BarButtonItem ProductSumTedadi;
        internal DevExpress.XtraBars.BarButtonItem AmaniOutKardex;
        internal DevExpress.XtraBars.BarButtonItem AmaniInKardex;
        internal DevExpress.XtraBars.BarButtonItem MandehAmaniOut;
        internal DevExpress.XtraBars.BarButtonItem MandehAmaniIn;
        internal DevExpress.XtraBars.BarButtonItem RFIDKardexReport;
        internal DevExpress.XtraBars.BarButtonItem UsersForosh;
        internal DevExpress.XtraBars.BarButtonItem KholaseFY;
        internal DevExpress.XtraBars.BarButtonItem VasetehGroupForosh;
        internal DevExpress.XtraBars.BarButtonItem UserForoshByProductGrouped;
        internal DevExpress.XtraBars.BarButtonItem VasetehBedehkaranReport;
        internal DevExpress.XtraBars.BarButtonItem NoSefareshCustomerByVisitor;
        internal DevExpress.XtraBars.BarButtonItem NovisitCustomerByVisitor;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem_WelvevikWebSite;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem_WelvevikSMSWebSite;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem_Shenasnameh;
        /// <summary>
        /// One of the private buttons. It is declared with the fully qualified DevExpress.XtraBars
        /// type, while its neighbours use the imported short name BarButtonItem; both refer to the
        /// same type.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        internal DevExpress.XtraBars.BarButtonItem EdariReport;
        internal DevExpress.XtraBars.BarButtonItem UserDailyNote;
        internal BarButtonItem Ghabz;
        internal BarButtonItem RestoranPrintSetting;
        internal BarButtonItem PrintingHouse;
        internal BarButtonItem ModirMianiToUserForm;
        internal BarButtonItem barButtonItem_Scheduler;
        internal BarButtonItem barButtonItem_Dashboard;
        internal BarButtonItem barButtonItem_Player;
        /// <summary>
        /// Added as the first quick-toolbar link, with beginGroup true and empty string arguments.
        /// It appears in both the quick toolbar and the ribbon's Items list.
        /// </summary>
        internal SkinRibbonGalleryBarItem skinRibbonGalleryBarItem1;
        /// <summary>
        /// The second quick-toolbar link, added with beginGroup true so it starts its own group
        /// after the skin gallery.
        /// </summary>
        internal BarButtonItem barButtonItem_RestoreDefault;
        internal BarButtonItem barButtonItem_CustomersMap;
        /// <summary>
        /// The third quick-toolbar link, a BarEditItem that hosts an editor instead of acting as a
        /// plain button.
        /// </summary>
        internal BarEditItem barEditItem_SearchInTopMenu;
        /// <summary>
        /// Registered in the ribbon's RepositoryItems together with repositoryItemSearchControl2,
        /// so bar edit items of this ribbon can use it. BeginInit is called on it before the ribbon
        /// is configured.
        /// </summary>
        internal DevExpress.XtraEditors.Repository.RepositoryItemSearchControl repositoryItemSearchControl1;
        /// <summary>
        /// Listed in Items.AddRange but not added to QuickToolbarItemLinks, unlike
        /// barEditItem_SearchInTopMenu.
        /// </summary>
        internal BarEditItem barEditItem1;
        internal DevExpress.XtraEditors.Repository.RepositoryItemSearchControl repositoryItemSearchControl2;
        /// <summary>
        /// Its side-menu counterpart navBarItem_Branches belongs to the Parvandeh navigation group
        /// that is built in InitializeComponent.
        /// </summary>
        internal BarButtonItem Branches;
        internal BarButtonItem barButtonItem_BranchSalesDashboard;
        internal BarButtonItem barButtonItem_SetVasetehForCustomerForm;
        internal BarButtonItem barButtonItem_SmsToGroupedmyCustomersForm;
        internal BarButtonItem barButtonItem_BranchProductList;
        internal BarButtonItem barButtonItem_DiscountBySubGroupToPersonelList;
        internal BarButtonItem barButtonItem_SetEtebarOfCustomerByRFID_From;
        internal BarButtonItem barButtonItem_SetMasirForCustomerForm;
        internal BarButtonItem barButtonItem_RadinScaleReceiptList;
        internal BarButtonItem barButtonItem_RadinScaleWIFIOfflineSettingForm;
        internal BarButtonItem barButtonItem_PazireshListForAmaken_PreviewReport;
        internal BarButtonItem barButtonItem_PazireshListForAmaken_PreviewReport_Kolli;
        internal BarButtonItem barButtonItem_SakeninTakhsisSharjForm;
        internal BarButtonItem barButtonItem_SefareshChapSettingForm;
        internal BarButtonItem barButtonItem_ChangeGroupedSalePriceForm;
        internal BarButtonItem barButtonItem_ProductsAvarezMaliatForm;
        internal BarButtonItem barButtonItem_ProductCodeInSayerCodesForm;
        internal BarButtonItem barButtonItem_ProductCodeInSayerVahedhaForm;
        internal BarButtonItem barButtonItem_ProductWithEshantionList;
        internal BarButtonItem barButtonItem_InvoiceS_MinimalForm;
        internal BarButtonItem barButtonItem_SpeedInvoiceSEditedList;
        internal BarButtonItem barButtonItem_SpeedInvoiceMobileForm;
        internal BarButtonItem barButtonItem_InvoiceSotooniReportForm;
        internal BarButtonItem barButtonItem_SpeedInvoiceDEditedList;
        internal BarButtonItem barButtonItem_InvoiceSotooniReportForm_R;
        internal BarButtonItem barButtonItem_AzadsaziSarfaslForm;
        internal BarButtonItem barButtonItem_GhestSotooni_PreviewReport;
        internal BarButtonItem barButtonItem_GhestTitr_PreviewReport;
        internal BarButtonItem barButtonItem_TAX_Moaddian_InvoiceList;
        internal BarButtonItem barButtonItem_SanadListi_PreviewReport;
        internal BarButtonItem barButtonItem_Bedehkaran_PreviewReport;
        internal BarButtonItem barButtonItem_ProductWithConditions_PreviewReport;
        internal BarButtonItem barButtonItem_RakedCustomer_PreviewReport;
        internal BarButtonItem barButtonItem_NoRakedCustomer_PreviewReport;
        internal BarButtonItem barButtonItem_VasetehForosh_PreviewReport;
        internal BarButtonItem barButtonItem_InvoiceTajmieeForm;
        internal BarButtonItem barButtonItem_FirstDorehEditedArshiveOfProductForm;
        internal BarButtonItem barButtonItem_FirstDorehEditedArshiveOfCustomerForm;
        internal BarButtonItem barButtonItem_CommonStatusList;
        internal BarButtonItem barButtonItem_EdariSectionList;
        internal BarButtonItem barButtonItem5;
        internal BarButtonItem barButtonItem_BranchSefaresh;
        internal BarButtonItem barButtonItem_SecondMonitorSetting;
        internal BarButtonItem SarfaslTarkibiReport;
        /// <summary>
        /// navBarItem_DiscountCode is constructed right after navBarItem_Branches, so the two
        /// commands sit next to each other in the side menu's construction order.
        /// </summary>
        internal BarButtonItem DiscountCode;
        internal BarButtonItem barButtonItem_TransferAsnad;
        internal BarButtonItem barButtonItem_VisitorMovePath;
        internal BarButtonItem barButtonItem_ThirdUpMonitorSetting;
        internal BarButtonItem DibalScale;
        internal BarButtonItem Machin;
        internal BarButtonItem barButtonItem_SalaryContract;
        internal BarButtonItem barButtonItem_PersonalOrder;
        internal BarButtonItem barButtonItem_SalaryMazayaGhanoniSetting;
        internal BarButtonItem barButtonItem_SalaryList;
        /// <summary>
        /// navBarItem_RFIDKardexReport exists for the RFIDKardexReport button, but no
        /// navBarItem_RFID is constructed for this one.
        /// </summary>
        internal BarButtonItem RFID;
        internal BarButtonItem barButtonItem_ProductSubGroupReorderPoint;
        internal BarButtonItem barButtonItem_InvoiceItemHavalehIn;
        internal BarButtonItem barButtonItem_InvoiceItemHavalehOut;
        internal BarButtonItem barButtonItem_InvoiceItemHavalehAmaniListi;
        internal BarButtonItem barButtonItem_UserForooshGroupedByProductAgeGroupName;
        internal BarButtonItem barButtonItem_RadinScaleFirstdoreh;
        internal BarButtonItem barButtonItem_DibalScaleFirstDoreh;
        /// <summary>
        /// navBarItem_SolriVel is constructed among the scale-related nav items, and the SolriVel
        /// namespace is imported at the top of the file.
        /// </summary>
        internal BarButtonItem barButtonItem_SolriVel;
        /// <summary>
        /// Last entry in Items.AddRange. Field declaration order, construction order and
        /// Items.AddRange order all match, so a new button belongs at the same position in all
        /// three lists.
        /// </summary>
        internal BarButtonItem barButtonItem_CashBackSetting;

        /// <summary>
        /// Builds the whole form. Every component is constructed before any BeginInit or
        /// SuspendLayout call, so the property assignments that follow, and the
        /// InitializeDefinitionAndInvoiceRibbonButtons to InitializeCompanyPanel calls, can refer to any field. These calls run in
        /// sequence after ImportPakhshCustomerFromExcelFirstDoreh has received only its Caption and
        /// Id (13), so they must stay last and in this order.
        /// </summary>
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomePageForm));
            this.HomePageForm_ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.SarfaslHesabDariFirstDoreh = new DevExpress.XtraBars.BarButtonItem();
            this.CustomerFirstDoreh = new DevExpress.XtraBars.BarButtonItem();
            this.ProductFirstDoreh = new DevExpress.XtraBars.BarButtonItem();
            this.BankAccount1FirstDoreh = new DevExpress.XtraBars.BarButtonItem();
            this.MojodiBankSandoghAccountFirstDoreh = new DevExpress.XtraBars.BarButtonItem();
            this.OldYearCheckInFirstDoreh = new DevExpress.XtraBars.BarButtonItem();
            this.OldYearCheckOutFirstDoreh = new DevExpress.XtraBars.BarButtonItem();
            this.TolidFormulaFirstDoreh = new DevExpress.XtraBars.BarButtonItem();
            this.AdjustmentFirstDoreh = new DevExpress.XtraBars.BarButtonItem();
            this.KitchenFirstDoreh = new DevExpress.XtraBars.BarButtonItem();
            this.DigiScaleAvvaleDoreh = new DevExpress.XtraBars.BarButtonItem();
            this.SoftwareSettingFirstDoreh = new DevExpress.XtraBars.BarButtonItem();
            this.ImportPakhshCustomerFromExcelFirstDoreh = new DevExpress.XtraBars.BarButtonItem();
            this.ImportProductFromExcelFirstDoreh = new DevExpress.XtraBars.BarButtonItem();
            this.EndDorehFirstDoreh = new DevExpress.XtraBars.BarButtonItem();
            this.GetBackupFirstDoreh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.ExitSoftwareFirstDoreh = new DevExpress.XtraBars.BarButtonItem();
            this.Customer = new DevExpress.XtraBars.BarButtonItem();
            this.BankAccount = new DevExpress.XtraBars.BarButtonItem();
            this.Adjustment = new DevExpress.XtraBars.BarButtonItem();
            this.RaasCheck = new DevExpress.XtraBars.BarButtonItem();
            this.PublicPrinter = new DevExpress.XtraBars.BarButtonItem();
            this.MHazineh = new DevExpress.XtraBars.BarButtonItem();
            this.Sabtevaghaye = new DevExpress.XtraBars.BarButtonItem();
            this.RemotePrinter = new DevExpress.XtraBars.BarButtonItem();
            this.Kitchen = new DevExpress.XtraBars.BarButtonItem();
            this.RestLocation = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_InvoiceSKiosk = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_KioskS = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_KioskS_WithTileControl = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.DigiScale = new DevExpress.XtraBars.BarButtonItem();
            this.RadinScale = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.DashboardRemoteDevices = new DevExpress.XtraBars.BarButtonItem();
            this.DefineAndroidDevices = new DevExpress.XtraBars.BarButtonItem();
            this.VisitorMasir = new DevExpress.XtraBars.BarButtonItem();
            this.Room = new DevExpress.XtraBars.BarButtonItem();
            this.PaziresheMehman = new DevExpress.XtraBars.BarButtonItem();
            this.MalekGroup = new DevExpress.XtraBars.BarButtonItem();
            this.Meeting = new DevExpress.XtraBars.BarButtonItem();
            this.KartonParvandeh = new DevExpress.XtraBars.BarButtonItem();
            this.ImportPakhshCustomerFromExcel = new DevExpress.XtraBars.BarButtonItem();
            this.ImportProductFromExcel = new DevExpress.XtraBars.BarButtonItem();
            this.GetBackup = new DevExpress.XtraBars.BarButtonItem();
            this.Tamin = new DevExpress.XtraBars.BarButtonItem();
            this.PaziraeeUnit = new DevExpress.XtraBars.BarButtonItem();
            this.ExitSoftware = new DevExpress.XtraBars.BarButtonItem();
            this.Messages = new DevExpress.XtraBars.BarButtonItem();
            this.Product1 = new DevExpress.XtraBars.BarButtonItem();
            this.ProductEditList = new DevExpress.XtraBars.BarButtonItem();
            this.PrintBarcodeListi = new DevExpress.XtraBars.BarButtonItem();
            this.AnbarGardani = new DevExpress.XtraBars.BarButtonItem();
            this.Havaleh = new DevExpress.XtraBars.BarButtonItem();
            this.HavalehForMHazineh = new DevExpress.XtraBars.BarButtonItem();
            this.FKXYZInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.ABPInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.ForiInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.ForiArshiveS = new DevExpress.XtraBars.BarButtonItem();
            this.RestoranInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.RestForiInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.RestInvoiceComment = new DevExpress.XtraBars.BarButtonItem();
            this.ForiArshiveD = new DevExpress.XtraBars.BarButtonItem();
            this.ProductOrder = new DevExpress.XtraBars.BarButtonItem();
            this.Tolid1 = new DevExpress.XtraBars.BarButtonItem();
            this.TolidFormula = new DevExpress.XtraBars.BarButtonItem();
            this.AddCheckOut = new DevExpress.XtraBars.BarButtonItem();
            this.AddCheckIn = new DevExpress.XtraBars.BarButtonItem();
            this.EditSandoghAndBank = new DevExpress.XtraBars.BarButtonItem();
            this.EditListiAvvalehDorehKala = new DevExpress.XtraBars.BarButtonItem();
            this.SoftwareSetting = new DevExpress.XtraBars.BarButtonItem();
            this.InvoicePrintSetting = new DevExpress.XtraBars.BarButtonItem();
            this.SarfaslHesabdari = new DevExpress.XtraBars.BarButtonItem();
            this.Asnad = new DevExpress.XtraBars.BarButtonItem();
            this.OmorMali = new DevExpress.XtraBars.BarButtonItem();
            this.SodorSanad = new DevExpress.XtraBars.BarButtonItem();
            this.MergeSanad = new DevExpress.XtraBars.BarButtonItem();
            this.Aghsat = new DevExpress.XtraBars.BarButtonItem();
            this.AndroidInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.AndroidGetFromCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.AndroidPreInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.AndroidHavaleh = new DevExpress.XtraBars.BarButtonItem();
            this.VosoolCheckes = new DevExpress.XtraBars.BarButtonItem();
            this.AmaniCheck = new DevExpress.XtraBars.BarButtonItem();
            this.EditCheckSpecification = new DevExpress.XtraBars.BarButtonItem();
            this.PrintCheck = new DevExpress.XtraBars.BarButtonItem();
            this.GroupCheck = new DevExpress.XtraBars.BarButtonItem();
            this.CalcMaliatBarAvarezAfzoodeh = new DevExpress.XtraBars.BarButtonItem();
            this.CommonReports = new DevExpress.XtraBars.BarButtonItem();
            this.AmariReports = new DevExpress.XtraBars.BarButtonItem();
            this.MororeHesabha = new DevExpress.XtraBars.BarButtonItem();
            this.UsersActions = new DevExpress.XtraBars.BarButtonItem();
            this.MahanehChartReport = new DevExpress.XtraBars.BarButtonItem();
            this.DailyChartReport = new DevExpress.XtraBars.BarButtonItem();
            this.HourlyChartReport = new DevExpress.XtraBars.BarButtonItem();
            this.Rooznameh = new DevExpress.XtraBars.BarButtonItem();
            this.ColMoienTafzili = new DevExpress.XtraBars.BarButtonItem();
            this.MoienCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.MoienSandogh = new DevExpress.XtraBars.BarButtonItem();
            this.RizAmalkardeBank = new DevExpress.XtraBars.BarButtonItem();
            this.KholaseVazeiyat = new DevExpress.XtraBars.BarButtonItem();
            this.MizaneKoleSood = new DevExpress.XtraBars.BarButtonItem();
            this.MizaneKoleSoodProductGroup = new DevExpress.XtraBars.BarButtonItem();
            this.AzmayeshiTaraz = new DevExpress.XtraBars.BarButtonItem();
            this.TarazNameh = new DevExpress.XtraBars.BarButtonItem();
            this.CheckInAndKharji = new DevExpress.XtraBars.BarButtonItem();
            this.CheckOut = new DevExpress.XtraBars.BarButtonItem();
            this.ShowProductKardex = new DevExpress.XtraBars.BarButtonItem();
            this.ShowProductKardexGroup = new DevExpress.XtraBars.BarButtonItem();
            this.MandehRialiAnbarByAve = new DevExpress.XtraBars.BarButtonItem();
            this.MojodiAnbarha = new DevExpress.XtraBars.BarButtonItem();
            this.MoienProducts = new DevExpress.XtraBars.BarButtonItem();
            this.GardeshKoliKala = new DevExpress.XtraBars.BarButtonItem();
            this.ProductSumTedadi = new DevExpress.XtraBars.BarButtonItem();
            this.AmaniOutKardex = new DevExpress.XtraBars.BarButtonItem();
            this.AmaniInKardex = new DevExpress.XtraBars.BarButtonItem();
            this.MandehAmaniOut = new DevExpress.XtraBars.BarButtonItem();
            this.MandehAmaniIn = new DevExpress.XtraBars.BarButtonItem();
            this.RFIDKardexReport = new DevExpress.XtraBars.BarButtonItem();
            this.UsersForosh = new DevExpress.XtraBars.BarButtonItem();
            this.KholaseFY = new DevExpress.XtraBars.BarButtonItem();
            this.VasetehGroupForosh = new DevExpress.XtraBars.BarButtonItem();
            this.UserForoshByProductGrouped = new DevExpress.XtraBars.BarButtonItem();
            this.VasetehBedehkaranReport = new DevExpress.XtraBars.BarButtonItem();
            this.NoSefareshCustomerByVisitor = new DevExpress.XtraBars.BarButtonItem();
            this.NovisitCustomerByVisitor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_WelvevikWebSite = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_WelvevikSMSWebSite = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Shenasnameh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.EdariReport = new DevExpress.XtraBars.BarButtonItem();
            this.UserDailyNote = new DevExpress.XtraBars.BarButtonItem();
            this.Ghabz = new DevExpress.XtraBars.BarButtonItem();
            this.RestoranPrintSetting = new DevExpress.XtraBars.BarButtonItem();
            this.PrintingHouse = new DevExpress.XtraBars.BarButtonItem();
            this.ModirMianiToUserForm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Scheduler = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Dashboard = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Player = new DevExpress.XtraBars.BarButtonItem();
            this.skinRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.barButtonItem_RestoreDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_CustomersMap = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem_SearchInTopMenu = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchControl1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchControl();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchControl2 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchControl();
            this.Branches = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_BranchSalesDashboard = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SetVasetehForCustomerForm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SmsToGroupedmyCustomersForm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_BranchProductList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DiscountBySubGroupToPersonelList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SetEtebarOfCustomerByRFID_From = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SetMasirForCustomerForm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RadinScaleReceiptList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RadinScaleWIFIOfflineSettingForm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PazireshListForAmaken_PreviewReport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PazireshListForAmaken_PreviewReport_Kolli = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SakeninTakhsisSharjForm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SefareshChapSettingForm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ChangeGroupedSalePriceForm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ProductsAvarezMaliatForm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ProductCodeInSayerCodesForm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ProductCodeInSayerVahedhaForm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ProductWithEshantionList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_InvoiceS_MinimalForm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SpeedInvoiceSEditedList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SpeedInvoiceMobileForm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_InvoiceSotooniReportForm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SpeedInvoiceDEditedList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_InvoiceSotooniReportForm_R = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_AzadsaziSarfaslForm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GhestSotooni_PreviewReport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GhestTitr_PreviewReport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_TAX_Moaddian_InvoiceList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SanadListi_PreviewReport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Bedehkaran_PreviewReport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ProductWithConditions_PreviewReport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RakedCustomer_PreviewReport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_NoRakedCustomer_PreviewReport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_VasetehForosh_PreviewReport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_InvoiceTajmieeForm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_FirstDorehEditedArshiveOfProductForm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_FirstDorehEditedArshiveOfCustomerForm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_CommonStatusList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EdariSectionList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_BranchSefaresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SecondMonitorSetting = new DevExpress.XtraBars.BarButtonItem();
            this.SarfaslTarkibiReport = new DevExpress.XtraBars.BarButtonItem();
            this.DiscountCode = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_TransferAsnad = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_VisitorMovePath = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ThirdUpMonitorSetting = new DevExpress.XtraBars.BarButtonItem();
            this.DibalScale = new DevExpress.XtraBars.BarButtonItem();
            this.Machin = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SalaryContract = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PersonalOrder = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SalaryMazayaGhanoniSetting = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SalaryList = new DevExpress.XtraBars.BarButtonItem();
            this.RFID = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ProductSubGroupReorderPoint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_InvoiceItemHavalehIn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_InvoiceItemHavalehOut = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_InvoiceItemHavalehAmaniListi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_UserForooshGroupedByProductAgeGroupName = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RadinScaleFirstdoreh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DibalScaleFirstDoreh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SolriVel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_CashBackSetting = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonMiniToolbar1 = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar(this.components);
            this.FirstDoreh = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_HesabhaFirstDoreh = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_BankAccountFirstDoreh = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_SayerAmaliyatFirstDoreh = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_GetBackupFirstDoreh = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_ExitFirstDoreh = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Parvandeh = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_Payeh = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Tools1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_KitchenTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Scale = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Tablet = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Hotel = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Borj = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_PrintingHouse = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Edari = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Tools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Tamin = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_PaziraeeUnit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Map = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Multimedia = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Exit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Product = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_Product = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Invoice = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Restoran = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_InvoiceTahvil = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_ProductOrder = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Tolid = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Mali = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_OmoreMali = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Android = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Checkes = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_SayerAmaliyat = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ModirSetting = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_Setting = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Reports = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_KolliReport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_ChartReports = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Hesabdari = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_CheckReport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_ProductReport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_SayerReport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.EditFirstDoreh = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_EditFirstDorehCheck = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGrou_EditProductBankSandoghFirstDoreh = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage_Salary = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_SalaryBase = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.myHelp = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_Help = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelControl_KhoshAmadGoee = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_KhoshAmadGoee = new DevExpress.XtraEditors.LabelControl();
            this.timer_KhoshAmadGoee = new System.Windows.Forms.Timer(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem_UserName = new DevExpress.XtraBars.BarStaticItem();
            this.barToggleSwitchItem_LockWelvevik = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barStaticItem_Today = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_NoGaranti = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_Moshakhaseh = new DevExpress.XtraBars.BarStaticItem();
            this.barToggleSwitchItem_ChangeUser = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.bar_ForiS = new DevExpress.XtraBars.Bar();
            this.barButtonItem_TaeedSanoghS = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ForiS = new DevExpress.XtraBars.BarButtonItem();
            this.bar_ForiD = new DevExpress.XtraBars.Bar();
            this.barButtonItem_TaeedSanoghD = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ForiD = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanel_Menu = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.navBarControl_Menu = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup_Parvandeh = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_Customer = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_BankAccount = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Branches = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_DiscountCode = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Adjustment = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_RaasCheck = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_PublicPrinter = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_MHazineh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Sabtevaghaye = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_RemotePrinter = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Kitchen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_RestLocation = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_DigiScale = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_RadinScale = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_SolriVel = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_DibalScale = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_DashboardRemoteDevices = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_DefineAndroidDevices = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_VisitorMasir = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Room = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_PaziresheMehman = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_MalekGroup = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_PrintingHouse = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Meeting = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_KartonParvandeh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_EdariReport = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_UserDailyNote = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_ImportPakhshCustomerFromExcel = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_ImportProductFromExcel = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_GetBackup = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Messages = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_ModirMianiToUserForm = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Tamin = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_PaziraeeUnit = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Player = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_ExitSoftware = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup_FirstDoreh = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_SarfaslHesabDariFirstDoreh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_CustomerFirstDoreh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_ProductFirstDoreh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_BankAccount1FirstDoreh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_MojodiBankSandoghAccountFirstDoreh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_OldYearCheckInFirstDoreh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_OldYearCheckOutFirstDoreh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_TolidFormulaFirstDoreh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_AdjustmentFirstDoreh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_KitchenFirstDoreh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_DigiScaleAvvaleDoreh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_SoftwareSettingFirstDoreh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_ImportPakhshCustomerFromExcelFirstDoreh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_ImportProductFromExcelFirstDoreh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_EndDorehFirstDoreh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_GetBackupFirstDoreh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_ExitSoftwareFirstDoreh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup_Product = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_Product1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_ProductEditList = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_PrintBarcodeListi = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_AnbarGardani = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Havaleh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_HavalehForMHazineh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_FKXYZInvoice = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_ABPInvoice = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_ForiInvoice = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_ForiArshiveS = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Ghabz = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_RestoranInvoice = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_RestInvoiceComment = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_RestForiInvoice = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_ForiArshiveD = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_ProductOrder = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_BranchSefaresh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Tolid1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_TolidFormula = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup_Mali = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_SarfaslHesabdari = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Asnad = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_OmorMali = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_SodorSanad = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_MergeSanad = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Aghsat = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_TransferAsnad = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_AndroidInvoice = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_AndroidPreInvoice = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_AndroidGetFromCustomer = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_AndroidHavaleh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_VosoolCheckes = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_AmaniCheck = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_GroupCheck = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_PrintCheck = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_CalcMaliatBarAvarezAfzoodeh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup_ModirSetting = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_SoftwareSetting = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_InvoicePrintSetting = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_RestoranPrintSetting = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup_Reports = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_CommonReports = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_AmariReports = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_MororeHesabha = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_MahanehChartReport = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_DailyChartReport = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_HourlyChartReport = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Rooznameh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_ColMoienTafzili = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_MoienCustomer = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_MoienSandogh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_RizAmalkardeBank = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_SarfaslTarkibiReport = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_KholaseVazeiyat = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_MizaneKoleSood = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_MizaneKoleSoodProductGroup = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_AzmayeshiTaraz = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_TarazNameh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_CheckInAndKharji = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_CheckOut = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_ShowProductKardex = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_ShowProductKardexGroup = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_MandehRialiAnbarByAve = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_MojodiAnbarha = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_MoienProducts = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_GardeshKoliKala = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_ProductSumTedadi = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_AmaniOutKardex = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_AmaniInKardex = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_MandehAmaniOut = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_MandehAmaniIn = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_RFIDKardexReport = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_UsersForosh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_KholaseFY = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_VasetehGroupForosh = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_UserForoshByProductGrouped = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_VasetehBedehkaranReport = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_NoSefareshCustomerByVisitor = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_NovisitCustomerByVisitor = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_UserForooshGroupedByProductAgeGroupName = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup_EditFirstDoreh = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_AddCheckOut = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_AddCheckIn = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_EditSandoghAndBank = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_EditListiAvvalehDorehKala = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup_myHelp = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_WelvevikWebSite = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_WelvevikSMSWebSite = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Shenasnameh = new DevExpress.XtraNavBar.NavBarItem();
            this.searchControl_SearchInRightMenu = new DevExpress.XtraEditors.SearchControl();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.panelControl_ScanMe = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_ScanMe = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Instagram = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit_Instagram = new DevExpress.XtraEditors.PictureEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_SerialNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SerialNo = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_WelvevikTel = new DevExpress.XtraEditors.TextEdit();
            this.hyperlinkLabelControl_WelvevikWebsite = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.labelControl_CompanyName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CompanySubName = new DevExpress.XtraEditors.LabelControl();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barToggleSwitchItem1 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.myBook = new AxTINYLib.AxTiny();
            this.myBookPlus = new AxTINYLib.AxTinyPlusCtrl();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.timer_BranchMessage = new System.Windows.Forms.Timer(this.components);
            this.toastNotificationsManager_BranchMessage = new DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager(this.components);
            this.timer_CustomerBirthdayMessage = new System.Windows.Forms.Timer(this.components);
            this.tabbedView2 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.alertControl_Message = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.HomePageForm_ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_KhoshAmadGoee)).BeginInit();
            this.panelControl_KhoshAmadGoee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerRight.SuspendLayout();
            this.dockPanel_Menu.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl_Menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl_SearchInRightMenu.Properties)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_ScanMe)).BeginInit();
            this.panelControl_ScanMe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Instagram.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SerialNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_WelvevikTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myBookPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager_BranchMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView2)).BeginInit();
            this.SuspendLayout();
            // 
            // HomePageForm_ribbonControl
            // 
            this.HomePageForm_ribbonControl.AutoSizeItems = true;
            this.HomePageForm_ribbonControl.ExpandCollapseItem.Id = 0;
            this.HomePageForm_ribbonControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HomePageForm_ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.HomePageForm_ribbonControl.ExpandCollapseItem,
            this.SarfaslHesabDariFirstDoreh,
            this.CustomerFirstDoreh,
            this.ProductFirstDoreh,
            this.BankAccount1FirstDoreh,
            this.MojodiBankSandoghAccountFirstDoreh,
            this.OldYearCheckInFirstDoreh,
            this.OldYearCheckOutFirstDoreh,
            this.TolidFormulaFirstDoreh,
            this.AdjustmentFirstDoreh,
            this.KitchenFirstDoreh,
            this.DigiScaleAvvaleDoreh,
            this.SoftwareSettingFirstDoreh,
            this.ImportPakhshCustomerFromExcelFirstDoreh,
            this.ImportProductFromExcelFirstDoreh,
            this.EndDorehFirstDoreh,
            this.GetBackupFirstDoreh,
            this.barButtonItem14,
            this.ExitSoftwareFirstDoreh,
            this.Customer,
            this.BankAccount,
            this.Adjustment,
            this.RaasCheck,
            this.PublicPrinter,
            this.MHazineh,
            this.Sabtevaghaye,
            this.RemotePrinter,
            this.Kitchen,
            this.RestLocation,
            this.barButtonItem_InvoiceSKiosk,
            this.barButtonItem_KioskS,
            this.barButtonItem_KioskS_WithTileControl,
            this.barButtonItem11,
            this.DigiScale,
            this.RadinScale,
            this.barButtonItem3,
            this.barButtonItem4,
            this.DashboardRemoteDevices,
            this.DefineAndroidDevices,
            this.VisitorMasir,
            this.Room,
            this.PaziresheMehman,
            this.MalekGroup,
            this.Meeting,
            this.KartonParvandeh,
            this.ImportPakhshCustomerFromExcel,
            this.ImportProductFromExcel,
            this.GetBackup,
            this.Tamin,
            this.PaziraeeUnit,
            this.ExitSoftware,
            this.Messages,
            this.Product1,
            this.ProductEditList,
            this.PrintBarcodeListi,
            this.AnbarGardani,
            this.Havaleh,
            this.HavalehForMHazineh,
            this.FKXYZInvoice,
            this.ABPInvoice,
            this.ForiInvoice,
            this.ForiArshiveS,
            this.RestoranInvoice,
            this.RestForiInvoice,
            this.RestInvoiceComment,
            this.ForiArshiveD,
            this.ProductOrder,
            this.Tolid1,
            this.TolidFormula,
            this.AddCheckOut,
            this.AddCheckIn,
            this.EditSandoghAndBank,
            this.EditListiAvvalehDorehKala,
            this.SoftwareSetting,
            this.InvoicePrintSetting,
            this.SarfaslHesabdari,
            this.Asnad,
            this.OmorMali,
            this.SodorSanad,
            this.MergeSanad,
            this.Aghsat,
            this.AndroidInvoice,
            this.AndroidGetFromCustomer,
            this.AndroidPreInvoice,
            this.AndroidHavaleh,
            this.VosoolCheckes,
            this.AmaniCheck,
            this.EditCheckSpecification,
            this.PrintCheck,
            this.GroupCheck,
            this.CalcMaliatBarAvarezAfzoodeh,
            this.CommonReports,
            this.AmariReports,
            this.MororeHesabha,
            this.UsersActions,
            this.MahanehChartReport,
            this.DailyChartReport,
            this.HourlyChartReport,
            this.Rooznameh,
            this.ColMoienTafzili,
            this.MoienCustomer,
            this.MoienSandogh,
            this.RizAmalkardeBank,
            this.KholaseVazeiyat,
            this.MizaneKoleSood,
            this.MizaneKoleSoodProductGroup,
            this.AzmayeshiTaraz,
            this.TarazNameh,
            this.CheckInAndKharji,
            this.CheckOut,
            this.ShowProductKardex,
            this.ShowProductKardexGroup,
            this.MandehRialiAnbarByAve,
            this.MojodiAnbarha,
            this.MoienProducts,
            this.GardeshKoliKala,
            this.ProductSumTedadi,
            this.AmaniOutKardex,
            this.AmaniInKardex,
            this.MandehAmaniOut,
            this.MandehAmaniIn,
            this.RFIDKardexReport,
            this.UsersForosh,
            this.KholaseFY,
            this.VasetehGroupForosh,
            this.UserForoshByProductGrouped,
            this.VasetehBedehkaranReport,
            this.NoSefareshCustomerByVisitor,
            this.NovisitCustomerByVisitor,
            this.barButtonItem_WelvevikWebSite,
            this.barButtonItem_WelvevikSMSWebSite,
            this.barButtonItem_Shenasnameh,
            this.barButtonItem6,
            this.barButtonItem1,
            this.barButtonItem2,
            this.EdariReport,
            this.UserDailyNote,
            this.Ghabz,
            this.RestoranPrintSetting,
            this.PrintingHouse,
            this.ModirMianiToUserForm,
            this.barButtonItem_Scheduler,
            this.barButtonItem_Dashboard,
            this.barButtonItem_Player,
            this.skinRibbonGalleryBarItem1,
            this.barButtonItem_RestoreDefault,
            this.barButtonItem_CustomersMap,
            this.barEditItem_SearchInTopMenu,
            this.barEditItem1,
            this.Branches,
            this.barButtonItem_BranchSalesDashboard,
            this.barButtonItem_SetVasetehForCustomerForm,
            this.barButtonItem_SmsToGroupedmyCustomersForm,
            this.barButtonItem_BranchProductList,
            this.barButtonItem_DiscountBySubGroupToPersonelList,
            this.barButtonItem_SetEtebarOfCustomerByRFID_From,
            this.barButtonItem_SetMasirForCustomerForm,
            this.barButtonItem_RadinScaleReceiptList,
            this.barButtonItem_RadinScaleWIFIOfflineSettingForm,
            this.barButtonItem_PazireshListForAmaken_PreviewReport,
            this.barButtonItem_PazireshListForAmaken_PreviewReport_Kolli,
            this.barButtonItem_SakeninTakhsisSharjForm,
            this.barButtonItem_SefareshChapSettingForm,
            this.barButtonItem_ChangeGroupedSalePriceForm,
            this.barButtonItem_ProductsAvarezMaliatForm,
            this.barButtonItem_ProductCodeInSayerCodesForm,
            this.barButtonItem_ProductCodeInSayerVahedhaForm,
            this.barButtonItem_ProductWithEshantionList,
            this.barButtonItem_InvoiceS_MinimalForm,
            this.barButtonItem_SpeedInvoiceSEditedList,
            this.barButtonItem_SpeedInvoiceMobileForm,
            this.barButtonItem_InvoiceSotooniReportForm,
            this.barButtonItem_SpeedInvoiceDEditedList,
            this.barButtonItem_InvoiceSotooniReportForm_R,
            this.barButtonItem_AzadsaziSarfaslForm,
            this.barButtonItem_GhestSotooni_PreviewReport,
            this.barButtonItem_GhestTitr_PreviewReport,
            this.barButtonItem_TAX_Moaddian_InvoiceList,
            this.barButtonItem_SanadListi_PreviewReport,
            this.barButtonItem_Bedehkaran_PreviewReport,
            this.barButtonItem_ProductWithConditions_PreviewReport,
            this.barButtonItem_RakedCustomer_PreviewReport,
            this.barButtonItem_NoRakedCustomer_PreviewReport,
            this.barButtonItem_VasetehForosh_PreviewReport,
            this.barButtonItem_InvoiceTajmieeForm,
            this.barButtonItem_FirstDorehEditedArshiveOfProductForm,
            this.barButtonItem_FirstDorehEditedArshiveOfCustomerForm,
            this.barButtonItem_CommonStatusList,
            this.barButtonItem_EdariSectionList,
            this.barButtonItem5,
            this.barButtonItem_BranchSefaresh,
            this.barButtonItem_SecondMonitorSetting,
            this.SarfaslTarkibiReport,
            this.DiscountCode,
            this.barButtonItem_TransferAsnad,
            this.barButtonItem_VisitorMovePath,
            this.barButtonItem_ThirdUpMonitorSetting,
            this.DibalScale,
            this.Machin,
            this.barButtonItem_SalaryContract,
            this.barButtonItem_PersonalOrder,
            this.barButtonItem_SalaryMazayaGhanoniSetting,
            this.barButtonItem_SalaryList,
            this.RFID,
            this.barButtonItem_ProductSubGroupReorderPoint,
            this.barButtonItem_InvoiceItemHavalehIn,
            this.barButtonItem_InvoiceItemHavalehOut,
            this.barButtonItem_InvoiceItemHavalehAmaniListi,
            this.barButtonItem_UserForooshGroupedByProductAgeGroupName,
            this.barButtonItem_RadinScaleFirstdoreh,
            this.barButtonItem_DibalScaleFirstDoreh,
            this.barButtonItem_SolriVel,
            this.barButtonItem_CashBackSetting});
            this.HomePageForm_ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.HomePageForm_ribbonControl.MaxItemId = 227;
            this.HomePageForm_ribbonControl.MiniToolbars.Add(this.ribbonMiniToolbar1);
            this.HomePageForm_ribbonControl.Name = "HomePageForm_ribbonControl";
            this.HomePageForm_ribbonControl.OptionsStubGlyphs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HomePageForm_ribbonControl.OptionsStubGlyphs.UseFont = true;
            this.HomePageForm_ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.FirstDoreh,
            this.Parvandeh,
            this.Product,
            this.Mali,
            this.ModirSetting,
            this.Reports,
            this.EditFirstDoreh,
            this.ribbonPage_Salary,
            this.myHelp});
            this.HomePageForm_ribbonControl.QuickToolbarItemLinks.Add(this.skinRibbonGalleryBarItem1, true, "", "", false, false);
            this.HomePageForm_ribbonControl.QuickToolbarItemLinks.Add(this.barButtonItem_RestoreDefault, true);
            this.HomePageForm_ribbonControl.QuickToolbarItemLinks.Add(this.barEditItem_SearchInTopMenu, true);
            this.HomePageForm_ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSearchControl1,
            this.repositoryItemSearchControl2});
            this.HomePageForm_ribbonControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.HomePageForm_ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.HomePageForm_ribbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.HomePageForm_ribbonControl.ShowToolbarCustomizeItem = false;
            this.HomePageForm_ribbonControl.Size = new System.Drawing.Size(1476, 143);
            this.HomePageForm_ribbonControl.StatusBar = this.ribbonStatusBar1;
            this.HomePageForm_ribbonControl.Toolbar.ShowCustomizeItem = false;
            this.HomePageForm_ribbonControl.ApplicationButtonClick += new System.EventHandler(this.HomePageForm_ribbonControl_ApplicationButtonClick);
            this.HomePageForm_ribbonControl.CustomDrawItem += new DevExpress.XtraBars.BarItemCustomDrawEventHandler(this.HomePageForm_ribbonControl_CustomDrawItem);
            // 
            // SarfaslHesabDariFirstDoreh
            // 
            this.SarfaslHesabDariFirstDoreh.Caption = "سرفصلهای حسابداری";
            this.SarfaslHesabDariFirstDoreh.Id = 1;
            this.SarfaslHesabDariFirstDoreh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("SarfaslHesabDariFirstDoreh.ImageOptions.Image")));
            this.SarfaslHesabDariFirstDoreh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SarfaslHesabDariFirstDoreh.ItemAppearance.Normal.Options.UseFont = true;
            this.SarfaslHesabDariFirstDoreh.Name = "SarfaslHesabDariFirstDoreh";
            this.SarfaslHesabDariFirstDoreh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SarfaslHesabDariFirstDoreh_ItemClick);
            // 
            // CustomerFirstDoreh
            // 
            this.CustomerFirstDoreh.Caption = "طرف حساب";
            this.CustomerFirstDoreh.Id = 2;
            this.CustomerFirstDoreh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CustomerFirstDoreh.ImageOptions.Image")));
            this.CustomerFirstDoreh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CustomerFirstDoreh.ItemAppearance.Normal.Options.UseFont = true;
            this.CustomerFirstDoreh.Name = "CustomerFirstDoreh";
            this.CustomerFirstDoreh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CustomerFirstDoreh_ItemClick);
            // 
            // ProductFirstDoreh
            // 
            this.ProductFirstDoreh.Caption = "کالا و کارهای خدماتی";
            this.ProductFirstDoreh.Id = 3;
            this.ProductFirstDoreh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ProductFirstDoreh.ImageOptions.Image")));
            this.ProductFirstDoreh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProductFirstDoreh.ItemAppearance.Normal.Options.UseFont = true;
            this.ProductFirstDoreh.Name = "ProductFirstDoreh";
            this.ProductFirstDoreh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ProductFirstDoreh_ItemClick);
            // 
            // BankAccount1FirstDoreh
            // 
            this.BankAccount1FirstDoreh.Caption = "افتتاح حسابهای بانکی";
            this.BankAccount1FirstDoreh.Id = 4;
            this.BankAccount1FirstDoreh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BankAccount1FirstDoreh.ImageOptions.Image")));
            this.BankAccount1FirstDoreh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BankAccount1FirstDoreh.ItemAppearance.Normal.Options.UseFont = true;
            this.BankAccount1FirstDoreh.Name = "BankAccount1FirstDoreh";
            this.BankAccount1FirstDoreh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BankAccount1FirstDoreh_ItemClick);
            // 
            // MojodiBankSandoghAccountFirstDoreh
            // 
            this.MojodiBankSandoghAccountFirstDoreh.Caption = "موجودی بانکها و صندوقها";
            this.MojodiBankSandoghAccountFirstDoreh.Id = 5;
            this.MojodiBankSandoghAccountFirstDoreh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("MojodiBankSandoghAccountFirstDoreh.ImageOptions.Image")));
            this.MojodiBankSandoghAccountFirstDoreh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MojodiBankSandoghAccountFirstDoreh.ItemAppearance.Normal.Options.UseFont = true;
            this.MojodiBankSandoghAccountFirstDoreh.Name = "MojodiBankSandoghAccountFirstDoreh";
            this.MojodiBankSandoghAccountFirstDoreh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MojodiBankSandoghAccountFirstDoreh_ItemClick);
            // 
            // OldYearCheckInFirstDoreh
            // 
            this.OldYearCheckInFirstDoreh.Caption = "چکهای گرفته شده سال قبل";
            this.OldYearCheckInFirstDoreh.Id = 6;
            this.OldYearCheckInFirstDoreh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("OldYearCheckInFirstDoreh.ImageOptions.Image")));
            this.OldYearCheckInFirstDoreh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OldYearCheckInFirstDoreh.ItemAppearance.Normal.Options.UseFont = true;
            this.OldYearCheckInFirstDoreh.Name = "OldYearCheckInFirstDoreh";
            this.OldYearCheckInFirstDoreh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OldYearCheckInFirstDoreh_ItemClick);
            // 
            // OldYearCheckOutFirstDoreh
            // 
            this.OldYearCheckOutFirstDoreh.Caption = "چکهای داده شده سال قبل";
            this.OldYearCheckOutFirstDoreh.Id = 7;
            this.OldYearCheckOutFirstDoreh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("OldYearCheckOutFirstDoreh.ImageOptions.Image")));
            this.OldYearCheckOutFirstDoreh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OldYearCheckOutFirstDoreh.ItemAppearance.Normal.Options.UseFont = true;
            this.OldYearCheckOutFirstDoreh.Name = "OldYearCheckOutFirstDoreh";
            this.OldYearCheckOutFirstDoreh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OldYearCheckOutFirstDoreh_ItemClick);
            // 
            // TolidFormulaFirstDoreh
            // 
            this.TolidFormulaFirstDoreh.Caption = "فرمول تولید یا تجزیه";
            this.TolidFormulaFirstDoreh.Id = 8;
            this.TolidFormulaFirstDoreh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TolidFormulaFirstDoreh.ItemAppearance.Normal.Options.UseFont = true;
            this.TolidFormulaFirstDoreh.Name = "TolidFormulaFirstDoreh";
            this.TolidFormulaFirstDoreh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TolidFormulaFirstDoreh_ItemClick);
            // 
            // AdjustmentFirstDoreh
            // 
            this.AdjustmentFirstDoreh.Caption = "عوامل افزاینده / کاهنده فاکتور";
            this.AdjustmentFirstDoreh.Id = 9;
            this.AdjustmentFirstDoreh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AdjustmentFirstDoreh.ItemAppearance.Normal.Options.UseFont = true;
            this.AdjustmentFirstDoreh.Name = "AdjustmentFirstDoreh";
            this.AdjustmentFirstDoreh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AdjustmentFirstDoreh_ItemClick);
            // 
            // KitchenFirstDoreh
            // 
            this.KitchenFirstDoreh.Caption = "آشپزخانه";
            this.KitchenFirstDoreh.Id = 10;
            this.KitchenFirstDoreh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KitchenFirstDoreh.ItemAppearance.Normal.Options.UseFont = true;
            this.KitchenFirstDoreh.Name = "KitchenFirstDoreh";
            this.KitchenFirstDoreh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.KitchenFirstDoreh_ItemClick);
            // 
            // DigiScaleAvvaleDoreh
            // 
            this.DigiScaleAvvaleDoreh.Caption = "ترازوی دیجی";
            this.DigiScaleAvvaleDoreh.Id = 11;
            this.DigiScaleAvvaleDoreh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DigiScaleAvvaleDoreh.ItemAppearance.Normal.Options.UseFont = true;
            this.DigiScaleAvvaleDoreh.Name = "DigiScaleAvvaleDoreh";
            this.DigiScaleAvvaleDoreh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DigiScaleAvvaleDoreh_ItemClick);
            // 
            // SoftwareSettingFirstDoreh
            // 
            this.SoftwareSettingFirstDoreh.Caption = "تنظیمات نرم افزار";
            this.SoftwareSettingFirstDoreh.Id = 12;
            this.SoftwareSettingFirstDoreh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SoftwareSettingFirstDoreh.ItemAppearance.Normal.Options.UseFont = true;
            this.SoftwareSettingFirstDoreh.Name = "SoftwareSettingFirstDoreh";
            this.SoftwareSettingFirstDoreh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SoftwareSettingFirstDoreh_ItemClick);
            // 
            // ImportPakhshCustomerFromExcelFirstDoreh
            // 
            this.ImportPakhshCustomerFromExcelFirstDoreh.Caption = "ورود اطلاعات طرف حساب از فایل اکسل";
            this.ImportPakhshCustomerFromExcelFirstDoreh.Id = 13;
            this.InitializeDefinitionAndInvoiceRibbonButtons();
            this.InitializeCheckAndReportRibbonButtons();
            this.InitializeRibbonPages();
            this.InitializeMenuAndBars();
            this.InitializeSideMenu();
            this.InitializeCompanyPanel();
        }
    }
}
