namespace Welvevik.WinUI.Forms
{
    partial class BarcodeLablePrintForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarcodeLablePrintForm));
            this.panelControl_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_AdvancedForm = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Taeed = new DevExpress.XtraEditors.SimpleButton();
            this.stiReport_BarcodeLablePrint = new Stimulsoft.Report.StiReport();
            this.checkEdit_BarcodeLablePrintDirect = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_BarcodePrinterSetting = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_BarcodePrinterName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BarcodePrinterName = new DevExpress.XtraEditors.LabelControl();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.lookUpEdit_ActiveReport = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_ActiveReport = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FewLable = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MyValue = new DevExpress.XtraEditors.LabelControl();
            this.barcodePrint_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.BarcodePrint_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات کالا", this.barcodePrint_DataSet1);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BarcodeLablePrintDirect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BarcodePrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FewLable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodePrint_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.simpleButton_AdvancedForm);
            this.panelControl_Bottom.Controls.Add(this.simpleButton_Taeed);
            this.panelControl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 131);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Name = "panelControl_Bottom";
            this.panelControl_Bottom.Size = new System.Drawing.Size(578, 68);
            this.panelControl_Bottom.TabIndex = 2;
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(179, 8);
            this.simpleButton_AdvancedForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_AdvancedForm.Name = "simpleButton_AdvancedForm";
            this.simpleButton_AdvancedForm.Size = new System.Drawing.Size(160, 49);
            this.simpleButton_AdvancedForm.TabIndex = 2;
            this.simpleButton_AdvancedForm.Text = "طراحی توسط کاربر  F7";
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(14, 8);
            this.simpleButton_Taeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_Taeed.Name = "simpleButton_Taeed";
            this.simpleButton_Taeed.Size = new System.Drawing.Size(160, 49);
            this.simpleButton_Taeed.TabIndex = 0;
            this.simpleButton_Taeed.Text = "نمایش طراحی شده  F3";
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // stiReport_BarcodeLablePrint
            // 
            this.stiReport_BarcodeLablePrint.CookieContainer = null;
            this.stiReport_BarcodeLablePrint.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_BarcodeLablePrint.Key = "f4f9fcb0e19a40bf9b3f7a41ae20afe8";
            this.stiReport_BarcodeLablePrint.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_BarcodeLablePrint.ReportAlias = "Report";
            this.stiReport_BarcodeLablePrint.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_BarcodeLablePrint.ReportGuid = "28a24ed8ff184337b08219bd485b2104";
            this.stiReport_BarcodeLablePrint.ReportName = "Report";
            this.stiReport_BarcodeLablePrint.ReportSource = resources.GetString("stiReport_BarcodeLablePrint.ReportSource");
            this.stiReport_BarcodeLablePrint.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_BarcodeLablePrint.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_BarcodeLablePrint.StoreImagesInResources = true;
            this.stiReport_BarcodeLablePrint.UseProgressInThread = false;
            // 
            // checkEdit_BarcodeLablePrintDirect
            // 
            this.checkEdit_BarcodeLablePrintDirect.Location = new System.Drawing.Point(288, 11);
            this.checkEdit_BarcodeLablePrintDirect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_BarcodeLablePrintDirect.Name = "checkEdit_BarcodeLablePrintDirect";
            this.checkEdit_BarcodeLablePrintDirect.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_BarcodeLablePrintDirect.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_BarcodeLablePrintDirect.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_BarcodeLablePrintDirect.Properties.AutoWidth = true;
            this.checkEdit_BarcodeLablePrintDirect.Properties.Caption = "چاپ بارکد بدون پیش نمایش و بطور مستقیم چاپ گردد";
            this.checkEdit_BarcodeLablePrintDirect.Size = new System.Drawing.Size(265, 19);
            this.checkEdit_BarcodeLablePrintDirect.TabIndex = 3;
            this.checkEdit_BarcodeLablePrintDirect.CheckedChanged += new System.EventHandler(this.checkEdit_BarcodeLablePrintDirect_CheckedChanged);
            // 
            // simpleButton_BarcodePrinterSetting
            // 
            this.simpleButton_BarcodePrinterSetting.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_BarcodePrinterSetting.Appearance.Options.UseFont = true;
            this.simpleButton_BarcodePrinterSetting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_BarcodePrinterSetting.ImageOptions.Image")));
            this.simpleButton_BarcodePrinterSetting.Location = new System.Drawing.Point(12, 49);
            this.simpleButton_BarcodePrinterSetting.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_BarcodePrinterSetting.Name = "simpleButton_BarcodePrinterSetting";
            this.simpleButton_BarcodePrinterSetting.Size = new System.Drawing.Size(111, 43);
            this.simpleButton_BarcodePrinterSetting.TabIndex = 26;
            this.simpleButton_BarcodePrinterSetting.Text = "تنظیم چاپگر";
            this.simpleButton_BarcodePrinterSetting.Click += new System.EventHandler(this.simpleButton_BarcodePrinterSetting_Click);
            // 
            // textEdit_BarcodePrinterName
            // 
            this.textEdit_BarcodePrinterName.EditValue = "";
            this.textEdit_BarcodePrinterName.Location = new System.Drawing.Point(129, 46);
            this.textEdit_BarcodePrinterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BarcodePrinterName.Name = "textEdit_BarcodePrinterName";
            this.textEdit_BarcodePrinterName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_BarcodePrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BarcodePrinterName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BarcodePrinterName.Properties.MaxLength = 50;
            this.textEdit_BarcodePrinterName.Properties.ReadOnly = true;
            this.textEdit_BarcodePrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BarcodePrinterName.Size = new System.Drawing.Size(302, 20);
            this.textEdit_BarcodePrinterName.TabIndex = 23;
            // 
            // labelControl_BarcodePrinterName
            // 
            this.labelControl_BarcodePrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BarcodePrinterName.Appearance.Options.UseFont = true;
            this.labelControl_BarcodePrinterName.Location = new System.Drawing.Point(436, 49);
            this.labelControl_BarcodePrinterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BarcodePrinterName.Name = "labelControl_BarcodePrinterName";
            this.labelControl_BarcodePrinterName.Size = new System.Drawing.Size(47, 13);
            this.labelControl_BarcodePrinterName.TabIndex = 22;
            this.labelControl_BarcodePrinterName.Text = "نام چاپگر :";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(129, 72);
            this.lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEdit_ActiveReport.Name = "lookUpEdit_ActiveReport";
            this.lookUpEdit_ActiveReport.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_ActiveReport.Properties.NullText = "[EditValue is null]";
            this.lookUpEdit_ActiveReport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lookUpEdit_ActiveReport.Size = new System.Drawing.Size(302, 20);
            this.lookUpEdit_ActiveReport.TabIndex = 35;
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(436, 76);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl_ActiveReport.Name = "labelControl_ActiveReport";
            this.labelControl_ActiveReport.Size = new System.Drawing.Size(115, 13);
            this.labelControl_ActiveReport.TabIndex = 34;
            this.labelControl_ActiveReport.Text = "انتخاب طرح گزارش فعال :";
            // 
            // textEdit_FewLable
            // 
            this.textEdit_FewLable.EditValue = "0";
            this.textEdit_FewLable.Location = new System.Drawing.Point(372, 98);
            this.textEdit_FewLable.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FewLable.Name = "textEdit_FewLable";
            this.textEdit_FewLable.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_FewLable.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FewLable.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FewLable.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_FewLable.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_FewLable.Properties.EditFormat.FormatString = "N0";
            this.textEdit_FewLable.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_FewLable.Properties.Mask.BeepOnError = true;
            this.textEdit_FewLable.Properties.Mask.EditMask = "N0";
            this.textEdit_FewLable.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_FewLable.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_FewLable.Properties.MaxLength = 13;
            this.textEdit_FewLable.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FewLable.Size = new System.Drawing.Size(59, 20);
            this.textEdit_FewLable.TabIndex = 37;
            this.textEdit_FewLable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_FewLable_KeyPress);
            // 
            // labelControl_MyValue
            // 
            this.labelControl_MyValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MyValue.Appearance.Options.UseFont = true;
            this.labelControl_MyValue.Location = new System.Drawing.Point(436, 101);
            this.labelControl_MyValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MyValue.Name = "labelControl_MyValue";
            this.labelControl_MyValue.Size = new System.Drawing.Size(52, 13);
            this.labelControl_MyValue.TabIndex = 36;
            this.labelControl_MyValue.Text = "تعداد لیبل :";
            // 
            // barcodePrint_DataSet1
            // 
            this.barcodePrint_DataSet1.DataSetName = "جدول اطلاعات کالا";
            this.barcodePrint_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.barcodePrint_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات کالا";
            // 
            // BarcodeLablePrintForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 199);
            this.Controls.Add(this.textEdit_FewLable);
            this.Controls.Add(this.labelControl_MyValue);
            this.Controls.Add(this.lookUpEdit_ActiveReport);
            this.Controls.Add(this.labelControl_ActiveReport);
            this.Controls.Add(this.simpleButton_BarcodePrinterSetting);
            this.Controls.Add(this.textEdit_BarcodePrinterName);
            this.Controls.Add(this.labelControl_BarcodePrinterName);
            this.Controls.Add(this.checkEdit_BarcodeLablePrintDirect);
            this.Controls.Add(this.panelControl_Bottom);
            this.Name = "BarcodeLablePrintForm";
            this.Text = "BarcodeLablePrintForm";
            this.Load += new System.EventHandler(this.BarcodeLablePrintForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BarcodeLablePrintForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BarcodeLablePrintDirect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BarcodePrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FewLable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodePrint_DataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected DevExpress.XtraEditors.PanelControl panelControl_Bottom;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_AdvancedForm;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_Taeed;
        private Stimulsoft.Report.StiReport stiReport_BarcodeLablePrint;
        private Welvevik.WinUI.Forms.stiDataSet.BarcodePrint_DataSet barcodePrint_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_BarcodeLablePrintDirect;
        private DevExpress.XtraEditors.SimpleButton simpleButton_BarcodePrinterSetting;
        private DevExpress.XtraEditors.TextEdit textEdit_BarcodePrinterName;
        private DevExpress.XtraEditors.LabelControl labelControl_BarcodePrinterName;
        private System.Windows.Forms.PrintDialog printDialog1;
        protected DevExpress.XtraEditors.LookUpEdit lookUpEdit_ActiveReport;
        protected DevExpress.XtraEditors.LabelControl labelControl_ActiveReport;
        private DevExpress.XtraEditors.TextEdit textEdit_FewLable;
        private DevExpress.XtraEditors.LabelControl labelControl_MyValue;
    }
}
