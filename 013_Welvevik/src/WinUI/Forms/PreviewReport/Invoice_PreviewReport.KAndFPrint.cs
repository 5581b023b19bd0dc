/*
 * Builds the data for one invoice, strips the parts belonging to modules absent from
 * SplashForm._Kit, and either prints it straight to a printer or opens a Stimulsoft preview. Each
 * of the six methods follows the same path. It first hooks the shared static page-painting handler
 * and fetches a DataSet from its own Get...GridDtos method, then removes tables and columns for
 * disabled modules. Next it picks a layout: the layout name stored for this machine, where an
 * empty name or the default-design name selects the form's stiReport_InvoiceK or
 * stiReport_InvoiceF component and any other name loads a saved design through m_StiUserReportDA.
 * The report is then compiled, given the DataSet, rendered, and printed or shown according to
 * checkEdit_DirectPrint, textEdit_PrinterName and spinEdit_FewPrint.
 */
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport : MyBase_PreviewReport
    {
        #region Method

        #region StiReport_InvoiceK

        /// <summary>
        /// Prints or previews a K invoice built from GetInvoiceKGridDtos. The K layout setting, the
        /// InvoiceK report type and stiReport_InvoiceK are also used by the deleted and edited K
        /// methods below, so a layout chosen for this machine applies to all four.
        /// </summary>
        private void PrintMyInvoiceK()
        {
            // PagePainting is a static event, so adding the handler on every call would stack
            // copies that each run per page; removing it first (a no-op when not attached) leaves
            // exactly one subscription however often printing runs.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;

            var InvoiceType = "فاکتور خرید";
            // A null DataSet ends the method quietly: nothing is printed and no message is shown.
            var gridDtos = GetInvoiceKGridDtos();
            if (gridDtos == null) return;
            // The serial table is kept only when _Kit holds the ProductSerial token. Contains
            // covers a DataSet that never had the table, and CanRemove covers one still tied to
            // other tables by relations or constraints; in both cases the table simply stays in
            // the data.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string strTableName = "اطلاعات سریال کالا";
                var Tables = gridDtos.Tables;
                if ((Tables.Contains(strTableName)) && (Tables.CanRemove(Tables[strTableName])))
                    Tables.Remove(strTableName);
            }

            // The column removals below are unguarded, unlike the table removal above: the named
            // tables must exist, since the Tables indexer returns null for an unknown name, and
            // must hold the columns, since Columns.Remove by name throws ArgumentException when
            // the column is absent.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");

            // Without the Vazn module both the header's TotalVazn and the per-row Vazn are dropped
            // together, so the report never receives one without the other.
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                gridDtos.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            // The ProductArea token controls three row columns at once: Tool, Arz and ProductArea.
            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }

            // When FewBox is enabled, the column stays and only its caption is replaced with the
            // configured title.
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            else
            {
                string FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                // A blank or whitespace-only setting falls back to the fixed caption; for example
                // "  " trims to "" and is replaced.
                if (FewBoxTitle.Trim() == "") FewBoxTitle = "تعداد جعبه";
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
            }

            // The layout name is kept per machine: the host name is trimmed and lowercased before
            // the lookup, so "PC-01 " and "pc-01" read the same entry. The key selects the K
            // layout setting.
            string WorkReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceK_RepDefaultName");
            // A static designer flag, set before any report is loaded or shown, so that the
            // designer does not ask to save the report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // Two values select the built-in layout: an empty name, or the default-design name
            // after passing through SafeFarsiStr. Every other name is treated as a saved design.
            if ((WorkReportName != "") && (WorkReportName != this.SafeFarsiStr("طرح پیش فرض")))
            {
                // The saved design is found by report type, written as the enum member's name,
                // together with the layout name from this machine's setting.
                StiUserReportDATA rptData = m_StiUserReportDA.GetByReportName(nameof(StiRepTypeENUM.InvoiceK), WorkReportName);
                // The saved design may have been deleted after it was chosen. The user gets a
                // message, the form's Enabled is set back to true, and nothing is printed.
                if (rptData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    base.Enabled = true;
                    return;
                }

                // A fresh report object is created on each call and loaded from the stored design
                // stream, so the form's built-in component is left untouched.
                Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
                stiReport.Load(rptData.StiReportFileStream);
                // The report title is the form's Text, a dash and InvoiceType; for example, form
                // text "Invoice 125" gives "Invoice 125-" followed by the fixed type text.
                stiReport.ReportName = this.Text + "-" + InvoiceType;

                // The printer is set only for direct printing. Otherwise PrinterName keeps
                // whatever value it already had.
                if (checkEdit_DirectPrint.Checked) stiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                // The order matters. Compile builds the design. RegData registers the DataSet
                // under the name the design's data sources use. Render builds pages from that
                // data. Synchronize then aligns the report dictionary with the registered tables,
                // including any tables and columns removed above.
                stiReport.Compile();
                stiReport.RegData("جداول فاکتور خرید", gridDtos);
                stiReport.Render();
                stiReport.Dictionary.Synchronize();

                // Direct printing passes false so no print dialog appears, and prints
                // spinEdit_FewPrint copies; Convert.ToInt16 throws for a count above 32767 or for
                // text that is not numeric. Otherwise Show(true) opens the preview as a modal
                // window.
                if (checkEdit_DirectPrint.Checked)
                    stiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    stiReport.Show(true);
            }
            else
            {
                // The built-in component lives on the form and is reused across calls, so the name
                // and printer set here stay on it for later prints from the same form.
                this.stiReport_InvoiceK.ReportName = this.Text + "-" + InvoiceType;
                // Any exception on the built-in path, such as a compile error in the component's
                // design or a copy count that Convert.ToInt16 rejects, shows its message and
                // closes this preview form. The saved-design branch above has no such handler, so
                // its exceptions pass to the caller.
                try
                {
                    if (checkEdit_DirectPrint.Checked) this.stiReport_InvoiceK.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    this.stiReport_InvoiceK.Compile();
                    this.stiReport_InvoiceK.RegData("جداول فاکتور خرید", gridDtos);
                    this.stiReport_InvoiceK.Render();
                    this.stiReport_InvoiceK.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked)
                        this.stiReport_InvoiceK.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        this.stiReport_InvoiceK.Show(true);
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    base.Close();
                }
            }
        }

        #endregion StiReport_InvoiceK

        /// <summary>
        /// Prints or previews a deleted K invoice built from GetInvoiceDeletedKGridDtos. Every
        /// later step matches PrintMyInvoiceK, including the InvoiceK layout key, report type, data
        /// name and component, so deleted invoices use the same design as live K invoices.
        /// </summary>
        private void PrintMyInvoiceDeletedK()
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            // Same single-subscription pattern: detaching before attaching keeps one handler on
            // the static event.
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;

            var InvoiceType = "فاکتور خرید";
            var gridDtos = GetInvoiceDeletedKGridDtos();
            // No data means nothing to print, and the method returns without a message.
            if (gridDtos == null) return;
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string strTableName = "اطلاعات سریال کالا";
                var Tables = gridDtos.Tables;
                if ((Tables.Contains(strTableName)) && (Tables.CanRemove(Tables[strTableName])))
                    Tables.Remove(strTableName);
            }

            // The table and column must exist in the deleted-invoice DataSet too, because these
            // removals are not guarded.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");

            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                gridDtos.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }

            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            else
            {
                string FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                // The FewBox caption falls back to the same fixed text when the setting is blank.
                if (FewBoxTitle.Trim() == "") FewBoxTitle = "تعداد جعبه";
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
            }

            // The key is the K setting, not a setting of its own, so this method follows whatever
            // K layout the machine uses.
            string WorkReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceK_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if ((WorkReportName != "") && (WorkReportName != this.SafeFarsiStr("طرح پیش فرض")))
            {
                StiUserReportDATA rptData = m_StiUserReportDA.GetByReportName(nameof(StiRepTypeENUM.InvoiceK), WorkReportName);
                // A missing saved design re-enables the form and stops without printing, as in
                // PrintMyInvoiceK.
                if (rptData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    base.Enabled = true;
                    return;
                }

                Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
                stiReport.Load(rptData.StiReportFileStream);
                stiReport.ReportName = this.Text + "-" + InvoiceType;

                if (checkEdit_DirectPrint.Checked) stiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                stiReport.Compile();
                // The data is registered under the K name, so a saved K design binds to
                // deleted-invoice data exactly as it does to live data.
                stiReport.RegData("جداول فاکتور خرید", gridDtos);
                stiReport.Render();
                stiReport.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                    stiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    stiReport.Show(true);
            }
            else
            {
                this.stiReport_InvoiceK.ReportName = this.Text + "-" + InvoiceType;
                try
                {
                    if (checkEdit_DirectPrint.Checked) this.stiReport_InvoiceK.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    this.stiReport_InvoiceK.Compile();
                    this.stiReport_InvoiceK.RegData("جداول فاکتور خرید", gridDtos);
                    this.stiReport_InvoiceK.Render();
                    this.stiReport_InvoiceK.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked)
                        this.stiReport_InvoiceK.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        this.stiReport_InvoiceK.Show(true);
                }
                catch (Exception ex)
                {
                    // The error message is shown and the form closes; no output is produced.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    base.Close();
                }
            }
        }

        /// <summary>
        /// Prints or previews the source side of an edited K invoice, using data from
        /// GetInvoiceEditedSourceKGridDtos. The filtering, K layout choice, data name and output
        /// steps match PrintMyInvoiceK.
        /// </summary>
        private void PrintMyInvoiceEditedSourceK()
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;

            var InvoiceType = "فاکتور خرید";
            // A null result ends the method before any module filtering or report work.
            var gridDtos = GetInvoiceEditedSourceKGridDtos();
            if (gridDtos == null) return;
            // The serial table is dropped only when it exists and CanRemove allows it; otherwise
            // it stays in the data.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string strTableName = "اطلاعات سریال کالا";
                var Tables = gridDtos.Tables;
                if ((Tables.Contains(strTableName)) && (Tables.CanRemove(Tables[strTableName])))
                    Tables.Remove(strTableName);
            }

            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");

            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                gridDtos.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }

            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            else
            {
                string FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (FewBoxTitle.Trim() == "") FewBoxTitle = "تعداد جعبه";
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
            }

            // The per-machine K layout name selects between the built-in component and a saved
            // design, as for live K invoices.
            string WorkReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceK_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if ((WorkReportName != "") && (WorkReportName != this.SafeFarsiStr("طرح پیش فرض")))
            {
                StiUserReportDATA rptData = m_StiUserReportDA.GetByReportName(nameof(StiRepTypeENUM.InvoiceK), WorkReportName);
                if (rptData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    base.Enabled = true;
                    return;
                }

                Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
                stiReport.Load(rptData.StiReportFileStream);
                stiReport.ReportName = this.Text + "-" + InvoiceType;

                if (checkEdit_DirectPrint.Checked) stiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                // Compile, RegData, Render and Synchronize run in the same order as in
                // PrintMyInvoiceK, for the same reasons.
                stiReport.Compile();
                stiReport.RegData("جداول فاکتور خرید", gridDtos);
                stiReport.Render();
                stiReport.Dictionary.Synchronize();

                // The copy count and direct-print choice come from the same form controls as every
                // other method here.
                if (checkEdit_DirectPrint.Checked)
                    stiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    stiReport.Show(true);
            }
            else
            {
                this.stiReport_InvoiceK.ReportName = this.Text + "-" + InvoiceType;
                try
                {
                    if (checkEdit_DirectPrint.Checked) this.stiReport_InvoiceK.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    this.stiReport_InvoiceK.Compile();
                    this.stiReport_InvoiceK.RegData("جداول فاکتور خرید", gridDtos);
                    this.stiReport_InvoiceK.Render();
                    this.stiReport_InvoiceK.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked)
                        this.stiReport_InvoiceK.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        this.stiReport_InvoiceK.Show(true);
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    base.Close();
                }
            }
        }

        /// <summary>
        /// Prints or previews the destination side of an edited K invoice, using data from
        /// GetInvoiceEditedDestKGridDtos; apart from the data source, every step matches
        /// PrintMyInvoiceEditedSourceK.
        /// </summary>
        private void PrintMyInvoiceEditedDestK()
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;

            var InvoiceType = "فاکتور خرید";
            // A null DataSet ends the method silently.
            var gridDtos = GetInvoiceEditedDestKGridDtos();
            if (gridDtos == null) return;
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string strTableName = "اطلاعات سریال کالا";
                var Tables = gridDtos.Tables;
                if ((Tables.Contains(strTableName)) && (Tables.CanRemove(Tables[strTableName])))
                    Tables.Remove(strTableName);
            }

            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");

            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                gridDtos.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }

            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            else
            {
                // The FewBox title is read fresh from the software settings on every call, so a
                // changed setting applies on the next print.
                string FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (FewBoxTitle.Trim() == "") FewBoxTitle = "تعداد جعبه";
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
            }


            string WorkReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceK_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if ((WorkReportName != "") && (WorkReportName != this.SafeFarsiStr("طرح پیش فرض")))
            {
                // The saved design is looked up under the InvoiceK type, the same as the other K
                // methods.
                StiUserReportDATA rptData = m_StiUserReportDA.GetByReportName(nameof(StiRepTypeENUM.InvoiceK), WorkReportName);
                if (rptData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    base.Enabled = true;
                    return;
                }

                Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
                stiReport.Load(rptData.StiReportFileStream);
                stiReport.ReportName = this.Text + "-" + InvoiceType;

                if (checkEdit_DirectPrint.Checked) stiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                // The design is compiled before data registration and rendering, as on the other
                // paths.
                stiReport.Compile();
                stiReport.RegData("جداول فاکتور خرید", gridDtos);
                stiReport.Render();
                stiReport.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                    stiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    stiReport.Show(true);
            }
            else
            {
                this.stiReport_InvoiceK.ReportName = this.Text + "-" + InvoiceType;
                try
                {
                    if (checkEdit_DirectPrint.Checked) this.stiReport_InvoiceK.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    this.stiReport_InvoiceK.Compile();
                    this.stiReport_InvoiceK.RegData("جداول فاکتور خرید", gridDtos);
                    this.stiReport_InvoiceK.Render();
                    this.stiReport_InvoiceK.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked)
                        this.stiReport_InvoiceK.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        this.stiReport_InvoiceK.Show(true);
                }
                catch (Exception ex)
                {
                    // Failures on the built-in path show a message and close the form.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    base.Close();
                }
            }
        }

        #region StiReport_InvoiceF

        /// <summary>
        /// Prints or previews an F invoice built from GetInvoiceFGridDtos. It differs from the K
        /// methods in five ways: it removes one more table when PakhsheSard is absent, reads the
        /// InvoiceF layout key, loads saved designs of the InvoiceF type, registers data under its
        /// own name, and falls back to stiReport_InvoiceF.
        /// </summary>
        private void PrintMyInvoiceF()
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            // One subscription on the static page-painting event, kept by detaching before
            // attaching.
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;

            var InvoiceType = "فاکتور فروش";
            var gridDtos = GetInvoiceFGridDtos();
            if (gridDtos == null) return;
            // The extra table is removed with the same Contains and CanRemove guard as the serial
            // table, so a DataSet without it, or one where it cannot be removed, passes through
            // unchanged.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                string strTableName = "اطلاعات راننده";
                var Tables = gridDtos.Tables;
                if ((Tables.Contains(strTableName)) && (Tables.CanRemove(Tables[strTableName])))
                    Tables.Remove(strTableName);
            }

            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string strTableName = "اطلاعات سریال کالا";
                var Tables = gridDtos.Tables;
                if ((Tables.Contains(strTableName)) && (Tables.CanRemove(Tables[strTableName])))
                    Tables.Remove(strTableName);
            }

            // The column removals that follow expect the same table and column names as in the K
            // DataSets.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");

            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                gridDtos.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }

            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            else
            {
                string FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (FewBoxTitle.Trim() == "") FewBoxTitle = "تعداد جعبه";
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
            }

            // The F layout has its own per-machine setting, so K and F invoices can use different
            // designs on one machine.
            string WorkReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceF_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if ((WorkReportName != "") && (WorkReportName != this.SafeFarsiStr("طرح پیش فرض")))
            {
                // A saved design is found under the InvoiceF type, so K designs are never offered
                // here.
                StiUserReportDATA rptData = m_StiUserReportDA.GetByReportName(nameof(StiRepTypeENUM.InvoiceF), WorkReportName);
                if (rptData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    base.Enabled = true;
                    return;
                }

                Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
                stiReport.Load(rptData.StiReportFileStream);
                stiReport.ReportName = this.Text + "-" + InvoiceType;

                if (checkEdit_DirectPrint.Checked) stiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                stiReport.Compile();
                // Data sources in an F design bind to tables registered under this name, which
                // differs from the K data name.
                stiReport.RegData("جداول فاکتور فروش", gridDtos);
                stiReport.Render();
                stiReport.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                    stiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    stiReport.Show(true);
            }
            else
            {
                // The fallback is the form's stiReport_InvoiceF component, reused across calls
                // like its K counterpart.
                this.stiReport_InvoiceF.ReportName = this.Text + "-" + InvoiceType;
                try
                {
                    if (checkEdit_DirectPrint.Checked) this.stiReport_InvoiceF.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    this.stiReport_InvoiceF.Compile();
                    this.stiReport_InvoiceF.RegData("جداول فاکتور فروش", gridDtos);
                    this.stiReport_InvoiceF.Render();
                    this.stiReport_InvoiceF.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked)
                        this.stiReport_InvoiceF.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        this.stiReport_InvoiceF.Show(true);
                }
                catch (Exception ex)
                {
                    // Any exception from compiling, rendering or printing the built-in F report
                    // shows its message and closes the form.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    base.Close();
                }
            }
        }

        #endregion StiReport_InvoiceF

        /// <summary>
        /// Prints or previews a deleted F invoice built from GetInvoiceDeletedFGridDtos. Every
        /// later step matches PrintMyInvoiceF, including the extra table removal, the F layout key,
        /// report type, data name and component.
        /// </summary>
        private void PrintMyInvoiceDeletedF()
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;

            var InvoiceType = "فاکتور فروش";
            // Returning on null leaves the form as it is, with no message.
            var gridDtos = GetInvoiceDeletedFGridDtos();
            if (gridDtos == null) return;
            // The extra table is dropped under the same PakhsheSard rule as for live F invoices.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                string strTableName = "اطلاعات راننده";
                var Tables = gridDtos.Tables;
                if ((Tables.Contains(strTableName)) && (Tables.CanRemove(Tables[strTableName])))
                    Tables.Remove(strTableName);
            }

            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string strTableName = "اطلاعات سریال کالا";
                var Tables = gridDtos.Tables;
                if ((Tables.Contains(strTableName)) && (Tables.CanRemove(Tables[strTableName])))
                    Tables.Remove(strTableName);
            }

            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");

            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                gridDtos.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }

            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            else
            {
                // The configured FewBox caption, or its fixed fallback, is applied only when the
                // FewBox module is enabled.
                string FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (FewBoxTitle.Trim() == "") FewBoxTitle = "تعداد جعبه";
                gridDtos.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
            }
                

            // The layout comes from the F setting, so deleted F invoices print with the same
            // design as live ones.
            string WorkReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceF_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if ((WorkReportName != "") && (WorkReportName != this.SafeFarsiStr("طرح پیش فرض")))
            {
                // A missing saved F design re-enables the form and stops without printing.
                StiUserReportDATA rptData = m_StiUserReportDA.GetByReportName(nameof(StiRepTypeENUM.InvoiceF), WorkReportName);
                if (rptData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    base.Enabled = true;
                    return;
                }

                Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
                stiReport.Load(rptData.StiReportFileStream);
                stiReport.ReportName = this.Text + "-" + InvoiceType;

                if (checkEdit_DirectPrint.Checked) stiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                stiReport.Compile();
                // The data is registered under the F name, matching the name used by
                // PrintMyInvoiceF.
                stiReport.RegData("جداول فاکتور فروش", gridDtos);
                stiReport.Render();
                stiReport.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                    stiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    stiReport.Show(true);
            }
            else
            {
                this.stiReport_InvoiceF.ReportName = this.Text + "-" + InvoiceType;
                try
                {
                    if (checkEdit_DirectPrint.Checked) this.stiReport_InvoiceF.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    // Compilation comes first so the built-in design is ready before data is
                    // registered and pages are rendered.
                    this.stiReport_InvoiceF.Compile();
                    this.stiReport_InvoiceF.RegData("جداول فاکتور فروش", gridDtos);
                    this.stiReport_InvoiceF.Render();
                    this.stiReport_InvoiceF.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked)
                        this.stiReport_InvoiceF.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        this.stiReport_InvoiceF.Show(true);
                }
                catch (Exception ex)
                {
                    // On failure the message is shown and the preview form closes.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    base.Close();
                }
            }
        }
        #endregion Method
    }
}
