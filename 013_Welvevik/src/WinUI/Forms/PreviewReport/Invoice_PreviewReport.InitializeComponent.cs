/*
 * Sets up the invoice preview form: six Stimulsoft reports, each given one named data source over
 * its own typed DataSet, plus a lookup for choosing the active report design.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Stimulsoft.Report;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport : MyBase_PreviewReport
    {
        #region InitializeComponent
        /// <summary>
        /// Base-form controls are only adjusted here, and every BeginInit or SuspendLayout is
        /// closed by a matching EndInit or ResumeLayout once all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Invoice_PreviewReport));
            this.stiReport_InvoiceF = new Stimulsoft.Report.StiReport();
            this.invoiceF_DataSet = new Welvevik.WinUI.Forms.stiDataSet.InvoiceF_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور فروش", this.invoiceF_DataSet);
            this.stiReport_InvoiceK = new Stimulsoft.Report.StiReport();
            this.invoiceK_DataSet = new Welvevik.WinUI.Forms.stiDataSet.InvoiceK_DataSet();
            this.stiReportDataSource9 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور خرید", this.invoiceK_DataSet);
            this.stiReportDataSource7 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور خرید", this.invoiceK_DataSet);
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور خرید", this.invoiceK_DataSet);
            this.stiReport_InvoiceY = new Stimulsoft.Report.StiReport();
            this.invoiceY_DataSet = new Welvevik.WinUI.Forms.stiDataSet.InvoiceY_DataSet();
            this.stiReportDataSource10 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور برگشت از فروش", this.invoiceY_DataSet);
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور برگشت از فروش", this.invoiceY_DataSet);
            this.stiReport_InvoiceX = new Stimulsoft.Report.StiReport();
            this.invoiceX_DataSet = new Welvevik.WinUI.Forms.stiDataSet.InvoiceX_DataSet();
            this.stiReportDataSource4 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور برگشت از خرید", this.invoiceX_DataSet);
            this.stiReport_InvoiceZ = new Stimulsoft.Report.StiReport();
            this.invoiceZ_DataSet = new Welvevik.WinUI.Forms.stiDataSet.InvoiceZ_DataSet();
            this.stiReportDataSource5 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور ضایعات", this.invoiceZ_DataSet);
            this.stiReport_InvoiceQ = new Stimulsoft.Report.StiReport();
            this.invoiceQ_DataSet = new Welvevik.WinUI.Forms.stiDataSet.InvoiceQ_DataSet();
            this.stiReportDataSource6 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور مصرفی", this.invoiceQ_DataSet);
            this.lookUpEdit_ActiveReport = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_ActiveReport = new DevExpress.XtraEditors.LabelControl();
            this.stiReportDataSource8 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور خرید", this.invoiceK_DataSet);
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
            ((System.ComponentModel.ISupportInitialize)(this.invoiceF_DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceK_DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceY_DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceX_DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceZ_DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceQ_DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 238);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(615, 68);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(365, 13);
            this.simpleButton_AdvancedForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_AdvancedForm.Size = new System.Drawing.Size(169, 49);
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(16, 13);
            this.simpleButton_Taeed.Size = new System.Drawing.Size(169, 49);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(191, 13);
            this.simpleButton_ShowListi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(169, 49);
            this.simpleButton_ShowListi.Text = "تنظیمات چاپ فاکتور F6";
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(615, 238);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_ActiveReport);
            this.xtraTabPage1.Controls.Add(this.labelControl_ActiveReport);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(609, 191);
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
            this.checkEdit_DirectPrint.Click += new System.EventHandler(this.checkEdit_DirectPrint_Click);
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
            // stiReport_InvoiceF
            // 
            this.stiReport_InvoiceF.CookieContainer = null;
            this.stiReport_InvoiceF.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceF.Key = "2020effddd1a48ef971e07a24abf670c";
            this.stiReport_InvoiceF.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceF.ReportAlias = "Report";
            this.stiReport_InvoiceF.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_InvoiceF.ReportGuid = "b50a93e1c777444db86e4c962cfcb0ca";
            this.stiReport_InvoiceF.ReportName = "Report";
            this.stiReport_InvoiceF.ReportSource = resources.GetString("stiReport_InvoiceF.ReportSource");
            this.stiReport_InvoiceF.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceF.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceF.StoreImagesInResources = true;
            this.stiReport_InvoiceF.UseProgressInThread = false;
            // 
            // invoiceF_DataSet
            // 
            this.invoiceF_DataSet.DataSetName = "جداول فاکتور فروش";
            this.invoiceF_DataSet.EnforceConstraints = false;
            this.invoiceF_DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.invoiceF_DataSet;
            this.stiReportDataSource1.Name = "جداول فاکتور فروش";
            // 
            // stiReport_InvoiceK
            // 
            this.stiReport_InvoiceK.CookieContainer = null;
            this.stiReport_InvoiceK.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceK.Key = "2020effddd1a48ef971e07a24abf670c";
            this.stiReport_InvoiceK.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceK.ReportAlias = "Report";
            this.stiReport_InvoiceK.ReportDataSources.Add(this.stiReportDataSource9);
            this.stiReport_InvoiceK.ReportGuid = "9add7009a37b43878f4f7953bc96e8e9";
            this.stiReport_InvoiceK.ReportName = "Report";
            this.stiReport_InvoiceK.ReportSource = resources.GetString("stiReport_InvoiceK.ReportSource");
            this.stiReport_InvoiceK.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceK.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceK.StoreImagesInResources = true;
            this.stiReport_InvoiceK.UseProgressInThread = false;
            //
            // invoiceK_DataSet
            //
            this.invoiceK_DataSet.DataSetName = "جداول فاکتور خرید";
            this.invoiceK_DataSet.EnforceConstraints = false;
            this.invoiceK_DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource9
            // 
            this.stiReportDataSource9.Item = this.invoiceK_DataSet;
            this.stiReportDataSource9.Name = "جداول فاکتور خرید";
            // 
            // stiReportDataSource7
            // 
            this.stiReportDataSource7.Item = this.invoiceK_DataSet;
            this.stiReportDataSource7.Name = "جداول فاکتور خرید";
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.invoiceK_DataSet;
            this.stiReportDataSource2.Name = "جداول فاکتور خرید";
            // 
            // stiReport_InvoiceY
            // 
            this.stiReport_InvoiceY.CookieContainer = null;
            this.stiReport_InvoiceY.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceY.Key = "2020effddd1a48ef971e07a24abf670c";
            this.stiReport_InvoiceY.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceY.ReportAlias = "Report";
            this.stiReport_InvoiceY.ReportDataSources.Add(this.stiReportDataSource10);
            this.stiReport_InvoiceY.ReportGuid = "78d98c83b5be42b6934dcf8fcceeaaf1";
            this.stiReport_InvoiceY.ReportName = "Report";
            this.stiReport_InvoiceY.ReportSource = resources.GetString("stiReport_InvoiceY.ReportSource");
            this.stiReport_InvoiceY.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceY.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceY.StoreImagesInResources = true;
            this.stiReport_InvoiceY.UseProgressInThread = false;
            // 
            // invoiceY_DataSet
            // 
            this.invoiceY_DataSet.DataSetName = "جداول فاکتور برگشت از فروش";
            this.invoiceY_DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource10
            // 
            this.stiReportDataSource10.Item = this.invoiceY_DataSet;
            this.stiReportDataSource10.Name = "جداول فاکتور برگشت از فروش";
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.invoiceY_DataSet;
            this.stiReportDataSource3.Name = "جداول فاکتور برگشت از فروش";
            // 
            // stiReport_InvoiceX
            // 
            this.stiReport_InvoiceX.CookieContainer = null;
            this.stiReport_InvoiceX.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceX.Key = "2020effddd1a48ef971e07a24abf670c";
            this.stiReport_InvoiceX.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceX.ReportAlias = "Report";
            this.stiReport_InvoiceX.ReportDataSources.Add(this.stiReportDataSource4);
            this.stiReport_InvoiceX.ReportGuid = "05c577c7ca2749429dcf2779cdb7e2d2";
            this.stiReport_InvoiceX.ReportName = "Report";
            this.stiReport_InvoiceX.ReportSource = resources.GetString("stiReport_InvoiceX.ReportSource");
            this.stiReport_InvoiceX.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceX.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceX.StoreImagesInResources = true;
            this.stiReport_InvoiceX.UseProgressInThread = false;
            // 
            // invoiceX_DataSet
            // 
            this.invoiceX_DataSet.DataSetName = "جداول فاکتور برگشت از خرید";
            this.invoiceX_DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource4
            // 
            this.stiReportDataSource4.Item = this.invoiceX_DataSet;
            this.stiReportDataSource4.Name = "جداول فاکتور برگشت از خرید";
            // 
            // stiReport_InvoiceZ
            // 
            this.stiReport_InvoiceZ.CookieContainer = null;
            this.stiReport_InvoiceZ.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceZ.Key = "2020effddd1a48ef971e07a24abf670c";
            this.stiReport_InvoiceZ.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceZ.ReportAlias = "Report";
            this.stiReport_InvoiceZ.ReportDataSources.Add(this.stiReportDataSource5);
            this.stiReport_InvoiceZ.ReportGuid = "11cb8b5c43774a2d955caf50ea2afccf";
            this.stiReport_InvoiceZ.ReportName = "Report";
            this.stiReport_InvoiceZ.ReportSource = resources.GetString("stiReport_InvoiceZ.ReportSource");
            this.stiReport_InvoiceZ.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceZ.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceZ.StoreImagesInResources = true;
            this.stiReport_InvoiceZ.UseProgressInThread = false;
            //
            // invoiceZ_DataSet
            //
            this.invoiceZ_DataSet.DataSetName = "جداول فاکتور ضایعات";
            this.invoiceZ_DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource5
            // 
            this.stiReportDataSource5.Item = this.invoiceZ_DataSet;
            this.stiReportDataSource5.Name = "جداول فاکتور ضایعات";
            // 
            // stiReport_InvoiceQ
            // 
            this.stiReport_InvoiceQ.CookieContainer = null;
            this.stiReport_InvoiceQ.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceQ.Key = "2020effddd1a48ef971e07a24abf670c";
            this.stiReport_InvoiceQ.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceQ.ReportAlias = "Report";
            this.stiReport_InvoiceQ.ReportDataSources.Add(this.stiReportDataSource6);
            this.stiReport_InvoiceQ.ReportGuid = "97ea4956ebe74e58a43f22e92d35aa5a";
            this.stiReport_InvoiceQ.ReportName = "Report";
            this.stiReport_InvoiceQ.ReportSource = resources.GetString("stiReport_InvoiceQ.ReportSource");
            this.stiReport_InvoiceQ.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceQ.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceQ.StoreImagesInResources = true;
            this.stiReport_InvoiceQ.UseProgressInThread = false;
            //
            // invoiceQ_DataSet
            //
            this.invoiceQ_DataSet.DataSetName = "جداول فاکتور مصرفی";
            this.invoiceQ_DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource6
            // 
            this.stiReportDataSource6.Item = this.invoiceQ_DataSet;
            this.stiReportDataSource6.Name = "جداول فاکتور مصرفی";
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(167, 119);
            this.lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEdit_ActiveReport.Name = "lookUpEdit_ActiveReport";
            this.lookUpEdit_ActiveReport.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookUpEdit_ActiveReport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lookUpEdit_ActiveReport.Size = new System.Drawing.Size(302, 20);
            this.lookUpEdit_ActiveReport.TabIndex = 73;
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(476, 123);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl_ActiveReport.Name = "labelControl_ActiveReport";
            this.labelControl_ActiveReport.Size = new System.Drawing.Size(115, 13);
            this.labelControl_ActiveReport.TabIndex = 72;
            this.labelControl_ActiveReport.Text = "انتخاب طرح گزارش فعال :";
            // 
            // stiReportDataSource8
            // 
            this.stiReportDataSource8.Item = this.invoiceK_DataSet;
            this.stiReportDataSource8.Name = "جداول فاکتور خرید";
            // 
            // Invoice_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 306);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "Invoice_PreviewReport";
            this.Text = "Invoice_PreviewReport";
            this.Load += new System.EventHandler(this.Invoice_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.invoiceF_DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceK_DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceY_DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceX_DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceZ_DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceQ_DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
