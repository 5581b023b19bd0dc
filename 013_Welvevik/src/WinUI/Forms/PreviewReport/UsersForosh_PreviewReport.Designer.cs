namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class UsersForosh_PreviewReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsersForosh_PreviewReport));
            this.checkEdit_ShowEzafat = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowKosorat = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowBedehkaran = new DevExpress.XtraEditors.CheckEdit();
            this.stiReport_UsersForosh = new Stimulsoft.Report.StiReport();
            this.userForoosh_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.UserForoosh_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("اطلاعات فاکتور", this.userForoosh_DataSet1);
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
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowEzafat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowKosorat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowBedehkaran.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userForoosh_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 291);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(614, 80);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(402, 11);
            this.simpleButton_AdvancedForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(614, 291);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.checkEdit_ShowBedehkaran);
            this.xtraTabPage1.Controls.Add(this.checkEdit_ShowKosorat);
            this.xtraTabPage1.Controls.Add(this.checkEdit_ShowEzafat);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(608, 244);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_ShowEzafat, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_ShowKosorat, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_ShowBedehkaran, 0);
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
            // checkEdit_ShowEzafat
            // 
            this.checkEdit_ShowEzafat.Location = new System.Drawing.Point(463, 126);
            this.checkEdit_ShowEzafat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowEzafat.Name = "checkEdit_ShowEzafat";
            this.checkEdit_ShowEzafat.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_ShowEzafat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowEzafat.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowEzafat.Properties.AutoWidth = true;
            this.checkEdit_ShowEzafat.Properties.Caption = "نمایش جدول اضافات";
            this.checkEdit_ShowEzafat.Size = new System.Drawing.Size(115, 19);
            this.checkEdit_ShowEzafat.TabIndex = 199;
            // 
            // checkEdit_ShowKosorat
            // 
            this.checkEdit_ShowKosorat.Location = new System.Drawing.Point(307, 126);
            this.checkEdit_ShowKosorat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowKosorat.Name = "checkEdit_ShowKosorat";
            this.checkEdit_ShowKosorat.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_ShowKosorat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowKosorat.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowKosorat.Properties.AutoWidth = true;
            this.checkEdit_ShowKosorat.Properties.Caption = "نمایش جدول کسورات";
            this.checkEdit_ShowKosorat.Size = new System.Drawing.Size(121, 19);
            this.checkEdit_ShowKosorat.TabIndex = 200;
            // 
            // checkEdit_ShowBedehkaran
            // 
            this.checkEdit_ShowBedehkaran.Location = new System.Drawing.Point(157, 126);
            this.checkEdit_ShowBedehkaran.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowBedehkaran.Name = "checkEdit_ShowBedehkaran";
            this.checkEdit_ShowBedehkaran.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_ShowBedehkaran.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowBedehkaran.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowBedehkaran.Properties.AutoWidth = true;
            this.checkEdit_ShowBedehkaran.Properties.Caption = "نمایش بدهکاران";
            this.checkEdit_ShowBedehkaran.Size = new System.Drawing.Size(95, 19);
            this.checkEdit_ShowBedehkaran.TabIndex = 203;
            // 
            // stiReport_UsersForosh
            // 
            this.stiReport_UsersForosh.CookieContainer = null;
            this.stiReport_UsersForosh.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_UsersForosh.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_UsersForosh.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_UsersForosh.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_UsersForosh.ReportAlias = "Report";
            this.stiReport_UsersForosh.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_UsersForosh.ReportGuid = "b1838d1df40f410e97526c3eda986064";
            this.stiReport_UsersForosh.ReportName = "Report";
            this.stiReport_UsersForosh.ReportSource = resources.GetString("stiReport_UsersForosh.ReportSource");
            this.stiReport_UsersForosh.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_UsersForosh.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_UsersForosh.StoreImagesInResources = true;
            this.stiReport_UsersForosh.UseProgressInThread = false;
            // 
            // userForoosh_DataSet1
            // 
            this.userForoosh_DataSet1.DataSetName = "اطلاعات فاکتور";
            this.userForoosh_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.userForoosh_DataSet1;
            this.stiReportDataSource1.Name = "اطلاعات فاکتور";
            // 
            // UsersForosh_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 371);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "UsersForosh_PreviewReport";
            this.Text = "UsersForosh_PreviewReport";
            this.Load += new System.EventHandler(this.UsersForosh_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowEzafat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowKosorat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowBedehkaran.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userForoosh_DataSet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowEzafat;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowKosorat;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowBedehkaran;
        private Stimulsoft.Report.StiReport stiReport_UsersForosh;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Welvevik.WinUI.Forms.stiDataSet.UserForoosh_DataSet userForoosh_DataSet1;
    }
}
