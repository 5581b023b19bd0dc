/*
 * Declares the state of InvoiceRForm, a Windows Forms form derived from MySimpleBasedSizableForm
 * and built from DevExpress editors, grids, bars, docking panels and layout items. The fields fall
 * into groups: grid repository editors, handles for several PC-POS card-terminal libraries,
 * counters and switches for scales and barcode input, serial-port settings under the telephone
 * answerer region, data-access objects, and Stimulsoft report components with their datasets. Only
 * the data-access objects and the two customer-default fields get values at declaration. Every
 * other field starts at its type default (null, 0, false or '\0') until assigned. Fields are
 * private unless marked otherwise: my_InvoiceDATA is public, and the product-code popup grid view
 * and its confirm button are protected.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.DXErrorProvider;
using EllaLin;
using System.Net.Sockets;
using System.IO.Ports;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Popup;
using System.Net.Mail;
using Microsoft.Win32;
using Welvevik.MODEL.DATA;
using Intek.PcPosLibrary;
using PcPosClassLibrary;
using PosInterface;
using DevExpress.XtraGrid.Columns.Data;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using DevExpress.XtraGrid.Design;
using DevExpress.XtraEditors.Design;
using System.IO.Compression;
using Newtonsoft.Json;
using RestSharp;
using SSP1126.PcPos.Infrastructure;
using SSP1126.PcPos.BaseClasses;
using Kiccc.Ing.PcPos.Tcp;
using Kiccc.Ing.PcPos.Serial;
using PcPosDll;
using AxTINYLib;
using SadrPosScale;
using System.Management;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceRForm : MySimpleBasedSizableForm
    {
        #region fields

        int Last_Product_AnbarId_Selected;
        bool FewOneAtInvoice;
        bool DontShowSearchProduct;

        #endregion

        #region repository items

        /// <summary>
        /// Each RepositoryItem describes an in-place editor that a grid column uses through its
        /// ColumnEdit property, and one item can serve several columns. Changing an item's settings
        /// therefore affects every column that references it.
        /// </summary>
        RepositoryItemTextEdit repositoryItemTextEdit_Price;
        /// <summary>
        /// Price has two editors declared, a text box and a lookup, so what a price cell offers
        /// depends on which of the two is assigned to its column.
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
        /// RepositoryItemGridLookUpEdit shows its dropdown as a full grid view, unlike the plain
        /// RepositoryItemLookUpEdit items above, which show a simple list.
        /// </summary>
        RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId;
        /// <summary>
        /// A RepositoryItemPopupContainerEdit opens whichever PopupContainerControl is set as its
        /// PopupControl. popupContainerControl_ProductCode is the only PopupContainerControl
        /// declared in this class.
        /// </summary>
        RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode;
        /// <summary>
        /// ForoshDefaultAnbarId starts at 0 and ForoshHasDefaultAnbar at false. Nothing in these
        /// declarations links the two, so a 0 in the id cannot by itself be told apart from an id
        /// that was never set.
        /// </summary>
        int ForoshDefaultAnbarId;
        bool ForoshHasDefaultAnbar;

        #region Parsian

        /// <summary>
        /// Written with its full namespace because PcPosClassLibrary.PCPOS below has the same
        /// simple name. With both namespaces imported, a bare PCPOS would be an ambiguous reference
        /// and would not compile.
        /// </summary>
        Intek.PcPosLibrary.PCPOS Parsian_PCPOS;
        bool ParsianFinished;

        #endregion

        bool AutoZakhirehAfterCompletedPos;

        int AnbarAmaniId_InvoiceTahvil;

        #region Pasargad

        /// <summary>
        /// This is the second type named PCPOS, so it is also qualified to keep the compiler from
        /// confusing it with the Intek.PcPosLibrary type.
        /// </summary>
        PcPosClassLibrary.PCPOS PasargadPos;

        #endregion

        #region AsanPardakht

        /// <summary>
        /// PosInterface.PCPos differs from the two PCPOS types only in letter case. C# names are
        /// case-sensitive, so it is a third, distinct type.
        /// </summary>
        PosInterface.PCPos AsanPardakhtPos;

        #endregion

        #region IranKish

        /// <summary>
        /// The TCP and serial handles come from separate namespaces, Kiccc.Ing.PcPos.Tcp and
        /// Kiccc.Ing.PcPos.Serial, and have different types. Each connection style therefore needs
        /// its own field, and both start null.
        /// </summary>
        Kiccc.Ing.PcPos.Tcp.TcpIngenico _IranKishPos_TCP;

        Kiccc.Ing.PcPos.Serial.SerialIngenico _IranKishPos_Serial;

        #endregion

        #region Sepehr

        PcPosDll.PcPosBusiness SedadPcPos;

        #endregion

        #region Saman

        SSP1126.PcPos.Infrastructure.MediaType _mediaType;
        /// <summary>
        /// _PcPosFactory is null until assigned, so any member call through it before then throws
        /// NullReferenceException.
        /// </summary>
        SSP1126.PcPos.BaseClasses.PcPosFactory _PcPosFactory;

        #endregion

        #region Fanava

        bool FANAVA_BoleanInit;

        #endregion

        #endregion

        #region variables
        
        /// <summary>
        /// This is the only public field, so code outside the form can read it or replace the whole
        /// reference, not just change its contents. It starts null.
        /// </summary>
        public InvoiceData my_InvoiceDATA;
        
        bool _ForceClose;

        bool _FaktorSabtShod;

        bool _DiscountWithRFID;

        int _CurrentSpeedInvoiceIdForTopButtons;


        string _ShomarehFerestandeh;


        bool myNegativeSale;

        bool mySumTekrariInOwnRow;
        #endregion

        #region read from devices

        /// <summary>
        /// The scale and receipt numbers come in two pairs, a plain pair and a _MizanNet pair, and
        /// all four start at 0. The _HasTajmi flags below keep a separate _MizanNet variant of the
        /// DIGI flag in the same way.
        /// </summary>
        int _ScaleNO;

        int _RecieptNO;


        int _ScaleNO_MizanNet;

        int _RecieptNO_MizanNet;


        int _Serial_noInRadin;

        int _Receipt_noInRadin;

        int _Workstation_number;


        /// <summary>
        /// Each _HasTajmi flag starts false, so every one of them reads as not set until code
        /// assigns true.
        /// </summary>
        bool _HasTajmiDIGI;

        bool _HasTajmiDIBAL;

        bool _HasTajmiDIGI_MizanNet;

        bool _HasTajmiRadin;

        bool _HasTajmiLSG;

        bool _HazGhabzJamFlagCode;

        #endregion 

        #region FlagcCodes

        /// <summary>
        /// The Use switches and the FlagCode strings are separate fields. The switches start false
        /// and the strings start null rather than empty, so any call on a FlagCode string before it
        /// is assigned throws NullReferenceException, and comparisons must allow for null.
        /// </summary>
        bool UseBarCodeReader;

        bool UseDijiBarCode;

        bool UseTajmiOfDIGI;

        bool UseTajmiOfDIBAL;

        bool UseTajmiOfLSG;

        bool UseTajmiOfRadin;

        bool DontShowMinValueWarninig;

        bool DontShowMaxValueWarninig;

        bool DontShowReorderPointWarninig;

        bool GotoLastRowInSpeedInvoice;

        string FewFlagCode;

        string VaznFlagCode;

        string DIBALJamFlagCode;

        string LSGJamFlagCode;

        string GhabzJamFlagCode;

        #endregion

        #region telephone answerer

        /// <summary>
        /// TelCustomer is null until a CustomerData object is assigned.
        /// </summary>
        CustomerData TelCustomer;
        /// <summary>
        /// Int32 and int name the same type, so this field behaves exactly like the int fields
        /// around it.
        /// </summary>
        Int32 Line1NumbersOfCallerId;

        String PhoneNumber;

        /// <summary>
        /// Marked static, so one value is shared by every InvoiceRForm instance and stays reachable
        /// after any single form closes. Replacing it from one form changes it for all open forms.
        /// </summary>
        static Callback callback_pin;
        /// <summary>
        /// These settings match the properties of System.IO.Ports.SerialPort, and their zero
        /// defaults do not all fit those properties. BaudRate must be above 0 and DataBits between
        /// 5 and 8, and StopBits.None, which is what myStopbits holds until assigned, is rejected
        /// by SerialPort.StopBits. Setting a port from these fields before they are assigned throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        string myPortName;
        int myBaudrate;
        /// <summary>
        /// Parity.None is the zero value of the enum, so myParity starts as no parity.
        /// </summary>
        Parity myParity;
        int myDatabits;
        StopBits myStopbits;
        int _ActiveCallerIdLodId;
        #endregion

        #region datalayers

        /// <summary>
        /// Each data-access object is created by a field initializer, which in C# runs before the
        /// base constructor, so every form instance owns its own set from the moment it is
        /// constructed. Nothing in these declarations shares them across forms.
        /// </summary>
        CheckDA m_CheckDA = new CheckDA();
        AndroidInvoiceDA m_AndroidInvoiceDA = new AndroidInvoiceDA();
        InvoiceFromMarkazDA m_InvoiceFromMarkazDA = new InvoiceFromMarkazDA();
        DriverPreInvoiceItemDA m_DriverPreInvoiceItemDA = new DriverPreInvoiceItemDA();
        SMSCenterDA m_SMSCenterDA = new SMSCenterDA();
        MobileNumberDA m_MobileNumberDA = new MobileNumberDA();
        CustomerDA m_CustomerDA = new CustomerDA();
        InvoiceDA m_InvoiceDA = new InvoiceDA();
        SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        UserDA m_UserDA = new UserDA();
        MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
        CommonDA m_CommonDA = new CommonDA();
        Product_AnbarDA m_Product_AnbarDA = new Product_AnbarDA();
        Pro_UOMDA m_ProUOMDA = new Pro_UOMDA();
        DriverInvoiceDA m_DriverInvoiceDA = new DriverInvoiceDA();
        DriverInvoiceItemDA m_DriverInvoiceItemDA = new DriverInvoiceItemDA();
        InvoicePrintSettingDA m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
        SetupNetDA m_SetupNetDA = new SetupNetDA();
        AnbarDA m_AnbarDA = new AnbarDA();
        UOMDA m_UOMDA = new UOMDA();
        Pro_SellTypeDA m_Pro_SellTypeDA = new Pro_SellTypeDA();
        ProductDA m_ProductDA = new ProductDA();
        SanadDA m_SanadDA = new SanadDA();
        TaxAdvantageDA m_TaxAdvantageDA = new TaxAdvantageDA();
        InvoiceItemDA m_InvoiceItemDA = new InvoiceItemDA();
        PreInvoiceDA m_PreInvoiceDA = new PreInvoiceDA();
        SefareshChapDA m_SefareshChapDA = new SefareshChapDA();
        SanadDetailDA m_SanadDetailDA = new SanadDetailDA();
        SpeedInvoiceDA m_SpeedInvoiceDA = new SpeedInvoiceDA();
        ExpenseCenterDA m_ExpenseCenterDA = new ExpenseCenterDA();
        ProductOrderDA m_ProductOrderDA = new ProductOrderDA();
        Rest_ProductMenuDA m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
        Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
        ProductCodeDA m_ProductCodeDA = new ProductCodeDA();
        Pro_UOMDA m_Pro_UOMDA = new Pro_UOMDA();
        MizanNetScaleDA m_MizanNetScaleDA = new MizanNetScaleDA();
        MizanNetTotalDA m_MizanNetTotalDA = new MizanNetTotalDA();
        RadinScaleDA m_RadinScaleDA = new RadinScaleDA();
        DibalScaleSalesDA m_DibalScaleSalesDA = new DibalScaleSalesDA();
        SADR_DetailDA m_SADR_DetailDA = new SADR_DetailDA();
        CallerIdLogDA m_CallerIdLogDA = new CallerIdLogDA();
        Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
        InvoiceVasetehDA m_InvoiceVasetehDA = new InvoiceVasetehDA();
        CityDA m_CityDA = new CityDA();
        AdjustmentDA m_AdjustmentDA = new AdjustmentDA();
        BankAccountsDA m_BankAccountsDA = new BankAccountsDA();
        SpeedInvoiceItemDA m_SpeedInvoiceItemDA = new SpeedInvoiceItemDA();
        CustomerRFIDDA m_CustomerRFIDDA = new CustomerRFIDDA();
        PPC_ProductMenuCategoryDA m_PPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();
        DibalScaleItemesDA m_DibalScaleItemesDA = new DibalScaleItemesDA();
        DiscountInSeasonsDA m_DiscountInSeasonsDA = new DiscountInSeasonsDA();
        StiUserReportDA m_StiUserReportDA = new StiUserReportDA();
        KalamDA m_KalamDA = new KalamDA();
        SpeedInvoiceAdjustmentDA m_SpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
        RestInvoiceLocationDA m_RestInvoiceLocationDA = new RestInvoiceLocationDA();
        KitchenDA m_KitchenDA = new KitchenDA();
        PublicRestPrinterItemDA m_PublicRestPrinterItemDA = new PublicRestPrinterItemDA();
        RestShiftDA m_RestShiftDA = new RestShiftDA();
        SarfaslDA m_SarfaslDA = new SarfaslDA();
        #endregion

        #region properties

        /// <summary>
        /// A char field defaults to '\0', so myInvoiceType holds the null character until a real
        /// type code is assigned.
        /// </summary>
        char myInvoiceType;

        /// <summary>
        /// Both initializers equal the type defaults (false and 0), so the field starts the same as
        /// it would with no initializer.
        /// </summary>
        bool IsDefaultCustIdForFac = false;
        int DefaultCustIdForFac = 0;

        #endregion

        string _EshantionText;
        bool NewMode;
        bool _OtherSalePrice;
        SimpleButton b;
        bool viewInMdiParent;
        /// <summary>
        /// tReader, client and serialPort start null. TcpClient and SerialPort implement
        /// IDisposable, so whatever code opens them is responsible for closing them.
        /// </summary>
        Thread tReader;
        TcpClient client;
        SerialPort serialPort;

        #region designer

        /// <summary>
        /// IContainer is IDisposable, and a Container disposes every component added to it when it
        /// is disposed itself, which ties those components' lifetime to the form's.
        /// </summary>
        IContainer components;
        /// <summary>
        /// DevExpress.XtraBars is imported but DevExpress.XtraBars.Docking is not, so docking types
        /// carry their full namespace. The same holds for the XtraTab, XtraLayout, Utils, Alerter
        /// and Stimulsoft.Report.Design types below.
        /// </summary>
        DevExpress.XtraBars.Docking.DockManager dockManager1;
        PanelControl panelControl_BottomInvoice;
        LabelControl labelControl_InvoiceDescription;
        TextEdit textEdit_InvoiceDescription;
        GroupControl groupControl_Invoice;
        SimpleButton simpleButton_CallerIdCancel;
        SimpleButton simpleButton_CallerIdAccept;
        BarDockControl barDockControlLeft;
        BarManager barManager1;
        Bar bar1;
        BarStaticItem barStaticItem1;
        BarDockControl barDockControlTop;
        BarDockControl barDockControlBottom;
        BarDockControl barDockControlRight;
        BarButtonItem barButtonItem_PreInvoiceToInvoice;
        BarSubItem barSubItem1;
        BarButtonItem barButtonItem_ConvertAndroidInvoiceToInvoice;
        BarSubItem barSubItem_EstelamPrice;
        BarButtonItem barButtonItem_EstelamPriceF;
        BarButtonItem barButtonItem_EstelamPriceK;
        BarButtonItem barButtonItem_EstelamPriceFCustomer;
        BarButtonItem barButtonItem_EstelamPriceKCustomer;
        BarButtonItem barButtonItem_SelectFromListMenu;
        BarButtonItem barButtonItem_SelectVaseteh;
        BarButtonItem barButtonItem_DelOneRow;
        BarButtonItem barButtonItem_DelAllRow;
        BarButtonItem barButtonItem5;
        BarButtonItem barButtonItem6;
        BarButtonItem barButtonItem_SoftwareSetting;
        BarButtonItem barButtonItem_PrintBarcode;
        BarButtonItem barButtonItem_ChangeSpecificationOfProduct;
        BarButtonItem barButtonItem_DefineInOtherAnbar;
        BarButtonItem barButtonItem_Calculator;
        BarButtonItem barButtonItem_Kardex;
        BarButtonItem barButtonItem_GetProductCodeFromTextFile;
        BarButtonItem barButtonItem_GetProductListFromExcellFile;
        BarSubItem barSubItem_ReplaceRow;
        BarButtonItem barButtonItem_GotoFirstRow;
        BarButtonItem barButtonItem_GotoLastRow;
        BarButtonItem barButtonItem_GotoCustomRow;
        BarButtonItem barButtonItem_MoveUp;
        BarButtonItem barButtonItem_MoveDown;
        BarSubItem barSubItem3;
        BarButtonItem barButtonItem21;
        BarButtonItem barButtonItem22;
        BarButtonItem barButtonItem23;
        BarButtonItem barButtonItem24;
        BarButtonItem barButtonItem25;
        BarSubItem barSubItem_ColumnValueChange;
        BarButtonItem barButtonItem_FewColChange;
        BarButtonItem barButtonItem_PriceValueChange;
        BarButtonItem barButtonItem_TakhfifPercentChange;
        BarButtonItem barButtonItem_TakhfifValueChange;
        BarButtonItem barButtonItem_ChangeDarsadasiFewCol;
        BarButtonItem barButtonItem_PrintBarcodeListi;
        BarButtonItem barButtonItem_GetInvoiceItemFromProductOrder;
        BarButtonItem barButtonItem_GardeshMazadKasriItem;
        BarButtonItem barButtonItem_GetProductCodeFromInvoiceTextFile;
        BarButtonItem barButtonItem_Sabegheh;
        BarButtonItem barButtonItem_DecreaseFewInvoiceItem;
        BarButtonItem barButtonItem_LoadFromSefareshChap;
        BarButtonItem barButtonItem_MoienOfCustomer;
        BarButtonItem barButtonItem_DelRowComment;
        BarButtonItem barButtonItem1;
        ImageList imageList_Menu;
        DevExpress.Utils.ToolTipController toolTipController_MenuButtons;
        /// <summary>
        /// Written fully qualified because System.Threading, also imported, has its own Timer type.
        /// A bare Timer would be ambiguous. The Windows Forms timer raises Tick on the UI thread,
        /// so its handler may touch controls directly.
        /// </summary>
        System.Windows.Forms.Timer timer_CallerId;
        /// <summary>
        /// serialPort1 and serialPort2 are fields separate from serialPort above, so code using one
        /// of them sees nothing opened through the others.
        /// </summary>
        SerialPort serialPort1;
        SerialPort serialPort2;
        DevExpress.XtraBars.Docking.DockPanel dockPanel_ProductMenu;
        DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        DevExpress.XtraBars.Docking.DockPanel dockPanel_TopInvoice;
        DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        TextEdit textEdit_InvoiceNumber;
        LabelControl labelControl_InvoiceNumber;
        LabelControl labelControl_CustomerMandehTashkhis;
        LabelControl labelControl_CustomerMandeh;
        DateEdit dateEdit_InvoiceDate;
        TextEdit textEdit_CustomerMandeh;
        LabelControl labelControl_InvoiceDate;
        SimpleButton simpleButton_CustomerCode;
        TextEdit textEdit_OfficeTel;
        TextEdit textEdit_OfficeMobile;
        TextEdit textEdit_Address;
        LabelControl labelControl_Address;
        LabelControl labelControl_OfficeMobile;
        TextEdit textEdit_CustomerCode;
        LabelControl labelControl_CustomerCode;
        LabelControl labelControl_OfficeTel;
        SimpleButton simpleButton_Customer;
        LookUpEdit lookUpEdit_Customer;
        LabelControl labelControl_Customer;
        DevExpress.XtraTab.XtraTabControl xtraTabControl_Sarbarg;
        DevExpress.XtraTab.XtraTabControl xtraTabControl_Category;
        BarStaticItem barStaticItem_UserName;
        BarStaticItem barStaticItem_Today;
        Bar bar_Common;
        BarButtonItem barButtonItem_LoadInvoice;
        Bar bar_Save;
        BarButtonItem barButtonItem_ZakhirehForiNoPrint;
        /// <summary>
        /// BarEditItem places an in-place editor on a bar through its Edit property. The numbered
        /// BarEditItem and RepositoryItemButtonEdit fields both run from 1 to 21, but these
        /// declarations alone do not say which editor each bar item uses.
        /// </summary>
        BarEditItem barEditItem1;
        RepositoryItemButtonEdit repositoryItemButtonEdit1;
        BarButtonItem barButtonItem13;
        BarButtonItem barButtonItem4;
        BarButtonItem barButtonItem_RePrintInvoice;
        SimpleButton simpleButton_Peik;
        LookUpEdit lookUpEdit_Peik;
        CheckEdit checkEdit_Peik;
        CheckEdit checkEdit_BiroonBar;
        Bar bar_Setting;
        BarButtonItem barButtonItem_PrintSetting;
        BarHeaderItem barHeaderItem1;
        BarToggleSwitchItem barToggleSwitchItem1;
        TextEdit textEdit_RFIDMessage;
        LabelControl labelControl_RFID;
        TextEdit textEdit_RFID;
        RepositoryItemTextEdit repositoryItemTextEdit2;
        BarButtonItem barButtonItem_Adjustment;
        BarEditItem barEditItem2;
        RepositoryItemTextEdit repositoryItemTextEdit1;
        RepositoryItemButtonEdit repositoryItemButtonEdit2;
        BarEditItem barEditItem3;
        RepositoryItemButtonEdit repositoryItemButtonEdit3;
        BarEditItem barEditItem4;
        RepositoryItemButtonEdit repositoryItemButtonEdit4;
        BarEditItem barEditItem5;
        RepositoryItemButtonEdit repositoryItemButtonEdit5;
        BarEditItem barEditItem6;
        RepositoryItemButtonEdit repositoryItemButtonEdit6;
        BarEditItem barEditItem7;
        RepositoryItemButtonEdit repositoryItemButtonEdit7;
        BarEditItem barEditItem8;
        RepositoryItemButtonEdit repositoryItemButtonEdit8;
        BarEditItem barEditItem9;
        RepositoryItemButtonEdit repositoryItemButtonEdit9;
        BarEditItem barEditItem10;
        RepositoryItemButtonEdit repositoryItemButtonEdit10;
        BarEditItem barEditItem11;
        RepositoryItemButtonEdit repositoryItemButtonEdit11;
        BarEditItem barEditItem12;
        RepositoryItemButtonEdit repositoryItemButtonEdit12;
        BarEditItem barEditItem13;
        RepositoryItemButtonEdit repositoryItemButtonEdit13;
        BarEditItem barEditItem14;
        RepositoryItemButtonEdit repositoryItemButtonEdit14;
        BarEditItem barEditItem15;
        RepositoryItemButtonEdit repositoryItemButtonEdit15;
        BarEditItem barEditItem16;
        RepositoryItemButtonEdit repositoryItemButtonEdit16;
        BarEditItem barEditItem17;
        RepositoryItemButtonEdit repositoryItemButtonEdit17;
        BarEditItem barEditItem18;
        RepositoryItemButtonEdit repositoryItemButtonEdit18;
        BarEditItem barEditItem19;
        RepositoryItemButtonEdit repositoryItemButtonEdit19;
        BarEditItem barEditItem20;
        RepositoryItemButtonEdit repositoryItemButtonEdit20;
        BarEditItem barEditItem21;
        RepositoryItemButtonEdit repositoryItemButtonEdit21;
        BarEditItem barEditItem_UserForMovaghat;
        RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        BarButtonItem barButtonItem_RefreshMovhaghat;
        BarButtonItem barButtonItem2;
        BarButtonItem barButtonItem3;
        BarButtonItem barButtonItem7;
        BarButtonItem barButtonItem8;
        BarButtonItem barButtonItem9;
        BarButtonItem barButtonItem11;
        BarButtonItem barButtonItem_ZakhirehFori;
        /// <summary>
        /// ParsianTimer is qualified for the same reason as timer_CallerId, because
        /// System.Threading.Timer is also in scope.
        /// </summary>
        System.Windows.Forms.Timer ParsianTimer;
        TextEdit textEdit_Naghd;
        TextEdit textEdit_GhabelePardakht;
        TextEdit textEdit_GerdShodeh;
        TextEdit textEdit_DiscountDarsad;
        TextEdit textEdit_Discount;
        TextEdit textEdit_AfzoodehDarsad;
        TextEdit textEdit_Afzoodeh;
        TextEdit textEdit_ServiceDarsad;
        TextEdit textEdit_Service;
        TextEdit textEdit_TotalPrice;
        DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        TextEdit textEdit10;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        SimpleButton simpleButton_EnteghlVajhBon;
        CheckEdit checkEdit_UseBon;
        TextEdit textEdit_Bon;
        SimpleButton simpleButton_SendToPos;
        SimpleButton simpleButton_LessFewChange;
        SimpleButton simpleButton_Calculatore;
        SimpleButton simpleButton_PlusFewChange;
        SimpleButton simpleButton_DellAllRow;
        SimpleButton simpleButton_DellOneRow;
        SimpleButton simpleButton_ZakhirehFori;
        SimpleButton simpleButton_ZakhirehForiNoPrint;
        LookUpEdit lookUpEdit_CartBank;
        TextEdit textEdit_Pos;
        TextEdit textEdit_Nesiyeh;
        SimpleButton simpleButton_EnteghalToCart;
        SimpleButton simpleButton_EnteghalVajheNesiyeh;
        SimpleButton simpleButton_EnteghalToNaghd;
        DevExpress.XtraBars.Docking.DockPanel dockPanel_Mali;
        DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        /// <summary>
        /// Root is the top LayoutControlGroup of layoutControl_Mali. Every LayoutControlItem and
        /// EmptySpaceItem in a LayoutControl sits somewhere under its root group.
        /// </summary>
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
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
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
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        SplitContainerControl splitContainerControl_ProductMenu;
        /// <summary>
        /// Each StiReport can draw data from typed datasets registered with it. The
        /// StiReportDataSource fields are wrappers from Stimulsoft.Report.Design that a report's
        /// dictionary can reference.
        /// </summary>
        BarcodePrint_DataSet barcodePrint_DataSet1;
        StiReport stiReport_BarcodeLablePrint;
        DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        BarButtonItem barButtonItem_EstalamFromBranch;
        StiReport stiReport_SpeedInvoiceD;
        RepositoryItemTimeEdit repositoryItemTimeEdit1;
        StiReport stiReport_Ghabz;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
        Ghabz_DataSet ghabz_DataSet1;
        StiReport stiReport_ForFishPrinting;
        ForFishPrinting_DataSet forFishPrinting_DataSet1;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource4;
        StiReport stiReport_PrintEachRowOfInvoice;
        PrintEachRowOfInvoice_DataSet printEachRowOfInvoice_DataSet1;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource5;
        SimpleButton simpleButton_MandehToCart;
        SimpleButton simpleButton_MandehToNesiyeh;
        SimpleButton simpleButton_MandehToNaghd;
        SimpleButton simpleButton1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        BarButtonItem barButtonItem_Kitchen;
        BarButtonItem barButtonItem_RestLocation;
        BarSubItem barSubItem_Report;
        BarButtonItem barButtonItem_CallerIdReport;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource6;
        speedInvoiceD_DataSet speedInvoiceD_DataSet1;
        StiReport stiReport_kitchenEdited;
        KitchenEdited_DataSet kitchenEdited_DataSet1;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource7;
        Kitchen_DataSet kitchen_DataSet1;
        StiReport stiReport_PrintForKitchen;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource8;
        StiReport stiReport_PrintForBack;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource11;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource9;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource10;
        StiReport stiReport_KitchenJustPrintInvoiceNumber;
        Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource12;
        LabelControl labelControl_Shift;
        LookUpEdit lookUpEdit_Shift;
        CheckEdit checkEdit_PersoneliFood;
        DevExpress.XtraBars.Docking.AutoHideContainer hideContainerTop;
        /// <summary>
        /// popupContainerControl_ProductCode, gridControl_PopupContainerEdit_ProductCode and the
        /// product-code text box are declared together, but these declarations alone do not set
        /// which control contains which.
        /// </summary>
        PopupContainerControl popupContainerControl_ProductCode;
        GridControl gridControl_PopupContainerEdit_ProductCode;
        /// <summary>
        /// Protected rather than private, so classes derived from InvoiceRForm can reach this grid
        /// view and the confirm button below directly.
        /// </summary>
        protected GridView gridView_PopupContainerEdit_ProductCode;
        PanelControl panelControl2;
        TextEdit textEdit_ProductCodeInpopupContainerControlProductCode;
        LabelControl labelControl_ProductCodeInpopupContainerControlProductCode;
        PanelControl panelControl1;
        protected SimpleButton simpleButton_PopupContainerEdit_ProductCode_Taeed;
        SimpleButton simpleButton_NahveyeLandevan;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;

        #endregion
    }
}
