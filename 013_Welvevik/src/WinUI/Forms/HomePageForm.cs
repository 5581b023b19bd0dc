/*
 * Sets up the program's main ribbon window for the signed-in user and keeps a shared socket for
 * sending short text commands. The constructor builds the designer controls, puts the current
 * database's description in the status bar, runs the lock check and stores its result, derives
 * four per-user layout file paths, calls SetChangeUser, applies the user's saved skin, and only
 * then starts three WinForms timers. The static fields (the current user, the socket, the monitor
 * forms, the tray icon) belong to the type, so every instance shares them and they outlive any one
 * form. SendMessage and CloseSocket both use the static WorkingSocket without checking it, so it
 * must be assigned and open before either runs; after CloseSocket it is null.
 */
using System;
using System.ComponentModel;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using AxTINYLib;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.ToastNotifications;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
namespace Welvevik.WinUI.Forms
{
	public partial class HomePageForm : RibbonForm
	{
		private bool UsePosScaleDibal;

		/// <summary>
		/// Static, so one socket per process is shared by every HomePageForm and kept after a form
		/// closes; SendMessage and CloseSocket dereference it directly, so calling either while it
		/// is null throws NullReferenceException.
		/// </summary>
		public static Socket WorkingSocket;

		/// <summary>
		/// The command constants below are plain ASCII text framed by '#'; SendMessage turns a
		/// string like these into bytes with Encoding.ASCII, one byte per character.
		/// </summary>
		private const string OpenDevices = "#I#";

		private const string CloseDevices = "#C#";

		private const string ZeroScale = "#WZ#";

		private const string GetWeight = "#WG#";

		private const string GetLiveWeight = "#WL#";

		private const string GetStable = "#WE#";

		private const string WeightType = "#WW#";

		private const string UnitType = "#WU#";

		/// <summary>
		/// Unlike the other commands, this one and SendQuantity hold a second '#'-framed field
		/// after the code, written in the constant as the literal word UNIT (or QUANTITY).
		/// </summary>
		private const string SendWordUnit = "#WS#UNIT#";

		private const string SendQuantity = "#WQ#QUANTITY#";

		private const string GetWeightData = "#WD#";

		private const string GetWeightAndData = "#WT#";

		/// <summary>
		/// Static like the other form references here, so it is reachable without an instance and
		/// keeps pointing at its form after this window closes, until it is replaced or cleared.
		/// </summary>
		public static SecondMonitorForm frmSecondMonitorFrom;

		public static ThirdUpMonitorSettingForm frmThirdUpMonitorSettingForm;

		/// <summary>
		/// Field initializers such as these run before the constructor body, so every data-access
		/// object here exists before InitializeComponent runs; each HomePageForm gets its own set.
		/// </summary>
		private BranchesDA m_BranchesDA = new BranchesDA();

		private BranchMessageDA m_BranchMessageDA = new BranchMessageDA();

		private bool _RestoreFormClick = false;

		public bool _Error;

		/// <summary>
		/// Static, and the constructor reads its UserId for the layout paths and the skin lookup,
		/// so it must be assigned before a HomePageForm is created; if it is null, construction
		/// throws.
		/// </summary>
		public static UserDATA CurrentUser_Data;

		private UserDA m_UserDA = new UserDA();

		private SanadDA m_SanadDA = new SanadDA();

		private CommonDA m_CommonDA = new CommonDA();

		private SetupNetDA m_SetupNetDA = new SetupNetDA();

		private SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();

		private MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();

		private SMSOfUsersDA m_SMSOfUsersDA = new SMSOfUsersDA();

		private MobileNumberDA m_MobileNumberDA = new MobileNumberDA();

		private Product_AnbarDA m_Product_AnbarDA = new Product_AnbarDA();

		private SMSCenterDA m_SMSCenterDA = new SMSCenterDA();

		private SarfaslDA m_SarfaslDA = new SarfaslDA();

		private SMSPooyaDA m_SMSPooyaDA = new SMSPooyaDA();

		private CustomerDA m_CustomerDA = new CustomerDA();

		private ArshiveSentCustomerBirthdayMessageDA m_ArshiveSentCustomerBirthdayMessageDA = new ArshiveSentCustomerBirthdayMessageDA();

		private bool _Closing = false;

		private int posx;

		private int posy;

		private Label ActiveLabelShow;

