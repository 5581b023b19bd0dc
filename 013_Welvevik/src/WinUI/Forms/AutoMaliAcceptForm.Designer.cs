namespace Welvevik.WinUI.Forms
{
    partial class AutoMaliAcceptForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoMaliAcceptForm));
            this.labelControl_Bon = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Bon = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Takhfif = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_KharjCheck = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Check = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Pos = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Pos = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Naghd = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Naghd = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Check = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Takhfif = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_CheckKharji = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_TotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.stiReport_AutoMaliResid = new Stimulsoft.Report.StiReport();
            this.autoMaliResid_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.AutoMaliResid_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("اطلاعات رسید", this.autoMaliResid_DataSet1);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Bon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Pos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Naghd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Check.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Takhfif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckKharji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoMaliResid_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 201);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(352, 55);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // labelControl_Bon
            // 
            this.labelControl_Bon.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Bon.Appearance.Options.UseFont = true;
            this.labelControl_Bon.Location = new System.Drawing.Point(199, 28);
            this.labelControl_Bon.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Bon.Name = "labelControl_Bon";
            this.labelControl_Bon.Size = new System.Drawing.Size(18, 13);
            this.labelControl_Bon.TabIndex = 51;
            this.labelControl_Bon.Text = "بُن :";
            // 
            // textEdit_Bon
            // 
            this.textEdit_Bon.EditValue = "0";
            this.textEdit_Bon.Location = new System.Drawing.Point(52, 25);
            this.textEdit_Bon.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_Bon.Name = "textEdit_Bon";
            this.textEdit_Bon.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Bon.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Bon.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Bon.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Bon.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Bon.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Bon.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Bon.Properties.Mask.BeepOnError = true;
            this.textEdit_Bon.Properties.Mask.EditMask = "N0";
            this.textEdit_Bon.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Bon.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Bon.Properties.MaxLength = 13;
            this.textEdit_Bon.Properties.ReadOnly = true;
            this.textEdit_Bon.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Bon.Size = new System.Drawing.Size(142, 20);
            this.textEdit_Bon.TabIndex = 50;
            // 
            // labelControl_Takhfif
            // 
            this.labelControl_Takhfif.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Takhfif.Appearance.Options.UseFont = true;
            this.labelControl_Takhfif.Location = new System.Drawing.Point(199, 141);
            this.labelControl_Takhfif.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Takhfif.Name = "labelControl_Takhfif";
            this.labelControl_Takhfif.Size = new System.Drawing.Size(37, 13);
            this.labelControl_Takhfif.TabIndex = 49;
            this.labelControl_Takhfif.Text = "تخفیف :";
            // 
            // labelControl_KharjCheck
            // 
            this.labelControl_KharjCheck.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_KharjCheck.Appearance.Options.UseFont = true;
            this.labelControl_KharjCheck.Location = new System.Drawing.Point(199, 119);
            this.labelControl_KharjCheck.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_KharjCheck.Name = "labelControl_KharjCheck";
            this.labelControl_KharjCheck.Size = new System.Drawing.Size(104, 13);
            this.labelControl_KharjCheck.TabIndex = 47;
            this.labelControl_KharjCheck.Text = "جمع مبلغ چک خرجی :";
            // 
            // labelControl_Check
            // 
            this.labelControl_Check.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Check.Appearance.Options.UseFont = true;
            this.labelControl_Check.Location = new System.Drawing.Point(199, 96);
            this.labelControl_Check.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Check.Name = "labelControl_Check";
            this.labelControl_Check.Size = new System.Drawing.Size(75, 13);
            this.labelControl_Check.TabIndex = 45;
            this.labelControl_Check.Text = "جمع مبلغ چکها :";
            // 
            // labelControl_Pos
            // 
            this.labelControl_Pos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Pos.Appearance.Options.UseFont = true;
            this.labelControl_Pos.Location = new System.Drawing.Point(199, 73);
            this.labelControl_Pos.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Pos.Name = "labelControl_Pos";
            this.labelControl_Pos.Size = new System.Drawing.Size(53, 13);
            this.labelControl_Pos.TabIndex = 43;
            this.labelControl_Pos.Text = "کارت خوان :";
            // 
            // textEdit_Pos
            // 
            this.textEdit_Pos.EditValue = "0";
            this.textEdit_Pos.Location = new System.Drawing.Point(52, 71);
            this.textEdit_Pos.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_Pos.Name = "textEdit_Pos";
            this.textEdit_Pos.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Pos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Pos.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Pos.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Pos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Pos.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Pos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Pos.Properties.Mask.BeepOnError = true;
            this.textEdit_Pos.Properties.Mask.EditMask = "N0";
            this.textEdit_Pos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Pos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Pos.Properties.MaxLength = 13;
            this.textEdit_Pos.Properties.ReadOnly = true;
            this.textEdit_Pos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Pos.Size = new System.Drawing.Size(142, 20);
            this.textEdit_Pos.TabIndex = 42;
            // 
            // labelControl_Naghd
            // 
            this.labelControl_Naghd.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Naghd.Appearance.Options.UseFont = true;
            this.labelControl_Naghd.Location = new System.Drawing.Point(199, 50);
            this.labelControl_Naghd.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Naghd.Name = "labelControl_Naghd";
            this.labelControl_Naghd.Size = new System.Drawing.Size(22, 13);
            this.labelControl_Naghd.TabIndex = 41;
            this.labelControl_Naghd.Text = "نقد :";
            // 
            // textEdit_Naghd
            // 
            this.textEdit_Naghd.EditValue = "0";
            this.textEdit_Naghd.Location = new System.Drawing.Point(52, 48);
            this.textEdit_Naghd.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_Naghd.Name = "textEdit_Naghd";
            this.textEdit_Naghd.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Naghd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Naghd.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Naghd.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Naghd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Naghd.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Naghd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Naghd.Properties.Mask.BeepOnError = true;
            this.textEdit_Naghd.Properties.Mask.EditMask = "N0";
            this.textEdit_Naghd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Naghd.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Naghd.Properties.MaxLength = 13;
            this.textEdit_Naghd.Properties.ReadOnly = true;
            this.textEdit_Naghd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Naghd.Size = new System.Drawing.Size(142, 20);
            this.textEdit_Naghd.TabIndex = 40;
            // 
            // textEdit_Check
            // 
            this.textEdit_Check.EditValue = "0";
            this.textEdit_Check.Location = new System.Drawing.Point(52, 93);
            this.textEdit_Check.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_Check.Name = "textEdit_Check";
            this.textEdit_Check.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Check.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Check.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Check.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Check.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Check.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Check.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Check.Properties.Mask.BeepOnError = true;
            this.textEdit_Check.Properties.Mask.EditMask = "N0";
            this.textEdit_Check.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Check.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Check.Properties.MaxLength = 13;
            this.textEdit_Check.Properties.ReadOnly = true;
            this.textEdit_Check.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Check.Size = new System.Drawing.Size(142, 20);
            this.textEdit_Check.TabIndex = 52;
            // 
            // textEdit_Takhfif
            // 
            this.textEdit_Takhfif.EditValue = "0";
            this.textEdit_Takhfif.Location = new System.Drawing.Point(52, 139);
            this.textEdit_Takhfif.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_Takhfif.Name = "textEdit_Takhfif";
            this.textEdit_Takhfif.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Takhfif.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Takhfif.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Takhfif.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Takhfif.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Takhfif.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Takhfif.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Takhfif.Properties.Mask.BeepOnError = true;
            this.textEdit_Takhfif.Properties.Mask.EditMask = "N0";
            this.textEdit_Takhfif.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Takhfif.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Takhfif.Properties.MaxLength = 13;
            this.textEdit_Takhfif.Properties.ReadOnly = true;
            this.textEdit_Takhfif.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Takhfif.Size = new System.Drawing.Size(142, 20);
            this.textEdit_Takhfif.TabIndex = 54;
            // 
            // textEdit_CheckKharji
            // 
            this.textEdit_CheckKharji.EditValue = "0";
            this.textEdit_CheckKharji.Location = new System.Drawing.Point(52, 116);
            this.textEdit_CheckKharji.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_CheckKharji.Name = "textEdit_CheckKharji";
            this.textEdit_CheckKharji.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CheckKharji.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_CheckKharji.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CheckKharji.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_CheckKharji.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_CheckKharji.Properties.EditFormat.FormatString = "N0";
            this.textEdit_CheckKharji.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_CheckKharji.Properties.Mask.BeepOnError = true;
            this.textEdit_CheckKharji.Properties.Mask.EditMask = "N0";
            this.textEdit_CheckKharji.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_CheckKharji.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_CheckKharji.Properties.MaxLength = 13;
            this.textEdit_CheckKharji.Properties.ReadOnly = true;
            this.textEdit_CheckKharji.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CheckKharji.Size = new System.Drawing.Size(142, 20);
            this.textEdit_CheckKharji.TabIndex = 53;
            // 
            // textEdit_TotalPrice
            // 
            this.textEdit_TotalPrice.EditValue = "0";
            this.textEdit_TotalPrice.Location = new System.Drawing.Point(52, 162);
            this.textEdit_TotalPrice.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_TotalPrice.Name = "textEdit_TotalPrice";
            this.textEdit_TotalPrice.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_TotalPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_TotalPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TotalPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_TotalPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TotalPrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_TotalPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TotalPrice.Properties.Mask.BeepOnError = true;
            this.textEdit_TotalPrice.Properties.Mask.EditMask = "N0";
            this.textEdit_TotalPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_TotalPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_TotalPrice.Properties.MaxLength = 13;
            this.textEdit_TotalPrice.Properties.ReadOnly = true;
            this.textEdit_TotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TotalPrice.Size = new System.Drawing.Size(142, 20);
            this.textEdit_TotalPrice.TabIndex = 56;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(199, 163);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(43, 13);
            this.labelControl1.TabIndex = 55;
            this.labelControl1.Text = "جمع کل :";
            // 
            // stiReport_AutoMaliResid
            // 
            this.stiReport_AutoMaliResid.CookieContainer = null;
            this.stiReport_AutoMaliResid.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_AutoMaliResid.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_AutoMaliResid.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_AutoMaliResid.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_AutoMaliResid.ReportAlias = "Report";
            this.stiReport_AutoMaliResid.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_AutoMaliResid.ReportGuid = "d004c14253874e858c263735aa121b6e";
            this.stiReport_AutoMaliResid.ReportName = "Report";
            this.stiReport_AutoMaliResid.ReportSource = resources.GetString("stiReport_AutoMaliResid.ReportSource");
            this.stiReport_AutoMaliResid.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_AutoMaliResid.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_AutoMaliResid.StoreImagesInResources = true;
            this.stiReport_AutoMaliResid.UseProgressInThread = false;
            // 
            // autoMaliResid_DataSet1
            // 
            this.autoMaliResid_DataSet1.DataSetName = "اطلاعات رسید";
            this.autoMaliResid_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.autoMaliResid_DataSet1;
            this.stiReportDataSource1.Name = "اطلاعات رسید";
            // 
            // AutoMaliAcceptForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 256);
            this.Controls.Add(this.textEdit_TotalPrice);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit_Takhfif);
            this.Controls.Add(this.textEdit_CheckKharji);
            this.Controls.Add(this.textEdit_Check);
            this.Controls.Add(this.labelControl_Bon);
            this.Controls.Add(this.textEdit_Bon);
            this.Controls.Add(this.labelControl_Takhfif);
            this.Controls.Add(this.labelControl_KharjCheck);
            this.Controls.Add(this.labelControl_Check);
            this.Controls.Add(this.labelControl_Pos);
            this.Controls.Add(this.textEdit_Pos);
            this.Controls.Add(this.labelControl_Naghd);
            this.Controls.Add(this.textEdit_Naghd);
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "AutoMaliAcceptForm";
            this.Text = "AutoMaliAcceptForm";
            this.Load += new System.EventHandler(this.AutoMaliAcceptForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.textEdit_Naghd, 0);
            this.Controls.SetChildIndex(this.labelControl_Naghd, 0);
            this.Controls.SetChildIndex(this.textEdit_Pos, 0);
            this.Controls.SetChildIndex(this.labelControl_Pos, 0);
            this.Controls.SetChildIndex(this.labelControl_Check, 0);
            this.Controls.SetChildIndex(this.labelControl_KharjCheck, 0);
            this.Controls.SetChildIndex(this.labelControl_Takhfif, 0);
            this.Controls.SetChildIndex(this.textEdit_Bon, 0);
            this.Controls.SetChildIndex(this.labelControl_Bon, 0);
            this.Controls.SetChildIndex(this.textEdit_Check, 0);
            this.Controls.SetChildIndex(this.textEdit_CheckKharji, 0);
            this.Controls.SetChildIndex(this.textEdit_Takhfif, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textEdit_TotalPrice, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Bon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Pos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Naghd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Check.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Takhfif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckKharji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoMaliResid_DataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_Bon;
        private DevExpress.XtraEditors.TextEdit textEdit_Bon;
        private DevExpress.XtraEditors.LabelControl labelControl_Takhfif;
        private DevExpress.XtraEditors.LabelControl labelControl_KharjCheck;
        private DevExpress.XtraEditors.LabelControl labelControl_Check;
        private DevExpress.XtraEditors.LabelControl labelControl_Pos;
        private DevExpress.XtraEditors.TextEdit textEdit_Pos;
        private DevExpress.XtraEditors.LabelControl labelControl_Naghd;
        private DevExpress.XtraEditors.TextEdit textEdit_Naghd;
        private DevExpress.XtraEditors.TextEdit textEdit_Check;
        private DevExpress.XtraEditors.TextEdit textEdit_Takhfif;
        private DevExpress.XtraEditors.TextEdit textEdit_CheckKharji;
        private DevExpress.XtraEditors.TextEdit textEdit_TotalPrice;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Stimulsoft.Report.StiReport stiReport_AutoMaliResid;
        private Welvevik.WinUI.Forms.stiDataSet.AutoMaliResid_DataSet autoMaliResid_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
    }
}
