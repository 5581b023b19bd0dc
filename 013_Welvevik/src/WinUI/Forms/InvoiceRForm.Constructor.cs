/*
 * Sets up a restaurant invoice entry form, of invoice type 'R', either for a new invoice or for
 * editing a given one. Each constructor builds the controls, then creates the form's data-access
 * objects, then fills the form. Later steps use those objects through the shared m_ fields, so
 * this order must hold. SetNewInvoiceForm loads customers, shifts, units, warehouses and POS bank
 * accounts into lookups. It also reads per-machine flags, keyed by host name, that enable or
 * disable the service, Afzoodeh and discount fields. The product lookup is filled by one of two
 * refresh methods, which build the same SQL filter from the current settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceRForm : MySimpleBasedSizableForm
    {
        private string focusedColumnInpopupContainerControl = "";

        /// <summary>
        /// Each layout path is a per-user XML file under SplashForm.mySaveLayoutPath, with the user
        /// id appended. For user 7 this gives "...\InvoiceRFormGridView7.xml". Field initializers
        /// run before the constructor body, so HomePageForm.CurrentUser_Data must already be set
        /// when the form is created, or a NullReferenceException is thrown here.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\InvoiceRFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myDockLayout = SplashForm.mySaveLayoutPath + @"\dokManagerInInvoiceRForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myBarLayout = SplashForm.mySaveLayoutPath + @"\barManagerInInvoiceRForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myMaliLayoutControl = SplashForm.mySaveLayoutPath + @"\MaliLayoutControlInInvoiceRForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + @"\InvoiceRFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\InvoiceRFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\InvoiceRFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        private string errMsg = "";

        /// <summary>
        /// New-invoice constructor. CreateDataAccessObjects must run before SetNewInvoiceForm,
        /// which calls m_CustomerDA, m_InvoiceDA and the other data-access fields.
        /// InitializeComponent must run first because SetNewInvoiceForm writes to the designer
        /// controls.
        /// </summary>
        public InvoiceRForm(bool _viewInMdiParent)
        {
            InitializeComponent();
            CreateDataAccessObjects();
            myInvoiceType = 'R';
            viewInMdiParent = _viewInMdiParent;
            SetNewInvoiceForm();
        }
        /// <summary>
        /// Edit constructor. It follows the same setup order but hands the existing invoice to
        /// SetEditInvoiceForm instead of building a new one.
        /// </summary>
        public InvoiceRForm(bool _viewInMdiParent, InvoiceData Invoice_Data)
        {
            InitializeComponent();
            CreateDataAccessObjects();
            viewInMdiParent = _viewInMdiParent;
            SetEditInvoiceForm(Invoice_Data);
        }

        #region متغیرها

        /// <summary>
        /// Creates one instance of each data-access class for this form. m_ProUOMDA and m_Pro_UOMDA
        /// are separate instances of the same Pro_UOMDA class.
        /// </summary>
        private void CreateDataAccessObjects()
        {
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
            m_RestShiftDA = new Welvevik.MODEL.DA.RestShiftDA();
            m_SarfaslDA = new Welvevik.MODEL.DA.SarfaslDA();
        }

        System.Windows.Forms.TextBox txt_raw_resp = new System.Windows.Forms.TextBox();
        System.Windows.Forms.TextBox txt_resp = new System.Windows.Forms.TextBox();


        /// <summary>
        /// These flags start true and are overwritten by SetNewInvoiceForm from an adjustment
        /// record's IsPercent when that record is found. They stay true otherwise.
        /// </summary>
        bool ServiceIsByPercent = true;
        bool DiscountIsByPercent = true;
        bool AfzoodehIsPercent = true;

        bool _NoPrintJustSabteFish = true;
        private string MySTR = "";

        private System.Media.SoundPlayer Player = new System.Media.SoundPlayer();
        #endregion


        #region توابع جدید

        #region توابع مربوط به بارگذاری لیست ها

        /// <summary>
        /// Fills a blank form for a new invoice owned by the current user. The steps run in this
        /// order: customers, date and next number, item grid, product and lookup lists, adjustment
        /// fields, bon controls, POS accounts, Peik controls.
        /// </summary>
        private void SetNewInvoiceForm()
        {
            this.Text = "ثبت فاکتور رستوران";
            NewMode = true;
            my_InvoiceDATA = new InvoiceData();
            my_InvoiceDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
            my_InvoiceDATA.theUsers = HomePageForm.CurrentUser_Data;

            // Only customers with Kharid = 1 and IsActive = 1 are offered. The condition is passed
            // as a raw SQL WHERE clause.
            List<MODEL.DapperDTO.CustomerSimpleDTO> customerSimpleDTO = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = customerSimpleDTO;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            // With at least one customer, the preselected customer is DefaultCustIdForFac when the
            // IsDefaultCustIdForFac setting is on, else the first customer in the list. With no
            // customers the data source is cleared and no value is set.
            if (customerSimpleDTO.Count > 0)
            {
                IsDefaultCustIdForFac = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac");
                if (IsDefaultCustIdForFac)
                {
                    DefaultCustIdForFac = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                    lookUpEdit_Customer.EditValue = DefaultCustIdForFac;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = customerSimpleDTO[0].CustomerId;
                }
            }
            else
            {
                lookUpEdit_Customer.Properties.DataSource = null;
            }
            dateEdit_InvoiceDate.EditValue = System.DateTime.Now;
            // The next number is that of the restaurant invoices, the type this form saves.
            my_InvoiceDATA.InvoiceType = 'R';
            textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType);

            // Binds the grid to the new invoice's item rows as an array. ForceInitialize and
            // PopulateColumns then generate the grid columns from the element type.
            gridControl1.DataSource = my_InvoiceDATA.TheInvoiceRItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns();

            // Repository editors are defined before the product lookup is filled by
            // RefreshNewModeProductListInRepositoryProductId.
            DefinerepositoryItems();
            RefreshNewModeProductListInRepositoryProductId();

            // The first shift row, if any, becomes the default. The dataset is expected to hold a
            // table named "RestShift"; without it, reading Rows throws.
            DataSet RestShiftDT = new DataSet();
            RestShiftDT = m_RestShiftDA.FindAllShift(" ");
            lookUpEdit_Shift.Properties.DataSource = RestShiftDT.Tables["RestShift"];
            lookUpEdit_Shift.Properties.DisplayMember = "ShiftName";
            lookUpEdit_Shift.Properties.ValueMember = "ShiftId";
            if (RestShiftDT.Tables["RestShift"].Rows.Count > 0)
            {
                lookUpEdit_Shift.EditValue = RestShiftDT.Tables["RestShift"].Rows[0]["ShiftId"];
            }
            RestShiftDT = null;

            List<MODEL.DapperDTO.UOMDTO> dapperUOM = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = dapperUOM;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // One more drop-down row than there are items shows the whole list without scrolling.
            // For example, 4 units gives 5 rows.
            repositoryItemLookUpEdit_UOMName.DropDownRows = dapperUOM.Count + 1;

            string Sharti = " Where (1=1)";
            // When the kit string contains "InvoiceTahvil" at a position past its first character,
            // the AnbarAmaniId_InvoiceTahvil warehouse is left out of the warehouse list.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                Sharti = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }
            List<MODEL.DapperDTO.AnbarDTO> dapperAnbar = m_AnbarDA.FindDTOByDapper(Sharti);
            repositoryItemLookUpEdit_AnbarName.DataSource = dapperAnbar;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = dapperAnbar.Count + 1;

            AdjustmentDATA MyAdjustmentDATA = new AdjustmentDATA();

            // The per-machine ForiService flag is looked up by the trimmed, lower-cased host name.
            // When it is on, the adjustment whose id is stored in ForiServiceAdjustmentId supplies
            // the default. A percent BaseValue is held as a fraction and shown times 100, so 0.1
            // displays as 10. A non-percent value goes into the amount field as is.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService"))
            {
                int ForiId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                MyAdjustmentDATA = m_AdjustmentDA.GetByIdByDapper(ForiId);
                if (MyAdjustmentDATA != null)
                {
                    ServiceIsByPercent = MyAdjustmentDATA.IsPercent;
                    if (ServiceIsByPercent)
                    {
                        textEdit_ServiceDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(System.Convert.ToString(MyAdjustmentDATA.BaseValue * 100));
                    }
                    else
                    {
                        textEdit_Service.EditValue = MyAdjustmentDATA.BaseValue;
                    }
                }
                else
                {
                    textEdit_ServiceDarsad.Enabled = false;
                    textEdit_Service.Enabled = false;
                    textEdit_Service.EditValue = 0;
                }
            }
            else
            {
                // The flag is off for this machine, so service cannot be entered and the amount is
                // 0.
                textEdit_ServiceDarsad.Enabled = false;
                textEdit_Service.Enabled = false;
                textEdit_Service.EditValue = 0;
            }

            // Same scheme as the service block, using the ForiAfzoodeh flag and the
            // ForiAfzoodehAdjustmentId setting.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh"))
            {
                MyAdjustmentDATA = m_AdjustmentDA.GetByIdByDapper(m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"));
                if (MyAdjustmentDATA != null)
                {
                    AfzoodehIsPercent = MyAdjustmentDATA.IsPercent;
                    if (AfzoodehIsPercent)
                    {
                        textEdit_AfzoodehDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(System.Convert.ToString(MyAdjustmentDATA.BaseValue * 100));
                    }
                    else
                    {
                        textEdit_Afzoodeh.EditValue = MyAdjustmentDATA.BaseValue;
                    }
                }
                else
                {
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

            // The discount adjustment is loaded whatever the ForiTakhfif flag says. When it is a
            // percentage, a positive customer TakhfifPersent takes priority over BaseValue. That
            // value is shown as is, not multiplied by 100, so it is already a percentage.
            MyAdjustmentDATA = m_AdjustmentDA.GetByIdByDapper(m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));
            if (MyAdjustmentDATA != null)
            {
                DiscountIsByPercent = MyAdjustmentDATA.IsPercent;
                if (DiscountIsByPercent)
                {
                    if (my_InvoiceDATA.theCustomer.TakhfifPersent > 0)
                    {
                        textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(System.Convert.ToString(my_InvoiceDATA.theCustomer.TakhfifPersent));
                    }
                    else
                    {
                        textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(System.Convert.ToString(MyAdjustmentDATA.BaseValue * 100));
                    }
                }
                else
                {
                    textEdit_Discount.EditValue = MyAdjustmentDATA.BaseValue;
                }
            }
            else
            {
                textEdit_DiscountDarsad.Enabled = false;
                textEdit_Discount.Enabled = false;
                textEdit_Discount.EditValue = 0;
            }

            // The flag only locks the discount fields. Values already placed above stay in them.
            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif"))
            {
                textEdit_DiscountDarsad.Enabled = false;
                textEdit_Discount.Enabled = false;
            }

            // A positive customer discount percentage is written again here. This also happens
            // when the adjustment record was missing or the fields were locked above.
            if (my_InvoiceDATA.theCustomer.TakhfifPersent > 0)
            {
                textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(System.Convert.ToString(my_InvoiceDATA.theCustomer.TakhfifPersent));
            }

            // If the kit string lacks "bon" in any letter case, the bon controls are hidden and
            // the bon amount is set to 0. LayoutVisibility.Never removes their layout items so
            // they take no space.
            if (SplashForm._Kit.ToLower().IndexOf("bon") < 0)
            {
                simpleButton_EnteghlVajhBon.Visible = false;
                simpleButton_EnteghlVajhBon.Enabled = false;
                checkEdit_UseBon.Visible = false;
                textEdit_Bon.Visible = false;
                textEdit_Bon.EditValue = 0;

                layoutControlItem_Bon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_UseBon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_PardakhteBon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            DataSet BankAccountsDT = new DataSet();
            string Pcname = System.Net.Dns.GetHostName().Trim().ToLower();
            // Only POS-linked accounts registered to this machine are listed: CustomerId 0,
            // connected, active, online, and PcName equal to the host name. Single quotes in the
            // host name are doubled so they stay inside the SQL string literal.
            BankAccountsDT = m_BankAccountsDA.FindAllPosBankInForoshFori(" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (dbo.BankAccount_Pos.IsOnline = 1) AND (PcName='" + Pcname.Replace("'", "''") + "')");
            lookUpEdit_CartBank.Properties.DataSource = BankAccountsDT.Tables["BankAccounts"];
            lookUpEdit_CartBank.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_CartBank.Properties.ValueMember = "AccountId";
            // The first matching account is preselected. With none, the POS amount field and the
            // send-to-POS button are disabled.
            if (BankAccountsDT.Tables["BankAccounts"].Rows.Count > 0)
            {
                lookUpEdit_CartBank.EditValue = BankAccountsDT.Tables["BankAccounts"].Rows[0]["AccountId"];
            }
            else
            {
                textEdit_Pos.Enabled = false;
                simpleButton_SendToPos.Enabled = false;
            }

            // The Peik checkbox, lookup and button are both hidden and disabled on a new invoice.
            checkEdit_Peik.Visible = false;
            lookUpEdit_Peik.Visible = false;
            simpleButton_Peik.Visible = false;

            lookUpEdit_Peik.Enabled = false;
            simpleButton_Peik.Enabled = false;
        }






        /// <summary>
        /// Rebuilds the product lookup for a new invoice. GetMySetting runs first so that
        /// myNegativeSale, ForoshHasDefaultAnbar and ForoshDefaultAnbarId are current before the
        /// filter is built.
        /// </summary>
        private void RefreshNewModeProductListInRepositoryProductId()
        {
            GetMySetting();
            // Example: with negative sale off and default warehouse 3, the filter becomes " where
            // (Product.IsActive=1) AND (Exist>0) AND (dbo.Product_Anbar.AnbarId =3) ".
            string Sharti = " where  (Product.IsActive=1)  ";
            if (!myNegativeSale)
            {
                Sharti += " AND (Exist>0) ";
            }
            if (ForoshHasDefaultAnbar && ForoshDefaultAnbarId > 0)
            {
                Sharti += " AND (dbo.Product_Anbar.AnbarId =" + ForoshDefaultAnbarId + ") ";
            }

            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                Sharti += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            }
            // New mode passes an empty string as the second query argument.
            string SharixGroupby = "";

            List<MODEL.DapperDTO.ProductSearchInInvoiceRDapperDTO> dapperlist = m_ProductDA.FindProductSearchInInvoiceRDTOByDapper(Sharti, SharixGroupby);

            // The value member is Product_AnbarId, so a chosen row stands for a product in a
            // particular warehouse, while the user sees ProductName. PopulateViewColumns then
            // builds the popup grid's columns from the bound DTO type.
            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = dapperlist;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";

            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }

        /// <summary>
        /// Edit-mode counterpart of RefreshNewModeProductListInRepositoryProductId. It builds the
        /// same filter from the same settings, which GetMySetting refreshes first.
        /// </summary>
        private void RefreshEditModeProductListInRepositoryProductId(int invoiceId)
        {
            GetMySetting();
            string cond2 = " where  (Product.IsActive=1)  ";
            if (!myNegativeSale)
            {
                cond2 += " AND (Exist>0) ";
            }
            if (ForoshHasDefaultAnbar && ForoshDefaultAnbarId > 0)
            {
                cond2 += " AND (dbo.Product_Anbar.AnbarId =" + ForoshDefaultAnbarId + ") ";
            }
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                cond2 += " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
            }

            // In place of the empty string that new mode passes, the second argument here carries
            // a condition restricting InvoiceItem rows to this invoice. For invoice 120 it reads "
            // WHERE (dbo.InvoiceItem.InvoiceId = 120)". How this combines with cond2 is decided
            // inside FindProductSearchInInvoiceRDTOByDapper.
            string condWhereNotExists = " WHERE (dbo.InvoiceItem.InvoiceId = " + invoiceId + ")";

            List<MODEL.DapperDTO.ProductSearchInInvoiceRDapperDTO> dapperlist2 = m_ProductDA.FindProductSearchInInvoiceRDTOByDapper(cond2, condWhereNotExists);

            // Bound with the same value and display members as in new mode, so grid cells holding
            // Product_AnbarId values resolve to names in both modes.
            repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = dapperlist2;
            repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
            repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";

            repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();
        }

        #endregion

        #endregion
    }
}
