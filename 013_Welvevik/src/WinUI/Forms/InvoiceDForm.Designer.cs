using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {

        #region Fildes And Constructor
        private Welvevik.MODEL.SolriVelViewModels.BaseResponseViewModel _baseResponseViewModel { get; set; }

        string SaveddigitalGauge_ComScaleStyleFileName = SplashForm.mySaveLayoutPath + "\\InvoiceDgaugeControl_WeigthFromComScaleStyle" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SaveddigitalGauge_ComScaleStyleManageFileName = SplashForm.mySaveLayoutPath + "\\InvoiceDgaugeControl_WeigthFromComScaleStyleManage" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        TextBox txt_raw_resp = new TextBox();
        TextBox txt_resp = new TextBox();
       
        bool ServiceIsByPercent = true;
        bool DiscountIsByPercent = true;
        bool AfzoodehIsPercent = true;
        bool _NoPrintJustSabteFish = true;

        string MySTR = "";
        System.Media.SoundPlayer Player = new System.Media.SoundPlayer();

        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceDFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myDockLayout = SplashForm.mySaveLayoutPath + "\\dokManagerInInvoiceDForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInInvoiceDForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myMaliLayoutControl = SplashForm.mySaveLayoutPath + "\\MaliLayoutControlInInvoiceDForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceDFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceDFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceDFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        string errMsg = "";

        string focusedColumnInpopupContainerControl = "";

        public InvoiceDForm()
        {
            InitializeComponent();

            
            m_CheckDA = new Welvevik.MODEL.DA.CheckDA();
            m_AndroidInvoiceDA = new Welvevik.MODEL.DA.AndroidInvoiceDA();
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
            m_RestInvoiceLocationDA = new Welvevik.MODEL.DA.RestInvoiceLocationDA();
            m_KitchenDA = new Welvevik.MODEL.DA.KitchenDA();
            m_PublicRestPrinterItemDA = new Welvevik.MODEL.DA.PublicRestPrinterItemDA();


            m_InvoiceAutoSaveDA = new Welvevik.MODEL.DA.InvoiceAutoSaveDA();
            m_InvoiceItemAutoSaverDA = new Welvevik.MODEL.DA.InvoiceItemAutoSaverDA();

            m_DiscountBySubGroupToPersonelDA = new Welvevik.MODEL.DA.DiscountBySubGroupToPersonelDA();

            m_ReceiptHeaderDA = new Welvevik.MODEL.DA.ReceiptHeaderDA();
            m_Kitchen_ProductDA = new Welvevik.MODEL.DA.Kitchen_ProductDA();
            m_SMSPooyaDA = new Welvevik.MODEL.DA.SMSPooyaDA();

            _baseResponseViewModel = new Welvevik.MODEL.SolriVelViewModels.BaseResponseViewModel();

            myInvoiceType = 'D';
            
            SetNewInvoiceForm();
        }

        public InvoiceDForm(Welvevik.MODEL.DATA.SpeedInvoiceDATA SpeedInvoice_Data)
        {
            InitializeComponent();
            
            m_CheckDA = new Welvevik.MODEL.DA.CheckDA();
            m_AndroidInvoiceDA = new Welvevik.MODEL.DA.AndroidInvoiceDA();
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
            m_RestInvoiceLocationDA = new Welvevik.MODEL.DA.RestInvoiceLocationDA();
            m_KitchenDA = new Welvevik.MODEL.DA.KitchenDA();
            m_PublicRestPrinterItemDA = new Welvevik.MODEL.DA.PublicRestPrinterItemDA();
            m_InvoiceAutoSaveDA = new Welvevik.MODEL.DA.InvoiceAutoSaveDA();
            m_InvoiceItemAutoSaverDA = new Welvevik.MODEL.DA.InvoiceItemAutoSaverDA();

            m_DiscountBySubGroupToPersonelDA = new Welvevik.MODEL.DA.DiscountBySubGroupToPersonelDA();
            m_ReceiptHeaderDA = new Welvevik.MODEL.DA.ReceiptHeaderDA();

            m_Kitchen_ProductDA = new Welvevik.MODEL.DA.Kitchen_ProductDA();
            m_SMSPooyaDA = new Welvevik.MODEL.DA.SMSPooyaDA();
            _baseResponseViewModel = new Welvevik.MODEL.SolriVelViewModels.BaseResponseViewModel();

            SetEditInvoiceForm(SpeedInvoice_Data);
        }
        #endregion

        #region Events

        #endregion
        #region Invoice Methods

        private void Update_InvoiceItemAutoSave()
        {
            gridView1.GridControl.Focus();
            if (gridView1.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " + "آیا مرتب سازی لغو گردد ؟",
              " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (gridView1.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " + "آیا گروه بندی لغو گردد ؟",
              " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (gridView1.SortedColumns.Count > 0)
            {

                return;
            }
            if (gridView1.GroupedColumns.Count > 0)
            {

                return;
            }



           
            my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Clear();
            var InvoiceFItemGrid = (gridView1.GridControl.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.InvoiceDItemGrid_DapperDATA>).ToList();
            for (int i = 0; i < InvoiceFItemGrid.Count; i++)
            {
                Welvevik.MODEL.DapperDATA.InvoiceItemAutoSaveDapperDATA MyInvoiceFItemGrid = new Welvevik.MODEL.DapperDATA.InvoiceItemAutoSaveDapperDATA();
                MyInvoiceFItemGrid.InvoiceAutoSaveId = InvoiceAutoSaveId;

                MyInvoiceFItemGrid.AnbarId = InvoiceFItemGrid[i].AnbarId;
                MyInvoiceFItemGrid.ProductId = InvoiceFItemGrid[i].ProductId;
                MyInvoiceFItemGrid.ProductCode = InvoiceFItemGrid[i].ProductCode;
                MyInvoiceFItemGrid.BaseUOMId = InvoiceFItemGrid[i].BaseUOMId;
                MyInvoiceFItemGrid.UOMId = InvoiceFItemGrid[i].UOMId;
                MyInvoiceFItemGrid.FewInUOM = InvoiceFItemGrid[i].FewInUOM;
                MyInvoiceFItemGrid.Few = InvoiceFItemGrid[i].Few;
                MyInvoiceFItemGrid.Price = InvoiceFItemGrid[i].Price;
                MyInvoiceFItemGrid.SubTotalPrice = InvoiceFItemGrid[i].SubTotalPrice;
                MyInvoiceFItemGrid.DiscountPercent = InvoiceFItemGrid[i].DiscountPercent;
                MyInvoiceFItemGrid.DiscountValue = InvoiceFItemGrid[i].DiscountValue;
                MyInvoiceFItemGrid.TotalPrice = InvoiceFItemGrid[i].TotalPrice;
                MyInvoiceFItemGrid.Description = InvoiceFItemGrid[i].Description;
                MyInvoiceFItemGrid.PurchasePrice = InvoiceFItemGrid[i].PurchasePrice;
                MyInvoiceFItemGrid.AvePurchasePrice = InvoiceFItemGrid[i].AvePurchasePrice;
                MyInvoiceFItemGrid.VasetehId = 0;
                MyInvoiceFItemGrid.Porsant = 0;
                MyInvoiceFItemGrid.SahmVaseteh = 0;
                MyInvoiceFItemGrid.Maliat = InvoiceFItemGrid[i].Maliat;
                MyInvoiceFItemGrid.Avarez = InvoiceFItemGrid[i].Avarez;
                MyInvoiceFItemGrid.MohlatTasviyeh = 0;
                MyInvoiceFItemGrid.Vazn = InvoiceFItemGrid[i].Vazn;
                MyInvoiceFItemGrid.FewBox = InvoiceFItemGrid[i].FewBox;
                MyInvoiceFItemGrid.Mazad = 0;
                MyInvoiceFItemGrid.Kasri = 0;
                MyInvoiceFItemGrid.ProductArea = 0;
                MyInvoiceFItemGrid.Arz = 0;
                MyInvoiceFItemGrid.Tool = 0;
                MyInvoiceFItemGrid.MasrafkonandehPrice = 0;
                MyInvoiceFItemGrid.PhiTolidKonandeh = InvoiceFItemGrid[i].PhiTolidKonandeh;
                MyInvoiceFItemGrid.TolidKonandehSoodPercent = InvoiceFItemGrid[i].TolidKonandehSoodPercent;
                MyInvoiceFItemGrid.KhordehForoshiSoodPercent = InvoiceFItemGrid[i].KhordehForoshiSoodPercent;

                my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Add(MyInvoiceFItemGrid);
            }

            if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count > 0)
            {
                m_InvoiceItemAutoSaverDA.Update(my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper);
             }
            else
            {
                m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
            }
        }

        #endregion


    }
}
