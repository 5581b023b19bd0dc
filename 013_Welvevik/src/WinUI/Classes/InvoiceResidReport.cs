using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Net;
using System.Windows.Forms;
using Stimulsoft.Report;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI
{
    /// <summary>
    /// The receipt (رسید) of an invoice's settlement: its voucher, the cash, card, cheque, discount
    /// and charge amounts, a sentence saying who paid whom for which invoice, the party's balance
    /// when the settings show it, and the cheques of the voucher.
    /// </summary>
    public static class InvoiceResidReport
    {
        /// <summary>
        /// Prints the receipt with this computer's receipt settings (layout InvoiceFResid, direct
        /// print, copies, printer) or previews it.
        /// </summary>
        public static void Print(IWin32Window owner, StiReport designedReport, string formText, InvoiceData invoice)
        {
            string hostKey = Dns.GetHostName().Trim().ToLower();
            MyPcDefaultDA myPcDefaultDA = new MyPcDefaultDA();
            bool directPrint = myPcDefaultDA.GetBoolByName(hostKey, "InvoiceFResidDirectPrint");
            int fewPrint = new InvoicePrintSettingDA().GetIdByName("DefaultInvoiceFResidFewPrint");
            if (fewPrint == 0)
                fewPrint = 1;
            string printerName = InvoiceReportPrint.PrinterName("DefaultInvoiceFResidPrinterName");

            StiReport report = InvoiceReportPrint.Choose(owner, designedReport, "InvoiceFResid");
            if (report == null)
                return;
            string sanadNumber = invoice.theSanad.SanadNumber1.ToString();
            if (invoice.theSanad.SanadNumber2 > 0)
                sanadNumber += "/" + invoice.theSanad.SanadNumber2;
            report.ReportName = formText + "- سند شماره " + sanadNumber;
            if (directPrint)
                report.PrinterSettings.PrinterName = printerName;
            report.Compile();
            SetVariables(report, invoice, sanadNumber);
            report.RegData("اطلاعات رسید", Cheques(invoice.SanadId));
            report.Render();
            report.Dictionary.Synchronize();
            if (directPrint)
                report.Print(false, Convert.ToInt16(fewPrint));
            else
                report.Show(true);
        }

        private static void SetVariables(StiReport report, InvoiceData invoice, string sanadNumber)
        {
            CommonDA commonDA = new CommonDA();
            InvoicePrintSettingDA invoicePrintSettingDA = new InvoicePrintSettingDA();
            string unit = invoicePrintSettingDA.GetStringLowByName("UnitMali");
            report["SanadNumber"] = sanadNumber;
            report["SanadDate"] = commonDA.MiladiToShamsi(invoice.theSanad.SanadDate);
            report["SanadTime"] = invoice.theSanad.SanadTime;
            report["Comment"] = invoice.theSanad.Comment;
            report["Naghd"] = invoice.FNaghd;
            report["Cart"] = invoice.FCart;
            report["Check"] = invoice.FCheck + invoice.FCheckKharji;
            report["Takhfif"] = invoice.TotalDiscount;
            report["Ezafat"] = invoice.TotalCharge;

            decimal amount = invoice.FNaghd + invoice.Bon + invoice.FCart + invoice.FCheck + invoice.FCheckKharji;
            string party = invoicePrintSettingDA.GetStringLowByName("TitleOfCustomer") + " " + invoice.theCustomer.FirstName + " " + invoice.theCustomer.LastName;
            string sharh = "مبلغ " + commonDA.FixedMyNumber(amount.ToString(CultureInfo.InvariantCulture)) + " " + unit + " ";
            switch (invoice.InvoiceType)
            {
                case 'F': sharh += "از " + party + "بابت فاکتور فروش شماره " + invoice.InvoiceNumber + " به شرح زیر دریافت شد"; break;
                case 'X': sharh += "از " + party + "بابت فاکتور برگشت از خرید شماره " + invoice.InvoiceNumber + " به شرح زیر دریافت شد"; break;
                case 'K': sharh += "به " + party + "بابت فاکتور خرید شماره " + invoice.InvoiceNumber + " به شرح زیر پرداخت شد"; break;
                case 'Y': sharh += "به " + party + "بابت فاکتور برگشت از فروش شماره " + invoice.InvoiceNumber + " به شرح زیر پرداخت شد"; break;
                case 'R': sharh += "از " + party + "بابت فاکتور فروش رستوران شماره " + invoice.InvoiceNumber + " به شرح زیر دریافت شد"; break;
            }
            report["Sharh"] = sharh;

            bool showMandeh = new SoftwareSettingDA().GetBoolByName("ShowMandehInResid");
            report["ShowMandehInResid"] = showMandeh;
            report["Mandeh"] = "";
            if (showMandeh)
            {
                decimal mandeh = new CustomerDA().RetMandehHesab(invoice.CustomerId);
                report["Mandeh"] = "مانده حساب " + (mandeh >= 0 ? "بدهکاری" : "بستانکاری") + " شما مبلغ " + commonDA.FixedMyNumber(Math.Abs(mandeh).ToString(CultureInfo.InvariantCulture)) + " " + unit + " می باشد .";
            }
            report["UserName"] = invoice.theUsers.UserName;
        }

        /// <summary>The cheques of the settlement voucher (table جدول چک).</summary>
        private static DataSet Cheques(int sanadId)
        {
            var data = new Forms.stiDataSet.InvoiceFResid_DataSet();
            using (SqlConnection connection = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand command = new SqlCommand("SELECT dbo.[Check].BackNumber, dbo.Banks.BankName, dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber, dbo.[Check].CheckNumber, dbo.[Check].SarresidDate, dbo.[Check].SodoorDate, dbo.[Check].Price, dbo.[Check].Comment, dbo.[Check].CheckId FROM dbo.Sanad INNER JOIN dbo.SanadIndex ON dbo.Sanad.SanadId = dbo.SanadIndex.SanadId INNER JOIN dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId LEFT OUTER JOIN dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId LEFT OUTER JOIN dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId WHERE (dbo.Sanad.SanadId = @SanadId) AND (dbo.SanadIndex.CheckId > 0)", connection))
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                command.Parameters.AddWithValue("@SanadId", sanadId);
                command.CommandTimeout = 0;
                adapter.Fill(data, "جدول چک");
            }
            return data;
        }
    }
}
