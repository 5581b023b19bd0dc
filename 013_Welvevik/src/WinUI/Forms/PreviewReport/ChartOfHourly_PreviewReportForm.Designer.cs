namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class ChartOfHourly_PreviewReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartOfHourly_PreviewReport));
            this.lookUpEdit_User = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_User = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_InvoiceType = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_InvoiceType = new DevExpress.XtraEditors.RadioGroup();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SoodByAvePurchasePrice = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.stiReport_ChartOfHourly = new Stimulsoft.Report.StiReport();
            this.chartForoosh_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.ChartForoosh_DataSet();
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("اطلاعات فاکتور", this.chartForoosh_DataSet1);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات", this.chartForoosh_DataSet1);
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
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_InvoiceType)).BeginInit();
            this.groupControl_InvoiceType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_InvoiceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartForoosh_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 329);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(611, 75);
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
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(611, 329);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.labelControl_SoodByAvePurchasePrice);
            this.xtraTabPage1.Controls.Add(this.dateEdit_Mabayn1);
            this.xtraTabPage1.Controls.Add(this.groupControl_InvoiceType);
            this.xtraTabPage1.Controls.Add(this.dateEdit_Mabayn2);
            this.xtraTabPage1.Controls.Add(this.checkEdit_User);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_User);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(605, 282);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_User, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_User, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_Mabayn2, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_InvoiceType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_Mabayn1, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_SoodByAvePurchasePrice, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl1, 0);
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
            // lookUpEdit_User
            // 
            this.lookUpEdit_User.Location = new System.Drawing.Point(108, 166);
            this.lookUpEdit_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_User.Name = "lookUpEdit_User";
            this.lookUpEdit_User.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_User.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_User.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_User.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_User.Size = new System.Drawing.Size(206, 20);
            this.lookUpEdit_User.TabIndex = 231;
            this.lookUpEdit_User.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_User_QueryPopUp);
            // 
            // checkEdit_User
            // 
            this.checkEdit_User.Location = new System.Drawing.Point(319, 166);
            this.checkEdit_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_User.Name = "checkEdit_User";
            this.checkEdit_User.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_User.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_User.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_User.Properties.AutoWidth = true;
            this.checkEdit_User.Properties.Caption = "کاربر خاص";
            this.checkEdit_User.Size = new System.Drawing.Size(68, 19);
            this.checkEdit_User.TabIndex = 230;
            this.checkEdit_User.CheckedChanged += new System.EventHandler(this.checkEdit_User_CheckedChanged);
            // 
            // groupControl_InvoiceType
            // 
            this.groupControl_InvoiceType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_InvoiceType.Appearance.Options.UseFont = true;
            this.groupControl_InvoiceType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_InvoiceType.AppearanceCaption.Options.UseFont = true;
            this.groupControl_InvoiceType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_InvoiceType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.groupControl_InvoiceType.Controls.Add(this.radioGroup_InvoiceType);
            this.groupControl_InvoiceType.Location = new System.Drawing.Point(389, 126);
            this.groupControl_InvoiceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_InvoiceType.Name = "groupControl_InvoiceType";
            this.groupControl_InvoiceType.Size = new System.Drawing.Size(199, 125);
            this.groupControl_InvoiceType.TabIndex = 227;
            this.groupControl_InvoiceType.Text = "نوع عملکرد";
            // 
            // radioGroup_InvoiceType
            // 
            this.radioGroup_InvoiceType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_InvoiceType.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_InvoiceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_InvoiceType.Name = "radioGroup_InvoiceType";
            this.radioGroup_InvoiceType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_InvoiceType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_InvoiceType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_InvoiceType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "فروش رسمی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "فروش فوری تایید نشده"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "فروش فوری تایید شده")});
            this.radioGroup_InvoiceType.Size = new System.Drawing.Size(195, 103);
            this.radioGroup_InvoiceType.TabIndex = 37;
            // 
            // dateEdit_Mabayn1
            // 
            this.dateEdit_Mabayn1.EditValue = null;
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(244, 134);
            this.dateEdit_Mabayn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn1.Name = "dateEdit_Mabayn1";
            this.dateEdit_Mabayn1.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mabayn1.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mabayn1.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn1.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn1.TabIndex = 232;
            // 
            // dateEdit_Mabayn2
            // 
            this.dateEdit_Mabayn2.EditValue = null;
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(108, 134);
            this.dateEdit_Mabayn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn2.Name = "dateEdit_Mabayn2";
            this.dateEdit_Mabayn2.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn2.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mabayn2.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mabayn2.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn2.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn2.TabIndex = 233;
            // 
            // labelControl_SoodByAvePurchasePrice
            // 
            this.labelControl_SoodByAvePurchasePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SoodByAvePurchasePrice.Appearance.Options.UseFont = true;
            this.labelControl_SoodByAvePurchasePrice.Location = new System.Drawing.Point(335, 136);
            this.labelControl_SoodByAvePurchasePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SoodByAvePurchasePrice.Name = "labelControl_SoodByAvePurchasePrice";
            this.labelControl_SoodByAvePurchasePrice.Size = new System.Drawing.Size(38, 13);
            this.labelControl_SoodByAvePurchasePrice.TabIndex = 234;
            this.labelControl_SoodByAvePurchasePrice.Text = "از تاریخ :";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(200, 136);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 235;
            this.labelControl1.Text = "تا تاریخ :";
            // 
            // stiReport_ChartOfHourly
            // 
            this.stiReport_ChartOfHourly.CookieContainer = null;
            this.stiReport_ChartOfHourly.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_ChartOfHourly.Key = "d1f03e63e915406cb7a675b3358477e6";
            this.stiReport_ChartOfHourly.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_ChartOfHourly.ReportAlias = "Report";
            this.stiReport_ChartOfHourly.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport_ChartOfHourly.ReportGuid = "460f6935581b455e913918d9b4646cd8";
            this.stiReport_ChartOfHourly.ReportName = "Report";
            this.stiReport_ChartOfHourly.ReportSource = resources.GetString("stiReport_ChartOfHourly.ReportSource");
            this.stiReport_ChartOfHourly.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_ChartOfHourly.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_ChartOfHourly.StoreImagesInResources = true;
            this.stiReport_ChartOfHourly.UseProgressInThread = false;
            // 
            // chartForoosh_DataSet1
            // 
            this.chartForoosh_DataSet1.DataSetName = "اطلاعات فاکتور";
            this.chartForoosh_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.chartForoosh_DataSet1;
            this.stiReportDataSource2.Name = "اطلاعات فاکتور";
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.chartForoosh_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات";
            // 
            // ChartOfHourly_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 404);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "ChartOfHourly_PreviewReport";
            this.Text = "ChartOfHourly_PreviewReport";
            this.Load += new System.EventHandler(this.ChartOfHourly_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_InvoiceType)).EndInit();
            this.groupControl_InvoiceType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_InvoiceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartForoosh_DataSet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_User;
        private DevExpress.XtraEditors.CheckEdit checkEdit_User;
        private DevExpress.XtraEditors.GroupControl groupControl_InvoiceType;
        private DevExpress.XtraEditors.RadioGroup radioGroup_InvoiceType;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.LabelControl labelControl_SoodByAvePurchasePrice;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Stimulsoft.Report.StiReport stiReport_ChartOfHourly;
        private stiDataSet.ChartForoosh_DataSet chartForoosh_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
    }
}
