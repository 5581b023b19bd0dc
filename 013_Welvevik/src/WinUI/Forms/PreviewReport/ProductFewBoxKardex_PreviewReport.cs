/*
 * Collects the filters for a product kardex report (warehouse, main group, sub group, product, an
 * optional customer and a date range) and opens a result form built from them. The constructor
 * fills the warehouse and main group lookups and presets every selection from the passed
 * Product_AnbarDATA. From then on the EditValueChanged handlers cascade: a main group change
 * reloads the sub groups, and a sub group or warehouse change reloads the products held in that
 * warehouse and sub group. Print options are saved under keys tied to the machine's host name.
 * Load hides or disables controls according to HomePageForm.TAG_CODE, and the show button
 * validates the choices and re-reads the product record before opening the result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReportResult;
using System.ComponentModel;
namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class ProductFewBoxKardex_PreviewReport : MyBase_PreviewReport
    {
        CommonDA m_CommonDA;
        AnbarDA m_AnbarDA;
        ProductMainGroupDA m_MainDA;
        ProductSubGroupDA m_SubDA;
        Product_AnbarDA m_Product_AnbarDA;
        ProductDA m_ProductDA;
        CustomerDA m_CustomerDA;
        SanadDA m_SanadDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        CityDA m_CityDA;
        InvoiceDA m_InvoiceDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Decides in simpleButton_ShowListi_Click whether the result form opens as an MDI child or
        /// as a modal dialog.
        /// </summary>
        private bool showInMdiParentForm;
        /// <summary>
        /// Setting keys used when saving this report's direct-print flag, printer name and copy
        /// count, so the values stay separate from other reports.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";


        public ProductFewBoxKardex_PreviewReport(Product_AnbarDATA myPro, Boolean ShowInMdiParentForm)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_AnbarDA = new AnbarDA();
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductDA = new ProductDA();
            m_CustomerDA = new CustomerDA();
            m_SanadDA = new SanadDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CityDA = new CityDA();
            m_InvoiceDA = new InvoiceDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            this.Text = "  نمایش کاردکس کالا";
            showInMdiParentForm = ShowInMdiParentForm;
            myDirectPrintKey = "ProductFewBoxKardexDirectPrint";
            mydefaultPrinterName = "DefaultProductFewBoxKardexPrinterName";
            myFewPrintKey = "ProductFewBoxKardexFewPrint";


            // Only the "Anbar" table of the returned DataSet is bound, with AnbarId as the value
            // and AnbarName as the text.
            DataSet myds = new DataSet();
            myds = m_AnbarDA.FindAllAnbar();
            lookUpEdit_Anbar.Properties.DataSource = myds.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            // The sub group is still null at this point, so the warehouse handler clears the
            // product instead of loading it.
            lookUpEdit_Anbar.EditValue = myPro.AnbarId;
            myds = null;
            DataSet myds1 = new DataSet();
            myds1 = m_MainDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = myds1.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            // Setting the main group fires its handler, which loads that group's sub groups and
            // selects the first one. The sub group and product are therefore assigned afterwards,
            // replacing those first-row defaults with the passed product's own values.
            lookUpEdit_MainGroup.EditValue = myPro.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId;
            myds1 = null;
            // This assignment runs the sub group handler, which loads the products for the chosen
            // warehouse and sub group. Only after that list exists can the product id below find a
            // matching row.
            lookUpEdit_SubGroup.EditValue = myPro.TheProduct.theProductSubGroup.ProductSubGroupId;
            lookUpEdit_Product.EditValue = myPro.ProductId;
            dateEdit_FromDate.EditValue = DateTime.Now;
            dateEdit_ToDate.EditValue = DateTime.Now;
            // Index 0 means the whole kardex, so the date editors are disabled through the
            // SelectedIndexChanged handler. Both dates still default to today for when the user
            // switches to index 1.
            radioGroup_Date.SelectedIndex = 0;
        }

        /// <summary>
        /// Both date editors are enabled only for index 1, the "between dates" option; index 0 or
        /// no selection disables them.
        /// </summary>
        private void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateEdit_FromDate.Enabled = radioGroup_Date.SelectedIndex == 1;
            dateEdit_ToDate.Enabled = radioGroup_Date.SelectedIndex == 1;
        }
        /// <summary>
        /// Columns are rebuilt from the current data source before each popup, because the source
        /// can be replaced by the cascading handlers. The id column is then hidden and the visible
        /// columns get Persian captions; this relies on the source having these exact column names.
        /// </summary>
        private void lookUpEdit_Anbar_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["AnbarId"].Visible = false;
                edit.Properties.Columns["AnbarName"].Caption = "نام انبار";
            }
        }

        private void lookUpEdit_MainGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["ProductMainGroupId"].Visible = false;
                edit.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                edit.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
            }
        }

        private void lookUpEdit_SubGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["ProductSubGroupId"].Visible = false;
                edit.Properties.Columns["ProductSubGroupCode"].Caption = "کد گروه";
                edit.Properties.Columns["ProductSubGroupName"].Caption = "نام گروه";
            }
        }

        /// <summary>
        /// The product source is the "Product_Anbar" table, which also carries AnbarId, so that
        /// column is hidden along with ProductId.
        /// </summary>
        private void lookUpEdit_Product_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["AnbarId"].Visible = false;
                edit.Properties.Columns["ProductId"].Visible = false;
                edit.Properties.Columns["ProductCode"].Caption = "کد کالا";
                edit.Properties.Columns["ProductName"].Caption = "نام کالا";
            }
        }

        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["CustomerId"].Visible = false;
                edit.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
            }
        }


        /// <summary>
        /// Checking the box loads only active customers (the IsActive=1 filter) and selects the
        /// first one. An empty result or an unchecked box leaves the lookup with no value, which
        /// the show button then treats as "no customer".
        /// </summary>
        private void checkEdit_Customer_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Customer.Enabled = checkEdit_Customer.Checked;
            if (checkEdit_Customer.Checked)
            {
                var DT = m_CustomerDA.FindAllCustomerByDapper(" WHERE  (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = DT;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (DT.Count > 0)
                {
                    lookUpEdit_Customer.EditValue = DT[0].CustomerId;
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

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is stored per machine under the trimmed, lower-cased host name, so
            // differences in case or spacing in the name still map to the same record.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), myDirectPrintKey,
                checkEdit_DirectPrint.Checked);
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            // The printer name is shown and saved only when the dialog returns OK; cancelling
            // keeps the previous printer.
            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.textEdit_PrinterName.EditValue = this.printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), this.mydefaultPrinterName,
                    printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // The copy count is saved on every value change under this report's key.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        private void lookUpEdit_Anbar_EditValueChanged(object sender, EventArgs e)
        {
            // Products are looked up by both warehouse and sub group, so a null in either one
            // clears the product instead of querying.
            if (lookUpEdit_Anbar.EditValue != null && lookUpEdit_SubGroup.EditValue != null)
            {
                DataSet myds = new DataSet();
                myds = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(lookUpEdit_Anbar.EditValue),
                    Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                lookUpEdit_Product.Properties.DataSource = myds.Tables["Product_Anbar"];
                lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                lookUpEdit_Product.Properties.ValueMember = "ProductId";
                if (myds.Tables["Product_Anbar"].Rows.Count > 0)
                {
                    // The first product row is selected automatically. As a result, any warehouse
                    // or sub group change replaces the user's earlier product choice.
                    lookUpEdit_Product.EditValue = myds.Tables["Product_Anbar"].Rows[0]["ProductId"];
                }
                else
                {
                    lookUpEdit_Product.EditValue = null;
                }
                myds = null;
            }
            else
            {
                lookUpEdit_Product.EditValue = null;
            }
        }

        /// <summary>
        /// Clearing the main group clears the sub group, and that change in turn clears the product
        /// through the sub group handler.
        /// </summary>
        private void lookUpEdit_MainGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.EditValue != null)
            {
                var DT = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = DT;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                if (DT.Count > 0)
                {
                    lookUpEdit_SubGroup.EditValue = DT[0].ProductSubGroupId;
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
        /// Same query as the warehouse handler. Each of the two controls must refresh the product
        /// list when it changes, because the list depends on both values.
        /// </summary>
        private void lookUpEdit_SubGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Anbar.EditValue != null && lookUpEdit_SubGroup.EditValue != null)
            {
                DataSet myds = new DataSet();
                myds = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(lookUpEdit_Anbar.EditValue),
                    Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                lookUpEdit_Product.Properties.DataSource = myds.Tables["Product_Anbar"];
                lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                lookUpEdit_Product.Properties.ValueMember = "ProductId";
                if (myds.Tables["Product_Anbar"].Rows.Count > 0)
                {
                    lookUpEdit_Product.EditValue = myds.Tables["Product_Anbar"].Rows[0]["ProductId"];
                }
                else
                {
                    lookUpEdit_Product.EditValue = null;
                }
                myds = null;
            }
            else
            {
                lookUpEdit_Product.EditValue = null;
            }
        }

        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            // Stays 0 when the customer checkbox is unchecked; otherwise it holds the selected
            // customer's id.
            Int32 myCustomerId = 0;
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
                myCustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            }

            // The warehouse/product record is read again rather than reused from the lookup row. A
            // null result is reported as the product having been deleted by another user.
            var myPro = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(lookUpEdit_Anbar.EditValue),
                Convert.ToInt32(lookUpEdit_Product.EditValue));
            if (myPro != null)
            {
                // Index 0 is passed as the whole-kardex flag. Both dates are converted from their
                // displayed Shamsi text to Gregorian, even when the flag makes the range
                // irrelevant.
                ProductFewBoxKardex_previewReportResultForm previewBox =
                    new ProductFewBoxKardex_previewReportResultForm(myPro,
                        radioGroup_Date.SelectedIndex == 0,
                        m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text),
                        m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text),
                        myCustomerId);
                if (showInMdiParentForm)
                {
                    // The parent is whatever form is active at click time, and the preview stays
                    // open without blocking. In the other branch the preview runs modally and is
                    // disposed once it closes.
                    previewBox.MdiParent = ActiveForm;
                    previewBox.Show();
                }
                else
                    using (previewBox)
                        previewBox.ShowDialog();
            }
            else
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

        }

        private void ProductFewBoxKardex_PreviewReport_Load(object sender, EventArgs e)
        {
            // Codes 10, 11, 12, 21 and 22 all reach a branch that hides the warehouse label and
            // lookup; for every other code both stay visible.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                    labelControl_Anbar.Visible = false;
                    lookUpEdit_Anbar.Visible = false;
                    break;

                default:
                    switch (HomePageForm.TAG_CODE)
                    {
                        case "11":
                        case "12":
                            labelControl_Anbar.Visible = false;
                            lookUpEdit_Anbar.Visible = false;
                            break;

                        default:
                            switch (HomePageForm.TAG_CODE)
                            {
                                case "21":
                                case "22":
                                    labelControl_Anbar.Visible = false;
                                    lookUpEdit_Anbar.Visible = false;
                                    break;
                            }

                            break;
                    }

                    break;
            }
            // The same five codes also hide the customer checkbox and lookup. For 13, 19, 23 and
            // 29 the lookup is only disabled here, and checking the customer box sets its Enabled
            // state from the box again.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "21":
                case "22":
                    this.checkEdit_Customer.Visible = false;
                    this.lookUpEdit_Customer.Visible = false;
                    break;

                default:
                    switch (HomePageForm.TAG_CODE)
                    {
                        case "13":
                        case "19":
                        case "23":
                        case "29":
                            this.lookUpEdit_Customer.Enabled = false;
                            break;
                    }

                    break;
            }
            // TopMost is set only when "TopMost" is found in _Kit at an index above zero; a match
            // at the very start of the string does not count.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }
    }
}
