/*
 * Shows and saves per-machine print settings for a slip that is printed once for each row of an
 * invoice, on a settings form built on the shared preview-report base. The constructor reads the
 * saved values into the controls. Each control's change handler then writes its new value straight
 * back, so there is no separate save step. Most values are stored under the machine's trimmed,
 * lower-cased host name, so each workstation keeps its own direct-print flag, printer and report
 * design. The copy count is stored by setting name only.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public class PrintEachRowOfInvoice_PreviewReport : MyBase_PreviewReport
    {
        private MyPcDefaultDA m_MyPcDefaultDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private CustomerDA m_CustomerDA;
        private CommonDA m_CommonDA;
        private InvoiceVasetehDA m_InvoiceVasetehDA;
        private Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA;
        private InvoiceDA m_InvoiceDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CityDA m_CityDA;
        private SetupNetDA m_SetupNetDA;
        private StiUserReportDA m_StiUserReportDA;
        private KalamDA m_KalamDA;
        private SpeedInvoiceAdjustmentDA m_SpeedInvoiceAdjustmentDA;
        private int mySpeedInvoiceId;
        private IContainer components;
        protected DevExpress.XtraEditors.LookUpEdit lookUpEdit_ActiveReport;
        protected DevExpress.XtraEditors.LabelControl labelControl_ActiveReport;
        private string reportKey = "";

        /// <summary>
        /// The invoice id is kept in mySpeedInvoiceId. reportKey must be set before
        /// RefreshlookUpEdit_ActiveReport runs, because the list query and the saved-default key
        /// are both built from it. The handlers are wired in InitializeComponent before the saved
        /// values are assigned, so an assignment that changes a control's value writes that same
        /// value back.
        /// </summary>
        public PrintEachRowOfInvoice_PreviewReport(Int32 my_SpeedInvoiceId)
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_InvoiceVasetehDA = new InvoiceVasetehDA();
            m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            m_InvoiceDA = new InvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA = new CityDA();
            m_SetupNetDA = new SetupNetDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_KalamDA = new KalamDA();
            m_SpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();

            this.Text = "تنظیمات چاپ برگه فیش به تعداد اقلام فاکتور";

            reportKey = "PrintEachRowOfInvoice";
            mySpeedInvoiceId = my_SpeedInvoiceId;

            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                "PrintEachRowOfInvoiceDirectPrint");
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;

            // If no printer was saved for this slip (empty string), the machine's general default
            // printer is shown instead.
            var PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                "DefaultPrintEachRowOfInvoicePrinterName");
            if (PrinterName == "")
            {
                PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                    "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = PrinterName;

            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName("PrintEachRowOfInvoiceFewPrint");
            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Loads the saved designs for reportKey and inserts a placeholder row at index 0, so the
        /// list is never empty. ValueMember is ReportName, so a design is chosen and stored by its
        /// name, not by an id. The saved per-machine name wins; with none saved, row 0, the
        /// placeholder, is selected.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            var ds = new System.Data.DataSet();
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            var customRow = ds.Tables["stiUserReportDT"].NewRow();
            customRow["ReportKey"] = reportKey;
            customRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(customRow, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            var RepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                reportKey + "_RepDefaultName");

            if (RepDefaultName != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
            else
                lookUpEdit_ActiveReport.EditValue =
                    SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }


        /// <summary>
        /// The form is made top-most only when "TopMost" is found in SplashForm._Kit at a position
        /// greater than 0. A match at index 0 does not count.
        /// </summary>
        private void PrintEachRowOfInvoice_PreviewReport_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }


        /// <summary>
        /// Persists the flag for this host and shows the printer panel only while direct printing
        /// is on.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintEachRowOfInvoiceDirectPrint",
                checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
        }


        /// <summary>
        /// The printer name is stored only when the dialog returns OK, so cancelling keeps the
        /// earlier choice.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(),
                    "DefaultPrintEachRowOfInvoicePrinterName", printDialog1.PrinterSettings.PrinterName);
            }
        }

        /// <summary>
        /// The count is written on every value change under a setting name with no host part,
        /// unlike the other settings.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId("PrintEachRowOfInvoiceFewPrint", Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        /// <summary>
        /// The design editor runs modally, and the list is rebuilt afterwards so that added or
        /// renamed designs appear.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            using (var frm = new StiUserReport.PrintEachRowOfInvoice_stiUserReportForm(reportKey))
                frm.ShowDialog();
            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// PopulateColumns rebuilds the columns on every popup, so the hiding is redone each time
        /// and only ReportName is left visible.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.LookUpEdit areaLookupEdit)
            {
                areaLookupEdit.Properties.PopulateColumns();
                areaLookupEdit.Properties.Columns["ReportKey"].Visible = false;
                areaLookupEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                areaLookupEdit.Properties.Columns["CreateDate"].Visible = false;
                areaLookupEdit.Properties.Columns["CreateTime"].Visible = false;
                areaLookupEdit.Properties.Columns["Description"].Visible = false;
                areaLookupEdit.Properties.Columns["UserName"].Visible = false;
                areaLookupEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// The selected name is saved as this host's default. This also runs when
        /// RefreshlookUpEdit_ActiveReport assigns a new value.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName",
                SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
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
        /// Designer layout. It resizes and repositions controls inherited from the base form, adds
        /// the report lookup and its label to the first tab page, and wires the event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PrintEachRowOfInvoice_PreviewReport));
            this.lookUpEdit_ActiveReport = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_ActiveReport = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((ISupportInitialize)(this.xtraTabControl_Setting)).BeginInit();
            this.xtraTabControl_Setting.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((ISupportInitialize)(this.panelControl_SelectPrinter)).BeginInit();
            this.panelControl_SelectPrinter.SuspendLayout();
            ((ISupportInitialize)(this.textEdit_PrinterName.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).BeginInit();
            ((ISupportInitialize)(this.spinEdit_FewPrint.Properties)).BeginInit();
            ((ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 245);
            this.panelControl_Bottom.Size = new System.Drawing.Size(625, 84);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(5, 7);
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(208, 8);
            this.simpleButton_Taeed.Size = new System.Drawing.Size(53, 60);
            this.simpleButton_Taeed.Visible = false;
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(276, 8);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(52, 60);
            this.simpleButton_ShowListi.Visible = false;
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(625, 245);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_ActiveReport);
            this.xtraTabPage1.Controls.Add(this.labelControl_ActiveReport);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(619, 198);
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
            // textEdit_PrinterName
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
            // spinEdit_FewPrint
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
            this.lookUpEdit_ActiveReport.TabIndex = 75;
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
            this.labelControl_ActiveReport.TabIndex = 74;
            this.labelControl_ActiveReport.Text = "انتخاب طرح گزارش فعال :";
            // 
            // PrintEachRowOfInvoice_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 329);
            this.Name = "PrintEachRowOfInvoice_PreviewReport";
            this.Text = "PrintEachRowOfInvoice_PreviewReport";
            this.Load += new System.EventHandler(this.PrintEachRowOfInvoice_PreviewReport_Load);
            ((ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((ISupportInitialize)(this.xtraTabControl_Setting)).EndInit();
            this.xtraTabControl_Setting.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((ISupportInitialize)(this.panelControl_SelectPrinter)).EndInit();
            this.panelControl_SelectPrinter.ResumeLayout(false);
            this.panelControl_SelectPrinter.PerformLayout();
            ((ISupportInitialize)(this.textEdit_PrinterName.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).EndInit();
            ((ISupportInitialize)(this.spinEdit_FewPrint.Properties)).EndInit();
            ((ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
