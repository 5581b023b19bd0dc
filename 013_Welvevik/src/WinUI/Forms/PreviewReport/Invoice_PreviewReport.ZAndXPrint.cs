/*
 * Prints or previews two invoice kinds, Z and X, through Stimulsoft reports, using six methods
 * that follow one pipeline. Each method fetches a typed data set from a grid getter and strips the
 * tables and columns of features whose keys are absent from SplashForm._Kit. It then chooses
 * either a layout stored for this machine or the form's designed report component. The chosen
 * report is compiled, given the data, rendered, and either sent straight to the printer named on
 * the form or shown as a preview. The methods differ only in the getter, the layout setting, the
 * report kind and component, and the registration name, and the X methods prune one extra table.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Stimulsoft.Report.Design;
using StiUserReportDA = Welvevik.MODEL.DA.StiUserReportDA;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Builds the Z data set from GetInvoiceZGridDtos and prints or previews it. If the getter
        /// yields null, the method returns quietly: nothing is shown and the form is left as it is.
        /// </summary>
        private void PrintMyInvoiceZ()
        {
            // PagePainting is a static event on StiPage. Removing the handler before adding it
            // stops subscriptions from this form from stacking up when printing runs several
            // times. Without the removal, each run would add one more call per painted page.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            string MyReportTitle = "فاکتور ضایعات";
            InvoiceZ_DataSet Tdts = GetInvoiceZGridDtos();
            // A null data set ends the method before any report is touched; only the handler
            // subscription above has happened by then.
            if (Tdts == null) return;

            #region سریال
            // Each region below drops data for a feature whose key is not found in
            // SplashForm._Kit, where IndexOf returns -1. The report then receives only the tables
            // and columns of the features that remain.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                var tbl = "اطلاعات سریال کالا";
                // DataTableCollection.Remove throws when the table is missing or cannot be
                // removed, for example while a relation or constraint refers to it. Both checks
                // guard the call, and in either of those cases the table is simply kept.
                if (Tdts.Tables.Contains(tbl) && Tdts.Tables.CanRemove(Tdts.Tables[tbl]))
                    Tdts.Tables.Remove(tbl);
            }
            #endregion
            #region کد فنی
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                // Precondition: the table must contain this column, because
                // DataColumnCollection.Remove throws ArgumentException for an unknown name. That
                // exception would leave this method, since no try covers the pruning steps.
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }
            #endregion
            #region وزن
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                // The weight data is removed at two levels: TotalVazn from the table named here
                // and Vazn from the other table. A layout bound to either field therefore loses
                // both.
                Tdts.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }
            #endregion
            #region متراژ
            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                // Tool, Arz and ProductArea are dropped together under the single ProductArea key.
                // All three must exist in the table, or the first missing one throws.
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }
            #endregion
            #region جعبه
            // FewBox is either removed, or kept and given a caption read from the FewBoxTitle
            // setting.
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            else
            {
                string FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                // Trim makes a value of spaces alone count as blank. For example, a setting of "
                // " falls back to the built-in caption.
                if (FewBoxTitle.Trim() == "")
                    FewBoxTitle = "تعداد جعبه";
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
            }
            #endregion

            // The saved layout choice is looked up per machine, together with the
            // InvoiceZ_RepDefaultName setting. The host name is trimmed and lower-cased first, so
            // a host named Shop-PC is looked up as shop-pc.
            string myLayoutName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceZ_RepDefaultName");
            // This static designer flag is set before any report is loaded, and it stays set for
            // the rest of the process, not only for this print.
            StiDesigner.DontAskSaveReport = true;
            // If the name is empty or equals SafeFarsiStr of the default-layout text, the designed
            // stiReport_InvoiceZ component is used. Any other name selects a stored user layout.
            if (myLayoutName != "" && myLayoutName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Stored layouts are found by the report kind InvoiceZ plus the layout name; null
                // means no matching record exists.
                StiUserReportDATA myRep = m_StiUserReportDA.GetByReportName("InvoiceZ", myLayoutName);
                if (myRep == null)
                {
                    // The record can be gone even though its name is still saved for this machine.
                    // In that case the user is told, the form is re-enabled, and nothing is
                    // printed.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                // A fresh StiReport is loaded from the stored stream on every run, so this path
                // leaves the form's designed report component untouched.
                StiReport myReport = new StiReport();
                myReport.Load(myRep.StiReportFileStream);
                // The report name joins the form caption and the title with a hyphen; a caption of
                // Sales gives Sales- followed by the title.
                myReport.ReportName = this.Text + "-" + MyReportTitle;

                // The printer name is set only for direct printing. Convert.ToString turns a null
                // EditValue into an empty string.
                if (checkEdit_DirectPrint.Checked) myReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);

                // The steps run in order: compile, register the data set under this name, render,
                // then synchronize. The data is therefore in place before Render fills the pages.
                myReport.Compile();
                myReport.RegData("جداول فاکتور ضایعات", Tdts);

                myReport.Render();
                // Synchronize updates the report dictionary from the registered data set, which by
                // now reflects the pruned tables and columns.
                myReport.Dictionary.Synchronize();
                // Direct printing passes false to skip the print dialog and takes the copy count
                // from spinEdit_FewPrint, so a value of 2 prints two copies. Convert.ToInt16 turns
                // a null value into 0 and throws for anything above 32767.
                if (checkEdit_DirectPrint.Checked)
                    myReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    myReport.Show(true);
                // This return keeps the designed report from running as well once a stored layout
                // has been printed or shown.
                return;
            }
            // The designed stiReport_InvoiceZ component is reused across runs. A printer name set
            // during an earlier direct print therefore stays on it until it is overwritten.
            stiReport_InvoiceZ.ReportName = this.Text + "-" + MyReportTitle;
            // Only this built-in path is wrapped in try. Here a failure shows the exception
            // message and closes the form, while a failure on the stored-layout path propagates to
            // the caller.
            try
            {
                if (checkEdit_DirectPrint.Checked) stiReport_InvoiceZ.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);

                stiReport_InvoiceZ.Compile();
                stiReport_InvoiceZ.RegData("جداول فاکتور ضایعات", Tdts);

                stiReport_InvoiceZ.Render();
                stiReport_InvoiceZ.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                    stiReport_InvoiceZ.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    stiReport_InvoiceZ.Show(true);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                // The message box is modal, so the form closes only after the user has dismissed
                // the error.
                Close();
            }

        }

        /// <summary>
        /// Follows the same flow as PrintMyInvoiceZ, but takes its data from
        /// GetInvoiceEditedSourceZGridDtos. It shares the layout setting, the InvoiceZ report kind
        /// and the stiReport_InvoiceZ component, so one saved layout choice applies to both.
        /// </summary>
        private void PrintMyInvoiceEditedSourceZ()
        {
            // The handler is re-subscribed here as well, so switching between these print methods
            // on one form still leaves a single subscription.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            string MyReportTitle = "فاکتور ضایعات";
            InvoiceZ_DataSet Tdts = GetInvoiceEditedSourceZGridDtos();
            if (Tdts == null) return;
            #region سریال
            // The feature pruning matches PrintMyInvoiceZ key for key. A change to the feature
            // list must be repeated in every method, because no pruning code is shared.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                var tbl = "اطلاعات سریال کالا";
                if (Tdts.Tables.Contains(tbl) && Tdts.Tables.CanRemove(Tdts.Tables[tbl]))
                    Tdts.Tables.Remove(tbl);
            }
            #endregion
            #region کد فنی
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }
            #endregion
            #region وزن
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                Tdts.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }
            #endregion
            #region متراژ
            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }
            #endregion
            #region جعبه
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            else
            {
                // The caption setting is read on every run, so a changed FewBoxTitle takes effect
                // on the next print without reopening the form.
                string FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (FewBoxTitle.Trim() == "")
                    FewBoxTitle = "تعداد جعبه";
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
            }
            #endregion
            // The layout lookup reads the same per-machine InvoiceZ_RepDefaultName setting as
            // PrintMyInvoiceZ.
            string myLayoutName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceZ_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            if (myLayoutName != "" && myLayoutName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA myRep = m_StiUserReportDA.GetByReportName("InvoiceZ", myLayoutName);
                if (myRep == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                // The stored layout is loaded into a new report object, so an earlier run's
                // compiled state cannot carry over on this path.
                StiReport myReport = new StiReport();
                myReport.Load(myRep.StiReportFileStream);

                myReport.ReportName = this.Text + "-" + MyReportTitle;

                if (checkEdit_DirectPrint.Checked) myReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                myReport.Compile();
                // The data is registered under the same name as in the other Z methods, so one
                // stored Z layout binds to all of their data sets.
                myReport.RegData("جداول فاکتور ضایعات", Tdts);
                myReport.Render();
                myReport.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                    myReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    myReport.Show(true);
                return;
            }
            stiReport_InvoiceZ.ReportName = this.Text + "-" + MyReportTitle;
            // A failure while compiling, rendering or printing the designed report shows the
            // message and closes the form.
            try
            {
                if (checkEdit_DirectPrint.Checked) stiReport_InvoiceZ.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                stiReport_InvoiceZ.Compile();
                stiReport_InvoiceZ.RegData("جداول فاکتور ضایعات", Tdts);
                stiReport_InvoiceZ.Render();
                stiReport_InvoiceZ.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                    stiReport_InvoiceZ.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    stiReport_InvoiceZ.Show(true);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                Close();
            }

        }

        /// <summary>
        /// This third Z variant takes its data from GetInvoiceEditedDestZGridDtos. From the null
        /// check onward, it runs the same pruning, layout choice and print-or-preview steps as
        /// PrintMyInvoiceZ.
        /// </summary>
        private void PrintMyInvoiceEditedDestZ()
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            string MyReportTitle = "فاکتور ضایعات";
            InvoiceZ_DataSet Tdts = GetInvoiceEditedDestZGridDtos();
            // As in the other methods, a null data set returns without re-enabling the form,
            // unlike the missing-layout branch below.
            if (Tdts == null) return;
            #region سریال
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                var tbl = "اطلاعات سریال کالا";
                if (Tdts.Tables.Contains(tbl) && Tdts.Tables.CanRemove(Tdts.Tables[tbl]))
                    Tdts.Tables.Remove(tbl);
            }
            #endregion
            #region کد فنی
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }
            #endregion
            #region وزن
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                Tdts.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }
            #endregion
            #region متراژ
            // This removal throws if the getter's item table lacks Tool, Arz or ProductArea, and
            // the exception escapes the method.
            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }
            #endregion
            #region جعبه
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            else
            {
                string FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (FewBoxTitle.Trim() == "")
                    FewBoxTitle = "تعداد جعبه";
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
            }
            #endregion

            string myLayoutName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceZ_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            // A stored layout is used only when the machine's saved name is non-empty and differs
            // from the default-layout text.
            if (myLayoutName != "" && myLayoutName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA myRep = m_StiUserReportDA.GetByReportName("InvoiceZ", myLayoutName);
                if (myRep == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // The form is re-enabled before returning, so it stays usable after the
                    // missing-layout message.
                    this.Enabled = true;
                    return;
                }
                StiReport myReport = new StiReport();
                myReport.Load(myRep.StiReportFileStream);

                myReport.ReportName = this.Text + "-" + MyReportTitle;
                if (checkEdit_DirectPrint.Checked) myReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                myReport.Compile();
                myReport.RegData("جداول فاکتور ضایعات", Tdts);
                myReport.Render();
                myReport.Dictionary.Synchronize();
                // On the stored-layout path, Print and Show are not inside a try, so printer
                // errors here reach the caller.
                if (checkEdit_DirectPrint.Checked)
                    myReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    myReport.Show(true);
                return;
            }
            // The fallback uses the form's designed Z component, which is the same one the other Z
            // methods use.
            stiReport_InvoiceZ.ReportName = this.Text + "-" + MyReportTitle;
            try
            {
                if (checkEdit_DirectPrint.Checked) stiReport_InvoiceZ.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                stiReport_InvoiceZ.Compile();
                stiReport_InvoiceZ.RegData("جداول فاکتور ضایعات", Tdts);
                stiReport_InvoiceZ.Render();
                stiReport_InvoiceZ.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                    stiReport_InvoiceZ.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    stiReport_InvoiceZ.Show(true);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                Close();
            }

        }

        /// <summary>
        /// Prints or previews the Z data set from GetInvoiceDeletedZGridDtos. It uses the same
        /// feature pruning, layout key, report kind and registration name as the other Z methods.
        /// </summary>
        private void PrintMyInvoiceDeletedZ()
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            string MyReportTitle = "فاکتور ضایعات";
            InvoiceZ_DataSet Tdts = GetInvoiceDeletedZGridDtos();
            // A null data set stops the method here, with no message shown.
            if (Tdts == null) return;
            
            #region سریال
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                var tbl = "اطلاعات سریال کالا";
                if (Tdts.Tables.Contains(tbl) && Tdts.Tables.CanRemove(Tdts.Tables[tbl]))
                    Tdts.Tables.Remove(tbl);
            }
            #endregion
            #region کد فنی
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }
            #endregion
            #region وزن
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                Tdts.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }
            #endregion
            #region متراژ
            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }
            #endregion
            #region جعبه
            // When FewBox is enabled, the column must exist, because the Columns indexer returns
            // null for an unknown name and setting Caption on it would then throw.
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            else
            {
                string FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (FewBoxTitle.Trim() == "")
                    FewBoxTitle = "تعداد جعبه";
                Tdts.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
            }
            #endregion
            string myLayoutName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceZ_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            // A stored layout is chosen only for a non-empty saved name that differs from the
            // default-layout text; otherwise the built-in component runs.
            if (myLayoutName != "" && myLayoutName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA myRep = m_StiUserReportDA.GetByReportName("InvoiceZ", myLayoutName);
                if (myRep == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                StiReport myReport = new StiReport();
                myReport.Load(myRep.StiReportFileStream);

                myReport.ReportName = this.Text + "-" + MyReportTitle;
                if (checkEdit_DirectPrint.Checked) myReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                myReport.Compile();
                // Registration comes after Compile and before Render, as in every method here.
                myReport.RegData("جداول فاکتور ضایعات", Tdts);

                myReport.Render();
                myReport.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                    myReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    myReport.Show(true);
                return;
            }
            // The built-in component's report name is reset on each run, so it always reflects the
            // current form caption.
            stiReport_InvoiceZ.ReportName = this.Text + "-" + MyReportTitle;
            try
            {
                if (checkEdit_DirectPrint.Checked) stiReport_InvoiceZ.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                stiReport_InvoiceZ.Compile();
                stiReport_InvoiceZ.RegData("جداول فاکتور ضایعات", Tdts);

                stiReport_InvoiceZ.Render();
                stiReport_InvoiceZ.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                    stiReport_InvoiceZ.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    stiReport_InvoiceZ.Show(true);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                Close();
            }

        }

        /// <summary>
        /// Prints an X invoice from GetInvoiceXGridDtos through the same pipeline. It uses the
        /// InvoiceX layout setting, report kind and stiReport_InvoiceX component, registers the
        /// data under its own name, and prunes one extra table.
        /// </summary>
        private void PrintMyInvoiceX()
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            string MyReportTitle = "فاکتور برگشت از خرید";
            InvoiceX_DataSet dtA = GetInvoiceXGridDtos();
            if (dtA == null) return;

            #region ردیف راننده
            // This step applies only to the X methods: the table named here is dropped when
            // PakhsheSard is absent, using the same Contains and CanRemove guards as the serial
            // table.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                var tbl = "اطلاعات راننده";
                if (dtA.Tables.Contains(tbl) && dtA.Tables.CanRemove(dtA.Tables[tbl]))
                    dtA.Tables.Remove(tbl);
            }
                #endregion
            #region سریال
            // The serial-table removal is guarded in the same way, so an X data set without that
            // table passes through unchanged.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                var tbl = "اطلاعات سریال کالا";
                if (dtA.Tables.Contains(tbl) && dtA.Tables.CanRemove(dtA.Tables[tbl]))
                    dtA.Tables.Remove(tbl);
            }
            #endregion
            #region کد فنی
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                dtA.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }
                #endregion
            #region وزن
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                dtA.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                dtA.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }
            #endregion
            #region متراژ
            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                dtA.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                dtA.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                dtA.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }
            #endregion
            #region جعبه
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                dtA.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            else
            {
                string FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (FewBoxTitle.Trim() == "")
                    FewBoxTitle = "تعداد جعبه";
                dtA.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
            }
            #endregion
            // The separate InvoiceX_RepDefaultName setting keeps the X layout choice apart from
            // the Z one, so each kind can use a different stored layout on the same machine.
            string myLayoutName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceX_RepDefaultName");

            StiDesigner.DontAskSaveReport = true;
            if (myLayoutName != "" && myLayoutName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Stored X layouts are looked up under the InvoiceX report kind, so a Z layout
                // name will not match here.
                StiUserReportDATA myRep = m_StiUserReportDA.GetByReportName("InvoiceX", myLayoutName);
                if (myRep == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                StiReport myReport = new StiReport();
                myReport.Load(myRep.StiReportFileStream);
                myReport.ReportName = this.Text + "-" + MyReportTitle;

                if (checkEdit_DirectPrint.Checked) myReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                myReport.Compile();
                // The X data set is registered under the X name rather than the Z one used by the
                // Z methods.
                myReport.RegData("جداول فاکتور برگشت از خرید", dtA);

                myReport.Render();
                myReport.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                    myReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    myReport.Show(true);
                return;
            }
            // When no stored layout is chosen, the designed stiReport_InvoiceX component is used
            // and keeps its settings from earlier runs.
            stiReport_InvoiceX.ReportName = this.Text + "-" + MyReportTitle;
            try
            {
                // As on the stored path, the printer name is changed only when direct printing is
                // checked.
                if (checkEdit_DirectPrint.Checked) stiReport_InvoiceX.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                stiReport_InvoiceX.Compile();
                stiReport_InvoiceX.RegData("جداول فاکتور برگشت از خرید", dtA);

                stiReport_InvoiceX.Render();
                stiReport_InvoiceX.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                    stiReport_InvoiceX.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    stiReport_InvoiceX.Show(true);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                Close();
            }

        }

        /// <summary>
        /// Prints or previews the X data set from GetInvoiceDeletedXGridDtos, using the same steps,
        /// layout setting and component as PrintMyInvoiceX.
        /// </summary>
        private void PrintMyInvoiceDeletedX()
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            string MyReportTitle = "فاکتور برگشت از خرید";
            InvoiceX_DataSet dtA = GetInvoiceDeletedXGridDtos();
            if (dtA == null) return;
            #region ردیف راننده
            // The extra table is removed under the PakhsheSard key, just as in PrintMyInvoiceX.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                var tbl = "اطلاعات راننده";
                if (dtA.Tables.Contains(tbl) && dtA.Tables.CanRemove(dtA.Tables[tbl]))
                    dtA.Tables.Remove(tbl);
            }
            #endregion
            #region سریال
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                var tbl = "اطلاعات سریال کالا";
                if (dtA.Tables.Contains(tbl) && dtA.Tables.CanRemove(dtA.Tables[tbl]))
                    dtA.Tables.Remove(tbl);
            }
            #endregion
            #region کد فنی
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                dtA.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }
            #endregion
            #region وزن
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                dtA.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                dtA.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }
            #endregion
            #region متراژ
            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                dtA.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                dtA.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                dtA.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }
            #endregion
            #region جعبه
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                dtA.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            else
            {
                string FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (FewBoxTitle.Trim() == "")
                    FewBoxTitle = "تعداد جعبه";
                dtA.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
            }
            #endregion
            // The same per-machine InvoiceX_RepDefaultName setting chooses the layout for both X
            // methods.
            string myLayoutName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceX_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            if (myLayoutName != "" && myLayoutName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA myRep = m_StiUserReportDA.GetByReportName("InvoiceX", myLayoutName);
                if (myRep == null)
                {
                    // The missing-record branch behaves as in the Z methods: it shows the message,
                    // re-enables the form and returns without printing.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                StiReport myReport = new StiReport();
                myReport.Load(myRep.StiReportFileStream);

                myReport.ReportName = this.Text + "-" + MyReportTitle;
                if (checkEdit_DirectPrint.Checked) myReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                myReport.Compile();
                // The data is registered under the X name, so a stored X layout binds to this data
                // set just as it does to PrintMyInvoiceX's.
                myReport.RegData("جداول فاکتور برگشت از خرید", dtA);
                myReport.Render();
                myReport.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                    myReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    myReport.Show(true);
                return;
            }
            stiReport_InvoiceX.ReportName = this.Text + "-" + MyReportTitle;
            try
            {
                // The printer name comes from textEdit_PrinterName only for direct printing; a
                // preview keeps whatever name the component already holds.
                if (checkEdit_DirectPrint.Checked) stiReport_InvoiceX.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                stiReport_InvoiceX.Compile();
                stiReport_InvoiceX.RegData("جداول فاکتور برگشت از خرید", dtA);
                stiReport_InvoiceX.Render();
                stiReport_InvoiceX.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                    stiReport_InvoiceX.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    stiReport_InvoiceX.Show(true);
            }
            catch (Exception ex)
            {
                // Any exception from the built-in X report is shown as its message before the form
                // closes.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                Close();
            }

        }
    }
}
