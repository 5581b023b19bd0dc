/*
 * Builds the settings form that prints or previews the ledger-account balance report from a
 * dataset passed in by the caller. The constructor restores per-machine choices (direct print,
 * printer, copies, active design) and fills the design list, and each later change is written
 * straight back to those settings. On confirm, DoWork looks up the stored active design name: a
 * user-saved design is loaded from its stored stream, otherwise the built-in report created in
 * InitializeComponent is used. Either report is compiled, given the data, rendered, then printed
 * directly or shown in a viewer.
 */
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report.Components;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms.StiUserReport;
using Stimulsoft.Report.Events;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public class MorooreHesabhaMoien_PreviewReport : Welvevik.WinUI.Forms.PreviewReport.MyBase_PreviewReport
    {

        /// <summary>
        /// Data supplied by the caller; DoWork registers it into whichever report design runs, so
        /// the form never queries data itself.
        /// </summary>
        MororeHesabHa_DataSet _ds;
        private String myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        /// <summary>
        /// Key for the saved user designs of this report, and the prefix of the per-machine setting
        /// that holds the active design name, e.g. "MorooreHesabhaMoien_RepDefaultName".
        /// </summary>
        private String reportKey = "MorooreHesabhaMoien";

        MyPcDefaultDA m_MyPcDefaultDA;
        StiUserReportDA m_StiUserReportDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        CityDA m_CityDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        InvoiceDA m_InvoiceDA;
        /// <summary>
        /// When true the viewer is shown with the currently active form as owner, otherwise without
        /// one.
        /// </summary>
        private bool viewInMdiParent;
        private System.ComponentModel.IContainer components;
        protected DevExpress.XtraEditors.LookUpEdit lookUpEdit_ActiveReport;
        protected DevExpress.XtraEditors.LabelControl labelControl_ActiveReport;
        private Stimulsoft.Report.StiReport stiReport_MorooreHesabhaMoien;
        private stiDataSet.MororeHesabHa_DataSet mororeHesabHa_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;

        public MorooreHesabhaMoien_PreviewReport(bool _viewInMdiParent, stiDataSet.MororeHesabHa_DataSet ds)
        {

            InitializeComponent();


            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA = new CityDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_InvoiceDA = new InvoiceDA();

            viewInMdiParent = _viewInMdiParent;

            this.Text = "تراز حسابهای معین";
            _ds = ds;


            myDirectPrintKey = "MorooreHesabhaMoienDirectPrint";
            // Per-machine settings are keyed by the trimmed, lower-cased host name, so each
            // computer keeps its own choices.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), (myDirectPrintKey));
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;

            if (checkEdit_DirectPrint.Checked == true)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }


            mydefaultPrinterName = "DefaultMorooreHesabhaMoienPrinterName";
            // An empty printer setting for this report falls back to the general
            // DefaultPrinterName setting of the same machine.
            string printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), (mydefaultPrinterName));
            if (printerName == "")
            {
                printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), ("DefaultPrinterName"));
            }
            textEdit_PrinterName.EditValue = printerName;

            myFewPrintKey = "MorooreHesabhaMoienFewPrint";
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored copy count of 0 is shown as 1 so a direct print always asks for at least
            // one copy.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }
           
            RefreshlookUpEdit_ActiveReport();

        }
     
        /// <summary>
        /// Rebuilds the design list from the saved user designs plus a default entry, then selects
        /// the stored active design or, if none is stored, the first row.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            System.Data.DataSet stiUserReportdataSet = new System.Data.DataSet();

            stiUserReportdataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            DataRow newRow = stiUserReportdataSet.Tables["stiUserReportDT"].NewRow();
            newRow["ReportKey"] = reportKey;
            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            // Inserting at index 0 puts the default design first, so the fallback below always
            // picks it when no active design is stored.
            stiUserReportdataSet.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = stiUserReportdataSet.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display are both ReportName, so EditValue is the design name string that
            // is persisted and later matched in DoWork.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            string strActiveReport = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), (reportKey + ("_RepDefaultName")));
            if (strActiveReport != "")
            {
                // Setting EditValue raises EditValueChanged, which writes the value back to the
                // same per-machine setting.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strActiveReport);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(stiUserReportdataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }

        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            DoWork();
        }

        private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            // The font scales with the page zoom, e.g. 8pt at zoom 1.5 gives 12pt, so the text
            // keeps its size relative to the page.
            Font font = new Font("Tahoma", (8.0F) * (float)sender.Zoom);
            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Far;
            format.Alignment = StringAlignment.Near;
            // Draws the text vertically, right to left, on one line along an edge of the page
            // area.
            format.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;

            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", font, Brushes.Black, e.ClientRectangle, format);
            font.Dispose();
            format.Dispose();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // PagePainting is a static event on StiPage; detaching on close keeps pages painted by
            // other forms from calling this closed form's handler.
            StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting);
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Runs the chosen design: compile, register _ds, render, then print or show. The button
        /// stays disabled while this runs so repeated clicks cannot start overlapping runs.
        /// </summary>
        private void DoWork()
        {
            simpleButton_Taeed.Enabled = false;
            simpleButton_Taeed.Update();
            StiPage.PagePainting -= new StiPagePaintEventHandler(StiPage_PagePainting);
            // Removing before adding keeps exactly one subscription, however many times the button
            // is pressed.
            StiPage.PagePainting += new StiPagePaintEventHandler(StiPage_PagePainting);

            // The active design comes from the stored setting, which the lookup's EditValueChanged
            // keeps equal to the current selection.
            string myCurrentActiveReport = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), (reportKey + ("_RepDefaultName")));
            StiDesigner.DontAskSaveReport = true;

            if (myCurrentActiveReport != "" && myCurrentActiveReport != SafeFarsiStr("طرح پیش فرض"))
            {
                MODEL.DATA.StiUserReportDATA s_StiUserReportDATA = m_StiUserReportDA.GetByReportName(reportKey, myCurrentActiveReport);
                // A null result means the named design no longer exists in storage; the user is
                // told and the run stops with the button re-enabled.
                if (s_StiUserReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    simpleButton_Taeed.Enabled = true;
                    return;
                }
                StiReport stiReport_Load = new StiReport();
                try
                {
                stiReport_Load.Load(s_StiUserReportDATA.StiReportFileStream);
                stiReport_Load.ReportName = this.Text;
                if (checkEdit_DirectPrint.Checked == true)
                {
                    stiReport_Load.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
            

                // Compile must run before RegData and Render so that the compiled report is the
                // instance that receives the data and renders pages.
                stiReport_Load.Compile();


                // The registration name matches the data source name defined in the designs, so
                // the report's bands bind to _ds.
                stiReport_Load.RegData("جدول اطلاعات حسابها", _ds);

                
                stiReport_Load.Render();

                stiReport_Load.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked == true)
                {
                    // Prints without a print dialog to the printer set above, using the copy count
                    // from the spin editor.
                    stiReport_Load.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    if (viewInMdiParent == true)
                    {
                        stiReport_Load.Show(Form.ActiveForm);
                    }
                    else
                    {
                        stiReport_Load.Show();
                    }
                }
                simpleButton_Taeed.Enabled = true;
                simpleButton_Taeed.Update();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                    simpleButton_Taeed.Enabled = true;
                }
            }
            else
            {
                // With no stored design, or the default entry stored, the built-in report from
                // InitializeComponent is used.
                stiReport_MorooreHesabhaMoien.ReportName = this.Text;

                try
                {
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        stiReport_MorooreHesabhaMoien.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_MorooreHesabhaMoien.Compile();


                    stiReport_MorooreHesabhaMoien.RegData("جدول اطلاعات حسابها", _ds);


                    stiReport_MorooreHesabhaMoien.Render();

                    stiReport_MorooreHesabhaMoien.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        stiReport_MorooreHesabhaMoien.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {

                        if (viewInMdiParent == true)
                        {
                            stiReport_MorooreHesabhaMoien.Show(Form.ActiveForm);
                        }
                        else
                        {
                            stiReport_MorooreHesabhaMoien.Show();
                        }
                    }
                    simpleButton_Taeed.Enabled = true;
                    simpleButton_Taeed.Update();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // The design manager dialog can add or remove saved designs, so the list is rebuilt
            // after it closes.
            using (MorooreHesabhaMoien_stiUserReportForm s_MorooreHesabhaMoien_stiUserReportForm = new MorooreHesabhaMoien_stiUserReportForm(reportKey))
                s_MorooreHesabhaMoien_stiUserReportForm.ShowDialog();
            RefreshlookUpEdit_ActiveReport();
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle is saved at once and switches the printer panel and the button caption
            // between print and preview.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), (myDirectPrintKey), checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                // Only a confirmed dialog changes the printer; the choice is saved under this
                // report's own printer key.
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), (mydefaultPrinterName), printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookUpEdit != null)
            {
                // Columns are regenerated from the bound table on every popup, so the hidden flags
                // must be reapplied each time, leaving only the design name visible.
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["ReportKey"].Visible = false;
                lookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                lookUpEdit.Properties.Columns["CreateDate"].Visible = false;
                lookUpEdit.Properties.Columns["CreateTime"].Visible = false;
                lookUpEdit.Properties.Columns["Description"].Visible = false;
                lookUpEdit.Properties.Columns["UserName"].Visible = false;
                lookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Persists the selected design name per machine; DoWork reads this setting rather than
            // the editor.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), (reportKey + ("_RepDefaultName")), SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Saves the copy count under this report's key each time the value changes.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        private void MorooreHesabhaMoien_PreviewReport_Load(object sender, EventArgs e)
        {
            // The form is made topmost only when the ordinal search for "TopMost" in
            // SplashForm._Kit returns a position greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: stiReportDataSource1 ties the built-in report to a design-time dataset
        /// under the same name that DoWork later passes to RegData with _ds.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MorooreHesabhaMoien_PreviewReport));
            this.lookUpEdit_ActiveReport = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_ActiveReport = new DevExpress.XtraEditors.LabelControl();
            this.stiReport_MorooreHesabhaMoien = new Stimulsoft.Report.StiReport();
            this.mororeHesabHa_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.MororeHesabHa_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات حسابها", this.mororeHesabHa_DataSet1);
              ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).BeginInit();
            this.xtraTabControl_Setting.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).BeginInit();
            this.panelControl_SelectPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mororeHesabHa_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 233);
            this.panelControl_Bottom.Size = new System.Drawing.Size(612, 84);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(209, 8);
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(402, 8);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(47, 60);
            this.simpleButton_ShowListi.Visible = false;
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(612, 233);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_ActiveReport);
            this.xtraTabPage1.Controls.Add(this.labelControl_ActiveReport);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(606, 186);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_ActiveReport, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_ActiveReport, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // textEdit_PrinterName.Properties
            // 
            this.textEdit_PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            // 
            // labelControl_PrinterName
            // 
            this.labelControl_PrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PrinterName.Appearance.Options.UseFont = true;
            // 
            // checkEdit_DirectPrint
            // 
            this.checkEdit_DirectPrint.CheckedChanged += new System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
            // 
            // spinEdit_FewPrint.Properties
            // 
            this.spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // 
            // labelControl_FewPrint
            // 
            this.labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrint.Appearance.Options.UseFont = true;
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(171, 119);
            this.lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEdit_ActiveReport.Name = "lookUpEdit_ActiveReport";
            this.lookUpEdit_ActiveReport.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_ActiveReport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lookUpEdit_ActiveReport.Size = new System.Drawing.Size(302, 20);
            this.lookUpEdit_ActiveReport.TabIndex = 79;
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(480, 123);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl_ActiveReport.Name = "labelControl_ActiveReport";
            this.labelControl_ActiveReport.Size = new System.Drawing.Size(115, 13);
            this.labelControl_ActiveReport.TabIndex = 78;
            this.labelControl_ActiveReport.Text = "انتخاب طرح گزارش فعال :";
            // 
            // stiReport_MorooreHesabhaMoien
            // 
            this.stiReport_MorooreHesabhaMoien.CookieContainer = null;
            this.stiReport_MorooreHesabhaMoien.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_MorooreHesabhaMoien.Key = "2020effddd1a48ef971e07a24abf670c";
            this.stiReport_MorooreHesabhaMoien.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_MorooreHesabhaMoien.ReportAlias = "Report";
            this.stiReport_MorooreHesabhaMoien.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_MorooreHesabhaMoien.ReportGuid = "40be187b193a4953bf9147c5d413ed6b";
            this.stiReport_MorooreHesabhaMoien.ReportName = "Report";
            this.stiReport_MorooreHesabhaMoien.ReportSource = resources.GetString("stiReport_MorooreHesabhaMoien.ReportSource");
            this.stiReport_MorooreHesabhaMoien.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_MorooreHesabhaMoien.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_MorooreHesabhaMoien.StoreImagesInResources = true;
            this.stiReport_MorooreHesabhaMoien.UseProgressInThread = false;
            // 
            // mororeHesabHa_DataSet1
            // 
            this.mororeHesabHa_DataSet1.DataSetName = "جدول اطلاعات حسابها";
            this.mororeHesabHa_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.mororeHesabHa_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات حسابها";
            // 
            // MorooreHesabhaMoien_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 317);
            this.Name = "MorooreHesabhaMoien_PreviewReport";
            this.Text = "MorooreHesabhaMoien_PreviewReport";
            this.Load += new System.EventHandler(this.MorooreHesabhaMoien_PreviewReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).EndInit();
            this.xtraTabControl_Setting.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).EndInit();
            this.panelControl_SelectPrinter.ResumeLayout(false);
            this.panelControl_SelectPrinter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mororeHesabHa_DataSet1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
