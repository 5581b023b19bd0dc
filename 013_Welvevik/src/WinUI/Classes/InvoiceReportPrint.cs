using System;
using System.Data;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Stimulsoft.Report;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI
{
    /// <summary>
    /// How the invoice forms print a document (invoice, warehouse slip, receipt): the layout this
    /// computer chose for it, the printer set for it here, then print or preview.
    /// </summary>
    public static class InvoiceReportPrint
    {
        private static string HostKey => Dns.GetHostName().Trim().ToLower();

        /// <summary>
        /// The report to fill: the saved layout this computer chose for reportKey (setting
        /// reportKey + "_RepDefaultName"), or the form's designed report when none or the default
        /// one is chosen. Null, after telling the user, when the chosen layout has been deleted.
        /// </summary>
        public static StiReport Choose(IWin32Window owner, StiReport designedReport, string reportKey)
        {
            string layoutName = new MyPcDefaultDA().GetStringByName(HostKey, reportKey + "_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (layoutName == "" || layoutName == new CommonDA().SafeFarsiStr("طرح پیش فرض"))
                return designedReport;
            StiUserReportDATA layout = new StiUserReportDA().GetByReportName(reportKey, layoutName);
            if (layout == null)
            {
                XtraMessageBox.Show(owner, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return null;
            }
            StiReport report = new StiReport();
            report.Load(layout.StiReportFileStream);
            return report;
        }

        /// <summary>Names the report, registers its data under the layout's data name and renders it.</summary>
        public static void Fill(StiReport report, string reportName, string dataName, DataSet data)
        {
            report.ReportName = reportName;
            report.Compile();
            report.RegData(dataName, data);
            report.Render(false);
            report.Dictionary.Synchronize();
        }

        /// <summary>The printer set on this computer under settingName, else its default printer.</summary>
        public static string PrinterName(string settingName)
        {
            MyPcDefaultDA myPcDefaultDA = new MyPcDefaultDA();
            string printerName = myPcDefaultDA.GetStringByName(HostKey, settingName);
            return printerName != "" ? printerName : myPcDefaultDA.GetStringByName(HostKey, "DefaultPrinterName");
        }

        /// <summary>
        /// Prints fewPrint copies (directPrint) or previews. With no printer set the user picks one
        /// in the print dialog, and the preview is modal.
        /// </summary>
        public static void PrintOrShow(StiReport report, string printerName, bool directPrint, int fewPrint)
        {
            if (directPrint)
            {
                report.PrinterSettings.PrinterName = printerName;
                report.Print(printerName == "", Convert.ToInt16(fewPrint));
            }
            else if (printerName == "")
                report.Show(true);
            else
                report.Show();
        }

        /// <summary>The rendered report as PDF bytes (written under the program's Report folder, read back and removed).</summary>
        public static byte[] ToPdf(StiReport report, string fileName)
        {
            string path = Path.Combine(Application.StartupPath, "Report", fileName);
            report.ExportDocument(StiExportFormat.Pdf, path);
            byte[] bytes = File.ReadAllBytes(path);
            File.Delete(path);
            return bytes;
        }

        /// <summary>Removes a table the layouts must not see (its feature is not in the kit).</summary>
        public static void DropTable(DataSet data, string tableName)
        {
            if (data.Tables.Contains(tableName) && data.Tables.CanRemove(data.Tables[tableName]))
                data.Tables.Remove(tableName);
        }
    }
}
