namespace Welvevik.WinUI.Forms.UsControl
{
    partial class Check_UserControl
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
            this.groupControl_ControlPrinterQueue = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_ForceEnterSahebCheckMobile = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ForceEnterSahebCheckName = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AutoAddCheckBackNumer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AutoIncSarresidDate = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AddCheckOut = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AddCheckIn = new DevExpress.XtraEditors.CheckEdit();
            this.stiReport1 = new Stimulsoft.Report.StiReport();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ControlPrinterQueue)).BeginInit();
            this.groupControl_ControlPrinterQueue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ForceEnterSahebCheckMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ForceEnterSahebCheckName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoAddCheckBackNumer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoIncSarresidDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AddCheckOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AddCheckIn.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_ControlPrinterQueue
            // 
            this.groupControl_ControlPrinterQueue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_ControlPrinterQueue.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ControlPrinterQueue.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ControlPrinterQueue.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ControlPrinterQueue.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ControlPrinterQueue.Controls.Add(this.checkEdit_ForceEnterSahebCheckMobile);
            this.groupControl_ControlPrinterQueue.Controls.Add(this.checkEdit_ForceEnterSahebCheckName);
            this.groupControl_ControlPrinterQueue.Controls.Add(this.checkEdit_AutoAddCheckBackNumer);
            this.groupControl_ControlPrinterQueue.Controls.Add(this.checkEdit_AutoIncSarresidDate);
            this.groupControl_ControlPrinterQueue.Controls.Add(this.checkEdit_AddCheckOut);
            this.groupControl_ControlPrinterQueue.Controls.Add(this.checkEdit_AddCheckIn);
            this.groupControl_ControlPrinterQueue.Location = new System.Drawing.Point(81, 12);
            this.groupControl_ControlPrinterQueue.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_ControlPrinterQueue.Name = "groupControl_ControlPrinterQueue";
            this.groupControl_ControlPrinterQueue.Size = new System.Drawing.Size(423, 168);
            this.groupControl_ControlPrinterQueue.TabIndex = 79;
            this.groupControl_ControlPrinterQueue.Text = "تنظیمات کلی";
            // 
            // checkEdit_ForceEnterSahebCheckMobile
            // 
            this.checkEdit_ForceEnterSahebCheckMobile.Location = new System.Drawing.Point(116, 135);
            this.checkEdit_ForceEnterSahebCheckMobile.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ForceEnterSahebCheckMobile.Name = "checkEdit_ForceEnterSahebCheckMobile";
            this.checkEdit_ForceEnterSahebCheckMobile.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ForceEnterSahebCheckMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ForceEnterSahebCheckMobile.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ForceEnterSahebCheckMobile.Properties.AutoWidth = true;
            this.checkEdit_ForceEnterSahebCheckMobile.Properties.Caption = "در فرم دریافت چک ، ورود موبایل صاحب چک ، اجباری باشد .";
            this.checkEdit_ForceEnterSahebCheckMobile.Size = new System.Drawing.Size(292, 19);
            this.checkEdit_ForceEnterSahebCheckMobile.TabIndex = 80;
            this.checkEdit_ForceEnterSahebCheckMobile.ToolTip = "تنظیم سراسری";
            this.checkEdit_ForceEnterSahebCheckMobile.CheckedChanged += new System.EventHandler(this.checkEdit_ForceEnterSahebCheckMobile_CheckedChanged);
            // 
            // checkEdit_ForceEnterSahebCheckName
            // 
            this.checkEdit_ForceEnterSahebCheckName.Location = new System.Drawing.Point(131, 116);
            this.checkEdit_ForceEnterSahebCheckName.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ForceEnterSahebCheckName.Name = "checkEdit_ForceEnterSahebCheckName";
            this.checkEdit_ForceEnterSahebCheckName.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ForceEnterSahebCheckName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ForceEnterSahebCheckName.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ForceEnterSahebCheckName.Properties.AutoWidth = true;
            this.checkEdit_ForceEnterSahebCheckName.Properties.Caption = "در فرم دریافت چک ، ورود نام صاحب چک ، اجباری باشد .";
            this.checkEdit_ForceEnterSahebCheckName.Size = new System.Drawing.Size(277, 19);
            this.checkEdit_ForceEnterSahebCheckName.TabIndex = 79;
            this.checkEdit_ForceEnterSahebCheckName.ToolTip = "تنظیم سراسری";
            this.checkEdit_ForceEnterSahebCheckName.CheckedChanged += new System.EventHandler(this.checkEdit_ForceEnterSahebCheckName_CheckedChanged);
            // 
            // checkEdit_AutoAddCheckBackNumer
            // 
            this.checkEdit_AutoAddCheckBackNumer.Location = new System.Drawing.Point(111, 42);
            this.checkEdit_AutoAddCheckBackNumer.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_AutoAddCheckBackNumer.Name = "checkEdit_AutoAddCheckBackNumer";
            this.checkEdit_AutoAddCheckBackNumer.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_AutoAddCheckBackNumer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoAddCheckBackNumer.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoAddCheckBackNumer.Properties.AutoWidth = true;
            this.checkEdit_AutoAddCheckBackNumer.Properties.Caption = "در فرم دریافت چک ، شماره پشت نمره ، یک واحد اضافه شود";
            this.checkEdit_AutoAddCheckBackNumer.Size = new System.Drawing.Size(297, 19);
            this.checkEdit_AutoAddCheckBackNumer.TabIndex = 78;
            this.checkEdit_AutoAddCheckBackNumer.ToolTip = "تنظیم سراسری";
            this.checkEdit_AutoAddCheckBackNumer.CheckedChanged += new System.EventHandler(this.checkEdit_AutoAddCheckBackNumer_CheckedChanged);
            // 
            // checkEdit_AutoIncSarresidDate
            // 
            this.checkEdit_AutoIncSarresidDate.Location = new System.Drawing.Point(99, 82);
            this.checkEdit_AutoIncSarresidDate.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_AutoIncSarresidDate.Name = "checkEdit_AutoIncSarresidDate";
            this.checkEdit_AutoIncSarresidDate.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_AutoIncSarresidDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoIncSarresidDate.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoIncSarresidDate.Properties.AutoWidth = true;
            this.checkEdit_AutoIncSarresidDate.Properties.Caption = "در فرم چک ، تاریخ سررسید چک ، یک ماه به یک ماه افزایش یابد";
            this.checkEdit_AutoIncSarresidDate.Size = new System.Drawing.Size(309, 19);
            this.checkEdit_AutoIncSarresidDate.TabIndex = 77;
            this.checkEdit_AutoIncSarresidDate.ToolTip = "تنظیم سراسری";
            this.checkEdit_AutoIncSarresidDate.CheckedChanged += new System.EventHandler(this.checkEdit_AutoIncSarresidDate_CheckedChanged);
            // 
            // checkEdit_AddCheckOut
            // 
            this.checkEdit_AddCheckOut.Location = new System.Drawing.Point(97, 62);
            this.checkEdit_AddCheckOut.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_AddCheckOut.Name = "checkEdit_AddCheckOut";
            this.checkEdit_AddCheckOut.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_AddCheckOut.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AddCheckOut.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AddCheckOut.Properties.AutoWidth = true;
            this.checkEdit_AddCheckOut.Properties.Caption = "در فرم پرداخت چک ، شماره چک پرداختی ، یک واحد اضافه شود";
            this.checkEdit_AddCheckOut.Size = new System.Drawing.Size(311, 19);
            this.checkEdit_AddCheckOut.TabIndex = 76;
            this.checkEdit_AddCheckOut.ToolTip = "تنظیم سراسری";
            this.checkEdit_AddCheckOut.CheckedChanged += new System.EventHandler(this.checkEdit_AddCheckOut_CheckedChanged);
            // 
            // checkEdit_AddCheckIn
            // 
            this.checkEdit_AddCheckIn.Location = new System.Drawing.Point(103, 22);
            this.checkEdit_AddCheckIn.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_AddCheckIn.Name = "checkEdit_AddCheckIn";
            this.checkEdit_AddCheckIn.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_AddCheckIn.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AddCheckIn.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AddCheckIn.Properties.AutoWidth = true;
            this.checkEdit_AddCheckIn.Properties.Caption = "در فرم دریافت چک ، شماره چک دریافتی ، یک واحد اضافه شود";
            this.checkEdit_AddCheckIn.Size = new System.Drawing.Size(305, 19);
            this.checkEdit_AddCheckIn.TabIndex = 75;
            this.checkEdit_AddCheckIn.ToolTip = "تنظیم سراسری";
            this.checkEdit_AddCheckIn.CheckedChanged += new System.EventHandler(this.checkEdit_AddCheckIn_CheckedChanged);
            // 
            // stiReport1
            // 
            this.stiReport1.CookieContainer = null;
            this.stiReport1.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport1.Key = "523f8ec6340d434c947f7df6df04aed0";
            this.stiReport1.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.stiReport1.ReportAlias = "Report";
            this.stiReport1.ReportGuid = "199dfb3512ff4f6eb8f1306ed7e422db";
            this.stiReport1.ReportName = "Report";
            this.stiReport1.ReportSource = null;
            this.stiReport1.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.stiReport1.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport1.StoreImagesInResources = true;
            this.stiReport1.UseProgressInThread = false;
            // 
            // Check_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl_ControlPrinterQueue);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "Check_UserControl";
            this.Size = new System.Drawing.Size(507, 518);
            this.Load += new System.EventHandler(this.Check_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ControlPrinterQueue)).EndInit();
            this.groupControl_ControlPrinterQueue.ResumeLayout(false);
            this.groupControl_ControlPrinterQueue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ForceEnterSahebCheckMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ForceEnterSahebCheckName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoAddCheckBackNumer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoIncSarresidDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AddCheckOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AddCheckIn.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl_ControlPrinterQueue;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AddCheckOut;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AddCheckIn;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoIncSarresidDate;
        private Stimulsoft.Report.StiReport stiReport1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoAddCheckBackNumer;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ForceEnterSahebCheckMobile;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ForceEnterSahebCheckName;
    }
}
