namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class SarfaslTarkibiReport_PreviewReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SarfaslTarkibiReport_PreviewReport));
            this.groupControl_ReportType = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SanadNumber2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_SanadNumber1 = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit_UpDate = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup_ReportType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl_Sarfasl = new DevExpress.XtraEditors.LabelControl();
            this.stiReport_SarfaslTarkibi = new Stimulsoft.Report.StiReport();
            this.sarfaslTarkibi_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.SarfaslTarkibi_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد", this.sarfaslTarkibi_DataSet1);
            this.checkEdit_ProgramSharh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SharhBaTozihat = new DevExpress.XtraEditors.CheckEdit();
            this.searchableCheckedComboPopup1 = new Welvevik.WinUI.Forms.CustomClass.SearchableCheckedComboPopup();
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ReportType)).BeginInit();
            this.groupControl_ReportType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNumber2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNumber1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sarfaslTarkibi_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProgramSharh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SharhBaTozihat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchableCheckedComboPopup1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 369);
            this.panelControl_Bottom.Size = new System.Drawing.Size(606, 84);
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
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(606, 369);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.searchableCheckedComboPopup1);
            this.xtraTabPage1.Controls.Add(this.checkEdit_ProgramSharh);
            this.xtraTabPage1.Controls.Add(this.checkEdit_SharhBaTozihat);
            this.xtraTabPage1.Controls.Add(this.labelControl_Sarfasl);
            this.xtraTabPage1.Controls.Add(this.groupControl_ReportType);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(600, 322);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_ReportType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_Sarfasl, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_SharhBaTozihat, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_ProgramSharh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.searchableCheckedComboPopup1, 0);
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
            // groupControl_ReportType
            // 
            this.groupControl_ReportType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ReportType.Appearance.Options.UseFont = true;
            this.groupControl_ReportType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ReportType.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ReportType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ReportType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ReportType.Controls.Add(this.labelControl1);
            this.groupControl_ReportType.Controls.Add(this.textEdit_SanadNumber2);
            this.groupControl_ReportType.Controls.Add(this.textEdit_SanadNumber1);
            this.groupControl_ReportType.Controls.Add(this.dateEdit_UpDate);
            this.groupControl_ReportType.Controls.Add(this.dateEdit_Mabayn1);
            this.groupControl_ReportType.Controls.Add(this.labelControl_SanadDate);
            this.groupControl_ReportType.Controls.Add(this.dateEdit_Mabayn2);
            this.groupControl_ReportType.Controls.Add(this.radioGroup_ReportType);
            this.groupControl_ReportType.Location = new System.Drawing.Point(11, 156);
            this.groupControl_ReportType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_ReportType.Name = "groupControl_ReportType";
            this.groupControl_ReportType.Size = new System.Drawing.Size(369, 160);
            this.groupControl_ReportType.TabIndex = 245;
            this.groupControl_ReportType.Text = "نوع گزارش";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(102, 130);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(5, 13);
            this.labelControl1.TabIndex = 207;
            this.labelControl1.Text = "و";
            // 
            // textEdit_SanadNumber2
            // 
            this.textEdit_SanadNumber2.EditValue = "0";
            this.textEdit_SanadNumber2.Location = new System.Drawing.Point(9, 128);
            this.textEdit_SanadNumber2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SanadNumber2.Name = "textEdit_SanadNumber2";
            this.textEdit_SanadNumber2.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_SanadNumber2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SanadNumber2.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SanadNumber2.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SanadNumber2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SanadNumber2.Properties.EditFormat.FormatString = "N0";
            this.textEdit_SanadNumber2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SanadNumber2.Properties.Mask.BeepOnError = true;
            this.textEdit_SanadNumber2.Properties.Mask.EditMask = "N0";
            this.textEdit_SanadNumber2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SanadNumber2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SanadNumber2.Properties.MaxLength = 13;
            this.textEdit_SanadNumber2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SanadNumber2.Size = new System.Drawing.Size(86, 20);
            this.textEdit_SanadNumber2.TabIndex = 206;
            // 
            // textEdit_SanadNumber1
            // 
            this.textEdit_SanadNumber1.EditValue = "0";
            this.textEdit_SanadNumber1.Location = new System.Drawing.Point(111, 128);
            this.textEdit_SanadNumber1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SanadNumber1.Name = "textEdit_SanadNumber1";
            this.textEdit_SanadNumber1.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_SanadNumber1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SanadNumber1.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SanadNumber1.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SanadNumber1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SanadNumber1.Properties.EditFormat.FormatString = "N0";
            this.textEdit_SanadNumber1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SanadNumber1.Properties.Mask.BeepOnError = true;
            this.textEdit_SanadNumber1.Properties.Mask.EditMask = "N0";
            this.textEdit_SanadNumber1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SanadNumber1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SanadNumber1.Properties.MaxLength = 13;
            this.textEdit_SanadNumber1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SanadNumber1.Size = new System.Drawing.Size(86, 20);
            this.textEdit_SanadNumber1.TabIndex = 205;
            // 
            // dateEdit_UpDate
            // 
            this.dateEdit_UpDate.EditValue = null;
            this.dateEdit_UpDate.Location = new System.Drawing.Point(111, 63);
            this.dateEdit_UpDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_UpDate.Name = "dateEdit_UpDate";
            this.dateEdit_UpDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_UpDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_UpDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_UpDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_UpDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_UpDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_UpDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_UpDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_UpDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_UpDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_UpDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_UpDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_UpDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_UpDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_UpDate.TabIndex = 38;
            // 
            // dateEdit_Mabayn1
            // 
            this.dateEdit_Mabayn1.EditValue = null;
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(111, 94);
            this.dateEdit_Mabayn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn1.Name = "dateEdit_Mabayn1";
            this.dateEdit_Mabayn1.Parmida_ActivePlusMultiKeys = true;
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
            this.dateEdit_Mabayn1.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Mabayn1.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn1.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn1.TabIndex = 34;
            // 
            // labelControl_SanadDate
            // 
            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(102, 97);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_SanadDate.TabIndex = 36;
            this.labelControl_SanadDate.Text = "و";
            // 
            // dateEdit_Mabayn2
            // 
            this.dateEdit_Mabayn2.EditValue = null;
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(9, 94);
            this.dateEdit_Mabayn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn2.Name = "dateEdit_Mabayn2";
            this.dateEdit_Mabayn2.Parmida_ActivePlusMultiKeys = true;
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
            this.dateEdit_Mabayn2.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Mabayn2.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn2.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn2.TabIndex = 35;
            // 
            // radioGroup_ReportType
            // 
            this.radioGroup_ReportType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_ReportType.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_ReportType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_ReportType.Name = "radioGroup_ReportType";
            this.radioGroup_ReportType.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_ReportType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_ReportType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_ReportType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش کل دفتر "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش دفتر در تاریخ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش دفتر مابین تاریخهای"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش مابین شماره سندهای")});
            this.radioGroup_ReportType.Size = new System.Drawing.Size(365, 138);
            this.radioGroup_ReportType.TabIndex = 37;
            this.radioGroup_ReportType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_ReportType_SelectedIndexChanged);
            // 
            // labelControl_Sarfasl
            // 
            this.labelControl_Sarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Sarfasl.Appearance.Options.UseFont = true;
            this.labelControl_Sarfasl.Location = new System.Drawing.Point(500, 126);
            this.labelControl_Sarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Sarfasl.Name = "labelControl_Sarfasl";
            this.labelControl_Sarfasl.Size = new System.Drawing.Size(86, 13);
            this.labelControl_Sarfasl.TabIndex = 246;
            this.labelControl_Sarfasl.Text = "انتخاب نام سرفصل";
            // 
            // stiReport_SarfaslTarkibi
            // 
            this.stiReport_SarfaslTarkibi.CookieContainer = null;
            this.stiReport_SarfaslTarkibi.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_SarfaslTarkibi.Key = "1d160e265af84af3b73f61e5cbedfaaf";
            this.stiReport_SarfaslTarkibi.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_SarfaslTarkibi.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_SarfaslTarkibi.ReportAlias = "Report";
            this.stiReport_SarfaslTarkibi.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_SarfaslTarkibi.ReportGuid = "2b0397ad78a54b98aaaf4075ad8a75e8";
            this.stiReport_SarfaslTarkibi.ReportName = "Report";
            this.stiReport_SarfaslTarkibi.ReportSource = resources.GetString("stiReport_SarfaslTarkibi.ReportSource");
            this.stiReport_SarfaslTarkibi.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_SarfaslTarkibi.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_SarfaslTarkibi.StoreImagesInResources = true;
            this.stiReport_SarfaslTarkibi.UseProgressInThread = false;
            // 
            // sarfaslTarkibi_DataSet1
            // 
            this.sarfaslTarkibi_DataSet1.DataSetName = "جدول اسناد";
            this.sarfaslTarkibi_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.sarfaslTarkibi_DataSet1;
            this.stiReportDataSource1.Name = "جدول اسناد";
            // 
            // checkEdit_ProgramSharh
            // 
            this.checkEdit_ProgramSharh.Location = new System.Drawing.Point(486, 176);
            this.checkEdit_ProgramSharh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ProgramSharh.Name = "checkEdit_ProgramSharh";
            this.checkEdit_ProgramSharh.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ProgramSharh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_ProgramSharh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ProgramSharh.Properties.AutoWidth = true;
            this.checkEdit_ProgramSharh.Properties.Caption = "با توضیحات برنامه";
            this.checkEdit_ProgramSharh.Size = new System.Drawing.Size(100, 19);
            this.checkEdit_ProgramSharh.TabIndex = 248;
            // 
            // checkEdit_SharhBaTozihat
            // 
            this.checkEdit_SharhBaTozihat.Location = new System.Drawing.Point(449, 153);
            this.checkEdit_SharhBaTozihat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_SharhBaTozihat.Name = "checkEdit_SharhBaTozihat";
            this.checkEdit_SharhBaTozihat.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_SharhBaTozihat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_SharhBaTozihat.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SharhBaTozihat.Properties.AutoWidth = true;
            this.checkEdit_SharhBaTozihat.Properties.Caption = "شرح با توضیحات کل سند";
            this.checkEdit_SharhBaTozihat.Size = new System.Drawing.Size(137, 19);
            this.checkEdit_SharhBaTozihat.TabIndex = 249;
            // 
            // searchableCheckedComboPopup1
            // 
            this.searchableCheckedComboPopup1.DisplayMember = "Text";
            this.searchableCheckedComboPopup1.Location = new System.Drawing.Point(11, 122);
            this.searchableCheckedComboPopup1.Name = "searchableCheckedComboPopup1";
            this.searchableCheckedComboPopup1.Parmida_ActivePlusMultiKeys = false;
            this.searchableCheckedComboPopup1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchableCheckedComboPopup1.Size = new System.Drawing.Size(483, 20);
            this.searchableCheckedComboPopup1.TabIndex = 253;
            this.searchableCheckedComboPopup1.ValueMember = "Value";
            // 
            // SarfaslTarkibiReport_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 453);
            this.Name = "SarfaslTarkibiReport_PreviewReport";
            this.Text = "SarfaslTarkibiReport_PreviewReport";
            this.Load += new System.EventHandler(this.SarfaslTarkibiReport_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ReportType)).EndInit();
            this.groupControl_ReportType.ResumeLayout(false);
            this.groupControl_ReportType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNumber2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNumber1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sarfaslTarkibi_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProgramSharh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SharhBaTozihat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchableCheckedComboPopup1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl_ReportType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_SanadNumber2;
        private DevExpress.XtraEditors.TextEdit textEdit_SanadNumber1;
        private DevExpress.XtraEditors.DateEdit dateEdit_UpDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.RadioGroup radioGroup_ReportType;
        private DevExpress.XtraEditors.LabelControl labelControl_Sarfasl;
        private Stimulsoft.Report.StiReport stiReport_SarfaslTarkibi;
        private Welvevik.WinUI.Forms.stiDataSet.SarfaslTarkibi_DataSet sarfaslTarkibi_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ProgramSharh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SharhBaTozihat;
        private Welvevik.WinUI.Forms.CustomClass.SearchableCheckedComboPopup searchableCheckedComboPopup1;
    }
}
