/*
 * Holds the state of an invoice-entry form and, in its constructor, gets it ready for a new
 * invoice. Field initializers run first and build one saved-layout file path per grid, bar and
 * dock manager for the current user. The constructor body then runs InitializeComponent, creates
 * one instance of each data-access class, sets the invoice type to 'R' and stores the
 * customer-name edit flag. It ends with SetNewInvoiceForm, so everything set up before that call
 * is in place when it runs.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDATA;
using Stimulsoft.Report;
using DevExpress.XtraBars;
using Stimulsoft.Report.Design;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceR2Form : MySimpleBasedSizableForm
    {
        /// <summary>
        /// These print switches and counts are bools and ints that start as false and 0. The
        /// constructor body does not set them, so they keep those values unless SetNewInvoiceForm
        /// or later code assigns them.
        /// </summary>
        bool AutoPrintForosh;
        bool AutoInvoiceFHavalehPrint;
        int FewForoshPrint;
        int InvoiceFHavalehFewPrint;
        MODEL.DA.DiscountBySubGroupToPersonelDA m_DiscountBySubGroupToPersonelDA;
        MODEL.DapperDATA.InvoiceAutoSaveDapperDATA my_InvoiceAutoSaveDapperDATA;
        MODEL.DA.InvoiceAutoSaveDA m_InvoiceAutoSaveDA;
        MODEL.DA.InvoiceItemAutoSaverDA m_InvoiceItemAutoSaverDA;
        /// <summary>
        /// An Int64 that starts at 0. It sits with my_InvoiceAutoSaveDapperDATA and the two
        /// auto-save DA objects created in the constructor.
        /// </summary>
        Int64 InvoiceAutoSaveId = 0;
        /// <summary>
        /// Starts at 0, the same as the default for an int field, until a product row is picked.
        /// </summary>
        int Last_Product_AnbarId_Selected = 0;
        bool FewOneAtInvoice;
        bool DontShowSearchProduct;

        /// <summary>
        /// Editor templates for individual grid columns. They are declared here but not created by
        /// the constructor body, so they are null until assigned.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Price;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Price;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Few;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DiscountPercent;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DiscountValue;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Maliat;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Avarez;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_MasrafkonandehPrice;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_AnbarName;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_UOMName;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductCode;
        DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId;
        DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode;
        /// <summary>
        /// ForoshDefaultAnbarId is 0 and ForoshHasDefaultAnbar is false until they are loaded. Code
        /// that reads the id should check the flag first, since 0 alone does not show whether a
        /// default exists.
        /// </summary>
        int ForoshDefaultAnbarId;
        bool ForoshHasDefaultAnbar;
        /// <summary>
        /// The conversion flag and the pre-invoice id start as false and 0. They work as a pair,
        /// with the id read only while the flag is set.
        /// </summary>
        bool ConvertPreInvoiceToInvoice_FLAG;
        int _PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice;
        bool myNegativeSale;
        bool mySumTekrariInOwnRow;
        bool InsertMySpecInMali;
        /// <summary>
        /// Receipt and scale numbers for two kinds of scale. Each is an int that starts at 0.
        /// </summary>
        int _ScaleNO;
        int _RecieptNO;
        int _ScaleNO_MizanNet;
        int _RecieptNO_MizanNet;
        /// <summary>
        /// Starts null because it has no initializer and the constructor body does not create it.
        /// Any code that adds to it must create the list first.
        /// </summary>
        List<MODEL.DTO.RepeatedRadinInvoiceDTO> RepeatedRadinInvoiceList;
        int _Serial_noInRadin;
        int _Receipt_noInRadin;
        int _Workstation_number;
        int _Gorfeh_name;
        bool RadinScaleMotefareghePriceZarbdar10;
        int AnbarAmaniId_InvoiceTahvil;
        /// <summary>
        /// Start and length values for offline scale input. They are ints that start at 0 until
        /// assigned.
        /// </summary>
        int ScaleOfflineWeightStartIndex;
        int ScaleOfflineWeightLength;
        int ScaleOfflineProductCodeStartIndex;
        int ScaleOfflineProductCodeLength;
        int ScaleGeramLength;
        /// <summary>
        /// The _HasTajmi and UseTajmiOf switches are separate bools, all false at first. Setting
        /// one does not change another.
        /// </summary>
        bool _HasTajmiDIGI;
        bool _HasTajmiDIBAL;
        bool _HasTajmiDIGI_MizanNet;
        bool _HasTajmiRadin;
        bool _HasTajmiLSG;
        bool _HazGhabzJamFlagCode;
        bool UseBarCodeReader;
        bool UseDijiBarCode;
        bool UseTajmiOfDIGI;
        bool UseTajmiOfDIBAL;
        bool UseTajmiOfLSG;
        bool UseTajmiOfRadin;
        bool DontShowMinValueWarninig;
        bool DontShowMaxValueWarninig;
        bool DontShowReorderPointWarninig;
        bool LastPriceForForosh;
        bool NoRepeatProduct;
        bool GotoLastRowInSpeedInvoice;
        bool MoreVaseteh;
        /// <summary>
        /// Flag-code strings start null. Comparing against them before they are loaded matches
        /// nothing, and calling a method on one of them throws.
        /// </summary>
        string FewFlagCode;
        string VaznFlagCode;
        string DIBALJamFlagCode;
        string LSGJamFlagCode;
        string GhabzJamFlagCode;
        MODEL.DATA.CustomerData TelCustomer;
        int Line1NumbersOfCallerId;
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
        /// Static, so every instance of this form shares one field. Whatever it refers to stays
        /// reachable for as long as the application domain lives, even after the form closes.
        /// </summary>
        static MODEL.DATA.CIDR.Callback callback_pin;
        /// <summary>
        /// Serial port settings. Until they are assigned, myParity is Parity.None and myStopbits is
        /// StopBits.None. System.IO.Ports.SerialPort does not accept StopBits.None, so these values
        /// must be loaded before they are applied to a port.
        /// </summary>
        string myPortName;
        int myBaudrate;
        Parity myParity;
        int myDatabits;
        StopBits myStopbits;
        /// <summary>
        /// Data-access objects. The constructor creates every one of them before SetNewInvoiceForm
        /// runs.
        /// </summary>
        MODEL.DA.Product_SerialDA m_Product_SerialDA;
        MODEL.DA.CheckDA m_CheckDA;
        MODEL.DA.SMSCenterDA m_SMSCenterDA;
        MODEL.DA.MobileNumberDA m_MobileNumberDA;
        MODEL.DA.CustomerDA m_CustomerDA;
        MODEL.DA.InvoiceDA m_InvoiceDA;
        MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        MODEL.DA.UserDA m_UserDA;
        MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        MODEL.DA.CommonDA m_CommonDA;
        MODEL.DA.Product_AnbarDA m_Product_AnbarDA;
        MODEL.DA.Pro_UOMDA m_ProUOMDA;
        MODEL.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        MODEL.DA.SetupNetDA m_SetupNetDA;
        MODEL.DA.AnbarDA m_AnbarDA;
        MODEL.DA.UOMDA m_UOMDA;
        MODEL.DA.Pro_SellTypeDA m_Pro_SellTypeDA;
        MODEL.DA.ProductDA m_ProductDA;
        MODEL.DA.SanadDA m_SanadDA;
        MODEL.DA.TaxAdvantageDA m_TaxAdvantageDA;
        MODEL.DA.InvoiceItemDA m_InvoiceItemDA;
        MODEL.DA.PreInvoiceDA m_PreInvoiceDA;
        MODEL.DA.SanadDetailDA m_SanadDetailDA;
        MODEL.DA.SpeedInvoiceDA m_SpeedInvoiceDA;
        MODEL.DA.ExpenseCenterDA m_ExpenseCenterDA;
        MODEL.DA.Rest_ProductMenuDA m_Rest_ProductMenuDA;
        MODEL.DA.Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA;
        MODEL.DA.GhabzDA m_GhabzDA;
        MODEL.DA.ProductCodeDA m_ProductCodeDA;
        MODEL.DA.Pro_UOMDA m_Pro_UOMDA;
        MODEL.DA.MizanNetScaleDA m_MizanNetScaleDA;
        MODEL.DA.MizanNetTotalDA m_MizanNetTotalDA;
        MODEL.DA.RadinScaleDA m_RadinScaleDA;
        MODEL.DA.DibalScaleSalesDA m_DibalScaleSalesDA;
        MODEL.DA.SADR_DetailDA m_SADR_DetailDA;
        MODEL.DA.CallerIdLogDA m_CallerIdLogDA;
        MODEL.DA.Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA;
        MODEL.DA.InvoiceVasetehDA m_InvoiceVasetehDA;
        MODEL.DA.CityDA m_CityDA;
        MODEL.DA.DibalScaleItemesDA m_DibalScaleItemesDA;
        MODEL.DA.StiUserReportDA m_StiUserReportDA;
        MODEL.DA.BankAccountsDA m_BankAccountsDA;
        MODEL.DA.BranchSefareshDA m_BranchSefareshDA;
        /// <summary>
        /// Starts null, since the constructor body does not create it.
        /// </summary>
        MODEL.DATA.InvoiceData my_InvoiceDATA;
        MODEL.DA.RestShiftDA m_RestShiftDA;
        /// <summary>
        /// Set to 'R' in the constructor before SetNewInvoiceForm runs.
        /// </summary>
        char myInvoiceType;
        bool SelectUserInInvoice;
        bool IsDefaultCustIdForFac;
        int DefaultCustIdForFac;
        bool FewInvoiceOfCustomerInInvoiceForm;
        string _EshantionText;
        bool editInvoiceCustomerName;
        bool _OtherSalePrice;
        bool AlarmForOtherPrice;
        bool BeepForOtherPrice;

        DevExpress.XtraEditors.SimpleButton b;
        System.ComponentModel.IContainer components;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView_PopupContainerEdit_ProductCode;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_PopupContainerEdit_ProductCode_Taeed;

        /// <summary>
        /// String fields start as "" rather than null, so they can be compared or appended to
        /// without a null check. _KeyPressInInvoice starts true.
        /// </summary>
        string focusedColumnInpopupContainerControl = "";
        bool _KeyPressInInvoice = true;
        string MySTR = "";
        /// <summary>
        /// Each instance of the form creates its own SoundPlayer as part of field initialization.
        /// </summary>
        System.Media.SoundPlayer Player = new System.Media.SoundPlayer();
        /// <summary>
        /// These paths are built during field initialization, before InitializeComponent runs. They
        /// read HomePageForm.CurrentUser_Data.UserId and SplashForm.mySaveLayoutPath, so both must
        /// already be set when the form is created. For example, a layout path of C:\L and UserId 7
        /// give C:\L\InvoiceR2FormGridView7.xml. The user id in each file name keeps one user's
        /// layout from overwriting another's.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceR2FormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInInvoiceR2Form" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myDockLayout = SplashForm.mySaveLayoutPath + "\\dokManagerInInvoiceR2Form" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceR2FormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myProductSerialLevel1GridLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceR2FormProductSerialLevel1FormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceR2FormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceR2FormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// EditInvoiceCustomerName is copied into editInvoiceCustomerName before SetNewInvoiceForm
        /// runs, so that call already sees the caller's choice.
        /// </summary>
        public InvoiceR2Form(bool EditInvoiceCustomerName)
        {
            // Runs first, so controls created in the designer exist before any later step in this
            // constructor, including SetNewInvoiceForm, can touch them.
            InitializeComponent();
            // Each data-access field gets a new instance here, and no instance is shared with
            // other forms. m_ProUOMDA and m_Pro_UOMDA are two separate instances of the same type.
            m_CheckDA = new MODEL.DA.CheckDA();
            m_SMSCenterDA = new MODEL.DA.SMSCenterDA();
            m_MobileNumberDA = new MODEL.DA.MobileNumberDA();
            m_CustomerDA = new MODEL.DA.CustomerDA();
            m_InvoiceDA = new MODEL.DA.InvoiceDA();
            m_SoftwareSettingDA = new MODEL.DA.SoftwareSettingDA();
            m_UserDA = new MODEL.DA.UserDA();
            m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();
            m_CommonDA = new MODEL.DA.CommonDA();
            m_Product_AnbarDA = new MODEL.DA.Product_AnbarDA();
            m_ProUOMDA = new MODEL.DA.Pro_UOMDA();
            m_InvoicePrintSettingDA = new MODEL.DA.InvoicePrintSettingDA();
            m_SetupNetDA = new MODEL.DA.SetupNetDA();
            m_AnbarDA = new MODEL.DA.AnbarDA();
            m_UOMDA = new MODEL.DA.UOMDA();
            m_Pro_SellTypeDA = new MODEL.DA.Pro_SellTypeDA();
            m_ProductDA = new MODEL.DA.ProductDA();
            m_SanadDA = new MODEL.DA.SanadDA();
            m_TaxAdvantageDA = new MODEL.DA.TaxAdvantageDA();
            m_InvoiceItemDA = new MODEL.DA.InvoiceItemDA();
            m_PreInvoiceDA = new MODEL.DA.PreInvoiceDA();
            m_SanadDetailDA = new MODEL.DA.SanadDetailDA();
            m_SpeedInvoiceDA = new MODEL.DA.SpeedInvoiceDA();
            m_ExpenseCenterDA = new MODEL.DA.ExpenseCenterDA();
            m_Rest_ProductMenuDA = new MODEL.DA.Rest_ProductMenuDA();
            m_Rest_ProductMenuItemDA = new MODEL.DA.Rest_ProductMenuItemDA();
            m_GhabzDA = new MODEL.DA.GhabzDA();
            m_ProductCodeDA = new MODEL.DA.ProductCodeDA();
            m_Pro_UOMDA = new MODEL.DA.Pro_UOMDA();
            m_MizanNetScaleDA = new MODEL.DA.MizanNetScaleDA();
            m_MizanNetTotalDA = new MODEL.DA.MizanNetTotalDA();
            m_RadinScaleDA = new MODEL.DA.RadinScaleDA();
            m_DibalScaleSalesDA = new MODEL.DA.DibalScaleSalesDA();
            m_SADR_DetailDA = new MODEL.DA.SADR_DetailDA();
            m_CallerIdLogDA = new MODEL.DA.CallerIdLogDA();
            m_Product_Serial_InvoiceDA = new MODEL.DA.Product_Serial_InvoiceDA();
            m_InvoiceVasetehDA = new MODEL.DA.InvoiceVasetehDA();
            m_CityDA = new MODEL.DA.CityDA();
            m_DibalScaleItemesDA = new MODEL.DA.DibalScaleItemesDA();
            m_StiUserReportDA = new MODEL.DA.StiUserReportDA();
            m_BankAccountsDA = new MODEL.DA.BankAccountsDA();
            m_BranchSefareshDA = new MODEL.DA.BranchSefareshDA();
            m_InvoiceAutoSaveDA = new MODEL.DA.InvoiceAutoSaveDA();
            m_InvoiceItemAutoSaverDA = new MODEL.DA.InvoiceItemAutoSaverDA();
            m_Product_SerialDA = new MODEL.DA.Product_SerialDA();
            m_DiscountBySubGroupToPersonelDA = new MODEL.DA.DiscountBySubGroupToPersonelDA();
            m_RestShiftDA = new MODEL.DA.RestShiftDA();

            // Fixed to 'R' for this form and set before SetNewInvoiceForm, so that call works with
            // this type.
            myInvoiceType = 'R';
            editInvoiceCustomerName = EditInvoiceCustomerName;
            // Called last, after all DA objects, the invoice type and the name-edit flag are set,
            // so it can depend on all of them.
            SetNewInvoiceForm();
        }
    }
}
