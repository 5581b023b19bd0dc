/*
 * Sets up an invoice-entry form in two ways and keeps an auto-saved copy of its item grid. Both
 * constructors first create the same set of data-access objects. One then prepares a blank invoice
 * of type 'W' through SetNewInvoiceForm; the other hands a given SpeedInvoiceDATA to
 * SetEditInvoiceForm. SetNewInvoiceForm fills the customer, unit and warehouse lookups, binds the
 * grid to a fresh item list, and sets the service, addition and discount editors from per-PC flags
 * and adjustment records. Update_InvoiceItemAutoSave copies every grid row into
 * my_InvoiceAutoSaveDapperDATA, which SetNewInvoiceForm creates in the new-invoice path, and then
 * updates or deletes the auto-save record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DapperDTO;
using SolriVel;
using System.IO.Ports;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DapperDATA;
using System.Net.Http;
using System.Net;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Net.Http.Headers;
using System.Text.Json;
using RestSharp;
using Newtonsoft.Json;
using DevExpress.XtraDialogs;
using System.IO.Compression;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceWForm : MySimpleBasedSizableForm
    {
        #region 参数

        /// <summary>
        /// Fixed bitmap path under the Report folder beside the executable.
        /// </summary>
        string fileName = Application.StartupPath + @"\Report\myfile.bmp";
        string focusedColumnInpopupContainerControl = "";

        /// <summary>
        /// These three flags start as true and are overwritten in SetNewInvoiceForm only when the
        /// matching adjustment record is found, so a missing record leaves them true.
        /// </summary>
        bool ServiceIsByPercent = true;
        bool DiscountIsByPercent = true;
        bool AfzoodehIsPercent = true;

        private bool _PrintInvoice = true;
        private bool _KeyPressInInvoice = true;

        string MySTR = "";
        System.Media.SoundPlayer Player = new System.Media.SoundPlayer();

        /// <summary>
        /// Each layout file name ends with the current user's id, so every user gets separate saved
        /// grid, dock, bar and layout-control files; for UserId 7 this one is mySaveLayoutPath plus
        /// \InvoiceWFormGridView7.xml. Field initializers run before the constructor body, so
        /// HomePageForm.CurrentUser_Data and SplashForm.mySaveLayoutPath must already be available
        /// when the form is created.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\InvoiceWFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myDockLayout = SplashForm.mySaveLayoutPath + @"\dokManagerInInvoiceWForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myBarLayout = SplashForm.mySaveLayoutPath + @"\barManagerInInvoiceWForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myMaliLayoutControl = SplashForm.mySaveLayoutPath + @"\MaliLayoutControlInInvoiceWForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + @"\InvoiceWFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\InvoiceWFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\InvoiceWFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        #endregion 参数

        /// <summary>
        /// Constructor for a new invoice. InitializeComponent must come first because
        /// SetNewInvoiceForm sets properties on designer controls, and the data-access objects must
        /// exist before it because it queries customers, units, warehouses, settings and
        /// adjustments through them.
        /// </summary>
        public InvoiceWForm()
        {
            InitializeComponent();

            #region 数据访问层实例化

            this.m_CheckDA = new CheckDA();
            this.m_AndroidInvoiceDA = new AndroidInvoiceDA();
            this.m_InvoiceFromMarkazDA = new InvoiceFromMarkazDA();
            this.m_DriverPreInvoiceItemDA = new DriverPreInvoiceItemDA();
            this.m_SMSCenterDA = new SMSCenterDA();
            this.m_MobileNumberDA = new MobileNumberDA();
            this.m_CustomerDA = new CustomerDA();
            this.m_InvoiceDA = new InvoiceDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.m_UserDA = new UserDA();
            this.m_MyPcDefaultDA = new MyPcDefaultDA();
            this.m_CommonDA = new CommonDA();
            this.m_Product_AnbarDA = new Product_AnbarDA();
            this.m_ProUOMDA = new Pro_UOMDA();
            this.m_DriverInvoiceDA = new DriverInvoiceDA();
            this.m_DriverInvoiceItemDA = new DriverInvoiceItemDA();
            this.m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            this.m_SetupNetDA = new SetupNetDA();
            this.m_AnbarDA = new AnbarDA();
            this.m_UOMDA = new UOMDA();
            this.m_Pro_SellTypeDA = new Pro_SellTypeDA();
            this.m_ProductDA = new ProductDA();
            this.m_SanadDA = new SanadDA();
            this.m_TaxAdvantageDA = new TaxAdvantageDA();
            this.m_InvoiceItemDA = new InvoiceItemDA();
            this.m_PreInvoiceDA = new PreInvoiceDA();
            this.m_SefareshChapDA = new SefareshChapDA();
            this.m_SanadDetailDA = new SanadDetailDA();
            this.m_SpeedInvoiceDA = new SpeedInvoiceDA();
            this.m_ExpenseCenterDA = new ExpenseCenterDA();
            this.m_ProductOrderDA = new ProductOrderDA();
            this.m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            this.m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
            this.m_ProductCodeDA = new ProductCodeDA();
            this.m_Pro_UOMDA = new Pro_UOMDA();
            this.m_MizanNetScaleDA = new MizanNetScaleDA();
            this.m_MizanNetTotalDA = new MizanNetTotalDA();
            this.m_RadinScaleDA = new RadinScaleDA();
            this.m_DibalScaleSalesDA = new DibalScaleSalesDA();
            this.m_SADR_DetailDA = new SADR_DetailDA();

            this.m_CallerIdLogDA = new CallerIdLogDA();
            this.m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            this.m_InvoiceVasetehDA = new InvoiceVasetehDA();
            this.m_CityDA = new CityDA();
            this.m_AdjustmentDA = new AdjustmentDA();
            this.m_BankAccountsDA = new BankAccountsDA();
            this.m_SpeedInvoiceItemDA = new SpeedInvoiceItemDA();
            this.m_CustomerRFIDDA = new CustomerRFIDDA();
            this.m_PPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();
            this.m_DibalScaleItemesDA = new DibalScaleItemesDA();
            this.m_DiscountInSeasonsDA = new DiscountInSeasonsDA();
            this.m_StiUserReportDA = new StiUserReportDA();
            this.m_KalamDA = new KalamDA();
            this.m_SpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
            this.m_InvoiceAutoSaveDA = new InvoiceAutoSaveDA();
            this.m_InvoiceItemAutoSaverDA = new InvoiceItemAutoSaverDA();
            this.m_DiscountBySubGroupToPersonelDA = new DiscountBySubGroupToPersonelDA();
            this.m_ReceiptHeaderDA = new ReceiptHeaderDA();

            #endregion 数据访问层实例化

            // Marks the invoice type as 'W' before the form is set up in new mode.
            this.myInvoiceType = 'W';

            SetNewInvoiceForm();
        }

        /// <summary>
        /// Constructor for an existing invoice. It builds the same data-access objects as the
        /// parameterless constructor, then loads SpeedInvoice_Data through SetEditInvoiceForm
        /// instead of preparing a blank form. myInvoiceType is not assigned here.
        /// </summary>
        public InvoiceWForm(SpeedInvoiceDATA SpeedInvoice_Data)
        {
            InitializeComponent();

            #region 数据访问层实例化

            this.m_CheckDA = new CheckDA();
            this.m_AndroidInvoiceDA = new AndroidInvoiceDA();
            this.m_InvoiceFromMarkazDA = new InvoiceFromMarkazDA();
            this.m_DriverPreInvoiceItemDA = new DriverPreInvoiceItemDA();
            this.m_SMSCenterDA = new SMSCenterDA();
            this.m_MobileNumberDA = new MobileNumberDA();
            this.m_CustomerDA = new CustomerDA();
            this.m_InvoiceDA = new InvoiceDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.m_UserDA = new UserDA();
            this.m_MyPcDefaultDA = new MyPcDefaultDA();
            this.m_CommonDA = new CommonDA();
            this.m_Product_AnbarDA = new Product_AnbarDA();
            this.m_ProUOMDA = new Pro_UOMDA();
            this.m_DriverInvoiceDA = new DriverInvoiceDA();
            this.m_DriverInvoiceItemDA = new DriverInvoiceItemDA();
            this.m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            this.m_SetupNetDA = new SetupNetDA();
            this.m_AnbarDA = new AnbarDA();
            this.m_UOMDA = new UOMDA();
            this.m_Pro_SellTypeDA = new Pro_SellTypeDA();
            this.m_ProductDA = new ProductDA();
            this.m_SanadDA = new SanadDA();
            this.m_TaxAdvantageDA = new TaxAdvantageDA();
            this.m_InvoiceItemDA = new InvoiceItemDA();
            this.m_PreInvoiceDA = new PreInvoiceDA();
            this.m_SefareshChapDA = new SefareshChapDA();
            this.m_SanadDetailDA = new SanadDetailDA();
            this.m_SpeedInvoiceDA = new SpeedInvoiceDA();
            this.m_ExpenseCenterDA = new ExpenseCenterDA();
            this.m_ProductOrderDA = new ProductOrderDA();
            this.m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            this.m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
            this.m_ProductCodeDA = new ProductCodeDA();
            this.m_Pro_UOMDA = new Pro_UOMDA();
            this.m_MizanNetScaleDA = new MizanNetScaleDA();
            this.m_MizanNetTotalDA = new MizanNetTotalDA();
            this.m_RadinScaleDA = new RadinScaleDA();
            this.m_DibalScaleSalesDA = new DibalScaleSalesDA();
            this.m_SADR_DetailDA = new SADR_DetailDA();

            this.m_CallerIdLogDA = new CallerIdLogDA();
            this.m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            this.m_InvoiceVasetehDA = new InvoiceVasetehDA();
            this.m_CityDA = new CityDA();
            this.m_AdjustmentDA = new AdjustmentDA();
            this.m_BankAccountsDA = new BankAccountsDA();
            this.m_SpeedInvoiceItemDA = new SpeedInvoiceItemDA();
            this.m_CustomerRFIDDA = new CustomerRFIDDA();
            this.m_PPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();
            this.m_DibalScaleItemesDA = new DibalScaleItemesDA();
            this.m_DiscountInSeasonsDA = new DiscountInSeasonsDA();
            this.m_StiUserReportDA = new StiUserReportDA();
            this.m_KalamDA = new KalamDA();
            this.m_SpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
            this.m_InvoiceAutoSaveDA = new InvoiceAutoSaveDA();
            this.m_InvoiceItemAutoSaverDA = new InvoiceItemAutoSaverDA();
            this.m_DiscountBySubGroupToPersonelDA = new DiscountBySubGroupToPersonelDA();
            this.m_ReceiptHeaderDA = new ReceiptHeaderDA();


            #endregion 数据访问层实例化

            SetEditInvoiceForm(SpeedInvoice_Data);
        }

        #region Update_InvoiceItemAutoSave

        /// <summary>
        /// Rebuilds the auto-save item list from the grid's rows and writes it through
        /// m_InvoiceItemAutoSaverDA. When no rows remain, it deletes the auto-save record instead.
        /// It only writes when gridView1 has no sorted and no grouped columns.
        /// </summary>
        private void Update_InvoiceItemAutoSave()
        {
            GridView theView = gridView1;
            theView.GridControl.Focus();

            // Sorting blocks the save. If the user agrees, sorting is cleared and the method
            // returns without saving, so the next call does the save.
            if (theView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            // Grouping is handled the same way: clear it on Yes, then return without saving.
            if (theView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            // These checks catch the case where the user answered No above: sorting or grouping is
            // still active, so the method returns and nothing is written.
            if (theView.SortedColumns.Count > 0)
            {
                return;
            }

            if (theView.GroupedColumns.Count > 0)
            {
                return;
            }

            // Clearing first makes the list match the current grid exactly, so rows from an
            // earlier call are not written again.
            my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Clear();

            // The grid's data source is copied into a new list of InvoiceWItemGrid_DapperDATA. It
            // is read row by row in grid data-source order, not in the view's display order.
            List<InvoiceWItemGrid_DapperDATA> myInvoiceItems = (theView.GridControl.DataSource as IEnumerable<InvoiceWItemGrid_DapperDATA>).ToList();

            for (var i = 0; i < myInvoiceItems.Count; i++)
            {
                InvoiceItemAutoSaveDapperDATA TheInvoiceItemAutoSave_DAPPERDATA = new InvoiceItemAutoSaveDapperDATA();

                // Every item is tied to InvoiceAutoSaveId, so that id must already point to the
                // auto-save header before this method runs.
                TheInvoiceItemAutoSave_DAPPERDATA.InvoiceAutoSaveId = InvoiceAutoSaveId;
                TheInvoiceItemAutoSave_DAPPERDATA.AnbarId = myInvoiceItems[i].AnbarId;
                TheInvoiceItemAutoSave_DAPPERDATA.ProductId = myInvoiceItems[i].ProductId;
                TheInvoiceItemAutoSave_DAPPERDATA.ProductCode = myInvoiceItems[i].ProductCode;
                TheInvoiceItemAutoSave_DAPPERDATA.BaseUOMId = myInvoiceItems[i].BaseUOMId;
                TheInvoiceItemAutoSave_DAPPERDATA.UOMId = myInvoiceItems[i].UOMId;
                TheInvoiceItemAutoSave_DAPPERDATA.FewInUOM = myInvoiceItems[i].FewInUOM;
                TheInvoiceItemAutoSave_DAPPERDATA.Few = myInvoiceItems[i].Few;
                TheInvoiceItemAutoSave_DAPPERDATA.Price = myInvoiceItems[i].Price;
                TheInvoiceItemAutoSave_DAPPERDATA.SubTotalPrice = myInvoiceItems[i].SubTotalPrice;
                TheInvoiceItemAutoSave_DAPPERDATA.DiscountPercent = myInvoiceItems[i].DiscountPercent;
                TheInvoiceItemAutoSave_DAPPERDATA.DiscountValue = myInvoiceItems[i].DiscountValue;
                TheInvoiceItemAutoSave_DAPPERDATA.TotalPrice = myInvoiceItems[i].TotalPrice;
                TheInvoiceItemAutoSave_DAPPERDATA.Description = myInvoiceItems[i].Description;
                TheInvoiceItemAutoSave_DAPPERDATA.PurchasePrice = myInvoiceItems[i].PurchasePrice;
                TheInvoiceItemAutoSave_DAPPERDATA.AvePurchasePrice = myInvoiceItems[i].AvePurchasePrice;
                // The intermediary, commission, settlement-period, box-sale extras, area,
                // technical-print dimensions and consumer price are not taken from the grid row;
                // each is stored as 0.
                TheInvoiceItemAutoSave_DAPPERDATA.VasetehId = 0;
                TheInvoiceItemAutoSave_DAPPERDATA.Porsant = 0;
                TheInvoiceItemAutoSave_DAPPERDATA.SahmVaseteh = 0;
                TheInvoiceItemAutoSave_DAPPERDATA.Maliat = myInvoiceItems[i].Maliat;
                TheInvoiceItemAutoSave_DAPPERDATA.Avarez = myInvoiceItems[i].Avarez;
                TheInvoiceItemAutoSave_DAPPERDATA.MohlatTasviyeh = 0;

                TheInvoiceItemAutoSave_DAPPERDATA.Vazn = myInvoiceItems[i].Vazn;  //جعبه ای
                TheInvoiceItemAutoSave_DAPPERDATA.FewBox = myInvoiceItems[i].FewBox; //جعبه ای
                TheInvoiceItemAutoSave_DAPPERDATA.Mazad = 0; //جعبه ای
                TheInvoiceItemAutoSave_DAPPERDATA.Kasri = 0; //جعبه ای
                TheInvoiceItemAutoSave_DAPPERDATA.ProductArea = 0; //مساحت چند تایی یا تیرآهن

                TheInvoiceItemAutoSave_DAPPERDATA.Arz = 0;     //اگر ماشین پرینت فنی دارند
                TheInvoiceItemAutoSave_DAPPERDATA.Tool = 0;    //اگر ماشین پرینت فنی دارند
                TheInvoiceItemAutoSave_DAPPERDATA.MasrafkonandehPrice = 0; //مبلغ کل مصرف کننده
                TheInvoiceItemAutoSave_DAPPERDATA.PhiTolidKonandeh = myInvoiceItems[i].PhiTolidKonandeh;
                TheInvoiceItemAutoSave_DAPPERDATA.TolidKonandehSoodPercent = myInvoiceItems[i].TolidKonandehSoodPercent;
                TheInvoiceItemAutoSave_DAPPERDATA.KhordehForoshiSoodPercent = myInvoiceItems[i].KhordehForoshiSoodPercent;

                my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Add(TheInvoiceItemAutoSave_DAPPERDATA);
            }

            // An empty grid gives an empty list, and then the whole auto-save record for
            // InvoiceAutoSaveId is deleted rather than updated with zero items.
            if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count > 0)
            {
                m_InvoiceItemAutoSaverDA.Update(my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper);
            }
            else
            {
                m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
            }
        }

        #endregion Update_InvoiceItemAutoSave

        #region SetNewForm

        /// <summary>
        /// Puts the form into new-invoice mode. It creates empty auto-save and invoice data
        /// objects, then fills the lookups and editors from the database and from settings. The
        /// invoice number editor and its label are hidden.
        /// </summary>
        private void SetNewInvoiceForm()
        {
            this.Text = "ثبت فاکتور برگشت از فروش فوری";
            NewMode = true;

            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
            my_SpeedInvoiceDATA = new SpeedInvoiceDATA();

            #region lookUpEdit_Customer

            this.textEdit_InvoiceNumber.Visible = false;
            this.labelControl_InvoiceNumber.Visible = false;

            // Only customers matching Foroosh = 1 and IsActive = 1 are offered. The lookup stores
            // CustomerId and shows CustomerName.
            List<CustomerSimpleDTO> Customers = m_CustomerDA.FindAllCustomerByDapper(" WHERE  ( Foroosh = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = Customers;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

            // With customers present, the software setting IsDefaultCustIdForFac decides the
            // selection. If it is set, the id from DefaultCustIdForFac is used; otherwise the
            // first customer returned is used. With none, the data source is set to null and no
            // value is assigned.
            if (Customers.Count > 0)
            {
                IsDefaultCustIdForFac = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac");
                if (IsDefaultCustIdForFac)
                {
                    DefaultCustIdForFac = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                    lookUpEdit_Customer.EditValue = DefaultCustIdForFac;
                }
                else
                    lookUpEdit_Customer.EditValue = Customers[0].CustomerId;
            }
            else
            {
                lookUpEdit_Customer.Properties.DataSource = null;
            }

            #endregion lookUpEdit_Customer

            #region dateEdit_InvoiceDate

            // The invoice date starts as the current local date and time.
            dateEdit_InvoiceDate.EditValue = DateTime.Now;

            #endregion dateEdit_InvoiceDate

            #region Grid

            // The grid is bound to an array copy of the new invoice's item list. Items added to
            // the list later do not show in the grid until it is rebound.
            gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceWItemGridByDapper.ToArray();
            // ForceInitialize makes the grid build its view now, so PopulateColumns can create one
            // column per property of the bound data source.
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);

            #endregion Grid

            // These helpers run after the grid has its columns.
            RefeshSecondMonitorForm();
            DefinerepositoryItems();

            RefreshNewModeProductListInRepositoryProductId();

            #region RepositoryItemLookUpEdit_UOMName

            // An empty filter string is passed, so every unit is loaded for the unit column's
            // lookup.
            List<UOMDTO> UOMs = m_UOMDA.FindDTOByDapper("");

            repositoryItemLookUpEdit_UOMName.DataSource = UOMs;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // The drop-down shows one more row than there are units; for example, 4 units give 5
            // rows.
            repositoryItemLookUpEdit_UOMName.DropDownRows = UOMs.Count + 1;

            #endregion RepositoryItemLookUpEdit_UOMName

            #region RepositoryItemLookUpEdit_AnbarName

            // The warehouse filter defaults to the always-true (1=1) condition.
            string where_clause = " Where (1=1)";

            // When the kit string contains InvoiceTahvil, the warehouse whose id is
            // AnbarAmaniId_InvoiceTahvil is excluded from the list. IndexOf must return more than
            // 0, so a match at the very start of _Kit is not counted.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                where_clause = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }

            List<AnbarDTO> Anbars = m_AnbarDA.FindDTOByDapper(where_clause);

            repositoryItemLookUpEdit_AnbarName.DataSource = Anbars;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = Anbars.Count + 1;

            #endregion RepositoryItemLookUpEdit_AnbarName

            #region TextEdit_Service

            // A blank adjustment object that the service, addition and discount sections below
            // each replace with their own database record.
            AdjustmentDATA theAdjustment = new AdjustmentDATA();

            // Per-PC flags are looked up by the machine's host name, trimmed and lower-cased; for
            // example, a host name of "POS-01 " is looked up as "pos-01". Only when ForiService is
            // on for this PC is a service adjustment loaded.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService"))
            {
                // The software setting gives the id of the adjustment record whose IsPercent and
                // BaseValue drive the service editors.
                int ForiServiceAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");

                theAdjustment = m_AdjustmentDA.GetByIdByDapper(ForiServiceAdjustmentId);

                if (theAdjustment != null)
                {
                    ServiceIsByPercent = theAdjustment.IsPercent;
                    // A percentage BaseValue is kept as a fraction and shown multiplied by 100;
                    // for example, 0.05 becomes 5, passed as text through FixedMyNumber_Dot.
                    if (ServiceIsByPercent)
                    {
                        textEdit_ServiceDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(theAdjustment.BaseValue * 100));
                    }
                    else
                    {
                        // The second assignment replaces the first. BaseValue is formatted with no
                        // decimals and group separators, then parsed back under the current
                        // culture, so 1234.56 becomes "1,235" and then 1235.
                        textEdit_Service.EditValue = theAdjustment.BaseValue;
                        textEdit_Service.EditValue = Convert.ToDecimal(string.Format("{0:N0}", theAdjustment.BaseValue));
                    }
                }
                else
                {
                    // A missing adjustment record has the same effect as the PC flag being off:
                    // both service editors are disabled and the amount is 0.
                    textEdit_ServiceDarsad.Enabled = false;
                    textEdit_Service.Enabled = false;
                    textEdit_Service.EditValue = 0;
                }
            }
            else
            {
                textEdit_ServiceDarsad.Enabled = false;
                textEdit_Service.Enabled = false;
                textEdit_Service.EditValue = 0;
            }

            #endregion TextEdit_Service

            #region TextEdit_Afzoodeh

            // The addition editors follow the same pattern as the service editors. They use the
            // ForiAfzoodeh PC flag and the ForiAfzoodehAdjustmentId setting, and they set
            // AfzoodehIsPercent.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh"))
            {
                theAdjustment = m_AdjustmentDA.GetByIdByDapper(m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"));

                if (theAdjustment != null)
                {
                    AfzoodehIsPercent = theAdjustment.IsPercent;
                    if (AfzoodehIsPercent)
                    {
                        // Shown as a percentage, for example 0.1 shows as 10.
                        textEdit_AfzoodehDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(theAdjustment.BaseValue * 100));
                    }
                    else
                    {
                        // As with the service amount, the raw value is immediately replaced by its
                        // rounded whole-number form.
                        textEdit_Afzoodeh.EditValue = theAdjustment.BaseValue;
                        textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", theAdjustment.BaseValue));
                    }
                }
                else
                {
                    // Without the adjustment record, the addition editors are disabled and set to
                    // zero.
                    textEdit_AfzoodehDarsad.Enabled = false;
                    textEdit_Afzoodeh.Enabled = false;
                    textEdit_Afzoodeh.EditValue = 0;
                }
            }
            else
            {
                textEdit_AfzoodehDarsad.Enabled = false;
                textEdit_Afzoodeh.Enabled = false;
                textEdit_Afzoodeh.EditValue = 0;
            }

            #endregion TextEdit_Afzoodeh

            #region TextEdit_Discount

            // The discount editors use the ForiTakhfif PC flag and the ForiTakhfifAdjustmentId
            // setting, and they set DiscountIsByPercent.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif"))
            {                
                theAdjustment = m_AdjustmentDA.GetByIdByDapper(m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));

                if (theAdjustment != null)
                {
                    DiscountIsByPercent = theAdjustment.IsPercent;
                    if (DiscountIsByPercent)
                    {
                        // In percentage mode, a positive TakhfifPersent on the invoice's customer
                        // is shown instead of the adjustment's BaseValue. It is used as it stands,
                        // not multiplied by 100.
                        if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0)
                        {
                            textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(my_SpeedInvoiceDATA.theCustomer.TakhfifPersent));
                        }
                        else
                        {
                            textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(theAdjustment.BaseValue * 100));
                        }
                    }
                    else
                    {
                        // Fixed-amount discounts are rounded to a whole number in the same way as
                        // service and addition amounts.
                        textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", theAdjustment.BaseValue));
                    }
                }
                else
                {
                    // Without the adjustment record, the discount editors are disabled and set to
                    // zero.
                    textEdit_DiscountDarsad.Enabled = false;
                    textEdit_Discount.Enabled = false;
                    textEdit_Discount.EditValue = 0;
                }
            }
            else
            {
                textEdit_DiscountDarsad.Enabled = false;
                textEdit_Discount.Enabled = false;
                textEdit_Discount.EditValue = 0;
            }

            // This runs whatever the branches above did, so a positive customer percentage always
            // ends up in the percentage editor. That includes when the PC flag is off or the
            // adjustment is missing, although the editor may stay disabled.
            if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0)
            {
                textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(my_SpeedInvoiceDATA.theCustomer.TakhfifPersent));
            }

            #endregion TextEdit_Discount

            #region Peik

            // The courier controls are hidden and disabled in new mode.
            checkEdit_Peik.Visible = false;
            lookUpEdit_Peik.Visible = false;
            simpleButton_Peik.Visible = false;
            lookUpEdit_Peik.Enabled = false;
            simpleButton_Peik.Enabled = false;

            #endregion Peik
        }

        #endregion SetNewForm
    }
}
