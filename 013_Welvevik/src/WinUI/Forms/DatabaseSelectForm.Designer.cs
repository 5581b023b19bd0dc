namespace Welvevik.WinUI.Forms
{
    partial class DatabaseSelectForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseSelectForm));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl_OldYear = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ThisYearDBName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_OldYearCompanyName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ThisYearCompanyName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_OldYearCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ThisYearCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit_OldYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_ThisYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.radioGroup_SaleMali = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldYearCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ThisYearCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_OldYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ThisYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_SaleMali.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 213);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(444, 58);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.separatorControl1);
            this.groupControl1.Controls.Add(this.labelControl_OldYear);
            this.groupControl1.Controls.Add(this.labelControl_ThisYearDBName);
            this.groupControl1.Controls.Add(this.labelControl_OldYearCompanyName);
            this.groupControl1.Controls.Add(this.labelControl_ThisYearCompanyName);
            this.groupControl1.Controls.Add(this.textEdit_OldYearCompanyName);
            this.groupControl1.Controls.Add(this.textEdit_ThisYearCompanyName);
            this.groupControl1.Controls.Add(this.comboBoxEdit_OldYear);
            this.groupControl1.Controls.Add(this.comboBoxEdit_ThisYear);
            this.groupControl1.Controls.Add(this.radioGroup_SaleMali);
            this.groupControl1.Location = new System.Drawing.Point(14, 15);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(417, 182);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "انتخاب سال مالی";
            // 
            // separatorControl1
            // 
            this.separatorControl1.LineThickness = 2;
            this.separatorControl1.Location = new System.Drawing.Point(14, 105);
            this.separatorControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Padding = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.separatorControl1.Size = new System.Drawing.Size(390, 19);
            this.separatorControl1.TabIndex = 9;
            // 
            // labelControl_OldYear
            // 
            this.labelControl_OldYear.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_OldYear.Appearance.Options.UseFont = true;
            this.labelControl_OldYear.Location = new System.Drawing.Point(266, 130);
            this.labelControl_OldYear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OldYear.Name = "labelControl_OldYear";
            this.labelControl_OldYear.Size = new System.Drawing.Size(88, 13);
            this.labelControl_OldYear.TabIndex = 8;
            this.labelControl_OldYear.Text = "نام بانک اطلاعاتی :";
            // 
            // labelControl_ThisYearDBName
            // 
            this.labelControl_ThisYearDBName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_ThisYearDBName.Appearance.Options.UseFont = true;
            this.labelControl_ThisYearDBName.Location = new System.Drawing.Point(266, 63);
            this.labelControl_ThisYearDBName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ThisYearDBName.Name = "labelControl_ThisYearDBName";
            this.labelControl_ThisYearDBName.Size = new System.Drawing.Size(88, 13);
            this.labelControl_ThisYearDBName.TabIndex = 7;
            this.labelControl_ThisYearDBName.Text = "نام بانک اطلاعاتی :";
            // 
            // labelControl_OldYearCompanyName
            // 
            this.labelControl_OldYearCompanyName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_OldYearCompanyName.Appearance.Options.UseFont = true;
            this.labelControl_OldYearCompanyName.Location = new System.Drawing.Point(266, 153);
            this.labelControl_OldYearCompanyName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OldYearCompanyName.Name = "labelControl_OldYearCompanyName";
            this.labelControl_OldYearCompanyName.Size = new System.Drawing.Size(54, 13);
            this.labelControl_OldYearCompanyName.TabIndex = 6;
            this.labelControl_OldYearCompanyName.Text = "نام شرکت :";
            // 
            // labelControl_ThisYearCompanyName
            // 
            this.labelControl_ThisYearCompanyName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_ThisYearCompanyName.Appearance.Options.UseFont = true;
            this.labelControl_ThisYearCompanyName.Location = new System.Drawing.Point(266, 87);
            this.labelControl_ThisYearCompanyName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ThisYearCompanyName.Name = "labelControl_ThisYearCompanyName";
            this.labelControl_ThisYearCompanyName.Size = new System.Drawing.Size(54, 13);
            this.labelControl_ThisYearCompanyName.TabIndex = 5;
            this.labelControl_ThisYearCompanyName.Text = "نام شرکت :";
            // 
            // textEdit_OldYearCompanyName
            // 
            this.textEdit_OldYearCompanyName.Enabled = false;
            this.textEdit_OldYearCompanyName.Location = new System.Drawing.Point(72, 150);
            this.textEdit_OldYearCompanyName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OldYearCompanyName.Name = "textEdit_OldYearCompanyName";
            this.textEdit_OldYearCompanyName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_OldYearCompanyName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_OldYearCompanyName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OldYearCompanyName.Size = new System.Drawing.Size(189, 20);
            this.textEdit_OldYearCompanyName.TabIndex = 4;
            // 
            // textEdit_ThisYearCompanyName
            // 
            this.textEdit_ThisYearCompanyName.Enabled = false;
            this.textEdit_ThisYearCompanyName.Location = new System.Drawing.Point(72, 85);
            this.textEdit_ThisYearCompanyName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ThisYearCompanyName.Name = "textEdit_ThisYearCompanyName";
            this.textEdit_ThisYearCompanyName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ThisYearCompanyName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_ThisYearCompanyName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ThisYearCompanyName.Size = new System.Drawing.Size(189, 20);
            this.textEdit_ThisYearCompanyName.TabIndex = 3;
            // 
            // comboBoxEdit_OldYear
            // 
            this.comboBoxEdit_OldYear.Location = new System.Drawing.Point(72, 128);
            this.comboBoxEdit_OldYear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_OldYear.Name = "comboBoxEdit_OldYear";
            this.comboBoxEdit_OldYear.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_OldYear.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.comboBoxEdit_OldYear.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_OldYear.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.comboBoxEdit_OldYear.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_OldYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_OldYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_OldYear.Size = new System.Drawing.Size(189, 20);
            this.comboBoxEdit_OldYear.TabIndex = 2;
            this.comboBoxEdit_OldYear.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_OldYear_SelectedIndexChanged);
            // 
            // comboBoxEdit_ThisYear
            // 
            this.comboBoxEdit_ThisYear.Location = new System.Drawing.Point(72, 61);
            this.comboBoxEdit_ThisYear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_ThisYear.Name = "comboBoxEdit_ThisYear";
            this.comboBoxEdit_ThisYear.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_ThisYear.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.comboBoxEdit_ThisYear.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_ThisYear.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.comboBoxEdit_ThisYear.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_ThisYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_ThisYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_ThisYear.Size = new System.Drawing.Size(189, 20);
            this.comboBoxEdit_ThisYear.TabIndex = 1;
            this.comboBoxEdit_ThisYear.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_ThisYear_SelectedIndexChanged);
            // 
            // radioGroup_SaleMali
            // 
            this.radioGroup_SaleMali.Location = new System.Drawing.Point(14, 21);
            this.radioGroup_SaleMali.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_SaleMali.Name = "radioGroup_SaleMali";
            this.radioGroup_SaleMali.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_SaleMali.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radioGroup_SaleMali.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_SaleMali.Properties.Columns = 2;
            this.radioGroup_SaleMali.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "سال مالی جاری"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "سال مالی گذشته")});
            this.radioGroup_SaleMali.Size = new System.Drawing.Size(390, 30);
            this.radioGroup_SaleMali.TabIndex = 0;
            this.radioGroup_SaleMali.SelectedIndexChanged += new System.EventHandler(this.radioGroup_SaleMali_SelectedIndexChanged);
            // 
            // DatabaseSelectForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 271);
            this.Controls.Add(this.groupControl1);
            this.Name = "DatabaseSelectForm";
            this.Text = "DatabaseSelectForm";
            this.Load += new System.EventHandler(this.DatabaseSelectForm_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldYearCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ThisYearCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_OldYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ThisYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_SaleMali.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl_OldYearCompanyName;
        private DevExpress.XtraEditors.LabelControl labelControl_ThisYearCompanyName;
        private DevExpress.XtraEditors.TextEdit textEdit_OldYearCompanyName;
        private DevExpress.XtraEditors.TextEdit textEdit_ThisYearCompanyName;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_OldYear;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ThisYear;
        private DevExpress.XtraEditors.RadioGroup radioGroup_SaleMali;
        private DevExpress.XtraEditors.LabelControl labelControl_ThisYearDBName;
        private DevExpress.XtraEditors.LabelControl labelControl_OldYear;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;

    }
}
