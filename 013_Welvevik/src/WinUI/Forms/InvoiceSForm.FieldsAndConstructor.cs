/*
 * Builds the quick-sale invoice form (type 'S') for editing an existing invoice, and mirrors its
 * item grid into an auto-save draft. The fields hold one data-access helper per table or feature,
 * per-user layout file paths, and several default flags. The constructor creates every helper
 * declared here, sets the invoice type, and then hands the given invoice to SetEditInvoiceForm.
 * Update_InvoiceItemAutoSave reads the rows bound to gridView1 and turns each into an auto-save
 * item linked by InvoiceAutoSaveId. If there are no rows, it deletes that draft instead.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.Enums;
using Welvevik.MODEL.SolriVelViewModels;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using DevExpress.Office.Crypto;
using System.Collections;
using Welvevik.MODEL;
using SolriVel;
using PosInterface;
using Kiccc.Ing.PcPos;
using PcPosClassLibrary;
using System.Data.OleDb;
using SSP1126.PcPos;
using TosanProtocol;
using Commander;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        #region محیط

        /// <summary>
        /// Data-access helpers for the invoice's tables and features. The edit constructor creates
        /// each one declared in this block, so they are usable only after it has run.
        /// </summary>
        Welvevik.MODEL.DA.DiscountBySubGroupToPersonelDA m_DiscountBySubGroupToPersonelDA;
        InvoiceAutoSaveDA m_InvoiceAutoSaveDA;
        InvoiceItemAutoSaverDA m_InvoiceItemAutoSaverDA;
        /// <summary>
        /// Key of the auto-save draft. It starts at 0. Update_InvoiceItemAutoSave stamps it on
        /// every saved item and deletes the draft by it when the grid is empty, so it must hold the
        /// draft's key before that method runs.
        /// </summary>
        private long InvoiceAutoSaveId = 0;
        AndroidInvoiceDA m_AndroidInvoiceDA;
        Welvevik.MODEL.DA.InvoiceFromMarkazDA m_InvoiceFromMarkazDA;
        Welvevik.MODEL.DA.DriverPreInvoiceItemDA m_DriverPreInvoiceItemDA;
        Welvevik.MODEL.DA.SMSCenterDA m_SMSCenterDA;
        Welvevik.MODEL.DA.MobileNumberDA m_MobileNumberDA;
        Welvevik.MODEL.DA.CustomerDA m_CustomerDA;
        Welvevik.MODEL.DA.InvoiceDA m_InvoiceDA;
        Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        Welvevik.MODEL.DA.UserDA m_UserDA;
        Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        Welvevik.MODEL.DA.CommonDA m_CommonDA;
        Welvevik.MODEL.DA.Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// m_ProUOMDA and m_Pro_UOMDA have the same type but are separate fields, each given its
        /// own instance in the constructor.
        /// </summary>
        Welvevik.MODEL.DA.Pro_UOMDA m_ProUOMDA;
        Welvevik.MODEL.DA.DriverInvoiceDA m_DriverInvoiceDA;
        Welvevik.MODEL.DA.DriverInvoiceItemDA m_DriverInvoiceItemDA;
        Welvevik.MODEL.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        Welvevik.MODEL.DA.SetupNetDA m_SetupNetDA;
        Welvevik.MODEL.DA.AnbarDA m_AnbarDA;
        Welvevik.MODEL.DA.UOMDA m_UOMDA;
        Welvevik.MODEL.DA.Pro_SellTypeDA m_Pro_SellTypeDA;
        Welvevik.MODEL.DA.ProductDA m_ProductDA;
        Welvevik.MODEL.DA.SanadDA m_SanadDA;
        Welvevik.MODEL.DA.TaxAdvantageDA m_TaxAdvantageDA;
        Welvevik.MODEL.DA.InvoiceItemDA m_InvoiceItemDA;
        Welvevik.MODEL.DA.PreInvoiceDA m_PreInvoiceDA;
        Welvevik.MODEL.DA.SefareshChapDA m_SefareshChapDA;
        Welvevik.MODEL.DA.SanadDetailDA m_SanadDetailDA;
        Welvevik.MODEL.DA.SpeedInvoiceDA m_SpeedInvoiceDA;
        Welvevik.MODEL.DA.ExpenseCenterDA m_ExpenseCenterDA;
        Welvevik.MODEL.DA.ProductOrderDA m_ProductOrderDA;
        Welvevik.MODEL.DA.Rest_ProductMenuDA m_Rest_ProductMenuDA;
        Welvevik.MODEL.DA.Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA;
        Welvevik.MODEL.DA.GhabzDA m_GhabzDA;
        Welvevik.MODEL.DA.ProductCodeDA m_ProductCodeDA;
        Welvevik.MODEL.DA.Pro_UOMDA m_Pro_UOMDA;
        Welvevik.MODEL.DA.MizanNetScaleDA m_MizanNetScaleDA;
        Welvevik.MODEL.DA.MizanNetTotalDA m_MizanNetTotalDA;
        Welvevik.MODEL.DA.RadinScaleDA m_RadinScaleDA;
        Welvevik.MODEL.DA.DibalScaleSalesDA m_DibalScaleSalesDA;
        Welvevik.MODEL.DA.SADR_DetailDA m_SADR_DetailDA;
        Welvevik.MODEL.DA.CallerIdLogDA m_CallerIdLogDA;
        Welvevik.MODEL.DA.Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA;
        Welvevik.MODEL.DA.InvoiceVasetehDA m_InvoiceVasetehDA;
        Welvevik.MODEL.DA.CityDA m_CityDA;
        Welvevik.MODEL.DA.AdjustmentDA m_AdjustmentDA;
        Welvevik.MODEL.DA.BankAccountsDA m_BankAccountsDA;
        Welvevik.MODEL.DA.SpeedInvoiceItemDA m_SpeedInvoiceItemDA;
        Welvevik.MODEL.DA.CustomerRFIDDA m_CustomerRFIDDA;
        Welvevik.MODEL.DA.DibalScaleItemesDA m_DibalScaleItemesDA;
        Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        Welvevik.MODEL.DA.KalamDA m_KalamDA;
        Welvevik.MODEL.DA.SpeedInvoiceAdjustmentDA m_SpeedInvoiceAdjustmentDA;
        Welvevik.MODEL.DA.ReceiptHeaderDA m_ReceiptHeaderDA;
        Welvevik.MODEL.DA.DibalScaleDA m_DibalScaleDA;
        Welvevik.MODEL.DA.ProductSubGroupReorderPointDA m_ProductSubGroupReorderPointDA;
        Welvevik.MODEL.DA.SMSPooyaDA m_SMSPooyaDA;
        /// <summary>
        /// Response model created with the form, so code that fills it never finds it null after
        /// construction.
        /// </summary>
        private BaseResponseViewModel _baseResponseViewModel { get; set; }

        /// <summary>
        /// Per-user layout file for the scale-weight gauge. Field initializers run before the
        /// constructor body, so HomePageForm.CurrentUser_Data must already be set when the form is
        /// created; otherwise reading UserId throws. For example, user 7 gets a file ending in
        /// "InvoiceSgaugeControl_WeigthFromComScaleStyle7.xml" under SplashForm.mySaveLayoutPath.
        /// </summary>
        string SaveddigitalGauge_ComScaleStyleFileName = SplashForm.mySaveLayoutPath + "\\InvoiceSgaugeControl_WeigthFromComScaleStyle" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Second gauge layout file, kept apart from the one above by the "Manage" suffix but built
        /// the same way from the layout folder and user id.
        /// </summary>
        string SaveddigitalGauge_ComScaleStyleManageFileName = SplashForm.mySaveLayoutPath + "\\InvoiceSgaugeControl_WeigthFromComScaleStyleManage" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Bitmap path under the application's Report folder, fixed for every user, unlike the
        /// layout paths.
        /// </summary>
        string fileName = System.Windows.Forms.Application.StartupPath + "\\Report\\" + "myfile.bmp";
        /// <summary>
        /// Starts empty, meaning no column in the popup container control has been recorded yet.
        /// </summary>
        private string focusedColumnInpopupContainerControl = "";
        /// <summary>
        /// Two text boxes created with the form itself rather than placed by the designer. They
        /// exist as soon as the form is constructed.
        /// </summary>
        System.Windows.Forms.TextBox txt_raw_resp = new System.Windows.Forms.TextBox();
        System.Windows.Forms.TextBox txt_resp = new System.Windows.Forms.TextBox();
        /// <summary>
        /// Percent-mode flags for service, discount and the extra amount. All three start true, and
        /// nothing in this block changes them.
        /// </summary>
        private bool ServiceIsByPercent = true;
        private bool DiscountIsByPercent = true;
        private bool AfzoodehIsPercent = true;
        bool _NoPrintJustSabteFish = true;
        bool _KeyPressInInvoice = true;
        string MySTR = "";
        /// <summary>
        /// Sound player created with no sound location; a source must be given before anything can
        /// play.
        /// </summary>
        System.Media.SoundPlayer Player = new System.Media.SoundPlayer();
        /// <summary>
        /// Per-user grid layout file, built like the gauge paths, so two users on one machine keep
        /// separate column layouts.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceSFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Per-user layout files for the dock manager, the bar manager and two layout controls.
        /// Each is made of the layout folder, a fixed name and the current user's id.
        /// </summary>
        string myDockLayout = SplashForm.mySaveLayoutPath + @"\dokManagerInInvoiceSForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string myBarLayout = SplashForm.mySaveLayoutPath + @"\barManagerInInvoiceSForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string myMaliLayoutControl = SplashForm.mySaveLayoutPath + @"\MaliLayoutControlInInvoiceSForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + @"\InvoiceSFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Opens the form to edit an existing invoice, a type S form as the parameterless one.
        /// </summary>
        public InvoiceSForm(SpeedInvoiceDATA SpeedInvoice_Data)
        {
            // InitializeComponent runs first so the designer's controls, including gridView1,
            // exist before SetEditInvoiceForm touches them.
            InitializeComponent();
            // Every helper and _baseResponseViewModel is created before SetEditInvoiceForm runs,
            // so all of them are available to it.
            m_CheckDA = new Welvevik.MODEL.DA.CheckDA();
            m_AndroidInvoiceDA = new AndroidInvoiceDA();
            m_InvoiceFromMarkazDA = new Welvevik.MODEL.DA.InvoiceFromMarkazDA();
            m_DriverPreInvoiceItemDA = new Welvevik.MODEL.DA.DriverPreInvoiceItemDA();
            m_SMSCenterDA = new Welvevik.MODEL.DA.SMSCenterDA();
            m_MobileNumberDA = new Welvevik.MODEL.DA.MobileNumberDA();
            m_CustomerDA = new Welvevik.MODEL.DA.CustomerDA();
            m_InvoiceDA = new Welvevik.MODEL.DA.InvoiceDA();
            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            m_UserDA = new Welvevik.MODEL.DA.UserDA();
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
            m_AdjustmentDA = new Welvevik.MODEL.DA.AdjustmentDA();
            m_BankAccountsDA = new Welvevik.MODEL.DA.BankAccountsDA();
            m_SpeedInvoiceItemDA = new Welvevik.MODEL.DA.SpeedInvoiceItemDA();
            m_CustomerRFIDDA = new Welvevik.MODEL.DA.CustomerRFIDDA();
            m_PPC_ProductMenuCategoryDA = new Welvevik.MODEL.DA.PPC_ProductMenuCategoryDA();
            m_DibalScaleItemesDA = new Welvevik.MODEL.DA.DibalScaleItemesDA();
            m_DiscountInSeasonsDA = new Welvevik.MODEL.DA.DiscountInSeasonsDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            m_KalamDA = new Welvevik.MODEL.DA.KalamDA();
            m_SpeedInvoiceAdjustmentDA = new Welvevik.MODEL.DA.SpeedInvoiceAdjustmentDA();
            m_InvoiceAutoSaveDA = new InvoiceAutoSaveDA();
            m_InvoiceItemAutoSaverDA = new InvoiceItemAutoSaverDA();
            m_DiscountBySubGroupToPersonelDA = new Welvevik.MODEL.DA.DiscountBySubGroupToPersonelDA();
            m_ReceiptHeaderDA = new Welvevik.MODEL.DA.ReceiptHeaderDA();
            m_DibalScaleDA = new Welvevik.MODEL.DA.DibalScaleDA();
            m_ProductSubGroupReorderPointDA = new Welvevik.MODEL.DA.ProductSubGroupReorderPointDA();
            m_SMSPooyaDA = new Welvevik.MODEL.DA.SMSPooyaDA();
            _baseResponseViewModel = new BaseResponseViewModel();
            // a quick-sale invoice (type S) as the new form's, so that its drafts are kept under that type
            myInvoiceType = 'S';
            // Loads the given invoice into the form. It runs last, after the type has been set and
            // all helpers exist.
            SetEditInvoiceForm(SpeedInvoice_Data);
        }

        /// <summary>
        /// Writes the current grid rows to the auto-save draft, or deletes the draft when the grid
        /// has no rows. Saving happens only when the grid is neither sorted nor grouped. If the
        /// user agrees to clear a sort or grouping, the method clears it and returns without
        /// saving, so the next call does the save.
        /// </summary>
        private void Update_InvoiceItemAutoSave()
        {
            var myGridView = gridView1;


            // Focus moves to the grid before either prompt appears.
            myGridView.GridControl.Focus();
            // Answering Yes clears the sorting and returns at once. Answering No falls through to
            // the grouping check and then to the bail-out below.
            if (myGridView.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                            @"جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
                            @"آیا مرتب سازی لغو گردد ؟", @" ", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myGridView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, $@"مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // Reached only when the grid was not sorted or the user refused to clear the sort.
            // Answering Yes clears the grouping and returns.
            if (myGridView.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                            @"جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                            @"آیا گروه بندی لغو گردد ؟", @" ", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myGridView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, $@"گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // Catches the No answers. For example, a sorted grid whose user answered No still has
            // one sorted column here, so the method returns with nothing saved.
            if (myGridView.SortedColumns.Count > 0) return;
            if (myGridView.GroupedColumns.Count > 0) return;

            // Empties the draft's item list so it holds only the rows read now; without this, each
            // call would add the grid's rows on top of the previous call's.
            my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Clear();

            // The grid's data source must be a sequence of InvoiceSItemGrid_DapperDATA; otherwise
            // the as-cast gives null and ToList throws. ToList takes a snapshot of the rows in
            // data-source order.
            var TheInvoiceFItemGridByDapper = (myGridView.GridControl.DataSource as IEnumerable<InvoiceSItemGrid_DapperDATA>).ToList();

            // One auto-save item per grid row, each linked to the draft through InvoiceAutoSaveId.
            for (int i = 0; i < TheInvoiceFItemGridByDapper.Count; i++)
            {
                InvoiceItemAutoSaveDapperDATA myItem_Data = new InvoiceItemAutoSaveDapperDATA();
                myItem_Data.InvoiceAutoSaveId = InvoiceAutoSaveId;
                myItem_Data.AnbarId = TheInvoiceFItemGridByDapper[i].AnbarId;
                myItem_Data.ProductId = TheInvoiceFItemGridByDapper[i].ProductId;
                myItem_Data.ProductCode = TheInvoiceFItemGridByDapper[i].ProductCode;
                myItem_Data.BaseUOMId = TheInvoiceFItemGridByDapper[i].BaseUOMId;
                myItem_Data.UOMId = TheInvoiceFItemGridByDapper[i].UOMId;
                myItem_Data.FewInUOM = TheInvoiceFItemGridByDapper[i].FewInUOM;
                myItem_Data.Few = TheInvoiceFItemGridByDapper[i].Few;
                myItem_Data.Price = TheInvoiceFItemGridByDapper[i].Price;
                myItem_Data.SubTotalPrice = TheInvoiceFItemGridByDapper[i].SubTotalPrice;
                myItem_Data.DiscountPercent = TheInvoiceFItemGridByDapper[i].DiscountPercent;
                myItem_Data.DiscountValue = TheInvoiceFItemGridByDapper[i].DiscountValue;
                myItem_Data.TotalPrice = TheInvoiceFItemGridByDapper[i].TotalPrice;
                myItem_Data.Description = TheInvoiceFItemGridByDapper[i].Description;
                myItem_Data.PurchasePrice = TheInvoiceFItemGridByDapper[i].PurchasePrice;
                myItem_Data.AvePurchasePrice = TheInvoiceFItemGridByDapper[i].AvePurchasePrice;
                // The VasetehId, Porsant, SahmVaseteh, MohlatTasviyeh, Mazad, Kasri, ProductArea,
                // Arz and Tool fields are always stored as 0, whatever the grid row holds. Only
                // the other fields are copied from the row.
                myItem_Data.VasetehId = 0;
                myItem_Data.Porsant = 0;
                myItem_Data.SahmVaseteh = 0;
                myItem_Data.Maliat = TheInvoiceFItemGridByDapper[i].Maliat;
                myItem_Data.Avarez = TheInvoiceFItemGridByDapper[i].Avarez;
                myItem_Data.MohlatTasviyeh = 0;
                myItem_Data.Vazn = TheInvoiceFItemGridByDapper[i].Vazn;
                myItem_Data.FewBox = TheInvoiceFItemGridByDapper[i].FewBox;
                myItem_Data.Mazad = 0;
                myItem_Data.Kasri = 0;
                myItem_Data.ProductArea = 0;
                myItem_Data.Arz = 0;
                myItem_Data.Tool = 0;
                myItem_Data.MasrafkonandehPrice = TheInvoiceFItemGridByDapper[i].MasrafkonandehPrice;
                myItem_Data.PhiTolidKonandeh = TheInvoiceFItemGridByDapper[i].PhiTolidKonandeh;
                myItem_Data.TolidKonandehSoodPercent = TheInvoiceFItemGridByDapper[i].TolidKonandehSoodPercent;
                myItem_Data.KhordehForoshiSoodPercent = TheInvoiceFItemGridByDapper[i].KhordehForoshiSoodPercent;
                my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Add(myItem_Data);
            }
            // Three rows, for example, give a list of three, which is passed in one Update call.
            // Zero rows skip the update and remove the whole draft by InvoiceAutoSaveId.
            if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count > 0)
            {
                m_InvoiceItemAutoSaverDA.Update(my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper);
            }
            else
            {
                m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
            }
        }

        /// <summary>
        /// Per-user layout files for the two product lookup grids, built the same way as the other
        /// layout paths.
        /// </summary>
        string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceSFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceSFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Starts empty, meaning no error message has been recorded yet.
        /// </summary>
        string errMsg = "";

        #endregion محیط
    }
}
