/*
 * Prints or previews return invoices as Stimulsoft reports. Two methods handle purchase returns (X
 * data sets) and four handle sales returns (Y data sets). Each method hooks StiPage_PagePainting,
 * loads a data set from its own Get…GridDtos call, and strips tables and columns whose feature
 * token is missing from SplashForm._Kit. It then picks a layout: a template name stored for this
 * computer loads a saved template through m_StiUserReportDA, and otherwise the form's own
 * stiReport_InvoiceX or stiReport_InvoiceY is used. Both layouts compile, register data, render
 * and synchronize, then either print to the form's chosen printer or open a modal preview.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Dictionary;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport : MyBase_PreviewReport
    {
        #region فاکتور برگشت از خرید بدون حذف

        /// <summary>
        /// Purchase-return variant fed by GetInvoiceEditedSourceXGridDtos. It shares the InvoiceX
        /// template group, the "InvoiceX_RepDefaultName" setting and stiReport_InvoiceX with
        /// PrintMyInvoiceEditedDestX.
        /// </summary>
        private void PrintMyInvoiceEditedSourceX()
        {
            // Hooked before rendering so StiPage_PagePainting runs as pages are painted. It is removed
            // first, so a further call adds no further subscription.
            StiPage.PagePainting -=
                new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting +=
                new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            // RepType is appended to the form caption to build the report name; both X methods use
            // the purchase-return label.
            string RepType = "فاکتور برگشت از خرید";
            InvoiceX_DataSet mydsInvoiceX = GetInvoiceEditedSourceXGridDtos();
            // A null data set ends the call silently, with no message, while the PagePainting
            // subscription made above stays in place.
            if (mydsInvoiceX == null) return;
            // IndexOf is a substring test on the kit text, so "PakhsheSard" counts as present even
            // inside a longer token. DataTableCollection.Remove throws for a missing table and for
            // one still tied by relations or constraints, hence the Contains and CanRemove guards;
            // when CanRemove is false the driver table simply stays.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && mydsInvoiceX.Tables.Contains("اطلاعات راننده") &&
                mydsInvoiceX.Tables.CanRemove(mydsInvoiceX.Tables["اطلاعات راننده"]))
                mydsInvoiceX.Tables.Remove("اطلاعات راننده");

            // Same guarded removal for the product-serial table, keyed on the "ProductSerial"
            // token.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0 && mydsInvoiceX.Tables.Contains("اطلاعات سریال کالا") &&
                mydsInvoiceX.Tables.CanRemove(mydsInvoiceX.Tables["اطلاعات سریال کالا"]))
                mydsInvoiceX.Tables.Remove("اطلاعات سریال کالا");

            // Column removals have no guard. DataColumnCollection.Remove(string) throws
            // ArgumentException when the column is absent, and since this code is outside any try,
            // the exception reaches the caller.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                mydsInvoiceX.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            // One token controls two tables: TotalVazn leaves the invoice table and Vazn leaves
            // the items table.
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                mydsInvoiceX.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                mydsInvoiceX.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            // The "ProductArea" token controls three item columns together: Tool, Arz and
            // ProductArea.
            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                mydsInvoiceX.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                mydsInvoiceX.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                mydsInvoiceX.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }
            // FewBox is the only token that acts when present: the column is then kept and gets a
            // caption from the settings.
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
                mydsInvoiceX.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            else
            {
                string FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                // A blank or whitespace-only setting such as "   " trims to "" and falls back to
                // the default box-count caption.
                if (FewBoxTitle.Trim() == "")
                    FewBoxTitle = "تعداد جعبه";
                // Only DataColumn.Caption changes; the column name stays "FewBox", so lookups by
                // that name still work.
                mydsInvoiceX.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
            }
            // The layout choice is stored per computer: the host name, trimmed and lowercased, is
            // the key. For example, "ACC-PC " becomes "acc-pc", so two machines can print the same
            // invoice with different templates.
            string RepName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                "InvoiceX_RepDefaultName");
            // The static designer flag is set before either layout path runs.
            StiDesigner.DontAskSaveReport = true;
            // An empty name, or one equal to the default-design label after SafeFarsiStr, skips
            // the saved-template branch and falls through to stiReport_InvoiceX below.
            if (RepName != "" && RepName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Saved templates are looked up by the group "InvoiceX" plus the stored name.
                StiUserReportDATA sti = m_StiUserReportDA.GetByReportName("InvoiceX", RepName);
                // A null result shows the message that another user deleted the file and
                // re-enables the form. Nothing is printed, and the built-in layout is not used in
                // its place.
                if (sti == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                // A new StiReport per call keeps the loaded template apart from the shared
                // stiReport_InvoiceX field.
                StiReport report = new StiReport();
                report.Load(sti.StiReportFileStream);
                // For example, form text "Invoice 15" gives the report name "Invoice 15-فاکتور
                // برگشت از خرید".
                report.ReportName = this.Text + "-" + RepType;
                // PrinterName is set only for direct printing; Convert.ToString turns a null
                // EditValue into an empty string.
                if (checkEdit_DirectPrint.Checked)
                {
                    report.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                // This saved-template path has no try/catch, so a failing Load, Compile, Render or
                // Print here propagates to the caller.
                report.Compile();
                // The report's data sources resolve tables by this registration name, so it must
                // match the name used inside saved InvoiceX templates.
                report.RegData("جداول فاکتور برگشت از خرید", mydsInvoiceX);
                // Render fills pages from the registered data, so RegData has to run before it.
                report.Render();
                report.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // false suppresses the print dialog. The copy count goes through
                    // Convert.ToInt16, which rounds halves to even (2.5 gives 2, 3.5 gives 4) and
                    // throws OverflowException above 32767.
                    report.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    // Show(true) opens the preview as a modal window.
                    report.Show(true);
                }

                // Returning here keeps the form-level report below from running as well.
                return;
            }

            // Fallback layout is the form's designed report. Because it is reused across calls, a
            // PrinterName set by an earlier direct print stays on it.
            stiReport_InvoiceX.ReportName = this.Text + "-" + RepType;

            // Only this built-in path is wrapped; the catch does not cover the saved-template path
            // above.
            try
            {
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceX.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                stiReport_InvoiceX.Compile();
                stiReport_InvoiceX.RegData("جداول فاکتور برگشت از خرید", mydsInvoiceX);
                stiReport_InvoiceX.Render();
                stiReport_InvoiceX.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceX.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport_InvoiceX.Show(true);
                }
            }
            catch (Exception e)
            {
                // Any failure in compile, render or print shows just the exception message and
                // then closes the whole form.
                XtraMessageBox.Show(e.Message);
                base.Close();
            }
        }
        #endregion
        #region فاکتور برگشت از خرید با قابلیت حذف

        /// <summary>
        /// Second purchase-return variant, loading its data through GetInvoiceEditedDestXGridDtos.
        /// It follows the same table trimming, layout choice and print or preview steps as
        /// PrintMyInvoiceEditedSourceX.
        /// </summary>
        void PrintMyInvoiceEditedDestX()
        {
            // A fresh delegate to the same method on the same form compares equal, so this removal
            // also detaches a subscription made by any sibling print method.
            StiPage.PagePainting -=
                new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting +=
                new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            string RepType = "فاکتور برگشت از خرید";
            // خواندن اطلاعات فاکتور
            InvoiceX_DataSet mydsInvoice = this.GetInvoiceEditedDestXGridDtos();
            // Trimming uses the same kit tokens as the other methods, so a kit change affects
            // every return-invoice report alike.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && mydsInvoice.Tables.Contains("اطلاعات راننده") &&
                mydsInvoice.Tables.CanRemove(mydsInvoice.Tables["اطلاعات راننده"]))
                mydsInvoice.Tables.Remove("اطلاعات راننده");

            if (SplashForm._Kit.IndexOf("ProductSerial") < 0 && mydsInvoice.Tables.Contains("اطلاعات سریال کالا") &&
                mydsInvoice.Tables.CanRemove(mydsInvoice.Tables["اطلاعات سریال کالا"]))
                mydsInvoice.Tables.Remove("اطلاعات سریال کالا");

            // ProductFanniCode is removed from the items table only; the invoice table is
            // untouched by this token.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                mydsInvoice.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                // Both Vazn removals run in sequence, so if TotalVazn is missing, the exception
                // stops the call before Vazn is touched.
                mydsInvoice.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                mydsInvoice.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                mydsInvoice.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                mydsInvoice.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                mydsInvoice.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
                mydsInvoice.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            else
            {
                // The same "FewBoxTitle" setting captions the column in every return-invoice
                // report.
                string FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (FewBoxTitle.Trim() == "")
                    FewBoxTitle = "تعداد جعبه";
                mydsInvoice.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
            }
            // Both X methods read the same setting key, so one saved default layout serves
            // purchase returns from either method.
            string RepName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                "InvoiceX_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            // The default-design label is passed through SafeFarsiStr before comparison, so a
            // stored name equal to it selects the built-in layout.
            if (RepName != "" && RepName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA sti = m_StiUserReportDA.GetByReportName("InvoiceX", RepName);
                if (sti == null)
                {
                    // Shown owned by this form, so the message box stays above it.
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                // The template is loaded into a local report each time, so edits to the form's
                // stiReport_InvoiceX never reach it.
                StiReport report = new StiReport();
                report.Load(sti.StiReportFileStream);
                report.ReportName = this.Text + "-" + RepType;
                if (checkEdit_DirectPrint.Checked)
                {
                    report.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                report.Compile();
                // Registered under the same purchase-return name as in
                // PrintMyInvoiceEditedSourceX, so one template fits both X methods.
                report.RegData("جداول فاکتور برگشت از خرید", mydsInvoice);
                report.Render();
                // Synchronize runs after rendering, bringing the report dictionary in line with
                // the registered data set.
                report.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    report.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    report.Show(true);
                }

                // Ends the call after the saved template has printed or its preview has closed.
                return;
            }

            // The form-level report is renamed on each call, replacing the name left by the
            // previous call.
            stiReport_InvoiceX.ReportName = this.Text + "-" + RepType;

            try
            {
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceX.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                // A report compiled on an earlier call is compiled again here before new data is
                // registered.
                stiReport_InvoiceX.Compile();
                stiReport_InvoiceX.RegData("جداول فاکتور برگشت از خرید", mydsInvoice);
                stiReport_InvoiceX.Render();
                stiReport_InvoiceX.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // The copy count is read at print time, so the spin edit's value when this
                    // line runs decides the copies.
                    stiReport_InvoiceX.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport_InvoiceX.Show(true);
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message);
                // After the message, this form closes instead of staying open for another attempt.
                this.Close();
            }
        }
        #endregion

        #region فاکتور برگشت از فروش

        /// <summary>
        /// Sales-return print for the invoice loaded through GetInvoiceYGridDtos. All four Y
        /// methods share the "InvoiceY" template group, the "InvoiceY_RepDefaultName" setting, the
        /// data name and stiReport_InvoiceY.
        /// </summary>
        void PrintMyInvoiceY()
        {
            StiPage.PagePainting -=
                new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting +=
                new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            // The sales-return label becomes the suffix of the report name for all four Y methods.
            string RepType = "فاکتور برگشت از فروش";

            // خواندن اطلاعات فاکتور
            InvoiceY_DataSet mydsInvoice = GetInvoiceYGridDtos();
            // A null data set leaves quietly, without a message and without re-enabling anything.
            if (mydsInvoice == null) return;
            // The driver table is dropped only when the kit lacks "PakhsheSard" and the collection
            // allows removal; otherwise it stays registered.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && mydsInvoice.Tables.Contains("اطلاعات راننده") &&
                mydsInvoice.Tables.CanRemove(mydsInvoice.Tables["اطلاعات راننده"]))
                mydsInvoice.Tables.Remove("اطلاعات راننده");

            if (SplashForm._Kit.IndexOf("ProductSerial") < 0 && mydsInvoice.Tables.Contains("اطلاعات سریال کالا") &&
                mydsInvoice.Tables.CanRemove(mydsInvoice.Tables["اطلاعات سریال کالا"]))
                mydsInvoice.Tables.Remove("اطلاعات سریال کالا");

            // An unguarded column removal: the Y data set must contain ProductFanniCode, or
            // ArgumentException escapes this method.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                mydsInvoice.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                mydsInvoice.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                mydsInvoice.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                // The three area columns go together, so templates for kits without "ProductArea"
                // cannot bind any of them.
                mydsInvoice.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                mydsInvoice.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                mydsInvoice.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }
            // Without the token the column goes; with it, the column stays and only its caption is
            // set.
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
                mydsInvoice.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            else
            {
                string FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (FewBoxTitle.Trim() == "")
                    FewBoxTitle = "تعداد جعبه";
                mydsInvoice.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
            }

            // Uses the Y key, separate from the X key, so purchase and sales returns can keep
            // different saved layouts on one computer.
            string RepName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                "InvoiceY_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            if (RepName != "" && RepName != SafeFarsiStr("طرح پیش فرض"))
            {
                // The template group is "InvoiceY", so a template saved under InvoiceX is never
                // found here.
                StiUserReportDATA sti = m_StiUserReportDA.GetByReportName("InvoiceY", RepName);
                if (sti == null)
                {
                    // Re-enables the form on this exit only; the null-data return above leaves
                    // Enabled as it was.
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                StiReport report = new StiReport();
                report.Load(sti.StiReportFileStream);
                report.ReportName = this.Text + "-" + RepType;
                if (checkEdit_DirectPrint.Checked)
                {
                    report.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                report.Compile();
                // The sales-return data name must match the data sources inside saved InvoiceY
                // templates.
                report.RegData("جداول فاکتور برگشت از فروش", mydsInvoice);
                report.Render();
                report.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // The same Print(false, copies) call as in the X methods: no dialog, copies
                    // from the spin edit.
                    report.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    report.Show(true);
                }

                return;
            }

            // Fallback to the form-level sales-return report when no saved layout name applies.
            stiReport_InvoiceY.ReportName = this.Text + "-" + RepType;

            try
            {
                // When previewing, PrinterName is not touched, so the shared report keeps whatever
                // earlier calls set.
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceY.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                stiReport_InvoiceY.Compile();
                stiReport_InvoiceY.RegData("جداول فاکتور برگشت از فروش", mydsInvoice);
                stiReport_InvoiceY.Render();
                stiReport_InvoiceY.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // Direct print with the count converted to short; a value such as 0.4 rounds
                    // to 0 copies.
                    stiReport_InvoiceY.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport_InvoiceY.Show(true);
                }
            }
            catch (Exception e)
            {
                // The message shows only Exception.Message, without the stack trace.
                XtraMessageBox.Show(e.Message);
                this.Close();
            }
        }
        #endregion


        #region فاکتور برگشت از فروش حذف شده

        /// <summary>
        /// Sales-return print for a deleted invoice, loaded through GetInvoiceDeletedYGridDtos. The
        /// layout settings and report name match those of PrintMyInvoiceY, so deleted and current
        /// returns print with the same template.
        /// </summary>
        void PrintMyInvoiceDeletedY()
        {
            StiPage.PagePainting -=
                new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting +=
                new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            string RepType = "فاکتور برگشت از فروش";
            // خواندن اطلاعات فاکتور
            InvoiceY_DataSet mydsInvoice = GetInvoiceDeletedYGridDtos();
            // A missing data set ends the call before any table or column change.
            if (mydsInvoice == null) return;
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && mydsInvoice.Tables.Contains("اطلاعات راننده") &&
                mydsInvoice.Tables.CanRemove(mydsInvoice.Tables["اطلاعات راننده"]))
                mydsInvoice.Tables.Remove("اطلاعات راننده");

            // The serial table is dropped only when it exists and can be removed; otherwise it
            // remains part of the data set.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0 && mydsInvoice.Tables.Contains("اطلاعات سریال کالا") &&
                mydsInvoice.Tables.CanRemove(mydsInvoice.Tables["اطلاعات سریال کالا"]))
                mydsInvoice.Tables.Remove("اطلاعات سریال کالا");

            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                mydsInvoice.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                // TotalVazn is removed from the invoice table and Vazn from the items table; each
                // removal throws if its column is absent.
                mydsInvoice.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                mydsInvoice.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                mydsInvoice.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                mydsInvoice.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                mydsInvoice.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
                mydsInvoice.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            else
            {
                // Read from the software settings each call, so a caption change takes effect on
                // the next print.
                string FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (FewBoxTitle.Trim() == "")
                    FewBoxTitle = "تعداد جعبه";
                mydsInvoice.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
            }
            #region گزارشت جدید
            // The per-machine lookup key is the trimmed, lowercased host name, matching the other
            // methods.
            string RepName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                "InvoiceY_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            // An empty stored name means no custom layout has been chosen for this computer.
            if (RepName != "" && RepName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA sti = m_StiUserReportDA.GetByReportName("InvoiceY", RepName);
                if (sti == null)
                {
                    // The saved name pointed at a template that no longer exists, so the user is
                    // told instead of getting a blank report.
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                // A new StiReport instance each time, loaded from the database stream, not from
                // the form's designed report.
                StiReport report = new StiReport();
                report.Load(sti.StiReportFileStream);
                report.ReportName = this.Text + "-" + RepType;
                if (checkEdit_DirectPrint.Checked)
                {
                    report.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                report.Compile();
                // Data is registered after Compile and before Render, the same order used on every
                // path here.
                report.RegData("جداول فاکتور برگشت از فروش", mydsInvoice);
                report.Render();
                report.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    report.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    report.Show(true);
                }

                // Skips the built-in layout once the saved template has been handled.
                return;
            }
            #endregion گزارشت جدید

            // The form-level report takes the same name format: form text, a dash, then the
            // sales-return label.
            stiReport_InvoiceY.ReportName = this.Text + "-" + RepType;

            try
            {
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceY.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                // Compile, RegData, Render, Synchronize: the same order as the saved-template path
                // above.
                stiReport_InvoiceY.Compile();
                stiReport_InvoiceY.RegData("جداول فاکتور برگشت از فروش", mydsInvoice);
                stiReport_InvoiceY.Render();
                stiReport_InvoiceY.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceY.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport_InvoiceY.Show(true);
                }
            }
            catch (Exception e)
            {
                // Errors from the built-in layout close the form after showing the message.
                XtraMessageBox.Show(e.Message);
                this.Close();
            }
        }
        #endregion

        #region فاکتور برگشت اصلاحی از فروش

        /// <summary>
        /// Sales-return print for the source side of an edited invoice, loaded through
        /// GetInvoiceEditedSourceYGridDtos, following the same flow as PrintMyInvoiceY.
        /// </summary>
        void PrintMyInvoiceEditedSourceY()
        {
            StiPage.PagePainting -=
                new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting +=
                new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            string RepType = "فاکتور برگشت از فروش";
            InvoiceY_DataSet mydsInvoiceY = GetInvoiceEditedSourceYGridDtos();
            // A null result stops here; no layout is loaded and the form stays as it is.
            if (mydsInvoiceY == null) return;
            // The driver table is removed only without "PakhsheSard" in the kit and only when the
            // collection reports it removable.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && mydsInvoiceY.Tables.Contains("اطلاعات راننده") &&
                mydsInvoiceY.Tables.CanRemove(mydsInvoiceY.Tables["اطلاعات راننده"]))
                mydsInvoiceY.Tables.Remove("اطلاعات راننده");

            if (SplashForm._Kit.IndexOf("ProductSerial") < 0 && mydsInvoiceY.Tables.Contains("اطلاعات سریال کالا") &&
                mydsInvoiceY.Tables.CanRemove(mydsInvoiceY.Tables["اطلاعات سریال کالا"]))
                mydsInvoiceY.Tables.Remove("اطلاعات سریال کالا");

            // ProductFanniCode goes only when its token is absent; the column must exist at this
            // point.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                mydsInvoiceY.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");

            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                // TotalVazn is removed before Vazn, so a missing TotalVazn throws before the items
                // table is changed.
                mydsInvoiceY.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                mydsInvoiceY.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                mydsInvoiceY.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                mydsInvoiceY.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                mydsInvoiceY.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
                mydsInvoiceY.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            else
            {
                // A null setting value would fail at Trim, so this path expects a string, possibly
                // empty.
                string FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (FewBoxTitle.Trim() == "")
                    FewBoxTitle = "تعداد جعبه";
                mydsInvoiceY.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
            }
            // The same InvoiceY setting drives all four Y methods on this computer.
            string RepName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                "InvoiceY_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            if (RepName != "" && RepName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Template lookup by the InvoiceY group and the stored name.
                StiUserReportDATA sti = m_StiUserReportDA.GetByReportName("InvoiceY", RepName);
                if (sti == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                // A fresh report avoids carrying state between calls on the saved-template path.
                StiReport report = new StiReport();
                report.Load(sti.StiReportFileStream);
                report.ReportName = this.Text + "-" + RepType;
                if (checkEdit_DirectPrint.Checked)
                {
                    report.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                report.Compile();
                // The data name is the sales-return string that InvoiceY templates bind to.
                report.RegData("جداول فاکتور برگشت از فروش", mydsInvoiceY);
                report.Render();
                report.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // Prints without a dialog, using the copy count from the spin edit.
                    report.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    report.Show(true);
                }

                return;
            }

            // Fallback to stiReport_InvoiceY, which all four Y methods share.
            stiReport_InvoiceY.ReportName = this.Text + "-" + RepType;

            try
            {
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceY.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                stiReport_InvoiceY.Compile();
                stiReport_InvoiceY.RegData("جداول فاکتور برگشت از فروش", mydsInvoiceY);
                stiReport_InvoiceY.Render();
                stiReport_InvoiceY.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceY.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport_InvoiceY.Show(true);
                }
            }
            catch (Exception e)
            {
                // Shows the error and closes this form.
                XtraMessageBox.Show(e.Message);
                this.Close();
            }
        }
        #endregion

        #region فاکتور برگشت اصلاحی از فروش با قابلیت حذف

        /// <summary>
        /// Sales-return print for the destination side of an edited invoice, loaded through
        /// GetInvoiceEditedDestYGridDtos. Apart from the loader, it runs the same trimming, layout
        /// choice and output steps as the other Y methods.
        /// </summary>
        void PrintMyInvoiceEditedDestY()
        {
            StiPage.PagePainting -=
                new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting +=
                new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            string RepType = "فاکتور برگشت از فروش";
            InvoiceY_DataSet mydsInvoiceY = GetInvoiceEditedDestYGridDtos();
            // Returns with no message when the loader yields nothing.
            if (mydsInvoiceY == null) return;
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && mydsInvoiceY.Tables.Contains("اطلاعات راننده") &&
                mydsInvoiceY.Tables.CanRemove(mydsInvoiceY.Tables["اطلاعات راننده"]))
                mydsInvoiceY.Tables.Remove("اطلاعات راننده");

            // Guarded serial-table removal: Contains and CanRemove must both hold before Remove is
            // called.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0 && mydsInvoiceY.Tables.Contains("اطلاعات سریال کالا") &&
                mydsInvoiceY.Tables.CanRemove(mydsInvoiceY.Tables["اطلاعات سریال کالا"]))
                mydsInvoiceY.Tables.Remove("اطلاعات سریال کالا");

            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                mydsInvoiceY.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");

            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                mydsInvoiceY.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                mydsInvoiceY.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                // Tool, Arz and ProductArea leave the items table together when the kit lacks
                // "ProductArea".
                mydsInvoiceY.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                mydsInvoiceY.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                mydsInvoiceY.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
                mydsInvoiceY.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            else
            {
                // An empty "FewBoxTitle" setting falls back to the default caption set on the next
                // line.
                string FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (FewBoxTitle.Trim() == "")
                    FewBoxTitle = "تعداد جعبه";
                mydsInvoiceY.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
            }
            // The stored layout name is keyed by host name, so each computer keeps its own choice.
            string RepName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                "InvoiceY_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            // Only a real, non-default saved name takes the template branch.
            if (RepName != "" && RepName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA sti = m_StiUserReportDA.GetByReportName("InvoiceY", RepName);
                if (sti == null)
                {
                    // On a missing template the form is re-enabled and the method ends without
                    // printing.
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                StiReport report = new StiReport();
                report.Load(sti.StiReportFileStream);
                report.ReportName = this.Text + "-" + RepType;
                if (checkEdit_DirectPrint.Checked)
                {
                    report.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                // The compile, register, render order is kept; registering data after Render would
                // leave the rendered pages without it.
                report.Compile();
                report.RegData("جداول فاکتور برگشت از فروش", mydsInvoiceY);
                report.Render();
                report.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    report.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    // The modal preview blocks until the user closes it, and then the method
                    // returns.
                    report.Show(true);
                }

                return;
            }

            // The shared sales-return report is renamed and reused for this output.
            stiReport_InvoiceY.ReportName = this.Text + "-" + RepType;

            try
            {
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceY.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                stiReport_InvoiceY.Compile();
                stiReport_InvoiceY.RegData("جداول فاکتور برگشت از فروش", mydsInvoiceY);
                stiReport_InvoiceY.Render();
                stiReport_InvoiceY.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // Prints the requested number of copies without showing the print dialog.
                    stiReport_InvoiceY.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport_InvoiceY.Show(true);
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message);
                // Closes the form after reporting the failure.
                this.Close();
            }
        }
        #endregion

    }
}
