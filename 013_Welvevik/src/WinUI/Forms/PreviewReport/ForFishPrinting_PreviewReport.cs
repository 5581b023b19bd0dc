/*
 * Edits the print settings for the invoice slip and saves each change as soon as it is made. The
 * direct-print flag and the printer name are stored per machine, keyed by the host name trimmed
 * and lowercased. The copy count is stored by setting name alone, not by host. The constructor
 * loads all three values into the controls, and the event handlers write them back. The advanced
 * button opens a separate dialog for the report layout.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DA;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Printing;
using System.Net;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class ForFishPrinting_PreviewReport : MyBase_PreviewReport
    {
        MyPcDefaultDA m_MyPcDefaultDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        CustomerDA m_CustomerDA;
        CommonDA m_CommonDA;
        InvoiceVasetehDA m_InvoiceVasetehDA;
        Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA;
        InvoiceDA m_InvoiceDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        CityDA m_CityDA;
        SetupNetDA m_SetupNetDA;
        StiUserReportDA m_StiUserReportDA;
        KalamDA m_KalamDA;
        SpeedInvoiceAdjustmentDA m_SpeedInvoiceAdjustmentDA;

        int mySpeedInvoiceId;

        public ForFishPrinting_PreviewReport(int my_SpeedInvoiceId)
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_InvoiceVasetehDA = new InvoiceVasetehDA();
            m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            m_InvoiceDA = new InvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA = new CityDA();
            m_SetupNetDA = new SetupNetDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_KalamDA = new KalamDA();
            m_SpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();

            this.Text = "تنظیمات چاپ برگه فیش فاکتور";

            mySpeedInvoiceId = my_SpeedInvoiceId;

            // Assigning Checked here can raise CheckedChanged, which writes the same value
            // straight back.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForFishPrintingDirectPrint");
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            String printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultForFishPrintingPrinterName");
            // If no slip-specific printer has been saved, the lookup returns an empty string and
            // the machine's general default printer is used. For example, an empty
            // DefaultForFishPrintingPrinterName falls back to DefaultPrinterName.
            if (printerName == "")
                printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textEdit_PrinterName.EditValue = printerName;
            // Setting EditValue can raise EditValueChanged, which stores the loaded count again.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName("ForFishPrintingFewPrint");
        }

        private void ForFishPrinting_PreviewReport_Load(object sender, EventArgs e)
        {
            // Uses an ordinal search, so the form stays on top only when "TopMost" occurs in
            // SplashForm._Kit after its first character.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "ForFishPrintingDirectPrint", checkEdit_DirectPrint.Checked);
            // The printer panel is shown only while direct printing is on.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            // Only an OK result updates the shown name and the saved slip printer, so cancelling
            // keeps the previous choice.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultForFishPrintingPrinterName", printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // The n0 mask keeps the value whole, and every edit is written to the shared setting
            // at once.
            m_InvoicePrintSettingDA.UpdateId("ForFishPrintingFewPrint", Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog after it closes.
            using (StiUserReport.ForFishPrinting_stiUserReportForm frm = new StiUserReport.ForFishPrinting_stiUserReportForm("ForFishPrinting"))
                frm.ShowDialog();
        }
    }
}
