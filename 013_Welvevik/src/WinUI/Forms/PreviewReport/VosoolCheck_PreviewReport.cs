/*
 * Previews or prints the cheque-collection dataset passed in, using either the report embedded in
 * the designer or a user-saved design picked from a list. Settings are stored per machine under
 * the trimmed, lower-cased host name through MyPcDefaultDA: direct-print on or off, printer name,
 * and the chosen design. The copy count is stored through InvoicePrintSettingDA. The constructor
 * loads these settings and fills the design list, and each change handler writes its value
 * straight back. The confirm button reads the saved design name, loads the matching report,
 * registers _ds, renders it, and then prints or shows it.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.StiUserReport;
using System;
using System.Data;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Stimulsoft.Report.Engine;
using System.Drawing;
using Stimulsoft.Report.Components;
using Stimulsoft.Report;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class VosoolCheck_PreviewReport : MyBase_PreviewReport
    {
        #region----------------ضمائم شخصی----------------------------
        /// <summary>
        /// Setting keys, all assigned in the constructor before the controls that use them are set.
        /// Setting those controls fires the change handlers, which save under these keys.
        /// </summary>
        string myDirectPrintKey = "";
        string mydefaultPrinterName = "";
        string reportKey = "";
        string myFewPrintKey = "";
        MyPcDefaultDA m_MyPcDefaultDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        StiUserReportDA m_StiUserReportDA;
        bool viewInMdiParent;
        #endregion

        #region--------------ضمائم عمومی-----------------------------
        /// <summary>
        /// The dataset registered into whichever report is rendered, under the same data-source
        /// name the designer gives stiReportDataSource1.
        /// </summary>
        Forms.stiDataSet.VosoolCheck_DataSet _ds;

        #endregion
        #region---------------متدهای عمومی پرینترینگ--------------------
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the new state at once, so the constructor's next read of this key on this
            // machine returns it.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;

            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Stores the copy count as an integer. The constructor's assignment also comes through
            // here, so a stored 0 is rewritten as 1.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit le = sender as LookUpEdit;
            if (le != null)
            {
                // Columns are rebuilt from the bound table each time the popup opens, so every
                // field is hidden again here except ReportName.
                le.Properties.PopulateColumns();
                le.Properties.Columns["ReportKey"].Visible = false;
                le.Properties.Columns["StiReportFileStream"].Visible = false;
                le.Properties.Columns["CreateDate"].Visible = false;
                le.Properties.Columns["CreateTime"].Visible = false;
                le.Properties.Columns["Description"].Visible = false;
                le.Properties.Columns["UserName"].Visible = false;
                le.Properties.Columns["ReportName"].Caption = @"نام گزارش";
            }
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Saves under reportKey plus a suffix, for example "VosoolCheck_RepDefaultName". The
            // confirm button reads the chosen design back from this key, not from the lookup
            // itself.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        private void StiPage_PagePainting(StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            // The font is scaled with the page zoom; at zoom 1.5 the 8-point base becomes 12
            // points.
            Font myfont = new Font("Tahoma", (float)(8 * sender.Zoom));

            StringFormat drawFormat = new StringFormat();
            drawFormat.LineAlignment = StringAlignment.Far;
            drawFormat.Alignment = StringAlignment.Near;
            // The text is drawn vertically and right to left, without wrapping, within the page's
            // client rectangle.
            drawFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical |
                                 StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", myfont, Brushes.Black, e.ClientRectangle, drawFormat);

            myfont.Dispose();
            drawFormat.Dispose();
        }

        #endregion

        #region--------------سازنده و متدهای اختصاصی فرم-----------------
        public VosoolCheck_PreviewReport(bool _viewInMdiParent, Forms.stiDataSet.VosoolCheck_DataSet ds)
        {
            InitializeComponent();

            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_StiUserReportDA = new StiUserReportDA();
            viewInMdiParent = _viewInMdiParent;
            _ds = ds;
            // PagePainting is static, so the handler is detached on close to keep a closed form
            // from painting other reports.
            this.FormClosed += (s, a) => Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;

            this.Text = "گزارش طراحی شده چکها";
            reportKey = "VosoolCheck";
            myDirectPrintKey = "VosoolCheckDirectPrint";
            // The key is already set, so the CheckedChanged this assignment may fire saves under
            // the correct name.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }

            mydefaultPrinterName = "DefaultVosoolCheckPrinterName";
            string printername_ = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            // An empty per-report printer name falls back to the machine-wide DefaultPrinterName
            // setting.
            if (printername_ == "")
            {
                printername_ = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = printername_;

            myFewPrintKey = "VosoolCheckFewPrint";
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A missing or zero copy count is replaced by 1, and the EditValueChanged it fires
            // stores that 1.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }

            RefreshlookUpEdit_ActiveReport();
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            using (VosoolCheck_stiUserReportForm frm = new VosoolCheck_stiUserReportForm(reportKey))
                frm.ShowDialog();
            // Reloaded after the designer dialog closes, so designs added or removed there show in
            // the list.
            RefreshlookUpEdit_ActiveReport();
        }

        private void RefreshlookUpEdit_ActiveReport()
        {
            DataSet ds_ = new DataSet();
            ds_ = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // A row for the default design is built with only ReportKey and ReportName set and
            // placed at index 0, so the embedded report is always offered first.
            DataRow row_ = ds_.Tables["stiUserReportDT"].NewRow();
            row_["ReportKey"] = reportKey;
            row_["ReportName"] = SafeFarsiStr("طرح پیش فرض");

            ds_.Tables["stiUserReportDT"].Rows.InsertAt(row_, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = ds_.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Display and value are both the name, so selection, storage and the later
            // GetByReportName lookup all work by report name.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            string reportkey = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // With no saved name, row 0 is selected, which is the inserted default entry. Either
            // assignment fires EditValueChanged and saves the name.
            if (reportkey != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(reportkey);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds_.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            #region-----------PagePaintning----------

            // PagePainting is a static event on StiPage, so StiPage_PagePainting also runs for
            // pages of any other report painted while this form is open.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            // Removing before adding keeps exactly one subscription however many times the button
            // is pressed.
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;

            #endregion
            string reportkey = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // This static Stimulsoft setting is turned on before any report is loaded or shown.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            // An empty saved name or the default-design name uses the embedded
            // stiReport_VosoolCheck. Any other name loads the stored design from StiUserReportDA.
            if (reportkey != "" && reportkey != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA dAta = m_StiUserReportDA.GetByReportName(reportKey, reportkey);

                if (dAta == null)
                {
                    // The design was saved by name but can no longer be fetched, so the user is
                    // told and nothing is rendered.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است " , "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                else
                {
                    Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
                    stiReport.ReportName = this.Text;
                    stiReport.Load(dAta.StiReportFileStream);
                    if (checkEdit_DirectPrint.Checked)
                    {
                        // The printer is set only for direct printing. A preview leaves the
                        // design's own setting in place.
                        stiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    // Compile comes before RegData and Render, in the same order the
                    // embedded-report branch uses.
                    stiReport.Compile();
                    stiReport.RegData("جدول وصول چکها", _ds);
                    stiReport.Render();
                    stiReport.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        // Prints with no dialog, using the spin editor's value as the copy count.
                        stiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport.Show();
                    }
                }
            }
            else
            {
                stiReport_VosoolCheck.ReportName = this.Text;
                // Only the embedded-report path runs inside this try. An exception here shows its
                // message and closes the form.
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_VosoolCheck.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_VosoolCheck.Compile();
                    stiReport_VosoolCheck.RegData("جدول وصول چکها", _ds);
                    stiReport_VosoolCheck.Render();
                    stiReport_VosoolCheck.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_VosoolCheck.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_VosoolCheck.Show();
                    }
                }
                catch (System.Exception ex)
                {

                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }

            }
        }
        #endregion
    }
}
