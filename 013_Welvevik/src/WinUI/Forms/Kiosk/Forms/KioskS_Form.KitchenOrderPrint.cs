/*
 * Prints kitchen order slips through Stimulsoft reports, using either the form's built-in report
 * component or a user-saved report design chosen for this computer. Both print methods look up a
 * per-machine default design name keyed by the host name. They then compile the report, set its
 * variables, register the kitchen dataset, render it and print it to the given printer. SetPrint
 * prints a chosen number of copies of the order; JustPrintInvoiceNumber prints a separate report
 * without a copy count.
 */
using System;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.Kiosk.Forms
{
    public partial class KioskS_Form : MySimpleBasedSizableNoButtonForm
    {
        #region Print Orders

        private void SetPrint(stiDataSet.Kitchen_DataSet ds, string kitchenName, int fewPrint, string printerName)
        {
            // The host name is trimmed and lowercased so the per-PC setting lookup always uses the
            // same normalized machine key.
            var computerName = Dns.GetHostName().Trim().ToLower();
            var defaultRep = m_MyPcDefaultDA.GetStringByName(computerName, "PrintForKitchen_RepDefaultName");

            // Stops the Stimulsoft designer from prompting to save the report.
            StiDesigner.DontAskSaveReport = true;

            // An empty setting or the label returned by SafeFarsiStr selects the built-in
            // component; any other name is treated as a saved user design.
            if (defaultRep == "" || defaultRep == SafeFarsiStr("طرح پیش فرض"))
            {
                stiReport_PrintForKitchen.ReportName = Text;
                try
                {
                    stiReport_PrintForKitchen.PrinterSettings.PrinterName = printerName;
                    // Variables and data are assigned only after Compile, so these calls must
                    // follow it.
                    stiReport_PrintForKitchen.Compile();

                    stiReport_PrintForKitchen["NewPrint"] = true;
                    stiReport_PrintForKitchen["KitchenName"] = kitchenName;
                    stiReport_PrintForKitchen.RegData("جدول اطلاعات آشپزخانه", ds);


                    stiReport_PrintForKitchen.Render(false);
                    stiReport_PrintForKitchen.Dictionary.Synchronize();
                    // fewPrint is cast to short, so for example 2 prints two copies, while values
                    // above 32767 wrap instead of failing.
                    stiReport_PrintForKitchen.Print(false, (short)fewPrint);
                }
                catch (Exception exc)
                {
                    // Any failure while compiling, rendering or printing shows the message and
                    // then closes the whole form, not just the print job.
                    XtraMessageBox.Show(exc.Message);
                    Close();
                }
            }
            else
            {
                // The saved design is found by report group and configured name; null means it no
                // longer exists, so nothing is printed.
                var usrRep = m_StiUserReportDA.GetByReportName("PrintForKitchen", defaultRep);
                if (usrRep == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                }
                else
                {
                    // The loaded report is disposed after printing, and this branch has no
                    // try/catch, so errors from Load or Print reach the caller.
                    using (var newRep = new StiReport())
                    {
                        newRep.Load(usrRep.StiReportFileStream);
                        newRep.ReportName = Text;
                        newRep.PrinterSettings.PrinterName = printerName;
                        newRep.Compile();
                        newRep["NewPrint"] = true;
                        newRep["KitchenName"] = kitchenName;
                        newRep.RegData("جدول اطلاعات آشپزخانه", ds);
                        newRep.Render(false);
                        newRep.Dictionary.Synchronize();
                        newRep.Print(false, (short)fewPrint);
                    }
                }
            }
        }

        private void JustPrintInvoiceNumber(stiDataSet.Kitchen_DataSet ds, string kitchenName, string printerName)
        {
            var computerName = Dns.GetHostName().Trim().ToLower();
            // This uses its own setting key, so each PC can pick a design for this slip separately
            // from the full order slip.
            var defaultRep = m_MyPcDefaultDA.GetStringByName(computerName, "KitchenJustPrintInvoiceNumber_RepDefaultName");

            StiDesigner.DontAskSaveReport = true;

            if (defaultRep == "" || defaultRep == SafeFarsiStr("طرح پیش فرض"))
            {
                stiReport_KitchenJustPrintInvoiceNumber.ReportName = Text;
                try
                {
                    stiReport_KitchenJustPrintInvoiceNumber.PrinterSettings.PrinterName = printerName;
                    stiReport_KitchenJustPrintInvoiceNumber.Compile();

                    // Unlike SetPrint, no NewPrint variable is set here.
                    stiReport_KitchenJustPrintInvoiceNumber["KitchenName"] = kitchenName;
                    stiReport_KitchenJustPrintInvoiceNumber.RegData("جدول اطلاعات آشپزخانه", ds);


                    stiReport_KitchenJustPrintInvoiceNumber.Render(false);
                    stiReport_KitchenJustPrintInvoiceNumber.Dictionary.Synchronize();
                    // No copy count is passed, so the report's own setting decides how many copies
                    // print.
                    stiReport_KitchenJustPrintInvoiceNumber.Print(false);
                }
                catch (Exception exc)
                {
                    XtraMessageBox.Show(exc.Message);
                    Close();
                }
            }
            else
            {
                var usrRep = m_StiUserReportDA.GetByReportName("KitchenJustPrintInvoiceNumber", defaultRep);
                if (usrRep == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                }
                else
                {
                    using (var newRep = new StiReport())
                    {
                        newRep.Load(usrRep.StiReportFileStream);
                        newRep.ReportName = Text;
                        newRep.PrinterSettings.PrinterName = printerName;
                        newRep.Compile();
                        newRep["KitchenName"] = kitchenName;
                        newRep.RegData("جدول اطلاعات آشپزخانه", ds);
                        newRep.Render(false);
                        newRep.Dictionary.Synchronize();
                        newRep.Print(false);
                    }
                }
            }
        }

        #endregion


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not when called
            // from the finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
