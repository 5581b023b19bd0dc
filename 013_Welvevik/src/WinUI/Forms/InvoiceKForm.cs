/*
 * Declares the instance state of InvoiceKForm, a sizable form derived from
 * MySimpleBasedSizableForm. That state is boolean settings flags and counters, integer ids,
 * data-access objects (the DA-suffixed types), DevExpress grid repository editors and docking, bar
 * and editor controls, and Stimulsoft reports with their data sets. Only three fields have
 * initializers, and only m_MyPcDefaultDA gets a non-default value, so every other field holds
 * false, 0, '\0' or null until assigned. All fields are instance members, so each open form has
 * its own settings, data-access objects and controls. Two fields are protected and labelControl1
 * hides an inherited member.
 */
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report;


namespace Welvevik.WinUI.Forms
{
	public partial class InvoiceKForm : MySimpleBasedSizableForm
	{
		/// <summary>
		/// These print flags and counts start as false and 0. A count of 0 stays in effect until
		/// something assigns a different value.
		/// </summary>
		private bool AutoPrintKharid;
		private bool AutoInvoiceKHavalehPrint;
		private int FewKharidPrint;
		private int InvoiceKHavalehFewPrint;
		/// <summary>
		/// The full namespace is written out because only Welvevik.MODEL.DA and
		/// Welvevik.MODEL.DATA are imported at the top of the file.
		/// </summary>
		private Welvevik.MODEL.DapperDATA.InvoiceAutoSaveDapperDATA my_InvoiceAutoSaveDapperDATA;
		/// <summary>
		/// Each data-access field, like this one, is null at construction and must be assigned
		/// before any call through it, or the call throws NullReferenceException.
		/// </summary>
		private InvoiceAutoSaveDA m_InvoiceAutoSaveDA;
		private InvoiceItemAutoSaverDA m_InvoiceItemAutoSaverDA;
		/// <summary>
		/// This id is a long, while the other ids in the class are int, so copying it into an int
		/// field would need an explicit, possibly truncating, cast.
		/// </summary>
		private long InvoiceAutoSaveId;
		private int Last_Product_AnbarId_Selected;
		private bool FewOneAtInvoice;
		private bool DontShowSearchProduct;
		private RepositoryItemTextEdit repositoryItemTextEdit_MultiSearchProductName;
		private RepositoryItemTextEdit repositoryItemTextEdit_Price;
		private RepositoryItemTextEdit repositoryItemTextEdit_Few;
		private RepositoryItemTextEdit repositoryItemTextEdit_DiscountPercent;
		private RepositoryItemTextEdit repositoryItemTextEdit_DiscountValue;
		private RepositoryItemTextEdit repositoryItemTextEdit_Maliat;
		private RepositoryItemTextEdit repositoryItemTextEdit_Avarez;
		private RepositoryItemTextEdit repositoryItemTextEdit_MohlatTasviyeh;
		 /// <summary>
		 /// From here the grid repository editors are declared but not created; each stays null
		 /// until an instance is assigned.
		 /// </summary>
		 private RepositoryItemButtonEdit repositoryItemButtonEdit_ProductSerial;
        /// <summary>
        /// Despite its name, this field is typed RepositoryItemTextEdit, not
        /// RepositoryItemButtonEdit, so only text-edit members are available through it.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemButtonEdit_SearchByProductSerial;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit_Vaseteh;
		private RepositoryItemTextEdit repositoryItemTextEdit_SahmVaseteh;
		private RepositoryItemTextEdit repositoryItemTextEdit_Porsant;
		private RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName; 
		private RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;
		private RepositoryItemTextEdit repositoryItemTextEdit_FewBox;
		private RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode;
		private RepositoryItemTextEdit repositoryItemTextEdit_ProductCode;
		private RepositoryItemTextEdit repositoryItemTextEdit_PhiForoshInKharidInvoice;
		private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId;
		private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode;
        /// <summary>
        /// The id is paired with the KharidHasDefaultAnbar flag because an int cannot mark "no
        /// value": both read 0 and false at start, so the id alone cannot tell an unset default
        /// from a real id of 0.
        /// </summary>
        private int KharidDefaultAnbarId;
		private bool KharidHasDefaultAnbar;
		/// <summary>
		/// GridHitInfo is DevExpress's description of which grid element lies at a given point. The
		/// field keeps one such result between calls and is null until the first one is stored.
		/// </summary>
		private GridHitInfo downHitInfo;
		private bool _RestoreFormClick;
		/// <summary>
		/// Each conversion flag below is declared next to an int id. Both start as false and 0, and
		/// the flag is what tells whether the id was set.
		/// </summary>
		private bool ConvertPreInvoiceToInvoice_FLAG;
		private int _PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice;
		private bool ConvertAndroidInvoiceToInvoice_FLAG;
		private int _AndroidInvoiceIdForDeleteFromConvertAndroidInvoiceToInvoice;
		private bool ConvertSefareshChapToInvoice_FLAG;
		private bool mySumTekrariInOwnRow;
		/// <summary>
		/// Members declared without an access modifier, from here on, are private by C# default,
		/// the same as those marked private above.
		/// </summary>
		bool showMandehInResid;
		bool InsertMySpecInMali;
		/// <summary>
		/// These scale and receipt numbers are plain ints that start at 0, the same value an
		/// explicit 0 would have, so 0 cannot by itself show that no number was read.
		/// </summary>
		int _ScaleNO;
		int _RecieptNO;
		int _ScaleNO_MizanNet;
		int _RecieptNO_MizanNet;
		int _Serial_noInRadin;
		int _Receipt_noInRadin;
		int _Workstation_number;
		bool _HasTajmiDIGI;
		bool _HasTajmiDIBAL;
		bool _HasTajmiDIGI_MizanNet;
		bool _HasTajmiRadin;
		bool _HasTajmiLSG;
		bool _HazGhabzJamFlagCode;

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
		/// <summary>
		/// These flag-code strings start as null, not empty, so string methods called on them
		/// before assignment throw NullReferenceException.
		/// </summary>
		string FewFlagCode;
		string VaznFlagCode;
		string DIBALJamFlagCode;
		string LSGJamFlagCode;
		string GhabzJamFlagCode;
		CustomerData TelCustomer;
		bool UserCanChangePhiForoshInKharidInvoice;
		int AnbarAmaniId_InvoiceTahvil;

