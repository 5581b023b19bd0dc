/*
 * Sets up a WinForms pre-invoice entry form on DevExpress controls, either to edit an existing
 * PreInvoiceDATA or to start a new one. The constructor creates every data-access object first and
 * then runs the edit setup, which reads customers, units, stores and per-machine flags through
 * those objects. The edit and new paths fill the same header editors and bind the same grid, so
 * both depend on the shared my_PreInvoiceDATA, NewMode and myInvoiceType fields.
 * SetGridInvoiceForm then hides internal columns, locks computed ones and applies user-role limits
 * by looking up columns by field name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using Welvevik.MODEL.DA;
using System.Drawing;
using Welvevik.MODEL.DATA;
using DevExpress.XtraGrid.Columns;
using System.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoicePForm : MySimpleBasedSizableForm
    {
        #region Methods
        /// <summary>
        /// Builds the form for editing the given pre-invoice; only the edit path is entered from
        /// here.
        /// </summary>
        public InvoicePForm(PreInvoiceDATA  myInvoice)
        {
            InitializeComponent();
            #region DA
            // Every data-access field is created before SetEditInvoiceForm runs, because that
            // method immediately queries customers, units, stores and machine settings through
            // these objects. m_ProUOMDA and m_Pro_UOMDA each get their own Pro_UOMDA instance.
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
            m_Invoice_TolidDA = new Invoice_TolidDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_BranchSefareshDA = new BranchSefareshDA();
            m_InvoiceAutoSaveDA = new InvoiceAutoSaveDA();
            m_InvoiceItemAutoSaverDA = new InvoiceItemAutoSaverDA();
            m_SMSPooyaDA = new SMSPooyaDA();
            m_DiscountBySubGroupToPersonelDA = new DiscountBySubGroupToPersonelDA();
            #endregion DA

            // Fixes the type code to 'P' before any setup runs; the new-record path copies this
            // field into PreInvoiceType and uses it to look up the invoice number.
            myInvoiceType = 'P';
            SetEditInvoiceForm(myInvoice);
        }

        /// <summary>
        /// Loads an existing pre-invoice into the form: header values come from the record, lookups
        /// are refilled from the database, and NewMode is cleared so the rest of the form treats
        /// the session as an edit.
        /// </summary>
        void SetEditInvoiceForm(PreInvoiceDATA myInvoice)
        {
            this.Text = "اصلاح پیش فاکتور";

            NewMode = false;

            // A fresh auto-save holder is created on each setup, so nothing auto-saved from an
            // earlier record carries over.
            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
            my_PreInvoiceDATA = myInvoice;

            dateEdit_InvoiceDate.EditValue = my_PreInvoiceDATA.PreInvoiceDate;


            textEdit_InvoiceNumber.EditValue = my_PreInvoiceDATA.PreInvoiceNumber;

            barStaticItem_UserName.Caption = "نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;

            //LookUpEdit_Customer
            List<CustomerSimpleDTO> customers = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
            // Only customers with Kharid = 1 and IsActive = 1 are offered. The record's CustomerId
            // is then matched against this filtered list, so a customer that no longer meets the
            // filter has no row to show.
            lookUpEdit_Customer.Properties.DataSource = customers;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            lookUpEdit_Customer.EditValue = my_PreInvoiceDATA.CustomerId;

            #region set GridView
            // The grid is bound to an array copy of the item rows and initialized at once, so its
            // columns exist before the repository editors are defined and before any code looks
            // columns up by name.
            gridControl1.DataSource = my_PreInvoiceDATA.TheInvoicePItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            DefinerepositoryItems();


            // The per-machine flag is keyed by the trimmed, lower-cased DNS host name. It is read
            // before the product list is refreshed, so it is already set when that refresh runs;
            // the edit variant of the refresh gets the PreInvoiceId.
            myPreInvoiceNegativeSale = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PreInvoiceNegativeSale");
            RefreshEditModeProductListInRepositoryProductId(myInvoice.PreInvoiceId);


            List<MODEL.DapperDTO.UOMDTO> uoms = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = uoms;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // Drop-down height is the number of units plus one, so every unit shows without
            // scrolling; for example, 5 units give 6 rows.
            repositoryItemLookUpEdit_UOMName.DropDownRows = uoms.Count + 1;

            // "(1=1)" keeps the clause valid when there is no store to exclude.
            string where = " Where (1=1)";
            // IndexOf must be greater than 0, so a kit string that begins with "InvoiceTahvil"
            // does not count as a match and leaves the unfiltered clause in place. When it does
            // match, the store in AnbarAmaniId_InvoiceTahvil is left out of the store lookup.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                where = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }
            List<MODEL.DapperDTO.AnbarDTO> anbars = m_AnbarDA.FindDTOByDapper(where);
            repositoryItemLookUpEdit_AnbarName.DataSource = anbars;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = anbars.Count + 1;
            #endregion set GridView

            #region Vaseteh

            // The Vaseteh checkbox, lookup and Porsant value are set only when VasetehId is
            // positive. Otherwise these controls keep whatever values the designer gave them.
            if (my_PreInvoiceDATA.VasetehId > 0)
            {
                checkEdit_Vaseteh.Checked = true;
                lookUpEdit_Vaseteh.EditValue = my_PreInvoiceDATA.VasetehId;
                textEdit_Porsant.EditValue = my_PreInvoiceDATA.VasetehPorsant;
            }

            #endregion Vaseteh

            buttonEdit_InvoiceDescription.EditValue = my_PreInvoiceDATA.Description;

            // Select is called three times in a row, and the last call decides where focus ends
            // up. The form opens with the customer lookup focused.
            buttonEdit_InvoiceDescription.Select();
            gridControl1.Select();
            lookUpEdit_Customer.Select();
        }

        /// <summary>
        /// Prepares the form for a brand-new pre-invoice. It creates an empty record owned by the
        /// current user, picks a default customer, dates the record now, and fills the number
        /// through MaxPreInvoiceNumber for the current type.
        /// </summary>
        void SetNewPreInvoiceForm()
        {
            this.Text = "ثبت پیش فاکتور";

            NewMode = true;

            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();

            #region Set my_PreInvoiceDATA
            my_PreInvoiceDATA = new PreInvoiceDATA();
            my_PreInvoiceDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
            textEdit_User.EditValue = HomePageForm.CurrentUser_Data.UserName;

            barStaticItem_UserName.Caption = "نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;

            // The host-name-keyed flag both sets a field and shows or hides its label.
            FewInvoiceOfCustomerInInvoiceForm = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewInvoiceOfCustomerInInvoiceForm");
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = FewInvoiceOfCustomerInInvoiceForm;

            //LookUpEdit_Customer
            List<CustomerSimpleDTO> customers = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = customers;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            // If any customers are found, the default customer comes from the software setting
            // when IsDefaultCustIdForFac is on, and otherwise from the first customer in the list.
            // The setting's id is not checked against the list. With no customers the data source
            // is cleared and no customer is chosen.
            if (customers.Count > 0)
            {
                IsDefaultCustIdForFac = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac");
                if (IsDefaultCustIdForFac)
                {
                    DefaultCustIdForFac = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                    lookUpEdit_Customer.EditValue = DefaultCustIdForFac;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = customers[0].CustomerId;
                }
            }
            else
            {
                lookUpEdit_Customer.Properties.DataSource = null;
            }
            my_PreInvoiceDATA.PreInvoiceType = myInvoiceType;

            dateEdit_InvoiceDate.EditValue = DateTime.Now;




            // PreInvoiceType is assigned again just before it is passed to MaxPreInvoiceNumber, so
            // the number lookup always gets the type set in myInvoiceType.
            my_PreInvoiceDATA.PreInvoiceType = myInvoiceType;
            textEdit_InvoiceNumber.EditValue = m_PreInvoiceDA.MaxPreInvoiceNumber(my_PreInvoiceDATA.PreInvoiceType);

            #endregion Set my_PreInvoiceDATA

            #region set GridView
            // Binds and initializes the grid the same way as the edit path, but uses the new-mode
            // product refresh, which takes no invoice id.
            gridControl1.DataSource = my_PreInvoiceDATA.TheInvoicePItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            DefinerepositoryItems();


            myPreInvoiceNegativeSale = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PreInvoiceNegativeSale");
            RefreshNewModeProductListInRepositoryProductId();

            List<MODEL.DapperDTO.UOMDTO> uoms = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = uoms;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            repositoryItemLookUpEdit_UOMName.DropDownRows = uoms.Count + 1;

            // Applies the same store filter as the edit path, including the rule that IndexOf must
            // be greater than 0.
            string where = " Where (1=1)";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                where = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }
            List<MODEL.DapperDTO.AnbarDTO> anbars = m_AnbarDA.FindDTOByDapper(where);
            repositoryItemLookUpEdit_AnbarName.DataSource = anbars;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = anbars.Count + 1;
            #endregion set GridView
        }

        /// <summary>
        /// Configures gridView1 columns by field name. Each named column must already exist, that
        /// is, the grid must be bound and initialized; a name with no matching column gives null,
        /// and setting its options then throws.
        /// </summary>
        void SetGridInvoiceForm()
        {
            // Id and internal columns are hidden, and AllowShowHide is turned off so users cannot
            // bring them back through column customization. Filtering on them is disabled too.
            gridView1.Columns["PreInvoiceItemId"].Visible = false;
            gridView1.Columns["PreInvoiceItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["PreInvoiceItemId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductName"].Visible = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["BaseUOMId"].Visible = false;
            gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["AvePurchasePrice"].Visible = false;
            gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            // When RenameFewInvoice is on, the Few column takes its caption from FewInvoiceText. A
            // blank or whitespace-only setting falls back to a fixed default caption.
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                string fewCaption = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (fewCaption.Trim() == "")
                {
                    fewCaption = "تعداد";
                }
                gridView1.Columns["Few"].Caption = fewCaption;
            }

            // ProductFanniCode is hidden only when the kit string does not contain that token at
            // all. Here a match at position 0 still counts, because the test is IndexOf < 0.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }


            // The customer balance label, its box and its related label stay visible only for
            // users who have CustomerMandehInInvoice or are supervisors.
            if (!HomePageForm.CurrentUser_Data.CustomerMandehInInvoice && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                labelControl_CustomerMandeh.Visible = false;
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;
            }

            #region Role
            // Unless the user is a supervisor or has ChangeRowDiscount, both discount columns
            // become neither editable nor focusable. The bulk discount-change buttons are disabled
            // as well, so discounts cannot be changed from either place.
            if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.ChangeRowDiscount)
            {
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowFocus = false;

                barButtonItem_TakhfifPercentChange.Enabled = false;
                barButtonItem_TakhfifValueChange.Enabled = false;
            }

            // The same rule applies to prices: without EditPriceInFK or supervisor rights, the
            // Price column and the bulk price-change button are locked.
            if (!HomePageForm.CurrentUser_Data.EditPriceInFK && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Price"].OptionsColumn.AllowFocus = false;

                barButtonItem_PriceValueChange.Enabled = false;
            }
            #endregion

            // Subtotal, unit-derived amounts, totals and group names are calculated or looked up
            // values. They are set read-only and non-focusable so that tabbing through a row skips
            // them.
            gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["SubTotalPrice"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["FewInUOM"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["PurchasePrice"].Visible = false;
            gridView1.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["AvePurchasePrice"].Visible = false;
            gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            // The indicator width comes from the myGridIndicatorWidth setting and is applied to
            // the main grid, the product lookup view and the product-code popup view, so all three
            // row headers line up.
            int myGridIndicatorWidth = 20;
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
            repositoryItemGridLookUpEdit_Product_AnbarId.View.IndicatorWidth = myGridIndicatorWidth;
            gridView_PopupContainerEdit_ProductCode.IndicatorWidth = myGridIndicatorWidth;


            // The product-code popup grid copies the main grid's row and selected-row fonts, so
            // both grids look the same.
            gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = gridView1.Appearance.Row.Font;
            gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = gridView1.Appearance.SelectedRow.Font;
        }
        #endregion Methods
    }
}
