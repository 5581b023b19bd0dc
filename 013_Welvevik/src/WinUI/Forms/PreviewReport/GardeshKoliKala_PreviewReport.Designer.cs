namespace Welvevik.WinUI.Forms.PreviewReport
{
  partial class GardeshKoliKala_PreviewReport
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    ///Clean up any resources being used.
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GardeshKoliKala_PreviewReport));
      this.groupControl_GardeshType = new DevExpress.XtraEditors.GroupControl();
      this.labelControl_Mabayn2 = new DevExpress.XtraEditors.LabelControl();
      this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
      this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
      this.radioGroup_GardeshType = new DevExpress.XtraEditors.RadioGroup();
      this.stiReport_GardeshKoliKala = new Stimulsoft.Report.StiReport();
      this.productGardesh_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.ProductGardesh_DataSet();
      this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات",this.productGardesh_DataSet1);
      this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
      this.checkEdit_Customer = new DevExpress.XtraEditors.CheckEdit();
      this.checkEdit_GroupByInvoiceDate = new DevExpress.XtraEditors.CheckEdit();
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
      ((System.ComponentModel.ISupportInitialize)(this.groupControl_GardeshType)).BeginInit();
      this.groupControl_GardeshType.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroup_GardeshType.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.productGardesh_DataSet1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Customer.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GroupByInvoiceDate.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // panelControl_Bottom
      // 
      this.panelControl_Bottom.Location = new System.Drawing.Point(0, 323);
      this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.panelControl_Bottom.Size = new System.Drawing.Size(612, 74);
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
      this.xtraTabControl_Setting.Size = new System.Drawing.Size(612, 323);
      // 
      // xtraTabPage1
      // 
      this.xtraTabPage1.Controls.Add(this.checkEdit_GroupByInvoiceDate);
      this.xtraTabPage1.Controls.Add(this.checkEdit_Customer);
      this.xtraTabPage1.Controls.Add(this.lookUpEdit_Customer);
      this.xtraTabPage1.Controls.Add(this.groupControl_GardeshType);
      this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
      this.xtraTabPage1.Size = new System.Drawing.Size(606, 276);
      this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
      this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
      this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_GardeshType, 0);
      this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_Customer, 0);
      this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_Customer, 0);
      this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_GroupByInvoiceDate, 0);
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
      // groupControl_GardeshType
      // 
      this.groupControl_GardeshType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupControl_GardeshType.AppearanceCaption.Options.UseFont = true;
      this.groupControl_GardeshType.AppearanceCaption.Options.UseTextOptions = true;
      this.groupControl_GardeshType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.groupControl_GardeshType.Controls.Add(this.labelControl_Mabayn2);
      this.groupControl_GardeshType.Controls.Add(this.dateEdit_Mabayn1);
      this.groupControl_GardeshType.Controls.Add(this.dateEdit_Mabayn2);
      this.groupControl_GardeshType.Controls.Add(this.radioGroup_GardeshType);
      this.groupControl_GardeshType.Location = new System.Drawing.Point(11, 157);
      this.groupControl_GardeshType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.groupControl_GardeshType.Name = "groupControl_GardeshType";
      this.groupControl_GardeshType.Size = new System.Drawing.Size(392, 106);
      this.groupControl_GardeshType.TabIndex = 223;
      this.groupControl_GardeshType.Text = "محدوده تاریخ";
      // 
      // labelControl_Mabayn2
      // 
      this.labelControl_Mabayn2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      this.labelControl_Mabayn2.Appearance.Options.UseFont = true;
      this.labelControl_Mabayn2.Location = new System.Drawing.Point(112, 75);
      this.labelControl_Mabayn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.labelControl_Mabayn2.Name = "labelControl_Mabayn2";
      this.labelControl_Mabayn2.Size = new System.Drawing.Size(5, 13);
      this.labelControl_Mabayn2.TabIndex = 224;
      this.labelControl_Mabayn2.Text = "و";
      // 
      // dateEdit_Mabayn1
      // 
      this.dateEdit_Mabayn1.EditValue = null;
      this.dateEdit_Mabayn1.Location = new System.Drawing.Point(127, 72);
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
      this.dateEdit_Mabayn1.TabIndex = 224;
      // 
      // dateEdit_Mabayn2
      // 
      this.dateEdit_Mabayn2.EditValue = null;
      this.dateEdit_Mabayn2.Location = new System.Drawing.Point(21, 72);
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
      this.dateEdit_Mabayn2.TabIndex = 225;
      // 
      // radioGroup_GardeshType
      // 
      this.radioGroup_GardeshType.Dock = System.Windows.Forms.DockStyle.Fill;
      this.radioGroup_GardeshType.Location = new System.Drawing.Point(2, 20);
      this.radioGroup_GardeshType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.radioGroup_GardeshType.Name = "radioGroup_GardeshType";
      this.radioGroup_GardeshType.Wellenia_ActivePlusMultiKeys = false;
      this.radioGroup_GardeshType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.radioGroup_GardeshType.Properties.Appearance.Options.UseFont = true;
      this.radioGroup_GardeshType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش کلی گردش"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش گردش مابین تاریخهای")});
      this.radioGroup_GardeshType.Size = new System.Drawing.Size(388, 84);
      this.radioGroup_GardeshType.TabIndex = 221;
      this.radioGroup_GardeshType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_GardeshType_SelectedIndexChanged);
      // 
      // stiReport_GardeshKoliKala
      // 
      this.stiReport_GardeshKoliKala.CookieContainer = null;
      this.stiReport_GardeshKoliKala.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
      this.stiReport_GardeshKoliKala.Key = "d1f03e63e915406cb7a675b3358477e6";
      this.stiReport_GardeshKoliKala.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
      this.stiReport_GardeshKoliKala.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
      this.stiReport_GardeshKoliKala.ReportAlias = "Report";
      this.stiReport_GardeshKoliKala.ReportDataSources.Add(this.stiReportDataSource1);
      this.stiReport_GardeshKoliKala.ReportGuid = "519b9326361345898a3cb9a399ebb6a4";
      this.stiReport_GardeshKoliKala.ReportName = "Report";
      this.stiReport_GardeshKoliKala.ReportSource = resources.GetString("stiReport_GardeshKoliKala.ReportSource");
      this.stiReport_GardeshKoliKala.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
      this.stiReport_GardeshKoliKala.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
      this.stiReport_GardeshKoliKala.StoreImagesInResources = true;
      this.stiReport_GardeshKoliKala.UseProgressInThread = false;
      // 
      // productGardesh_DataSet1
      // 
      this.productGardesh_DataSet1.DataSetName = "جدول اطلاعات";
      this.productGardesh_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // stiReportDataSource1
      // 
      this.stiReportDataSource1.Item = this.productGardesh_DataSet1;
      this.stiReportDataSource1.Name = "جدول اطلاعات";
      // 
      // lookUpEdit_Customer
      // 
      this.lookUpEdit_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lookUpEdit_Customer.Location = new System.Drawing.Point(283, 117);
      this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
      this.lookUpEdit_Customer.Wellenia_ActivePlusMultiKeys = false;
      this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
      this.lookUpEdit_Customer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lookUpEdit_Customer.Properties.AppearanceDropDown.Options.UseFont = true;
      this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lookUpEdit_Customer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
      this.lookUpEdit_Customer.Size = new System.Drawing.Size(196, 20);
      this.lookUpEdit_Customer.TabIndex = 224;
      this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
      // 
      // checkEdit_Customer
      // 
      this.checkEdit_Customer.Location = new System.Drawing.Point(492, 118);
      this.checkEdit_Customer.Name = "checkEdit_Customer";
      this.checkEdit_Customer.Wellenia_ActivePlusMultiKeys = false;
      this.checkEdit_Customer.Properties.AutoWidth = true;
      this.checkEdit_Customer.Properties.Caption = "طرف حساب خاص";
      this.checkEdit_Customer.Size = new System.Drawing.Size(104, 19);
      this.checkEdit_Customer.TabIndex = 225;
      this.checkEdit_Customer.CheckedChanged += new System.EventHandler(this.checkEdit_Customer_CheckedChanged);
      // 
      // checkEdit_GroupByInvoiceDate
      // 
      this.checkEdit_GroupByInvoiceDate.Location = new System.Drawing.Point(433, 143);
      this.checkEdit_GroupByInvoiceDate.Name = "checkEdit_GroupByInvoiceDate";
      this.checkEdit_GroupByInvoiceDate.Wellenia_ActivePlusMultiKeys = false;
      this.checkEdit_GroupByInvoiceDate.Properties.AutoWidth = true;
      this.checkEdit_GroupByInvoiceDate.Properties.Caption = "جداسازی بر اساس تاریخ فاکتور";
      this.checkEdit_GroupByInvoiceDate.Size = new System.Drawing.Size(163, 19);
      this.checkEdit_GroupByInvoiceDate.TabIndex = 226;
      // 
      // GardeshKoliKala_PreviewReport
      // 
      this.Appearance.Options.UseFont = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(612, 397);
      this.MinimumSize = new System.Drawing.Size(549, 338);
      this.Name = "GardeshKoliKala_PreviewReport";
      this.Text = "GardeshKoliKala_PreviewReport";
      this.Load += new System.EventHandler(this.GardeshKoliKala_PreviewReport_Load);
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
      ((System.ComponentModel.ISupportInitialize)(this.groupControl_GardeshType)).EndInit();
      this.groupControl_GardeshType.ResumeLayout(false);
      this.groupControl_GardeshType.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroup_GardeshType.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.productGardesh_DataSet1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Customer.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GroupByInvoiceDate.Properties)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
    private DevExpress.XtraEditors.GroupControl groupControl_GardeshType;
    private DevExpress.XtraEditors.RadioGroup radioGroup_GardeshType;
    private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
    private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
    private DevExpress.XtraEditors.LabelControl labelControl_Mabayn2;
    private Stimulsoft.Report.StiReport stiReport_GardeshKoliKala;
    private stiDataSet.ProductGardesh_DataSet productGardesh_DataSet1;
    private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
    private DevExpress.XtraEditors.CheckEdit checkEdit_Customer;
    private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
    private DevExpress.XtraEditors.CheckEdit checkEdit_GroupByInvoiceDate;
  }
}