		bool IsTimer;
		string PhoneNumber;
		/// <summary>
		/// These five fields match, in order, the parameters of the System.IO.Ports SerialPort
		/// constructor (portName, baudRate, parity, dataBits, stopBits). Parity and StopBits start
		/// at their enum zero values, Parity.None and StopBits.None, until assigned.
		/// </summary>
		string myPortName;
		int myBaudrate;
		Parity myParity;
		int myDatabits;
		StopBits myStopbits;

		int _ActiveCallerIdLodId;
		SefareshChapDATA mySefareshChap;
		InvoiceFromMarkazDATA _MyInvoiceFromMarkaz;

		AndroidInvoiceDA m_AndroidInvoiceDA;
		CheckDA m_CheckDA;
		InvoiceFromMarkazDA m_InvoiceFromMarkazDA;
		CustomerDA m_CustomerDA;
		InvoiceDA m_InvoiceDA;
		SoftwareSettingDA m_SoftwareSettingDA;
		UserDA m_UserDA;
		/// <summary>
		/// This is the only data-access object created by an initializer. Field initializers run
		/// before any constructor body, so it is already non-null when construction code starts.
		/// </summary>
		MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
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

        SMSCenterDA m_SMSCenterDA;

		MobileNumberDA m_MobileNumberDA;
        SMSPooyaDA m_SMSPooyaDA;
        InvoiceData my_InvoiceDATA;
		/// <summary>
		/// A char field defaults to '\0', so an invoice type read before assignment is that null
		/// character, not a letter.
		/// </summary>
		char myInvoiceType;
		bool IsDefaultCustIdForFac;
		int DefaultCustIdForFac;
		bool FewInvoiceOfCustomerInInvoiceForm;
		string _EshantionText;
		bool NewMode;
		bool editInvoiceCustomerName;
		private SimpleButton b;
		/// <summary>
		/// The explicit false equals the default value of a bool field.
		/// </summary>
		private bool viewInMdiParent=false;

