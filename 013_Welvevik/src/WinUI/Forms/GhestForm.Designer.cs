namespace Welvevik.WinUI.Forms
{
    partial class GhestForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GhestForm));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.labelControl_Customer = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_Zamen = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_GhestType = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_GhestType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl_TodayDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Price = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Setting = new DevExpress.XtraEditors.SimpleButton();
            this.dateEdit_TodayDate = new DevExpress.XtraEditors.DateEdit();
            this.textEdit_Price = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Few = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Few = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_FirstDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_FirstDate = new DevExpress.XtraEditors.DateEdit();
            this.textEdit_TotalSood = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_TotalSood = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Aghsat = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_GhestId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_GhestItemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_GhestNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_GhestDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemDateEdit_GhestDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GhestType)).BeginInit();
            this.groupControl_GhestType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_GhestType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TodayDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TodayDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Few.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FirstDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FirstDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalSood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Aghsat)).BeginInit();
            this.groupControl_Aghsat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit_GhestDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit_GhestDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.simpleButton_Setting);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 376);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(718, 57);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Setting, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(154, 43);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Size = new System.Drawing.Size(154, 43);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // labelControl_Customer
            // 
            this.labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Customer.Appearance.Options.UseFont = true;
            this.labelControl_Customer.Location = new System.Drawing.Point(643, 20);
            this.labelControl_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Size = new System.Drawing.Size(63, 13);
            this.labelControl_Customer.TabIndex = 204;
            this.labelControl_Customer.Text = "طرف حساب :";
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(449, 18);
            this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Wellenia_ActivePlusMultiKeys = true;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.lookUpEdit_Customer.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Customer.Properties.DropDownItemHeight = 30;
            this.lookUpEdit_Customer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(189, 20);
            this.lookUpEdit_Customer.TabIndex = 0;
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            // 
            // simpleButton_Zamen
            // 
            this.simpleButton_Zamen.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Zamen.Appearance.Options.UseFont = true;
            this.simpleButton_Zamen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Zamen.ImageOptions.Image")));
            this.simpleButton_Zamen.Location = new System.Drawing.Point(365, 15);
            this.simpleButton_Zamen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Zamen.Name = "simpleButton_Zamen";
            this.simpleButton_Zamen.Size = new System.Drawing.Size(79, 24);
            this.simpleButton_Zamen.TabIndex = 205;
            this.simpleButton_Zamen.Text = "ضامن";
            this.simpleButton_Zamen.Click += new System.EventHandler(this.simpleButton_Zamen_Click);
            // 
            // groupControl_GhestType
            // 
            this.groupControl_GhestType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_GhestType.Appearance.Options.UseFont = true;
            this.groupControl_GhestType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_GhestType.AppearanceCaption.Options.UseFont = true;
            this.groupControl_GhestType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_GhestType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.groupControl_GhestType.Controls.Add(this.radioGroup_GhestType);
            this.groupControl_GhestType.Location = new System.Drawing.Point(400, 56);
            this.groupControl_GhestType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_GhestType.Name = "groupControl_GhestType";
            this.groupControl_GhestType.Size = new System.Drawing.Size(308, 96);
            this.groupControl_GhestType.TabIndex = 206;
            this.groupControl_GhestType.Text = "انتخاب نوع قسط";
            // 
            // radioGroup_GhestType
            // 
            this.radioGroup_GhestType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_GhestType.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_GhestType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_GhestType.Name = "radioGroup_GhestType";
            this.radioGroup_GhestType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_GhestType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_GhestType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_GhestType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "اعمال اقساط مشتری ( پرداخت  - مثل فروش اقساطی )"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "اعمال اقساط خودمان ( دریافت  -  مثل دریافت وام )")});
            this.radioGroup_GhestType.Size = new System.Drawing.Size(304, 74);
            this.radioGroup_GhestType.TabIndex = 1;
            // 
            // labelControl_TodayDate
            // 
            this.labelControl_TodayDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TodayDate.Appearance.Options.UseFont = true;
            this.labelControl_TodayDate.Location = new System.Drawing.Point(598, 158);
            this.labelControl_TodayDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TodayDate.Name = "labelControl_TodayDate";
            this.labelControl_TodayDate.Size = new System.Drawing.Size(28, 13);
            this.labelControl_TodayDate.TabIndex = 204;
            this.labelControl_TodayDate.Text = "تاریخ :";
            // 
            // labelControl_Price
            // 
            this.labelControl_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Price.Appearance.Options.UseFont = true;
            this.labelControl_Price.Location = new System.Drawing.Point(598, 181);
            this.labelControl_Price.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Price.Name = "labelControl_Price";
            this.labelControl_Price.Size = new System.Drawing.Size(43, 13);
            this.labelControl_Price.TabIndex = 202;
            this.labelControl_Price.Text = "مبلغ کل :";
            // 
            // simpleButton_Setting
            // 
            this.simpleButton_Setting.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Setting.Appearance.Options.UseFont = true;
            this.simpleButton_Setting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Setting.ImageOptions.Image")));
            this.simpleButton_Setting.Location = new System.Drawing.Point(546, 6);
            this.simpleButton_Setting.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Setting.Name = "simpleButton_Setting";
            this.simpleButton_Setting.Size = new System.Drawing.Size(160, 44);
            this.simpleButton_Setting.TabIndex = 200;
            this.simpleButton_Setting.Text = "تنظیمات اقساط F10";
            this.simpleButton_Setting.Click += new System.EventHandler(this.simpleButton_Setting_Click);
            // 
            // dateEdit_TodayDate
            // 
            this.dateEdit_TodayDate.EditValue = null;
            this.dateEdit_TodayDate.Location = new System.Drawing.Point(506, 155);
            this.dateEdit_TodayDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_TodayDate.Name = "dateEdit_TodayDate";
            this.dateEdit_TodayDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_TodayDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_TodayDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_TodayDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_TodayDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_TodayDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_TodayDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_TodayDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_TodayDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_TodayDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_TodayDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_TodayDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_TodayDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_TodayDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_TodayDate.TabIndex = 2;
            this.dateEdit_TodayDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateEdit_TodayDate_KeyDown);
            // 
            // textEdit_Price
            // 
            this.textEdit_Price.EditValue = "0";
            this.textEdit_Price.Location = new System.Drawing.Point(481, 178);
            this.textEdit_Price.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Price.Name = "textEdit_Price";
            this.textEdit_Price.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_Price.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Price.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Price.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_Price.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Price.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Price.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Price.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Price.Properties.Mask.BeepOnError = true;
            this.textEdit_Price.Properties.Mask.EditMask = "N0";
            this.textEdit_Price.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Price.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Price.Properties.MaxLength = 13;
            this.textEdit_Price.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Price.Size = new System.Drawing.Size(111, 20);
            this.textEdit_Price.TabIndex = 3;
            this.textEdit_Price.EditValueChanged += new System.EventHandler(this.textEdit_Price_EditValueChanged);
            this.textEdit_Price.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_Price_KeyDown);
            this.textEdit_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Price_KeyPress);
            this.textEdit_Price.Validated += new System.EventHandler(this.textEdit_Price_Validated);
            // 
            // textEdit_Few
            // 
            this.textEdit_Few.EditValue = "0";
            this.textEdit_Few.Location = new System.Drawing.Point(535, 201);
            this.textEdit_Few.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Few.Name = "textEdit_Few";
            this.textEdit_Few.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_Few.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Few.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Few.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Few.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Few.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Few.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Few.Properties.Mask.BeepOnError = true;
            this.textEdit_Few.Properties.Mask.EditMask = "N0";
            this.textEdit_Few.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Few.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Few.Properties.MaxLength = 3;
            this.textEdit_Few.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Few.Size = new System.Drawing.Size(57, 20);
            this.textEdit_Few.TabIndex = 4;
            this.textEdit_Few.EditValueChanged += new System.EventHandler(this.textEdit_Few_EditValueChanged);
            this.textEdit_Few.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_Few_KeyDown);
            this.textEdit_Few.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Few_KeyPress);
            this.textEdit_Few.Validated += new System.EventHandler(this.textEdit_Few_Validated);
            // 
            // labelControl_Few
            // 
            this.labelControl_Few.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Few.Appearance.Options.UseFont = true;
            this.labelControl_Few.Location = new System.Drawing.Point(598, 204);
            this.labelControl_Few.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Few.Name = "labelControl_Few";
            this.labelControl_Few.Size = new System.Drawing.Size(58, 13);
            this.labelControl_Few.TabIndex = 209;
            this.labelControl_Few.Text = "تعداد قسط :";
            // 
            // labelControl_FirstDate
            // 
            this.labelControl_FirstDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FirstDate.Appearance.Options.UseFont = true;
            this.labelControl_FirstDate.Location = new System.Drawing.Point(598, 227);
            this.labelControl_FirstDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FirstDate.Name = "labelControl_FirstDate";
            this.labelControl_FirstDate.Size = new System.Drawing.Size(82, 13);
            this.labelControl_FirstDate.TabIndex = 211;
            this.labelControl_FirstDate.Text = "تاریخ اولین قسط :";
            // 
            // dateEdit_FirstDate
            // 
            this.dateEdit_FirstDate.EditValue = null;
            this.dateEdit_FirstDate.Location = new System.Drawing.Point(506, 224);
            this.dateEdit_FirstDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_FirstDate.Name = "dateEdit_FirstDate";
            this.dateEdit_FirstDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_FirstDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_FirstDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_FirstDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_FirstDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FirstDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FirstDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_FirstDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FirstDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_FirstDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FirstDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_FirstDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_FirstDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_FirstDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_FirstDate.TabIndex = 5;
            this.dateEdit_FirstDate.EditValueChanged += new System.EventHandler(this.dateEdit_FirstDate_EditValueChanged);
            this.dateEdit_FirstDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateEdit_FirstDate_KeyDown);
            // 
            // textEdit_TotalSood
            // 
            this.textEdit_TotalSood.EditValue = "0";
            this.textEdit_TotalSood.Location = new System.Drawing.Point(481, 248);
            this.textEdit_TotalSood.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TotalSood.Name = "textEdit_TotalSood";
            this.textEdit_TotalSood.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_TotalSood.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TotalSood.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TotalSood.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_TotalSood.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TotalSood.Properties.EditFormat.FormatString = "N0";
            this.textEdit_TotalSood.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TotalSood.Properties.Mask.BeepOnError = true;
            this.textEdit_TotalSood.Properties.Mask.EditMask = "N0";
            this.textEdit_TotalSood.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_TotalSood.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_TotalSood.Properties.MaxLength = 13;
            this.textEdit_TotalSood.Properties.ReadOnly = true;
            this.textEdit_TotalSood.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TotalSood.Size = new System.Drawing.Size(111, 20);
            this.textEdit_TotalSood.TabIndex = 6;
            this.textEdit_TotalSood.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_TotalSood_KeyDown);
            // 
            // labelControl_TotalSood
            // 
            this.labelControl_TotalSood.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TotalSood.Appearance.Options.UseFont = true;
            this.labelControl_TotalSood.Location = new System.Drawing.Point(598, 251);
            this.labelControl_TotalSood.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TotalSood.Name = "labelControl_TotalSood";
            this.labelControl_TotalSood.Size = new System.Drawing.Size(96, 13);
            this.labelControl_TotalSood.TabIndex = 213;
            this.labelControl_TotalSood.Text = "سود حاصل از قسط :";
            // 
            // textEdit_Description
            // 
            this.textEdit_Description.Location = new System.Drawing.Point(366, 272);
            this.textEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Description.Properties.MaxLength = 100;
            this.textEdit_Description.Size = new System.Drawing.Size(226, 20);
            this.textEdit_Description.TabIndex = 7;
            this.textEdit_Description.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_Description_KeyDown);
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(598, 275);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 215;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // groupControl_Aghsat
            // 
            this.groupControl_Aghsat.Controls.Add(this.gridControl1);
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            this.groupControl_Aghsat.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 0, -1)});
            this.groupControl_Aghsat.Location = new System.Drawing.Point(7, 6);
            this.groupControl_Aghsat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Aghsat.Name = "groupControl_Aghsat";
            this.groupControl_Aghsat.Size = new System.Drawing.Size(353, 366);
            this.groupControl_Aghsat.TabIndex = 217;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(2, 45);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit_Price,
            this.repositoryItemDateEdit_GhestDate});
            this.gridControl1.Size = new System.Drawing.Size(349, 319);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_GhestId,
            this.gridColumn_GhestItemId,
            this.gridColumn_GhestNO,
            this.gridColumn_GhestDate,
            this.gridColumn_Price});
            this.gridView1.DetailHeight = 284;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsLayout.StoreAllOptions = true;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.RowHeight = 24;
            this.gridView1.ViewCaption = "لیست اقساط";
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // gridColumn_GhestId
            // 
            this.gridColumn_GhestId.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_GhestId.Caption = "GhestId";
            this.gridColumn_GhestId.FieldName = "GhestId";
            this.gridColumn_GhestId.MinWidth = 17;
            this.gridColumn_GhestId.Name = "gridColumn_GhestId";
            this.gridColumn_GhestId.Width = 64;
            // 
            // gridColumn_GhestItemId
            // 
            this.gridColumn_GhestItemId.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_GhestItemId.Caption = "GhestItemId";
            this.gridColumn_GhestItemId.FieldName = "GhestItemId";
            this.gridColumn_GhestItemId.MinWidth = 17;
            this.gridColumn_GhestItemId.Name = "gridColumn_GhestItemId";
            this.gridColumn_GhestItemId.Width = 64;
            // 
            // gridColumn_GhestNO
            // 
            this.gridColumn_GhestNO.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_GhestNO.Caption = "شماره قسط";
            this.gridColumn_GhestNO.FieldName = "GhestNO";
            this.gridColumn_GhestNO.MinWidth = 17;
            this.gridColumn_GhestNO.Name = "gridColumn_GhestNO";
            this.gridColumn_GhestNO.OptionsColumn.AllowEdit = false;
            this.gridColumn_GhestNO.OptionsColumn.ReadOnly = true;
            this.gridColumn_GhestNO.Visible = true;
            this.gridColumn_GhestNO.VisibleIndex = 1;
            this.gridColumn_GhestNO.Width = 64;
            // 
            // gridColumn_GhestDate
            // 
            this.gridColumn_GhestDate.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_GhestDate.Caption = "تاریخ قسط";
            this.gridColumn_GhestDate.FieldName = "GhestDate";
            this.gridColumn_GhestDate.MinWidth = 17;
            this.gridColumn_GhestDate.Name = "gridColumn_GhestDate";
            this.gridColumn_GhestDate.Visible = true;
            this.gridColumn_GhestDate.VisibleIndex = 0;
            this.gridColumn_GhestDate.Width = 64;
            // 
            // gridColumn_Price
            // 
            this.gridColumn_Price.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_Price.Caption = "مبلغ قسط";
            this.gridColumn_Price.ColumnEdit = this.repositoryItemTextEdit_Price;
            this.gridColumn_Price.FieldName = "Price";
            this.gridColumn_Price.MinWidth = 17;
            this.gridColumn_Price.Name = "gridColumn_Price";
            this.gridColumn_Price.Visible = true;
            this.gridColumn_Price.VisibleIndex = 2;
            this.gridColumn_Price.Width = 64;
            // 
            // repositoryItemTextEdit_Price
            // 
            this.repositoryItemTextEdit_Price.AutoHeight = false;
            this.repositoryItemTextEdit_Price.DisplayFormat.FormatString = "N0";
            this.repositoryItemTextEdit_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit_Price.EditFormat.FormatString = "N0";
            this.repositoryItemTextEdit_Price.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit_Price.Mask.EditMask = "N0";
            this.repositoryItemTextEdit_Price.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit_Price.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_Price.Name = "repositoryItemTextEdit_Price";
            this.repositoryItemTextEdit_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_Price_KeyPress);
            // 
            // repositoryItemDateEdit_GhestDate
            // 
            this.repositoryItemDateEdit_GhestDate.AutoHeight = false;
            this.repositoryItemDateEdit_GhestDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit_GhestDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit_GhestDate.Name = "repositoryItemDateEdit_GhestDate";
            this.repositoryItemDateEdit_GhestDate.Wellenia_CheckDateOnLeave = false;
            this.repositoryItemDateEdit_GhestDate.Wellenia_CheckEmptyFillDateOnEnter = false;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // GhestForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 433);
            this.Controls.Add(this.groupControl_Aghsat);
            this.Controls.Add(this.textEdit_Description);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.textEdit_TotalSood);
            this.Controls.Add(this.labelControl_TotalSood);
            this.Controls.Add(this.labelControl_FirstDate);
            this.Controls.Add(this.dateEdit_FirstDate);
            this.Controls.Add(this.textEdit_Few);
            this.Controls.Add(this.labelControl_Few);
            this.Controls.Add(this.textEdit_Price);
            this.Controls.Add(this.labelControl_TodayDate);
            this.Controls.Add(this.dateEdit_TodayDate);
            this.Controls.Add(this.labelControl_Price);
            this.Controls.Add(this.groupControl_GhestType);
            this.Controls.Add(this.simpleButton_Zamen);
            this.Controls.Add(this.labelControl_Customer);
            this.Controls.Add(this.lookUpEdit_Customer);
            this.Name = "GhestForm";
            this.Text = "GhestForm";
            this.Load += new System.EventHandler(this.GhestForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Customer, 0);
            this.Controls.SetChildIndex(this.labelControl_Customer, 0);
            this.Controls.SetChildIndex(this.simpleButton_Zamen, 0);
            this.Controls.SetChildIndex(this.groupControl_GhestType, 0);
            this.Controls.SetChildIndex(this.labelControl_Price, 0);
            this.Controls.SetChildIndex(this.dateEdit_TodayDate, 0);
            this.Controls.SetChildIndex(this.labelControl_TodayDate, 0);
            this.Controls.SetChildIndex(this.textEdit_Price, 0);
            this.Controls.SetChildIndex(this.labelControl_Few, 0);
            this.Controls.SetChildIndex(this.textEdit_Few, 0);
            this.Controls.SetChildIndex(this.dateEdit_FirstDate, 0);
            this.Controls.SetChildIndex(this.labelControl_FirstDate, 0);
            this.Controls.SetChildIndex(this.labelControl_TotalSood, 0);
            this.Controls.SetChildIndex(this.textEdit_TotalSood, 0);
            this.Controls.SetChildIndex(this.labelControl_Description, 0);
            this.Controls.SetChildIndex(this.textEdit_Description, 0);
            this.Controls.SetChildIndex(this.groupControl_Aghsat, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GhestType)).EndInit();
            this.groupControl_GhestType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_GhestType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TodayDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TodayDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Few.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FirstDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FirstDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalSood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Aghsat)).EndInit();
            this.groupControl_Aghsat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit_GhestDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit_GhestDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_Customer;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Zamen;
        private DevExpress.XtraEditors.GroupControl groupControl_GhestType;
        private DevExpress.XtraEditors.LabelControl labelControl_TodayDate;
        private DevExpress.XtraEditors.LabelControl labelControl_Price;
        private DevExpress.XtraEditors.RadioGroup radioGroup_GhestType;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Setting;
        private DevExpress.XtraEditors.DateEdit dateEdit_TodayDate;
        private DevExpress.XtraEditors.TextEdit textEdit_Price;
        private DevExpress.XtraEditors.TextEdit textEdit_Few;
        private DevExpress.XtraEditors.LabelControl labelControl_Few;
        private DevExpress.XtraEditors.LabelControl labelControl_FirstDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_FirstDate;
        private DevExpress.XtraEditors.TextEdit textEdit_TotalSood;
        private DevExpress.XtraEditors.LabelControl labelControl_TotalSood;
        private DevExpress.XtraEditors.TextEdit textEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.GroupControl groupControl_Aghsat;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_GhestId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_GhestItemId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_GhestNO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_GhestDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Price;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Price;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit_GhestDate;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
