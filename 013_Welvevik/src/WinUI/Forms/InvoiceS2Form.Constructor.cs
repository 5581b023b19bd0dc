/*
 * Sets up the quick-sale invoice form. Both constructors create the form's data-access objects,
 * set the invoice type to 'S', then either prepare a blank invoice or hand the passed
 * SpeedInvoiceDATA to SetEditInvoiceForm. For a blank invoice, SetNewInvoiceForm reads per-PC and
 * software settings, fills the customer, unit and Anbar lookups, binds an empty item grid and
 * loads the product lookup through RefreshNewModeProductListInRepositoryProductId. The edit-mode
 * refresh builds the same product filters plus one tied to a given SpeedInvoiceId.
 * Update_InvoiceItemAutoSave copies the grid's rows into the shared my_InvoiceAutoSaveDapperDATA
 * and saves them under InvoiceAutoSaveId, or deletes the draft when the grid is empty.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using SolriVel;
using SSP1126.PcPos;
using Stimulsoft.Report.Components;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Media;
using System.Timers;
using System.Windows;
using System.Windows.Forms;
using View = System.Windows.Forms.View;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
        string fileName = Application.StartupPath + "\\Report\\myfile.bmp";

        string focusedColumnInpopupContainerControl = "";
        private  bool _NoPrintJustSabteFish = true;
        private  bool _KeyPressInInvoice = true;
        private  string MySTR = "";
        private System.Media.SoundPlayer Player = new SoundPlayer();
        #region Grid view layout
        /// <summary>
        /// Field initializers run before either constructor body, so HomePageForm.CurrentUser_Data
        /// must already be set when the form is created. Each user gets a separate file, e.g.
        /// UserId 7 gives InvoiceS2FormGridView7.xml under SplashForm.mySaveLayoutPath.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceS2FormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        #endregion

        /// <summary>
        /// Same per-user naming as the grid layout path: one file each for the dock manager, the
        /// bar manager, the layout controls and the two product lookup grid views.
        /// </summary>
        string myDockLayout = SplashForm.mySaveLayoutPath + "\\dokManagerInInvoiceS2Form" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInInvoiceS2Form" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string myMaliLayoutControl = SplashForm.mySaveLayoutPath + "\\MaliLayoutControlInInvoiceS2Form" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceS2FormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceS2FormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceS2FormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Opens the form on a blank invoice. The data-access objects are created before
        /// SetNewInvoiceForm runs, because it reads settings, customers, units, Anbars and products
        /// through them. InitializeComponent comes first so that the controls those steps configure
        /// exist.
        /// </summary>
        public InvoiceS2Form()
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

            // m_ProUOMDA here and m_Pro_UOMDA further down are two separate Pro_UOMDA instances.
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

            m_InvoiceAutoSaveDA = new Welvevik.MODEL.DA.InvoiceAutoSaveDA();

            m_InvoiceItemAutoSaverDA = new Welvevik.MODEL.DA.InvoiceItemAutoSaverDA();

            m_DiscountBySubGroupToPersonelDA = new Welvevik.MODEL.DA.DiscountBySubGroupToPersonelDA();

            m_ReceiptHeaderDA = new Welvevik.MODEL.DA.ReceiptHeaderDA();

            m_DibalScaleDA = new Welvevik.MODEL.DA.DibalScaleDA();

            m_ProductSubGroupReorderPointDA = new Welvevik.MODEL.DA.ProductSubGroupReorderPointDA();

            m_SMSPooyaDA = new Welvevik.MODEL.DA.SMSPooyaDA();

            // Assigned before SetNewInvoiceForm runs, so the type is already in place during
            // setup.
            myInvoiceType = 'S';
            SetNewInvoiceForm();
        }

        /// <summary>
        /// Opens the form on an existing quick-sale invoice. The data-access setup is the same as
        /// in the blank constructor, but SetEditInvoiceForm receives the passed SpeedInvoice_Data
        /// and SetNewInvoiceForm does not run.
        /// </summary>
        public InvoiceS2Form(Welvevik.MODEL.DATA.SpeedInvoiceDATA SpeedInvoice_Data)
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

            m_InvoiceAutoSaveDA = new Welvevik.MODEL.DA.InvoiceAutoSaveDA();

            m_InvoiceItemAutoSaverDA = new Welvevik.MODEL.DA.InvoiceItemAutoSaverDA();

            m_DiscountBySubGroupToPersonelDA = new Welvevik.MODEL.DA.DiscountBySubGroupToPersonelDA();

            m_ReceiptHeaderDA = new Welvevik.MODEL.DA.ReceiptHeaderDA();

            m_DibalScaleDA = new Welvevik.MODEL.DA.DibalScaleDA();

            m_ProductSubGroupReorderPointDA = new Welvevik.MODEL.DA.ProductSubGroupReorderPointDA();

            m_SMSPooyaDA = new Welvevik.MODEL.DA.SMSPooyaDA();

            // a quick-sale invoice (type S) as the new form's, so that its drafts are kept under that type
            myInvoiceType = 'S';
            SetEditInvoiceForm(SpeedInvoice_Data);
        }

        /// <summary>
        /// Writes the current grid rows into the draft item list for InvoiceAutoSaveId, but only
        /// when the view is neither sorted nor grouped.
        /// </summary>
        private void Update_InvoiceItemAutoSave()
        {
            GridView view = this.gridView1 as GridView;
            view.GridControl.Focus();
            // Answering Yes clears the sorting and returns without saving. Answering No falls
            // through to the sorted-column check further down, which also returns. So a save
            // happens only on a call that starts unsorted and ungrouped.
            if (view.SortedColumns.Count > 0)
            {

                if (XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n" + "\n" + "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }

            }


            // Grouping is handled the same way: Yes clears it and returns, and No is caught by the
            // grouped-column check below.
            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n" + "\n" + "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }

            }
            // Reached with sorted or grouped columns only when the user declined to clear them;
            // nothing is written in that case.
            if (view.SortedColumns.Count > 0)
            {
                return;
            }
            if (view.GroupedColumns.Count > 0)
            {
                return;
            }

            // The shared draft item list is rebuilt from scratch on every save, so it holds
            // exactly this call's grid rows and none left over from an earlier save.
            my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Clear();

            // DataSource must be a sequence of InvoiceSItemGrid_DapperDATA; SetNewInvoiceForm
            // binds an array of them. Any other type makes the as-cast give null, and ToList then
            // throws ArgumentNullException. The list follows the data source's order, not the
            // view's display order.
            List<InvoiceSItemGrid_DapperDATA> InvoiceItemList = (view.GridControl.DataSource as IEnumerable<InvoiceSItemGrid_DapperDATA>).ToList();
            for (int i = 0; i < InvoiceItemList.Count; i++)
            {
                // Each grid row becomes one draft row tied to InvoiceAutoSaveId, with the grid's
                // values copied across. VasetehId, Porsant, SahmVaseteh, MohlatTasviyeh, Mazad,
                // Kasri, ProductArea, Arz and Tool are always stored as 0.
                InvoiceItemAutoSaveDapperDATA TheNewDapperRow = (new InvoiceItemAutoSaveDapperDATA());
                TheNewDapperRow.InvoiceAutoSaveId = InvoiceAutoSaveId;
                TheNewDapperRow.AnbarId = InvoiceItemList[i].AnbarId;
                TheNewDapperRow.ProductId = InvoiceItemList[i].ProductId;
                TheNewDapperRow.ProductCode = InvoiceItemList[i].ProductCode;
                TheNewDapperRow.BaseUOMId = InvoiceItemList[i].BaseUOMId;
                TheNewDapperRow.UOMId = InvoiceItemList[i].UOMId;
                TheNewDapperRow.FewInUOM = InvoiceItemList[i].FewInUOM;
                TheNewDapperRow.Few = InvoiceItemList[i].Few;
                TheNewDapperRow.Price = InvoiceItemList[i].Price;
                TheNewDapperRow.SubTotalPrice = InvoiceItemList[i].SubTotalPrice;
                TheNewDapperRow.DiscountPercent = InvoiceItemList[i].DiscountPercent;
                TheNewDapperRow.DiscountValue = InvoiceItemList[i].DiscountValue;
                TheNewDapperRow.TotalPrice = InvoiceItemList[i].TotalPrice;
                TheNewDapperRow.Description = InvoiceItemList[i].Description;
                TheNewDapperRow.PurchasePrice = InvoiceItemList[i].PurchasePrice;
                TheNewDapperRow.AvePurchasePrice = InvoiceItemList[i].AvePurchasePrice;
                TheNewDapperRow.VasetehId = 0;
                TheNewDapperRow.Porsant = 0;
                TheNewDapperRow.SahmVaseteh = 0;
                TheNewDapperRow.Maliat = InvoiceItemList[i].Maliat;
                TheNewDapperRow.Avarez = InvoiceItemList[i].Avarez;
                TheNewDapperRow.MohlatTasviyeh = 0;
                TheNewDapperRow.Vazn = InvoiceItemList[i].Vazn;
                TheNewDapperRow.FewBox = InvoiceItemList[i].FewBox;
                TheNewDapperRow.Mazad = 0;
                TheNewDapperRow.Kasri = 0;
                TheNewDapperRow.ProductArea = 0;
                TheNewDapperRow.Arz = 0;
                TheNewDapperRow.Tool = 0;
                TheNewDapperRow.MasrafkonandehPrice = InvoiceItemList[i].MasrafkonandehPrice;
                TheNewDapperRow.PhiTolidKonandeh = InvoiceItemList[i].PhiTolidKonandeh;
                TheNewDapperRow.TolidKonandehSoodPercent = InvoiceItemList[i].TolidKonandehSoodPercent;
                TheNewDapperRow.KhordehForoshiSoodPercent = InvoiceItemList[i].KhordehForoshiSoodPercent;
                my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Add(TheNewDapperRow);
            }
            // With no rows in the grid, the InvoiceAutoSaveDA entry for InvoiceAutoSaveId is
            // deleted rather than the item list being updated with nothing.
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
        /// Prepares a blank invoice. The order of steps is: settings, empty data holders, customer
        /// lookup, date, item grid binding, repository items and product lookup, then the unit and
        /// Anbar lookups, and finally the Peik controls.
        /// </summary>
        private void SetNewInvoiceForm()
        {
            this.Text = "ثبت فاکتور فروش فوری";
            NewMode = true;

            // The three Fori flags are stored per computer, keyed by this machine's host name
            // trimmed and lower-cased. For example, host "Till-01" is looked up as "till-01".
            ForiService = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService");
            ForiAfzoodeh= m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
            ForiTakhfif = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");

            // The matching adjustment ids come from software-wide settings, not from per-computer
            // ones.
            ForiServiceAdjustmentId =m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
            ForiAfzoodehAdjustmentId =m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
            ForiTakhfifAdjustmentId =m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");

            // Fresh, empty draft and invoice holders; the grid below binds to this invoice's item
            // list.
            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
            my_SpeedInvoiceDATA = new SpeedInvoiceDATA();


            textEdit_InvoiceNumber.Visible = false;
            labelControl_InvoiceNumber.Visible = false;

            // Only customers with Kharid = 1 and IsActive = 1 are offered. The lookup stores
            // CustomerId and shows CustomerName.
            List<CustomerSimpleDTO> CustomerList = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = CustomerList;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            // When IsDefaultCustIdForFac is on, DefaultCustIdForFac is preselected; otherwise the
            // first customer returned is. With no customers, the lookup is left without a data
            // source and no value is set.
            if (CustomerList.Count > 0)
            {
                IsDefaultCustIdForFac = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac");
                if (IsDefaultCustIdForFac)
                {
                    //Sales  Setting  "DefaultCustIdForFac";
                    DefaultCustIdForFac = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                    lookUpEdit_Customer.EditValue = DefaultCustIdForFac;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = CustomerList[0].CustomerId;
                }
            }
            else
            {
                lookUpEdit_Customer.Properties.DataSource = null;
            }

            dateEdit_InvoiceDate.EditValue = DateTime.Now;
            // The grid is bound to an array copy of the item list made by ToArray, so items added
            // to TheInvoiceSItemGridByDapper afterwards do not appear until the grid is bound
            // again.
            gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            // ForceInitialize readies the view so that PopulateColumns can build columns from the
            // element type even though the array is empty.
            gridView1.PopulateColumns(gridControl1.DataSource);
            RefeshSecondMonitorForm();

            DefinerepositoryItems();
            RefreshNewModeProductListInRepositoryProductId();


            // An empty filter string loads every unit. DropDownRows is set one above the count,
            // e.g. 6 units give 7 rows, so the whole list fits in the drop-down.
            List<UOMDTO> UOMList = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = UOMList;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            repositoryItemLookUpEdit_UOMName.DropDownRows = UOMList.Count + 1;

            // (1=1) is an always-true filter, so every Anbar loads unless the kit check replaces
            // it with a clause excluding AnbarAmaniId_InvoiceTahvil. IndexOf returns -1 when the
            // text is absent and 0 for a match at the very start, so only a match after the first
            // character switches the filter.
            string myQurey = " Where (1=1)";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                myQurey = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }
            List<AnbarDTO> AnbarList = m_AnbarDA.FindDTOByDapper(myQurey);
            repositoryItemLookUpEdit_AnbarName.DataSource = AnbarList;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = AnbarList.Count + 1;


            // The Peik check box, lookup and button are both hidden and disabled for a new
            // invoice.
            checkEdit_Peik.Visible = false;
            lookUpEdit_Peik.Visible = false;
            simpleButton_Peik.Visible = false;
            
            lookUpEdit_Peik.Enabled = false; 
            simpleButton_Peik.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the product lookup for a new invoice. FindProductSearchInInvoiceSDTOByDapper
        /// receives three clauses. MyString covers active products whose model is not
        /// '#*Not_Article*#', MyExtentString covers active products whose model is that value, and
        /// the third clause is an empty string.
        /// </summary>
        private void RefreshNewModeProductListInRepositoryProductId()
        {
            // Runs before the filters are built, because they read myNegativeSale,
            // ForiHasDefaultAnbar and ForiDefaultAnbarId.
            GetMySetting();
            string MyString = " where  (dbo.Product.IsActive=1) AND (dbo.Product.model<>'#*Not_Article*#') ";
            string MyExtentString = " where  (dbo.Product.IsActive=1) AND (dbo.Product.model='#*Not_Article*#') ";
            // This stock filter applies to MyString only. When negative sale is off, rows with
            // Exist of 0 or below are left out.
            if (!myNegativeSale)
            {
                MyString += " AND (dbo.Product_Anbar.Exist>0 )";
            }
            // Also applies to MyString only. The user's ForiDefaultAnbarId takes precedence when
            // above 0: user value 3 with a setting of 5 filters on AnbarId = 3. The setting's
            // ForiDefaultAnbarId is used only when the user has none and ForiHasDefaultAnbar is
            // on; otherwise no Anbar filter is added.
            if (HomePageForm.CurrentUser_Data.ForiDefaultAnbarId > 0)
            {
                MyString += " AND (dbo.Product_Anbar.AnbarId =" + HomePageForm.CurrentUser_Data.ForiDefaultAnbarId + ") ";

            }
            else if (ForiHasDefaultAnbar && ForiDefaultAnbarId > 0)
            {
                MyString += " AND (dbo.Product_Anbar.AnbarId =" + ForiDefaultAnbarId + ") ";

            }
            // Under the kit check, AnbarAmaniId_InvoiceTahvil is excluded from both clauses,
            // unlike the stock and default-Anbar filters, which touch MyString alone.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                MyString += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
                MyExtentString += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            }

            string test = "";
            List<ProductSearchInInvoiceSDapperDTO> ProductList = m_ProductDA.FindProductSearchInInvoiceSDTOByDapper(MyString, MyExtentString , test );
            // The lookup stores Product_AnbarId and shows ProductName. PopulateViewColumns
            // rebuilds the popup grid's columns from the new data source.
            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = ProductList;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }

        /// <summary>
        /// Edit-mode counterpart of RefreshNewModeProductListInRepositoryProductId. It applies the
        /// same stock, default-Anbar and kit filters, but its third clause ties the query to the
        /// items of the given speed invoice.
        /// </summary>
        private void RefreshEditModeProductListInRepositoryProductId(int speedInvoiceId)
        {
            GetMySetting();
            string MyString = " where  (dbo.Product.IsActive=1) AND (dbo.Product.model<>'#*Not_Article*#') ";
            string MyExtentString = " where  (dbo.Product.IsActive=1) AND (dbo.Product.model='#*Not_Article*#') ";
            if (!myNegativeSale)
            {
                MyString += " AND (dbo.Product_Anbar.Exist>0 )";
            }

            if (HomePageForm.CurrentUser_Data.ForiDefaultAnbarId > 0)
            {
                MyString += " AND (dbo.Product_Anbar.AnbarId =" + HomePageForm.CurrentUser_Data.ForiDefaultAnbarId + ") ";

            }
            else if (ForiHasDefaultAnbar && ForiDefaultAnbarId > 0)
            {
                MyString += " AND (dbo.Product_Anbar.AnbarId =" + ForiDefaultAnbarId + ") ";

            }

            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                MyString += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
                MyExtentString += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            }
            // For example, speedInvoiceId 42 gives " WHERE (dbo.SpeedInvoiceItem.SpeedInvoiceId =
            // 42)"; the new-mode refresh passes an empty string in this position.
            string MyExtentString2 = " WHERE (dbo.SpeedInvoiceItem.SpeedInvoiceId = " + speedInvoiceId + ")";
            List<ProductSearchInInvoiceSDapperDTO> ProductList = m_ProductDA.FindProductSearchInInvoiceSDTOByDapper(MyString, MyExtentString, MyExtentString2);
            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = ProductList;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }
    }
}
