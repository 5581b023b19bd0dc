namespace Welvevik.WinUI.Forms
{
    partial class ForooshPreReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ForooshPreReportForm));
            this.comboBoxEdit_InvoiceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_InvoiceType = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Date = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit_Bishtar = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Kamtar = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mosavi = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup_Date = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit_User = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_Product = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_Product = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_SubGroup = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_MainGroup = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_Product = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_SubGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_MainGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.radioGroup_Product = new DevExpress.XtraEditors.RadioGroup();
            this.lookUpEdit_User = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_Shift = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_Shift = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_FoodType = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_FoodType = new DevExpress.XtraEditors.RadioGroup();
            this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_Customer = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_InvoiceType.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Product)).BeginInit();
            this.groupControl_Product.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Product.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Product.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Shift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Shift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FoodType)).BeginInit();
            this.groupControl_FoodType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_FoodType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Customer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 494);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(345, 55);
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
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // comboBoxEdit_InvoiceType
            // 
            this.comboBoxEdit_InvoiceType.Location = new System.Drawing.Point(94, 10);
            this.comboBoxEdit_InvoiceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_InvoiceType.Name = "comboBoxEdit_InvoiceType";
            this.comboBoxEdit_InvoiceType.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_InvoiceType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_InvoiceType.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_InvoiceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_InvoiceType.Properties.Items.AddRange(new object[] {
            "فروش",
            "خرید",
            "برگشت از فروش",
            "برگشت از خرید",
            "ضایعات",
            "مصرفی"});
            this.comboBoxEdit_InvoiceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_InvoiceType.Size = new System.Drawing.Size(152, 20);
            this.comboBoxEdit_InvoiceType.TabIndex = 202;
            this.comboBoxEdit_InvoiceType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_InvoiceType_SelectedIndexChanged);
            // 
            // labelControl_InvoiceType
            // 
            this.labelControl_InvoiceType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_InvoiceType.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceType.Location = new System.Drawing.Point(251, 12);
            this.labelControl_InvoiceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceType.Name = "labelControl_InvoiceType";
            this.labelControl_InvoiceType.Size = new System.Drawing.Size(51, 13);
            this.labelControl_InvoiceType.TabIndex = 201;
            this.labelControl_InvoiceType.Text = "نوع فاکتور :";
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
            this.groupControl_Date.Location = new System.Drawing.Point(12, 36);
            this.groupControl_Date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Date.Name = "groupControl_Date";
            this.groupControl_Date.Size = new System.Drawing.Size(294, 162);
            this.groupControl_Date.TabIndex = 200;
            this.groupControl_Date.Text = "محدوده تاریخ";
            // 
            // dateEdit_Bishtar
            // 
            this.dateEdit_Bishtar.EditValue = null;
            this.dateEdit_Bishtar.Location = new System.Drawing.Point(107, 80);
            this.dateEdit_Bishtar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Bishtar.Name = "dateEdit_Bishtar";
            this.dateEdit_Bishtar.Wellenia_ActivePlusMultiKeys = true;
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
            this.dateEdit_Bishtar.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Bishtar.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Bishtar.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Bishtar.TabIndex = 40;
            // 
            // dateEdit_Kamtar
            // 
            this.dateEdit_Kamtar.EditValue = null;
            this.dateEdit_Kamtar.Location = new System.Drawing.Point(107, 54);
            this.dateEdit_Kamtar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Kamtar.Name = "dateEdit_Kamtar";
            this.dateEdit_Kamtar.Wellenia_ActivePlusMultiKeys = true;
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
            this.dateEdit_Kamtar.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Kamtar.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Kamtar.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Kamtar.TabIndex = 39;
            // 
            // dateEdit_Mosavi
            // 
            this.dateEdit_Mosavi.EditValue = null;
            this.dateEdit_Mosavi.Location = new System.Drawing.Point(107, 28);
            this.dateEdit_Mosavi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mosavi.Name = "dateEdit_Mosavi";
            this.dateEdit_Mosavi.Wellenia_ActivePlusMultiKeys = true;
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
            this.dateEdit_Mosavi.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mosavi.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mosavi.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mosavi.TabIndex = 38;
            // 
            // dateEdit_Mabayn1
            // 
            this.dateEdit_Mabayn1.EditValue = null;
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(107, 106);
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
            this.dateEdit_Mabayn1.TabIndex = 34;
            // 
            // labelControl_SanadDate
            // 
            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(98, 108);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_SanadDate.TabIndex = 36;
            this.labelControl_SanadDate.Text = "و";
            // 
            // dateEdit_Mabayn2
            // 
            this.dateEdit_Mabayn2.EditValue = null;
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(7, 106);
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
            this.dateEdit_Mabayn2.TabIndex = 35;
            // 
            // radioGroup_Date
            // 
            this.radioGroup_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_Date.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_Date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_Date.Name = "radioGroup_Date";
            this.radioGroup_Date.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_Date.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Date.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Date.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مساوی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کمتر از"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بیشتر از"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مابین"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه")});
            this.radioGroup_Date.Size = new System.Drawing.Size(290, 140);
            this.radioGroup_Date.TabIndex = 37;
            this.radioGroup_Date.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Date_SelectedIndexChanged);
            // 
            // checkEdit_User
            // 
            this.checkEdit_User.Location = new System.Drawing.Point(240, 346);
            this.checkEdit_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_User.Name = "checkEdit_User";
            this.checkEdit_User.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_User.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_User.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_User.Properties.AutoWidth = true;
            this.checkEdit_User.Properties.Caption = "کاربر خاص";
            this.checkEdit_User.Size = new System.Drawing.Size(68, 19);
            this.checkEdit_User.TabIndex = 203;
            this.checkEdit_User.CheckedChanged += new System.EventHandler(this.checkEdit_User_CheckedChanged);
            // 
            // groupControl_Product
            // 
            this.groupControl_Product.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Product.Appearance.Options.UseFont = true;
            this.groupControl_Product.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Product.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Product.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Product.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Product.Controls.Add(this.simpleButton_Product);
            this.groupControl_Product.Controls.Add(this.simpleButton_SubGroup);
            this.groupControl_Product.Controls.Add(this.simpleButton_MainGroup);
            this.groupControl_Product.Controls.Add(this.lookUpEdit_Product);
            this.groupControl_Product.Controls.Add(this.lookUpEdit_SubGroup);
            this.groupControl_Product.Controls.Add(this.lookUpEdit_MainGroup);
            this.groupControl_Product.Controls.Add(this.radioGroup_Product);
            this.groupControl_Product.Location = new System.Drawing.Point(14, 202);
            this.groupControl_Product.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Product.Name = "groupControl_Product";
            this.groupControl_Product.Size = new System.Drawing.Size(296, 141);
            this.groupControl_Product.TabIndex = 201;
            this.groupControl_Product.Text = "محدوده کالا";
            // 
            // simpleButton_Product
            // 
            this.simpleButton_Product.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Product.Appearance.Options.UseFont = true;
            this.simpleButton_Product.Location = new System.Drawing.Point(5, 86);
            this.simpleButton_Product.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Product.Name = "simpleButton_Product";
            this.simpleButton_Product.Size = new System.Drawing.Size(25, 19);
            this.simpleButton_Product.TabIndex = 58;
            this.simpleButton_Product.Text = "...";
            this.simpleButton_Product.Click += new System.EventHandler(this.simpleButton_Product_Click);
            // 
            // simpleButton_SubGroup
            // 
            this.simpleButton_SubGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SubGroup.Appearance.Options.UseFont = true;
            this.simpleButton_SubGroup.Location = new System.Drawing.Point(5, 58);
            this.simpleButton_SubGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SubGroup.Name = "simpleButton_SubGroup";
            this.simpleButton_SubGroup.Size = new System.Drawing.Size(25, 20);
            this.simpleButton_SubGroup.TabIndex = 57;
            this.simpleButton_SubGroup.Text = "...";
            this.simpleButton_SubGroup.Click += new System.EventHandler(this.simpleButton_SubGroup_Click);
            // 
            // simpleButton_MainGroup
            // 
            this.simpleButton_MainGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_MainGroup.Appearance.Options.UseFont = true;
            this.simpleButton_MainGroup.Location = new System.Drawing.Point(5, 30);
            this.simpleButton_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_MainGroup.Name = "simpleButton_MainGroup";
            this.simpleButton_MainGroup.Size = new System.Drawing.Size(25, 19);
            this.simpleButton_MainGroup.TabIndex = 56;
            this.simpleButton_MainGroup.Text = "...";
            this.simpleButton_MainGroup.Click += new System.EventHandler(this.simpleButton_MainGroup_Click);
            // 
            // lookUpEdit_Product
            // 
            this.lookUpEdit_Product.Location = new System.Drawing.Point(33, 85);
            this.lookUpEdit_Product.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Product.Name = "lookUpEdit_Product";
            this.lookUpEdit_Product.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Product.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Product.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Product.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Product.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Product.Size = new System.Drawing.Size(175, 20);
            this.lookUpEdit_Product.TabIndex = 55;
            this.lookUpEdit_Product.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Product_QueryPopUp);
            // 
            // lookUpEdit_SubGroup
            // 
            this.lookUpEdit_SubGroup.Location = new System.Drawing.Point(33, 58);
            this.lookUpEdit_SubGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_SubGroup.Name = "lookUpEdit_SubGroup";
            this.lookUpEdit_SubGroup.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_SubGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_SubGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SubGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SubGroup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_SubGroup.Size = new System.Drawing.Size(175, 20);
            this.lookUpEdit_SubGroup.TabIndex = 54;
            this.lookUpEdit_SubGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SubGroup_QueryPopUp);
            // 
            // lookUpEdit_MainGroup
            // 
            this.lookUpEdit_MainGroup.Location = new System.Drawing.Point(33, 29);
            this.lookUpEdit_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_MainGroup.Name = "lookUpEdit_MainGroup";
            this.lookUpEdit_MainGroup.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_MainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MainGroup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_MainGroup.Size = new System.Drawing.Size(175, 20);
            this.lookUpEdit_MainGroup.TabIndex = 53;
            this.lookUpEdit_MainGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MainGroup_QueryPopUp);
            // 
            // radioGroup_Product
            // 
            this.radioGroup_Product.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_Product.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_Product.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_Product.Name = "radioGroup_Product";
            this.radioGroup_Product.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_Product.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Product.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Product.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "گروه اصلی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "گروه فرعی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کالای خاص"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه")});
            this.radioGroup_Product.Size = new System.Drawing.Size(292, 119);
            this.radioGroup_Product.TabIndex = 37;
            this.radioGroup_Product.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Product_SelectedIndexChanged);
            // 
            // lookUpEdit_User
            // 
            this.lookUpEdit_User.Location = new System.Drawing.Point(14, 345);
            this.lookUpEdit_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_User.Name = "lookUpEdit_User";
            this.lookUpEdit_User.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_User.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_User.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_User.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_User.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_User.Size = new System.Drawing.Size(190, 20);
            this.lookUpEdit_User.TabIndex = 204;
            this.lookUpEdit_User.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_User_QueryPopUp);
            // 
            // lookUpEdit_Shift
            // 
            this.lookUpEdit_Shift.Location = new System.Drawing.Point(14, 390);
            this.lookUpEdit_Shift.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Shift.Name = "lookUpEdit_Shift";
            this.lookUpEdit_Shift.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Shift.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Shift.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Shift.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Shift.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Shift.Size = new System.Drawing.Size(189, 20);
            this.lookUpEdit_Shift.TabIndex = 206;
            this.lookUpEdit_Shift.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Shift_QueryPopUp);
            // 
            // checkEdit_Shift
            // 
            this.checkEdit_Shift.Location = new System.Drawing.Point(229, 391);
            this.checkEdit_Shift.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Shift.Name = "checkEdit_Shift";
            this.checkEdit_Shift.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_Shift.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Shift.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Shift.Properties.AutoWidth = true;
            this.checkEdit_Shift.Properties.Caption = "شیفت خاص";
            this.checkEdit_Shift.Size = new System.Drawing.Size(79, 19);
            this.checkEdit_Shift.TabIndex = 205;
            this.checkEdit_Shift.CheckedChanged += new System.EventHandler(this.checkEdit_Shift_CheckedChanged);
            // 
            // groupControl_FoodType
            // 
            this.groupControl_FoodType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_FoodType.Appearance.Options.UseFont = true;
            this.groupControl_FoodType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_FoodType.AppearanceCaption.Options.UseFont = true;
            this.groupControl_FoodType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_FoodType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_FoodType.Controls.Add(this.radioGroup_FoodType);
            this.groupControl_FoodType.Location = new System.Drawing.Point(12, 412);
            this.groupControl_FoodType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_FoodType.Name = "groupControl_FoodType";
            this.groupControl_FoodType.Size = new System.Drawing.Size(296, 76);
            this.groupControl_FoodType.TabIndex = 202;
            this.groupControl_FoodType.Text = "نوع غذا";
            // 
            // radioGroup_FoodType
            // 
            this.radioGroup_FoodType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_FoodType.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_FoodType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_FoodType.Name = "radioGroup_FoodType";
            this.radioGroup_FoodType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_FoodType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_FoodType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_FoodType.Properties.Columns = 2;
            this.radioGroup_FoodType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "فقط غذای پرسنلی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه بجز غذای پرسنلی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه")});
            this.radioGroup_FoodType.Size = new System.Drawing.Size(292, 54);
            this.radioGroup_FoodType.TabIndex = 37;
            this.radioGroup_FoodType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_FoodType_SelectedIndexChanged);
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(14, 367);
            this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Customer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(189, 20);
            this.lookUpEdit_Customer.TabIndex = 208;
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            // 
            // checkEdit_Customer
            // 
            this.checkEdit_Customer.Location = new System.Drawing.Point(204, 368);
            this.checkEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Customer.Name = "checkEdit_Customer";
            this.checkEdit_Customer.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Customer.Properties.AutoWidth = true;
            this.checkEdit_Customer.Properties.Caption = "طرف حساب خاص";
            this.checkEdit_Customer.Size = new System.Drawing.Size(104, 19);
            this.checkEdit_Customer.TabIndex = 207;
            this.checkEdit_Customer.CheckedChanged += new System.EventHandler(this.checkEdit_Customer_CheckedChanged);
            // 
            // ForooshPreReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 549);
            this.Controls.Add(this.lookUpEdit_Customer);
            this.Controls.Add(this.checkEdit_Customer);
            this.Controls.Add(this.groupControl_FoodType);
            this.Controls.Add(this.lookUpEdit_Shift);
            this.Controls.Add(this.checkEdit_Shift);
            this.Controls.Add(this.lookUpEdit_User);
            this.Controls.Add(this.groupControl_Product);
            this.Controls.Add(this.checkEdit_User);
            this.Controls.Add(this.comboBoxEdit_InvoiceType);
            this.Controls.Add(this.labelControl_InvoiceType);
            this.Controls.Add(this.groupControl_Date);
            this.Name = "ForooshPreReportForm";
            this.Text = "ForooshPreReportForm";
            this.Load += new System.EventHandler(this.ForooshPreReportForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_Date, 0);
            this.Controls.SetChildIndex(this.labelControl_InvoiceType, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_InvoiceType, 0);
            this.Controls.SetChildIndex(this.checkEdit_User, 0);
            this.Controls.SetChildIndex(this.groupControl_Product, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_User, 0);
            this.Controls.SetChildIndex(this.checkEdit_Shift, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Shift, 0);
            this.Controls.SetChildIndex(this.groupControl_FoodType, 0);
            this.Controls.SetChildIndex(this.checkEdit_Customer, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Customer, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_InvoiceType.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Product)).EndInit();
            this.groupControl_Product.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Product.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Product.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Shift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Shift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FoodType)).EndInit();
            this.groupControl_FoodType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_FoodType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Customer.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_InvoiceType;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceType;
        private DevExpress.XtraEditors.GroupControl groupControl_Date;
        private DevExpress.XtraEditors.DateEdit dateEdit_Bishtar;
        private DevExpress.XtraEditors.DateEdit dateEdit_Kamtar;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mosavi;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Date;
        private DevExpress.XtraEditors.CheckEdit checkEdit_User;
        private DevExpress.XtraEditors.GroupControl groupControl_Product;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Product;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Product;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SubGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MainGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_User;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Shift;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Shift;
        private DevExpress.XtraEditors.GroupControl groupControl_FoodType;
        private DevExpress.XtraEditors.RadioGroup radioGroup_FoodType;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MainGroup;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Product;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SubGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Customer;
    }
}