		/// <summary>
		/// The explicit null equals the default value of a reference field. IContainer is the
		/// System.ComponentModel interface imported at the top.
		/// </summary>
		private IContainer components = null;
		private DockManager dockManager1;
		private DockPanel dockPanel_TopInvoice;
		private ControlContainer dockPanel1_Container;
		private LabelControl labelControl_InvoiceDate;
		private LabelControl labelControl_Customer;
        private LabelControl labelControl_FewInvoiceOfCustomerInInvoiceForm;
		private LookUpEdit lookUpEdit_Customer;
		private SimpleButton simpleButton_Customer;
		private LabelControl labelControl_OfficeTel;
		private LabelControl labelControl_User;
		private LabelControl labelControl_CustomerCode;
		private TextEdit textEdit_InvoiceNumber;
		private TextEdit textEdit_CustomerCode;
		private LabelControl labelControl_InvoiceNumber;
		private LabelControl labelControl_OfficeMobile;
		private TextEdit textEdit_User;
		private LabelControl labelControl_Address;
		private TextEdit textEdit_Address;
		private TextEdit textEdit_OfficeMobile;
		private TextEdit textEdit_OfficeTel;
		private LabelControl labelControl_CustomerMandehTashkhis;
		private SimpleButton simpleButton_CustomerCode;
		private LabelControl labelControl_CustomerMandeh;
		private TextEdit textEdit_CustomerMandeh;
		private DateEdit dateEdit_InvoiceDate;
		private GroupControl groupControl_Invoice;
		private GridControl gridControl1;
		private GridView gridView1;
		private PanelControl panelControl_BottomInvoice;
		private LabelControl labelControl_InvoiceDescription;
		private CheckEdit checkEdit_PrintInvoiceInPakhshJustNesieh;
		private CheckEdit checkEdit_PrintHavaleh;
		private CheckEdit checkEdit_PrintInvoice;
		private DockPanel dockPanel_ProductMenu;
		private ControlContainer controlContainer1;
		private BarDockControl barDockControlLeft;
		private BarManager barManager1;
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
		private Bar bar1;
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
		private BarButtonItem barButtonItem_GetInvoiceFromMarkaz;
		private BarButtonItem barButtonItem_GetProductCodeFromTextFile;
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
		private BarButtonItem barButtonItem_Sabegheh;
		private BarButtonItem barButtonItem_DecreaseFewInvoiceItem;
		private BarButtonItem barButtonItem_LoadFromSefareshChap;
		private BarButtonItem barButtonItem_MoienOfCustomer;
		private BarButtonItem barButtonItem_DelRowComment;
		private BarButtonItem barButtonItem1;
		private PopupMenu popupMenu1;
		private DockPanel dockPanel_BottomInvoice;
		private ControlContainer controlContainer2;
		private LookUpEdit lookUpEdit_Vaseteh;
		private SimpleButton simpleButton_Vaseteh;
		private LabelControl labelControl_VasetehCode;
		private TextEdit textEdit_VasetehCode;
		private SimpleButton simpleButton_VasetehCode;
		private CheckEdit checkEdit_Vaseteh;
		private TextEdit textEdit_Porsant;
		private LabelControl labelControl_Porsant;
		/// <summary>
		/// DevExpress.Utils is not among the imported namespaces, so the type name is written in
		/// full here, as DevExpress.XtraTab is further down.
		/// </summary>
		private DevExpress.Utils.ToolTipController toolTipController_MenuButtons;
		private System.Windows.Forms.ImageList imageList_Menu;
		private Welvevik.WinUI.Forms.stiDataSet.InvoiceFResid_DataSet invoiceFResid_DataSet1;
		private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
		private LookUpEdit lookUpEdit_VasetehSatriForAllRow;
		private SimpleButton simpleButton_VasetehSatriForAllRowAccept;
		private CheckEdit checkEdit_VasetehSatriForAllRow;
		private SimpleButton simpleButton_VasetehSatriCodeForAllRow;
		private TextEdit textEdit_VasetehSatriCodeForAllRow;
		private LabelControl labelControl_VasetehSatriCodeForAllRow;
		private SimpleButton simpleButton_VasetehSatriForAllRow;
		private BarCheckItem barCheckItem_AutoFilterRow;
		private BarCheckItem barCheckItem_FindPanel;
		private BarCheckItem barCheckItem_GroupPanel;
        private BarButtonItem barButtonItem_RestoreToDefault;
        private BarButtonItem barButtonItem_PreviewGrid;
        private BarStaticItem barStaticItem1;

