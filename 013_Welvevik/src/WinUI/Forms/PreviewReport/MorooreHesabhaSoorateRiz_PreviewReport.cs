/*
 * Lets the user preview or directly print a report over the caller's MororeHesabHaRiz_DataSet,
 * using either the built-in report definition or a user-saved design picked in a lookup.
 * Per-machine preferences (direct print on or off, printer name, active design name) are read and
 * written through MyPcDefaultDA, keyed by the trimmed, lowercased host name, while the copy count
 * goes through InvoicePrintSettingDA. The constructor loads these preferences and fills the
 * lookup. Each change handler saves its value at once. The confirm button runs DoWork, which reads
 * the stored active design name back rather than the lookup's current value.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;
using stiDataSet = Welvevik.WinUI.Forms.stiDataSet;
using stiUserReport = Welvevik.WinUI.Forms.StiUserReport;
using myDA = Welvevik.MODEL.DA;


namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class MorooreHesabhaSoorateRiz_PreviewReport : MyBase_PreviewReport
    {
        #region variables
        /// <summary>
        /// Data-access helpers, each created once in the constructor.
        /// </summary>
        private readonly myDA.MyPcDefaultDA m_MyPcDefaultDA;
        private readonly myDA.StiUserReportDA m_StiUserReportDA;
        private readonly myDA.SoftwareSettingDA m_SoftwareSettingDA;
        private readonly myDA.CityDA m_CityDA;
        private readonly myDA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private readonly myDA.InvoiceDA m_InvoiceDA;

        /// <summary>
        /// The caller's dataset, registered by DoWork under one data source name for both the
        /// built-in and the saved reports.
        /// </summary>
        private Welvevik.WinUI.Forms.stiDataSet.MororeHesabHaRiz_DataSet _ds;
        /// <summary>
        /// Preference key names assigned in the constructor and reused by the change handlers, so
        /// reads and writes hit the same entries.
        /// </summary>
        private String myDirectPrintKey = "";
        private String mydefaultPrinterName = "";
        private String myFewPrintKey = "";
        /// <summary>
        /// Filters saved designs in FindAllstiUserReport and GetByReportName; with the suffix
        /// "_RepDefaultName" it also forms the key of the stored active design.
        /// </summary>
        private string reportKey = "MorooreHesabhaSoorateRiz";
        /// <summary>
        /// When true, non-direct previews are shown with Form.ActiveForm as their owner.
        /// </summary>
        private bool viewInMdiParent;
        #endregion

        #region New and Load

        public MorooreHesabhaSoorateRiz_PreviewReport(bool _viewInMdiParent, stiDataSet.MororeHesabHaRiz_DataSet ds,
            string formCaption)
        {
            // Must run first: the preference loading below writes into controls and fires handlers
            // that InitializeComponent creates and wires.
            InitializeComponent();

            m_MyPcDefaultDA = new myDA.MyPcDefaultDA();
            m_StiUserReportDA = new myDA.StiUserReportDA();
            m_SoftwareSettingDA = new myDA.SoftwareSettingDA();
            m_CityDA = new myDA.CityDA();
            m_InvoicePrintSettingDA = new myDA.InvoicePrintSettingDA();
            m_InvoiceDA = new myDA.InvoiceDA();
            viewInMdiParent = _viewInMdiParent;

            Text = formCaption;
            _ds = ds;

            myDirectPrintKey = "MorooreHesabhaSoorateRizDirectPrint";
            // If this changes Checked, the CheckedChanged handler runs and writes the same value
            // back.
            checkEdit_DirectPrint.Checked =
                m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
                simpleButton_Taeed.Text = "چاپ " + " F3";
            else
                simpleButton_Taeed.Text = "پیش نمایش " + " F3";

            mydefaultPrinterName = "DefaultMorooreHesabhaSoorateRizPrinterName";
            // A per-report printer name wins; only when it is an empty string does the
            // machine-wide "DefaultPrinterName" apply, e.g. an empty per-report entry and "HP1"
            // machine-wide shows "HP1".
            var defPrinterName =
                m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (defPrinterName == "")
                defPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                    "DefaultPrinterName");
            textEdit_PrinterName.EditValue = defPrinterName;

            myFewPrintKey = "MorooreHesabhaSoorateRizFewPrint";
            // A stored count of 0 becomes 1, and that assignment fires the change handler, so 1 is
            // also written back.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
                spinEdit_FewPrint.EditValue = 1;


            // Runs last because setting the lookup's EditValue fires its handler, which saves the
            // selection.
            RefreshlookUpEdit_ActiveReport();
        }

        #endregion

        #region FillDefalutEdits
        /// <summary>
        /// Builds the lookup from saved designs for reportKey and inserts a default-design row at
        /// index 0, so the list is never empty and the default comes first. Display and value are
        /// both ReportName, so the stored preference is a name, matched by name in DoWork. With no
        /// stored name, row 0 (the default entry) is selected.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            var ds = new DataSet();
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // Only ReportKey and ReportName are filled on the inserted row; the other columns keep
            // their defaults and are hidden in the popup.
            var dr = ds.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            var defaultKey = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                reportKey + "_RepDefaultName");
            if (defaultKey != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultKey);
            else
                lookUpEdit_ActiveReport.EditValue =
                    SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }
        #endregion
        
        #region print and Show
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            DoWork();
        }

        /// <summary>
        /// Draws a fixed caption vertically, right to left, along the far edge of each page; the
        /// font scales with zoom, e.g. zoom 1.5 gives 12 points. Font and format are disposed on
        /// every call because this runs for every page paint.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            var font = new Font("Tahoma", 8.0f * (float)sender.Zoom);
            var format = new StringFormat();
            format.LineAlignment = StringAlignment.Far;
            format.Alignment = StringAlignment.Near;
            format.FormatFlags = StringFormatFlags.DirectionRightToLeft |
                                 StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", font, Brushes.Black, e.ClientRectangle, format);
            font.Dispose();
            format.Dispose();
        }

        /// <summary>
        /// Detaches the static handler so the caption stops after this form closes and the static
        /// event no longer references the form.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            StiPage.PagePainting -= StiPage_PagePainting;
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Disables the confirm button for the run; Update repaints it before the blocking render.
        /// An empty stored name or the default label takes the built-in path, any other name loads
        /// that saved design. Both paths compile, set the FormCaption variable, register _ds,
        /// render, then print or show.
        /// </summary>
        private void DoWork()
        {
            simpleButton_Taeed.Enabled = false;
            simpleButton_Taeed.Update();
            // StiPage.PagePainting is a static event, so this handler is not tied to this report
            // instance; it draws the caption on pages painted while this form is open.
            StiPage.PagePainting -= StiPage_PagePainting;
            StiPage.PagePainting += StiPage_PagePainting;

            var activeReport = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                reportKey + "_RepDefaultName");
            // Suppresses the designer's save-report prompt.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (activeReport != "" && activeReport != SafeFarsiStr("طرح پیش فرض"))
            {
                // Null means no saved design with that name under reportKey; the message is shown,
                // the button re-enabled, and nothing is rendered.
                var dr = m_StiUserReportDA.GetByReportName(reportKey, activeReport);
                if (dr == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    simpleButton_Taeed.Enabled = true;
                    return;
                }

                try
                {
                var sti = new StiReport();
                sti.Load(dr.StiReportFileStream);
                sti.ReportName = Text;
                if (checkEdit_DirectPrint.Checked)
                    sti.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);

                sti.Compile();
                sti["FormCaption"] = Text;
                // The name matches the designer's data sources, so the design's bindings resolve
                // to _ds.
                sti.RegData("جدول اطلاعات اسناد", _ds);
                sti.Render();
                sti.Dictionary.Synchronize();
                // Prints without a dialog, with the spin edit's copy count, e.g. 2 sends two
                // copies to the printer set above.
                if (checkEdit_DirectPrint.Checked)
                    sti.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else if (viewInMdiParent)
                    sti.Show(Form.ActiveForm);
                else
                    sti.Show();
                simpleButton_Taeed.Enabled = true;
                simpleButton_Taeed.Update();
                }
                catch (Exception ex)
                {
                    // Here a failure leaves the form open with the button re-enabled.
                    XtraMessageBox.Show(this, ex.Message);
                    simpleButton_Taeed.Enabled = true;
                }
            }
            else

                //Start Default

#region stimulsoft rep
            {
                // Uses the designer-built report, whose definition comes from the form's
                // resources; the same instance serves every click.
                stiReport_MorooreHesabhaSoorateRiz.ReportName = Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                        stiReport_MorooreHesabhaSoorateRiz.PrinterSettings.PrinterName =
                            Convert.ToString(textEdit_PrinterName.EditValue);

                    stiReport_MorooreHesabhaSoorateRiz.Compile();
                    stiReport_MorooreHesabhaSoorateRiz["FormCaption"] = Text;
                    stiReport_MorooreHesabhaSoorateRiz.RegData("جدول اطلاعات اسناد", _ds);
                    stiReport_MorooreHesabhaSoorateRiz.Render();
                    stiReport_MorooreHesabhaSoorateRiz.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                        stiReport_MorooreHesabhaSoorateRiz.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else if (viewInMdiParent)
                        stiReport_MorooreHesabhaSoorateRiz.Show(Form.ActiveForm);
                    else
                        stiReport_MorooreHesabhaSoorateRiz.Show();
                    simpleButton_Taeed.Enabled = true;
                    simpleButton_Taeed.Update();
                }
                catch (Exception ex)
                {
                    // Unlike the saved-design branch, a failure here closes the form.
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
#endregion
            //End Default
        }
        #endregion

        /// <summary>
        /// Opens design management modally, then rebuilds the lookup so added or removed designs
        /// show up.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            using (var frm = new stiUserReport.MorooreHesabhaSoorateRiz_stiUserReportForm(reportKey, Text))
                frm.ShowDialog();

            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Saves the checkbox per machine and updates the printer panel and button caption the same
        /// way the constructor does.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey,
                checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ " + " F3" : "پیش نمایش " + " F3";
        }

        /// <summary>
        /// Stores the choice under the per-report key, which the constructor prefers over the
        /// machine-wide printer name.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;


            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName,
                    printDialog1.PrinterSettings.PrinterName);
            }
        }

        /// <summary>
        /// Columns are recreated from the data source on each popup, so hiding must be redone every
        /// time; only ReportName stays visible.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var lookUp = sender as LookUpEdit;
            if (lookUp != null)
            {
                lookUp.Properties.PopulateColumns();
                lookUp.Properties.Columns["ReportKey"].Visible = false;
                lookUp.Properties.Columns["StiReportFileStream"].Visible = false;
                lookUp.Properties.Columns["CreateDate"].Visible = false;
                lookUp.Properties.Columns["CreateTime"].Visible = false;
                lookUp.Properties.Columns["Description"].Visible = false;
                lookUp.Properties.Columns["UserName"].Visible = false;
                lookUp.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Also fires when RefreshlookUpEdit_ActiveReport sets EditValue; DoWork reads this stored
        /// name on the next click.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName",
                SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }



        /// <summary>
        /// The copy count is saved on every change, not only when printing.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        /// <summary>
        /// TopMost is set only when "TopMost" occurs in SplashForm._Kit at an index above 0.
        /// </summary>
        private void MorooreHesabhaSoorateRiz_PreviewReport_Load(object sender, EventArgs e)
        {
           if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }

    }
}
