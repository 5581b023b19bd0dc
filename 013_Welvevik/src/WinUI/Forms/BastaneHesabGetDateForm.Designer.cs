namespace Welvevik.WinUI.Forms
{
    partial class BastaneHesabGetDateForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BastaneHesabGetDateForm));
            this.labelControl_EndMojodi = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_EndMojodi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl_Date = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit_Mosavi = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup_Date = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit_DontCheckKhalafMahiat = new DevExpress.XtraEditors.CheckEdit();
            this.memoEdit_Note = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_EndMojodi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).BeginInit();
            this.groupControl_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontCheckKhalafMahiat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Note.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 279);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(467, 56);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // labelControl_EndMojodi
            // 
            this.labelControl_EndMojodi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_EndMojodi.Appearance.Options.UseFont = true;
            this.labelControl_EndMojodi.Location = new System.Drawing.Point(252, 128);
            this.labelControl_EndMojodi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_EndMojodi.Name = "labelControl_EndMojodi";
            this.labelControl_EndMojodi.Size = new System.Drawing.Size(193, 13);
            this.labelControl_EndMojodi.TabIndex = 3;
            this.labelControl_EndMojodi.Text = "محاسبه موجودی پایان دوره انبار بر اساس :";
            // 
            // comboBoxEdit_EndMojodi
            // 
            this.comboBoxEdit_EndMojodi.Location = new System.Drawing.Point(87, 127);
            this.comboBoxEdit_EndMojodi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_EndMojodi.Name = "comboBoxEdit_EndMojodi";
            this.comboBoxEdit_EndMojodi.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_EndMojodi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_EndMojodi.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_EndMojodi.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_EndMojodi.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_EndMojodi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_EndMojodi.Properties.Items.AddRange(new object[] {
            "آخرین قیمت خرید",
            "میانگین قیمت خرید",
            "FIFO"});
            this.comboBoxEdit_EndMojodi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_EndMojodi.Size = new System.Drawing.Size(160, 20);
            this.comboBoxEdit_EndMojodi.TabIndex = 4;
            // 
            // groupControl_Date
            // 
            this.groupControl_Date.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Date.Appearance.Options.UseFont = true;
            this.groupControl_Date.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Date.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Date.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Date.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Date.Controls.Add(this.dateEdit_Mosavi);
            this.groupControl_Date.Controls.Add(this.radioGroup_Date);
            this.groupControl_Date.Location = new System.Drawing.Point(87, 162);
            this.groupControl_Date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Date.Name = "groupControl_Date";
            this.groupControl_Date.Size = new System.Drawing.Size(272, 87);
            this.groupControl_Date.TabIndex = 197;
            this.groupControl_Date.Text = "محدوده تاریخ";
            // 
            // dateEdit_Mosavi
            // 
            this.dateEdit_Mosavi.EditValue = null;
            this.dateEdit_Mosavi.Location = new System.Drawing.Point(24, 56);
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
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "از ابتدای دوره تا انتهای دوره"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "از ابتدای دوره تا تاریخ")});
            this.radioGroup_Date.Size = new System.Drawing.Size(268, 65);
            this.radioGroup_Date.TabIndex = 37;
            this.radioGroup_Date.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Date_SelectedIndexChanged);
            // 
            // checkEdit_DontCheckKhalafMahiat
            // 
            this.checkEdit_DontCheckKhalafMahiat.Location = new System.Drawing.Point(287, 254);
            this.checkEdit_DontCheckKhalafMahiat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_DontCheckKhalafMahiat.Name = "checkEdit_DontCheckKhalafMahiat";
            this.checkEdit_DontCheckKhalafMahiat.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_DontCheckKhalafMahiat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DontCheckKhalafMahiat.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DontCheckKhalafMahiat.Properties.AutoWidth = true;
            this.checkEdit_DontCheckKhalafMahiat.Properties.Caption = "عدم بررسی مانده خلاف ماهیت";
            this.checkEdit_DontCheckKhalafMahiat.Size = new System.Drawing.Size(167, 19);
            this.checkEdit_DontCheckKhalafMahiat.TabIndex = 198;
            // 
            // memoEdit_Note
            // 
            this.memoEdit_Note.Location = new System.Drawing.Point(10, 10);
            this.memoEdit_Note.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoEdit_Note.Name = "memoEdit_Note";
            this.memoEdit_Note.Wellenia_ActivePlusMultiKeys = false;
            this.memoEdit_Note.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit_Note.Properties.Appearance.Options.UseFont = true;
            this.memoEdit_Note.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit_Note.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.memoEdit_Note.Properties.ReadOnly = true;
            this.memoEdit_Note.Size = new System.Drawing.Size(444, 97);
            this.memoEdit_Note.TabIndex = 199;
            // 
            // BastaneHesabGetDateForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(467, 335);
            this.Controls.Add(this.memoEdit_Note);
            this.Controls.Add(this.checkEdit_DontCheckKhalafMahiat);
            this.Controls.Add(this.groupControl_Date);
            this.Controls.Add(this.comboBoxEdit_EndMojodi);
            this.Controls.Add(this.labelControl_EndMojodi);
            this.Name = "BastaneHesabGetDateForm";
            this.Text = "BastaneHesabGetDateForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BastaneHesabGetDateForm_FormClosing);
            this.Load += new System.EventHandler(this.BastaneHesabGetDateForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_EndMojodi, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_EndMojodi, 0);
            this.Controls.SetChildIndex(this.groupControl_Date, 0);
            this.Controls.SetChildIndex(this.checkEdit_DontCheckKhalafMahiat, 0);
            this.Controls.SetChildIndex(this.memoEdit_Note, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_EndMojodi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).EndInit();
            this.groupControl_Date.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontCheckKhalafMahiat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Note.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_EndMojodi;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_EndMojodi;
        private DevExpress.XtraEditors.GroupControl groupControl_Date;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mosavi;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Date;
        private DevExpress.XtraEditors.CheckEdit checkEdit_DontCheckKhalafMahiat;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Note;
    }
}
