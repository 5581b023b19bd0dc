namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class Havaleh_PreviewReport
    {
        private System.ComponentModel.IContainer components = null;
        private Stimulsoft.Report.StiReport stiReport_HavalehF;
        private Welvevik.WinUI.Forms.stiDataSet.HavalehF_DataSet havalehF_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource14;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource7;
        private Stimulsoft.Report.StiReport stiReport_HavalehK;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private Welvevik.WinUI.Forms.stiDataSet.HavalehK_DataSet havalehK_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource20;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource15;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource8;
        private Stimulsoft.Report.StiReport stiReport_HavalehY;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
        private Welvevik.WinUI.Forms.stiDataSet.HavalehY_DataSet havalehY_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource22;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource16;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource10;
        private Stimulsoft.Report.StiReport stiReport_HavalehX;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource4;
        private Welvevik.WinUI.Forms.stiDataSet.HavalehX_DataSet havalehX_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource23;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource17;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource11;
        private Stimulsoft.Report.StiReport stiReport_HavalehZ;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource5;
        private Welvevik.WinUI.Forms.stiDataSet.HavalehZ_DataSet havalehZ_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource24;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource18;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource12;
        private Stimulsoft.Report.StiReport stiReport_HavalehQ;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource6;
        private Welvevik.WinUI.Forms.stiDataSet.HavalehQ_DataSet havalehQ_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource25;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource19;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource13;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource9;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource21;
        protected global::DevExpress.XtraEditors.LookUpEdit lookUpEdit_ActiveReport;
        protected global::DevExpress.XtraEditors.LabelControl labelControl_ActiveReport;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Havaleh_PreviewReport));
            this.stiReport_HavalehF = new Stimulsoft.Report.StiReport();
            this.havalehF_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.HavalehF_DataSet();
            this.stiReportDataSource14 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور فروش", this.havalehF_DataSet1);
            this.stiReportDataSource7 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور فروش", this.havalehF_DataSet1);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور فروش", this.havalehF_DataSet1);
            this.stiReport_HavalehK = new Stimulsoft.Report.StiReport();
            this.havalehK_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.HavalehK_DataSet();
            this.stiReportDataSource20 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور خرید", this.havalehK_DataSet1);
            this.stiReportDataSource15 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور خرید", this.havalehK_DataSet1);
            this.stiReportDataSource8 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور خرید", this.havalehK_DataSet1);
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور خرید", this.havalehK_DataSet1);
            this.stiReport_HavalehY = new Stimulsoft.Report.StiReport();
            this.havalehY_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.HavalehY_DataSet();
            this.stiReportDataSource22 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور برگشت از فروش", this.havalehY_DataSet1);
            this.stiReportDataSource16 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور برگشت از فروش", this.havalehY_DataSet1);
            this.stiReportDataSource10 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور برگشت از فروش", this.havalehY_DataSet1);
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور برگشت از فروش", this.havalehY_DataSet1);
            this.stiReport_HavalehX = new Stimulsoft.Report.StiReport();
            this.havalehX_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.HavalehX_DataSet();
            this.stiReportDataSource23 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور برگشت از خرید", this.havalehX_DataSet1);
            this.stiReportDataSource17 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور برگشت از خرید", this.havalehX_DataSet1);
            this.stiReportDataSource11 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور برگشت از خرید", this.havalehX_DataSet1);
            this.stiReportDataSource4 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور برگشت از خرید", this.havalehX_DataSet1);
            this.stiReport_HavalehZ = new Stimulsoft.Report.StiReport();
            this.havalehZ_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.HavalehZ_DataSet();
            this.stiReportDataSource24 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور ضایعات", this.havalehZ_DataSet1);
            this.stiReportDataSource18 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور ضایعات", this.havalehZ_DataSet1);
            this.stiReportDataSource12 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور ضایعات", this.havalehZ_DataSet1);
            this.stiReportDataSource5 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور ضایعات", this.havalehZ_DataSet1);
            this.stiReport_HavalehQ = new Stimulsoft.Report.StiReport();
            this.havalehQ_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.HavalehQ_DataSet();
            this.stiReportDataSource25 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور مصرفی", this.havalehQ_DataSet1);
            this.stiReportDataSource19 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور مصرفی", this.havalehQ_DataSet1);
            this.stiReportDataSource13 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور مصرفی", this.havalehQ_DataSet1);
            this.stiReportDataSource6 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور مصرفی", this.havalehQ_DataSet1);
            this.stiReportDataSource9 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور برگشت از فروش", this.havalehY_DataSet1);
            this.stiReportDataSource21 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور برگشت از فروش", this.havalehY_DataSet1);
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
            ((System.ComponentModel.ISupportInitialize)(this.havalehF_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.havalehK_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.havalehY_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.havalehX_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.havalehZ_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.havalehQ_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 228);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(621, 78);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(209, 8);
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
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(415, 8);
            this.simpleButton_ShowListi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(43, 49);
            this.simpleButton_ShowListi.Visible = false;
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(621, 228);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_ActiveReport);
            this.xtraTabPage1.Controls.Add(this.labelControl_ActiveReport);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(615, 181);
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
            // stiReport_HavalehF
            // 
            this.stiReport_HavalehF.CookieContainer = null;
            this.stiReport_HavalehF.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_HavalehF.Key = "6d2d49df3896443ca89679d8c59f58fd";
            this.stiReport_HavalehF.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_HavalehF.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_HavalehF.ReportAlias = "Report";
            this.stiReport_HavalehF.ReportDataSources.Add(this.stiReportDataSource14);
            this.stiReport_HavalehF.ReportGuid = "b73837599576493d8343185021f15bd2";
            this.stiReport_HavalehF.ReportName = "Report";
            this.stiReport_HavalehF.ReportSource = resources.GetString("stiReport_HavalehF.ReportSource");
            this.stiReport_HavalehF.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_HavalehF.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_HavalehF.StoreImagesInResources = true;
            this.stiReport_HavalehF.UseProgressInThread = false;
            // 
            // havalehF_DataSet1
            // 
            this.havalehF_DataSet1.DataSetName = "جداول رسید انبار فاکتور فروش";
            this.havalehF_DataSet1.EnforceConstraints = false;
            this.havalehF_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource14
            // 
            this.stiReportDataSource14.Item = this.havalehF_DataSet1;
            this.stiReportDataSource14.Name = "جداول رسید انبار فاکتور فروش";
            // 
            // stiReportDataSource7
            // 
            this.stiReportDataSource7.Item = this.havalehF_DataSet1;
            this.stiReportDataSource7.Name = "جداول رسید انبار فاکتور فروش";
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.havalehF_DataSet1;
            this.stiReportDataSource1.Name = "جداول رسید انبار فاکتور فروش";
            // 
            // stiReport_HavalehK
            // 
            this.stiReport_HavalehK.CookieContainer = null;
            this.stiReport_HavalehK.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_HavalehK.Key = "6d2d49df3896443ca89679d8c59f58fd";
            this.stiReport_HavalehK.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_HavalehK.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_HavalehK.ReportAlias = "Report";
            this.stiReport_HavalehK.ReportDataSources.Add(this.stiReportDataSource20);
            this.stiReport_HavalehK.ReportGuid = "5f18cbca17dc497e93e5322f23ef69cd";
            this.stiReport_HavalehK.ReportName = "Report";
            this.stiReport_HavalehK.ReportSource = resources.GetString("stiReport_HavalehK.ReportSource");
            this.stiReport_HavalehK.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_HavalehK.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_HavalehK.StoreImagesInResources = true;
            this.stiReport_HavalehK.UseProgressInThread = false;
            // 
            // havalehK_DataSet1
            // 
            this.havalehK_DataSet1.DataSetName = "جداول رسید انبار فاکتور خرید";
            this.havalehK_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource20
            // 
            this.stiReportDataSource20.Item = this.havalehK_DataSet1;
            this.stiReportDataSource20.Name = "جداول رسید انبار فاکتور خرید";
            // 
            // stiReportDataSource15
            // 
            this.stiReportDataSource15.Item = this.havalehK_DataSet1;
            this.stiReportDataSource15.Name = "جداول رسید انبار فاکتور خرید";
            // 
            // stiReportDataSource8
            // 
            this.stiReportDataSource8.Item = this.havalehK_DataSet1;
            this.stiReportDataSource8.Name = "جداول رسید انبار فاکتور خرید";
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.havalehK_DataSet1;
            this.stiReportDataSource2.Name = "جداول رسید انبار فاکتور خرید";
            // 
            // stiReport_HavalehY
            // 
            this.stiReport_HavalehY.CookieContainer = null;
            this.stiReport_HavalehY.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_HavalehY.Key = "6d2d49df3896443ca89679d8c59f58fd";
            this.stiReport_HavalehY.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_HavalehY.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_HavalehY.ReportAlias = "Report";
            this.stiReport_HavalehY.ReportDataSources.Add(this.stiReportDataSource22);
            this.stiReport_HavalehY.ReportGuid = "9e7f7aa91b2f44afa1c47893999f7ebe";
            this.stiReport_HavalehY.ReportName = "Report";
            this.stiReport_HavalehY.ReportSource = resources.GetString("stiReport_HavalehY.ReportSource");
            this.stiReport_HavalehY.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_HavalehY.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_HavalehY.StoreImagesInResources = true;
            this.stiReport_HavalehY.UseProgressInThread = false;
            // 
            // havalehY_DataSet1
            // 
            this.havalehY_DataSet1.DataSetName = "جداول رسید انبار فاکتور برگشت از فروش";
            this.havalehY_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource22
            // 
            this.stiReportDataSource22.Item = this.havalehY_DataSet1;
            this.stiReportDataSource22.Name = "جداول رسید انبار فاکتور برگشت از فروش";
            // 
            // stiReportDataSource16
            // 
            this.stiReportDataSource16.Item = this.havalehY_DataSet1;
            this.stiReportDataSource16.Name = "جداول رسید انبار فاکتور برگشت از فروش";
            // 
            // stiReportDataSource10
            // 
            this.stiReportDataSource10.Item = this.havalehY_DataSet1;
            this.stiReportDataSource10.Name = "جداول رسید انبار فاکتور برگشت از فروش";
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.havalehY_DataSet1;
            this.stiReportDataSource3.Name = "جداول رسید انبار فاکتور برگشت از فروش";
            // 
            // stiReport_HavalehX
            // 
            this.stiReport_HavalehX.CookieContainer = null;
            this.stiReport_HavalehX.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_HavalehX.Key = "6d2d49df3896443ca89679d8c59f58fd";
            this.stiReport_HavalehX.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_HavalehX.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_HavalehX.ReportAlias = "Report";
            this.stiReport_HavalehX.ReportDataSources.Add(this.stiReportDataSource23);
            this.stiReport_HavalehX.ReportGuid = "3d2fa41aba8640ce8a45475da4111ae8";
            this.stiReport_HavalehX.ReportName = "Report";
            this.stiReport_HavalehX.ReportSource = resources.GetString("stiReport_HavalehX.ReportSource");
            this.stiReport_HavalehX.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_HavalehX.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_HavalehX.StoreImagesInResources = true;
            this.stiReport_HavalehX.UseProgressInThread = false;
            // 
            // havalehX_DataSet1
            // 
            this.havalehX_DataSet1.DataSetName = "جداول رسید انبار فاکتور برگشت از خرید";
            this.havalehX_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource23
            // 
            this.stiReportDataSource23.Item = this.havalehX_DataSet1;
            this.stiReportDataSource23.Name = "جداول رسید انبار فاکتور برگشت از خرید";
            // 
            // stiReportDataSource17
            // 
            this.stiReportDataSource17.Item = this.havalehX_DataSet1;
            this.stiReportDataSource17.Name = "جداول رسید انبار فاکتور برگشت از خرید";
            // 
            // stiReportDataSource11
            // 
            this.stiReportDataSource11.Item = this.havalehX_DataSet1;
            this.stiReportDataSource11.Name = "جداول رسید انبار فاکتور برگشت از خرید";
            // 
            // stiReportDataSource4
            // 
            this.stiReportDataSource4.Item = this.havalehX_DataSet1;
            this.stiReportDataSource4.Name = "جداول رسید انبار فاکتور برگشت از خرید";
            // 
            // stiReport_HavalehZ
            // 
            this.stiReport_HavalehZ.CookieContainer = null;
            this.stiReport_HavalehZ.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_HavalehZ.Key = "6d2d49df3896443ca89679d8c59f58fd";
            this.stiReport_HavalehZ.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_HavalehZ.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_HavalehZ.ReportAlias = "Report";
            this.stiReport_HavalehZ.ReportDataSources.Add(this.stiReportDataSource24);
            this.stiReport_HavalehZ.ReportGuid = "31d8c44a0749445bb90a3416aee253d9";
            this.stiReport_HavalehZ.ReportName = "Report";
            this.stiReport_HavalehZ.ReportSource = resources.GetString("stiReport_HavalehZ.ReportSource");
            this.stiReport_HavalehZ.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_HavalehZ.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_HavalehZ.StoreImagesInResources = true;
            this.stiReport_HavalehZ.UseProgressInThread = false;
            // 
            // havalehZ_DataSet1
            // 
            this.havalehZ_DataSet1.DataSetName = "جداول رسید انبار فاکتور ضایعات";
            this.havalehZ_DataSet1.EnforceConstraints = false;
            this.havalehZ_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource24
            // 
            this.stiReportDataSource24.Item = this.havalehZ_DataSet1;
            this.stiReportDataSource24.Name = "جداول رسید انبار فاکتور ضایعات";
            // 
            // stiReportDataSource18
            // 
            this.stiReportDataSource18.Item = this.havalehZ_DataSet1;
            this.stiReportDataSource18.Name = "جداول رسید انبار فاکتور ضایعات";
            // 
            // stiReportDataSource12
            // 
            this.stiReportDataSource12.Item = this.havalehZ_DataSet1;
            this.stiReportDataSource12.Name = "جداول رسید انبار فاکتور ضایعات";
            // 
            // stiReportDataSource5
            // 
            this.stiReportDataSource5.Item = this.havalehZ_DataSet1;
            this.stiReportDataSource5.Name = "جداول رسید انبار فاکتور ضایعات";
            // 
            // stiReport_HavalehQ
            // 
            this.stiReport_HavalehQ.CookieContainer = null;
            this.stiReport_HavalehQ.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_HavalehQ.Key = "6d2d49df3896443ca89679d8c59f58fd";
            this.stiReport_HavalehQ.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_HavalehQ.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_HavalehQ.ReportAlias = "Report";
            this.stiReport_HavalehQ.ReportDataSources.Add(this.stiReportDataSource25);
            this.stiReport_HavalehQ.ReportGuid = "aa41d7defea24b60b03044af11774fe6";
            this.stiReport_HavalehQ.ReportName = "Report";
            this.stiReport_HavalehQ.ReportSource = resources.GetString("stiReport_HavalehQ.ReportSource");
            this.stiReport_HavalehQ.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_HavalehQ.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_HavalehQ.StoreImagesInResources = true;
            this.stiReport_HavalehQ.UseProgressInThread = false;
            // 
            // havalehQ_DataSet1
            // 
            this.havalehQ_DataSet1.DataSetName = "جداول رسید انبار فاکتور مصرفی";
            this.havalehQ_DataSet1.EnforceConstraints = false;
            this.havalehQ_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource25
            // 
            this.stiReportDataSource25.Item = this.havalehQ_DataSet1;
            this.stiReportDataSource25.Name = "جداول رسید انبار فاکتور مصرفی";
            // 
            // stiReportDataSource19
            // 
            this.stiReportDataSource19.Item = this.havalehQ_DataSet1;
            this.stiReportDataSource19.Name = "جداول رسید انبار فاکتور مصرفی";
            // 
            // stiReportDataSource13
            // 
            this.stiReportDataSource13.Item = this.havalehQ_DataSet1;
            this.stiReportDataSource13.Name = "جداول رسید انبار فاکتور مصرفی";
            // 
            // stiReportDataSource6
            // 
            this.stiReportDataSource6.Item = this.havalehQ_DataSet1;
            this.stiReportDataSource6.Name = "جداول رسید انبار فاکتور مصرفی";
            // 
            // stiReportDataSource9
            // 
            this.stiReportDataSource9.Item = this.havalehY_DataSet1;
            this.stiReportDataSource9.Name = "جداول رسید انبار فاکتور برگشت از فروش";
            // 
            // stiReportDataSource21
            // 
            this.stiReportDataSource21.Item = this.havalehY_DataSet1;
            this.stiReportDataSource21.Name = "جداول رسید انبار فاکتور برگشت از فروش";
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(169, 119);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(478, 123);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl_ActiveReport.Name = "labelControl_ActiveReport";
            this.labelControl_ActiveReport.Size = new System.Drawing.Size(115, 13);
            this.labelControl_ActiveReport.TabIndex = 74;
            this.labelControl_ActiveReport.Text = "انتخاب طرح گزارش فعال :";
            // 
            // Havaleh_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 306);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "Havaleh_PreviewReport";
            this.Text = "Havaleh_PreviewReport";
            this.Load += new System.EventHandler(this.Havaleh_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.havalehF_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.havalehK_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.havalehY_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.havalehX_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.havalehZ_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.havalehQ_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