		/// <summary>
		/// One tray icon per process, reached through the type rather than through a form instance.
		/// </summary>
		public static NotifyIcon MyIcon;

		private Random rnd = new Random();

		private bool _IsFirstDoreh;

		private bool _LangugeRun;

		private bool retLockERR;

		/// <summary>
		/// Not created with the other data-access fields; the constructor creates it right after
		/// InitializeComponent, so it is null before that point.
		/// </summary>
		private DataBaseDA m_DatabaseDA;

		private MessageDA m_MessageDA = new MessageDA();

		private CheckDA m_CheckDA = new CheckDA();

		private bool _UnknownError;

		private object searchValueInTopMenu = null;

		private object searchValueInRightMenu = null;

		private IContainer components;

		private RibbonControl HomePageForm_ribbonControl;

		private RibbonPage FirstDoreh;

		private RibbonPageGroup ribbonPageGroup_HesabhaFirstDoreh;

		private RibbonPageGroup ribbonPageGroup_BankAccountFirstDoreh;

		private RibbonStatusBar ribbonStatusBar1;

		private RibbonPage ribbonPage2;

		private RibbonPageGroup ribbonPageGroup_SayerAmaliyatFirstDoreh;

		private RibbonPageGroup ribbonPageGroup_GetBackupFirstDoreh;

		private RibbonPageGroup ribbonPageGroup_ExitFirstDoreh;

		private RibbonPageGroup ribbonPageGroup4;

		private PanelControl panelControl_KhoshAmadGoee;

		private LabelControl labelControl_KhoshAmadGoee;

		/// <summary>
		/// Like timer_BranchMessage and timer_CustomerBirthdayMessage, this is a
		/// System.Windows.Forms timer started at the end of the constructor. Its Tick handler runs
		/// on the UI thread, between other UI messages, never in parallel with form code.
		/// </summary>
		private Timer timer_KhoshAmadGoee;

		private RibbonPage Parvandeh;

		private RibbonPageGroup ribbonPageGroup_Payeh;

		private RibbonPageGroup ribbonPageGroup_Tools1;

		private RibbonPageGroup ribbonPageGroup_KitchenTools;

		private RibbonPageGroup myScale;

		private RibbonPageGroup ribbonPageGroup_Tablet;

		private RibbonPageGroup ribbonPageGroup_Hotel;

		private RibbonPageGroup ribbonPageGroup_Borj;

		private RibbonPageGroup ribbonPageGroup_Edari;

		private RibbonPageGroup ribbonPageGroup_Tools;

		private RibbonPageGroup ribbonPageGroup_Tamin;

		private RibbonPageGroup ribbonPageGroup_PaziraeeUnit;

		private RibbonPageGroup ribbonPageGroup_Exit;

		private RibbonPage Product;

		private RibbonPageGroup ribbonPageGroup_Product;

		private RibbonPageGroup ribbonPageGroup_Invoice;

		private RibbonPageGroup ribbonPageGroup_Restoran;

		private RibbonPageGroup ribbonPageGroup_ProductOrder;

		private RibbonPageGroup ribbonPageGroup_Tolid;

		private RibbonPage Mali;

		private RibbonPageGroup ribbonPageGroup_OmoreMali;

		private RibbonPage ModirSetting;

		private RibbonPageGroup ribbonPageGroup_Setting;

		private RibbonPage Reports;

		private RibbonPageGroup ribbonPageGroup_KolliReport;

		private RibbonPage EditFirstDoreh;

		private RibbonPageGroup ribbonPageGroup_EditFirstDorehCheck;

		private RibbonPageGroup ribbonPageGrou_EditProductBankSandoghFirstDoreh;

		private RibbonPage myHelp;

		private RibbonPageGroup ribbonPageGroup_Help;

		private RibbonPageGroup ribbonPageGroup_Android;

		private RibbonPageGroup ribbonPageGroup_Checkes;

		private RibbonPageGroup ribbonPageGroup_SayerAmaliyat;

		private RibbonPageGroup ribbonPageGroup_ChartReports;

		private RibbonPageGroup ribbonPageGroup_Hesabdari;

		private RibbonPageGroup ribbonPageGroup_CheckReport;

		private RibbonPageGroup ribbonPageGroup_ProductReport;

		private RibbonPageGroup ribbonPageGroup_SayerReport;

		private RibbonPageGroup ribbonPageGroup_Scale;

