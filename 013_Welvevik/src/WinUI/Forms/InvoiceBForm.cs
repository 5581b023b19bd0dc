/*
 * Sets up an invoice-entry window on DevExpress controls and puts it into a blank new-invoice
 * state. The constructor first builds the designer controls, then creates one data-access helper
 * for each DA field, then fixes the invoice type to 'B', and then calls SetNewPreInvoiceForm.
 * SetNewPreInvoiceForm starts a fresh PreInvoiceDATA for the current user and fills the customer
 * lookup with active customers, choosing a default one. It also proposes the next invoice number
 * for type 'B', binds the item grid, and loads the unit and warehouse lookups used by the grid's
 * cell editors. Settings come from two sources: per-machine flags keyed by the lowercased host
 * name, and software-wide settings. The per-user layout file paths are built while the fields are
 * initialized, so a current user must already exist when the form is constructed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.Data;
using DevExpress.XtraEditors;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Media;
using System.IO.Ports;
using System.Xml.Serialization;
using Welvevik.MODEL.DapperDTO;
using DevExpress.XtraGrid;
using System.Diagnostics.Tracing;
using System.Runtime.Remoting.Metadata;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceBForm : MySimpleBasedSizableForm
    {
        #region متغیرها

        /// <summary>
        /// Caller state is kept as a triple (count, customer id, log id) for each of Line1 to
        /// Line8, plus _ActiveCallerIdLodId. As instance ints they all start at 0, and neither the
        /// constructor nor SetNewPreInvoiceForm assigns them.
        /// </summary>
        private int Last_Product_AnbarId_Selected, Line1NumbersOfCallerId, Line1CustomerId, Line1CallerIdLodId,
            Line2NumbersOfCallerId, Line2CustomerId, Line2CallerIdLodId,
            Line3NumbersOfCallerId, Line3CustomerId, Line3CallerIdLodId,
            Line4NumbersOfCallerId, Line4CustomerId, Line4CallerIdLodId,
            Line5NumbersOfCallerId, Line5CustomerId, Line5CallerIdLodId,
            Line6NumbersOfCallerId, Line6CustomerId, Line6CallerIdLodId,
            Line7NumbersOfCallerId, Line7CustomerId, Line7CallerIdLodId,
            Line8NumbersOfCallerId, Line8CustomerId, Line8CallerIdLodId, _ActiveCallerIdLodId;

        /// <summary>
        /// AnbarAmaniId_InvoiceTahvil is concatenated into the warehouse SQL filter in
        /// SetNewPreInvoiceForm. Whatever value it holds when that method runs decides which
        /// warehouse id is left out of the warehouse lookup. The other ints here start at 0.
        /// </summary>
        private int _PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice, _AndroidInvoiceIdForDeleteFromConvertAndroidInvoiceToInvoice,
            _ScaleNO, _RecieptNO, _ScaleNO_MizanNet, _RecieptNO_MizanNet,
            _Serial_noInRadin, _Receipt_noInRadin, _Workstation_number, AnbarAmaniId_InvoiceTahvil;

        /// <summary>
        /// Every flag here starts as false except _KeyPressInInvoice, which starts true. On each
        /// reset, SetNewPreInvoiceForm sets NewMode to true and re-reads
        /// FewInvoiceOfCustomerInInvoiceForm and IsDefaultCustIdForFac from settings.
        /// </summary>
        private bool FewOneAtInvoice, NewMode, editInvoiceCustomerName, FewInvoiceOfCustomerInInvoiceForm,
            DontShowSearchProduct, myNegativeSale, showMandehInResid,
            InsertMySpecInMali, mySumTekrariInOwnRow, _HasTajmiDIGI,
            _HasTajmiDIBAL, _HasTajmiDIGI_MizanNet, _HasTajmiRadin,
            _HasTajmiLSG, _HazGhabzJamFlagCode, UseTajmiOfDIGI, UseTajmiOfDIBAL,
            UseTajmiOfLSG, UseTajmiOfRadin, UseBarCodeReader, UseDijiBarCode,
            _RestoreFormClick, IsDefaultCustIdForFac, _KeyPressInInvoice = true, SelectUserInInvoice,
            GotoLastRowInSpeedInvoice, ConvertPreInvoiceToInvoice_FLAG, ConvertMarkazInvoiceToInvoice_FLAG, ConvertSefareshChapToInvoice_FLAG, ConvertAndroidInvoiceToInvoice_FLAG,_OtherSalePrice;

        private bool IsTimer;

        /// <summary>
        /// These strings start as null, unlike focusedColumnInpopupContainerControl and MySTR
        /// below, which start as empty strings. Code that reads these before assigning them has to
        /// cope with null.
        /// </summary>
        private string
            PhoneNumber, _ShomarehFerestandeh, _EshantionText,

            FewFlagCode, VaznFlagCode, DIBALJamFlagCode, LSGJamFlagCode, GhabzJamFlagCode;

        /// <summary>
        /// Because this field is static, one value is shared by every InvoiceBForm instance. Any
        /// delegate stored here stays reachable for the life of the process, not just the life of
        /// one form.
        /// </summary>
        static CIDR.Callback callback_pin;

        /// <summary>
        /// The serial link settings use the System.IO.Ports enums for parity and stop bits. Until
        /// they are assigned, myPortName is null and the numeric and enum fields hold their zero
        /// values.
        /// </summary>
        private string myPortName;
        private int myBaudrate;
        private Parity myParity;
        private int myDatabits;
        private StopBits myStopbits;

        Welvevik.MODEL.DATA.CustomerData TelCustomer;


        private SefareshChapDATA mySefareshChap;

        /// <summary>
        /// This is read from software settings only when IsDefaultCustIdForFac is true. Otherwise
        /// it keeps its previous value, which is 0 on a freshly built form.
        /// </summary>
        int DefaultCustIdForFac;

        /// <summary>
        /// The constructor sets this to 'B' before calling SetNewPreInvoiceForm, which copies it
        /// into PreInvoiceType. The proposed invoice number is computed per type, so changing this
        /// value changes the numbering sequence the form uses.
        /// </summary>
        private char myInvoiceType;

        private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo downHitInfo;

        private string focusedColumnInpopupContainerControl = "";

        private string MySTR = "";

        /// <summary>
        /// One SoundPlayer is created per form instance; no sound source is set for it in the
        /// constructor path.
        /// </summary>
        private System.Media.SoundPlayer Player = new System.Media.SoundPlayer();

        /// <summary>
        /// The user id is appended so each user has a separate layout file. For example, with
        /// mySaveLayoutPath "L" and user id 7 this gives "L\InvoiceBFormGridView7.xml". Field
        /// initializers run before the constructor body, so HomePageForm.CurrentUser_Data must
        /// already be set when the form is created.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceBFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// The dock, layout and two lookup-grid layout paths below follow the same scheme, so each
        /// user id maps to its own set of five layout files.
        /// </summary>
        private string myDockLayout = SplashForm.mySaveLayoutPath + "\\dokManagerInInvoiceBForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        private string mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceBFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        private string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceBFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        private string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceBFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// These data-access helpers use one field per DA class. Each is given its own instance
        /// once in the constructor and kept for the life of the form.
        /// </summary>
        private Welvevik.MODEL.DA.CheckDA m_CheckDA;

        private Welvevik.MODEL.DA.AndroidInvoiceDA m_AndroidInvoiceDA;

        private Welvevik.MODEL.DA.InvoiceFromMarkazDA m_InvoiceFromMarkazDA;

        private Welvevik.MODEL.DATA.InvoiceFromMarkazDATA _MyInvoiceFromMarkaz;

        private Welvevik.MODEL.DA.DriverPreInvoiceItemDA m_DriverPreInvoiceItemDA;

        private Welvevik.MODEL.DA.SMSCenterDA m_SMSCenterDA;

        private Welvevik.MODEL.DA.MobileNumberDA m_MobileNumberDA;

        private Welvevik.MODEL.DA.CustomerDA m_CustomerDA;

        private Welvevik.MODEL.DA.InvoiceDA m_InvoiceDA;

        private Welvevik.MODEL.DA.UserDA m_UserDA;

        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;

        private Welvevik.MODEL.DA.CommonDA m_CommonDA;

        private Welvevik.MODEL.DA.Product_AnbarDA m_Product_AnbarDA;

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

        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        #endregion

        #region کنترل ها

        /// <summary>
        /// These are cell editors for the item grid. SetNewPreInvoiceForm gives data sources only
        /// to repositoryItemLookUpEdit_AnbarName and repositoryItemLookUpEdit_UOMName, and it does
        /// so after calling DefinerepositoryItems.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Price;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Few;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DiscountPercent;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DiscountValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Maliat;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Avarez;
        /// <summary>
        /// This lookup stores AnbarId in the cell and shows AnbarName. Its list skips one warehouse
        /// when the kit check in SetNewPreInvoiceForm applies.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName;
        /// <summary>
        /// This lookup stores UOMId in the cell and shows UOMName. Its drop-down height is the
        /// number of units plus one row.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit_MaxReturnDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode;

        private DevExpress.XtraEditors.SimpleButton b;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_ProductMenu;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_TopInvoice;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        /// <summary>
        /// Visibility follows the per-machine FewInvoiceOfCustomerInInvoiceForm flag, which is
        /// re-read on every reset.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl_FewInvoiceOfCustomerInInvoiceForm;
        private DevExpress.XtraEditors.LabelControl labelControl_User;
        /// <summary>
        /// On reset this receives MaxPreInvoiceNumber for the current invoice type, so two forms
        /// opened before either one saves can show the same number.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_InvoiceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceNumber;
        /// <summary>
        /// This shows the name of the user whose id is stamped on my_PreInvoiceDATA.UserId.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_User;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerMandehTashkhis;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerMandeh;
        /// <summary>
        /// On reset this is set to DateTime.Now, which includes the time of day, not just the date.
        /// </summary>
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
        /// <summary>
        /// This is bound to active customers that have Kharid = 1. Its EditValue is a CustomerId,
        /// because ValueMember is set to CustomerId.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl_Customer;
        private DevExpress.XtraEditors.PanelControl panelControl_BottomInvoice;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceDescription;
        private DevExpress.XtraEditors.TextEdit textEdit_InvoiceDescription;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintInvoice;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        /// <summary>
        /// On reset the caption is set to a fixed Persian prefix followed by the current user's
        /// name.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItem_UserName;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreInvoiceToInvoice;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ConvertAndroidInvoiceToInvoice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectFromListMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectVaseteh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelOneRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelAllRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcode;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DefineInOtherAnbar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Calculator;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Kardex;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GetProductCodeFromTextFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GetProductListFromExcellFile;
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
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GetProductCodeFromInvoiceTextFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Sabegheh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DecreaseFewInvoiceItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LoadFromSefareshChap;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelRowComment;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private System.Windows.Forms.ImageList imageList_Menu;
        private DevExpress.Utils.ToolTipController toolTipController_MenuButtons;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        private Welvevik.WinUI.Forms.stiDataSet.InvoiceB_DataSet invoiceB_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_InvoiceB;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl_ProductCode;
        private DevExpress.XtraGrid.GridControl gridControl_PopupContainerEdit_ProductCode;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView_PopupContainerEdit_ProductCode;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_PopupContainerEdit_ProductCode_Taeed;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_ProductMenu;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Category;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Sarbarg;
        #endregion


        #region سازنده

        /// <summary>
        /// The constructor's order matters. Controls must exist (InitializeComponent), every DA
        /// helper must exist, and myInvoiceType must be set before SetNewPreInvoiceForm runs,
        /// because that method uses all three.
        /// </summary>
        public InvoiceBForm()
        {
            // Field initializers, including the per-user layout paths, have already run by this
            // point, and this call creates the designer controls that SetNewPreInvoiceForm writes
            // to.
            InitializeComponent();


            #region ساخت آبجکت های مورد نیاز بریا تعاملات با بانک اطلاعاتی

            // All of these must be created before the SetNewPreInvoiceForm call at the end of the
            // constructor. That method calls m_MyPcDefaultDA, m_CustomerDA, m_SoftwareSettingDA,
            // m_PreInvoiceDA, m_UOMDA and m_AnbarDA.
            m_CheckDA = new Welvevik.MODEL.DA.CheckDA();

            m_AndroidInvoiceDA = new Welvevik.MODEL.DA.AndroidInvoiceDA();

            m_InvoiceFromMarkazDA = new Welvevik.MODEL.DA.InvoiceFromMarkazDA();

            m_DriverPreInvoiceItemDA = new Welvevik.MODEL.DA.DriverPreInvoiceItemDA();

            m_SMSCenterDA = new Welvevik.MODEL.DA.SMSCenterDA();

            m_MobileNumberDA = new Welvevik.MODEL.DA.MobileNumberDA();

            m_CustomerDA = new Welvevik.MODEL.DA.CustomerDA();

            m_InvoiceDA = new Welvevik.MODEL.DA.InvoiceDA();

            // This supplies the IsDefaultCustIdForFac flag and the DefaultCustIdForFac id that
            // decide which customer is preselected.
            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();

            m_UserDA = new Welvevik.MODEL.DA.UserDA();

            // This answers per-machine flags, looked up by the trimmed, lowercased host name
            // together with a setting name.
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();

            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();

            m_Product_AnbarDA = new Welvevik.MODEL.DA.Product_AnbarDA();

            m_ProUOMDA = new Welvevik.MODEL.DA.Pro_UOMDA();

            m_DriverInvoiceDA = new Welvevik.MODEL.DA.DriverInvoiceDA();

            m_DriverInvoiceItemDA = new Welvevik.MODEL.DA.DriverInvoiceItemDA();

            m_InvoicePrintSettingDA = new Welvevik.MODEL.DA.InvoicePrintSettingDA();

            m_SetupNetDA = new Welvevik.MODEL.DA.SetupNetDA();

            m_AnbarDA = new Welvevik.MODEL.DA.AnbarDA();

            m_UOMDA = new Welvevik.MODEL.DA.UOMDA();

            m_Pro_SellTypeDA = new Welvevik.MODEL.DA.Pro_SellTypeDA();

            m_ProductDA = new Welvevik.MODEL.DA.ProductDA();

            m_SanadDA = new Welvevik.MODEL.DA.SanadDA();

            m_TaxAdvantageDA = new Welvevik.MODEL.DA.TaxAdvantageDA();

            m_InvoiceItemDA = new Welvevik.MODEL.DA.InvoiceItemDA();

            // This provides MaxPreInvoiceNumber, which the reset uses to propose the invoice
            // number for the current type.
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

            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            #endregion

            #region متغيرهای عمومی کلاس که باید مقدار دهی اوليه بشوند بعدا

            // The type must be set before the call below, because SetNewPreInvoiceForm copies it
            // into the new PreInvoiceDATA and numbers the invoice by it.
            myInvoiceType = 'B';

            #endregion

            // The form therefore opens already in new-invoice mode with every lookup loaded from
            // the database.
            SetNewPreInvoiceForm();
        }
        #endregion

        #region متدهای سفارشی

        /// <summary>
        /// This resets the form to a blank new invoice. It replaces my_PreInvoiceDATA instead of
        /// clearing it, rebinds the item grid to the new object, and reloads the customer, product,
        /// unit and warehouse lists from the database on every call.
        /// </summary>
        private void SetNewPreInvoiceForm()
        {
            #region تنظیم فرم به حالت فاکتور جدید

            this.Text = "ثبت فاکتور امانی دریافتی";

            NewMode = true;

            // A new object is created on each reset, so items held in the previous PreInvoiceDATA
            // are no longer bound to the grid.
            my_PreInvoiceDATA = new Welvevik.MODEL.DATA.PreInvoiceDATA();

            // The invoice is stamped with the current user's id. The user text box and the status
            // bar show that same user's name.
            my_PreInvoiceDATA.UserId = HomePageForm.CurrentUser_Data.UserId;

            textEdit_User.EditValue = HomePageForm.CurrentUser_Data.UserName;

            barStaticItem_UserName.Caption = "نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;

            // The machine key is normalized so that spacing and case in the host name do not
            // matter; for example, "Sales-PC " is looked up as "sales-pc".
            FewInvoiceOfCustomerInInvoiceForm = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewInvoiceOfCustomerInInvoiceForm");
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = FewInvoiceOfCustomerInInvoiceForm;

            // The WHERE clause is passed as raw SQL text and keeps only customers with Kharid = 1
            // that are active. The first row of the returned list is the fallback default below.
            List<Welvevik.MODEL.DapperDTO.CustomerSimpleDTO> _CustList = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");

            //تعیین منبع برای لوک آپ ادیت مشتری ها
            lookUpEdit_Customer.Properties.DataSource = _CustList;

            //تعیین پراپرتی دیسپلی و ولیو ممبربرای لوک آپ ادیت مشتری ها
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            // With CustomerId as ValueMember, the lookup's EditValue is an int id, which is why
            // both branches below assign ids rather than customer objects.
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

            // When no customer qualifies, the data source is cleared and EditValue is not touched,
            // so it keeps whatever value it already held.
            if (_CustList.Count > 0)
            {
                IsDefaultCustIdForFac = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac");
                // When the software setting is on, the configured default customer id wins over
                // list order. That id is assigned without checking whether it appears in
                // _CustList.
                if (IsDefaultCustIdForFac)
                {
                    DefaultCustIdForFac = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                    lookUpEdit_Customer.EditValue = DefaultCustIdForFac;
                }
                else
                {
                    // Without a configured default, the first customer in the order returned by
                    // FindAllCustomerByDapper is preselected.
                    lookUpEdit_Customer.EditValue = _CustList[0].CustomerId;
                }
            }
            else
            {
                lookUpEdit_Customer.Properties.DataSource = null;
            }


            //نوع فاکتور هست
            //که فورم برای کدام نوع از فاکتورها قرار است بیاید
            my_PreInvoiceDATA.PreInvoiceType = myInvoiceType;

            dateEdit_InvoiceDate.EditValue = DateTime.Now;

            //شماره فاکتور جدید براساس نوع فاکتور و حداکثر شماره فاکتور موجود برای همان نوع از فاکتورها
            textEdit_InvoiceNumber.EditValue = m_PreInvoiceDA.MaxPreInvoiceNumber(my_PreInvoiceDATA.PreInvoiceType);

            // The grid is bound to a new array built from TheInvoiceBItemGridByDapper, so later
            // changes to that collection's membership only reach the grid when DataSource is
            // reassigned. The binding must happen before ForceInitialize and
            // DefinerepositoryItems, which come next. After that the product list and the unit and
            // warehouse lookups are filled.
            gridControl1.DataSource = my_PreInvoiceDATA.TheInvoiceBItemGridByDapper.ToArray(); ;

            //مقدار دهی اولیه گرید
            gridControl1.ForceInitialize();

            //تعریف آیتم های ریپازیتوری
            DefinerepositoryItems();

            //مقداردهی جدول منبع آی تم های فاکتور
            RefreshNewModeProductListInRepositoryProductId();


            //مقداردهی منبع برای گرید لوک آپ ادیت واحد های اندازه گیری
            List<Welvevik.MODEL.DapperDTO.UOMDTO> _UOMList = this.m_UOMDA.FindDTOByDapper("");

            //تعیین منبع برای لوک آپ ادیت واحدهای اندازه گیری
            repositoryItemLookUpEdit_UOMName.DataSource = _UOMList;

            //تعیین پراپرتی ولیو ممبربرای لوک آپ ادیت واحدهای اندازه گیری
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";

            //تعیین پراپرتی دیسپلی ممبربرای لوک آپ ادیت واحدهای اندازه گیری
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";

            //تعیین حداقل تعداد ردیف هایی که در لوک آپ ادیت دیده خواهند شد
            repositoryItemLookUpEdit_UOMName.DropDownRows = _UOMList.Count + 1;

            //مقداردهی منبع برای گرید لوک آپ ادیت انبار
            string stWhere = " Where (1=1)";

            // stWhere starts as (1=1) so that the query always gets a valid WHERE clause when no
            // warehouse needs excluding. The filter is narrowed only when _Kit reports
            // InvoiceTahvil, meaning IndexOf returns a value greater than zero.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                // The warehouse id is concatenated into the SQL text; for example, an id of 3
                // gives " Where (AnbarId<>3)", which drops that one warehouse from the lookup.
                stWhere = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }

            // As with the unit list, DropDownRows is then set to count + 1; for example, 4
            // warehouses give a 5-row drop-down.
            List<Welvevik.MODEL.DapperDTO.AnbarDTO> _AnbarList = this.m_AnbarDA.FindDTOByDapper(stWhere);

            //تعیین منبع برای لوک آپ ادیت انبارها
            repositoryItemLookUpEdit_AnbarName.DataSource = _AnbarList;

            //تعیین پراپرتی ولیو ممبربرای لوک آپ ادیت انبارها
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";

            //تعیین پراپرتی دیسپلی ممبربرای لوک آپ ادیت انبارها
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";

            //تعیین حداقل تعداد ردیف هایی که در لوک آپ ادیت دیده خواهند شد
            repositoryItemLookUpEdit_AnbarName.DropDownRows = _AnbarList.Count + 1;
            #endregion
        }
        #endregion
    }
}