        private StiReport stiReport_InvoiceK;
		private stiDataSet.InvoiceK_DataSet invoiceK_DataSet;
		private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
        private StiReport stiReport_InvoiceFResid;
		private Stimulsoft.Report.StiReport stiReport_HavalehK;
		private stiDataSet.HavalehK_DataSet havalehK_DataSet1;
		private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource4;
		
        
        private PopupContainerControl popupContainerControl_ProductCode;
        private GridControl gridControl_PopupContainerEdit_ProductCode;
        protected GridView gridView_PopupContainerEdit_ProductCode;
        private PanelControl panelControl2;
        private TextEdit textEdit_ProductCodeInpopupContainerControlProductCode;
        private LabelControl labelControl_ProductCodeInpopupContainerControlProductCode;
        private PanelControl panelControl1;
        protected SimpleButton simpleButton_PopupContainerEdit_ProductCode_Taeed;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
		private BarSubItem barSubItem_RestoreFrom;
		private BarHeaderItem barHeaderItem_FromInvoice;
		private BarButtonItem barButtonItem_RestoreFromInvoiceF;
		private BarButtonItem barButtonItem_RestoreFromInvoiceY;
		private BarButtonItem barButtonItem_RestoreFromInvoiceK;
		private BarButtonItem barButtonItem_RestoreFromInvoiceZ;
		private BarButtonItem barButtonItem_RestoreFromInvoiceQ;
		private BarButtonItem barButtonItem_RestoreFromProductOrder;
		private BarHeaderItem barHeaderItem_RestoreFromFile;
		private BarButtonItem barButtonItem_RestoreFromTextFile;
		private BarButtonItem barButtonItem_RestoreFromExcellFile;
		private BarButtonItem barButtonItem_RestoreFromInvoiceX;
		private BarButtonItem barButtonItem_Font;
		private FontDialog fontDialog1;
		private BarButtonItem barButtonItem_RefreshProducts;
		private BarButtonItem barButtonItem_SetExistByZeroByKharidInvoice;
		private BarHeaderItem barHeaderItem_Memory;
		private BarButtonItem barButtonItem_RestoreFromMemory;
		private SimpleButton simpleButton_GetLastInvoiceNumber;
		private BarButtonItem barButtonItem_SelectFromProductList;
		private AlertControl alertControl_Message;
		/// <summary>
		/// The new modifier hides any member named labelControl1 inherited through
		/// MySimpleBasedSizableForm. Inside this class the name refers to this label, while code
		/// typed as the base form still reaches the inherited one.
		/// </summary>
		private new LabelControl labelControl1;
		private TextEdit textEdit_ProductCodeInpopupContainerControlProductName;
		private LabelControl labelControl_ProductCodeInpopupContainerControlProductName;
		private LabelControl labelControl2;
		private ButtonEdit buttonEdit_InvoiceDescription;
		private SplitContainerControl splitContainerControl_ProductMenu;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl_Category;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl_Sarbarg;
		/// <summary>
		/// The two AutoHideContainer fields are DevExpress docking containers. Like the other
		/// controls here, each stays null until an instance is assigned.
		/// </summary>
		private AutoHideContainer hideContainerRight;
		private RadioGroup radioGroup_InnerSearchTypeInPartialName;
		private PanelControl panelControl_VasetehSatriForAllRow;
		private PanelControl panelControl_Vaseteh;
		private AutoHideContainer hideContainerBottom;
    }
}