		private BarManager barManager1;

		private Bar bar3;

		private BarStaticItem barStaticItem_UserName;

		private BarDockControl barDockControlTop;

		private BarDockControl barDockControlBottom;

		private BarDockControl barDockControlLeft;

		private BarDockControl barDockControlRight;

		private BarToggleSwitchItem barToggleSwitchItem_LockWelvevik;

		private RibbonMiniToolbar ribbonMiniToolbar1;

		private RibbonPageGroup ribbonPageGroup_PrintingHouse;

		/// <summary>
		/// ActiveX controls hosted through the AxTINYLib interop wrappers; like the other controls,
		/// they exist only after InitializeComponent.
		/// </summary>
		private AxTinyPlusCtrl myBookPlus;

		private AxTiny myBook;

		private BarStaticItem barStaticItem_Today;

		private TextEdit textEdit_SerialNo;

		private LabelControl labelControl_SerialNo;

		private PanelControl panelControl3;

		private PanelControl panelControl2;

		private TextEdit textEdit_WelvevikTel;

		private LabelControl labelControl_CompanyName;

		private LabelControl labelControl_CompanySubName;

		private DockManager dockManager1;

		private DockPanel dockPanel1;

		private ControlContainer dockPanel1_Container;

		private Bar bar_ForiS;

		private BarButtonItem barButtonItem_TaeedSanoghS;

		private BarButtonItem barButtonItem_ForiS;

		private BarButtonItem barButtonItem8;

		private BarStaticItem barStaticItem_NoGaranti;

		private BarStaticItem barStaticItem_Moshakhaseh;

		private Bar bar_ForiD;

		private BarButtonItem barButtonItem_TaeedSanoghD;

		private BarButtonItem barButtonItem_ForiD;

		private BarButtonItem barButtonItem9;

		private DockPanel dockPanel_Menu;

		private ControlContainer dockPanel2_Container;

		private NavBarControl navBarControl_Menu;

		private NavBarGroup navBarGroup_FirstDoreh;

		private NavBarItem navBarItem_SarfaslHesabDariFirstDoreh;

		private NavBarItem navBarItem_CustomerFirstDoreh;

		private NavBarItem navBarItem_ProductFirstDoreh;

		private NavBarItem navBarItem_BankAccount1FirstDoreh;

		private NavBarGroup navBarGroup_Parvandeh;

		private NavBarGroup navBarGroup_Product;

		private NavBarGroup navBarGroup_Mali;

		private NavBarGroup navBarGroup_ModirSetting;

		private NavBarGroup navBarGroup_Reports;

		private NavBarGroup navBarGroup_EditFirstDoreh;

		private NavBarGroup navBarGroup_myHelp;

		private NavBarItem navBarItem_Customer;

		private NavBarItem navBarItem_MojodiBankSandoghAccountFirstDoreh;

		private NavBarItem navBarItem_OldYearCheckInFirstDoreh;

		private NavBarItem navBarItem_OldYearCheckOutFirstDoreh;

		private NavBarItem navBarItem_TolidFormulaFirstDoreh;

		private NavBarItem navBarItem_AdjustmentFirstDoreh;

		private NavBarItem navBarItem_KitchenFirstDoreh;

		private NavBarItem navBarItem_DigiScaleAvvaleDoreh;

		private NavBarItem navBarItem_SoftwareSettingFirstDoreh;

		private NavBarItem navBarItem_ImportPakhshCustomerFromExcelFirstDoreh;

		private NavBarItem navBarItem_ImportProductFromExcelFirstDoreh;

		private NavBarItem navBarItem_EndDorehFirstDoreh;

		private NavBarItem navBarItem_GetBackupFirstDoreh;

		private NavBarItem navBarItem_ExitSoftwareFirstDoreh;

		private NavBarItem navBarItem_BankAccount;

		private NavBarItem navBarItem_Adjustment;

		private NavBarItem navBarItem_RaasCheck;

		private NavBarItem navBarItem_PublicPrinter;

		private NavBarItem navBarItem_MHazineh;

		private NavBarItem navBarItem_Sabtevaghaye;

		private NavBarItem navBarItem_RemotePrinter;

		private NavBarItem navBarItem_Kitchen;

		private NavBarItem navBarItem_RestLocation;

		private NavBarItem navBarItem_DigiScale;

		private NavBarItem navBarItem_RadinScale;

