/*
 * Builds a print-setup form for one discount-code card, loads the card's data and prints or
 * previews it with either a user-saved design or the built-in one. Per-machine settings (direct
 * print, printer name, active design name) are read and written through MyPcDefaultDA, keyed by
 * the trimmed, lower-cased host name, and the copy count is stored through InvoicePrintSettingDA.
 * The constructor restores these settings into the controls, and the change handlers write each
 * edit straight back. DoWork fetches the data on a worker thread, then picks the design whose name
 * was last saved for this machine.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Stimulsoft.Report;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report.Design;



namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class DiscountCode_PreviewReport : MyBase_PreviewReport
    {
        MyPcDefaultDA m_MyPcDefaultDA;
        StiUserReportDA m_StiUserReportDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        DiscountCodeDA m_DiscountCodeDA;

        /// <summary>
        /// These keys are assigned in the constructor before the controls they belong to are set,
        /// because setting a control can raise its change handler, which writes under the key.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        private string reportKey = "DiscountCode";

        /// <summary>
        /// Id of the single discount code whose card is printed. GetGridDtos inserts it into the
        /// SQL filter.
        /// </summary>
        private int discountCodeId = 0;
        /// <summary>
        /// When true, the report viewer and the design form are attached to the active form instead
        /// of opening on their own.
        /// </summary>
        bool viewInMdiParent;
        //--
        public DiscountCode_PreviewReport(int DiscountCodeId, bool _viewInMdiParent)
        {

            InitializeComponent();
            // The data-access objects must exist before the controls below are set, because their
            // change handlers call them.
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_DiscountCodeDA = new DiscountCodeDA();


            //-
            viewInMdiParent = _viewInMdiParent;

            this.Text = "چاپ کارت تخفیف";
            discountCodeId = DiscountCodeId;
            myDirectPrintKey = "DiscountCodeDirectPrint";
            // Setting Checked here can raise checkEdit_DirectPrint_CheckedChanged, which writes
            // the same value back under this key.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
                simpleButton_Taeed.Text = "چاپ  F3";
            else
                simpleButton_Taeed.Text = "پیش نمایش  F3";



            //-
            mydefaultPrinterName = "DefaultDiscountCodePrinterName";
            string defaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            // An empty result means no discount-code-specific printer was saved on this machine,
            // so the general default printer name is used instead.
            if (defaultPrinterName == "")
            {
                defaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = defaultPrinterName;

            //-
            myFewPrintKey = "DiscountCodeFewPrint";
                // A stored count of 0 is read as no setting and replaced by 1, so Print always
                // gets at least one copy. Either assignment also saves the value through
                // spinEdit_FewPrint_EditValueChanged.
                spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue)== 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }
            //--
            Refresh_lookUpEdit_ActiveReport();
            
          
        }

        /// <summary>
        /// Rebinds the design list from the saved user designs for this report key and inserts a
        /// default entry at the top. It then selects the design last chosen on this machine.
        /// </summary>
        private void Refresh_lookUpEdit_ActiveReport()
        {
            //- Start bind 
            DataSet m_DataSet = new DataSet();
            m_DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            DataRow workRow;
            workRow = m_DataSet.Tables["stiUserReportDT"].NewRow();
            workRow["ReportKey"] = reportKey;
            workRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");

            // Inserting at index 0 keeps the built-in default entry first, so the fallback at
            // Rows[0] picks it when nothing was saved.
            m_DataSet.Tables["stiUserReportDT"].Rows.InsertAt(workRow, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = m_DataSet.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Display and value are both ReportName, so EditValue is the design name itself. That
            // is the string saved per machine and matched in DoWork.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            string repDefaultKey = reportKey+"_RepDefaultName";
            string repDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), repDefaultKey);
            // Assigning EditValue raises lookUpEdit_ActiveReport_EditValueChanged, which saves the
            // selection again.
            if (repDefaultName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repDefaultName);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
            //- End bind 
        }

        private void DiscountCode_PreviewReport_Load(object sender, EventArgs e)
        {
            switch (SplashForm._Kit)
            {
                // A match at position 0 is not counted, because the test is > 0 rather than >= 0.
                case string s when s.IndexOf("TopMost", StringComparison.Ordinal) > 0:
                    TopMost = true;
                    break;
            }
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        /// <summary>
        /// The button carries F3 in its caption and starts printing or previewing, depending on the
        /// direct-print check box.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            DoWork();
        }

        /// <summary>
        /// async void runs on the UI thread. Only GetGridDtos runs on the thread pool, and the code
        /// after await resumes on the UI thread. The button stays disabled meanwhile so a second
        /// click cannot start another run.
        /// </summary>
        private async void DoWork()
        {
            simpleButton_Taeed.Enabled = false;
            simpleButton_Taeed.Update();
            DiscountCode_DataSet GridDTOs;
            GridDTOs = await Task.Run(() =>
            {
                return GetGridDtos();
            });

            //- آدرس طرح فعال
            var repDefaultKey = "DiscountCode_RepDefaultName";
            string repDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), repDefaultKey);
            //----
            StiDesigner.DontAskSaveReport = true;
            // An empty name or the default entry's name selects the built-in designer report. Any
            // other name is loaded from the saved user designs.
            if (repDefaultName != "" && repDefaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                var stiDTO = m_StiUserReportDA.GetByReportName("DiscountCode", repDefaultName);
                // A null result means the saved design no longer exists. The button is re-enabled
                // before returning so the user can pick another design.
                if (stiDTO == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    simpleButton_Taeed.Enabled = true;
                    return;
                }
                var m_StiReport = new StiReport();
                m_StiReport.ReportName = Text;
                //-
                try
                {
                // Steps run in a fixed order: load the layout, set the printer, compile, register
                // the data, render, then print or show.
                m_StiReport.Load(stiDTO.StiReportFileStream);
               
                if (checkEdit_DirectPrint.Checked)
                    m_StiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);

                m_StiReport.Compile();
                m_StiReport.RegData("جدول اطلاعات کارت تخفیف", GridDTOs);
                m_StiReport.Render();
                m_StiReport.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                {
                    // The spin value is the number of copies. Passing false prints without a
                    // dialog.
                    m_StiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    if (viewInMdiParent) { m_StiReport.Show(Form.ActiveForm); }
                    else { m_StiReport.Show(); }
                }
                simpleButton_Taeed.Enabled = true;
                simpleButton_Taeed.Update();
                }
                catch (Exception ex)
                {

                    // On any failure the message is shown and the whole form closes, so the button
                    // is not re-enabled here.
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
            else
            {
                //-
                stiReport_DiscountCode.ReportName = Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                        stiReport_DiscountCode.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    stiReport_DiscountCode.Compile();
                    stiReport_DiscountCode.RegData("جدول اطلاعات کارت تخفیف", GridDTOs);
                    stiReport_DiscountCode.Render();
                    stiReport_DiscountCode.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_DiscountCode.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        if (viewInMdiParent) { stiReport_DiscountCode.Show(Form.ActiveForm); }
                        else { stiReport_DiscountCode.Show(); }
                    }
                    simpleButton_Taeed.Enabled = true;
                    simpleButton_Taeed.Update();
                }
                catch (Exception ex)
                {

                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread. For example, discountCodeId 42 gives the filter " Where
        /// (dbo.DiscountCode.DiscountCodeId=42)".
        /// </summary>
        private DiscountCode_DataSet GetGridDtos()
        {
            const string myWhere = @" Where (dbo.DiscountCode.DiscountCodeId="+"{0}"+")" ; 
            var DTO = m_DiscountCodeDA.FindDataSetDTO(string.Format(myWhere, discountCodeId));
            return DTO;
        }

        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            var editor = sender as LookUpEdit;
            if (editor is null) return;
            // Columns are rebuilt from the data source on each popup, so the hiding below is
            // repeated every time. Only ReportName is left visible.
            editor.Properties.PopulateColumns();
            editor.Properties.Columns["ReportKey"].Visible = false;
            editor.Properties.Columns["StiReportFileStream"].Visible = false;
            editor.Properties.Columns["CreateDate"].Visible = false;
            editor.Properties.Columns["CreateTime"].Visible = false;
            editor.Properties.Columns["Description"].Visible = false;
            editor.Properties.Columns["UserName"].Visible = false;
            //- تنظيم نام فيلدها
            editor.Properties.Columns["ReportName"].Caption = "نام گزارش";
        }

        /// <summary>
        /// Saves the chosen design name for this machine. DoWork reads this same key when choosing
        /// which design to render.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            //- ثبت طرح فعال
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey+"_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // The copy count is saved under a key shared by all machines, unlike the other
            // settings, which are keyed by host name.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            var aForm = new StiUserReport.DiscountCode_stiUserReportForm("DiscountCode");
            if (viewInMdiParent)
            {
                aForm.MdiParent = Form.ActiveForm;
                // The IsDisposed check stops the reload if this form was closed before the design
                // form.
                aForm.FormClosed += (s, a) => { if (!IsDisposed) Refresh_lookUpEdit_ActiveReport(); };
                aForm.Show();
            }
            else
            {
                using (aForm)
                    aForm.ShowDialog();
            }
            // The list is reloaded after the design form so added or removed designs show up; in
            // MDI mode Show does not wait, so the list is also reloaded when the design form
            // closes.
            Refresh_lookUpEdit_ActiveReport();
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                // Saved under the discount-code printer key, so the constructor finds this printer
                // before it falls back to the general default.
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }
    }
}
