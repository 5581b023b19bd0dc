/*
 * Builds and shows or prints one fixed report over a dataset handed in by the caller, with the
 * print options kept between sessions. The constructor reads stored settings into the editors, and
 * each editor's change handler writes its new value straight back. The design list comes from
 * RefreshlookUpEdit_ActiveReport, which puts a built-in design ahead of the stored ones. DoWork
 * reads the stored design name and either loads that design from the database or uses the embedded
 * report. After that, both paths follow the same steps: compile, register data, render, then print
 * or preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Stimulsoft.Report;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Events;
using DevExpress.XtraEditors;
using Stimulsoft.Report.Design;
using System.Security.Cryptography;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.Forms.StiUserReport;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class MorooreHesabhaCol_PreviewReport : MyBase_PreviewReport
    {
        #region attrib
        // variables
        MororeHesabHa_DataSet _ds;
        /// <summary>
        /// The three key fields below stay empty until the constructor fills them in. The change
        /// handlers use them as storage keys, so each one has to be set before its editor's value
        /// is first assigned.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        bool viewInMdiParent;
        /// <summary>
        /// Used as the report key for stored designs, and also as the prefix of the per-machine key
        /// "_RepDefaultName" that holds the selected design.
        /// </summary>
        private string reportKey = "MorooreHesabhaCol";

        // dataAccess layer.
        MyPcDefaultDA m_MyPcDefaultDA = null;
        StiUserReportDA m_StiUserReportDA = null;
        SoftwareSettingDA m_SoftwareSettingDA = null;
        CityDA m_CityDA = null;
        InvoicePrintSettingDA m_InvoicePrintSettingDA = null;
        InvoiceDA m_InvoiceDA = null;
        #endregion

        #region constructor
        /// <summary>
        /// InitializeComponent has to run first, because it creates the editors and wires the
        /// change handlers that the rest of this constructor triggers by assigning values.
        /// </summary>
        public MorooreHesabhaCol_PreviewReport(bool _viewInMdiParent, Welvevik.WinUI.Forms.stiDataSet.MororeHesabHa_DataSet  ds)
        {
            InitializeComponent();

            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA = new CityDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_InvoiceDA = new InvoiceDA();

            this.viewInMdiParent = _viewInMdiParent;



            this.Text = "تراز حسابهای کل";
            _ds = ds;
            #region 1122
            // This key is assigned before Checked is set, because a change to Checked runs
            // checkEdit_DirectPrint_CheckedChanged, and that handler saves under this key.
            myDirectPrintKey = "MorooreHesabhaColDirectPrint";
            checkEdit_DirectPrint.Checked = (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey)); ;
            panelControl_SelectPrinter.Visible = (checkEdit_DirectPrint.Checked);
            if (checkEdit_DirectPrint.Checked == true)
                simpleButton_Taeed.Text = "چاپ  F3";
            else
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            mydefaultPrinterName = "DefaultMorooreHesabhaColPrinterName";
            // The printer name is looked up per machine, first under this report's own key. An
            // empty result falls back to the general "DefaultPrinterName" entry.
            string prName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (prName == "")
            {
                prName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = prName;



            // Set before the spin value is assigned, because spinEdit_FewPrint_EditValueChanged
            // saves under this key. Unlike the other settings, the copy count is stored by name
            // only, with no host name.
            myFewPrintKey = "MorooreHesabhaColFewPrint";
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored count of 0 becomes 1, so a new setup prints one copy instead of none.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }
            #endregion

            RefreshlookUpEdit_ActiveReport();
        }
        #endregion
        /// <summary>
        /// Reloads the stored designs for reportKey from scratch on each call, so it can run again
        /// after the design form closes.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            DataSet source = new DataSet();
            source = m_StiUserReportDA.FindAllstiUserReport(reportKey);

            // The built-in design row is inserted at index 0, which makes it the first entry and
            // the fallback when nothing is saved.
            DataRow myRowDefaultReport = source.Tables["stiUserReportDT"].NewRow();
            myRowDefaultReport["ReportKey"] = reportKey;
            myRowDefaultReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            source.Tables["stiUserReportDT"].Rows.InsertAt(myRowDefaultReport, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = source.Tables["stiUserReportDT"];
            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // The display and value members are both ReportName, so EditValue is the design's
            // name. That name is what gets persisted and matched in DoWork.
            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            string repName;
            repName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (repName != "")
            {
                // Assigning EditValue runs lookUpEdit_ActiveReport_EditValueChanged, which writes
                // the name back to the per-machine store.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repName);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(source.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            DoWork();
        }
        void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            // The watermark font scales with the preview zoom, for example zoom 1.5 gives 8 × 1.5
            // = 12 pt. The font and format are disposed after drawing.
            System.Drawing.Font key = new System.Drawing.Font("Tahoma", 8.0f * (float)sender.Zoom);
            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Far;
            format.Alignment = StringAlignment.Near;
            format.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", key, System.Drawing.Brushes.Black, e.ClientRectangle, format);
            key.Dispose();
            format.Dispose();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            StiPage.PagePainting -= new StiPagePaintEventHandler(this.StiPage_PagePainting);
            base.OnFormClosed(e);
        }
        private void DoWork()
        {
            this.simpleButton_Taeed.Enabled = false;
            this.simpleButton_Taeed.Update();

            // PagePainting is accessed through the type, so it is a shared event. Removing before
            // adding keeps exactly one subscription from this form when the button is clicked
            // repeatedly. The removal matches because delegates with the same target and method
            // compare equal.
            StiPage.PagePainting -= new StiPagePaintEventHandler(this.StiPage_PagePainting);
            StiPage.PagePainting += new StiPagePaintEventHandler(this.StiPage_PagePainting);
            // The design is read back from the store rather than from the editor. The
            // EditValueChanged handler keeps the two in step.
            string repName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            // A stored design is used only when a name is saved and it is not the built-in entry.
            // Otherwise the report embedded in the designer file runs.
            if (repName != ("") && repName != SafeFarsiStr("طرح پیش فرض"))
            {
                // here Get From Database
                StiUserReportDATA myUserReportDT = m_StiUserReportDA.GetByReportName(reportKey, repName);
                // A null result means the named design is no longer in the database. The button is
                // re-enabled here because the method returns early.
                if (myUserReportDT == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.simpleButton_Taeed.Enabled = true;
                    return;
                }

                try
                {
                StiReport myStiReport = new StiReport();
                myStiReport.Load(myUserReportDT.StiReportFileStream);
                myStiReport.ReportName = this.Text;
                if (checkEdit_DirectPrint.Checked)
                    myStiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                // The steps must stay in this order. The printer name is set before compiling,
                // then the report is compiled, and then the data is registered under the same name
                // as the designer's data source before rendering.
                myStiReport.Compile();
                myStiReport.RegData("جدول اطلاعات حسابها", _ds);
                myStiReport.Render();
                myStiReport.Dictionary.Synchronize();


                if (checkEdit_DirectPrint.Checked == true)
                {
                    // The first argument, false, prints without showing a print dialog. The copy
                    // count comes from the spin editor, converted to a short.
                    myStiReport.Print(false, System.Convert.ToInt16(spinEdit_FewPrint.EditValue));

                }
                else
                {
                    // When the form runs inside an MDI parent, the preview is shown with the
                    // active form as its owner.
                    if (viewInMdiParent)
                        myStiReport.Show(ActiveForm);
                    else myStiReport.Show();
                }
                this.simpleButton_Taeed.Enabled = true;
                this.simpleButton_Taeed.Update();
                }
                catch (Exception er)
                {
                    // Any failure while loading, compiling, rendering or printing shows the
                    // exception message and then closes this form.
                    XtraMessageBox.Show(er.Message);
                    this.Close();
                }
            }
            else // default report
            {
                stiReport_MorooreHesabhaCol.ReportName = this.Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                        stiReport_MorooreHesabhaCol.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    stiReport_MorooreHesabhaCol.Compile();
                    stiReport_MorooreHesabhaCol.RegData("جدول اطلاعات حسابها", _ds);
                    stiReport_MorooreHesabhaCol.Render();
                    stiReport_MorooreHesabhaCol.Dictionary.Synchronize();


                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        stiReport_MorooreHesabhaCol.Print(false, System.Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        if (viewInMdiParent) stiReport_MorooreHesabhaCol.Show(ActiveForm);
                        else stiReport_MorooreHesabhaCol.Show();
                    }
                    this.simpleButton_Taeed.Enabled = true;
                    this.simpleButton_Taeed.Update();
                }
                catch (Exception er)
                {
                    XtraMessageBox.Show(er.Message);
                    this.Close();
                }
            }
        }
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // The design form is modal. The list is refreshed after it closes, so designs added or
            // removed there appear at once.
            using (MorooreHesabhaCol_stiUserReportForm myfrm = new MorooreHesabhaCol_stiUserReportForm(reportKey))
                myfrm.ShowDialog();
            RefreshlookUpEdit_ActiveReport();
        }
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // The direct-print flag is saved per machine under the lower-cased, trimmed host name.
            // The same handler also shows or hides the printer panel and relabels the button.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // A chosen printer is both shown in the editor and saved per machine under this
            // report's printer key. Cancelling the dialog leaves both unchanged.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                // Columns are rebuilt from the data source on every popup, so the hiding has to be
                // repeated each time. The only visible column is the design name.
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["ReportKey"].Visible = false;
                edit.Properties.Columns["StiReportFileStream"].Visible = false;
                edit.Properties.Columns["CreateDate"].Visible = false;
                edit.Properties.Columns["CreateTime"].Visible = false;
                edit.Properties.Columns["Description"].Visible = false;
                edit.Properties.Columns["UserName"].Visible = false;
                edit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        private void MorooreHesabhaCol_PreviewReport_Load(object sender, EventArgs e)
        {
            // The window is made topmost only when "TopMost" occurs in SplashForm._Kit at a
            // position after its first character.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;

        }
    }
}