		private NavBarItem navBarItem_DashboardRemoteDevices;

		private NavBarItem navBarItem_DefineAndroidDevices;

		private NavBarItem navBarItem_VisitorMasir;

		private NavBarItem navBarItem_Room;

		private NavBarItem navBarItem_PaziresheMehman;

		private NavBarItem navBarItem_MalekGroup;

		private NavBarItem navBarItem_PrintingHouse;

		private NavBarItem navBarItem_Meeting;

		private NavBarItem navBarItem_KartonParvandeh;

		private NavBarItem navBarItem_EdariReport;

		private NavBarItem navBarItem_UserDailyNote;

		private NavBarItem navBarItem_ImportPakhshCustomerFromExcel;

		private NavBarItem navBarItem_ImportProductFromExcel;

		private NavBarItem navBarItem_GetBackup;

		private NavBarItem navBarItem_Messages;

		private NavBarItem navBarItem_ModirMianiToUserForm;

		private NavBarItem navBarItem_Tamin;

		private NavBarItem navBarItem_PaziraeeUnit;

		private NavBarItem navBarItem_ExitSoftware;

		private NavBarItem navBarItem_Product1;

		private NavBarItem navBarItem_ProductEditList;

		private NavBarItem navBarItem_PrintBarcodeListi;

		private NavBarItem navBarItem_AnbarGardani;

		private NavBarItem navBarItem_Havaleh;

		private NavBarItem navBarItem_HavalehForMHazineh;

		private NavBarItem navBarItem_FKXYZInvoice;

		private NavBarItem navBarItem_ABPInvoice;

		private NavBarItem navBarItem_ForiInvoice;

		private NavBarItem navBarItem_ForiArshiveS;

		private NavBarItem navBarItem_Ghabz;

		private NavBarItem navBarItem_RestoranInvoice;

		private NavBarItem navBarItem_RestInvoiceComment;

		private NavBarItem navBarItem_RestForiInvoice;

		private NavBarItem navBarItem_ForiArshiveD;

		private NavBarItem navBarItem_ProductOrder;

		private NavBarItem navBarItem_Tolid1;

		private NavBarItem navBarItem_TolidFormula;

		private NavBarItem navBarItem_CommonReports;

		private NavBarItem navBarItem_AmariReports;

		private NavBarItem navBarItem_MororeHesabha;

		private NavBarItem navBarItem_MahanehChartReport;

		private NavBarItem navBarItem_DailyChartReport;

		private NavBarItem navBarItem_HourlyChartReport;

		private NavBarItem navBarItem_Rooznameh;

		private NavBarItem navBarItem_ColMoienTafzili;

		private NavBarItem navBarItem_MoienCustomer;

		private NavBarItem navBarItem_MoienSandogh;

		private NavBarItem navBarItem_RizAmalkardeBank;

		private NavBarItem navBarItem_KholaseVazeiyat;

		private NavBarItem navBarItem_MizaneKoleSood;

		private NavBarItem navBarItem_MizaneKoleSoodProductGroup;

		private NavBarItem navBarItem_AzmayeshiTaraz;

		private NavBarItem navBarItem_TarazNameh;

		private NavBarItem navBarItem_CheckInAndKharji;

		private NavBarItem navBarItem_CheckOut;

		private NavBarItem navBarItem_ShowProductKardex;

		private NavBarItem navBarItem_ShowProductKardexGroup;

		private NavBarItem navBarItem_MandehRialiAnbarByAve;

		private NavBarItem navBarItem_MojodiAnbarha;

		private NavBarItem navBarItem_MoienProducts;

		private NavBarItem navBarItem_GardeshKoliKala;

		private NavBarItem navBarItem_ProductSumTedadi;

		private NavBarItem navBarItem_AmaniOutKardex;

		private NavBarItem navBarItem_AmaniInKardex;

		private NavBarItem navBarItem_MandehAmaniOut;

		private NavBarItem navBarItem_MandehAmaniIn;

		private NavBarItem navBarItem_RFIDKardexReport;

		private NavBarItem navBarItem_UsersForosh;

		private NavBarItem navBarItem_KholaseFY;

		private NavBarItem navBarItem_VasetehGroupForosh;

		private NavBarItem navBarItem_UserForoshByProductGrouped;

		private NavBarItem navBarItem_VasetehBedehkaranReport;

