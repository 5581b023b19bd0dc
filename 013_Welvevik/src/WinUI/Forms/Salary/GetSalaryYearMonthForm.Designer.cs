namespace Welvevik.WinUI.Forms.Salary
{
    partial class GetSalaryYearMonthForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetSalaryYearMonthForm));
            this.labelControl_SalaryShamsiYear = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SalaryShamsiMonth = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_SalaryShamsiMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_SalaryName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SalaryName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_SalaryShamsiYear = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SalaryShamsiMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryShamsiYear.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 105);
            this.panelControl_Bottom.Size = new System.Drawing.Size(617, 57);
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
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // labelControl_SalaryShamsiYear
            // 
            this.labelControl_SalaryShamsiYear.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SalaryShamsiYear.Appearance.Options.UseFont = true;
            this.labelControl_SalaryShamsiYear.Location = new System.Drawing.Point(457, 16);
            this.labelControl_SalaryShamsiYear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SalaryShamsiYear.Name = "labelControl_SalaryShamsiYear";
            this.labelControl_SalaryShamsiYear.Size = new System.Drawing.Size(72, 13);
            this.labelControl_SalaryShamsiYear.TabIndex = 95;
            this.labelControl_SalaryShamsiYear.Text = "سال شمسی :";
            // 
            // labelControl_SalaryShamsiMonth
            // 
            this.labelControl_SalaryShamsiMonth.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SalaryShamsiMonth.Appearance.Options.UseFont = true;
            this.labelControl_SalaryShamsiMonth.Location = new System.Drawing.Point(457, 41);
            this.labelControl_SalaryShamsiMonth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SalaryShamsiMonth.Name = "labelControl_SalaryShamsiMonth";
            this.labelControl_SalaryShamsiMonth.Size = new System.Drawing.Size(53, 13);
            this.labelControl_SalaryShamsiMonth.TabIndex = 97;
            this.labelControl_SalaryShamsiMonth.Text = "انتخاب ماه :";
            // 
            // comboBoxEdit_SalaryShamsiMonth
            // 
            this.comboBoxEdit_SalaryShamsiMonth.Location = new System.Drawing.Point(336, 37);
            this.comboBoxEdit_SalaryShamsiMonth.Name = "comboBoxEdit_SalaryShamsiMonth";
            this.comboBoxEdit_SalaryShamsiMonth.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_SalaryShamsiMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_SalaryShamsiMonth.Properties.Items.AddRange(new object[] {
            "1- فروردین",
            "2- اردیبهشت",
            "3- خرداد",
            "4- تیر",
            "5- مرداد",
            "6- شهریور",
            "7- مهر",
            "8- آبان",
            "9- آذر",
            "10- دی",
            "11- بهمن",
            "12- اسفند"});
            this.comboBoxEdit_SalaryShamsiMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_SalaryShamsiMonth.Size = new System.Drawing.Size(115, 20);
            this.comboBoxEdit_SalaryShamsiMonth.TabIndex = 98;
            this.comboBoxEdit_SalaryShamsiMonth.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_SalaryShamsiMonth_SelectedIndexChanged);
            // 
            // labelControl_SalaryName
            // 
            this.labelControl_SalaryName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_SalaryName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SalaryName.Appearance.Options.UseFont = true;
            this.labelControl_SalaryName.Location = new System.Drawing.Point(459, 66);
            this.labelControl_SalaryName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SalaryName.Name = "labelControl_SalaryName";
            this.labelControl_SalaryName.Size = new System.Drawing.Size(83, 13);
            this.labelControl_SalaryName.TabIndex = 99;
            this.labelControl_SalaryName.Text = "نام لیست حقوق :";
            // 
            // textEdit_SalaryName
            // 
            this.textEdit_SalaryName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_SalaryName.Location = new System.Drawing.Point(25, 62);
            this.textEdit_SalaryName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalaryName.Name = "textEdit_SalaryName";
            this.textEdit_SalaryName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SalaryName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalaryName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SalaryName.Properties.MaxLength = 150;
            this.textEdit_SalaryName.Size = new System.Drawing.Size(426, 20);
            this.textEdit_SalaryName.TabIndex = 100;
            // 
            // textEdit_SalaryShamsiYear
            // 
            this.textEdit_SalaryShamsiYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_SalaryShamsiYear.Location = new System.Drawing.Point(357, 13);
            this.textEdit_SalaryShamsiYear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalaryShamsiYear.Name = "textEdit_SalaryShamsiYear";
            this.textEdit_SalaryShamsiYear.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SalaryShamsiYear.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalaryShamsiYear.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SalaryShamsiYear.Properties.MaxLength = 150;
            this.textEdit_SalaryShamsiYear.Properties.ReadOnly = true;
            this.textEdit_SalaryShamsiYear.Size = new System.Drawing.Size(94, 20);
            this.textEdit_SalaryShamsiYear.TabIndex = 102;
            // 
            // GetSalaryYearMonthForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 162);
            this.Controls.Add(this.textEdit_SalaryShamsiYear);
            this.Controls.Add(this.labelControl_SalaryName);
            this.Controls.Add(this.textEdit_SalaryName);
            this.Controls.Add(this.comboBoxEdit_SalaryShamsiMonth);
            this.Controls.Add(this.labelControl_SalaryShamsiMonth);
            this.Controls.Add(this.labelControl_SalaryShamsiYear);
            this.Name = "GetSalaryYearMonthForm";
            this.Text = "GetSalaryYearMonthForm";
            this.Load += new System.EventHandler(this.GetSalaryYearMonthForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_SalaryShamsiYear, 0);
            this.Controls.SetChildIndex(this.labelControl_SalaryShamsiMonth, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_SalaryShamsiMonth, 0);
            this.Controls.SetChildIndex(this.textEdit_SalaryName, 0);
            this.Controls.SetChildIndex(this.labelControl_SalaryName, 0);
            this.Controls.SetChildIndex(this.textEdit_SalaryShamsiYear, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SalaryShamsiMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalaryShamsiYear.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl_SalaryShamsiYear;
        private DevExpress.XtraEditors.LabelControl labelControl_SalaryShamsiMonth;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SalaryShamsiMonth;
        private DevExpress.XtraEditors.LabelControl labelControl_SalaryName;
        private DevExpress.XtraEditors.TextEdit textEdit_SalaryName;
        private DevExpress.XtraEditors.TextEdit textEdit_SalaryShamsiYear;
    }
}
