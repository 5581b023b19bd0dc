/*
 * Previews or prints a single production or disassembly voucher (Invoice_Tolid) through Stimulsoft
 * reports. The constructor reads the voucher header once and picks one of four report variants
 * from InvoiceType ('J' or 'T') and whether TolidFormulaId is zero. That choice sets reportKey,
 * which names every stored setting: the direct-print flag, the printer name, the copy count and
 * the active layout name. The confirm button sends the voucher to the matching Print method. That
 * method calls its own Get…GridDtos method, which fills a typed DataSet with several parameterized
 * queries, each on its own connection. The Print method then renders either a user-saved layout
 * loaded through StiUserReportDA or the built-in report component, and prints it or shows it. The
 * static StiPage.PagePainting hook is attached at each print and detached when the form closes.
 */
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Data;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using Welvevik.WinUI.Forms.StiUserReport;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Events;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    /// <summary>
    /// Controls and helpers that this class uses but does not declare, such as printDialog1,
    /// simpleButton_Taeed, checkEdit_DirectPrint and SafeFarsiStr, come from MyBase_PreviewReport,
    /// because this declaration is not partial.
    /// </summary>
    public class Invoice_Tolid_PreviewReport : MyBase_PreviewReport
    {
        private int myInvoice_TolidId;
        /// <summary>
        /// Copied from the header in the constructor. Only 'J' and 'T' are handled by the switches
        /// below; any other value matches no case, so reportKey stays empty and the confirm button
        /// does nothing.
        /// </summary>
        private char myInvoiceType;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private CustomerDA m_CustomerDA;
        private CommonDA m_CommonDA;
        private InvoiceVasetehDA m_InvoiceVasetehDA;
        private Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA;
        private PreInvoiceDA m_PreInvoiceDA;
        private StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// The four key strings below start empty and are built from reportKey in the constructor.
        /// For example, "InvoiceTolid_T_Noformul" gives "InvoiceTolid_T_NoformulDirectPrint",
        /// "DefaultInvoiceTolid_T_NoformulPrinterName" and "InvoiceTolid_T_NoformulFewPrint".
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        private string reportKey = "";
        private Invoice_TolidDA m_Invoice_TolidDA;
        /// <summary>
        /// The header is loaded once without its detail rows. Its TolidFormulaId decides the
        /// variant for the whole life of the form. The Get…FromFormulGridDtos methods instead
        /// re-read the formula id from the database at print time.
        /// </summary>
        private Invoice_TolidDATA myInvoice_Tolid;
        private Invoice_TolidHazinehSarfaslDA m_Invoice_TolidHazinehSarfaslDA;
        private TolidFormula_HazinehSarfaslDA m_TolidFormula_HazinehSarfaslDA;





        /// <summary>
        /// Creates the four built-in StiReport components. Each is paired with its own typed
        /// DataSet through a StiReportDataSource whose name is the same string that the Print
        /// methods later pass to RegData. Each report's layout is read from the form's resources as
        /// ReportSource. The layout-selector lookup and its label are added to the settings tab,
        /// and its QueryPopUp and EditValueChanged handlers and the form Load handler are wired up.
        /// BeginInit/SuspendLayout come before the property assignments and EndInit/ResumeLayout
        /// after them, so controls apply the settings as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Welvevik.WinUI.Forms.PreviewReport.Invoice_Tolid_PreviewReport));
            this.stiReport_InvoiceTolid_T_Noformul = new Stimulsoft.Report.StiReport();
            this.invoiceTolid_T_NoFormul_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.InvoiceTolid_T_NoFormul_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور تولید بدون فرمول", invoiceTolid_T_NoFormul_DataSet1);
            this.stiReport_InvoiceTolid_J_Noformul = new Stimulsoft.Report.StiReport();
            this.invoiceTolid_J_NoFormul_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.InvoiceTolid_J_NoFormul_DataSet();
            this.stiReportDataSource4 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور تجزیه بدون فرمول", invoiceTolid_J_NoFormul_DataSet1);
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور تجزیه بدون فرمول", invoiceTolid_J_NoFormul_DataSet1);
            this.stiReport_InvoiceTolid_T_Fromformul = new Stimulsoft.Report.StiReport();
            this.invoiceTolid_T_FromFormul_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.InvoiceTolid_T_FromFormul_DataSet();
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور تولید طبق فرمول", invoiceTolid_T_FromFormul_DataSet1);
            this.stiReport_InvoiceTolid_J_Fromformul = new Stimulsoft.Report.StiReport();
            this.invoiceTolid_J_FromFormul_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.InvoiceTolid_J_FromFormul_DataSet();
            this.stiReportDataSource6 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور تجزیه طبق فرمول", invoiceTolid_J_FromFormul_DataSet1);
            this.stiReportDataSource5 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور تجزیه طبق فرمول", invoiceTolid_J_FromFormul_DataSet1);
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
            ((System.ComponentModel.ISupportInitialize)(this.invoiceTolid_T_NoFormul_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceTolid_J_NoFormul_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceTolid_T_FromFormul_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceTolid_J_FromFormul_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 233);
            this.panelControl_Bottom.Size = new System.Drawing.Size(615, 84);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(209, 10);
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
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(402, 10);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(55, 60);
            this.simpleButton_ShowListi.Visible = false;
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(615, 233);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_ActiveReport);
            this.xtraTabPage1.Controls.Add(this.labelControl_ActiveReport);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(609, 186);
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
            // stiReport_InvoiceTolid_T_Noformul
            // 
            this.stiReport_InvoiceTolid_T_Noformul.CookieContainer = null;
            this.stiReport_InvoiceTolid_T_Noformul.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceTolid_T_Noformul.Key = "2020effddd1a48ef971e07a24abf670c";
            this.stiReport_InvoiceTolid_T_Noformul.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_InvoiceTolid_T_Noformul.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceTolid_T_Noformul.ReportAlias = "Report";
            this.stiReport_InvoiceTolid_T_Noformul.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_InvoiceTolid_T_Noformul.ReportGuid = "a7985f32a2ef419c9dc58822a2264a54";
            this.stiReport_InvoiceTolid_T_Noformul.ReportName = "Report";
            this.stiReport_InvoiceTolid_T_Noformul.ReportSource = resources.GetString("stiReport_InvoiceTolid_T_Noformul.ReportSource");
            this.stiReport_InvoiceTolid_T_Noformul.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceTolid_T_Noformul.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceTolid_T_Noformul.StoreImagesInResources = true;
            this.stiReport_InvoiceTolid_T_Noformul.UseProgressInThread = false;
            // 
            // invoiceTolid_T_NoFormul_DataSet1
            // 
            this.invoiceTolid_T_NoFormul_DataSet1.DataSetName = "جداول فاکتور تولید بدون فرمول";
            this.invoiceTolid_T_NoFormul_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.invoiceTolid_T_NoFormul_DataSet1;
            this.stiReportDataSource1.Name = "جداول فاکتور تولید بدون فرمول";
            // 
            // stiReport_InvoiceTolid_J_Noformul
            // 
            this.stiReport_InvoiceTolid_J_Noformul.CookieContainer = null;
            this.stiReport_InvoiceTolid_J_Noformul.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceTolid_J_Noformul.Key = "2020effddd1a48ef971e07a24abf670c";
            this.stiReport_InvoiceTolid_J_Noformul.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_InvoiceTolid_J_Noformul.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceTolid_J_Noformul.ReportAlias = "Report";
            this.stiReport_InvoiceTolid_J_Noformul.ReportDataSources.Add(this.stiReportDataSource4);
            this.stiReport_InvoiceTolid_J_Noformul.ReportGuid = "ace2506cb52b4330bf86cdc5f03c594b";
            this.stiReport_InvoiceTolid_J_Noformul.ReportName = "Report";
            this.stiReport_InvoiceTolid_J_Noformul.ReportSource = resources.GetString("stiReport_InvoiceTolid_J_Noformul.ReportSource");
            this.stiReport_InvoiceTolid_J_Noformul.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceTolid_J_Noformul.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceTolid_J_Noformul.StoreImagesInResources = true;
            this.stiReport_InvoiceTolid_J_Noformul.UseProgressInThread = false;
            // 
            // invoiceTolid_J_NoFormul_DataSet1
            // 
            this.invoiceTolid_J_NoFormul_DataSet1.DataSetName = "جداول فاکتور تجزیه بدون فرمول";
            this.invoiceTolid_J_NoFormul_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource4
            // 
            this.stiReportDataSource4.Item = this.invoiceTolid_J_NoFormul_DataSet1;
            this.stiReportDataSource4.Name = "جداول فاکتور تجزیه بدون فرمول";
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.invoiceTolid_J_NoFormul_DataSet1;
            this.stiReportDataSource2.Name = "جداول فاکتور تجزیه بدون فرمول";
            // 
            // stiReport_InvoiceTolid_T_Fromformul
            // 
            this.stiReport_InvoiceTolid_T_Fromformul.CookieContainer = null;
            this.stiReport_InvoiceTolid_T_Fromformul.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceTolid_T_Fromformul.Key = "2020effddd1a48ef971e07a24abf670c";
            this.stiReport_InvoiceTolid_T_Fromformul.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_InvoiceTolid_T_Fromformul.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceTolid_T_Fromformul.ReportAlias = "Report";
            this.stiReport_InvoiceTolid_T_Fromformul.ReportDataSources.Add(this.stiReportDataSource3);
            this.stiReport_InvoiceTolid_T_Fromformul.ReportGuid = "c8bee059a5694b99a1f0c35bef00fe58";
            this.stiReport_InvoiceTolid_T_Fromformul.ReportName = "Report";
            this.stiReport_InvoiceTolid_T_Fromformul.ReportSource = resources.GetString("stiReport_InvoiceTolid_T_Fromformul.ReportSource");
            this.stiReport_InvoiceTolid_T_Fromformul.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceTolid_T_Fromformul.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceTolid_T_Fromformul.StoreImagesInResources = true;
            this.stiReport_InvoiceTolid_T_Fromformul.UseProgressInThread = false;
            // 
            // invoiceTolid_T_FromFormul_DataSet1
            // 
            this.invoiceTolid_T_FromFormul_DataSet1.DataSetName = "جداول فاکتور تولید طبق فرمول";
            this.invoiceTolid_T_FromFormul_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.invoiceTolid_T_FromFormul_DataSet1;
            this.stiReportDataSource3.Name = "جداول فاکتور تولید طبق فرمول";
            // 
            // stiReport_InvoiceTolid_J_Fromformul
            // 
            this.stiReport_InvoiceTolid_J_Fromformul.CookieContainer = null;
            this.stiReport_InvoiceTolid_J_Fromformul.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceTolid_J_Fromformul.Key = "2020effddd1a48ef971e07a24abf670c";
            this.stiReport_InvoiceTolid_J_Fromformul.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_InvoiceTolid_J_Fromformul.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceTolid_J_Fromformul.ReportAlias = "Report";
            this.stiReport_InvoiceTolid_J_Fromformul.ReportDataSources.Add(this.stiReportDataSource6);
            this.stiReport_InvoiceTolid_J_Fromformul.ReportGuid = "2eaf0eedf33144f9826584002be769f5";
            this.stiReport_InvoiceTolid_J_Fromformul.ReportName = "Report";
            this.stiReport_InvoiceTolid_J_Fromformul.ReportSource = resources.GetString("stiReport_InvoiceTolid_J_Fromformul.ReportSource");
            this.stiReport_InvoiceTolid_J_Fromformul.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceTolid_J_Fromformul.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceTolid_J_Fromformul.StoreImagesInResources = true;
            this.stiReport_InvoiceTolid_J_Fromformul.UseProgressInThread = false;
            // 
            // invoiceTolid_J_FromFormul_DataSet1
            // 
            this.invoiceTolid_J_FromFormul_DataSet1.DataSetName = "جداول فاکتور تجزیه طبق فرمول";
            this.invoiceTolid_J_FromFormul_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource6
            // 
            this.stiReportDataSource6.Item = this.invoiceTolid_J_FromFormul_DataSet1;
            this.stiReportDataSource6.Name = "جداول فاکتور تجزیه طبق فرمول";
            // 
            // stiReportDataSource5
            // 
            this.stiReportDataSource5.Item = this.invoiceTolid_J_FromFormul_DataSet1;
            this.stiReportDataSource5.Name = "جداول فاکتور تجزیه طبق فرمول";
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(172, 119);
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
            this.lookUpEdit_ActiveReport.TabIndex = 77;
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(481, 123);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl_ActiveReport.Name = "labelControl_ActiveReport";
            this.labelControl_ActiveReport.Size = new System.Drawing.Size(115, 13);
            this.labelControl_ActiveReport.TabIndex = 76;
            this.labelControl_ActiveReport.Text = "انتخاب طرح گزارش فعال :";
            // 
            // Invoice_Tolid_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 317);
            this.Name = "Invoice_Tolid_PreviewReport";
            this.Text = "Invoice_Tolid_PreviewReport";
            this.Load += new System.EventHandler(this.Invoice_Tolid_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.invoiceTolid_T_NoFormul_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceTolid_J_NoFormul_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceTolid_T_FromFormul_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceTolid_J_FromFormul_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        public Invoice_Tolid_PreviewReport(int my_Invoice_TolidId)
        {
            // This must run first, because every control and report component touched below is
            // created inside InitializeComponent.
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_InvoiceVasetehDA = new InvoiceVasetehDA();
            m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            m_PreInvoiceDA = new PreInvoiceDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_Invoice_TolidDA = new Invoice_TolidDA();
            m_Invoice_TolidHazinehSarfaslDA = new Invoice_TolidHazinehSarfaslDA();
            m_TolidFormula_HazinehSarfaslDA = new TolidFormula_HazinehSarfaslDA();

            myInvoice_TolidId = my_Invoice_TolidId;

            // The header read here fixes the report variant. A later change to the voucher's type
            // or formula in the database does not change which Print method runs until the form is
            // reopened.
            myInvoice_Tolid = m_Invoice_TolidDA.GetInvoice_TolidWithoutDetailById(myInvoice_TolidId);
            myInvoiceType = myInvoice_Tolid.InvoiceType;
            // The four variants come from two tests. For example, type 'T' with TolidFormulaId 0
            // gives "InvoiceTolid_T_Noformul", and type 'J' with TolidFormulaId 12 gives
            // "InvoiceTolid_J_Fromformul". The form title set here is later copied into the
            // report's ReportName.
            switch (myInvoiceType)
            {
                case 'J' :
                    if (myInvoice_Tolid.TolidFormulaId == 0)
                    {
                        this.Text = "فاکتور تجزیه بدون فرمول";
                        reportKey = "InvoiceTolid_J_Noformul";
                    }
                    else
                    {
                        this.Text = "فاکتور تجزیه طبق فرمول";
                        reportKey = "InvoiceTolid_J_Fromformul";
                    }
                    break;
                case 'T' :
                    if (myInvoice_Tolid.TolidFormulaId == 0)
                    {
                        this.Text = "فاکتور تولید بدون فرمول";
                        reportKey = "InvoiceTolid_T_Noformul";
                    }
                    else
                    {
                        this.Text = "فاکتور تولید طبق فرمول";
                        reportKey = "InvoiceTolid_T_Fromformul";
                    }
                    break;
            }

            // Settings in MyPcDefaultDA are keyed by the lowercased, trimmed host name plus a
            // setting name. Every user on the same machine therefore shares one direct-print flag
            // per report variant.
            myDirectPrintKey = reportKey + "DirectPrint";
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            // Panel visibility and button caption follow the flag here and in the CheckedChanged
            // handler.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }

            // The printer is looked up first under the key for this variant. If nothing is stored
            // there, the machine-wide "DefaultPrinterName" is used. So a printer chosen for
            // "InvoiceTolid_J_Noformul" does not affect the "InvoiceTolid_T_Noformul" variant, and
            // an empty result leaves the shared printer in place.
            mydefaultPrinterName = "Default" + reportKey + "PrinterName";
            var defaultPrinterName =
                m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (defaultPrinterName == "")
            {
                defaultPrinterName =
                    m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                        "DefaultPrinterName");
            }

            textEdit_PrinterName.EditValue = defaultPrinterName;

            // The copy count is read from InvoicePrintSettingDA under a key with no host name, so
            // it is shared across machines, unlike the other settings.
            myFewPrintKey = reportKey + "FewPrint";
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored value of 0, which includes a count never saved, is raised to 1 so that
            // direct printing sends at least one copy. Assigning EditValue here raises
            // EditValueChanged, so the 1 is also written back through UpdateId.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }

            // The layout list is filled last, because it depends on reportKey, which is set above.
            RefreshlookUpEdit_ActiveReport();

        }

        /// <summary>
        /// Builds the layout list for the current reportKey. The list holds the saved user layouts
        /// from StiUserReportDA plus one synthetic first row carrying the default-layout label. The
        /// lookup then selects the name stored for this machine. The method runs at construction
        /// and again after the advanced layout form closes, so layouts added or removed there show
        /// up at once.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            DataSet ds = new DataSet();
            // The table named "stiUserReportDT" must exist in the returned DataSet, because the
            // method adds the synthetic row to it and binds the lookup to it.
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);

            DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            // The label passes through SafeFarsiStr here, and the Print methods compare the stored
            // name against SafeFarsiStr of the same label. The two therefore match, and picking
            // this row means "use the built-in report".
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            // Putting the row at index 0 makes the default layout the first entry. It is also what
            // the fallback below selects when no name is stored.
            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // The value and the displayed text are both the report name. The stored setting is
            // therefore a plain name, and two saved layouts with the same name cannot be told
            // apart by the selector.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            var defaultName =
                m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty string means no layout has been chosen on this machine yet. Assigning
            // EditValue in either branch raises EditValueChanged, which stores the selection back
            // under reportKey + "_RepDefaultName".
            if (defaultName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultName);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Opens the standard print dialog with network printers shown. Only on OK is the chosen
        /// name copied into the text box and saved for this machine under the per-variant key,
        /// never under the shared "DefaultPrinterName". Cancelling leaves both unchanged.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName,
                    printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Every change is saved immediately, including the change made when the constructor
            // loads the value. The count is later passed to Print as an Int16 number of copies;
            // the "n0" mask keeps the entry a whole number.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        //Print
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Direct printing needs a printer name. Convert.ToString turns a null EditValue into
            // "", so an unset box is blocked as well as a cleared one. Preview mode skips this
            // check, because no printer is used.
            if (checkEdit_DirectPrint.Checked && Convert.ToString(textEdit_PrinterName.EditValue) == "")
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت چاپ مستقیم ، لطفا نام چاپگر را مشخص نمایید");
                return;
            }

            // This uses the same two tests on the constructor's header as the choice of reportKey.
            // The Print method therefore always belongs to the same variant as the stored settings
            // and the layout list. A type other than 'J' or 'T' matches no case, and nothing is
            // printed.
            switch (myInvoiceType)
            {
                case 'J' :
                    if (myInvoice_Tolid.TolidFormulaId == 0)
                    {
                        PrintMyInvoiceTolid_J_NoFormul(myInvoice_TolidId);
                    }
                    else
                    {
                        PrintMyInvoiceTolid_J_FromFormul(myInvoice_TolidId);
                    }
                    break;
                case 'T' :
                    if (myInvoice_Tolid.TolidFormulaId == 0)
                    {
                        PrintMyInvoiceTolid_T_NoFormul(myInvoice_TolidId);
                    }
                    else
                    {
                        PrintMyInvoiceTolid_T_FromFormul(myInvoice_TolidId);
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles the static StiPage.PagePainting event. While it is subscribed, it runs for every
        /// Stimulsoft page painted in the process, not only for this form's report. It draws a
        /// fixed caption into the page's client rectangle, laid out vertically and right-to-left,
        /// with far line alignment and no wrapping. The font size follows the viewer zoom: 8 points
        /// times Zoom, so zoom 1.5 gives 12 points. The font and the format are disposed after each
        /// call, because they are created again on every paint.
        /// </summary>
        private void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, StiPagePaintEventArgs e)
        {
            Font fontChapName = new Font("Tahoma", 8f * (float)sender.Zoom);
            StringFormat stringFormat = new StringFormat();
            stringFormat.LineAlignment = StringAlignment.Far;
            stringFormat.Alignment = StringAlignment.Near;
            stringFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", fontChapName, Brushes.Black, e.ClientRectangle, stringFormat);
            fontChapName.Dispose();
            stringFormat.Dispose();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The event is static, so the handler has to be removed here. Otherwise the closed
            // form would stay referenced and its caption would keep being drawn on reports opened
            // elsewhere.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            base.OnFormClosed(e);
        }
        /// <summary>
        /// Prints a production voucher that follows a formula. The method fetches the data, removes
        /// columns when needed, and then renders either the user layout selected on this machine or
        /// the built-in stiReport_InvoiceTolid_T_Fromformul. The result goes straight to the
        /// printer when direct printing is on; otherwise it is shown in the modal viewer.
        /// </summary>
        private void PrintMyInvoiceTolid_T_FromFormul(int Invoice_TolidId)
        {
            // The handler is removed before it is added, so pressing print several times leaves
            // exactly one subscription. Removing a handler that is not attached does nothing.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            InvoiceTolid_T_FromFormul_DataSet GridDetail = GetInvoiceTolid_T_FromFormulGridDtos(Invoice_TolidId);
            // A null result means an error message has already been shown or the header row was
            // not found. In either case nothing is rendered.
            if (GridDetail == null) return;

            // An ordinal, case-sensitive substring test on SplashForm._Kit. When
            // "ProductFanniCode" is absent from it, that column is removed from all four tables
            // that carry it, so no layout can show it.
            if (SplashForm._Kit.IndexOf("ProductFanniCode", StringComparison.Ordinal) < 0)
            {
                GridDetail.Tables["اطلاعات فاکتور"].Columns.Remove("ProductFanniCode");
                GridDetail.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                GridDetail.Tables["اطلاعات فرمول"].Columns.Remove("ProductFanniCode");
                GridDetail.Tables["اطلاعات اقلام فرمول"].Columns.Remove("ProductFanniCode");
            }

            // The layout name is read from the stored setting rather than from the lookup control.
            // The two agree because every selection change is saved at once by
            // lookUpEdit_ActiveReport_EditValueChanged.
            var defaultName =
                m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            // An empty name or the default-layout label means the built-in report component is
            // used. Any other name selects a saved user layout for this reportKey.
            if (defaultName != "" && defaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                var stiUserReport_DATA = m_StiUserReportDA.GetByReportName(reportKey, defaultName);
                // The stored name can point to a layout that no longer exists. In that case a
                // message is shown and printing stops without falling back to the built-in report.
                if (stiUserReport_DATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                // A new StiReport is created for each print, so the saved layout is loaded fresh
                // from its stream and no earlier data or settings carry over.
                StiReport stiReportX = new StiReport();
                stiReportX.Load(stiUserReport_DATA.StiReportFileStream);
                stiReportX.ReportName = this.Text;
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReportX.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                // The order matters: Compile, then RegData with the data-source name the layout
                // was designed against, which is the same name used in InitializeComponent, then
                // Render, then Dictionary.Synchronize.
                stiReportX.Compile();
                stiReportX.RegData("جداول فاکتور تولید طبق فرمول", GridDetail);
                stiReportX.Render();
                stiReportX.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                {
                    // The first argument, false, prints without a print dialog. The second is the
                    // copy count from the spin box, converted to Int16; a count above its range
                    // makes the conversion throw.
                    stiReportX.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReportX.Show(true);
                }

                return;
            }
            // The built-in component is a field and is reused across prints on this form. Each
            // call sets its title and printer again, then compiles and renders it again with the
            // new data.
            stiReport_InvoiceTolid_T_Fromformul.ReportName = this.Text;
            try
            {
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceTolid_T_Fromformul.PrinterSettings.PrinterName =
                        Convert.ToString(textEdit_PrinterName.EditValue);
                }

                stiReport_InvoiceTolid_T_Fromformul.Compile();
                stiReport_InvoiceTolid_T_Fromformul.RegData("جداول فاکتور تولید طبق فرمول",
                    GridDetail);
                stiReport_InvoiceTolid_T_Fromformul.Render();
                stiReport_InvoiceTolid_T_Fromformul.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceTolid_T_Fromformul.Print(false,
                        Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport_InvoiceTolid_T_Fromformul.Show(true);
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message);
                Close();
            }
        }
        /// <summary>
        /// Fills six tables in order: voucher header, voucher items, voucher costs, formula header,
        /// formula items and formula costs. Each query runs on its own short-lived connection. If
        /// any query fails, the error is shown and null is returned, so a half-filled DataSet is
        /// never printed. The formula queries use the TolidFormulaId read from the header row, and
        /// both SumHazinehValue placeholders are replaced with sums read through the DA classes.
        /// </summary>
        private InvoiceTolid_T_FromFormul_DataSet GetInvoiceTolid_T_FromFormulGridDtos(int invoice_TolidId)
        {
            InvoiceTolid_T_FromFormul_DataSet GridDetail = new InvoiceTolid_T_FromFormul_DataSet();



            // All SQL is parameterized and the connection is disposed by the using block.
            // CommandTimeout 0 removes the time limit, so a slow query blocks the UI thread until
            // it finishes.
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // TotalPrice is Few times Price cast to decimal(18, 6); for example, Few 2.5
                    // and Price 1200 give 3000.000000. Every join is INNER, so a voucher whose
                    // product, unit, user, group or warehouse link is missing returns no header
                    // row.
                    cmd.CommandText =
@"SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceNumber, dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.InvoiceTime, dbo.Anbar.AnbarName, 
                      dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_Tolid.ProductCode, 
                      dbo.Product.ProductFanniCode, dbo.Product.ProductName, 
                      dbo.Invoice_Tolid.Few, dbo.UOM.UOMName, dbo.Invoice_Tolid.Price, CAST(dbo.Invoice_Tolid.Few * dbo.Invoice_Tolid.Price AS decimal(18, 6)) 
                      AS TotalPrice, dbo.Invoice_Tolid.Comment, 
                      dbo.Users.UserName, 0 AS SumHazinehValue, 
                      dbo.Invoice_Tolid.TolidFormulaId 
FROM         dbo.Invoice_Tolid INNER JOIN
                      dbo.Product_Anbar ON dbo.Invoice_Tolid.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.Invoice_Tolid.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.Invoice_Tolid.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.Invoice_Tolid.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.Users ON dbo.Invoice_Tolid.UserId = dbo.Users.UserId INNER JOIN
                      dbo.Anbar ON dbo.Invoice_Tolid.AnbarId = dbo.Anbar.AnbarId
WHERE     (dbo.Invoice_Tolid.Invoice_TolidId = @Invoice_TolidId) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Invoice_TolidId", invoice_TolidId);
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            // Fill puts the rows into the typed table with this name, matching
                            // columns by name. The layouts and the column removal in the Print
                            // method use the same table names.
                            da.Fill(GridDetail, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception Exc)
                    {
                        // The error is shown and null is returned, so the caller prints nothing.
                        XtraMessageBox.Show(this, Exc.Message, "خطا  ", MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // No header row (e.g. the voucher was deleted meanwhile): nothing is printed.
            if (GridDetail.Tables["اطلاعات فاکتور"].Rows.Count == 0) return null;
            decimal sumHazinehValue = m_Invoice_TolidHazinehSarfaslDA.GetSumHazinehValue(invoice_TolidId);
            // This replaces the 0 placeholder with the sum from Invoice_TolidHazinehSarfaslDA.
            GridDetail.Tables["اطلاعات فاکتور"].Rows[0]["SumHazinehValue"] = sumHazinehValue;

            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Item prices come from AvePurchasePrice under the alias Price, and TotalPrice
                    // is computed the same way as in the header. The unit table is joined twice,
                    // once for the line's unit and once, as UOM_1, for its base unit. An item with
                    // no matching Product_Anbar row for its warehouse is left out.
                    cmd.CommandText = @" SELECT     dbo.Invoice_TolidItem.Invoice_TolidItemId, dbo.Invoice_TolidItem.Invoice_TolidId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, 
                      dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_TolidItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Invoice_TolidItem.Few, dbo.UOM.UOMName, 
                      UOM_1.UOMName AS BaseUOMName, dbo.Invoice_TolidItem.FewInUOM, dbo.Invoice_TolidItem.AvePurchasePrice AS Price, 
                      CAST(dbo.Invoice_TolidItem.Few * dbo.Invoice_TolidItem.AvePurchasePrice AS decimal(18, 6)) AS TotalPrice, dbo.Invoice_TolidItem.Description, dbo.Invoice_TolidItem.BaseUOMId, 
                      dbo.Invoice_TolidItem.UOMId
FROM         dbo.Invoice_TolidItem INNER JOIN
                      dbo.Product_Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.Invoice_TolidItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.Invoice_TolidItem.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.Invoice_TolidItem.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.UOM AS UOM_1 ON dbo.Invoice_TolidItem.BaseUOMId = UOM_1.UOMId INNER JOIN
                      dbo.Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Anbar.AnbarId
WHERE (dbo.Invoice_TolidItem.Invoice_TolidId = @Invoice_TolidId)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Invoice_TolidId", invoice_TolidId);
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(GridDetail, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception Exc)
                    {
                        XtraMessageBox.Show(this, Exc.Message, "خطا  ", MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }



            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Each cost line gets its account code and name from Sarfasl. The line's
                    // HazinehValue is kept separately from the header total that was set above.
                    cmd.CommandText =
@"SELECT     dbo.Invoice_TolidHazinehSarfasl.Invoice_TolidId, 
dbo.Invoice_TolidHazinehSarfasl.Invoice_TolidHazinehSarfaslId, dbo.Sarfasl.SarfaslCode AS HazinehSarfaslCode, 
                      dbo.Sarfasl.SarfaslName AS HazinehSarfaslName, dbo.Invoice_TolidHazinehSarfasl.HazinehValue
FROM         dbo.Invoice_TolidHazinehSarfasl INNER JOIN
                      dbo.Sarfasl ON dbo.Invoice_TolidHazinehSarfasl.HazinehSarfaslId = dbo.Sarfasl.SarfaslId
WHERE (dbo.Invoice_TolidHazinehSarfasl.Invoice_TolidId = @Invoice_TolidId) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Invoice_TolidId", invoice_TolidId);
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(GridDetail, "اطلاعات هزینه تولید");
                        }
                    }
                    catch (Exception Exc)
                    {
                        XtraMessageBox.Show(this, Exc.Message, "خطا  ", MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }


            // The formula id comes from the header row just loaded, not from myInvoice_Tolid, so
            // it reflects the database at print time. The header row was checked above.
            int iTolidFormulaId = Convert.ToInt32(GridDetail.Tables["اطلاعات فاکتور"].Rows[0]["TolidFormulaId"]);
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // The formula header also selects a 0 placeholder for SumHazinehValue. It has
                    // no price columns, and it is filtered by the formula id taken from the
                    // voucher header.
                    cmd.CommandText =
@"SELECT     dbo.TolidFormula.TolidFormulaId, 
                      dbo.Anbar.AnbarName, 
                      dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormula.ProductCode, 
                      dbo.Product.ProductFanniCode, dbo.Product.ProductName, 
                       
                      dbo.UOM.UOMName, dbo.TolidFormula.Comment, 
                      dbo.Users.UserName, 0 AS SumHazinehValue
FROM         dbo.TolidFormula INNER JOIN
                      dbo.Product_Anbar ON dbo.TolidFormula.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.TolidFormula.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.TolidFormula.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.TolidFormula.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.Users ON dbo.TolidFormula.UserId = dbo.Users.UserId INNER JOIN
                      dbo.Anbar ON dbo.TolidFormula.AnbarId = dbo.Anbar.AnbarId
WHERE     (dbo.TolidFormula.TolidFormulaId = @TolidFormulaId) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TolidFormulaId", iTolidFormulaId);
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(GridDetail, "اطلاعات فرمول");
                        }
                    }
                    catch (Exception Exc)
                    {
                        XtraMessageBox.Show(this, Exc.Message, "خطا  ", MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            decimal sumHazinehValueforFormul = m_TolidFormula_HazinehSarfaslDA.GetSumHazinehValue(iTolidFormulaId);
            // This works like the voucher total: the 0 placeholder in the formula header row is
            // replaced with the sum from TolidFormula_HazinehSarfaslDA for the same formula id. It
            // relies on the formula row loaded just above.
            GridDetail.Tables["اطلاعات فرمول"].Rows[0]["SumHazinehValue"] = sumHazinehValueforFormul;

            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Formula items carry quantities and units only: Few, FewInUOM and both unit
                    // names. There is no price or total, unlike the voucher items.
                    cmd.CommandText = @" SELECT     dbo.TolidFormulaItem.TolidFormulaId, dbo.TolidFormulaItem.TolidFormulaItemId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, 
                      dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormulaItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.TolidFormulaItem.Few, dbo.UOM.UOMName, 
                      UOM_1.UOMName AS BaseUOMName, dbo.TolidFormulaItem.FewInUOM, 
                       dbo.TolidFormulaItem.Description
FROM         dbo.TolidFormulaItem INNER JOIN
                      dbo.Product_Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.TolidFormulaItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.TolidFormulaItem.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.TolidFormulaItem.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.UOM AS UOM_1 ON dbo.TolidFormulaItem.BaseUOMId = UOM_1.UOMId INNER JOIN
                      dbo.Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Anbar.AnbarId
WHERE (dbo.TolidFormulaItem.TolidFormulaId = @TolidFormulaId)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TolidFormulaId", iTolidFormulaId);
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(GridDetail, "اطلاعات اقلام فرمول");
                        }
                    }
                    catch (Exception Exc)
                    {
                        XtraMessageBox.Show(this, Exc.Message, "خطا  ", MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }


            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // The cost lines of the formula use the same Sarfasl lookup as the voucher
                    // costs, keyed by TolidFormulaId.
                    cmd.CommandText =
@"SELECT     dbo.TolidFormula_HazinehSarfasl.TolidFormulaId, 
dbo.TolidFormula_HazinehSarfasl.TolidFormula_HazinehSarfaslId, dbo.Sarfasl.SarfaslCode AS HazinehSarfaslCode, 
                      dbo.Sarfasl.SarfaslName AS HazinehSarfaslName, dbo.TolidFormula_HazinehSarfasl.HazinehValue
FROM         dbo.TolidFormula_HazinehSarfasl INNER JOIN
                      dbo.Sarfasl ON dbo.TolidFormula_HazinehSarfasl.HazinehSarfaslId = dbo.Sarfasl.SarfaslId
WHERE (dbo.TolidFormula_HazinehSarfasl.TolidFormulaId = @TolidFormulaId) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TolidFormulaId", iTolidFormulaId);
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(GridDetail, "اطلاعات هزینه فرمول تولید");
                        }
                    }
                    catch (Exception Exc)
                    {
                        XtraMessageBox.Show(this, Exc.Message, "خطا  ", MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // Reached only when all six queries succeeded and the voucher header row was found.
            return GridDetail;

        }

        /// <summary>
        /// Prints a production voucher with no formula. It follows the same steps as the formula
        /// variant, but works on three tables and uses the built-in
        /// stiReport_InvoiceTolid_T_Noformul.
        /// </summary>
        private void PrintMyInvoiceTolid_T_NoFormul(int Invoice_TolidId)
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            InvoiceTolid_T_NoFormul_DataSet GridDetail = GetInvoiceTolid_T_NoFormulGridDtos(Invoice_TolidId);
            if (GridDetail == null) return;

            // Only the header and item tables exist in this DataSet, so the technical-code column
            // is removed from just those two when _Kit lacks "ProductFanniCode".
            if (SplashForm._Kit.IndexOf("ProductFanniCode", StringComparison.Ordinal) < 0)
            {
                GridDetail.Tables["اطلاعات فاکتور"].Columns.Remove("ProductFanniCode");
                GridDetail.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }

            var defaultName =
                m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            // The same selection rule applies here: an empty name or the default-layout label uses
            // the built-in component, and anything else loads the saved layout for this reportKey.
            if (defaultName != "" && defaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                var stiUserReport_DATA = m_StiUserReportDA.GetByReportName(reportKey, defaultName);
                if (stiUserReport_DATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                StiReport stiReportX = new StiReport();
                stiReportX.Load(stiUserReport_DATA.StiReportFileStream);
                stiReportX.ReportName = this.Text;
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReportX.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                stiReportX.Compile();
                // The registered name must match the data source that layouts of this variant were
                // designed with. A layout saved for another variant would not find its data under
                // this name.
                stiReportX.RegData("جداول فاکتور تولید بدون فرمول", GridDetail);
                stiReportX.Render();
                stiReportX.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                {
                    stiReportX.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReportX.Show(true);
                }

                return;
            }
            // The built-in report's title is taken from the form title set in the constructor.
            stiReport_InvoiceTolid_T_Noformul.ReportName = this.Text;
            try
            {
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceTolid_T_Noformul.PrinterSettings.PrinterName =
                        Convert.ToString(textEdit_PrinterName.EditValue);
                }

                stiReport_InvoiceTolid_T_Noformul.Compile();
                stiReport_InvoiceTolid_T_Noformul.RegData("جداول فاکتور تولید بدون فرمول",
                    GridDetail);
                stiReport_InvoiceTolid_T_Noformul.Render();
                stiReport_InvoiceTolid_T_Noformul.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceTolid_T_Noformul.Print(false,
                        Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport_InvoiceTolid_T_Noformul.Show(true);
                }
            }
            catch (Exception e)
            {
                // The error is shown without an owner window, and then this form closes.
                XtraMessageBox.Show(e.Message);
                Close();
            }
        }
        /// <summary>
        /// Fills three tables: voucher header, items and costs. Any failed query shows the error
        /// and returns null, and the header's SumHazinehValue placeholder is replaced with the
        /// stored cost sum. No formula tables are read.
        /// </summary>
        private InvoiceTolid_T_NoFormul_DataSet GetInvoiceTolid_T_NoFormulGridDtos(int invoice_TolidId)
        {
            InvoiceTolid_T_NoFormul_DataSet GridDetail = new InvoiceTolid_T_NoFormul_DataSet();



            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
@"SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceNumber, dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.InvoiceTime, dbo.Anbar.AnbarName, 
                      dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_Tolid.ProductCode, 
                      dbo.Product.ProductFanniCode, dbo.Product.ProductName, 
                      dbo.Invoice_Tolid.Few, dbo.UOM.UOMName, dbo.Invoice_Tolid.Price, CAST(dbo.Invoice_Tolid.Few * dbo.Invoice_Tolid.Price AS decimal(18, 6)) 
                      AS TotalPrice, dbo.Invoice_Tolid.Comment, 
                      dbo.Users.UserName, 0 AS SumHazinehValue 
FROM         dbo.Invoice_Tolid INNER JOIN
                      dbo.Product_Anbar ON dbo.Invoice_Tolid.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.Invoice_Tolid.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.Invoice_Tolid.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.Invoice_Tolid.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.Users ON dbo.Invoice_Tolid.UserId = dbo.Users.UserId INNER JOIN
                      dbo.Anbar ON dbo.Invoice_Tolid.AnbarId = dbo.Anbar.AnbarId
WHERE     (dbo.Invoice_Tolid.Invoice_TolidId = @Invoice_TolidId) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Invoice_TolidId", invoice_TolidId);
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(GridDetail, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception Exc)
                    {
                        XtraMessageBox.Show(this, Exc.Message, "خطا  ", MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // Replaces the 0 placeholder; no header row (e.g. the voucher was deleted meanwhile) prints nothing.
            if (GridDetail.Tables["اطلاعات فاکتور"].Rows.Count == 0) return null;
            decimal sumHazinehValue = m_Invoice_TolidHazinehSarfaslDA.GetSumHazinehValue(invoice_TolidId);
            GridDetail.Tables["اطلاعات فاکتور"].Rows[0]["SumHazinehValue"] = sumHazinehValue;

            // The items query is the same one used by the other variants, so the item columns,
            // including the AvePurchasePrice-based Price, are identical across all four reports.
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @" SELECT     dbo.Invoice_TolidItem.Invoice_TolidItemId, dbo.Invoice_TolidItem.Invoice_TolidId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, 
                      dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_TolidItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Invoice_TolidItem.Few, dbo.UOM.UOMName, 
                      UOM_1.UOMName AS BaseUOMName, dbo.Invoice_TolidItem.FewInUOM, dbo.Invoice_TolidItem.AvePurchasePrice AS Price, 
                      CAST(dbo.Invoice_TolidItem.Few * dbo.Invoice_TolidItem.AvePurchasePrice AS decimal(18, 6)) AS TotalPrice, dbo.Invoice_TolidItem.Description, dbo.Invoice_TolidItem.BaseUOMId, 
                      dbo.Invoice_TolidItem.UOMId
FROM         dbo.Invoice_TolidItem INNER JOIN
                      dbo.Product_Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.Invoice_TolidItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.Invoice_TolidItem.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.Invoice_TolidItem.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.UOM AS UOM_1 ON dbo.Invoice_TolidItem.BaseUOMId = UOM_1.UOMId INNER JOIN
                      dbo.Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Anbar.AnbarId
WHERE (dbo.Invoice_TolidItem.Invoice_TolidId = @Invoice_TolidId)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Invoice_TolidId", invoice_TolidId);
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(GridDetail, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception Exc)
                    {
                        XtraMessageBox.Show(this, Exc.Message, "خطا  ", MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }



            // Cost lines are read for this voucher only. An empty result leaves the table empty
            // and is not an error.
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
@"SELECT     dbo.Invoice_TolidHazinehSarfasl.Invoice_TolidId, 
dbo.Invoice_TolidHazinehSarfasl.Invoice_TolidHazinehSarfaslId, dbo.Sarfasl.SarfaslCode AS HazinehSarfaslCode, 
                      dbo.Sarfasl.SarfaslName AS HazinehSarfaslName, dbo.Invoice_TolidHazinehSarfasl.HazinehValue
FROM         dbo.Invoice_TolidHazinehSarfasl INNER JOIN
                      dbo.Sarfasl ON dbo.Invoice_TolidHazinehSarfasl.HazinehSarfaslId = dbo.Sarfasl.SarfaslId
WHERE (dbo.Invoice_TolidHazinehSarfasl.Invoice_TolidId = @Invoice_TolidId) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Invoice_TolidId", invoice_TolidId);
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(GridDetail, "اطلاعات هزینه تولید");
                        }
                    }
                    catch (Exception Exc)
                    {
                        XtraMessageBox.Show(this, Exc.Message, "خطا  ", MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // Reached only when all three queries succeeded and a header row exists.
            return GridDetail;

        }

        /// <summary>
        /// Each of the four StiReport fields holds one built-in layout loaded from resources in
        /// InitializeComponent. It is used only when no user layout is selected for its variant.
        /// </summary>
        private StiReport stiReport_InvoiceTolid_J_Fromformul;
        private StiReportDataSource stiReportDataSource4;
        private InvoiceTolid_J_NoFormul_DataSet invoiceTolid_J_NoFormul_DataSet1;
        private StiReportDataSource stiReportDataSource2;
        private StiReport stiReport_InvoiceTolid_T_Fromformul;
        private StiReportDataSource stiReportDataSource3;
        private InvoiceTolid_T_FromFormul_DataSet invoiceTolid_T_FromFormul_DataSet1;
        private StiReportDataSource stiReportDataSource5;
        private StiReportDataSource stiReportDataSource6;
        private InvoiceTolid_J_FromFormul_DataSet invoiceTolid_J_FromFormul_DataSet1;
        /// <summary>
        /// Prints a disassembly voucher that follows a formula. It follows the same steps as the
        /// production-with-formula variant and uses the built-in
        /// stiReport_InvoiceTolid_J_Fromformul, with four tables subject to the column removal.
        /// </summary>
        private void PrintMyInvoiceTolid_J_FromFormul(int Invoice_TolidId)
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            InvoiceTolid_J_FromFormul_DataSet GridDetail = GetInvoiceTolid_J_FromFormulGridDtos(Invoice_TolidId);
            if (GridDetail == null) return;

            // All four tables here carry ProductFanniCode: voucher header, voucher items, formula
            // header and formula items. The column is removed from each of them together.
            if (SplashForm._Kit.IndexOf("ProductFanniCode", StringComparison.Ordinal) < 0)
            {
                GridDetail.Tables["اطلاعات فاکتور"].Columns.Remove("ProductFanniCode");
                GridDetail.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                GridDetail.Tables["اطلاعات فرمول"].Columns.Remove("ProductFanniCode");
                GridDetail.Tables["اطلاعات اقلام فرمول"].Columns.Remove("ProductFanniCode");
            }

            var defaultName =
                m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            if (defaultName != "" && defaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                var stiUserReport_DATA = m_StiUserReportDA.GetByReportName(reportKey, defaultName);
                if (stiUserReport_DATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                StiReport stiReportX = new StiReport();
                stiReportX.Load(stiUserReport_DATA.StiReportFileStream);
                stiReportX.ReportName = this.Text;
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReportX.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                stiReportX.Compile();
                // The registered name is the disassembly-with-formula data-source name, the same
                // one given to stiReportDataSource6 in InitializeComponent.
                stiReportX.RegData("جداول فاکتور تجزیه طبق فرمول", GridDetail);
                stiReportX.Render();
                stiReportX.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                {
                    stiReportX.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReportX.Show(true);
                }

                return;
            }
            stiReport_InvoiceTolid_J_Fromformul.ReportName = this.Text;
            try
            {
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceTolid_J_Fromformul.PrinterSettings.PrinterName =
                        Convert.ToString(textEdit_PrinterName.EditValue);
                }

                stiReport_InvoiceTolid_J_Fromformul.Compile();
                stiReport_InvoiceTolid_J_Fromformul.RegData("جداول فاکتور تجزیه طبق فرمول",
                    GridDetail);
                stiReport_InvoiceTolid_J_Fromformul.Render();
                stiReport_InvoiceTolid_J_Fromformul.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceTolid_J_Fromformul.Print(false,
                        Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport_InvoiceTolid_J_Fromformul.Show(true);
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message);
                Close();
            }
        }
        /// <summary>
        /// Fills four tables: voucher header, voucher items, formula header and formula items.
        /// Unlike the production variant, it reads no cost tables and no cost totals. The header
        /// query selects no SumHazinehValue column, so none is set. Any failed query shows the
        /// error and returns null.
        /// </summary>
        private InvoiceTolid_J_FromFormul_DataSet GetInvoiceTolid_J_FromFormulGridDtos(int invoice_TolidId)
        {
            InvoiceTolid_J_FromFormul_DataSet GridDetail = new InvoiceTolid_J_FromFormul_DataSet();



            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // This header query differs from the others: it ends with TolidFormulaId and
                    // has no SumHazinehValue placeholder, because nothing in this variant fills a
                    // cost total.
                    cmd.CommandText =
@"SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceNumber, dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.InvoiceTime, dbo.Anbar.AnbarName, 
                      dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_Tolid.ProductCode, 
                      dbo.Product.ProductFanniCode, dbo.Product.ProductName, 
                      dbo.Invoice_Tolid.Few, dbo.UOM.UOMName, dbo.Invoice_Tolid.Price, CAST(dbo.Invoice_Tolid.Few * dbo.Invoice_Tolid.Price AS decimal(18, 6)) 
                      AS TotalPrice, dbo.Invoice_Tolid.Comment, 
                      dbo.Users.UserName,dbo.Invoice_Tolid.TolidFormulaId
FROM         dbo.Invoice_Tolid INNER JOIN
                      dbo.Product_Anbar ON dbo.Invoice_Tolid.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.Invoice_Tolid.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.Invoice_Tolid.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.Invoice_Tolid.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.Users ON dbo.Invoice_Tolid.UserId = dbo.Users.UserId INNER JOIN
                      dbo.Anbar ON dbo.Invoice_Tolid.AnbarId = dbo.Anbar.AnbarId
WHERE     (dbo.Invoice_Tolid.Invoice_TolidId = @Invoice_TolidId) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Invoice_TolidId", invoice_TolidId);
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(GridDetail, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception Exc)
                    {
                        XtraMessageBox.Show(this, Exc.Message, "خطا  ", MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }



            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @" SELECT     dbo.Invoice_TolidItem.Invoice_TolidItemId, dbo.Invoice_TolidItem.Invoice_TolidId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, 
                      dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_TolidItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Invoice_TolidItem.Few, dbo.UOM.UOMName, 
                      UOM_1.UOMName AS BaseUOMName, dbo.Invoice_TolidItem.FewInUOM, dbo.Invoice_TolidItem.AvePurchasePrice AS Price, 
                      CAST(dbo.Invoice_TolidItem.Few * dbo.Invoice_TolidItem.AvePurchasePrice AS decimal(18, 6)) AS TotalPrice, dbo.Invoice_TolidItem.Description, dbo.Invoice_TolidItem.BaseUOMId, 
                      dbo.Invoice_TolidItem.UOMId
FROM         dbo.Invoice_TolidItem INNER JOIN
                      dbo.Product_Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.Invoice_TolidItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.Invoice_TolidItem.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.Invoice_TolidItem.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.UOM AS UOM_1 ON dbo.Invoice_TolidItem.BaseUOMId = UOM_1.UOMId INNER JOIN
                      dbo.Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Anbar.AnbarId
WHERE (dbo.Invoice_TolidItem.Invoice_TolidId = @Invoice_TolidId)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Invoice_TolidId", invoice_TolidId);
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(GridDetail, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception Exc)
                    {
                        XtraMessageBox.Show(this, Exc.Message, "خطا  ", MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }


            // The formula id comes from the loaded header row; no header row (e.g. the voucher was
            // deleted meanwhile) prints nothing.
            if (GridDetail.Tables["اطلاعات فاکتور"].Rows.Count == 0) return null;
            // The formula id is converted from the header row's value and used for both formula
            // queries below.
            int iTolidFormulaId = Convert.ToInt32(GridDetail.Tables["اطلاعات فاکتور"].Rows[0]["TolidFormulaId"]);
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
@"SELECT     dbo.TolidFormula.TolidFormulaId, 
                      dbo.Anbar.AnbarName, 
                      dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormula.ProductCode, 
                      dbo.Product.ProductFanniCode, dbo.Product.ProductName, 
                       
                      dbo.UOM.UOMName, dbo.TolidFormula.Comment, 
                      dbo.Users.UserName
FROM         dbo.TolidFormula INNER JOIN
                      dbo.Product_Anbar ON dbo.TolidFormula.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.TolidFormula.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.TolidFormula.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.TolidFormula.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.Users ON dbo.TolidFormula.UserId = dbo.Users.UserId INNER JOIN
                      dbo.Anbar ON dbo.TolidFormula.AnbarId = dbo.Anbar.AnbarId
WHERE     (dbo.TolidFormula.TolidFormulaId = @TolidFormulaId) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TolidFormulaId", iTolidFormulaId);
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            // A formula id with no matching TolidFormula row leaves this table
                            // empty. No row is indexed here afterwards, so the DataSet is still
                            // returned.
                            da.Fill(GridDetail, "اطلاعات فرمول");
                        }
                    }
                    catch (Exception Exc)
                    {
                        XtraMessageBox.Show(this, Exc.Message, "خطا  ", MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }



            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @" SELECT     dbo.TolidFormulaItem.TolidFormulaId, dbo.TolidFormulaItem.TolidFormulaItemId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, 
                      dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormulaItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.TolidFormulaItem.Few, dbo.UOM.UOMName, 
                      UOM_1.UOMName AS BaseUOMName, dbo.TolidFormulaItem.FewInUOM, 
                       dbo.TolidFormulaItem.Description
FROM         dbo.TolidFormulaItem INNER JOIN
                      dbo.Product_Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.TolidFormulaItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.TolidFormulaItem.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.TolidFormulaItem.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.UOM AS UOM_1 ON dbo.TolidFormulaItem.BaseUOMId = UOM_1.UOMId INNER JOIN
                      dbo.Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Anbar.AnbarId
WHERE (dbo.TolidFormulaItem.TolidFormulaId = @TolidFormulaId)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TolidFormulaId", iTolidFormulaId);
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(GridDetail, "اطلاعات اقلام فرمول");
                        }
                    }
                    catch (Exception Exc)
                    {
                        XtraMessageBox.Show(this, Exc.Message, "خطا  ", MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }


            return GridDetail;

        }

        private StiReport stiReport_InvoiceTolid_J_Noformul;
        private StiReportDataSource stiReportDataSource1;
        private InvoiceTolid_T_NoFormul_DataSet invoiceTolid_T_NoFormul_DataSet1;
        /// <summary>
        /// Prints a disassembly voucher with no formula, using the built-in
        /// stiReport_InvoiceTolid_J_Noformul. It goes through the same steps as the other variants
        /// with two tables.
        /// </summary>
        private void PrintMyInvoiceTolid_J_NoFormul(int Invoice_TolidId)
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            InvoiceTolid_J_NoFormul_DataSet GridDetail = GetInvoiceTolid_J_NoFormulGridDtos(Invoice_TolidId);
            if (GridDetail == null) return;

            // When _Kit lacks the "ProductFanniCode" marker, the column is removed from the header
            // and item tables, the only ones in this variant.
            if (SplashForm._Kit.IndexOf("ProductFanniCode", StringComparison.Ordinal) < 0)
            {
                GridDetail.Tables["اطلاعات فاکتور"].Columns.Remove("ProductFanniCode");
                GridDetail.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }

            var defaultName =
                m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            if (defaultName != "" && defaultName != SafeFarsiStr("طرح پیش فرض"))
            {
                var stiUserReport_DATA = m_StiUserReportDA.GetByReportName(reportKey, defaultName);
                if (stiUserReport_DATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                StiReport stiReportX = new StiReport();
                stiReportX.Load(stiUserReport_DATA.StiReportFileStream);
                stiReportX.ReportName = this.Text;
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReportX.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                stiReportX.Compile();
                // The registered name must match the disassembly-without-formula data source, the
                // same one used by stiReportDataSource4 in InitializeComponent.
                stiReportX.RegData("جداول فاکتور تجزیه بدون فرمول", GridDetail);
                stiReportX.Render();
                stiReportX.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                {
                    stiReportX.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReportX.Show(true);
                }

                return;
            }
            stiReport_InvoiceTolid_J_Noformul.ReportName = this.Text;
            try
            {
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceTolid_J_Noformul.PrinterSettings.PrinterName =
                        Convert.ToString(textEdit_PrinterName.EditValue);
                }

                stiReport_InvoiceTolid_J_Noformul.Compile();
                stiReport_InvoiceTolid_J_Noformul.RegData("جداول فاکتور تجزیه بدون فرمول",
                    GridDetail);
                stiReport_InvoiceTolid_J_Noformul.Render();
                stiReport_InvoiceTolid_J_Noformul.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceTolid_J_Noformul.Print(false,
                        Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport_InvoiceTolid_J_Noformul.Show(true);
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message);
                Close();
            }
        }
        /// <summary>
        /// Fills two tables: voucher header and items. The header's SumHazinehValue stays at the 0
        /// the query selects, because no cost sum is read for this variant. An empty header table
        /// is returned as it is, not as null.
        /// </summary>
        private InvoiceTolid_J_NoFormul_DataSet GetInvoiceTolid_J_NoFormulGridDtos(int invoice_TolidId)
        {
            InvoiceTolid_J_NoFormul_DataSet GridDetail = new InvoiceTolid_J_NoFormul_DataSet();



            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
@"SELECT     dbo.Invoice_Tolid.Invoice_TolidId, dbo.Invoice_Tolid.InvoiceNumber, dbo.Invoice_Tolid.InvoiceDate, dbo.Invoice_Tolid.InvoiceTime, dbo.Anbar.AnbarName, 
                      dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_Tolid.ProductCode, 
                      dbo.Product.ProductFanniCode, dbo.Product.ProductName, 
                      dbo.Invoice_Tolid.Few, dbo.UOM.UOMName, dbo.Invoice_Tolid.Price, CAST(dbo.Invoice_Tolid.Few * dbo.Invoice_Tolid.Price AS decimal(18, 6)) 
                      AS TotalPrice, dbo.Invoice_Tolid.Comment, 
                      dbo.Users.UserName, 0 AS SumHazinehValue 
FROM         dbo.Invoice_Tolid INNER JOIN
                      dbo.Product_Anbar ON dbo.Invoice_Tolid.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.Invoice_Tolid.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.Invoice_Tolid.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.Invoice_Tolid.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.Users ON dbo.Invoice_Tolid.UserId = dbo.Users.UserId INNER JOIN
                      dbo.Anbar ON dbo.Invoice_Tolid.AnbarId = dbo.Anbar.AnbarId
WHERE     (dbo.Invoice_Tolid.Invoice_TolidId = @Invoice_TolidId) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Invoice_TolidId", invoice_TolidId);
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(GridDetail, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception Exc)
                    {
                        XtraMessageBox.Show(this, Exc.Message, "خطا  ", MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // The same items query as the other variants, keyed by the voucher id.
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @" SELECT     dbo.Invoice_TolidItem.Invoice_TolidItemId, dbo.Invoice_TolidItem.Invoice_TolidId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, 
                      dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_TolidItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Invoice_TolidItem.Few, dbo.UOM.UOMName, 
                      UOM_1.UOMName AS BaseUOMName, dbo.Invoice_TolidItem.FewInUOM, dbo.Invoice_TolidItem.AvePurchasePrice AS Price, 
                      CAST(dbo.Invoice_TolidItem.Few * dbo.Invoice_TolidItem.AvePurchasePrice AS decimal(18, 6)) AS TotalPrice, dbo.Invoice_TolidItem.Description, dbo.Invoice_TolidItem.BaseUOMId, 
                      dbo.Invoice_TolidItem.UOMId
FROM         dbo.Invoice_TolidItem INNER JOIN
                      dbo.Product_Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.Invoice_TolidItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.Invoice_TolidItem.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM ON dbo.Invoice_TolidItem.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.UOM AS UOM_1 ON dbo.Invoice_TolidItem.BaseUOMId = UOM_1.UOMId INNER JOIN
                      dbo.Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Anbar.AnbarId
WHERE (dbo.Invoice_TolidItem.Invoice_TolidId = @Invoice_TolidId)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Invoice_TolidId", invoice_TolidId);
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(GridDetail, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception Exc)
                    {
                        XtraMessageBox.Show(this, Exc.Message, "خطا  ", MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }


            return GridDetail;

        }

        /// <summary>
        /// Opens the layout-management form for the current variant, passing reportKey so that
        /// layouts are saved under the same key the Print methods read. The variant is chosen by
        /// the same two tests as in the constructor. After the dialog closes, the selector is
        /// rebuilt so new, renamed or deleted layouts appear, and the stored name is selected
        /// again.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            switch (myInvoiceType)
            {
                case 'J' :
                    if (myInvoice_Tolid.TolidFormulaId == 0)
                    {
                        using (InvoiceTolid_J_Noformul_stiUserReportForm myFormEdit = new InvoiceTolid_J_Noformul_stiUserReportForm(reportKey))
                            myFormEdit.ShowDialog();
                    }
                    else
                    {
                        using (InvoiceTolid_J_Fromformul_stiUserReportForm myFormEdit = new InvoiceTolid_J_Fromformul_stiUserReportForm(reportKey))
                            myFormEdit.ShowDialog();
                    }
                    break;
                case 'T' :
                    if (myInvoice_Tolid.TolidFormulaId == 0)
                    {
                        using (InvoiceTolid_T_NoFormul_stiUserReportForm myFormEdit = new InvoiceTolid_T_NoFormul_stiUserReportForm(reportKey))
                            myFormEdit.ShowDialog();
                    }
                    else
                    {
                        using (InvoiceTolid_T_FromFormul_stiUserReportForm myFormEdit = new InvoiceTolid_T_FromFormul_stiUserReportForm(reportKey))
                            myFormEdit.ShowDialog();
                    }
                    break;
            }

            // Rebuilding the list also reassigns EditValue, which stores the selection again
            // through EditValueChanged.
            RefreshlookUpEdit_ActiveReport();
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // This handler saves the flag and sets the panel and caption to follow it.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Columns are rebuilt from the bound table every time the popup opens, so the ones
            // that should stay hidden are hidden again each time. The column names below must
            // exist in stiUserReportDT. Only ReportName stays visible, with a caption set.
            LookUpEdit myLookUpEdit = sender as LookUpEdit;
            if (myLookUpEdit != null)
            {
                myLookUpEdit.Properties.PopulateColumns();
                myLookUpEdit.Properties.Columns["ReportKey"].Visible = false;
                myLookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                myLookUpEdit.Properties.Columns["CreateDate"].Visible = false;
                myLookUpEdit.Properties.Columns["CreateTime"].Visible = false;
                myLookUpEdit.Properties.Columns["Description"].Visible = false;
                myLookUpEdit.Properties.Columns["UserName"].Visible = false;

                myLookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // The stored name is what the Print methods read at print time, so changing the
            // selection takes effect on the next print without reopening the form. A null
            // selection becomes "", which means the built-in report.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName",
          SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        private void Invoice_Tolid_PreviewReport_Load(object sender, EventArgs e)
        {
            // The test is > 0, so "TopMost" must appear somewhere after the first character of
            // _Kit for the form to be kept above other windows.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }

        }

        /// <summary>
        /// Releases the components container, if one was created, before the base class disposes
        /// the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Stimulsoft.Report.StiReport stiReport_InvoiceTolid_T_Noformul;
        /// <summary>
        /// The layout-selector lookup and its label are protected, unlike the report fields, so
        /// types derived from this form can reach them.
        /// </summary>
        protected DevExpress.XtraEditors.LookUpEdit lookUpEdit_ActiveReport;
        protected DevExpress.XtraEditors.LabelControl labelControl_ActiveReport;
        private System.ComponentModel.IContainer components;
    }
}