		private NavBarItem navBarItem_NoSefareshCustomerByVisitor;

		private NavBarItem navBarItem_SarfaslHesabdari;

		private NavBarItem navBarItem_Asnad;

		private NavBarItem navBarItem_OmorMali;

		private NavBarItem navBarItem_SodorSanad;

		private NavBarItem navBarItem_MergeSanad;

		private NavBarItem navBarItem_Aghsat;

		private NavBarItem navBarItem_AndroidInvoice;

		private NavBarItem navBarItem_AndroidPreInvoice;

		private NavBarItem navBarItem_AndroidGetFromCustomer;

		private NavBarItem navBarItem_AndroidHavaleh;

		private NavBarItem navBarItem_VosoolCheckes;

		private NavBarItem navBarItem_AmaniCheck;

		private NavBarItem navBarItem_GroupCheck;

		private NavBarItem navBarItem_PrintCheck;

		private NavBarItem navBarItem_CalcMaliatBarAvarezAfzoodeh;

		private NavBarItem navBarItem_SoftwareSetting;

		private NavBarItem navBarItem_InvoicePrintSetting;

		private NavBarItem navBarItem_RestoranPrintSetting;

		private NavBarItem navBarItem_NovisitCustomerByVisitor;

		private NavBarItem navBarItem_AddCheckOut;

		private NavBarItem navBarItem_AddCheckIn;

		private NavBarItem navBarItem_EditSandoghAndBank;

		private NavBarItem navBarItem_EditListiAvvalehDorehKala;

		private NavBarItem navBarItem_WelvevikWebSite;

		private NavBarItem navBarItem_WelvevikSMSWebSite;

		private NavBarItem navBarItem_Shenasnameh;

		private RibbonPageGroup ribbonPageGroup_Multimedia;

		private BarToggleSwitchItem barToggleSwitchItem_ChangeUser;

		private BarToggleSwitchItem barToggleSwitchItem1;

		private RibbonPageGroup ribbonPageGroup_Map;

		private HyperlinkLabelControl hyperlinkLabelControl_WelvevikWebsite;

		private AutoHideContainer hideContainerRight;

		private DocumentManager documentManager1;

		private TabbedView tabbedView1;

		private NavBarItem navBarItem_Player;

		private SearchControl searchControl_SearchInRightMenu;

		private NavBarItem navBarItem_Branches;

		private Timer timer_BranchMessage;

		private ToastNotificationsManager toastNotificationsManager_BranchMessage;

		private RibbonPageGroup ribbonPageGroup8;

		private NavBarItem navBarItem_BranchSefaresh;

		private NavBarItem navBarItem_DiscountCode;

		private NavBarItem navBarItem_TransferAsnad;

		private PictureEdit pictureEdit_Instagram;

		private LabelControl labelControl_Instagram;

		private PanelControl panelControl_ScanMe;

		private LabelControl labelControl_ScanMe;

		private NavBarItem navBarItem_DibalScale;

		private Timer timer_CustomerBirthdayMessage;

		private RibbonPage ribbonPage_Salary;

		private RibbonPageGroup ribbonPageGroup_SalaryBase;

		private RibbonPageGroup ribbonPageGroup_InvoiceTahvil;

		private TabbedView tabbedView2;

		private DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;

		private NavBarItem navBarItem_UserForooshGroupedByProductAgeGroupName;

		private NavBarItem navBarItem_SarfaslTarkibiReport;

		private NavBarItem navBarItem_SolriVel;


		/// <summary>
		/// The data partition read from the lock by CheckTinyHID.
		/// </summary>
		private string mydata;

		/// <summary>
		/// Setup1 TimeOfSendBirthdayMessage ("HH:MM"), read on each tick of the birthday timer.
		/// </summary>
		private string TimeOfSendBirthdayMessage;

		/// <summary>
		/// The per-user layout files of the ribbon and its mini toolbar, one pair for the opening
		/// period and one for the rest of the year; "restore default" deletes the pair in use
		/// (no line of the program writes or reads them).
		/// </summary>
		private string myMainRibbonFirstDorehLayout;
		/// <summary>
		/// Like the first path, each of these three ends in the user's id and ".xml", so different
		/// users' files sit side by side in one folder without overwriting each other.
		/// </summary>
		private string myMainMiniToolbar1FirstDorehLayout;
		private string myMainRibbonMidDorehLayout;
		private string myMainMiniToolbar1MidDorehLayout;

