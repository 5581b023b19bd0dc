/*
 * Builds the R-type invoice form and shapes its item grid. The constructor creates a fresh
 * instance of every data-access object the form uses, then records the invoice type, the edit-name
 * flag and the passed invoice, and hands that invoice to SetEditInvoiceForm. SetGridInvoiceForm
 * configures gridView1 column by column from four sources: fixed rules, software settings, the
 * SplashForm._Kit string, and the current user's permission flags on HomePageForm. It looks
 * columns up by field name, so gridView1 must already have all of them bound when it runs.
 */
using System;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraLayout.Utils;
using System.Media;
using System.Data.SqlClient;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceR2Form : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Takes the invoice to show and a flag that is copied into editInvoiceCustomerName; every
        /// other field is filled here before SetEditInvoiceForm is called.
        /// </summary>
        public InvoiceR2Form(InvoiceData myInvoice, bool EditInvoiceCustomerName)
        {
            InitializeComponent();

            #region Get Variables
            // Each data-access field gets its own new instance, so this form shares no data-access
            // object with other forms.
            m_CheckDA = new CheckDA();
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
            m_SanadDetailDA = new SanadDetailDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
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
            #endregion

            m_RestShiftDA = new RestShiftDA();

            // Fixed to 'R' in this constructor, so every invoice opened through it carries this
            // type.
            myInvoiceType = 'R';
            editInvoiceCustomerName = EditInvoiceCustomerName;

            // The invoice and the flags are stored before SetEditInvoiceForm runs, so that call
            // and anything it triggers see the values already in place.
            my_InvoiceDATA = myInvoice;
            SetEditInvoiceForm(my_InvoiceDATA);
        }

        /// <summary>
        /// Applies grid visibility, captions and edit rights in a set order; later steps can
        /// override earlier ones for the same column.
        /// </summary>
        private void SetGridInvoiceForm()
        {
            // Drops any sort left on the view, so rows show in the order of the bound data.
            gridView1.ClearSorting();

            // Each hidden column uses the same three settings: Visible false hides it,
            // AllowShowHide false keeps the user from bringing it back through column
            // customization, and AllowFilter false removes it from filtering.
            gridView1.Columns["InvoiceItemId"].Visible = false;
            gridView1.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductName"].Visible = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["BaseUOMId"].Visible = false;
            gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["AvePurchasePrice"].Visible = false;
            gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["PhiTolidKonandeh"].Visible = false;
            gridView1.Columns["PhiTolidKonandeh"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["PhiTolidKonandeh"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["TolidKonandehSoodPercent"].Visible = false;
            gridView1.Columns["TolidKonandehSoodPercent"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["TolidKonandehSoodPercent"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["KhordehForoshiSoodPercent"].Visible = false;
            gridView1.Columns["KhordehForoshiSoodPercent"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["KhordehForoshiSoodPercent"].OptionsFilter.AllowFilter = false;

            // The quantity column is renamed only when the RenameFewInvoice setting is on;
            // otherwise its designer caption stays.
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                string ColumnCaption = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                // A blank or whitespace-only setting falls back to the fixed default caption, so
                // the column never gets an empty header.
                if (ColumnCaption.Trim() == "")
                    ColumnCaption = "تعداد";
                gridView1.Columns["Few"].Caption = ColumnCaption;
            }

            // IndexOf does a substring search, so the column stays whenever "ProductFanniCode"
            // appears anywhere in _Kit, and it is hidden otherwise.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            // The balance controls are hidden only when both flags are false; a supervisor without
            // CustomerMandehInInvoice still sees them.
            if (!HomePageForm.CurrentUser_Data.CustomerMandehInInvoice && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                labelControl_CustomerMandeh.Visible = false;
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;
            }

            // The discount columns stay visible but can be neither edited nor focused unless the
            // user is a supervisor or holds ChangeRowDiscount.
            if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.ChangeRowDiscount)
            {
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowFocus = false;

                gridView1.Columns["DiscountValue"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowFocus = false;
            }

            // Price edits follow the same rule: they need either EditPriceInFK or supervisor
            // rights.
            if (!HomePageForm.CurrentUser_Data.EditPriceInFK && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Price"].OptionsColumn.AllowFocus = false;
            }

            // The columns from here on are locked for every user: AllowEdit and AllowFocus false
            // plus ReadOnly true. No permission flag reopens them, so their values can change only
            // through code.
            gridView1.Columns["JozPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["JozPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["JozPrice"].OptionsColumn.ReadOnly = true;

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

            // Purchase cost columns are hidden for every user, whatever their permissions.
            gridView1.Columns["PurchasePrice"].Visible = false;
            gridView1.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["AvePurchasePrice"].Visible = false;
            gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;
            // Only the four listed codes hide the extra columns. Any other TAG_CODE value matches
            // no case and leaves them as set above.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "20":
                case "21":
                    gridView1.Columns["AnbarId"].Visible = false;
                    gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                    // JozPrice was already made read-only above; under these codes it is also
                    // hidden.
                    gridView1.Columns["JozPrice"].Visible = false;
                    gridView1.Columns["JozPrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["JozPrice"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["MasrafkonandehPrice"].Visible = false;
                    gridView1.Columns["MasrafkonandehPrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["MasrafkonandehPrice"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["FewInUOM"].Visible = false;
                    gridView1.Columns["FewInUOM"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["FewInUOM"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["UOMId"].Visible = false;
                    gridView1.Columns["UOMId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["UOMId"].OptionsFilter.AllowFilter = false;

                    // Hiding the discount columns here overrides the permission branch above, so
                    // under these codes even a supervisor does not see them.
                    gridView1.Columns["DiscountPercent"].Visible = false;
                    gridView1.Columns["DiscountPercent"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["DiscountPercent"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["DiscountValue"].Visible = false;
                    gridView1.Columns["DiscountValue"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["DiscountValue"].OptionsFilter.AllowFilter = false;

                    break;
            }

            // The integer stored under myGridIndicatorWidth is used directly as the row
            // indicator's width, so the setting controls that width on every form load.
            int IndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            this.gridView1.IndicatorWidth = IndicatorWidth;
        }
    }
}
