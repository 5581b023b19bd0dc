namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class NoRakedCustomer_PreviewReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoRakedCustomer_PreviewReport));
            this.groupControl_Date = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit_Bishtar = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Kamtar = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mosavi = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup_Date = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl_InvoiceType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_InvoiceType = new DevExpress.XtraEditors.ComboBoxEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).BeginInit();
            this.groupControl_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Bishtar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Bishtar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Kamtar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Kamtar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_InvoiceType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 427);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(615, 74);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(378, 10);
            this.simpleButton_AdvancedForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_AdvancedForm.Size = new System.Drawing.Size(160, 60);
            this.simpleButton_AdvancedForm.Visible = false;
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Visible = false;
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(160, 60);
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(615, 501);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.comboBoxEdit_InvoiceType);
            this.xtraTabPage1.Controls.Add(this.labelControl_InvoiceType);
            this.xtraTabPage1.Controls.Add(this.groupControl_Date);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(609, 454);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_Date, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_InvoiceType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.comboBoxEdit_InvoiceType, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // panelControl_SelectPrinter
            // 
            this.panelControl_SelectPrinter.Visible = false;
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
            // groupControl_Date
            // 
            this.groupControl_Date.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Date.Appearance.Options.UseFont = true;
            this.groupControl_Date.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Date.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Date.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Date.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Date.Controls.Add(this.dateEdit_Bishtar);
            this.groupControl_Date.Controls.Add(this.dateEdit_Kamtar);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mosavi);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mabayn1);
            this.groupControl_Date.Controls.Add(this.labelControl_SanadDate);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mabayn2);
            this.groupControl_Date.Controls.Add(this.radioGroup_Date);
            this.groupControl_Date.Location = new System.Drawing.Point(142, 158);
            this.groupControl_Date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Date.Name = "groupControl_Date";
            this.groupControl_Date.Size = new System.Drawing.Size(300, 212);
            this.groupControl_Date.TabIndex = 40;
            this.groupControl_Date.Text = "محدوده تاریخ";
            // 
            // dateEdit_Bishtar
            // 
            this.dateEdit_Bishtar.EditValue = null;
            this.dateEdit_Bishtar.Location = new System.Drawing.Point(144, 107);
            this.dateEdit_Bishtar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Bishtar.Name = "dateEdit_Bishtar";
            this.dateEdit_Bishtar.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Bishtar.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Bishtar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Bishtar.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Bishtar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Bishtar.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Bishtar.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Bishtar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Bishtar.Properties.EditFormat.FormatString = "";
            this.dateEdit_Bishtar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Bishtar.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Bishtar.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Bishtar.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Bishtar.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Bishtar.TabIndex = 40;
            // 
            // dateEdit_Kamtar
            // 
            this.dateEdit_Kamtar.EditValue = null;
            this.dateEdit_Kamtar.Location = new System.Drawing.Point(144, 72);
            this.dateEdit_Kamtar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Kamtar.Name = "dateEdit_Kamtar";
            this.dateEdit_Kamtar.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Kamtar.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Kamtar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Kamtar.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Kamtar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Kamtar.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Kamtar.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Kamtar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Kamtar.Properties.EditFormat.FormatString = "";
            this.dateEdit_Kamtar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Kamtar.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Kamtar.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Kamtar.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Kamtar.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Kamtar.TabIndex = 39;
            // 
            // dateEdit_Mosavi
            // 
            this.dateEdit_Mosavi.EditValue = null;
            this.dateEdit_Mosavi.Location = new System.Drawing.Point(144, 32);
            this.dateEdit_Mosavi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mosavi.Name = "dateEdit_Mosavi";
            this.dateEdit_Mosavi.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Mosavi.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mosavi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mosavi.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mosavi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mosavi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mosavi.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mosavi.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mosavi.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mosavi.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mosavi.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mosavi.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Mosavi.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mosavi.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mosavi.TabIndex = 38;
            // 
            // dateEdit_Mabayn1
            // 
            this.dateEdit_Mabayn1.EditValue = null;
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(144, 143);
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
            this.labelControl_SanadDate.Location = new System.Drawing.Point(120, 145);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_SanadDate.TabIndex = 36;
            this.labelControl_SanadDate.Text = "و";
            // 
            // dateEdit_Mabayn2
            // 
            this.dateEdit_Mabayn2.EditValue = null;
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(21, 143);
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
            // radioGroup_Date
            // 
            this.radioGroup_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_Date.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_Date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_Date.Name = "radioGroup_Date";
            this.radioGroup_Date.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_Date.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Date.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Date.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مساوی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کمتر از"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بشتر از"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مابین"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه")});
            this.radioGroup_Date.Size = new System.Drawing.Size(296, 190);
            this.radioGroup_Date.TabIndex = 37;
            this.radioGroup_Date.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Date_SelectedIndexChanged);
            // 
            // labelControl_InvoiceType
            // 
            this.labelControl_InvoiceType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_InvoiceType.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceType.Location = new System.Drawing.Point(381, 129);
            this.labelControl_InvoiceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceType.Name = "labelControl_InvoiceType";
            this.labelControl_InvoiceType.Size = new System.Drawing.Size(51, 13);
            this.labelControl_InvoiceType.TabIndex = 41;
            this.labelControl_InvoiceType.Text = "نوع فاکتور :";
            // 
            // comboBoxEdit_InvoiceType
            // 
            this.comboBoxEdit_InvoiceType.Location = new System.Drawing.Point(224, 126);
            this.comboBoxEdit_InvoiceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_InvoiceType.Name = "comboBoxEdit_InvoiceType";
            this.comboBoxEdit_InvoiceType.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_InvoiceType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_InvoiceType.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_InvoiceType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_InvoiceType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_InvoiceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_InvoiceType.Properties.Items.AddRange(new object[] {
            "فروش",
            "برگشت از فروش",
            "خرید",
            "برگشت از خرید"});
            this.comboBoxEdit_InvoiceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_InvoiceType.Size = new System.Drawing.Size(147, 20);
            this.comboBoxEdit_InvoiceType.TabIndex = 42;
            this.comboBoxEdit_InvoiceType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_InvoiceType_SelectedIndexChanged);
            // 
            // NoRakedCustomer_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 501);
            this.Name = "NoRakedCustomer_PreviewReport";
            this.Text = "NoRakedCustomer_PreviewReport";
            this.Load += new System.EventHandler(this.NoRakedCustomer_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).EndInit();
            this.groupControl_Date.ResumeLayout(false);
            this.groupControl_Date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Bishtar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Bishtar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Kamtar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Kamtar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_InvoiceType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl_Date;
        private DevExpress.XtraEditors.DateEdit dateEdit_Bishtar;
        private DevExpress.XtraEditors.DateEdit dateEdit_Kamtar;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mosavi;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Date;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_InvoiceType;
    }
}
