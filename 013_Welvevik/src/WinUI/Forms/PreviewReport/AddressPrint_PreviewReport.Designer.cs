namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class AddressPrint_PreviewReport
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddressPrint_PreviewReport));
            this.stiReport_AddressPrint = new Stimulsoft.Report.StiReport();
            this.addressPrint_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.AddressPrint_DataSet();
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات طرف حساب", this.addressPrint_DataSet1);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات طرف حساب", this.addressPrint_DataSet1);
            this.lookUpEdit_ActiveReport = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_ActiveReport = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.addressPrint_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 260);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(615, 68);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(209, 3);
            this.simpleButton_AdvancedForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(16, 3);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(411, 8);
            this.simpleButton_ShowListi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(50, 49);
            this.simpleButton_ShowListi.Visible = false;
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(615, 260);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_ActiveReport);
            this.xtraTabPage1.Controls.Add(this.labelControl_ActiveReport);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(609, 213);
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
            // stiReport_AddressPrint
            // 
            this.stiReport_AddressPrint.CookieContainer = null;
            this.stiReport_AddressPrint.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_AddressPrint.Key = "d1f03e63e915406cb7a675b3358477e6";
            this.stiReport_AddressPrint.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_AddressPrint.ReportAlias = "Report";
            this.stiReport_AddressPrint.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport_AddressPrint.ReportGuid = "2373f28a103f4df592e376a1b78dca5b";
            this.stiReport_AddressPrint.ReportName = "Report";
            this.stiReport_AddressPrint.ReportSource = resources.GetString("stiReport_AddressPrint.ReportSource");
            this.stiReport_AddressPrint.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_AddressPrint.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_AddressPrint.StoreImagesInResources = true;
            this.stiReport_AddressPrint.UseProgressInThread = false;
            // 
            // addressPrint_DataSet1
            // 
            this.addressPrint_DataSet1.DataSetName = "جدول اطلاعات طرف حساب";
            this.addressPrint_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.addressPrint_DataSet1;
            this.stiReportDataSource2.Name = "جدول اطلاعات طرف حساب";
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.addressPrint_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات طرف حساب";
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(168, 119);
            this.lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEdit_ActiveReport.Name = "lookUpEdit_ActiveReport";
            this.lookUpEdit_ActiveReport.Parmida_ActivePlusMultiKeys = false;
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(477, 123);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl_ActiveReport.Name = "labelControl_ActiveReport";
            this.labelControl_ActiveReport.Size = new System.Drawing.Size(115, 13);
            this.labelControl_ActiveReport.TabIndex = 74;
            this.labelControl_ActiveReport.Text = "انتخاب طرح گزارش فعال :";
            // 
            // AddressPrint_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 328);
            this.Name = "AddressPrint_PreviewReport";
            this.Text = "AddressPrint_PreviewReport";
            this.Load += new System.EventHandler(this.AddressPrint_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.addressPrint_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private Stimulsoft.Report.StiReport stiReport_AddressPrint;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Welvevik.WinUI.Forms.stiDataSet.AddressPrint_DataSet addressPrint_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        protected DevExpress.XtraEditors.LookUpEdit lookUpEdit_ActiveReport;
        protected DevExpress.XtraEditors.LabelControl labelControl_ActiveReport;
    }
}
