/*
 * Holds the invoice settings screen as a user control derived from myBaseUserControl. Its fields
 * are DevExpress editors, mostly CheckEdit on/off switches, plus LookUpEdit pickers, group boxes
 * and buttons. The constructor builds the editors first, then a fresh InvoiceSetting1DATA object,
 * then one instance of each of nine data-access classes. The data object and the data-access
 * instances are then held in fields for the control's lifetime.
 */
using System.IO.Ports;
using System.Net.NetworkInformation;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Welvevik.MODEL.DA;
using Newtonsoft.Json;

namespace Welvevik.WinUI.Forms.UsControl {
    public partial class InvoiceSetting1_UserControl : myBaseUserControl {
        /// <summary>
        /// Public, so other code can read or swap this settings object. It has no initializer, so
        /// it is null until the constructor assigns a new InvoiceSetting1DATA.
        /// </summary>
        public MODEL.DATA.InvoiceSetting1DATA InvoiceSetting1_Data;
        #region DA ...
        /// <summary>
        /// Each data-access field below is created exactly once in the constructor and never
        /// lazily, so all nine are non-null once construction finishes.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        ProductMainGroupDA m_ProductMainGroupDA;
        ProductSubGroupDA m_ProductSubGroupDA;
        ProductDA m_ProductDA;
        CommonDA m_CommonDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        DiscountInSeasonsDA m_DiscountInSeasonsDA;
        AnbarDA m_AnbarDA;
        SetupNetDA m_SetupNetDA;
        #endregion


        /// <summary>
        /// A bool field with no initializer, so it starts false; the constructor shown does not
        /// change it.
        /// </summary>
        bool _firstRun;

        private System.ComponentModel.IContainer components;
        private GroupControl groupControl_BackupPath;
        /// <summary>
        /// Plain CheckEdit switches, one per setting, each named after the setting it shows.
        /// </summary>
        private CheckEdit checkEdit_UseBarcodeReader;
        private CheckEdit checkEdit_FewOneInInvoice;
        private CheckEdit checkEdit_SumTekrariInOwnRow;
        private CheckEdit checkEdit_GotoLastRowInSpeedInvoice;
        private CheckEdit checkEdit_NegativeSale;
        private CheckEdit checkEdit_DellInvoiceRows;
        private CheckEdit checkEdit_NoRepeatProduct;
        private CheckEdit checkEdit_CommentProductAtInvoice;
        private CheckEdit checkEdit_DontShowSearchProduct;
        private CheckEdit checkEdit_FullSearchProductInInvoice;
        private CheckEdit checkEdit_NoDiscountAfterSayerGheymatha;
        private CheckEdit checkEdit_SelectUserInInvoice;
        private CheckEdit checkEdit_ShamelActiveInProductSearch;
        private CheckEdit checkEdit_ShowImageOfProductInInvoice;
        private CheckEdit checkEdit_ShowNewProductInInvoice;
        private CheckEdit checkEdit_NoChangeStateOfOuti;
        private CheckEdit checkEdit_GetPriceByTotalPrice;
        /// <summary>
        /// One of seven checkEdit_*HasDefaultAnbar fields; each shares its prefix with a
        /// lookUpEdit_*DefaultAnbarId field below, for example Forosh with
        /// lookUpEdit_ForoshDefaultAnbarId.
        /// </summary>
        private CheckEdit checkEdit_ForoshHasDefaultAnbar;
        private CheckEdit checkEdit_QuestionBeforDel;
        private CheckEdit checkEdit_Beep;
        private CheckEdit checkEdit_FewInvoiceOfCustomerInInvoiceForm;
        private CheckEdit checkEdit_DeactiveSatriTakhfif;
        private SimpleButton simpleButton_InvoiceFormColor;
        private GroupControl groupControl_DefaultAnbar;
        private CheckEdit checkEdit_KharidHasDefaultAnbar;
        private CheckEdit checkEdit_ZayeatHasDefaultAnbar;
        private CheckEdit checkEdit_ForiHasDefaultAnbar;
        private CheckEdit checkEdit_BarForoshHasDefaultAnbar;
        private CheckEdit checkEdit_BarKharidHasDefaultAnbar;
        private CheckEdit checkEdit_MasrafiHasDefaultAnbar;
        /// <summary>
        /// Seven LookUpEdit fields, one per *HasDefaultAnbar check box: Fori, Masrafi, BarKharid,
        /// BarForosh, Zayeat, Kharid and Forosh.
        /// </summary>
        private LookUpEdit lookUpEdit_ForiDefaultAnbarId;
        private LookUpEdit lookUpEdit_MasrafiDefaultAnbarId;
        private LookUpEdit lookUpEdit_BarKharidDefaultAnbarId;
        private LookUpEdit lookUpEdit_BarForoshDefaultAnbarId;
        private LookUpEdit lookUpEdit_ZayeatDefaultAnbarId;
        private LookUpEdit lookUpEdit_KharidDefaultAnbarId;
        private LookUpEdit lookUpEdit_ForoshDefaultAnbarId;
        private CheckEdit checkEdit_DontShowMaxValueWarninig;
        private CheckEdit checkEdit_DontShowReorderPointWarninig;
        private CheckEdit checkEdit_DontShowMinValueWarninig;
        private SimpleButton simpleButton_VasetehSatriFishDesign;
        private CheckEdit checkEdit_VasetehSatriFish;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private CheckEdit checkEdit_UserCanChangePhiForoshInKharidInvoice;
        private CheckEdit checkEdit_DontShowForooshKamtarAzKharidWarninig;
        private CheckEdit checkEdit_ShowInvoiceFKXYQZFullScreen;
        private CheckEdit checkEdit_MasrafiNegativeSale;
        private CheckEdit checkEdit_ZayeaatNegativeSale;
        private CheckEdit checkEdit_PreInvoiceNegativeSale;
        private CheckEdit checkEdit_GetAutomaticInvoiceNumber;
        private CheckEdit checkEdit_NoDiscountAfterChangeCustomerWithSellTypePrice;
        private CheckEdit checkEdit_ShowAdjustmentFormAfterInvoiceP;

        /// <summary>
        /// InitializeComponent runs before anything else, so the editor fields are set up before
        /// the data object and data-access instances are created.
        /// </summary>
        public InvoiceSetting1_UserControl() {
            InitializeComponent();
            // A new instance, so any settings object held before construction is never reused.
            this.InvoiceSetting1_Data = new MODEL.DATA.InvoiceSetting1DATA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_ProductDA = new ProductDA();
            m_CommonDA = new CommonDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_DiscountInSeasonsDA = new DiscountInSeasonsDA();
            m_AnbarDA = new AnbarDA();
            m_SetupNetDA = new SetupNetDA();
        }
    }
}
