namespace Welvevik.WinUI.Forms.SolriVelForms
{
    partial class Win_Access_Plus
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.simpleButton_SaveAccess = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_ConfirmCloseForm = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_KeyboardDigitSetting = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GoodMemorySetting = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ReportSetting = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_OperationSetting = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_MainSetting = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ConfirmCloseForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KeyboardDigitSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GoodMemorySetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ReportSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_OperationSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MainSetting.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton_SaveAccess
            // 
            this.simpleButton_SaveAccess.Location = new System.Drawing.Point(22, 209);
            this.simpleButton_SaveAccess.Name = "simpleButton_SaveAccess";
            this.simpleButton_SaveAccess.Size = new System.Drawing.Size(162, 39);
            this.simpleButton_SaveAccess.TabIndex = 36;
            this.simpleButton_SaveAccess.Text = "تنظیم سطح دسترسی";
            this.simpleButton_SaveAccess.Click += new System.EventHandler(this.simpleButton_SaveAccess_Click);
            // 
            // checkEdit_ConfirmCloseForm
            // 
            this.checkEdit_ConfirmCloseForm.EditValue = true;
            this.checkEdit_ConfirmCloseForm.Location = new System.Drawing.Point(243, 219);
            this.checkEdit_ConfirmCloseForm.Name = "checkEdit_ConfirmCloseForm";
            this.checkEdit_ConfirmCloseForm.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ConfirmCloseForm.Properties.AutoWidth = true;
            this.checkEdit_ConfirmCloseForm.Properties.Caption = "بستن فرم";
            this.checkEdit_ConfirmCloseForm.Size = new System.Drawing.Size(69, 19);
            this.checkEdit_ConfirmCloseForm.TabIndex = 35;
            this.checkEdit_ConfirmCloseForm.Tag = "";
            // 
            // checkEdit_KeyboardDigitSetting
            // 
            this.checkEdit_KeyboardDigitSetting.EditValue = true;
            this.checkEdit_KeyboardDigitSetting.Location = new System.Drawing.Point(29, 53);
            this.checkEdit_KeyboardDigitSetting.Name = "checkEdit_KeyboardDigitSetting";
            this.checkEdit_KeyboardDigitSetting.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_KeyboardDigitSetting.Properties.AutoWidth = true;
            this.checkEdit_KeyboardDigitSetting.Properties.Caption = "تنظیمات صفحه کلید ترازو (اعداد 1 تا 9 سمت راست ترازو)";
            this.checkEdit_KeyboardDigitSetting.Size = new System.Drawing.Size(283, 19);
            this.checkEdit_KeyboardDigitSetting.TabIndex = 34;
            this.checkEdit_KeyboardDigitSetting.Tag = "";
            // 
            // checkEdit_GoodMemorySetting
            // 
            this.checkEdit_GoodMemorySetting.EditValue = true;
            this.checkEdit_GoodMemorySetting.Location = new System.Drawing.Point(41, 78);
            this.checkEdit_GoodMemorySetting.Name = "checkEdit_GoodMemorySetting";
            this.checkEdit_GoodMemorySetting.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_GoodMemorySetting.Properties.AutoWidth = true;
            this.checkEdit_GoodMemorySetting.Properties.Caption = "تنظیمات تغییر کالای ترازو (دسترسی به شماره حافظه)";
            this.checkEdit_GoodMemorySetting.Size = new System.Drawing.Size(271, 19);
            this.checkEdit_GoodMemorySetting.TabIndex = 32;
            this.checkEdit_GoodMemorySetting.Tag = "";
            // 
            // checkEdit_ReportSetting
            // 
            this.checkEdit_ReportSetting.EditValue = true;
            this.checkEdit_ReportSetting.Location = new System.Drawing.Point(77, 103);
            this.checkEdit_ReportSetting.Name = "checkEdit_ReportSetting";
            this.checkEdit_ReportSetting.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ReportSetting.Properties.AutoWidth = true;
            this.checkEdit_ReportSetting.Properties.Caption = "تنظیمات گزارشات ترازو (دکمه گزارش در کیبورد)";
            this.checkEdit_ReportSetting.Size = new System.Drawing.Size(235, 19);
            this.checkEdit_ReportSetting.TabIndex = 31;
            this.checkEdit_ReportSetting.Tag = "";
            // 
            // checkEdit_OperationSetting
            // 
            this.checkEdit_OperationSetting.EditValue = true;
            this.checkEdit_OperationSetting.Location = new System.Drawing.Point(84, 128);
            this.checkEdit_OperationSetting.Name = "checkEdit_OperationSetting";
            this.checkEdit_OperationSetting.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_OperationSetting.Properties.AutoWidth = true;
            this.checkEdit_OperationSetting.Properties.Caption = "تنظیمات عملیات ترازو (تنظیمات => عملیات) ";
            this.checkEdit_OperationSetting.Size = new System.Drawing.Size(228, 19);
            this.checkEdit_OperationSetting.TabIndex = 30;
            this.checkEdit_OperationSetting.Tag = "";
            // 
            // checkEdit_MainSetting
            // 
            this.checkEdit_MainSetting.EditValue = true;
            this.checkEdit_MainSetting.Location = new System.Drawing.Point(67, 28);
            this.checkEdit_MainSetting.Name = "checkEdit_MainSetting";
            this.checkEdit_MainSetting.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_MainSetting.Properties.AutoWidth = true;
            this.checkEdit_MainSetting.Properties.Caption = "تنظیمات اصلی ترازو (دکمه تنظیمات وسط کیبورد)";
            this.checkEdit_MainSetting.Size = new System.Drawing.Size(245, 19);
            this.checkEdit_MainSetting.TabIndex = 29;
            this.checkEdit_MainSetting.Tag = "";
            // 
            // Win_Access_Plus
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(335, 274);
            this.Controls.Add(this.simpleButton_SaveAccess);
            this.Controls.Add(this.checkEdit_ConfirmCloseForm);
            this.Controls.Add(this.checkEdit_KeyboardDigitSetting);
            this.Controls.Add(this.checkEdit_GoodMemorySetting);
            this.Controls.Add(this.checkEdit_ReportSetting);
            this.Controls.Add(this.checkEdit_OperationSetting);
            this.Controls.Add(this.checkEdit_MainSetting);
            this.Name = "Win_Access_Plus";
            this.Text = "Win_Access_Plus";
            this.Load += new System.EventHandler(this.Win_Access_Plus_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ConfirmCloseForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KeyboardDigitSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GoodMemorySetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ReportSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_OperationSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MainSetting.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButton_SaveAccess;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ConfirmCloseForm;
        private DevExpress.XtraEditors.CheckEdit checkEdit_KeyboardDigitSetting;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GoodMemorySetting;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ReportSetting;
        private DevExpress.XtraEditors.CheckEdit checkEdit_OperationSetting;
        private DevExpress.XtraEditors.CheckEdit checkEdit_MainSetting;
    }
}
