/*
 * Sets up the invoice form with invoice type 'F', either for a new invoice or for editing a
 * supplied InvoiceData object. Both constructors follow the same order: build the controls, create
 * the data-access objects, set the invoice type and the two flags, and only then call
 * SetNewInvoiceForm or SetEditInvoiceForm, so those setup methods find every field ready. Per-user
 * layout file paths are field initializers, so they are built before either constructor body runs.
 */
using System.Media;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        string focusedColumnInpopupContainerControl = "";

        /// <summary>
        /// Starts as true for every new form instance.
        /// </summary>
        bool _KeyPressInInvoice = true;

        string MySTR = "";

        /// <summary>
        /// Created with no sound location, so a source has to be assigned before anything can be
        /// played.
        /// </summary>
        SoundPlayer Player = new SoundPlayer();

        /// <summary>
        /// Each path joins the saved-layout folder, a backslash, a fixed prefix, the current user's
        /// id and ".xml", giving every user a separate file; for example, UserId 7 yields the
        /// folder plus "\InvoiceFFormGridView7.xml". These initializers read
        /// HomePageForm.CurrentUser_Data while the form is being constructed, so the current user
        /// must already be set at that point.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceFFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInInvoiceFForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myDockLayout = SplashForm.mySaveLayoutPath + "\\dokManagerInInvoiceFForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceFFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myProductSerialLevel1GridLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceFProductSerialLevel1FormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceFFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceFFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        #region بخش گرفتن اطلاعات و بارگذاری اولیه فاکتور
        /// <summary>
        /// این سازنده برای سازدن فاکتور جدید می باشد
        /// </summary>
        public InvoiceFForm(bool _viewInMdiParent, bool EditInvoiceCustomerName)
        {
            // Runs first so that the controls exist before any setup code touches them.
            InitializeComponent();
            // Has to come before the setup call, which may use the data-access fields.
            CreateDataAccessObjects();
            // Set before SetNewInvoiceForm runs, so the setup already sees type 'F'.
            myInvoiceType = 'F';
            viewInMdiParent = _viewInMdiParent;
            editInvoiceCustomerName = EditInvoiceCustomerName;
            // Called last, after the invoice type and both flags have been assigned.
            SetNewInvoiceForm();
        }

        /// <summary>
        ///  این سازنده برای ویرایش فاکتور ارسالی می باشد
        /// </summary>
        public InvoiceFForm(bool _viewInMdiParent, Welvevik.MODEL.DATA.InvoiceData myInvoice, bool EditInvoiceCustomerName)
        {
            InitializeComponent();
            CreateDataAccessObjects();
            myInvoiceType = 'F';
            editInvoiceCustomerName = EditInvoiceCustomerName;
            viewInMdiParent = _viewInMdiParent;
            // The given invoice is stored in my_InvoiceDATA, and that same reference is passed to
            // SetEditInvoiceForm, so the field and the setup code work on one object.
            my_InvoiceDATA = myInvoice;
            SetEditInvoiceForm(my_InvoiceDATA);
        }

        /// <summary>
        /// Each call creates a fresh instance of every data-access class and assigns it to its m_
        /// field, so each form gets its own set. Both m_ProUOMDA and m_Pro_UOMDA receive separate
        /// Pro_UOMDA instances. Both constructors call this method before any setup method runs.
        /// </summary>
        void CreateDataAccessObjects()
        {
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
            m_DibalScaleItemesDA = new DibalScaleItemesDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_BranchSefareshDA = new BranchSefareshDA();
            m_InvoiceAutoSaveDA = new InvoiceAutoSaveDA();
            m_InvoiceItemAutoSaverDA = new InvoiceItemAutoSaverDA();
            m_Product_SerialDA = new Product_SerialDA();
            m_DiscountBySubGroupToPersonelDA = new DiscountBySubGroupToPersonelDA();
            m_ReceiptHeaderDA = new ReceiptHeaderDA();
            m_SMSPooyaDA = new SMSPooyaDA();
            m_DibalScaleDA = new DibalScaleDA();
            m_InvoiceItemHavalehInDA = new InvoiceItemHavalehInDA();
        }
        #endregion
    }
}
