namespace Welvevik.WinUI.Forms.SolriVelForms
{
    partial class Win_Access_Mds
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
            this.checkEdit_MainSetting = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_DateClockSetting = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShopNameSetting = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GoodMemorySetting = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_DivisionSetting = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_KeyboardDigitSetting = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ConfirmCloseForm = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_SaveAccess = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MainSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DateClockSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShopNameSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GoodMemorySetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DivisionSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KeyboardDigitSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ConfirmCloseForm.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEdit_MainSetting
            // 
            this.checkEdit_MainSetting.EditValue = true;
            this.checkEdit_MainSetting.Location = new System.Drawing.Point(57, 12);
            this.checkEdit_MainSetting.Name = "checkEdit_MainSetting";
            this.checkEdit_MainSetting.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_MainSetting.Properties.AutoWidth = true;
            this.checkEdit_MainSetting.Properties.Caption = "تنظیمات اصلی ترازو (دکمه تنظیمات وسط کیبورد)";
            this.checkEdit_MainSetting.Size = new System.Drawing.Size(245, 19);
            this.checkEdit_MainSetting.TabIndex = 7;
            this.checkEdit_MainSetting.Tag = "";
            // 
            // checkEdit_DateClockSetting
            // 
            this.checkEdit_DateClockSetting.EditValue = true;
            this.checkEdit_DateClockSetting.Location = new System.Drawing.Point(135, 112);
            this.checkEdit_DateClockSetting.Name = "checkEdit_DateClockSetting";
            this.checkEdit_DateClockSetting.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_DateClockSetting.Properties.AutoWidth = true;
            this.checkEdit_DateClockSetting.Properties.Caption = "نام تنظیمات تغییر تاریخ و ساعت";
            this.checkEdit_DateClockSetting.Size = new System.Drawing.Size(167, 19);
            this.checkEdit_DateClockSetting.TabIndex = 8;
            this.checkEdit_DateClockSetting.Tag = "";
            // 
            // checkEdit_ShopNameSetting
            // 
            this.checkEdit_ShopNameSetting.EditValue = true;
            this.checkEdit_ShopNameSetting.Location = new System.Drawing.Point(158, 87);
            this.checkEdit_ShopNameSetting.Name = "checkEdit_ShopNameSetting";
            this.checkEdit_ShopNameSetting.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ShopNameSetting.Properties.AutoWidth = true;
            this.checkEdit_ShopNameSetting.Properties.Caption = "تنظیمات تغییر نام فروشگاه";
            this.checkEdit_ShopNameSetting.Size = new System.Drawing.Size(144, 19);
            this.checkEdit_ShopNameSetting.TabIndex = 9;
            this.checkEdit_ShopNameSetting.Tag = "";
            // 
            // checkEdit_GoodMemorySetting
            // 
            this.checkEdit_GoodMemorySetting.EditValue = true;
            this.checkEdit_GoodMemorySetting.Location = new System.Drawing.Point(31, 62);
            this.checkEdit_GoodMemorySetting.Name = "checkEdit_GoodMemorySetting";
            this.checkEdit_GoodMemorySetting.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_GoodMemorySetting.Properties.AutoWidth = true;
            this.checkEdit_GoodMemorySetting.Properties.Caption = "تنظیمات تغییر کالای ترازو (دسترسی به شماره حافظه)";
            this.checkEdit_GoodMemorySetting.Size = new System.Drawing.Size(271, 19);
            this.checkEdit_GoodMemorySetting.TabIndex = 10;
            this.checkEdit_GoodMemorySetting.Tag = "";
            // 
            // checkEdit_DivisionSetting
            // 
            this.checkEdit_DivisionSetting.EditValue = true;
            this.checkEdit_DivisionSetting.Location = new System.Drawing.Point(171, 137);
            this.checkEdit_DivisionSetting.Name = "checkEdit_DivisionSetting";
            this.checkEdit_DivisionSetting.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_DivisionSetting.Properties.AutoWidth = true;
            this.checkEdit_DivisionSetting.Properties.Caption = "تنظیمات تغییر دقت ترازو";
            this.checkEdit_DivisionSetting.Size = new System.Drawing.Size(131, 19);
            this.checkEdit_DivisionSetting.TabIndex = 11;
            this.checkEdit_DivisionSetting.Tag = "";
            // 
            // checkEdit_KeyboardDigitSetting
            // 
            this.checkEdit_KeyboardDigitSetting.EditValue = true;
            this.checkEdit_KeyboardDigitSetting.Location = new System.Drawing.Point(19, 37);
            this.checkEdit_KeyboardDigitSetting.Name = "checkEdit_KeyboardDigitSetting";
            this.checkEdit_KeyboardDigitSetting.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_KeyboardDigitSetting.Properties.AutoWidth = true;
            this.checkEdit_KeyboardDigitSetting.Properties.Caption = "تنظیمات صفحه کلید ترازو (اعداد 1 تا 9 سمت راست ترازو)";
            this.checkEdit_KeyboardDigitSetting.Size = new System.Drawing.Size(283, 19);
            this.checkEdit_KeyboardDigitSetting.TabIndex = 12;
            this.checkEdit_KeyboardDigitSetting.Tag = "";
            // 
            // checkEdit_ConfirmCloseForm
            // 
            this.checkEdit_ConfirmCloseForm.EditValue = true;
            this.checkEdit_ConfirmCloseForm.Location = new System.Drawing.Point(233, 203);
            this.checkEdit_ConfirmCloseForm.Name = "checkEdit_ConfirmCloseForm";
            this.checkEdit_ConfirmCloseForm.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ConfirmCloseForm.Properties.AutoWidth = true;
            this.checkEdit_ConfirmCloseForm.Properties.Caption = "بستن فرم";
            this.checkEdit_ConfirmCloseForm.Size = new System.Drawing.Size(69, 19);
            this.checkEdit_ConfirmCloseForm.TabIndex = 27;
            this.checkEdit_ConfirmCloseForm.Tag = "";
            // 
            // simpleButton_SaveAccess
            // 
            this.simpleButton_SaveAccess.Location = new System.Drawing.Point(12, 193);
            this.simpleButton_SaveAccess.Name = "simpleButton_SaveAccess";
            this.simpleButton_SaveAccess.Size = new System.Drawing.Size(162, 39);
            this.simpleButton_SaveAccess.TabIndex = 28;
            this.simpleButton_SaveAccess.Text = "تنظیم سطح دسترسی";
            this.simpleButton_SaveAccess.Click += new System.EventHandler(this.simpleButton_SaveAccess_Click);
            // 
            // Win_Access_Mds
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(321, 251);
            this.Controls.Add(this.simpleButton_SaveAccess);
            this.Controls.Add(this.checkEdit_ConfirmCloseForm);
            this.Controls.Add(this.checkEdit_KeyboardDigitSetting);
            this.Controls.Add(this.checkEdit_DivisionSetting);
            this.Controls.Add(this.checkEdit_GoodMemorySetting);
            this.Controls.Add(this.checkEdit_ShopNameSetting);
            this.Controls.Add(this.checkEdit_DateClockSetting);
            this.Controls.Add(this.checkEdit_MainSetting);
            this.Name = "Win_Access_Mds";
            this.Text = "Win_Access_Mds";
            this.Load += new System.EventHandler(this.Win_Access_Mds_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MainSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DateClockSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShopNameSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GoodMemorySetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DivisionSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KeyboardDigitSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ConfirmCloseForm.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraEditors.CheckEdit checkEdit_MainSetting;
        private DevExpress.XtraEditors.CheckEdit checkEdit_DateClockSetting;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShopNameSetting;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GoodMemorySetting;
        private DevExpress.XtraEditors.CheckEdit checkEdit_DivisionSetting;
        private DevExpress.XtraEditors.CheckEdit checkEdit_KeyboardDigitSetting;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ConfirmCloseForm;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SaveAccess;
    }
}