		/// <summary>
		/// The start (SplashForm, then the login) has set SplashForm.ConStr and CurrentUser_Data
		/// before this runs: the data-access fields above copy the connection when they are made.
		/// The lock is checked here; HomePageForm_Load reads the result as retLockERR and ends the
		/// program when it failed.
		/// </summary>
		public HomePageForm()
		{
			// Comes first because every later step writes to a control made here
			// (barStaticItem_Moshakhaseh) or starts a timer made here; before this call those
			// fields are null.
			InitializeComponent();

			m_DatabaseDA = new DataBaseDA();
			// The record is looked up by the database name held on SplashForm. If its DatabaseDesc
			// is null, the ?? gives an empty caption instead of a null one.
			barStaticItem_Moshakhaseh.Caption = m_DatabaseDA.GetByDbName(SplashForm.myDataBase).DatabaseDesc ?? "";

			// The constructor only stores the result and acts on none of it, so the whole form,
			// timers included, is built even when the check fails.
			retLockERR = CheckTinyHID();

			// No separator follows "HomePageForm", so with mySaveLayoutPath "D:\Layouts" and
			// UserId 5 the first path below is D:\Layouts\HomePageFormRibbonFirstDoreh5.xml and
			// the fourth is D:\Layouts\HomePageFormMiniToolbar1MidDoreh5.xml.
			string layoutOfUser = SplashForm.mySaveLayoutPath + "\\HomePageForm";
			myMainRibbonFirstDorehLayout = layoutOfUser + "RibbonFirstDoreh" + CurrentUser_Data.UserId + ".xml";
			myMainMiniToolbar1FirstDorehLayout = layoutOfUser + "MiniToolbar1FirstDoreh" + CurrentUser_Data.UserId + ".xml";
			myMainRibbonMidDorehLayout = layoutOfUser + "RibbonMidDoreh" + CurrentUser_Data.UserId + ".xml";
			myMainMiniToolbar1MidDorehLayout = layoutOfUser + "MiniToolbar1MidDoreh" + CurrentUser_Data.UserId + ".xml";

			// Runs before the skin is applied and before the timers start, so the user-dependent
			// setup is in place before the first tick.
			SetChangeUser();

			// the skin the user last chose in the skin gallery
			string SkinSaved = m_SetupNetDA.GetStringByName(CurrentUser_Data.UserId, "SkinSaved");
			// The lookup is keyed by the user id, so each user has their own stored skin. An empty
			// string leaves the current skin as it is; any other value changes
			// UserLookAndFeel.Default, which is process-wide and so affects every DevExpress
			// control that follows the default look and feel, not only this form.
			if (SkinSaved != "")
				DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = SkinSaved;

			// Started last on purpose in the order of steps: a WinForms timer cannot tick until
			// the message loop processes messages, so the first tick of each of the three comes
			// after this constructor returns, when the user, the caption, the lock result and the
			// skin are all set.
			timer_KhoshAmadGoee.Start();
			timer_BranchMessage.Start();
			timer_CustomerBirthdayMessage.Start();
		}

		/// <summary>
		/// After a change of user: the menus and the user name from the new user's rights.
		/// </summary>
		private void SetFormByUser()
		{
			// Does nothing but call SetChangeUser, so its effect is exactly that method's; it adds
			// no checks or state of its own.
			SetChangeUser();
		}

		/// <summary>
		/// Sends one command (e.g. "#C#") to the Dibal scale's connector over WorkingSocket.
		/// </summary>
		private void SendMessage(string message)
		{
			// Encoding.ASCII maps each character to one byte and replaces any non-ASCII character
			// with '?', so only plain ASCII arrives unchanged; for example "#WZ#" goes out as the
			// four bytes 0x23 0x57 0x5A 0x23. The byte count that Send returns is not checked.
			WorkingSocket.Send(Encoding.ASCII.GetBytes(message));
		}

		/// <summary>
		/// Resets shared static state, so after this runs, any SendMessage or second CloseSocket on
		/// any form needs a new socket in WorkingSocket first.
		/// </summary>
		private void CloseSocket()
		{
			// Close releases the socket's resources. Setting the field to null afterwards drops
			// the shared reference, so no form can send on the closed socket by mistake.
			WorkingSocket.Close();
			WorkingSocket = null;
		}
	}
}
