/*
 * Opens a chosen report layout for a data set handed in by the caller and either previews it or
 * prints it straight to a printer. The constructor reads this machine's stored settings
 * (direct-print flag, printer name, copy count, chosen layout) into the editors, and each editor's
 * change handler writes its value back, so settings persist per machine. DoWork then reads the
 * stored layout name: a user layout is loaded from the database into a new report, otherwise the
 * report built into the form is used. A static page-painting handler stamps a footer on every
 * preview page and is detached when the form closes.
 */
using System;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report;
using Welvevik.WinUI;
using System.Drawing.Printing;
using System.Windows;
using System.Data;
using System.Net;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.XtraEditors;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Events;
using System.Drawing;
using Welvevik.WinUI.Forms.StiUserReport;
namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class MorooreHesabhaTafzili_PreviewReport : MyBase_PreviewReport
    {
        #region ===========================  Define Class Varibale
        /// <summary>
        /// Data set supplied by the caller; it is registered under the data source name the report
        /// layouts expect.
        /// </summary>
        MororeHesabHa_DataSet _ds;
        MyPcDefaultDA m_MyPcDefaultDA;
        StiUserReportDA m_StiUserReportDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        CityDA m_CityDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        InvoiceDA m_InvoiceDA;

        bool viewInMdiParent;
        /// <summary>
        /// Settings keys, filled in by the constructor; the change handlers use them as the names
        /// under which values are stored.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        /// <summary>
        /// Key that groups this report's user layouts and forms the stored setting name
        /// "MorooreHesabhaTafzili_RepDefaultName".
        /// </summary>
        private string reportKey = "MorooreHesabhaTafzili";

        #endregion    ===========================  End Define Class Varibale       


        /// <summary>
        /// Every machine setting is keyed by the trimmed, lower-cased host name, so a host named
        /// "PC-01 " reads and writes under "pc-01".
        /// </summary>
        public MorooreHesabhaTafzili_PreviewReport(bool _viewInMdiParent, MororeHesabHa_DataSet ds)
        {
            InitializeComponent();

            #region ===========================   Create Instance

            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA = new CityDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_InvoiceDA = new InvoiceDA();

            #endregion  ===========================   End Create Instance

            viewInMdiParent = _viewInMdiParent;

            // The title also becomes the report name at both render paths in DoWork.
            this.Text = "تراز حسابهای تفضیلی";
            this._ds = ds;

            #region===============گرفتن تنظیمات چاپ

            myDirectPrintKey = "MorooreHesabhaTafziliDirectPrint";
            // Setting Checked here also raises CheckedChanged, which writes the same value back.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
                simpleButton_Taeed.Text = "چاپ  F3";
            else
                simpleButton_Taeed.Text = "پیش نمایش  F3";

            mydefaultPrinterName = "DefaultMorooreHesabhaTafziliPrinterName";
            var tpPr = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            // An empty per-report printer name falls back to the machine's general default
            // printer.
            if (tpPr == "")
                tpPr = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textEdit_PrinterName.EditValue = tpPr;


            myFewPrintKey = "MorooreHesabhaTafziliFewPrint";
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored copy count of 0 becomes 1, so printing never asks for zero copies.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
                spinEdit_FewPrint.EditValue = 1;

            #endregion================ End گرفتن تنظیمات چاپ

            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Rebuilds the layout list and reselects the saved layout; called at startup and after the
        /// layout manager dialog closes.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            DataSet _dsstiUserReport = new DataSet();
            _dsstiUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);

            // Only ReportKey and ReportName are set; the other columns of the new row keep their
            // defaults.
            var newrow = _dsstiUserReport.Tables["stiUserReportDT"].NewRow();
            newrow["ReportKey"] = reportKey;
            newrow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            // Inserted at index 0, so the built-in layout is always the first entry.
            _dsstiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(newrow, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = _dsstiUserReport.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display are both the name, so the name is what gets stored and later
            // passed to GetByReportName.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            //گرفتن گزارش پیش سفرض
            var repDef = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // With no saved choice, row 0 (the built-in entry just inserted) is selected.
            if (repDef != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repDef);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_dsstiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            DoWork();
        }

        //-----------------    برای درج زیر نویس پیش نمایش
        void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            // The footer font scales with the preview zoom: at zoom 1.5 it is 12 points.
            Font font = new Font("Tahoma", 8f * (float)sender.Zoom);
            System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat();
            stringFormat.LineAlignment = StringAlignment.Far;
            stringFormat.Alignment = StringAlignment.Near;
            stringFormat.FormatFlags =
                StringFormatFlags.DirectionRightToLeft |
            StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", font, Brushes.Black, e.ClientRectangle, stringFormat);

            font.Dispose();
            stringFormat.Dispose();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // PagePainting is a static event, so without this removal the handler would keep
            // firing on other reports and keep this form alive.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            base.OnFormClosed(e);
        }

        private void DoWork()
        {
            // Disabling and repainting at once shows the button as busy and blocks a second click
            // while the report builds on the UI thread.
            simpleButton_Taeed.Enabled = false;
            simpleButton_Taeed.Update();

            // Removing before adding keeps exactly one subscription however many times the button
            // is pressed.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);

            // The layout comes from the stored setting, not the editor;
            // lookUpEdit_ActiveReport_EditValueChanged keeps the two in step.
            var repName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            // An empty name or the built-in entry's name skips this branch and uses the form's own
            // report.
            if (repName != "" && repName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA _resStiUserReportDATA = m_StiUserReportDA.GetByReportName(reportKey, repName);
                // Null means the layout was removed after the list was loaded; the button is
                // re-enabled so the user can pick another.
                if (_resStiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    simpleButton_Taeed.Enabled = true;
                    return;
                }

                try
                {
                StiReport _report = new StiReport();
                // A fresh report per click, loaded from the stored layout stream, so repeated runs
                // don't share state.
                _report.Load(_resStiUserReportDATA.StiReportFileStream);
                _report.ReportName = this.Text;

                if (checkEdit_DirectPrint.Checked)
                    _report.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);

                // Steps run compile, register data, render, then print or show; data is registered
                // under the name the designer data source uses.
                _report.Compile();

                _report.RegData("جدول اطلاعات حسابها", _ds);
                _report.Render();
                _report.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                    _report.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else if (viewInMdiParent)
                    _report.Show(Form.ActiveForm);
                else
                    _report.Show();

                simpleButton_Taeed.Enabled = true;
                simpleButton_Taeed.Update();
                return;
                }
                catch (Exception ex)
                {
                    // A failing user layout only shows the message; the form stays open for
                    // another choice.
                    XtraMessageBox.Show(this, ex.Message);
                    simpleButton_Taeed.Enabled = true;
                    return;
                }
            }

            //gozareshe pesh fareze
            stiReport_MorooreHesabhaTafzili.ReportName = this.Text;
            try
            {
                if (checkEdit_DirectPrint.Checked)
                    stiReport_MorooreHesabhaTafzili.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);

                stiReport_MorooreHesabhaTafzili.Compile();

                stiReport_MorooreHesabhaTafzili.RegData("جدول اطلاعات حسابها", _ds);
                stiReport_MorooreHesabhaTafzili.Render();
                stiReport_MorooreHesabhaTafzili.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                    stiReport_MorooreHesabhaTafzili.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else if (viewInMdiParent)
                    stiReport_MorooreHesabhaTafzili.Show(Form.ActiveForm);
                else
                    stiReport_MorooreHesabhaTafzili.Show();

                simpleButton_Taeed.Enabled = true;
                simpleButton_Taeed.Update();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                // A failure in the built-in report closes the form after the message.
                this.Close();
                return;
            }
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // Disposed when the modal layout manager closes; the list is then reloaded so added or
            // removed layouts appear.
            using (MorooreHesabhaTafzili_stiUserReportForm _frm = new MorooreHesabhaTafzili_stiUserReportForm(reportKey))
                _frm.ShowDialog();
            RefreshlookUpEdit_ActiveReport();
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Saved immediately, and the button caption and printer panel follow the new mode.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                // Only a confirmed dialog changes the printer, and the choice is saved for this
                // machine under the per-report key.
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit _sLook = sender as LookUpEdit;
            if (_sLook != null)
            {
                // Columns are rebuilt from the data source on every popup, so the hiding below is
                // reapplied each time and only the name column stays visible.
                _sLook.Properties.PopulateColumns();
                _sLook.Properties.Columns["ReportKey"].Visible = false;
                _sLook.Properties.Columns["StiReportFileStream"].Visible = false;
                _sLook.Properties.Columns["CreateDate"].Visible = false;
                _sLook.Properties.Columns["CreateTime"].Visible = false;
                _sLook.Properties.Columns["Description"].Visible = false;
                _sLook.Properties.Columns["UserName"].Visible = false;
                _sLook.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Storing the selection here is what makes DoWork use it.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Copy count is stored through the print-setting store under its own key, not per
            // machine.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        private void MorooreHesabhaTafzili_PreviewReport_Load(object sender, EventArgs e)
        {
            // IndexOf returns -1 when the marker is absent, and this test also skips a match at
            // position 0, so TopMost is set only when "TopMost" occurs after the first character
            // of SplashForm._Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
    }
}
