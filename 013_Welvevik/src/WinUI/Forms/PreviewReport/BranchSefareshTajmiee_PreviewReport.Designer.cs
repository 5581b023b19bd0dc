namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class BranchSefareshTajmiee_PreviewReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BranchSefareshTajmiee_PreviewReport));
            this.lookUpEdit_ActiveReport = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_ActiveReport = new DevExpress.XtraEditors.LabelControl();
            this.stiReport_BranchSefareshTajmiee = new Stimulsoft.Report.StiReport();
            this.branchSefareshTajmiee_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.BranchSefareshTajmiee_DataSet();
            this.stiReportDataSource4 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات سفارش", this.branchSefareshTajmiee_DataSet1);
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات سفارش", this.branchSefareshTajmiee_DataSet1);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات سفارش", this.branchSefareshTajmiee_DataSet1);
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات سفارش", this.branchSefareshTajmiee_DataSet1);
            this.groupControl_RealExistInMarkazDate = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_RealExistInMarkazDate = new DevExpress.XtraEditors.RadioGroup();
            this.dateEdit_RealExistInMarkazDate = new DevExpress.XtraEditors.DateEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.branchSefareshTajmiee_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_RealExistInMarkazDate)).BeginInit();
            this.groupControl_RealExistInMarkazDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_RealExistInMarkazDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_RealExistInMarkazDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_RealExistInMarkazDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 291);
            this.panelControl_Bottom.Size = new System.Drawing.Size(610, 84);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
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
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(610, 291);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupControl_RealExistInMarkazDate);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_ActiveReport);
            this.xtraTabPage1.Controls.Add(this.labelControl_ActiveReport);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(604, 244);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_ActiveReport, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_ActiveReport, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_RealExistInMarkazDate, 0);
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
            // stiReport_BranchSefareshTajmiee
            // 
            this.stiReport_BranchSefareshTajmiee.CookieContainer = null;
            this.stiReport_BranchSefareshTajmiee.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_BranchSefareshTajmiee.Key = "2020effddd1a48ef971e07a24abf670c";
            this.stiReport_BranchSefareshTajmiee.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_BranchSefareshTajmiee.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_BranchSefareshTajmiee.ReportAlias = "Report";
            this.stiReport_BranchSefareshTajmiee.ReportDataSources.Add(this.stiReportDataSource4);
            this.stiReport_BranchSefareshTajmiee.ReportGuid = "3dda97d9ec054feaa39c227cd737db19";
            this.stiReport_BranchSefareshTajmiee.ReportName = "Report";
            this.stiReport_BranchSefareshTajmiee.ReportSource = resources.GetString("stiReport_BranchSefareshTajmiee.ReportSource");
            this.stiReport_BranchSefareshTajmiee.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_BranchSefareshTajmiee.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_BranchSefareshTajmiee.StoreImagesInResources = true;
            this.stiReport_BranchSefareshTajmiee.UseProgressInThread = false;
            // 
            // branchSefareshTajmiee_DataSet1
            // 
            this.branchSefareshTajmiee_DataSet1.DataSetName = "جدول اطلاعات سفارش";
            this.branchSefareshTajmiee_DataSet1.EnforceConstraints = false;
            this.branchSefareshTajmiee_DataSet1.Locale = new System.Globalization.CultureInfo("fa-IR");
            this.branchSefareshTajmiee_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource4
            // 
            this.stiReportDataSource4.Item = this.branchSefareshTajmiee_DataSet1;
            this.stiReportDataSource4.Name = "جدول اطلاعات سفارش";
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.branchSefareshTajmiee_DataSet1;
            this.stiReportDataSource3.Name = "جدول اطلاعات سفارش";
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.branchSefareshTajmiee_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات سفارش";
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.branchSefareshTajmiee_DataSet1;
            this.stiReportDataSource2.Name = "جدول اطلاعات سفارش";
            // 
            // groupControl_RealExistInMarkazDate
            // 
            this.groupControl_RealExistInMarkazDate.Controls.Add(this.dateEdit_RealExistInMarkazDate);
            this.groupControl_RealExistInMarkazDate.Controls.Add(this.radioGroup_RealExistInMarkazDate);
            this.groupControl_RealExistInMarkazDate.Location = new System.Drawing.Point(254, 146);
            this.groupControl_RealExistInMarkazDate.Name = "groupControl_RealExistInMarkazDate";
            this.groupControl_RealExistInMarkazDate.Size = new System.Drawing.Size(231, 85);
            this.groupControl_RealExistInMarkazDate.TabIndex = 76;
            this.groupControl_RealExistInMarkazDate.Text = "نحوه محاسبه تاریخ موجودی واقعی در مرکز";
            // 
            // radioGroup_RealExistInMarkazDate
            // 
            this.radioGroup_RealExistInMarkazDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_RealExistInMarkazDate.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_RealExistInMarkazDate.Name = "radioGroup_RealExistInMarkazDate";
            this.radioGroup_RealExistInMarkazDate.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_RealExistInMarkazDate.Properties.Columns = 1;
            this.radioGroup_RealExistInMarkazDate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "تاریخ امروز", true, 0),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "تاریخ خاص", true, 1)});
            this.radioGroup_RealExistInMarkazDate.Size = new System.Drawing.Size(227, 63);
            this.radioGroup_RealExistInMarkazDate.TabIndex = 0;
            this.radioGroup_RealExistInMarkazDate.SelectedIndexChanged += new System.EventHandler(this.radioGroup_RealExistInMarkazDate_SelectedIndexChanged);
            // 
            // dateEdit_RealExistInMarkazDate
            // 
            this.dateEdit_RealExistInMarkazDate.EditValue = null;
            this.dateEdit_RealExistInMarkazDate.Location = new System.Drawing.Point(33, 55);
            this.dateEdit_RealExistInMarkazDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_RealExistInMarkazDate.Name = "dateEdit_RealExistInMarkazDate";
            this.dateEdit_RealExistInMarkazDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_RealExistInMarkazDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_RealExistInMarkazDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_RealExistInMarkazDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_RealExistInMarkazDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_RealExistInMarkazDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_RealExistInMarkazDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_RealExistInMarkazDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_RealExistInMarkazDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_RealExistInMarkazDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_RealExistInMarkazDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_RealExistInMarkazDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_RealExistInMarkazDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_RealExistInMarkazDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_RealExistInMarkazDate.TabIndex = 39;
            // 
            // BranchSefareshTajmiee_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 375);
            this.Name = "BranchSefareshTajmiee_PreviewReport";
            this.Text = "BranchSefareshTajmiee_PreviewReport";
            this.Load += new System.EventHandler(this.BranchSefareshTajmiee_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.branchSefareshTajmiee_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_RealExistInMarkazDate)).EndInit();
            this.groupControl_RealExistInMarkazDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_RealExistInMarkazDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_RealExistInMarkazDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_RealExistInMarkazDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraEditors.LookUpEdit lookUpEdit_ActiveReport;
        protected DevExpress.XtraEditors.LabelControl labelControl_ActiveReport;
        private Stimulsoft.Report.StiReport stiReport_BranchSefareshTajmiee;
        private Welvevik.WinUI.Forms.stiDataSet.BranchSefareshTajmiee_DataSet branchSefareshTajmiee_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource4;
        private DevExpress.XtraEditors.GroupControl groupControl_RealExistInMarkazDate;
        private DevExpress.XtraEditors.RadioGroup radioGroup_RealExistInMarkazDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_RealExistInMarkazDate;
    }
}
