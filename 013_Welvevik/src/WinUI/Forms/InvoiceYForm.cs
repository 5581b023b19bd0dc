/*
 * Declares part of a DevExpress WinForms invoice form, derived from MySimpleBasedSizableForm, that
 * holds the state the rest of the form shares: option flags and counters, serial-port settings,
 * data-access objects, in-place grid editors, docking panels, bar items and Stimulsoft report
 * components. Fields with initializers, including every data-access object, are created per form
 * instance, and they run before any constructor body, the base class's included. Fields without
 * initializers start at their type defaults: false, 0, null, '\0' or the zero value of an enum.
 * The one method handles the customer lookup's QueryPopUp event: it rebuilds the dropdown columns
 * from the bound data, then hides the id column and relabels the name column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO.Ports;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DTO;
using System.Net.Http;
using Newtonsoft.Json;
using RestSharp;
using Stimulsoft.Report;

using Welvevik.MODEL.DapperDATA;
using Stimulsoft.Report.Engine;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceYForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Two flags and two counters that every new form instance starts with as false and zero.
        /// </summary>
        private bool AutoPrintBarForosh = false;
        private bool AutoInvoiceYHavalehPrint = false;
        private int FewBargashtAzForoshPrint = 0;
        private int InvoiceYHavalehFewPrint = 0;

        /// <summary>
        /// Each of these data-access objects is created once per form instance by a field
        /// initializer. This happens before the form's constructor body runs, so all of them are
        /// non-null inside it.
        /// </summary>
        private MODEL.DA.DiscountBySubGroupToPersonelDA m_DiscountBySubGroupToPersonelDA = new DiscountBySubGroupToPersonelDA();
        private InvoiceAutoSaveDapperDATA my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
        private InvoiceAutoSaveDA m_InvoiceAutoSaveDA = new InvoiceAutoSaveDA();
        private InvoiceItemAutoSaverDA m_InvoiceItemAutoSaverDA = new InvoiceItemAutoSaverDA();
        /// <summary>
        /// Held as a long, unlike the int ids declared around it. It starts at 0 for a fresh form.
        /// </summary>
        private long InvoiceAutoSaveId = 0;

        private int Last_Product_AnbarId_Selected = 0;

        /// <summary>
        /// Declared with no access modifier, so these are private like the explicitly marked
        /// fields. Both start false.
        /// </summary>
        bool FewOneAtInvoice = false;
        bool DontShowSearchProduct = false;

        /// <summary>
        /// The repository editors have no initializers, so they stay null until assigned. A
        /// DevExpress repository item can be shared as the in-place editor for every cell of the
        /// columns that use it, so one instance serves all rows.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemTextEdit_MultiSearchProductName;
        private RepositoryItemTextEdit repositoryItemTextEdit_Price;
        private RepositoryItemTextEdit repositoryItemTextEdit_Few;
        private RepositoryItemTextEdit repositoryItemTextEdit_DiscountPercent;
        private RepositoryItemTextEdit repositoryItemTextEdit_DiscountValue;
        private RepositoryItemTextEdit repositoryItemTextEdit_Maliat;
        private RepositoryItemTextEdit repositoryItemTextEdit_Avarez;
        private RepositoryItemTextEdit repositoryItemTextEdit_MohlatTasviyeh; 
        /// <summary>
        /// The declared type here is a plain text-edit item, which the field's own name does not
        /// show.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemButtonEdit_SearchByProductSerial;
        private RepositoryItemButtonEdit repositoryItemButtonEdit_ProductSerial;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit_Vaseteh;
        private RepositoryItemTextEdit repositoryItemTextEdit_SahmVaseteh;
        private RepositoryItemTextEdit repositoryItemTextEdit_Porsant;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;
        private RepositoryItemTextEdit repositoryItemTextEdit_FewBox;
        private RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode;
        private RepositoryItemTextEdit repositoryItemTextEdit_ProductCode;

        /// <summary>
        /// The grid lookup and popup-container editors are also null until assigned.
        /// </summary>
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

        #region *** Proporty ***

        /// <summary>
        /// No initializer, so the id is 0 and its companion flag is false for a new form.
        /// </summary>
        int BarForoshDefaultAnbarId;
        bool BarForoshHasDefaultAnbar = false;

        private bool _RestoreFormClick = false;

        /// <summary>
        /// The flag pair and the int id start as false and 0.
        /// </summary>
        private bool ConvertAndroidInvoiceToInvoice_FLAG = false;
        private int _AndroidInvoiceIdForDeleteFromConvertAndroidInvoiceToInvoice = 0;
        private bool ConvertMarkazInvoiceToInvoice_FLAG = false;

        private bool mySumTekrariInOwnRow = false;
        private bool showMandehInResid = false;

        private bool InsertMySpecInMali = false;

        /// <summary>
        /// These int fields default to 0. The list field is null until a list is assigned, so code
        /// that enumerates it needs an assigned list first.
        /// </summary>
        private int _ScaleNO;
        private int _RecieptNO;
        private int _ScaleNO_MizanNet;
        private int _RecieptNO_MizanNet;
        private List<RepeatedRadinInvoiceDTO> RepeatedRadinInvoiceList;
        int _Serial_noInRadin;
        int _Receipt_noInRadin;
        int _Workstation_number;
        bool RadinScaleMotefareghePriceZarbdar10;

        /// <summary>
        /// All of these flags begin false.
        /// </summary>
        private bool _HasTajmiDIGI = false;
        private bool _HasTajmiDIBAL = false;
        private bool _HasTajmiDIGI_MizanNet = false;
        private bool _HasTajmiRadin = false;
        private bool _HasTajmiLSG = false;
        private bool _HazGhabzJamFlagCode = false;

        /// <summary>
        /// Every reader and warning option in this block starts false, so each one is off for a new
        /// form until it is set.
        /// </summary>
        bool UseBarCodeReader = false;
        bool NoCheckingTarazoeiOfFewBox = false;
        bool UseDijiBarCode = false;
        bool UseTajmiOfDIGI = false;
        bool UseTajmiOfDIBAL = false;
        bool UseTajmiOfLSG = false;
        bool UseTajmiOfRadin = false;
        bool DontShowMinValueWarninig = false;
        bool DontShowMaxValueWarninig = false;
        bool DontShowReorderPointWarninig = false;
        bool GotoLastRowInSpeedInvoice = false;

        /// <summary>
        /// These strings have no initializer, so they are null, not empty. Calling instance methods
        /// on them throws NullReferenceException until they are assigned; static helpers such as
        /// string.IsNullOrEmpty or string.Equals accept the null.
        /// </summary>
        string FewFlagCode;
        string VaznFlagCode;
        string DIBALJamFlagCode;
        string LSGJamFlagCode;
        string GhabzJamFlagCode;

        /// <summary>
        /// Customer-change and discount options start false. The default customer id starts at 0,
        /// matching its false flag.
        /// </summary>
        private bool ChangeInvoiceYSalePriceByChangingCustomer = false;
        private bool NoDiscountAfterChangeCustomerWithSellTypePrice = false;
        private bool DeactiveSatriTakhfif = false;
        private bool IsDefaultCustIdForFac = false;
        private int DefaultCustIdForFac = 0;
        private bool FewInvoiceOfCustomerInInvoiceForm = false;
        /// <summary>
        /// Starts as an empty string rather than null, so string members and concatenation work on
        /// it without a null check.
        /// </summary>
        private String _EshantionText = "";

        /// <summary>
        /// Null until a customer object is assigned.
        /// </summary>
        private CustomerData TelCustomer = null;
        #endregion

        /// <summary>
        /// The int defaults to 0, the timer flag to false, and PhoneNumber to null.
        /// </summary>
        int AnbarAmaniId_InvoiceTahvil;
        bool IsTimer = false;
        string PhoneNumber;

        #region ForSerial
        /// <summary>
        /// These five fields have the types of the System.IO.Ports.SerialPort constructor
        /// parameters: port name, baud rate, Parity, data bits and StopBits. Unset, the parity is
        /// Parity.None and the stop bits are StopBits.None. SerialPort rejects StopBits.None with
        /// ArgumentOutOfRangeException, so a real value is needed before a port is opened with
        /// these settings.
        /// </summary>
        string myPortName;
        int myBaudrate;
        Parity myParity;
        int myDatabits;
        StopBits myStopbits;

        #endregion
        /// <summary>
        /// Starts at 0.
        /// </summary>
        private int _ActiveCallerIdLodId;

        /// <summary>
        /// Both data objects are null until assigned.
        /// </summary>
        private MODEL.DATA.SefareshChapDATA mySefareshChap;

        MODEL.DATA.InvoiceFromMarkazDATA _MyInvoiceFromMarkaz;

        /// <summary>
        /// Like the data-access fields above, these have no access modifier, so they are private,
        /// and each one is constructed with the form.
        /// </summary>
        MODEL.DA.AndroidInvoiceDA m_AndroidInvoiceDA = new AndroidInvoiceDA();
        MODEL.DA.CheckDA m_CheckDA = new MODEL.DA.CheckDA();
        MODEL.DA.InvoiceFromMarkazDA m_InvoiceFromMarkazDA = new MODEL.DA.InvoiceFromMarkazDA();
        MODEL.DA.CustomerDA m_CustomerDA = new MODEL.DA.CustomerDA();
        MODEL.DA.InvoiceDA m_InvoiceDA = new MODEL.DA.InvoiceDA();
        MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA = new MODEL.DA.SoftwareSettingDA();
        MODEL.DA.UserDA m_UserDA = new MODEL.DA.UserDA();
        MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();
        MODEL.DA.CommonDA m_CommonDA = new MODEL.DA.CommonDA();
        MODEL.DA.Product_AnbarDA m_Product_AnbarDA = new MODEL.DA.Product_AnbarDA();
        /// <summary>
        /// m_ProUOMDA and m_Pro_UOMDA are two separate instances of the same Pro_UOMDA type. State
        /// held inside one is not seen through the other.
        /// </summary>
        MODEL.DA.Pro_UOMDA m_ProUOMDA = new MODEL.DA.Pro_UOMDA();
        MODEL.DA.DriverInvoiceDA m_DriverInvoiceDA = new MODEL.DA.DriverInvoiceDA();
        MODEL.DA.DriverInvoiceItemDA m_DriverInvoiceItemDA = new MODEL.DA.DriverInvoiceItemDA();
        /// <summary>
        /// The short type name resolves through the Welvevik.MODEL.DA using directive to the same
        /// namespace as the fully qualified names around it.
        /// </summary>
        MODEL.DA.SetupNetDA m_SetupNetDA = new SetupNetDA();
        MODEL.DA.AnbarDA m_AnbarDA = new MODEL.DA.AnbarDA();
        MODEL.DA.UOMDA m_UOMDA = new MODEL.DA.UOMDA();
        MODEL.DA.Pro_SellTypeDA m_Pro_SellTypeDA = new MODEL.DA.Pro_SellTypeDA();
        MODEL.DA.ProductDA m_ProductDA = new MODEL.DA.ProductDA();
        MODEL.DA.SanadDA m_SanadDA = new MODEL.DA.SanadDA();
        MODEL.DA.TaxAdvantageDA m_TaxAdvantageDA = new MODEL.DA.TaxAdvantageDA();
        MODEL.DA.InvoiceItemDA m_InvoiceItemDA = new MODEL.DA.InvoiceItemDA();
        MODEL.DA.PreInvoiceDA m_PreInvoiceDA = new MODEL.DA.PreInvoiceDA();
        MODEL.DA.SefareshChapDA m_SefareshChapDA = new MODEL.DA.SefareshChapDA();
        MODEL.DA.SanadDetailDA m_SanadDetailDA = new MODEL.DA.SanadDetailDA();
        MODEL.DA.SpeedInvoiceDA m_SpeedInvoiceDA = new MODEL.DA.SpeedInvoiceDA();
        MODEL.DA.ExpenseCenterDA m_ExpenseCenterDA = new MODEL.DA.ExpenseCenterDA();
        MODEL.DA.ProductOrderDA m_ProductOrderDA = new MODEL.DA.ProductOrderDA();
        MODEL.DA.Rest_ProductMenuDA m_Rest_ProductMenuDA = new MODEL.DA.Rest_ProductMenuDA();
        MODEL.DA.Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA = new MODEL.DA.Rest_ProductMenuItemDA();
        MODEL.DA.GhabzDA m_GhabzDA = new MODEL.DA.GhabzDA();
        MODEL.DA.ProductCodeDA m_ProductCodeDA = new MODEL.DA.ProductCodeDA();
        MODEL.DA.Pro_UOMDA m_Pro_UOMDA = new MODEL.DA.Pro_UOMDA();
        MODEL.DA.MizanNetScaleDA m_MizanNetScaleDA = new MODEL.DA.MizanNetScaleDA();
        MODEL.DA.MizanNetTotalDA m_MizanNetTotalDA = new MODEL.DA.MizanNetTotalDA();
        MODEL.DA.RadinScaleDA m_RadinScaleDA = new MODEL.DA.RadinScaleDA();
        MODEL.DA.DibalScaleSalesDA m_DibalScaleSalesDA = new MODEL.DA.DibalScaleSalesDA();
        MODEL.DA.SADR_DetailDA m_SADR_DetailDA = new MODEL.DA.SADR_DetailDA();
        MODEL.DA.CallerIdLogDA m_CallerIdLogDA = new MODEL.DA.CallerIdLogDA();
        MODEL.DA.Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA = new MODEL.DA.Product_Serial_InvoiceDA();
        MODEL.DA.InvoiceVasetehDA m_InvoiceVasetehDA = new MODEL.DA.InvoiceVasetehDA();
        MODEL.DA.CityDA m_CityDA = new CityDA();
        MODEL.DA.StiUserReportDA m_StiUserReportDA = new MODEL.DA.StiUserReportDA();
        MODEL.DA.Product_SerialDA m_Product_SerialDA = new MODEL.DA.Product_SerialDA();
        MODEL.DA.SMSCenterDA m_SMSCenterDA = new MODEL.DA.SMSCenterDA();
        MODEL.DA.MobileNumberDA m_MobileNumberDA = new MODEL.DA.MobileNumberDA();
        MODEL.DA.SMSPooyaDA m_SMSPooyaDA = new SMSPooyaDA();

        /// <summary>
        /// Created eagerly, so the invoice data object is never null when the form starts.
        /// </summary>
        MODEL.DATA.InvoiceData my_InvoiceDATA = new InvoiceData();

        /// <summary>
        /// A char with no initializer holds '\0' until it is assigned.
        /// </summary>
        char myInvoiceType;

        /// <summary>
        /// The button field is null, and the three mode flags start false.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton b;
        private bool NewMode;
        private bool editInvoiceCustomerName;
        bool viewInMdiParent = false;

        /// <summary>
        /// This is the standard WinForms components container. Components registered with it are
        /// disposed together with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_TopInvoice;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_InvoiceDate;
        private DevExpress.XtraEditors.LabelControl labelControl_Customer;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerMandeh;
        private DevExpress.XtraEditors.LabelControl labelControl_FewInvoiceOfCustomerInInvoiceForm;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerMandeh;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CustomerCode;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerMandehTashkhis;
        private DevExpress.XtraEditors.LabelControl labelControl_OfficeTel;
        private DevExpress.XtraEditors.TextEdit textEdit_OfficeTel;
        private DevExpress.XtraEditors.LabelControl labelControl_User;
        private DevExpress.XtraEditors.TextEdit textEdit_OfficeMobile;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerCode;
        private DevExpress.XtraEditors.TextEdit textEdit_Address;
        private DevExpress.XtraEditors.TextEdit textEdit_InvoiceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_Address;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerCode;
        private DevExpress.XtraEditors.TextEdit textEdit_User;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_OfficeMobile;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_ProductMenu;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraEditors.GroupControl groupControl_Invoice;
        /// <summary>
        /// The main invoice grid control and its grid view. The repository editors declared above
        /// are the kind of in-place editors a GridView uses for its columns.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl_BottomInvoice;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceDescription;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_BottomInvoice;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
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
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelRowComment;
        /// <summary>
        /// A DevExpress popup menu and tooltip controller, with an ImageList that can supply menu
        /// images.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.Utils.ToolTipController toolTipController_MenuButtons;
        private System.Windows.Forms.ImageList imageList_Menu;
        private stiDataSet.InvoiceFResid_DataSet invoiceFResid_DataSet1;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintInvoiceInPakhshJustNesieh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintHavaleh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintInvoice;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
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
        /// <summary>
        /// Stimulsoft report objects, each declared alongside report data-source components and
        /// typed dataset fields. The "stiDataSet." prefix refers to the
        /// Welvevik.WinUI.Forms.stiDataSet namespace imported above.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_InvoiceY;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource4;
        private stiDataSet.InvoiceY_DataSet invoiceY_DataSet;
        private Stimulsoft.Report.StiReport stiReport_InvoiceFResid;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.StiReport stiReport_HavalehY;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource5;
        private stiDataSet.HavalehY_DataSet havalehY_DataSet1;
        /// <summary>
        /// A popup container holding its own grid, text inputs and confirm button. The
        /// repositoryItemPopupContainerEdit_ProductCode editor type is the kind that can drop down
        /// such a container.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl_ProductCode;
        private DevExpress.XtraGrid.GridControl gridControl_PopupContainerEdit_ProductCode;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView_PopupContainerEdit_ProductCode;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_PopupContainerEdit_ProductCode_Taeed;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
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
        /// A standard Windows Forms FontDialog. It returns the chosen font only when the user
        /// confirms it.
        /// </summary>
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
        private DevExpress.XtraEditors.PanelControl panelControl_Vaseteh;
        private DevExpress.XtraEditors.LabelControl labelControl_WaitCalcPorsantKolli;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CalcPorsantVasetehKolli;
        private DevExpress.XtraEditors.TextEdit textEdit_Porsant;
        private DevExpress.XtraEditors.LabelControl labelControl_Porsant;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Vaseteh;
        private DevExpress.XtraEditors.TextEdit textEdit_VasetehCode;
        private DevExpress.XtraEditors.LabelControl labelControl_VasetehCode;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Vaseteh;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_ProductMenu;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Category;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Sarbarg;
        private DevExpress.XtraEditors.RadioGroup radioGroup_InnerSearchTypeInPartialName;
        private DevExpress.XtraEditors.PanelControl panelControl_VasetehSatriForAllRow;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;

        /// <summary>
        /// DevExpress raises QueryPopUp just before the dropdown opens. Setting e.Cancel would stop
        /// it from opening, but this handler leaves e untouched and only rearranges the columns.
        /// </summary>
        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            // The "as" cast gives null when the event comes from a control that is not a
            // LookUpEdit. In that case the handler returns without changing anything.
            LookUpEdit customerLookUp = sender as LookUpEdit;
            if (customerLookUp == null)
                return;

            // PopulateColumns regenerates the column list from the current data source each time
            // the popup opens. Any earlier column settings are replaced, so the hide and caption
            // steps below are applied again after it on every opening.
            customerLookUp.Properties.PopulateColumns();
            // With no bound data source, no columns are generated, and the name-based lookups are
            // skipped. When columns do exist, CustomerId and CustomerName are expected to be among
            // them.
            if (customerLookUp.Properties.Columns.Count > 0)
            {
                // Hiding keeps the id column in the collection but removes it from what the
                // dropdown shows.
                customerLookUp.Properties.Columns["CustomerId"].Visible = false;
                // Replaces the generated caption, which is the raw field name, with a fixed
                // display label.
                customerLookUp.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
            }
        }
    }
}
