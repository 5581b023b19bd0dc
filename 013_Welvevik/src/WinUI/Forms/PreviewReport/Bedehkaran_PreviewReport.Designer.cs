namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class Bedehkaran_PreviewReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Bedehkaran_PreviewReport));
            this.comboBoxEdit_CustomerCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_CustomerCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_SarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit_SarfaslCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_Job = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit_Job = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit_SarfaslCode = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_CustomerCode = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Job = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_RegionId = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit_RegionId = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit_MoienCode = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit_MoienCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit_SanadDate = new DevExpress.XtraEditors.CheckEdit();
            this.dateEdit_SanadStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_SanadEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_MoienCode = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_Region = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_Region = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_MoienCode = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_ShowMandehAzGhabl = new DevExpress.XtraEditors.CheckEdit();
            this.dateEdit_BeforeDate = new DevExpress.XtraEditors.DateEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Job.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Job.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Job.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RegionId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_RegionId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MoienCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_MoienCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SanadDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MoienCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowMandehAzGhabl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BeforeDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BeforeDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 328);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(618, 68);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(378, 10);
            this.simpleButton_AdvancedForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_AdvancedForm.Size = new System.Drawing.Size(161, 49);
            this.simpleButton_AdvancedForm.Visible = false;
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Size = new System.Drawing.Size(187, 49);
            this.simpleButton_Taeed.Visible = false;
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(164, 49);
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(618, 328);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.dateEdit_BeforeDate);
            this.xtraTabPage1.Controls.Add(this.checkEdit_ShowMandehAzGhabl);
            this.xtraTabPage1.Controls.Add(this.simpleButton_MoienCode);
            this.xtraTabPage1.Controls.Add(this.comboBoxEdit_CustomerCode);
            this.xtraTabPage1.Controls.Add(this.simpleButton_Region);
            this.xtraTabPage1.Controls.Add(this.textEdit_CustomerCode);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_Region);
            this.xtraTabPage1.Controls.Add(this.comboBoxEdit_SarfaslCode);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_MoienCode);
            this.xtraTabPage1.Controls.Add(this.textEdit_SarfaslCode);
            this.xtraTabPage1.Controls.Add(this.labelControl_SanadDate);
            this.xtraTabPage1.Controls.Add(this.comboBoxEdit_Job);
            this.xtraTabPage1.Controls.Add(this.dateEdit_SanadEndDate);
            this.xtraTabPage1.Controls.Add(this.textEdit_Job);
            this.xtraTabPage1.Controls.Add(this.dateEdit_SanadStartDate);
            this.xtraTabPage1.Controls.Add(this.checkEdit_SarfaslCode);
            this.xtraTabPage1.Controls.Add(this.checkEdit_SanadDate);
            this.xtraTabPage1.Controls.Add(this.checkEdit_CustomerCode);
            this.xtraTabPage1.Controls.Add(this.checkEdit_MoienCode);
            this.xtraTabPage1.Controls.Add(this.checkEdit_Job);
            this.xtraTabPage1.Controls.Add(this.comboBoxEdit_MoienCode);
            this.xtraTabPage1.Controls.Add(this.comboBoxEdit_RegionId);
            this.xtraTabPage1.Controls.Add(this.checkEdit_RegionId);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(612, 281);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_RegionId, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.comboBoxEdit_RegionId, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.comboBoxEdit_MoienCode, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_Job, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_MoienCode, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_CustomerCode, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_SanadDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_SarfaslCode, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_SanadStartDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.textEdit_Job, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_SanadEndDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.comboBoxEdit_Job, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_SanadDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.textEdit_SarfaslCode, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_MoienCode, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.comboBoxEdit_SarfaslCode, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_Region, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.textEdit_CustomerCode, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.simpleButton_Region, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.comboBoxEdit_CustomerCode, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.simpleButton_MoienCode, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_ShowMandehAzGhabl, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_BeforeDate, 0);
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
            this.checkEdit_DirectPrint.Visible = false;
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
            // comboBoxEdit_CustomerCode
            // 
            this.comboBoxEdit_CustomerCode.Location = new System.Drawing.Point(394, 119);
            this.comboBoxEdit_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_CustomerCode.Name = "comboBoxEdit_CustomerCode";
            this.comboBoxEdit_CustomerCode.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_CustomerCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBoxEdit_CustomerCode.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_CustomerCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CustomerCode.Properties.Items.AddRange(new object[] {
            "مساوی",
            "مخالف",
            "شامل باشد",
            "شامل نباشد"});
            this.comboBoxEdit_CustomerCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_CustomerCode.Size = new System.Drawing.Size(103, 20);
            this.comboBoxEdit_CustomerCode.TabIndex = 9;
            // 
            // textEdit_CustomerCode
            // 
            this.textEdit_CustomerCode.Location = new System.Drawing.Point(99, 119);
            this.textEdit_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CustomerCode.Name = "textEdit_CustomerCode";
            this.textEdit_CustomerCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CustomerCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_CustomerCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerCode.Properties.MaxLength = 60;
            this.textEdit_CustomerCode.Size = new System.Drawing.Size(291, 20);
            this.textEdit_CustomerCode.TabIndex = 10;
            // 
            // textEdit_SarfaslCode
            // 
            this.textEdit_SarfaslCode.Location = new System.Drawing.Point(99, 140);
            this.textEdit_SarfaslCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SarfaslCode.Name = "textEdit_SarfaslCode";
            this.textEdit_SarfaslCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SarfaslCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SarfaslCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SarfaslCode.Properties.MaxLength = 60;
            this.textEdit_SarfaslCode.Size = new System.Drawing.Size(291, 20);
            this.textEdit_SarfaslCode.TabIndex = 13;
            // 
            // comboBoxEdit_SarfaslCode
            // 
            this.comboBoxEdit_SarfaslCode.Location = new System.Drawing.Point(394, 140);
            this.comboBoxEdit_SarfaslCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_SarfaslCode.Name = "comboBoxEdit_SarfaslCode";
            this.comboBoxEdit_SarfaslCode.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_SarfaslCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBoxEdit_SarfaslCode.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_SarfaslCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_SarfaslCode.Properties.Items.AddRange(new object[] {
            "مساوی",
            "مخالف",
            "شامل باشد",
            "شامل نباشد"});
            this.comboBoxEdit_SarfaslCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_SarfaslCode.Size = new System.Drawing.Size(103, 20);
            this.comboBoxEdit_SarfaslCode.TabIndex = 12;
            // 
            // textEdit_Job
            // 
            this.textEdit_Job.Location = new System.Drawing.Point(99, 162);
            this.textEdit_Job.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Job.Name = "textEdit_Job";
            this.textEdit_Job.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Job.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Job.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Job.Properties.MaxLength = 60;
            this.textEdit_Job.Size = new System.Drawing.Size(291, 20);
            this.textEdit_Job.TabIndex = 16;
            // 
            // comboBoxEdit_Job
            // 
            this.comboBoxEdit_Job.Location = new System.Drawing.Point(394, 162);
            this.comboBoxEdit_Job.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_Job.Name = "comboBoxEdit_Job";
            this.comboBoxEdit_Job.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_Job.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBoxEdit_Job.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_Job.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_Job.Properties.Items.AddRange(new object[] {
            "مساوی",
            "مخالف",
            "شامل باشد",
            "شامل نباشد"});
            this.comboBoxEdit_Job.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_Job.Size = new System.Drawing.Size(103, 20);
            this.comboBoxEdit_Job.TabIndex = 15;
            // 
            // checkEdit_SarfaslCode
            // 
            this.checkEdit_SarfaslCode.Location = new System.Drawing.Point(513, 140);
            this.checkEdit_SarfaslCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_SarfaslCode.Name = "checkEdit_SarfaslCode";
            this.checkEdit_SarfaslCode.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_SarfaslCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_SarfaslCode.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SarfaslCode.Properties.AutoWidth = true;
            this.checkEdit_SarfaslCode.Properties.Caption = "کد حسابداری";
            this.checkEdit_SarfaslCode.Size = new System.Drawing.Size(84, 19);
            this.checkEdit_SarfaslCode.TabIndex = 18;
            this.checkEdit_SarfaslCode.CheckedChanged += new System.EventHandler(this.checkEdit_SarfaslCode_CheckedChanged);
            // 
            // checkEdit_CustomerCode
            // 
            this.checkEdit_CustomerCode.Location = new System.Drawing.Point(505, 119);
            this.checkEdit_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_CustomerCode.Name = "checkEdit_CustomerCode";
            this.checkEdit_CustomerCode.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_CustomerCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_CustomerCode.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_CustomerCode.Properties.AutoWidth = true;
            this.checkEdit_CustomerCode.Properties.Caption = "کد طرف حساب";
            this.checkEdit_CustomerCode.Size = new System.Drawing.Size(92, 19);
            this.checkEdit_CustomerCode.TabIndex = 19;
            this.checkEdit_CustomerCode.CheckedChanged += new System.EventHandler(this.checkEdit_CustomerCode_CheckedChanged);
            // 
            // checkEdit_Job
            // 
            this.checkEdit_Job.Location = new System.Drawing.Point(550, 162);
            this.checkEdit_Job.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Job.Name = "checkEdit_Job";
            this.checkEdit_Job.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Job.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_Job.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Job.Properties.AutoWidth = true;
            this.checkEdit_Job.Properties.Caption = "شغل";
            this.checkEdit_Job.Size = new System.Drawing.Size(47, 19);
            this.checkEdit_Job.TabIndex = 20;
            this.checkEdit_Job.CheckedChanged += new System.EventHandler(this.checkEdit_Job_CheckedChanged);
            // 
            // checkEdit_RegionId
            // 
            this.checkEdit_RegionId.Location = new System.Drawing.Point(545, 185);
            this.checkEdit_RegionId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_RegionId.Name = "checkEdit_RegionId";
            this.checkEdit_RegionId.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_RegionId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_RegionId.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_RegionId.Properties.AutoWidth = true;
            this.checkEdit_RegionId.Properties.Caption = "منطقه";
            this.checkEdit_RegionId.Size = new System.Drawing.Size(52, 19);
            this.checkEdit_RegionId.TabIndex = 23;
            this.checkEdit_RegionId.CheckedChanged += new System.EventHandler(this.checkEdit_RegionId_CheckedChanged);
            // 
            // comboBoxEdit_RegionId
            // 
            this.comboBoxEdit_RegionId.Location = new System.Drawing.Point(394, 184);
            this.comboBoxEdit_RegionId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_RegionId.Name = "comboBoxEdit_RegionId";
            this.comboBoxEdit_RegionId.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_RegionId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBoxEdit_RegionId.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_RegionId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_RegionId.Properties.Items.AddRange(new object[] {
            "مساوی",
            "مخالف"});
            this.comboBoxEdit_RegionId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_RegionId.Size = new System.Drawing.Size(103, 20);
            this.comboBoxEdit_RegionId.TabIndex = 21;
            // 
            // checkEdit_MoienCode
            // 
            this.checkEdit_MoienCode.Location = new System.Drawing.Point(535, 207);
            this.checkEdit_MoienCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_MoienCode.Name = "checkEdit_MoienCode";
            this.checkEdit_MoienCode.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_MoienCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_MoienCode.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_MoienCode.Properties.AutoWidth = true;
            this.checkEdit_MoienCode.Properties.Caption = "نام معین";
            this.checkEdit_MoienCode.Size = new System.Drawing.Size(62, 19);
            this.checkEdit_MoienCode.TabIndex = 26;
            this.checkEdit_MoienCode.CheckedChanged += new System.EventHandler(this.checkEdit_MoienCode_CheckedChanged);
            // 
            // comboBoxEdit_MoienCode
            // 
            this.comboBoxEdit_MoienCode.Location = new System.Drawing.Point(394, 206);
            this.comboBoxEdit_MoienCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_MoienCode.Name = "comboBoxEdit_MoienCode";
            this.comboBoxEdit_MoienCode.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_MoienCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBoxEdit_MoienCode.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_MoienCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_MoienCode.Properties.Items.AddRange(new object[] {
            "مساوی",
            "مخالف"});
            this.comboBoxEdit_MoienCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_MoienCode.Size = new System.Drawing.Size(103, 20);
            this.comboBoxEdit_MoienCode.TabIndex = 24;
            // 
            // checkEdit_SanadDate
            // 
            this.checkEdit_SanadDate.Location = new System.Drawing.Point(503, 230);
            this.checkEdit_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_SanadDate.Name = "checkEdit_SanadDate";
            this.checkEdit_SanadDate.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_SanadDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_SanadDate.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SanadDate.Properties.AutoWidth = true;
            this.checkEdit_SanadDate.Properties.Caption = "تاریخ سند مابین";
            this.checkEdit_SanadDate.Size = new System.Drawing.Size(94, 19);
            this.checkEdit_SanadDate.TabIndex = 29;
            this.checkEdit_SanadDate.CheckedChanged += new System.EventHandler(this.checkEdit_SanadDate_CheckedChanged);
            // 
            // dateEdit_SanadStartDate
            // 
            this.dateEdit_SanadStartDate.EditValue = null;
            this.dateEdit_SanadStartDate.Location = new System.Drawing.Point(412, 229);
            this.dateEdit_SanadStartDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_SanadStartDate.Name = "dateEdit_SanadStartDate";
            this.dateEdit_SanadStartDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_SanadStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_SanadStartDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_SanadStartDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_SanadStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SanadStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SanadStartDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_SanadStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SanadStartDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_SanadStartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SanadStartDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_SanadStartDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_SanadStartDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_SanadStartDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_SanadStartDate.TabIndex = 30;
            // 
            // dateEdit_SanadEndDate
            // 
            this.dateEdit_SanadEndDate.EditValue = null;
            this.dateEdit_SanadEndDate.Location = new System.Drawing.Point(304, 229);
            this.dateEdit_SanadEndDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_SanadEndDate.Name = "dateEdit_SanadEndDate";
            this.dateEdit_SanadEndDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_SanadEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_SanadEndDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_SanadEndDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_SanadEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SanadEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SanadEndDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_SanadEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SanadEndDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_SanadEndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SanadEndDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_SanadEndDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_SanadEndDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_SanadEndDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_SanadEndDate.TabIndex = 31;
            // 
            // labelControl_SanadDate
            // 
            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(398, 233);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_SanadDate.TabIndex = 32;
            this.labelControl_SanadDate.Text = "و";
            // 
            // lookUpEdit_MoienCode
            // 
            this.lookUpEdit_MoienCode.Location = new System.Drawing.Point(129, 206);
            this.lookUpEdit_MoienCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_MoienCode.Name = "lookUpEdit_MoienCode";
            this.lookUpEdit_MoienCode.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_MoienCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_MoienCode.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MoienCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MoienCode.Size = new System.Drawing.Size(261, 20);
            this.lookUpEdit_MoienCode.TabIndex = 33;
            this.lookUpEdit_MoienCode.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MoienCode_QueryPopUp);
            this.lookUpEdit_MoienCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_MoienCode_KeyPress);
            // 
            // lookUpEdit_Region
            // 
            this.lookUpEdit_Region.Location = new System.Drawing.Point(129, 184);
            this.lookUpEdit_Region.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Region.Name = "lookUpEdit_Region";
            this.lookUpEdit_Region.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Region.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Region.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Region.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Region.Size = new System.Drawing.Size(261, 20);
            this.lookUpEdit_Region.TabIndex = 34;
            this.lookUpEdit_Region.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Region_QueryPopUp);
            this.lookUpEdit_Region.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Region_KeyPress);
            // 
            // simpleButton_Region
            // 
            this.simpleButton_Region.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Region.Appearance.Options.UseFont = true;
            this.simpleButton_Region.Location = new System.Drawing.Point(99, 185);
            this.simpleButton_Region.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Region.Name = "simpleButton_Region";
            this.simpleButton_Region.Size = new System.Drawing.Size(25, 16);
            this.simpleButton_Region.TabIndex = 35;
            this.simpleButton_Region.Text = "...";
            this.simpleButton_Region.Click += new System.EventHandler(this.simpleButton_Region_Click);
            // 
            // simpleButton_MoienCode
            // 
            this.simpleButton_MoienCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_MoienCode.Appearance.Options.UseFont = true;
            this.simpleButton_MoienCode.Location = new System.Drawing.Point(99, 207);
            this.simpleButton_MoienCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_MoienCode.Name = "simpleButton_MoienCode";
            this.simpleButton_MoienCode.Size = new System.Drawing.Size(25, 16);
            this.simpleButton_MoienCode.TabIndex = 36;
            this.simpleButton_MoienCode.Text = "...";
            this.simpleButton_MoienCode.Click += new System.EventHandler(this.simpleButton_MoienCode_Click);
            // 
            // checkEdit_ShowMandehAzGhabl
            // 
            this.checkEdit_ShowMandehAzGhabl.Location = new System.Drawing.Point(431, 253);
            this.checkEdit_ShowMandehAzGhabl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowMandehAzGhabl.Name = "checkEdit_ShowMandehAzGhabl";
            this.checkEdit_ShowMandehAzGhabl.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShowMandehAzGhabl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_ShowMandehAzGhabl.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowMandehAzGhabl.Properties.AutoWidth = true;
            this.checkEdit_ShowMandehAzGhabl.Properties.Caption = "نمایش مانده حساب قبل از تاریخ";
            this.checkEdit_ShowMandehAzGhabl.Size = new System.Drawing.Size(166, 19);
            this.checkEdit_ShowMandehAzGhabl.TabIndex = 37;
            this.checkEdit_ShowMandehAzGhabl.CheckedChanged += new System.EventHandler(this.checkEdit_ShowMandehAzGhabl_CheckedChanged);
            // 
            // dateEdit_BeforeDate
            // 
            this.dateEdit_BeforeDate.EditValue = null;
            this.dateEdit_BeforeDate.Location = new System.Drawing.Point(338, 253);
            this.dateEdit_BeforeDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_BeforeDate.Name = "dateEdit_BeforeDate";
            this.dateEdit_BeforeDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_BeforeDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_BeforeDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_BeforeDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_BeforeDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_BeforeDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_BeforeDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_BeforeDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_BeforeDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_BeforeDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_BeforeDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_BeforeDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_BeforeDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_BeforeDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_BeforeDate.TabIndex = 38;
            // 
            // Bedehkaran_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 396);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "Bedehkaran_PreviewReport";
            this.Text = "Bedehkaran_PreviewReport";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Bedehkaran_PreviewReport_FormClosing);
            this.Load += new System.EventHandler(this.Bedehkaran_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SarfaslCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Job.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Job.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SarfaslCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Job.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RegionId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_RegionId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MoienCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_MoienCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SanadDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SanadEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MoienCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowMandehAzGhabl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BeforeDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BeforeDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CustomerCode;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerCode;
        private DevExpress.XtraEditors.TextEdit textEdit_SarfaslCode;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SarfaslCode;
        private DevExpress.XtraEditors.TextEdit textEdit_Job;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Job;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SarfaslCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_CustomerCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Job;
        private DevExpress.XtraEditors.CheckEdit checkEdit_RegionId;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_RegionId;
        private DevExpress.XtraEditors.CheckEdit checkEdit_MoienCode;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_MoienCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_SanadStartDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_SanadEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MoienCode;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Region;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Region;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MoienCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowMandehAzGhabl;
        private DevExpress.XtraEditors.DateEdit dateEdit_BeforeDate;
    }
}
