/*
 * Finishes a background report run for the form. The progress handler mirrors the worker's
 * reported value into the progress bar, capped at _MaxProgress. The completion handler restores
 * the controls, picks a report layout, fills its variables from the form's fields and then prints
 * or shows the report. The layout is a stored user report found by the name saved for this
 * machine, or the embedded stiReport_MizaneKoleSoodProductGroup when that name is empty or the
 * default one. Closing the form asks the worker to cancel, and a cancelled run's completion does
 * nothing here.
 */
namespace Welvevik.WinUI.Forms.PreviewReport
{
    using DevExpress.XtraEditors;
    using Welvevik.MODEL.DATA;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Design;
    using System;
    using System.ComponentModel;
    using System.Net;
    using System.Windows.Forms;

    public partial class MizaneKoleSoodProductGroup_PreviewReport : MyBase_PreviewReport
    {
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Maximum is set again on every update, so the bar follows the current _MaxProgress.
            // The shown value is clamped: with _MaxProgress 50, a reported 70 shows 50.
            this.progressBarControl1.Properties.Maximum = this._MaxProgress;
            if (e.ProgressPercentage <= this._MaxProgress)
            {
                this.progressBarControl1.Text = e.ProgressPercentage.ToString();
            }
            else
            {
                this.progressBarControl1.Text = this._MaxProgress.ToString();
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only a run that finished without cancellation or error builds the report; a failed
            // run shows its error and re-enables the controls, a cancelled run leaves them as they are.
            if (!e.Cancelled && (e.Error == null))
            {
                // Each control gets an immediate Update so it repaints before the report is
                // compiled and rendered on this same thread.
                this.progressBarControl1.Visible = false;
                this.progressBarControl1.Update();
                this.radioGroup_GroupType.Enabled = true;
                this.radioGroup_GroupType.Update();
                this.simpleButton_Taeed.Enabled = true;
                this.simpleButton_Taeed.Update();
                this.simpleButton_AdvancedForm.Enabled = true;
                this.simpleButton_AdvancedForm.Update();
                // The worker is disposed only on success; the error branch leaves it as it is.
                this.backgroundWorker1.Dispose();
                // The saved layout name is keyed by the trimmed, lowercased host name, so each
                // machine can keep its own choice.
                string defaultName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "MizaneKoleSoodProductGroup_RepDefaultName");
                StiDesigner.DontAskSaveReport = true;
                // An empty name or the default-layout name falls through to the embedded report in
                // the else branch.
                if ((defaultName != "") && (defaultName != SafeFarsiStr("طرح پیش فرض")))
                {
                    StiUserReportDATA userReport = this.m_StiUserReportDA.GetByReportName("MizaneKoleSoodProductGroup", defaultName);
                    if (userReport == null)
                    {
                        // The saved name no longer matches a stored record, so only a message is
                        // shown, the form is re-enabled and no report is produced.
                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        base.Enabled = true;
                    }
                    else
                    {
                        StiReport report = new StiReport();
                        report.ReportName = this.Text;
                        // The stored layout replaces the new report's content, so its ReportName
                        // is assigned before the load.
                        report.Load(userReport.StiReportFileStream);
                        if (this.checkEdit_DirectPrint.Checked)
                        {
                            report.PrinterSettings.PrinterName = Convert.ToString(this.textEdit_PrinterName.EditValue);
                        }
                        // Variables are assigned after Compile and before Render, so the rendered
                        // pages use these field values.
                        report.Compile();
                        report["Conditions"] = this._Condition;
                        report["SoodType"] = this._ReortSubTilte;
                        report["FirstDoreh"] = this.FirstDoreh;
                        report["FirstDorehEnd"] = this.FirstDorehEnd;
                        report["KoleForosh"] = this.KoleForosh;
                        report["KoleKharid"] = this.KoleKharid;
                        report["Daramad"] = this.Daramad;
                        report["Hazineh"] = this.Hazineh;
                        report["FirstDate"] = this.StartDate;
                        report["EndDate"] = this.EndDate;
                        report.Render();
                        report.Dictionary.Synchronize();
                        if (this.checkEdit_DirectPrint.Checked)
                        {
                            // False skips the print dialog, and the copy count comes from the spin
                            // edit as a short; for example, 3 prints three copies.
                            report.Print(false, Convert.ToInt16(this.spinEdit_FewPrint.EditValue));
                        }
                        else
                        {
                            report.Show();
                        }
                    }
                }
                else
                {
                    this.stiReport_MizaneKoleSoodProductGroup.ReportName = this.Text;
                    // Unlike the stored-layout branch, failures here are caught, shown as a
                    // message and end with the form closing.
                    try
                    {
                        if (this.checkEdit_DirectPrint.Checked)
                        {
                            this.stiReport_MizaneKoleSoodProductGroup.PrinterSettings.PrinterName = Convert.ToString(this.textEdit_PrinterName.EditValue);
                        }
                        this.stiReport_MizaneKoleSoodProductGroup.Compile();
                        this.stiReport_MizaneKoleSoodProductGroup["Conditions"] = this._Condition;
                        this.stiReport_MizaneKoleSoodProductGroup["SoodType"] = this._ReortSubTilte;
                        this.stiReport_MizaneKoleSoodProductGroup["FirstDoreh"] = this.FirstDoreh;
                        this.stiReport_MizaneKoleSoodProductGroup["FirstDorehEnd"] = this.FirstDorehEnd;
                        this.stiReport_MizaneKoleSoodProductGroup["KoleForosh"] = this.KoleForosh;
                        this.stiReport_MizaneKoleSoodProductGroup["KoleKharid"] = this.KoleKharid;
                        this.stiReport_MizaneKoleSoodProductGroup["Daramad"] = this.Daramad;
                        this.stiReport_MizaneKoleSoodProductGroup["Hazineh"] = this.Hazineh;
                        this.stiReport_MizaneKoleSoodProductGroup["FirstDate"] = this.StartDate;
                        this.stiReport_MizaneKoleSoodProductGroup["EndDate"] = this.EndDate;
                        this.stiReport_MizaneKoleSoodProductGroup.Render();
                        this.stiReport_MizaneKoleSoodProductGroup.Dictionary.Synchronize();
                        if (this.checkEdit_DirectPrint.Checked)
                        {
                            this.stiReport_MizaneKoleSoodProductGroup.Print(false, Convert.ToInt16(this.spinEdit_FewPrint.EditValue));
                            // Returning here skips Show, so direct printing never also opens the
                            // preview.
                            return;
                        }
                        this.stiReport_MizaneKoleSoodProductGroup.Show();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        base.Close();
                    }
                }
            }
            else if (!e.Cancelled)
            {
                // The error message is shown first, then the controls are re-enabled without the
                // forced repaints used in the success path.
                XtraMessageBox.Show(this, e.Error.Message);
                this.progressBarControl1.Visible = false;
                this.radioGroup_GroupType.Enabled = true;
                this.simpleButton_Taeed.Enabled = true;
                this.simpleButton_AdvancedForm.Enabled = true;
            }
        }

        private void MizaneKoleSoodProductGroup_PreviewReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            // CancelAsync is guarded because BackgroundWorker throws InvalidOperationException
            // when cancellation is not supported.
            if (this.backgroundWorker1.WorkerSupportsCancellation)
            {
                this.backgroundWorker1.CancelAsync();
            }
        }

        private void comboBoxEdit_SoodType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 1 triggers the informational message; other selections do nothing.
            if (this.comboBoxEdit_SoodType.SelectedIndex == 1)
            {
                XtraMessageBox.Show("کاربر گرامی : \n\nجهت اصلاح قیمت میانگین خرید کالاها \nاز مسیر کالا- سایر - اصلاح قیمت میانگین خرید \nاقدام نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer
            // path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
