using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    /// <summary>
    /// Debtors of one intermediary (broker): the customers on the broker's invoices, each with
    /// the balance of the documents carrying that broker; only those who still owe are reported.
    /// </summary>
    public partial class VasetehBedehkaran_PreviewReport : MyBase_PreviewReport
    {
        #region "PrivateData"

        private CommonDA m_CommonDA;
        private CustomerDA m_CustomerDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private MyPcDefaultDA m_MyPcDefaultDA;

        private string myDirectPrintKey = "VasetehBedehkaranDirectPrint";
        private string mydefaultPrinterName = "DefaultVasetehBedehkaranPrinterName";
        private string myFewPrintKey = "VasetehBedehkaranFewPrint";

        #endregion

        public VasetehBedehkaran_PreviewReport()
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            this.Text = "گزارش بدهکاران یک واسطه";

            // Only active intermediaries are offered; the first one is preselected.
            List<CustomerSimpleDTO> ListVaseteh = m_CustomerDA.FindAllCustomerByDapper(" Where (Vaseteh=1) AND (IsActive=1) ");
            lookUpEdit_Vaseteh.Properties.DataSource = ListVaseteh;
            lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
            if (ListVaseteh.Count > 0)
            {
                lookUpEdit_Vaseteh.EditValue = ListVaseteh[0].CustomerId;
            }

            #region "Set PC Default"

            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked == true) { simpleButton_Taeed.Text = "چاپ  F3"; }
            else { simpleButton_Taeed.Text = "پیش نمایش  F3"; }

            string shortname = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (shortname == "")
            {
                shortname = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = shortname;

            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }

            #endregion
        }

        private void VasetehBedehkaran_PreviewReport_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private async void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Vaseteh.EditValue == null)
            {
                XtraMessageBox.Show(this, "لطفا نام واسطه را انتخاب نمایید");
                return;
            }
            int VasetehId = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
            string VasetehName = lookUpEdit_Vaseteh.Text;

            Enabled = false;
            DataSet myData = await Task.Run(() => GetGridDtos(VasetehId));
            try
            {
                StiDesigner.DontAskSaveReport = true;
                stiReport_VasetehBedehkaran.ReportName = Text;
                if (checkEdit_DirectPrint.Checked == true) { stiReport_VasetehBedehkaran.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue); }
                stiReport_VasetehBedehkaran.Compile();
                stiReport_VasetehBedehkaran["myCondition"] = " واسطه = " + VasetehName;
                stiReport_VasetehBedehkaran.RegData("جدول اطلاعات", myData);
                stiReport_VasetehBedehkaran.Render();
                stiReport_VasetehBedehkaran.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked == true) { stiReport_VasetehBedehkaran.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue)); }
                else { stiReport_VasetehBedehkaran.Show(); }
            }
            catch (Exception x)
            {
                XtraMessageBox.Show(x.Message);
            }
            Enabled = true;
        }

        /// <summary>
        /// The broker's customers (the query leaves SumBed at 0) with each one's balance of the
        /// documents of this broker filled in; rows that owe nothing are dropped.
        /// </summary>
        private DataSet GetGridDtos(int VasetehId)
        {
            DataSet ds = m_CustomerDA.GetVasetehBedehkaranList(VasetehId);
            if (ds.Tables.Count == 0)
            {
                return ds;
            }
            DataTable dt = ds.Tables[0];
            dt.Columns["SumBed"].ReadOnly = false;
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                decimal mandeh = m_CustomerDA.Customer_BedBesMandeh(Convert.ToInt32(dt.Rows[i]["CustomerId"]), "Mandeh", "", VasetehId);
                if (mandeh > 0)
                {
                    dt.Rows[i]["SumBed"] = mandeh;
                }
                else
                {
                    dt.Rows.RemoveAt(i);
                }
            }
            return ds;
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
    }
}
