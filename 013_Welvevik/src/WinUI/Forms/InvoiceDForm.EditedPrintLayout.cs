/*
 * Prints edited invoice items for a kitchen through a Stimulsoft report. The machine's host name
 * selects a saved layout name. A named user layout is loaded into a temporary report; otherwise
 * the form's built-in report is used. Either way the report is compiled, given the NewPrint and
 * KitchenName variables and the dataset, then rendered and printed to the given printer.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System;
using System.Net;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        private void SetEditedPrint(KitchenEdited_DataSet ds, string kitchenName, int fewPrint, string printerName)
        {
            // The lookup key is the trimmed, lowercased host name, so each machine keeps its own
            // layout choice whatever the name's case.
            var curRepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "PrintForKitchenEdited_RepDefaultName");

            StiDesigner.DontAskSaveReport = true;
            // An empty setting or the fixed default-layout name both fall back to the built-in
            // report.
            if (curRepName != "" && curRepName != SafeFarsiStr("طرح پیش فرض"))
            {
                var stiuserrep = m_StiUserReportDA.GetByReportName("PrintForKitchenEdited", curRepName);
                // A null result means the saved layout row is gone, so the form is re-enabled and
                // nothing prints.
                if (stiuserrep == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                // Disposed after printing, unlike the built-in report, which is reused across
                // calls.
                using (var localStiReport = new StiReport())
                {
                localStiReport.Load(stiuserrep.StiReportFileStream);
                localStiReport.ReportName = this.Text;
                localStiReport.PrinterSettings.PrinterName = printerName;

                localStiReport.Compile();
                localStiReport["NewPrint"] = NewMode;
                localStiReport["KitchenName"] = kitchenName;
                localStiReport.RegData("جدول اقلام ویرایش شده", ds);
                localStiReport.Render(false);
                localStiReport.Dictionary.Synchronize();
                // No print dialog is shown, and fewPrint sets the copy count.
                localStiReport.Print(false, (short)fewPrint);
                }
            }
            else
            {
                stiReport_PrintForKitchenEdited.ReportName = this.Text;
                try
                {
                    stiReport_PrintForKitchenEdited.PrinterSettings.PrinterName = printerName;

                    stiReport_PrintForKitchenEdited.Compile();
                    stiReport_PrintForKitchenEdited["NewPrint"] = NewMode;
                    stiReport_PrintForKitchenEdited["KitchenName"] = kitchenName;
                    stiReport_PrintForKitchenEdited.RegData("جدول اقلام ویرایش شده", ds);
                    stiReport_PrintForKitchenEdited.Render(false);
                    stiReport_PrintForKitchenEdited.Dictionary.Synchronize();
                    stiReport_PrintForKitchenEdited.Print(false, (short)fewPrint);
                }
                catch (Exception err)
                {
                    XtraMessageBox.Show(err.Message);
                    this.Close();
                }
            }
        }
    }
}
