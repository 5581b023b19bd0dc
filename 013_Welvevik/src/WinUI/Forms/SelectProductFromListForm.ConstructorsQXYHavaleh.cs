/*
 * Builds one product-selection form in five configurations, one per invoice kind: 'Q', 'X', 'Y',
 * and two that take their type from the caller for HavalehIn and HavalehOut item lists. Each
 * constructor follows the same order. It creates the data-access objects and stores the caller's
 * item list in its own field, then sets invoiceType and isXY. It hides the filter controls that
 * kind does not use and builds a where clause for the upper grid. Last, it fills the upper source
 * and then the lower grid. The fields hold per-user layout file paths that share
 * SplashForm.mySaveLayoutPath and the current user's id.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.Media;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class SelectProductFromListForm : MySimpleBasedSizableForm
    {
        #region Define Your Vars
        //***************************************************************************************
        private string SavedGridViewTopLayoutFileName = SplashForm.mySaveLayoutPath +
              "\\SelectProductFromListFormGridViewTop" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Field initializers run before any constructor body, so HomePageForm.CurrentUser_Data
        /// must already be set when the form is created. For user id 7, the path above ends in
        /// "\SelectProductFromListFormGridViewTop7.xml", which gives each user a separate layout
        /// file.
        /// </summary>
        private string SavedGridViewDownLayoutFileName = SplashForm.mySaveLayoutPath +
              "\\SelectProductFromListFormGridViewDown" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string mydockLayout = SplashForm.mySaveLayoutPath +
            "\\dockManagerInSelectProductFromListForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string mListLayout = SplashForm.mySaveLayoutPath +
            "\\SelectProductFromListFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";


        private string SavedGridViewTopXYLayoutFileName = SplashForm.mySaveLayoutPath +
              "\\SelectProductFromListFormGridViewTopXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedGridViewDownXYLayoutFileName = SplashForm.mySaveLayoutPath +
              "\\SelectProductFromListFormGridViewDownXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedGridViewTopILayoutFileName = SplashForm.mySaveLayoutPath +
              "\\SelectProductFromListFormGridViewTopI" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedGridViewDownILayoutFileName = SplashForm.mySaveLayoutPath +
              "\\SelectProductFromListFormGridViewDownI" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedGridViewTopOLayoutFileName = SplashForm.mySaveLayoutPath +
              "\\SelectProductFromListFormGridViewTopO" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedGridViewDownOLayoutFileName = SplashForm.mySaveLayoutPath +
              "\\SelectProductFromListFormGridViewDownO" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string mydockLayoutXY = SplashForm.mySaveLayoutPath +
            "\\dockManagerInSelectProductFromListFormXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string mListLayoutXY = SplashForm.mySaveLayoutPath +
            "\\SelectProductFromListFormLayoutXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// Layout file for the grid inside gridLookUpEdit_Invoice. It uses the same per-user suffix
        /// as the other paths.
        /// </summary>
        private string SavedGridViewgridLookUpEdit_InvoiceFileName = SplashForm.mySaveLayoutPath +
              "\\gridLookUpEdit_InvoiceGridViewInSelectProductFromListFormXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        //***************************************************************************************
        private char invoiceType = 'F';
        //***************************************************************************************
        private SoundPlayer Player = new SoundPlayer();
        //***************************************************************************************
        #endregion Define Your Vars

        #region Construtors
        public SelectProductFromListForm(List<InvoiceQItemGrid_DapperDATA> invoiceQItem)
        {
            // Must come first, because every control read or changed below is created here.
            InitializeComponent();

            // The 'Q' constructor is the only one shown that also creates m_SarfaslDA, and only
            // the HavalehOut constructor creates m_InvoiceItemHavalehInItemDA.
            m_AnbarDA = new AnbarDA();
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_ProductDA = new ProductDA();
            m_UOMDA = new UOMDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_SarfaslDA = new SarfaslDA();


            this.Text = "انتخاب کالا";
            // The caller's list is stored by reference, so RefreshGridQDown and later edits work
            // on the same List instance the caller passed in.
            invoiceQItemGridList = invoiceQItem;
            // Replaces the 'F' default from the field initializer. Every constructor shown sets
            // invoiceType explicitly.
            invoiceType = 'Q';
            // 'Q' is the only configuration shown with isXY false and with the date range group
            // hidden, because it filters by warehouse and product group instead of by invoice
            // date.
            isXY = false;
            groupControl_Date.Visible = false;

            // Both settings are read through GetIdByName, so each is whatever numeric value that
            // lookup returns for the given name.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");
            labelControl_Invoice.Visible = false;
            gridLookUpEdit_Invoice.Visible = false;
            labelControl_InvoiceDate.Visible = false;
            dateEdit_InvoiceDate.Visible = false;

            // "(1=1)" keeps the clause valid when no warehouse is excluded, so the same string can
            // be passed to FindDTOByDapper either way.
            string where = " Where (1=1)";
            // IndexOf returns -1 when the text is absent, so the exclusion is added only when
            // "InvoiceTahvil" is found at a position above zero in _Kit. The excluded AnbarId is
            // the setting read just above.
            if ((SplashForm._Kit.IndexOf("InvoiceTahvil") > 0))
            {
                where = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }

            List<AnbarDTO> obj1 = m_AnbarDA.FindDTOByDapper(where);
            lookUpEdit_Anbar.Properties.DataSource = obj1;
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            // One row more than the item count. For example, 3 warehouses make a 4-row dropdown,
            // so every entry shows without scrolling.
            lookUpEdit_Anbar.Properties.DropDownRows = obj1.Count + 1;
            if (obj1.Count > 0)
            {
                // The first warehouse returned becomes the initial selection. With an empty result
                // the lookup is cleared instead of indexing an empty list.
                lookUpEdit_Anbar.EditValue = obj1[0].AnbarId;
            }
            else
            {
                lookUpEdit_Anbar.EditValue = null;
            }

            System.Data.DataSet objMainDataSet = m_MainDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = objMainDataSet.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            // Selects the first main group when the table has rows. When it is empty, both the
            // main and sub group lookups are cleared, so no stale sub group stays selected.
            if (objMainDataSet.Tables["ProductMainGroup"].Rows.Count > 0)
            {
                lookUpEdit_MainGroup.EditValue = objMainDataSet.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
            }
            else
            {
                lookUpEdit_MainGroup.EditValue = null;
                lookUpEdit_SubGroup.EditValue = null;
            }
            objMainDataSet = null;

            // Runs only after the warehouse and group lookups have their first values. The upper
            // list is refreshed first, then the lower grid fills from invoiceQItemGridList.
            RefreshButtonClick();
            RefreshGridQDown();
        }
        /// <summary>
        /// 'X' configuration: it filters by customer and invoice date rather than by warehouse or
        /// group. All three warehouse and group rows, each a label, lookup and button, are hidden.
        /// </summary>
        public SelectProductFromListForm(int customerId,List<InvoiceXItemGrid_DapperDATA> invoiceXItem)
        {
            InitializeComponent();

            m_AnbarDA = new AnbarDA();
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_ProductDA = new ProductDA();
            m_UOMDA = new UOMDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoiceItemDA = new InvoiceItemDA();

            this.Text = "انتخاب کالا";
            myCustomerId = customerId;
            invoiceXItemGridList = invoiceXItem;
            invoiceType = 'X';
            isXY = true;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");

            // Hides the first custom header button of the split container. This index needs at
            // least one button to exist, or the access throws.
            splitContainerControl1.CustomHeaderButtons[0].Properties.Visible = false;

            labelControl_Anbar.Visible =
                lookUpEdit_Anbar.Visible =
                simpleButton_Anbar.Visible = false;

            labelControl_MainGroup.Visible =
                lookUpEdit_MainGroup.Visible =
                simpleButton_MainGroup.Visible = false;

            labelControl_SubGroup.Visible =
                lookUpEdit_SubGroup.Visible =
                simpleButton_SubGroup.Visible = false;

            groupControl_Date.Text = "محدوده تاریخ فاکتورهای خرید";
            // All five date editors start at DateTime.Now and the radio group at index 0. The
            // initial where clause reads only dateEdit_Mosavi, so the first load matches invoices
            // dated today.
            dateEdit_Mosavi.EditValue = DateTime.Now;
            dateEdit_Kamtar.EditValue = DateTime.Now;
            dateEdit_Bishtar.EditValue = DateTime.Now;
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            radioGroup_Date.SelectedIndex = 0;

            labelControl_Invoice.Visible = false;
            gridLookUpEdit_Invoice.Visible = false;
            labelControl_InvoiceDate.Visible = false;
            dateEdit_InvoiceDate.Visible = false;

            // The 'X' mode lists invoices of type 'K' for this customer. With customerId 12 the
            // clause reads "where (dbo.Invoice.InvoiceType='K') AND (dbo.Invoice.CustomerId=12)
            // AND ( dbo.Invoice.InvoiceDate='...')". The date is dateEdit_Mosavi's text passed
            // through m_CommonDA.ShamsiToMiladi and formatted yyyy/MM/dd.
            string where_Invoice = " where (dbo.Invoice.InvoiceType='K') AND (dbo.Invoice.CustomerId=" + myCustomerId + ") " +
                 " AND ( dbo.Invoice.InvoiceDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
            // The upper invoice list is filled before the lower grid, which shows the caller's
            // invoiceXItemGridList.
            RefreshTopInvoiceKforXList(where_Invoice);
            RefreshGridXDown();

        }
        /// <summary>
        /// 'Y' configuration: it has the same hidden controls and date defaults as 'X', but its
        /// upper list is built from invoices of type 'F'.
        /// </summary>
        public SelectProductFromListForm(int customerId, List<InvoiceYItemGrid_DapperDATA> invoiceYItem)
        {
            InitializeComponent();

            m_AnbarDA = new AnbarDA();
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_ProductDA = new ProductDA();
            m_UOMDA = new UOMDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoiceItemDA = new InvoiceItemDA();

            this.Text = "انتخاب کالا";
            myCustomerId = customerId;
            invoiceYItemGridList = invoiceYItem;
            invoiceType = 'Y';
            isXY = true;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");

            splitContainerControl1.CustomHeaderButtons[0].Properties.Visible = false;

            labelControl_Anbar.Visible =
                lookUpEdit_Anbar.Visible =
                simpleButton_Anbar.Visible = false;

            labelControl_MainGroup.Visible =
                lookUpEdit_MainGroup.Visible =
                simpleButton_MainGroup.Visible = false;

            labelControl_SubGroup.Visible =
                lookUpEdit_SubGroup.Visible =
                simpleButton_SubGroup.Visible = false;

            groupControl_Date.Text = "محدوده تاریخ فاکتورهای فروش";
            dateEdit_Mosavi.EditValue = DateTime.Now;
            dateEdit_Kamtar.EditValue = DateTime.Now;
            dateEdit_Bishtar.EditValue = DateTime.Now;
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            radioGroup_Date.SelectedIndex = 0;

            labelControl_Invoice.Visible = false;
            gridLookUpEdit_Invoice.Visible = false;
            labelControl_InvoiceDate.Visible = false;
            dateEdit_InvoiceDate.Visible = false;

            // The clause is built in two steps. The customer filter comes first, then the
            // single-date equality on dateEdit_Mosavi's converted text.
            string where_Invoice = " where (dbo.Invoice.InvoiceType='F') AND (dbo.Invoice.CustomerId=" + myCustomerId + ") ";
            where_Invoice = where_Invoice +
                 " AND ( dbo.Invoice.InvoiceDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
            // Loads the 'F' invoices for this customer, then the lower grid from
            // invoiceYItemGridList.
            RefreshTopInvoiceFforYList(where_Invoice);
            RefreshGridYDown();

        }
        /// <summary>
        /// HavalehIn configuration: invoiceType comes from _InvoiceType rather than a fixed letter,
        /// and isXY is true.
        /// </summary>
        public SelectProductFromListForm(int customerId, List<InvoiceItemHavalehInItemGridDATA> invoiceItemHavalehInItem, char _InvoiceType)
        {
            InitializeComponent();

            m_AnbarDA = new AnbarDA();
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_ProductDA = new ProductDA();
            m_UOMDA = new UOMDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoiceItemDA = new InvoiceItemDA();

            this.Text = "انتخاب کالا";
            myCustomerId = customerId;
            invoiceItemHavalehInItemGridList = invoiceItemHavalehInItem;
            invoiceType = _InvoiceType;
            isXY = true;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");

            // Unlike 'X' and 'Y', both custom header buttons are hidden here, so the split
            // container must have at least two.
            splitContainerControl1.CustomHeaderButtons[0].Properties.Visible = false;
            splitContainerControl1.CustomHeaderButtons[1].Properties.Visible = false;

            labelControl_Anbar.Visible =
                lookUpEdit_Anbar.Visible =
                simpleButton_Anbar.Visible = false;

            labelControl_MainGroup.Visible =
                lookUpEdit_MainGroup.Visible =
                simpleButton_MainGroup.Visible = false;

            labelControl_SubGroup.Visible =
                lookUpEdit_SubGroup.Visible =
                simpleButton_SubGroup.Visible = false;

            groupControl_Date.Text = "محدوده تاریخ فاکتورهای فروش";
            dateEdit_Mosavi.EditValue = DateTime.Now;
            dateEdit_Kamtar.EditValue = DateTime.Now;
            dateEdit_Bishtar.EditValue = DateTime.Now;
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            radioGroup_Date.SelectedIndex = 0;

            labelControl_Invoice.Visible = false;
            gridLookUpEdit_Invoice.Visible = false;
            labelControl_InvoiceDate.Visible = false;
            dateEdit_InvoiceDate.Visible = false;

            // Uses the same 'F'-invoice, customer and date filter as the 'Y' mode. The result
            // feeds RefreshTopInvoiceFforIList instead.
            string where_Invoice = " where (dbo.Invoice.InvoiceType='F') AND (dbo.Invoice.CustomerId=" + myCustomerId + ") ";
            where_Invoice = where_Invoice +                
                 " AND ( dbo.Invoice.InvoiceDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
            // The upper list is loaded first, then the lower grid from
            // invoiceItemHavalehInItemGridList.
            RefreshTopInvoiceFforIList(where_Invoice);
            RefreshGridIDown();

        }

        /// <summary>
        /// HavalehOut configuration: invoiceType is again taken from the caller. It is the only
        /// constructor shown that creates m_InvoiceItemHavalehInItemDA.
        /// </summary>
        public SelectProductFromListForm(int customerId, List<InvoiceItemHavalehOutItemGridDATA> invoiceItemHavalehOutItem, char _InvoiceType)
        {
            InitializeComponent();

            m_AnbarDA = new AnbarDA();
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_ProductDA = new ProductDA();
            m_UOMDA = new UOMDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_InvoiceItemHavalehInItemDA = new InvoiceItemHavalehInItemDA();

            this.Text = "انتخاب کالا";
            myCustomerId = customerId;
            invoiceItemHavalehOutItemGridList = invoiceItemHavalehOutItem;
            invoiceType = _InvoiceType;
            isXY = true;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");

            // Hides both custom header buttons, as in the HavalehIn configuration.
            splitContainerControl1.CustomHeaderButtons[0].Properties.Visible = false;
            splitContainerControl1.CustomHeaderButtons[1].Properties.Visible = false;

            

            labelControl_Anbar.Visible =
                lookUpEdit_Anbar.Visible =
                simpleButton_Anbar.Visible = false;

            labelControl_MainGroup.Visible =
                lookUpEdit_MainGroup.Visible =
                simpleButton_MainGroup.Visible = false;

            labelControl_SubGroup.Visible =
                lookUpEdit_SubGroup.Visible =
                simpleButton_SubGroup.Visible = false;

            groupControl_Date.Text = "محدوده تاریخ حواله های ورود به انبار امانی";
            dateEdit_Mosavi.EditValue = DateTime.Now;
            dateEdit_Kamtar.EditValue = DateTime.Now;
            dateEdit_Bishtar.EditValue = DateTime.Now;
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            radioGroup_Date.SelectedIndex = 0;

            labelControl_Invoice.Visible = false;
            gridLookUpEdit_Invoice.Visible = false;
            labelControl_InvoiceDate.Visible = false;
            dateEdit_InvoiceDate.Visible = false;

            // Filters on the dbo.InvoiceItemHavalehIn table instead of dbo.Invoice. It matches
            // CustomerId and a HavalehDate equal to dateEdit_Mosavi's converted,
            // yyyy/MM/dd-formatted value.
            string where_Invoice = " where (dbo.InvoiceItemHavalehIn.CustomerId=" + myCustomerId + ") ";
            where_Invoice = where_Invoice +
                 " AND ( dbo.InvoiceItemHavalehIn.HavalehDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
            // Fills the upper list from those rows, then the lower grid from
            // invoiceItemHavalehOutItemGridList.
            RefreshTopHavalehInInvoiceItemforOList(where_Invoice);
            RefreshGridODown();

        }
        #endregion Construtors
    }
    //*******************************************************************
}
