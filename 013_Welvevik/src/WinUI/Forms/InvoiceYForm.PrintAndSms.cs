using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Stimulsoft.Report;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceYForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        private const string InvoiceYTitle = "فاکتور برگشت از فروش";

        /// <summary>
        /// Prints (directPrint, fewPrint copies) or previews the saved sales-return invoice with the
        /// layout and printer this computer chose for it.
        /// </summary>
        private void PrintMyInvoiceY(int invoiceId, int invoiceNumber, bool directPrint, int fewPrint)
        {
            try
            {
                StiReport report = RenderInvoiceY(invoiceId, invoiceNumber);
                if (report == null)
                {
                    this.Enabled = true;
                    return;
                }
                InvoiceReportPrint.PrintOrShow(report, InvoiceReportPrint.PrinterName("DefaultInvoiceYPrinterName"), directPrint, fewPrint);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this.Close();
            }
        }

        /// <summary>The invoice's report filled and rendered; null when its data could not be read or its chosen layout was deleted.</summary>
        private StiReport RenderInvoiceY(int invoiceId, int invoiceNumber)
        {
            InvoiceY_DataSet data = GetInvoiceYGridDtos(invoiceId);
            if (data == null)
                return null;
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
                InvoiceReportPrint.DropTable(data, "اطلاعات سریال کالا");
            StiReport report = InvoiceReportPrint.Choose(this, stiReport_InvoiceY, "InvoiceY");
            if (report != null)
                InvoiceReportPrint.Fill(report, this.Text + "-" + InvoiceYTitle + " شماره " + invoiceNumber, "جداول فاکتور برگشت از فروش", data);
            return report;
        }

        /// <summary>The invoice's report as PDF, for the file a message links to.</summary>
        private byte[] SaveMyInvoiceYReportToPdfFile(int invoiceId, int invoiceNumber, string myFileName)
        {
            StiReport report = RenderInvoiceY(invoiceId, invoiceNumber);
            return report == null ? new byte[0] : InvoiceReportPrint.ToPdf(report, myFileName);
        }

        /// <summary>
        /// Prints or previews the warehouse receipt of the returned goods (رسید انبار).
        /// </summary>
        private void PrintMyHavalehY(int invoiceId, bool directPrint, int fewPrint)
        {
            HavalehY_DataSet data;
            try
            {
                data = InvoiceHavalehData.Get(new HavalehY_DataSet(), invoiceId);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            StiReport report = InvoiceReportPrint.Choose(this, stiReport_HavalehY, "HavalehY");
            if (report == null)
            {
                this.Enabled = true;
                return;
            }
            try
            {
                InvoiceReportPrint.Fill(report, this.Text + "-" + "رسید انبار " + InvoiceYTitle, "جداول رسید انبار فاکتور برگشت از فروش", data);
                InvoiceReportPrint.PrintOrShow(report, InvoiceReportPrint.PrinterName("DefaultInvoiceYHavalehPrinterName"), directPrint, fewPrint);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this.Close();
            }
        }

        /// <summary>The receipt of what was paid back for this invoice.</summary>
        private void PrintMyInvoiceResid(InvoiceData myInvoicePrint)
        {
            try
            {
                InvoiceResidReport.Print(this, stiReport_InvoiceFResid, this.Text, myInvoicePrint);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>Queues a written message to the party, with their balance when asked.</summary>
        public void SendSMSToOneCustomer(CustomerData theCustomer, string _SMSText, bool _SendMandehTaraf)
        {
            CustomerSmsQueue.SendText(this, theCustomer, _SMSText, _SendMandehTaraf);
        }

        /// <summary>
        /// Fills the message template with the saved invoice, its settlement (the discount comes
        /// from the settlement form), the party's balance and, with the SmsFileLink kit, a link to
        /// the invoice's PDF; the user confirms the text before it is queued.
        /// </summary>
        public void SendPooyaSMSToOneCustomer(CustomerData theCustomer, SMSPooyaDATA my_SMSPooya, decimal FrmMali_Takhfif, bool _newMode, bool _DontSendSmsLinkFile)
        {
            if (!CustomerSmsQueue.CanSend(this, theCustomer))
                return;
            const string fileHost = "smsfiles.example";
            InvoiceData invoice = this.my_InvoiceDATA;
            string invoiceDate = m_CommonDA.MiladiToShamsi(invoice.InvoiceDate);
            string fileName = "";
            if (SplashForm._Kit.IndexOf("SmsFileLink") >= 0 && !_DontSendSmsLinkFile)
            {
                // New/Edit, type and number, then the invoice's date and time as yyyyMMddHHmmss.
                fileName = "VelmeRia" + (_newMode ? "New" : "Edit") + "Invoice" + invoice.InvoiceType + "_" + invoice.InvoiceNumber + "_" + invoiceDate.Replace("/", "") + invoice.TimeUser.Replace(":", "") + ".pdf";
            }
            string text = my_SMSPooya.SMSBody.Replace("[FullName]", invoice.theCustomer.FullName)
                .Replace("[InvoiceNumber]", invoice.InvoiceNumber.ToString())
                .Replace("[TotalPrice]", string.Format("{0:N0}", invoice.TotalPrice + invoice.SumMaliatSatri + invoice.SumAvarezSatri + invoice.GerdShodeh))
                .Replace("[UserName]", HomePageForm.CurrentUser_Data.UserName)
                .Replace("[CurrentDate]", m_CommonDA.MiladiToShamsi(DateTime.Now))
                .Replace("[CurrentTime]", m_CommonDA.CurrentTimeLong())
                .Replace("[FNaghd]", string.Format("{0:N0}", invoice.FNaghd))
                .Replace("[FCart]", string.Format("{0:N0}", invoice.FCart))
                .Replace("[FCheck]", string.Format("{0:N0}", invoice.FCheck))
                .Replace("[FNesieh]", string.Format("{0:N0}", invoice.FNesieh))
                .Replace("[Takhfif]", string.Format("{0:N0}", FrmMali_Takhfif))
                .Replace("[CustomerMandeh]", my_SMSPooya.SMSBody.IndexOf("[CustomerMandeh]") >= 0 ? CustomerSmsQueue.Balance(invoice.CustomerId) : "")
                .Replace("[FileLink]", fileName == "" ? "" : CustomerSmsQueue.FileLink(fileHost, fileName))
                .Replace("[InvoiceOrSanadDate]", invoiceDate)
                .Replace("[InvoiceOrSanadTime]", invoice.TimeUser);
            int invoiceId = invoice.InvoiceId, invoiceNumber = invoice.InvoiceNumber;
            CustomerSmsQueue.ConfirmAndSend(this, alertControl_Message, theCustomer, my_SMSPooya, text, fileHost, fileName, () => SaveMyInvoiceYReportToPdfFile(invoiceId, invoiceNumber, fileName));
        }
    }
}
