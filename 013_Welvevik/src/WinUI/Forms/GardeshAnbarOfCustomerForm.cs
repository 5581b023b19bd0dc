/*
 * Lets the user pick a customer and a date range, then queries that customer's warehouse movements
 * and shows them in a modal preview report. The constructor loads the customer list and sets the
 * starting values. The Taeed click checks the inputs, runs the query and either opens the preview
 * or shows a message. The _Error field connects a failed Taeed click to FormClosing, so that close
 * is cancelled.
 */
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms.PreviewReport;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class GardeshAnbarOfCustomerForm : MySimpleBaseFixedForm
    {
        CustomerDA m_CustomerDA;
        CommonDA m_CommonDA;
        /// <summary>
        /// Set to true only on the two failure paths in simpleButton_Taeed_Click, then read and
        /// cleared by the FormClosing handler.
        /// </summary>
        bool _Error;
        Product_AnbarDA m_Product_AnbarDA;
        public GardeshAnbarOfCustomerForm(int CustomerId)
        {
            InitializeComponent();

            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_Product_AnbarDA = new Product_AnbarDA();

            this.Text = "گزارش گردش انبار طرف حساب";
            // The full customer list becomes the lookup's data source, shown by CustomerName and
            // keyed by CustomerId, so EditValue holds the id.
            var List_Customer = m_CustomerDA.FindAllCustomerByDapper(" ");
            lookUpEdit_Customer.Properties.DataSource = List_Customer;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

            // A positive CustomerId is selected as given. Zero or a negative value selects the
            // first customer instead, and an empty list leaves the lookup unset.
            if (CustomerId > 0)
            {
                lookUpEdit_Customer.EditValue = CustomerId;
            }
            else if (List_Customer.Count > 0)
            {
                lookUpEdit_Customer.EditValue = List_Customer[0].CustomerId;
            }

            // Both date editors start on the current date, converted to Shamsi and back through
            // ShamsiToMiladi.
            var CurrentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
            dateEdit_FromDate.EditValue = m_CommonDA.ShamsiToMiladi(CurrentDate);
            dateEdit_ToDate.EditValue = m_CommonDA.ShamsiToMiladi(CurrentDate);

        }
        private void GardeshAnbarOfCustomerForm_Load(object sender, EventArgs e)
        {

        }

        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;

            if (lookUpEdit != null)
            {
                // Columns are rebuilt from the data source each time the popup opens. The named
                // indexers expect the CustomerId, CustomerCode and CustomerName fields to exist
                // there.
                lookUpEdit.Properties.PopulateColumns();

                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                    lookUpEdit.Properties.Columns["CustomerCode"].Width = 50;
                    lookUpEdit.Properties.Columns["CustomerName"].Width = 150;
                }
            }
        }

        private void GardeshAnbarOfCustomerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting _Error on a failed Taeed click makes this cancel the close that follows it,
            // so the dialog stays open after a validation or empty-result message. Every path that
            // should really close must reset _Error to false first. The flag is cleared once it has
            // cancelled a close, so a later close still works.
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
            this.Close();
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;

            // A cleared lookup gives a null EditValue, so the report is not run without a
            // customer.
            if (lookUpEdit_Customer.EditValue == null)
            {
                _Error = true;
                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا نام طرف حساب را مشخص نمایید");
                return;
            }

            var CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            var Customer = m_CustomerDA.GetByIdByDapper(CustomerId);
            // The dates are read from the editors' displayed Text, not EditValue, and converted
            // from Shamsi to Miladi before the query.
            var FromDate = m_CommonDA.ShamsiToMiladi(dateEdit_FromDate.Text);
            var ToDate = m_CommonDA.ShamsiToMiladi(dateEdit_ToDate.Text);

            bool IsAmaniReport = false;
            bool IsAsliReport = false;
            decimal Amani_EjraNadeShodeh_Start;
            decimal Amani_EjraShodeh_Start;
            decimal Asli_ModatDarSanadMojevedNashodeh_Start;
            decimal Asli_ModatDarSanadMojevedShodeh_Start;
            // Besides the DataSet, the query returns two report-type flags and four starting
            // balances through out parameters. All of them go unchanged to the preview form.
            var dsReport = m_Product_AnbarDA.FindAllGardeshFYAnbarOfCustomer(CustomerId, FromDate, ToDate,
                out IsAmaniReport, out IsAsliReport,
                out Amani_EjraNadeShodeh_Start, out Amani_EjraShodeh_Start, out Asli_ModatDarSanadMojevedNashodeh_Start, out Asli_ModatDarSanadMojevedShodeh_Start);

            // The emptiness check looks only at this named table. Any other tables in dsReport are
            // not checked before the preview is shown.
            if (dsReport.Tables["اطلاعات گردش انبار طرف حساب"].Rows.Count == 0)
            {
                _Error = true;
                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nاطلاعاتی برای این طرف حساب در این بازه زمانی ، یافت نشد");
                return;
            }

            GardeshAnbarOfCustomer_PreviewReport GardeshAnbarOfCustomer_PreviewReport =
                new GardeshAnbarOfCustomer_PreviewReport(dsReport, Customer,
                FromDate, ToDate ,IsAmaniReport, IsAsliReport, 
                Amani_EjraNadeShodeh_Start, Amani_EjraShodeh_Start, Asli_ModatDarSanadMojevedNashodeh_Start, Asli_ModatDarSanadMojevedShodeh_Start);
            GardeshAnbarOfCustomer_PreviewReport.ShowDialog();
        }
    }
}
