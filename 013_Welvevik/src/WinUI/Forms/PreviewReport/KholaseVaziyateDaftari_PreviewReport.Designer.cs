namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class KholaseVaziyateDaftari_PreviewReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SarfaslType;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SarfaslCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Mandeh;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SarfaslType;
        private DevExpress.XtraEditors.TextEdit textEdit_SarfaslCode;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SarfaslCode;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SarfaslTypeValue;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Mandeh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_MandehMabyn;
        private DevExpress.XtraEditors.TextEdit textEdit_MandehMabyn1;
        private DevExpress.XtraEditors.TextEdit textEdit_MandehMabyn2;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandeh;
        private Stimulsoft.Report.StiReport stiReport_KholaseVaziyateDaftari;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private stiDataSet.KholaseVaziyateDaftari_DataSet kholaseVaziyateDaftari_DataSet1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_WithDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private stiDataSet.KholaseVaziyateDaftariWithDate_DataSet kholaseVaziyateDaftariWithDate_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_KholaseVaziyateDaftariWithDate;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GroupBySarfasl;
        private stiDataSet.kholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet kholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KholaseVaziyateDaftari_PreviewReport));
            this.checkEdit_SarfaslType = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SarfaslCode = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Mandeh = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit_SarfaslType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_SarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit_SarfaslCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_SarfaslTypeValue = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_Mandeh = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit_MandehMabyn = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_MandehMabyn1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_MandehMabyn2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Mandeh = new DevExpress.XtraEditors.TextEdit();
            this.stiReport_KholaseVaziyateDaftari = new Stimulsoft.Report.StiReport();
            this.kholaseVaziyateDaftari_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.KholaseVaziyateDaftari_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول حسابها", this.kholaseVaziyateDaftari_DataSet1);
            this.checkEdit_WithDate = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.kholaseVaziyateDaftariWithDate_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.KholaseVaziyateDaftariWithDate_DataSet();
            this.stiReport_KholaseVaziyateDaftariWithDate = new Stimulsoft.Report.StiReport();
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جدول حسابها با تاریخ", this.kholaseVaziyateDaftariWithDate_DataSet1);
            this.checkEdit_GroupBySarfasl = new DevExpress.XtraEditors.CheckEdit();
            this.kholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.kholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet();
            this.stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl = new Stimulsoft.Report.StiReport();
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("جدول حسابها با تاریخ گروه بندی بر اساس سرفصل", this.kholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet1);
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
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SarfaslType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Mandeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SarfaslType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SarfaslTypeValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Mandeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MandehMabyn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MandehMabyn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MandehMabyn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kholaseVaziyateDaftari_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kholaseVaziyateDaftariWithDate_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GroupBySarfasl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 317);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(608, 75);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(404, 9);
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
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(211, 10);
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(608, 317);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.checkEdit_GroupBySarfasl);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.dateEdit_Mabayn2);
            this.xtraTabPage1.Controls.Add(this.dateEdit_Mabayn1);
            this.xtraTabPage1.Controls.Add(this.checkEdit_WithDate);
            this.xtraTabPage1.Controls.Add(this.textEdit_Mandeh);
            this.xtraTabPage1.Controls.Add(this.labelControl_SanadDate);
            this.xtraTabPage1.Controls.Add(this.textEdit_MandehMabyn2);
            this.xtraTabPage1.Controls.Add(this.comboBoxEdit_SarfaslTypeValue);
            this.xtraTabPage1.Controls.Add(this.textEdit_MandehMabyn1);
            this.xtraTabPage1.Controls.Add(this.comboBoxEdit_SarfaslCode);
            this.xtraTabPage1.Controls.Add(this.checkEdit_MandehMabyn);
            this.xtraTabPage1.Controls.Add(this.textEdit_SarfaslCode);
            this.xtraTabPage1.Controls.Add(this.comboBoxEdit_Mandeh);
            this.xtraTabPage1.Controls.Add(this.comboBoxEdit_SarfaslType);
            this.xtraTabPage1.Controls.Add(this.checkEdit_SarfaslType);
            this.xtraTabPage1.Controls.Add(this.checkEdit_Mandeh);
            this.xtraTabPage1.Controls.Add(this.checkEdit_SarfaslCode);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(602, 270);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_SarfaslCode, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_Mandeh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_SarfaslType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.comboBoxEdit_SarfaslType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.comboBoxEdit_Mandeh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.textEdit_SarfaslCode, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_MandehMabyn, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.comboBoxEdit_SarfaslCode, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.textEdit_MandehMabyn1, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.comboBoxEdit_SarfaslTypeValue, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.textEdit_MandehMabyn2, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_SanadDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.textEdit_Mandeh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_WithDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_Mabayn1, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_Mabayn2, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl1, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_GroupBySarfasl, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // textEdit_PrinterName.Properties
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
            // spinEdit_FewPrint.Properties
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
            // checkEdit_SarfaslType
            // 
            this.checkEdit_SarfaslType.Location = new System.Drawing.Point(510, 194);
            this.checkEdit_SarfaslType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_SarfaslType.Name = "checkEdit_SarfaslType";
            this.checkEdit_SarfaslType.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_SarfaslType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_SarfaslType.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SarfaslType.Properties.AutoWidth = true;
            this.checkEdit_SarfaslType.Properties.Caption = "نوع سرفصل";
            this.checkEdit_SarfaslType.Size = new System.Drawing.Size(78, 19);
            this.checkEdit_SarfaslType.TabIndex = 29;
            this.checkEdit_SarfaslType.CheckedChanged += new System.EventHandler(this.checkEdit_SarfaslType_CheckedChanged);
            // 
            // checkEdit_SarfaslCode
            // 
            this.checkEdit_SarfaslCode.Location = new System.Drawing.Point(514, 126);
            this.checkEdit_SarfaslCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_SarfaslCode.Name = "checkEdit_SarfaslCode";
            this.checkEdit_SarfaslCode.Parmida_ActivePlusMultiKeys = true;
            this.checkEdit_SarfaslCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_SarfaslCode.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SarfaslCode.Properties.AutoWidth = true;
            this.checkEdit_SarfaslCode.Properties.Caption = "کد سرفصل";
            this.checkEdit_SarfaslCode.Size = new System.Drawing.Size(74, 19);
            this.checkEdit_SarfaslCode.TabIndex = 28;
            this.checkEdit_SarfaslCode.CheckedChanged += new System.EventHandler(this.checkEdit_SarfaslCode_CheckedChanged);
            // 
            // checkEdit_Mandeh
            // 
            this.checkEdit_Mandeh.Location = new System.Drawing.Point(543, 148);
            this.checkEdit_Mandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Mandeh.Name = "checkEdit_Mandeh";
            this.checkEdit_Mandeh.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_Mandeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_Mandeh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Mandeh.Properties.AutoWidth = true;
            this.checkEdit_Mandeh.Properties.Caption = "مانده";
            this.checkEdit_Mandeh.Size = new System.Drawing.Size(45, 19);
            this.checkEdit_Mandeh.TabIndex = 27;
            this.checkEdit_Mandeh.CheckedChanged += new System.EventHandler(this.checkEdit_Mandeh_CheckedChanged);
            // 
            // comboBoxEdit_SarfaslType
            // 
            this.comboBoxEdit_SarfaslType.Location = new System.Drawing.Point(399, 193);
            this.comboBoxEdit_SarfaslType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_SarfaslType.Name = "comboBoxEdit_SarfaslType";
            this.comboBoxEdit_SarfaslType.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_SarfaslType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBoxEdit_SarfaslType.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_SarfaslType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_SarfaslType.Properties.Items.AddRange(new object[] {
            "مساوی",
            "مخالف"});
            this.comboBoxEdit_SarfaslType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_SarfaslType.Size = new System.Drawing.Size(103, 20);
            this.comboBoxEdit_SarfaslType.TabIndex = 25;
            // 
            // textEdit_SarfaslCode
            // 
            this.textEdit_SarfaslCode.EditValue = "";
            this.textEdit_SarfaslCode.Location = new System.Drawing.Point(268, 125);
            this.textEdit_SarfaslCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SarfaslCode.Name = "textEdit_SarfaslCode";
            this.textEdit_SarfaslCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SarfaslCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SarfaslCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SarfaslCode.Properties.MaxLength = 11;
            this.textEdit_SarfaslCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SarfaslCode.Size = new System.Drawing.Size(120, 20);
            this.textEdit_SarfaslCode.TabIndex = 22;
            this.textEdit_SarfaslCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_SarfaslCode_KeyPress);
            // 
            // comboBoxEdit_SarfaslCode
            // 
            this.comboBoxEdit_SarfaslCode.Location = new System.Drawing.Point(399, 125);
            this.comboBoxEdit_SarfaslCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_SarfaslCode.Name = "comboBoxEdit_SarfaslCode";
            this.comboBoxEdit_SarfaslCode.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_SarfaslCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBoxEdit_SarfaslCode.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_SarfaslCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_SarfaslCode.Properties.Items.AddRange(new object[] {
            "مساوی",
            "مخالف",
            "شامل باشد",
            "شامل نباشد"});
            this.comboBoxEdit_SarfaslCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_SarfaslCode.Size = new System.Drawing.Size(103, 20);
            this.comboBoxEdit_SarfaslCode.TabIndex = 21;
            // 
            // comboBoxEdit_SarfaslTypeValue
            // 
            this.comboBoxEdit_SarfaslTypeValue.Location = new System.Drawing.Point(268, 193);
            this.comboBoxEdit_SarfaslTypeValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_SarfaslTypeValue.Name = "comboBoxEdit_SarfaslTypeValue";
            this.comboBoxEdit_SarfaslTypeValue.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_SarfaslTypeValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_SarfaslTypeValue.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_SarfaslTypeValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_SarfaslTypeValue.Properties.Items.AddRange(new object[] {
            "حساب کل",
            "حساب معین",
            "حساب تفضیلی"});
            this.comboBoxEdit_SarfaslTypeValue.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_SarfaslTypeValue.Size = new System.Drawing.Size(120, 20);
            this.comboBoxEdit_SarfaslTypeValue.TabIndex = 30;
            // 
            // comboBoxEdit_Mandeh
            // 
            this.comboBoxEdit_Mandeh.Location = new System.Drawing.Point(399, 147);
            this.comboBoxEdit_Mandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_Mandeh.Name = "comboBoxEdit_Mandeh";
            this.comboBoxEdit_Mandeh.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_Mandeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBoxEdit_Mandeh.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_Mandeh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_Mandeh.Properties.Items.AddRange(new object[] {
            "مساوی",
            "مخالف",
            "بزرگتر مساوی",
            "کوچکتر مساوی"});
            this.comboBoxEdit_Mandeh.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Mandeh.Size = new System.Drawing.Size(103, 20);
            this.comboBoxEdit_Mandeh.TabIndex = 23;
            // 
            // checkEdit_MandehMabyn
            // 
            this.checkEdit_MandehMabyn.Location = new System.Drawing.Point(516, 171);
            this.checkEdit_MandehMabyn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_MandehMabyn.Name = "checkEdit_MandehMabyn";
            this.checkEdit_MandehMabyn.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_MandehMabyn.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_MandehMabyn.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_MandehMabyn.Properties.AutoWidth = true;
            this.checkEdit_MandehMabyn.Properties.Caption = "مانده مابین";
            this.checkEdit_MandehMabyn.Size = new System.Drawing.Size(72, 19);
            this.checkEdit_MandehMabyn.TabIndex = 33;
            this.checkEdit_MandehMabyn.CheckedChanged += new System.EventHandler(this.checkEdit_MandehMabyn_CheckedChanged);
            // 
            // textEdit_MandehMabyn1
            // 
            this.textEdit_MandehMabyn1.EditValue = "0";
            this.textEdit_MandehMabyn1.Location = new System.Drawing.Point(399, 170);
            this.textEdit_MandehMabyn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MandehMabyn1.Name = "textEdit_MandehMabyn1";
            this.textEdit_MandehMabyn1.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_MandehMabyn1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MandehMabyn1.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MandehMabyn1.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_MandehMabyn1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MandehMabyn1.Properties.EditFormat.FormatString = "N0";
            this.textEdit_MandehMabyn1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MandehMabyn1.Properties.Mask.BeepOnError = true;
            this.textEdit_MandehMabyn1.Properties.Mask.EditMask = "N0";
            this.textEdit_MandehMabyn1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MandehMabyn1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_MandehMabyn1.Properties.MaxLength = 13;
            this.textEdit_MandehMabyn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MandehMabyn1.Size = new System.Drawing.Size(103, 20);
            this.textEdit_MandehMabyn1.TabIndex = 34;
            this.textEdit_MandehMabyn1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MandehMabyn1_KeyPress);
            // 
            // textEdit_MandehMabyn2
            // 
            this.textEdit_MandehMabyn2.EditValue = "0";
            this.textEdit_MandehMabyn2.Location = new System.Drawing.Point(268, 170);
            this.textEdit_MandehMabyn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MandehMabyn2.Name = "textEdit_MandehMabyn2";
            this.textEdit_MandehMabyn2.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_MandehMabyn2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MandehMabyn2.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MandehMabyn2.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_MandehMabyn2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MandehMabyn2.Properties.EditFormat.FormatString = "N0";
            this.textEdit_MandehMabyn2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MandehMabyn2.Properties.Mask.BeepOnError = true;
            this.textEdit_MandehMabyn2.Properties.Mask.EditMask = "N0";
            this.textEdit_MandehMabyn2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MandehMabyn2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_MandehMabyn2.Properties.MaxLength = 13;
            this.textEdit_MandehMabyn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MandehMabyn2.Size = new System.Drawing.Size(120, 20);
            this.textEdit_MandehMabyn2.TabIndex = 35;
            this.textEdit_MandehMabyn2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MandehMabyn2_KeyPress);
            // 
            // labelControl_SanadDate
            // 
            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(392, 173);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_SanadDate.TabIndex = 36;
            this.labelControl_SanadDate.Text = "و";
            // 
            // textEdit_Mandeh
            // 
            this.textEdit_Mandeh.EditValue = "0";
            this.textEdit_Mandeh.Location = new System.Drawing.Point(268, 147);
            this.textEdit_Mandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Mandeh.Name = "textEdit_Mandeh";
            this.textEdit_Mandeh.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Mandeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Mandeh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Mandeh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Mandeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Mandeh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Mandeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Mandeh.Properties.Mask.BeepOnError = true;
            this.textEdit_Mandeh.Properties.Mask.EditMask = "N0";
            this.textEdit_Mandeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Mandeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Mandeh.Properties.MaxLength = 13;
            this.textEdit_Mandeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Mandeh.Size = new System.Drawing.Size(120, 20);
            this.textEdit_Mandeh.TabIndex = 37;
            this.textEdit_Mandeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Mandeh_KeyPress);
            // 
            // stiReport_KholaseVaziyateDaftari
            // 
            this.stiReport_KholaseVaziyateDaftari.CookieContainer = null;
            this.stiReport_KholaseVaziyateDaftari.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_KholaseVaziyateDaftari.Key = "7bc50251e8754de5b249c76df20f1724";
            this.stiReport_KholaseVaziyateDaftari.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_KholaseVaziyateDaftari.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_KholaseVaziyateDaftari.ReportAlias = "Report";
            this.stiReport_KholaseVaziyateDaftari.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_KholaseVaziyateDaftari.ReportGuid = "0d6fc877520e4118abafd90c883db333";
            this.stiReport_KholaseVaziyateDaftari.ReportName = "Report";
            this.stiReport_KholaseVaziyateDaftari.ReportSource = resources.GetString("stiReport_KholaseVaziyateDaftari.ReportSource");
            this.stiReport_KholaseVaziyateDaftari.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_KholaseVaziyateDaftari.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_KholaseVaziyateDaftari.StoreImagesInResources = true;
            this.stiReport_KholaseVaziyateDaftari.UseProgressInThread = false;
            // 
            // kholaseVaziyateDaftari_DataSet1
            // 
            this.kholaseVaziyateDaftari_DataSet1.DataSetName = "جدول حسابها";
            this.kholaseVaziyateDaftari_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.kholaseVaziyateDaftari_DataSet1;
            this.stiReportDataSource1.Name = "جدول حسابها";
            // 
            // checkEdit_WithDate
            // 
            this.checkEdit_WithDate.Location = new System.Drawing.Point(518, 217);
            this.checkEdit_WithDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_WithDate.Name = "checkEdit_WithDate";
            this.checkEdit_WithDate.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_WithDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_WithDate.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_WithDate.Properties.AutoWidth = true;
            this.checkEdit_WithDate.Properties.Caption = "تاریخ مابین";
            this.checkEdit_WithDate.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_WithDate.TabIndex = 193;
            this.checkEdit_WithDate.CheckedChanged += new System.EventHandler(this.checkEdit_WithDate_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(393, 220);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(5, 13);
            this.labelControl1.TabIndex = 198;
            this.labelControl1.Text = "و";
            // 
            // dateEdit_Mabayn2
            // 
            this.dateEdit_Mabayn2.EditValue = null;
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(268, 216);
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
            this.dateEdit_Mabayn2.Size = new System.Drawing.Size(120, 20);
            this.dateEdit_Mabayn2.TabIndex = 197;
            // 
            // dateEdit_Mabayn1
            // 
            this.dateEdit_Mabayn1.EditValue = null;
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(399, 216);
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
            this.dateEdit_Mabayn1.Size = new System.Drawing.Size(103, 20);
            this.dateEdit_Mabayn1.TabIndex = 196;
            // 
            // kholaseVaziyateDaftariWithDate_DataSet1
            // 
            this.kholaseVaziyateDaftariWithDate_DataSet1.DataSetName = "جدول حسابها با تاریخ";
            this.kholaseVaziyateDaftariWithDate_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReport_KholaseVaziyateDaftariWithDate
            // 
            this.stiReport_KholaseVaziyateDaftariWithDate.CookieContainer = null;
            this.stiReport_KholaseVaziyateDaftariWithDate.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_KholaseVaziyateDaftariWithDate.Key = "7bc50251e8754de5b249c76df20f1724";
            this.stiReport_KholaseVaziyateDaftariWithDate.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_KholaseVaziyateDaftariWithDate.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_KholaseVaziyateDaftariWithDate.ReportAlias = "Report";
            this.stiReport_KholaseVaziyateDaftariWithDate.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport_KholaseVaziyateDaftariWithDate.ReportGuid = "d01704cb12c24348bba5a92c4c0e58b3";
            this.stiReport_KholaseVaziyateDaftariWithDate.ReportName = "Report";
            this.stiReport_KholaseVaziyateDaftariWithDate.ReportSource = resources.GetString("stiReport_KholaseVaziyateDaftariWithDate.ReportSource");
            this.stiReport_KholaseVaziyateDaftariWithDate.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_KholaseVaziyateDaftariWithDate.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_KholaseVaziyateDaftariWithDate.StoreImagesInResources = true;
            this.stiReport_KholaseVaziyateDaftariWithDate.UseProgressInThread = false;
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.kholaseVaziyateDaftariWithDate_DataSet1;
            this.stiReportDataSource2.Name = "جدول حسابها با تاریخ";
            // 
            // checkEdit_GroupBySarfasl
            // 
            this.checkEdit_GroupBySarfasl.Location = new System.Drawing.Point(435, 240);
            this.checkEdit_GroupBySarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_GroupBySarfasl.Name = "checkEdit_GroupBySarfasl";
            this.checkEdit_GroupBySarfasl.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_GroupBySarfasl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_GroupBySarfasl.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GroupBySarfasl.Properties.AutoWidth = true;
            this.checkEdit_GroupBySarfasl.Properties.Caption = "گروه بندی بر اساس سرفصل";
            this.checkEdit_GroupBySarfasl.Size = new System.Drawing.Size(153, 19);
            this.checkEdit_GroupBySarfasl.TabIndex = 199;
            this.checkEdit_GroupBySarfasl.CheckedChanged += new System.EventHandler(this.checkEdit_GroupBySarfasl_CheckedChanged);
            // 
            // kholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet1
            // 
            this.kholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet1.DataSetName = "جدول حسابها با تاریخ گروه بندی بر اساس سرفصل";
            this.kholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl
            // 
            this.stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.CookieContainer = null;
            this.stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.Key = "7bc50251e8754de5b249c76df20f1724";
            this.stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.ReportAlias = "Report";
            this.stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.ReportDataSources.Add(this.stiReportDataSource3);
            this.stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.ReportGuid = "aa02d88824714625b5d6d7cea9ef6987";
            this.stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.ReportName = "Report";
            this.stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.ReportSource = resources.GetString("stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.ReportSource");
            this.stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.StoreImagesInResources = true;
            this.stiReport_KholaseVaziyateDaftariWithDateGroupBySarfasl.UseProgressInThread = false;
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.kholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet1;
            this.stiReportDataSource3.Name = "جدول حسابها با تاریخ گروه بندی بر اساس سرفصل";
            // 
            // KholaseVaziyateDaftari_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 392);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "KholaseVaziyateDaftari_PreviewReport";
            this.Text = "KholaseVaziyateDaftari_PreviewReport";
            this.Load += new System.EventHandler(this.KholaseVaziyateDaftari_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SarfaslType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SarfaslCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Mandeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SarfaslType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SarfaslCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SarfaslTypeValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Mandeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MandehMabyn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MandehMabyn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MandehMabyn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kholaseVaziyateDaftari_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kholaseVaziyateDaftariWithDate_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GroupBySarfasl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
