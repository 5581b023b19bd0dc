/*
 * Lets the user pick a warehouse, main group, subgroup, product, an optional customer and a date
 * range, then either renders a Stimulsoft kardex report (count or value variant, chosen by
 * comboBoxEdit_NoeKardex) or opens a tabular result form. The lookups cascade: a main-group change
 * reloads subgroups and picks the first, and a subgroup or warehouse change reloads that
 * warehouse's products and picks the first, so values set top-down leave a consistent chain.
 * Report data is fetched on a worker thread, which reads the controls back through Invoke before
 * calling the data layer. The direct-print flag, printer name and copy count are restored in the
 * parameterless constructor and saved again whenever they change. HomePageForm.TAG_CODE decides at
 * Load which controls are shown or enabled.
 */
using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class ProductKardex_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Data-access objects, created in both constructors and used by the handlers below.
        /// </summary>
        private MODEL.DA.CommonDA m_CommonDA = null;
        private MODEL.DA.AnbarDA m_AnbarDA = null;
        private MODEL.DA.ProductMainGroupDA m_MainDA = null;
        private MODEL.DA.ProductSubGroupDA m_SubDA = null;
        private MODEL.DA.Product_AnbarDA m_Product_AnbarDA = null;
        private MODEL.DA.ProductDA m_ProductDA = null;
        private MODEL.DA.CustomerDA m_CustomerDA = null;
        private MODEL.DA.SanadDA m_SanadDA = null;
        private MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA = null;
        private MODEL.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA = null;
        private MODEL.DA.CityDA m_CityDA = null;
        private MODEL.DA.InvoiceDA m_InvoiceDA = null;

        /// <summary>
        /// Holds per-machine settings; every read and write passes the host name trimmed and
        /// lower-cased, so that same normalization must be kept for a lookup to match a saved
        /// value.
        /// </summary>
        private MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA = null;

        /// <summary>
        /// Finds user-saved report designs by category ("KardexTedadi" or "KardexRiali") and name.
        /// </summary>
        private MODEL.DA.StiUserReportDA m_StiUserReportDA = null;

        /// <summary>
        /// When true, reports are shown with Form.ActiveForm as owner and the result form becomes
        /// an MDI child; when false, reports are shown against this form or without an owner, and
        /// the result form opens modally. The parameterless constructor sets it true; the other
        /// constructor takes it from the caller.
        /// </summary>
        private bool showInMdiParentForm;
        /// <summary>
        /// Setting keys used by the print handlers; both constructors assign the same three names,
        /// so loads and saves agree.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";


        #region Constructors and Destructors

        /// <summary>
        /// Standard entry: fills the warehouse and main-group lookups, selects their first rows,
        /// and restores this machine's print settings.
        /// </summary>
        public ProductKardex_PreviewReport()
        {
            // Must run first: it creates the controls and wires the EditValueChanged handlers that
            // the assignments below rely on to cascade.
            InitializeComponent();

            m_CommonDA = new MODEL.DA.CommonDA();
            m_AnbarDA = new MODEL.DA.AnbarDA();
            m_MainDA = new MODEL.DA.ProductMainGroupDA();
            m_SubDA = new MODEL.DA.ProductSubGroupDA();
            m_Product_AnbarDA = new MODEL.DA.Product_AnbarDA();
            m_ProductDA = new MODEL.DA.ProductDA();
            m_CustomerDA = new MODEL.DA.CustomerDA();
            m_SanadDA = new MODEL.DA.SanadDA();
            m_SoftwareSettingDA = new MODEL.DA.SoftwareSettingDA();
            m_InvoicePrintSettingDA = new MODEL.DA.InvoicePrintSettingDA();
            m_CityDA = new MODEL.DA.CityDA();
            m_InvoiceDA = new MODEL.DA.InvoiceDA();
            m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();
            m_StiUserReportDA = new MODEL.DA.StiUserReportDA();

            this.Text = "  نمایش کاردکس کالا";
            showInMdiParentForm = true;
            // Index 0 is the default for all three combos; for the kardex type it means the
            // confirm button runs DoWorkTedadi.
            comboBoxEdit_NoeKardex.SelectedIndex = 0;
            comboBoxEdit_NoeReport.SelectedIndex = 0;
            comboBoxEdit_RavesheMohasebeh.SelectedIndex = 0;
            // The calculation-method controls start hidden;
            // comboBoxEdit_NoeKardex_SelectedIndexChanged shows them only for certain TAG_CODE
            // values together with index 1.
            labelControl_RavesheMohasebeh.Visible = false;
            comboBoxEdit_RavesheMohasebeh.Visible = false;
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = m_AnbarDA.FindAllAnbar();
            lookUpEdit_Anbar.Properties.DataSource = ds.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            // Setting the warehouse here fires lookUpEdit_Anbar_EditValueChanged while the
            // subgroup is still null, so the product stays null until the main group below
            // cascades through a subgroup to a product list. With an empty warehouse table nothing
            // is selected, and the confirm button later reports the missing warehouse.
            if (ds.Tables["Anbar"].Rows.Count > 0)
            {
                lookUpEdit_Anbar.EditValue = ds.Tables["Anbar"].Rows[0]["AnbarId"];
            }
            ds = null;
            System.Data.DataSet ds2 = new System.Data.DataSet();
            ds2 = m_MainDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = ds2.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            // Selecting the first main group starts the chain: that group's subgroups are loaded
            // and the first is chosen, which loads the products for the selected warehouse and
            // subgroup and chooses the first of those.
            if (ds2.Tables["ProductMainGroup"].Rows.Count > 0)
            {
                lookUpEdit_MainGroup.EditValue = ds2.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
            }
            ds2 = null;
            // Both dates default to today; they only affect the result when radioGroup_Date is at
            // index 1.
            dateEdit_FromDate.EditValue = System.DateTime.Now;
            dateEdit_ToDate.EditValue = System.DateTime.Now;
            // Index 0 means the whole kardex, which GetTedadiData and GetRialiData turn into
            // noDate = true.
            radioGroup_Date.SelectedIndex = 0;
            //------------------
            myDirectPrintKey = "ProductKardexDirectPrint";
            // The stored flag is read by host name; if it differs from the designer state,
            // assigning it raises checkEdit_DirectPrint_CheckedChanged, which saves it back and
            // also updates the printer panel and caption.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            // The caption follows the mode, print when direct printing is on and preview
            // otherwise; the CheckedChanged handler uses the same two texts.
            if (checkEdit_DirectPrint.Checked)
                simpleButton_Taeed.Text = "چاپ  F3";
            else
                simpleButton_Taeed.Text = "پیش نمایش  F3";


            mydefaultPrinterName = "DefaultProductKardexPrinterName";
            // Example: if nothing is saved under the form-specific key, the result is an empty
            // string and the machine-wide "DefaultPrinterName" entry is used instead.
            string myPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (myPrinterName == "")
                myPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textEdit_PrinterName.EditValue = myPrinterName;

            myFewPrintKey = "ProductKardexFewPrint";
            // Assigning the spin value fires spinEdit_FewPrint_EditValueChanged, which writes it
            // straight back through UpdateId. A stored 0 is replaced by 1 below, so at least one
            // copy is requested, and that 1 is saved as well.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            var myFewPrint = System.Convert.ToInt16(spinEdit_FewPrint.EditValue);
            if (myFewPrint == 0)
                spinEdit_FewPrint.EditValue = 1;
        }

        /// <summary>
        /// Opens the form preset to an existing product-in-warehouse record; the caller chooses how
        /// reports and the result form are shown.
        /// </summary>
        public ProductKardex_PreviewReport(MODEL.DATA.Product_AnbarDATA myPro, bool ShowInMdiParentForm)
        {
            InitializeComponent();

            m_CommonDA = new MODEL.DA.CommonDA();
            m_AnbarDA = new MODEL.DA.AnbarDA();
            m_MainDA = new MODEL.DA.ProductMainGroupDA();
            m_SubDA = new MODEL.DA.ProductSubGroupDA();
            m_Product_AnbarDA = new MODEL.DA.Product_AnbarDA();
            m_ProductDA = new MODEL.DA.ProductDA();
            m_CustomerDA = new MODEL.DA.CustomerDA();
            m_SanadDA = new MODEL.DA.SanadDA();
            m_SoftwareSettingDA = new MODEL.DA.SoftwareSettingDA();
            m_InvoicePrintSettingDA = new MODEL.DA.InvoicePrintSettingDA();
            m_CityDA = new MODEL.DA.CityDA();
            m_InvoiceDA = new MODEL.DA.InvoiceDA();
            m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();
            m_StiUserReportDA = new MODEL.DA.StiUserReportDA();

            this.Text = "  نمایش کاردکس کالا";
            showInMdiParentForm = ShowInMdiParentForm;
            // The keys are set so the print-setting handlers save under the same names as the
            // parameterless constructor; the stored flag, printer name and copy count are not read
            // in this constructor.
            myDirectPrintKey = "ProductKardexDirectPrint";
            mydefaultPrinterName = "DefaultProductKardexPrinterName";
            myFewPrintKey = "ProductKardexFewPrint";
            comboBoxEdit_NoeKardex.SelectedIndex = 0;
            comboBoxEdit_NoeReport.SelectedIndex = 0;
            comboBoxEdit_RavesheMohasebeh.SelectedIndex = 0;
            labelControl_RavesheMohasebeh.Visible = false;
            comboBoxEdit_RavesheMohasebeh.Visible = false;
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = m_AnbarDA.FindAllAnbar();
            lookUpEdit_Anbar.Properties.DataSource = ds.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            // There is no first-row fallback here: the warehouse comes from myPro, and
            // myPro.TheProduct with its subgroup and main-group chain must be non-null for the
            // assignments that follow.
            lookUpEdit_Anbar.EditValue = myPro.AnbarId;
            ds = null;
            System.Data.DataSet ds2 = new System.Data.DataSet();
            ds2 = m_MainDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = ds2.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            // The main-group change cascades and picks the first subgroup and its first product;
            // the two assignments after it then overwrite those picks with myPro's subgroup and
            // product, so this order must be kept.
            lookUpEdit_MainGroup.EditValue = myPro.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId;
            ds2 = null;
            lookUpEdit_SubGroup.EditValue = myPro.TheProduct.theProductSubGroup.ProductSubGroupId;
            lookUpEdit_Product.EditValue = myPro.ProductId;
            dateEdit_FromDate.EditValue = System.DateTime.Now;
            dateEdit_ToDate.EditValue = System.DateTime.Now;
            radioGroup_Date.SelectedIndex = 0;
        }

        #endregion Constructors and Destructors

        #region Form Method

        /// <summary>
        /// Adjusts the layout by HomePageForm.TAG_CODE. The first switch hides the report-type and
        /// warehouse controls and locks the kardex type for codes 10, 11, 12, 21 and 22; the second
        /// hides the customer filter for those same codes and disables the customer lookup for 13,
        /// 19, 23 and 29. Any other code keeps the designer layout.
        /// </summary>
        private void ProductKardex_PreviewReport_Load(object sender, System.EventArgs e)
        {
            //مدیریت گزینه های ورودی فرم
            switch (HomePageForm.TAG_CODE)
            {
                case "10":

                    //کالاهای نزد دیگران
                    labelControl_NoeReport.Visible = false;
                    comboBoxEdit_NoeReport.Visible = false;

                    // The warehouse lookup is only hidden; it keeps the value chosen in the
                    // constructor, which the confirm and list buttons still pass on.
                    labelControl_Anbar.Visible = false;
                    lookUpEdit_Anbar.Visible = false;

                    // Disabling the combo keeps it at index 0 as set in the constructor, so users
                    // on these codes cannot switch to the value report.
                    comboBoxEdit_NoeKardex.Enabled = false;
                    break;

                case "11":  //کالاهای دیگران نزد ما

                case "12":  //کالاهای امانی - کالاهای نزد ما

                    labelControl_Anbar.Visible = false;
                    lookUpEdit_Anbar.Visible = false;
                    comboBoxEdit_NoeKardex.Enabled = false;
                    labelControl_NoeReport.Visible = false;
                    comboBoxEdit_NoeReport.Visible = false;
                    break;

                case "21": //کالاهای واگذار شده به دیگران

                case "22": //کالاهای دیگران واگذار شده به ما

                    labelControl_Anbar.Visible = false;
                    lookUpEdit_Anbar.Visible = false;
                    comboBoxEdit_NoeKardex.Enabled = false;
                    labelControl_NoeReport.Visible = false;
                    comboBoxEdit_NoeReport.Visible = false;
                    break;
            }
            switch (HomePageForm.TAG_CODE)
            {
                case "10":  //کالاهای نزد دیگران
                case "11":  //کالاهای دیگران نزد ما

                case "12":  //کالاهای امانی - کالاهای نزد ما

                case "21":  //کالاهای واگذار شده به دیگران

                case "22":  //کالاهای دیگران واگذار شده به ما

                    checkEdit_Customer.Visible = false;
                    lookUpEdit_Customer.Visible = false;
                    break;

                case "13":  //کالاهای پلمپی ما نزد طرف حساب
                case "19":  //کالاهای مازاد ما نزد طرف حساب
                case "23":  //کالاهای پلمپی طرف حساب نزد ما
                case "29":  //کالاهای مازاد طرف حساب نزد ما

                    // Only the lookup is disabled; the check box stays visible, and ticking it
                    // enables the lookup again through checkEdit_Customer_CheckedChanged.
                    lookUpEdit_Customer.Enabled = false;
                    break;
            }
            //--------------
            //TopMost
            if (SplashForm._Kit.IndexOf("TopMost", System.StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }

        /// <summary>
        /// The date editors are editable only at index 1; at index 0 the dates are still read and
        /// converted, but are sent with noDate = true.
        /// </summary>
        private void radioGroup_Date_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            dateEdit_FromDate.Enabled = (radioGroup_Date.SelectedIndex == 1);
            dateEdit_ToDate.Enabled = (radioGroup_Date.SelectedIndex == 1);
        }

        /// <summary>
        /// First link of the lookup chain. A non-null main group reloads the subgroup list and
        /// selects its first item, which raises lookUpEdit_SubGroup_EditValueChanged; a group with
        /// no subgroups, or a cleared main group, sets the subgroup to null, and that handler then
        /// clears the product.
        /// </summary>
        private void lookUpEdit_MainGroup_EditValueChanged(object sender, System.EventArgs e)
        {
            if (lookUpEdit_MainGroup.EditValue != null)
            {
                System.Collections.Generic.List<MODEL.DapperDTO.ProductSubGroupDTO> ds = new System.Collections.Generic.List<MODEL.DapperDTO.ProductSubGroupDTO>();
                ds = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = ds;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                if (ds.Count > 0)
                {
                    lookUpEdit_SubGroup.EditValue = ds[0].ProductSubGroupId;
                }
                else
                {
                    lookUpEdit_SubGroup.EditValue = null;
                }
            }
            else
            {
                lookUpEdit_SubGroup.EditValue = null;
            }
        }

        /// <summary>
        /// Reloads the products held in the selected warehouse and subgroup and selects the first,
        /// or clears the product when either key is missing or the list is empty.
        /// lookUpEdit_Anbar_EditValueChanged does the same work, so a change to either one
        /// refreshes the product list.
        /// </summary>
        private void lookUpEdit_SubGroup_EditValueChanged(object sender, System.EventArgs e)
        {
            if ((lookUpEdit_Anbar.EditValue != null) & (lookUpEdit_SubGroup.EditValue != null))
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(lookUpEdit_Anbar.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                lookUpEdit_Product.Properties.DataSource = ds.Tables["Product_Anbar"];
                lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                lookUpEdit_Product.Properties.ValueMember = "ProductId";
                if (ds.Tables["Product_Anbar"].Rows.Count > 0)
                {
                    lookUpEdit_Product.EditValue = ds.Tables["Product_Anbar"].Rows[0]["ProductId"];
                }
                else
                {
                    lookUpEdit_Product.EditValue = null;
                }
                ds = null;
            }
            else
            {
                lookUpEdit_Product.EditValue = null;
            }
        }

        /// <summary>
        /// Same product reload as the subgroup handler, keyed on the newly chosen warehouse.
        /// </summary>
        private void lookUpEdit_Anbar_EditValueChanged(object sender, System.EventArgs e)
        {
            if ((lookUpEdit_Anbar.EditValue != null) & (lookUpEdit_SubGroup.EditValue != null))
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(lookUpEdit_Anbar.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                lookUpEdit_Product.Properties.DataSource = ds.Tables["Product_Anbar"];
                lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                lookUpEdit_Product.Properties.ValueMember = "ProductId";
                if (ds.Tables["Product_Anbar"].Rows.Count > 0)
                {
                    lookUpEdit_Product.EditValue = ds.Tables["Product_Anbar"].Rows[0]["ProductId"];
                }
                else
                {
                    lookUpEdit_Product.EditValue = null;
                }
                ds = null;
            }
            else
            {
                lookUpEdit_Product.EditValue = null;
            }
        }

        /// <summary>
        /// Shows the calculation-method controls only when TAG_CODE is 13, 19, 23 or 29 and index 1
        /// is chosen. The combo's selected index is still passed to GetRialiData and the result
        /// form whether or not it is visible.
        /// </summary>
        private void comboBoxEdit_NoeKardex_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (HomePageForm.TAG_CODE)
            {
                case "13":  //کالاهای پلمپی ما نزد طرف حساب
                case "19":  //کالاهای مازاد ما نزد طرف حساب
                case "23":  //کالاهای پلمپی طرف حساب نزد ما
                case "29":  //کالاهای مازاد طرف حساب نزد ما

                    switch (comboBoxEdit_NoeKardex.SelectedIndex)
                    {
                        case 0:
                            labelControl_RavesheMohasebeh.Visible = false;
                            comboBoxEdit_RavesheMohasebeh.Visible = false;
                            break;

                        case 1:
                            labelControl_RavesheMohasebeh.Visible = true;
                            comboBoxEdit_RavesheMohasebeh.Visible = true;
                            break;
                    }
                    break;

                default:

                    labelControl_RavesheMohasebeh.Visible = false;
                    comboBoxEdit_RavesheMohasebeh.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Ticking the box enables the customer lookup, loads active customers and selects the
        /// first; clearing it disables the lookup and sets it to null, and the report methods then
        /// send customerId 0.
        /// </summary>
        private void checkEdit_Customer_CheckedChanged(object sender, System.EventArgs e)
        {
            lookUpEdit_Customer.Enabled = checkEdit_Customer.Checked;
            if (checkEdit_Customer.Checked)
            {
                System.Collections.Generic.List<MODEL.DapperDTO.CustomerSimpleDTO> ds = new System.Collections.Generic.List<MODEL.DapperDTO.CustomerSimpleDTO>();
                // The active-only condition is passed as a WHERE clause string; the KeyPress
                // handler below passes the same condition with different spacing.
                ds = m_CustomerDA.FindAllCustomerByDapper(" WHERE  (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = ds;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (ds.Count > 0)
                {
                    lookUpEdit_Customer.EditValue = ds[0].CustomerId;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }
            }
            else
            {
                lookUpEdit_Customer.EditValue = null;
            }
        }
        #endregion Form Method

        #region lookUpEdit QueryPopUp

        /// <summary>
        /// Each popup rebuilds its columns from the current data source when it opens, then hides
        /// the id column and sets the Persian captions. The column names used must exist in the
        /// bound data, because each Columns[...] result is used directly.
        /// </summary>
        private void lookUpEdit_Anbar_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lkp = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lkp != null)
            {
                lkp.Properties.PopulateColumns();
                lkp.Properties.Columns["AnbarId"].Visible = false;
                lkp.Properties.Columns["AnbarName"].Caption = "نام انبار";
            }
        }

        private void lookUpEdit_MainGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lkp = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lkp != null)
            {
                lkp.Properties.PopulateColumns();
                lkp.Properties.Columns["ProductMainGroupId"].Visible = false;
                lkp.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                lkp.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
            }
        }

        /// <summary>
        /// The subgroup source is a list of DTOs, so the populated columns come from its public
        /// properties and must include the id, code and name used here.
        /// </summary>
        private void lookUpEdit_SubGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lkp = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lkp != null)
            {
                lkp.Properties.PopulateColumns();
                lkp.Properties.Columns["ProductSubGroupId"].Visible = false;
                lkp.Properties.Columns["ProductSubGroupCode"].Caption = "کد گروه";
                lkp.Properties.Columns["ProductSubGroupName"].Caption = "نام گروه";
            }
        }

        /// <summary>
        /// The product table also carries AnbarId, which is hidden together with the product id so
        /// that only code and name are shown.
        /// </summary>
        private void lookUpEdit_Product_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lkp = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lkp != null)
            {
                lkp.Properties.PopulateColumns();
                lkp.Properties.Columns["AnbarId"].Visible = false;
                lkp.Properties.Columns["ProductId"].Visible = false;
                lkp.Properties.Columns["ProductCode"].Caption = "کد کالا";
                lkp.Properties.Columns["ProductName"].Caption = "نام کالا";
            }
        }

        private void lookUpEdit_Customer_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lkp = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lkp != null)
            {
                lkp.Properties.PopulateColumns();
                lkp.Properties.Columns["CustomerId"].Visible = false;
                lkp.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
            }
        }
        #endregion lookUpEdit QueryPopUp

        #region simpleButton ClickMethods

        /// <summary>
        /// Confirm button. Checks the warehouse, the product and, when the filter is ticked, the
        /// customer, stopping at the first missing one with a message. It then looks up the
        /// product-in-warehouse record before choosing the report by kardex type index.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, System.EventArgs e)
        {
            if (lookUpEdit_Anbar.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا نام انبار را مشخص نمایید");
                return;
            }
            if (lookUpEdit_Product.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا نام کالا را مشخص نمایید");
                return;
            }
            if ((checkEdit_Customer.Checked == true) && (lookUpEdit_Customer.EditValue == null))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا نام طرف حساب را مشخص نمایید");
                return;
            }
            // A null result means no record exists for this warehouse and product pair, which is
            // handled by the deleted-by-another-user message in the else branch.
            MODEL.DTO.SimpleProduct_AnbarDTO myProduct_AnbarSimpleDATA = m_Product_AnbarDA.GetSimpleProduct_Anbar(System.Convert.ToInt32(lookUpEdit_Anbar.EditValue), System.Convert.ToInt32(lookUpEdit_Product.EditValue));
            if (myProduct_AnbarSimpleDATA != null)
            {
                // Index 0 runs DoWorkTedadi and index 1 runs DoWorkRiali; the designer's item list
                // holds only these two entries.
                switch (comboBoxEdit_NoeKardex.SelectedIndex)
                {
                    case 0:

                        DoWorkTedadi();
                        break;

                    case 1:

                        DoWorkRiali();
                        break;
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ",
                        "خطای شبکه ");
            }
        }

        /// <summary>
        /// Builds the count kardex. Data is fetched on a worker through GetTedadiData; after the
        /// await the method resumes on the UI thread, so the report and controls below are used
        /// from the thread that owns them. Being async void, it is not awaited by
        /// simpleButton_Taeed_Click, which returns as soon as the await begins.
        /// </summary>
        private async void DoWorkTedadi()
        {
            stiDataSet.ProductKardexTedadi_DataSet tmpset = await System.Threading.Tasks.Task.Run(() => GetTedadiData());
            /////
            var myRepName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KardexTedadi_RepDefaultName");
            // A static Stimulsoft flag, set before any report is shown, so it applies to every
            // Stimulsoft designer in the process.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            // The per-machine design name just read decides the path: an empty string, or the
            // value SafeFarsiStr returns for the default-design label, uses the built-in
            // stiReport_KardexTedadi; any other name loads that saved design.
            if (myRepName != "" && myRepName != SafeFarsiStr("طرح پیش فرض"))
            {
                // The category "KardexTedadi" matches the key simpleButton_AdvancedForm_Click
                // gives KardexTedadi_stiUserReportForm, so designs saved under that category are
                // the ones found here.
                var myReportDATA = m_StiUserReportDA.GetByReportName("KardexTedadi", myRepName);
                if (myReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                    "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                try
                {
                // A new StiReport is created for each run and loaded from the stored stream; its
                // ReportName takes the form caption.
                Stimulsoft.Report.StiReport sti_XX = new Stimulsoft.Report.StiReport();
                sti_XX.Load(myReportDATA.StiReportFileStream);
                sti_XX.ReportName = this.Text;
                if (checkEdit_DirectPrint.Checked)
                {
                    sti_XX.PrinterSettings.PrinterName = System.Convert.ToString(textEdit_PrinterName.EditValue);
                }
                // In Stimulsoft, values written through the report indexer go to the compiled
                // report, so Compile() comes before the variable assignments. ManghoolVaredeh and
                // ManghoolSadereh start at 0m, and the check box sets NoShowVaredehSadereh.
                sti_XX.Compile();
                sti_XX["NoShowVaredehSadereh"] = checkEdit_NoShowVaredehSadereh.Checked;
                sti_XX["ManghoolVaredeh"] = 0m;
                sti_XX["ManghoolSadereh"] = 0m;
                // The registration name must equal the data source name the design refers to, the
                // same name stiReportDataSource3 carries in the designer.
                sti_XX.RegData("اطلاعات کاردکس تعدادی", tmpset);
                sti_XX.Render();
                sti_XX.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // Prints without showing a dialog, to the printer set above, with the copy
                    // count from spinEdit_FewPrint.
                    sti_XX.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    // In MDI mode the viewer's owner is Form.ActiveForm; otherwise this form is
                    // the owner and the second argument is true.
                    if (showInMdiParentForm)
                        sti_XX.Show(Form.ActiveForm);
                    else
                        sti_XX.Show(this, true);
                }
                }
                catch (System.Exception ex)
                {
                    // Any exception while loading, compiling, rendering or printing is shown, and
                    // then this form is closed.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            else
            {
                // Built-in design path: the same steps run on the designer-created report object,
                // which is reused on every click.
                stiReport_KardexTedadi.ReportName = this.Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_KardexTedadi.PrinterSettings.PrinterName = System.Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_KardexTedadi.Compile();
                    stiReport_KardexTedadi["NoShowVaredehSadereh"] = checkEdit_NoShowVaredehSadereh.Checked;
                    stiReport_KardexTedadi["ManghoolVaredeh"] = 0m;
                    stiReport_KardexTedadi["ManghoolSadereh"] = 0m;
                    stiReport_KardexTedadi.RegData("اطلاعات کاردکس تعدادی", tmpset);
                    stiReport_KardexTedadi.Render();
                    stiReport_KardexTedadi.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_KardexTedadi.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        if (showInMdiParentForm)
                            stiReport_KardexTedadi.Show(Form.ActiveForm);
                        else
                            stiReport_KardexTedadi.Show(this, true);
                    }
                }
                catch (System.Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Value-kardex counterpart of DoWorkTedadi, using GetRialiData, the category "KardexRiali"
        /// and the data source name "اطلاعات کاردکس". It sets two more variables to 0m, and outside
        /// MDI mode it calls Show() with no owner.
        /// </summary>
        private async void DoWorkRiali()
        {
            stiDataSet.ProductKardex_DataSet tmpset = await System.Threading.Tasks.Task.Run(() => GetRialiData());
            /////
            var myRepName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KardexRiali_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            if (myRepName != "" && myRepName != SafeFarsiStr("طرح پیش فرض"))
            {
                var myReportDATA = m_StiUserReportDA.GetByReportName("KardexRiali", myRepName);
                if (myReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                    "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                try
                {
                Stimulsoft.Report.StiReport sti_XX = new Stimulsoft.Report.StiReport();
                sti_XX.Load(myReportDATA.StiReportFileStream);
                sti_XX.ReportName = this.Text;
                if (checkEdit_DirectPrint.Checked)
                {
                    sti_XX.PrinterSettings.PrinterName = System.Convert.ToString(textEdit_PrinterName.EditValue);
                }
                sti_XX.Compile();
                sti_XX["NoShowVaredehSadereh"] = checkEdit_NoShowVaredehSadereh.Checked;
                sti_XX["ManghoolVaredeh"] = 0m;
                sti_XX["ManghoolSadereh"] = 0m;
                // ManghoolPhiVaredeh and ManghoolPhiSadereh are set only for this report type, in
                // both the saved-design and built-in paths.
                sti_XX["ManghoolPhiVaredeh"] = 0m;
                sti_XX["ManghoolPhiSadereh"] = 0m;
                sti_XX.RegData("اطلاعات کاردکس", tmpset);
                sti_XX.Render();
                sti_XX.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    sti_XX.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    if (showInMdiParentForm)
                        sti_XX.Show(Form.ActiveForm);
                    else
                        sti_XX.Show();
                }
                }
                catch (System.Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            else
            {
                // stiReport_KardexRiali is bound in the designer to productKardex_DataSet1 through
                // stiReportDataSource2; RegData below registers the fetched set under that same
                // name.
                stiReport_KardexRiali.ReportName = this.Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_KardexRiali.PrinterSettings.PrinterName = System.Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_KardexRiali.Compile();
                    stiReport_KardexRiali["NoShowVaredehSadereh"] = checkEdit_NoShowVaredehSadereh.Checked;
                    stiReport_KardexRiali["ManghoolVaredeh"] = 0m;
                    stiReport_KardexRiali["ManghoolSadereh"] = 0m;
                    stiReport_KardexRiali["ManghoolPhiVaredeh"] = 0m;
                    stiReport_KardexRiali["ManghoolPhiSadereh"] = 0m;
                    stiReport_KardexRiali.RegData("اطلاعات کاردکس", tmpset);
                    stiReport_KardexRiali.Render();
                    stiReport_KardexRiali.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_KardexRiali.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        if (showInMdiParentForm)
                            stiReport_KardexRiali.Show(Form.ActiveForm);
                        else
                            stiReport_KardexRiali.Show();
                    }
                }
                catch (System.Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }

        #endregion simpleButton ClickMethods

        #region Provate Method

        /// <summary>
        /// Runs on the worker thread started by DoWorkRiali. It copies the filter values inside
        /// this.Invoke, because WinForms controls may only be touched on the thread that created
        /// them; Invoke blocks until the UI thread runs the delegate, which it can do because
        /// DoWorkRiali is suspended in its await. The data call itself then runs on the worker.
        /// </summary>
        private stiDataSet.ProductKardex_DataSet GetRialiData()
        {
            stiDataSet.ProductKardex_DataSet ds = new stiDataSet.ProductKardex_DataSet();
            bool noDate = false;
            int anbarId = 0, productId = 0, noeReport = 0, ravesheMohasebeh = 0;
            string fromText = "", toText = "";
            // 0 means no customer filter; it stays 0 unless the customer box is ticked.
            int customerId = 0;
            // Control values are read on the UI thread.
            this.Invoke((MethodInvoker)(() =>
            {
                noDate = (radioGroup_Date.SelectedIndex == 0);
                anbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                productId = Convert.ToInt32(lookUpEdit_Product.EditValue);
                noeReport = comboBoxEdit_NoeReport.SelectedIndex;
                // The dates are taken as displayed text and converted by ShamsiToMiladi after
                // control returns to the worker; both are converted even when noDate is true.
                fromText = dateEdit_FromDate.Text;
                toText = dateEdit_ToDate.Text;
                ravesheMohasebeh = comboBoxEdit_RavesheMohasebeh.SelectedIndex;
                if (checkEdit_Customer.Checked)
                {
                    customerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                }
            }));
            var fromDate = m_CommonDA.ShamsiToMiladi(fromText);
            var toDate = m_CommonDA.ShamsiToMiladi(toText);
            // ravesheMohasebeh is the one argument the count version does not pass.
            return m_Product_AnbarDA.GetProductKardexRialiDataSet(anbarId, productId, noeReport, noDate, fromDate, toDate, customerId, ravesheMohasebeh);
        }

        /// <summary>
        /// Same pattern as GetRialiData, for the count report and without the calculation method.
        /// </summary>
        private stiDataSet.ProductKardexTedadi_DataSet GetTedadiData()
        {
            stiDataSet.ProductKardexTedadi_DataSet ds = new stiDataSet.ProductKardexTedadi_DataSet();
            bool noDate = false;
            int anbarId = 0, productId = 0, noeReport = 0;
            string fromText = "", toText = "";
            int customerId = 0;
            // Control values are read on the UI thread.
            this.Invoke((MethodInvoker)(() =>
            {
                noDate = (radioGroup_Date.SelectedIndex == 0);
                anbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                productId = Convert.ToInt32(lookUpEdit_Product.EditValue);
                noeReport = comboBoxEdit_NoeReport.SelectedIndex;
                fromText = dateEdit_FromDate.Text;
                toText = dateEdit_ToDate.Text;
                if (checkEdit_Customer.Checked)
                {
                    customerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                }
            }));
            var fromDate = m_CommonDA.ShamsiToMiladi(fromText);
            var toDate = m_CommonDA.ShamsiToMiladi(toText);

            return m_Product_AnbarDA.GetProductKardexTedadiDataSet(anbarId, productId, noeReport, noDate, fromDate, toDate, customerId);
        }
        #endregion Provate Method

        #region keyPress

        /// <summary>
        /// Any key other than Enter (char 13) is swallowed and opens the warehouse picker instead
        /// of typing into the lookup. OK reloads the list and selects the picked warehouse; cancel
        /// reloads and falls back to the first warehouse or null. A changed selection reloads the
        /// product list through lookUpEdit_Anbar_EditValueChanged.
        /// </summary>
        private void lookUpEdit_Anbar_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) { return; }
            e.Handled = true;
            // The using block disposes the picker only after the branch that follows has run, so
            // frm.Anbar_Data is read while the dialog object is still alive.
            using (Welvevik.WinUI.List.AnbarList frm = new List.AnbarList(true))
            if (frm.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_AnbarDA.FindAllAnbar();
                lookUpEdit_Anbar.Properties.DataSource = ds.Tables["Anbar"];
                lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
                ds = null;
                lookUpEdit_Anbar.EditValue = frm.Anbar_Data.AnbarId;
            }
            else
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_AnbarDA.FindAllAnbar();
                lookUpEdit_Anbar.Properties.DataSource = ds.Tables["Anbar"];
                lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
                if (ds.Tables["Anbar"].Rows.Count > 0)
                {
                    lookUpEdit_Anbar.EditValue = ds.Tables["Anbar"].Rows[0]["AnbarId"];
                }
                else
                {
                    lookUpEdit_Anbar.EditValue = null;
                }
                ds = null;
            }
        }

        /// <summary>
        /// Same picker pattern for main groups. After OK, the first entry of
        /// TheProductMainGroupList is used when the list is non-null, otherwise the first table
        /// row; a new value cascades through the subgroups to the products.
        /// </summary>
        private void lookUpEdit_MainGroup_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) { return; }
            e.Handled = true;
            using (Welvevik.WinUI.List.ProductMainGroupList frm = new List.ProductMainGroupList(true))
            if (frm.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_MainDA.FindAllMain();
                lookUpEdit_MainGroup.Properties.DataSource = ds.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                if (frm.TheProductMainGroupList != null)
                {
                    lookUpEdit_MainGroup.EditValue = frm.TheProductMainGroupList[0].ProductMainGroupId;
                }
                else
                {
                    if (ds.Tables["ProductMainGroup"].Rows.Count > 0)
                        lookUpEdit_MainGroup.EditValue = ds.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                    else
                        lookUpEdit_MainGroup.EditValue = null;
                }

                ds = null;
            }
            else
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_MainDA.FindAllMain();
                lookUpEdit_MainGroup.Properties.DataSource = ds.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                if (ds.Tables["ProductMainGroup"].Rows.Count > 0)
                {
                    lookUpEdit_MainGroup.EditValue = ds.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                }
                else
                {
                    lookUpEdit_MainGroup.EditValue = null;
                }
                ds = null;
            }
        }

        /// <summary>
        /// Acts only when a main group is set, opening the picker for that group as loaded by
        /// GetByIdByDapper. With no main group the key is still swallowed and nothing opens.
        /// </summary>
        private void lookUpEdit_SubGroup_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) { return; }
            e.Handled = true;
            if (lookUpEdit_MainGroup.EditValue != null)
            {
                using (Welvevik.WinUI.List.ProductSubGroupList frm = new List.ProductSubGroupList(m_MainDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue)), true))
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    System.Collections.Generic.List<MODEL.DapperDTO.ProductSubGroupDTO> ds = new System.Collections.Generic.List<MODEL.DapperDTO.ProductSubGroupDTO>();
                    ds = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                    lookUpEdit_SubGroup.Properties.DataSource = ds;
                    lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                    lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                    if (frm.TheProductSubGroupList != null)
                    {
                        lookUpEdit_SubGroup.EditValue = frm.TheProductSubGroupList[0].ProductSubGroupId;
                    }
                    else
                    {
                        if (ds.Count > 0)
                        {
                            lookUpEdit_SubGroup.EditValue = ds[0].ProductSubGroupId;
                        }
                        else
                        {
                            lookUpEdit_SubGroup.EditValue = null;
                        }
                    }
                }
                else
                {
                    System.Collections.Generic.List<MODEL.DapperDTO.ProductSubGroupDTO> ds = new System.Collections.Generic.List<MODEL.DapperDTO.ProductSubGroupDTO>();
                    ds = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                    lookUpEdit_SubGroup.Properties.DataSource = ds;
                    lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                    lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                    if (ds.Count > 0)
                    {
                        lookUpEdit_SubGroup.EditValue = ds[0].ProductSubGroupId;
                    }
                    else
                    {
                        lookUpEdit_SubGroup.EditValue = null;
                    }
                }
            }
        }

        /// <summary>
        /// Needs both a warehouse and a subgroup. The typed character and the field name
        /// "ProductName" are handed to ProductsList along with a fixed char argument.
        /// </summary>
        private void lookUpEdit_Product_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) { return; }
            e.Handled = true;
            if ((lookUpEdit_Anbar.EditValue != null) & (lookUpEdit_SubGroup.EditValue != null))
            {
                int e2 = 75;
                string fields = "ProductName";
                using (Welvevik.WinUI.List.ProductsList frm = new List.ProductsList(true, (char)e2, fields, Convert.ToString(e.KeyChar)))
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    System.Data.DataSet ds = new System.Data.DataSet();
                    ds = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(lookUpEdit_Anbar.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                    lookUpEdit_Product.Properties.DataSource = ds.Tables["Product_Anbar"];
                    lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                    lookUpEdit_Product.Properties.ValueMember = "ProductId";
                    ds = null;
                    // The picker result is checked in order: empty list, null first entry,
                    // inactive product, and a product whose Model holds the "#*Not_Article*#"
                    // marker. Each check stops with a message and leaves the selections unchanged,
                    // apart from the product list reloaded above.
                    if (frm.myProductAnbar_DataList == null || frm.myProductAnbar_DataList.Count == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "لیست کالا خالی است");
                        return;
                    }
                    MODEL.DATA.Product_AnbarDATA myProduct_AnbarDATA = frm.myProductAnbar_DataList[0];
                    if (myProduct_AnbarDATA == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد");
                        return;
                    }
                    if (myProduct_AnbarDATA.TheProduct.IsActive == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + myProduct_AnbarDATA.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    if (myProduct_AnbarDATA.TheProduct.Model == "#*Not_Article*#")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("کار خدماتی را نمیتوانید وارد نمایید\n" + myProduct_AnbarDATA.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // The order matters: the warehouse change reloads products and picks the
                    // first, the main-group change reloads subgroups and picks the first, and the
                    // subgroup change reloads products again. Setting the product last replaces
                    // those automatic first-row picks with the chosen product.
                    lookUpEdit_Anbar.EditValue = myProduct_AnbarDATA.AnbarId;
                    lookUpEdit_MainGroup.EditValue = myProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductMainGroupId;
                    lookUpEdit_SubGroup.EditValue = myProduct_AnbarDATA.TheProduct.ProductSubGroupId;
                    lookUpEdit_Product.EditValue = myProduct_AnbarDATA.ProductId;
                }
                else
                {
                    System.Data.DataSet ds = new System.Data.DataSet();
                    ds = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(lookUpEdit_Anbar.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                    lookUpEdit_Product.Properties.DataSource = ds.Tables["Product_Anbar"];
                    lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                    lookUpEdit_Product.Properties.ValueMember = "ProductId";
                    if (ds.Tables["Product_Anbar"].Rows.Count > 0)
                    {
                        lookUpEdit_Product.EditValue = ds.Tables["Product_Anbar"].Rows[0]["ProductId"];
                    }
                    else
                    {
                        lookUpEdit_Product.EditValue = null;
                    }
                    ds = null;
                }
            }
        }

        /// <summary>
        /// Customer picker: OK selects frm.myCustomerData after reloading the active customers;
        /// cancel falls back to the first active customer or null.
        /// </summary>
        private void lookUpEdit_Customer_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) { return; }
            e.Handled = true;
            using (Welvevik.WinUI.List.CustomersList frm = new List.CustomersList(true, false))
            if (frm.ShowDialog() == DialogResult.OK)
            {
                System.Collections.Generic.List<MODEL.DapperDTO.CustomerSimpleDTO> ds = new System.Collections.Generic.List<MODEL.DapperDTO.CustomerSimpleDTO>();
                ds = m_CustomerDA.FindAllCustomerByDapper(" WHERE  (IsActive=1)");
                lookUpEdit_Customer.Properties.DataSource = ds;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                lookUpEdit_Customer.EditValue = frm.myCustomerData.CustomerId;
            }
            else
            {
                System.Collections.Generic.List<MODEL.DapperDTO.CustomerSimpleDTO> ds = new System.Collections.Generic.List<MODEL.DapperDTO.CustomerSimpleDTO>();
                ds = m_CustomerDA.FindAllCustomerByDapper(" WHERE     (IsActive=1)");
                lookUpEdit_Customer.Properties.DataSource = ds;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (ds.Count > 0)
                {
                    lookUpEdit_Customer.EditValue = ds[0].CustomerId;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }
            }
        }

        #endregion keyPress

        #region Custom ButtonClik

        /// <summary>
        /// Opens the tabular result form instead of a report. A missing product or customer is
        /// flagged on the control through dxErrorProvider1 rather than with a message box.
        /// FirstExist and FirstPurchasePrice from GetByAnbarIdProductIdCustom1 are passed along
        /// with the same filters the reports use, plus the product's display text.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, System.EventArgs e)
        {
            // Stays 0 when the customer filter is off, the same convention the report methods use.
            int customerId = 0;

            if (lookUpEdit_Product.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Product, "لطفا نام کالا را مشخص نمایید");
                return;
            }
            if (checkEdit_Customer.Checked)
            {
                if (lookUpEdit_Customer.EditValue == null)
                {
                    dxErrorProvider1.SetError(lookUpEdit_Customer, "لطفا نام طرف حساب را مشخص نمایید");
                    return;
                }
                customerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            }
            MODEL.DATA.Product_AnbarCustom1DATA myProduct_AnbarCustom1DATA = m_Product_AnbarDA.GetByAnbarIdProductIdCustom1(System.Convert.ToInt32(lookUpEdit_Anbar.EditValue), System.Convert.ToInt32(lookUpEdit_Product.EditValue));
            if (myProduct_AnbarCustom1DATA != null)
            {
                Welvevik.WinUI.Forms.PreviewReportResult.ProductKardex_previewReportResultForm frm = new PreviewReportResult.ProductKardex_previewReportResultForm(comboBoxEdit_NoeKardex.SelectedIndex,
                comboBoxEdit_NoeReport.SelectedIndex, Convert.ToInt32(lookUpEdit_Anbar.EditValue), Convert.ToInt32(lookUpEdit_Product.EditValue), myProduct_AnbarCustom1DATA.FirstExist, myProduct_AnbarCustom1DATA.FirstPurchasePrice, radioGroup_Date.SelectedIndex == 0, m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text), m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text), comboBoxEdit_RavesheMohasebeh.SelectedIndex, customerId, lookUpEdit_Product.Text);
                // In MDI mode the result form becomes a child of the active form and is shown
                // modelessly; otherwise it runs modally and is disposed when closed.
                if (showInMdiParentForm)
                {
                    frm.MdiParent = Form.ActiveForm;
                    frm.Show();
                }
                else
                {
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ",
                    "خطای شبکه ");
            }
        }

        /// <summary>
        /// چاپگر پیشرفته
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, System.EventArgs e)
        {
            // Opens the saved-design manager for the current kardex type. The category strings it
            // receives are the ones DoWorkTedadi and DoWorkRiali pass to GetByReportName, so
            // designs saved under them are what those methods look up by name.
            switch (comboBoxEdit_NoeKardex.SelectedIndex)
            {
                case 0:

                    using (Forms.StiUserReport.KardexTedadi_stiUserReportForm frmKardexTedadi = new Forms.StiUserReport.KardexTedadi_stiUserReportForm("KardexTedadi"))
                        frmKardexTedadi.ShowDialog();
                    break;

                case 1:

                    using (Forms.StiUserReport.KardexRiali_stiUserReportForm frmKardexRiali = new Forms.StiUserReport.KardexRiali_stiUserReportForm("KardexRiali"))
                        frmKardexRiali.ShowDialog();
                    break;
            }
        }
        #endregion Custom ButtonClik

        #region Print Setting

        /// <summary>
        /// The flag is saved for this computer on every change, and the printer panel and button
        /// caption follow it.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Also runs when the parameterless constructor assigns a stored value that differs
            // from the designer state, so loading a stored true writes it back unchanged.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        /// <summary>
        /// printDialog1 comes from the base form. The chosen printer is shown in
        /// textEdit_PrinterName, which the report methods read when printing directly, and it is
        /// saved per machine under the form-specific key that the constructor reads first.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                this.textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Saved through InvoicePrintSettingDA by key alone, without the host name, unlike the
            // direct-print flag and the printer name. Every change is written at once, including
            // the value the constructor assigns.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
        #endregion Print Setting
    }
}
