namespace Welvevik.WinUI.Forms.UsControl
{
    partial class CustomersClubSetting_UserControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl_ControlPrinterQueue = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_IsActive = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_ValueDefault = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_PercentDefault = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup_DiscountByPercent = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl_MaxTotalPriceAlert = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MaxTotalPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MaxTotalPrice = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ControlPrinterQueue)).BeginInit();
            this.groupControl_ControlPrinterQueue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ValueDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PercentDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_DiscountByPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaxTotalPrice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_ControlPrinterQueue
            // 
            this.groupControl_ControlPrinterQueue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_ControlPrinterQueue.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ControlPrinterQueue.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ControlPrinterQueue.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ControlPrinterQueue.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ControlPrinterQueue.Controls.Add(this.checkEdit_IsActive);
            this.groupControl_ControlPrinterQueue.Controls.Add(this.textEdit_ValueDefault);
            this.groupControl_ControlPrinterQueue.Controls.Add(this.textEdit_PercentDefault);
            this.groupControl_ControlPrinterQueue.Controls.Add(this.radioGroup_DiscountByPercent);
            this.groupControl_ControlPrinterQueue.Controls.Add(this.labelControl_MaxTotalPriceAlert);
            this.groupControl_ControlPrinterQueue.Controls.Add(this.labelControl_MaxTotalPrice);
            this.groupControl_ControlPrinterQueue.Controls.Add(this.textEdit_MaxTotalPrice);
            this.groupControl_ControlPrinterQueue.Location = new System.Drawing.Point(34, 11);
            this.groupControl_ControlPrinterQueue.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_ControlPrinterQueue.Name = "groupControl_ControlPrinterQueue";
            this.groupControl_ControlPrinterQueue.Size = new System.Drawing.Size(742, 122);
            this.groupControl_ControlPrinterQueue.TabIndex = 80;
            this.groupControl_ControlPrinterQueue.Text = "تخفیف خوش آمدگویی";
            // 
            // checkEdit_IsActive
            // 
            this.checkEdit_IsActive.Location = new System.Drawing.Point(407, 96);
            this.checkEdit_IsActive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_IsActive.Name = "checkEdit_IsActive";
            this.checkEdit_IsActive.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_IsActive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_IsActive.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_IsActive.Properties.AutoWidth = true;
            this.checkEdit_IsActive.Properties.Caption = "فعال";
            this.checkEdit_IsActive.Size = new System.Drawing.Size(43, 19);
            this.checkEdit_IsActive.TabIndex = 95;
            // 
            // textEdit_ValueDefault
            // 
            this.textEdit_ValueDefault.EditValue = "0";
            this.textEdit_ValueDefault.Location = new System.Drawing.Point(503, 84);
            this.textEdit_ValueDefault.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ValueDefault.Name = "textEdit_ValueDefault";
            this.textEdit_ValueDefault.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_ValueDefault.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_ValueDefault.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_ValueDefault.Properties.EditFormat.FormatString = "N0";
            this.textEdit_ValueDefault.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_ValueDefault.Properties.Mask.EditMask = "n0";
            this.textEdit_ValueDefault.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_ValueDefault.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_ValueDefault.Properties.MaxLength = 13;
            this.textEdit_ValueDefault.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ValueDefault.Size = new System.Drawing.Size(119, 20);
            this.textEdit_ValueDefault.TabIndex = 94;
            // 
            // textEdit_PercentDefault
            // 
            this.textEdit_PercentDefault.EditValue = "0";
            this.textEdit_PercentDefault.Location = new System.Drawing.Point(562, 60);
            this.textEdit_PercentDefault.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PercentDefault.Name = "textEdit_PercentDefault";
            this.textEdit_PercentDefault.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_PercentDefault.Properties.MaxLength = 6;
            this.textEdit_PercentDefault.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PercentDefault.Size = new System.Drawing.Size(60, 20);
            this.textEdit_PercentDefault.TabIndex = 93;
            // 
            // radioGroup_DiscountByPercent
            // 
            this.radioGroup_DiscountByPercent.Location = new System.Drawing.Point(455, 52);
            this.radioGroup_DiscountByPercent.Margin = new System.Windows.Forms.Padding(2);
            this.radioGroup_DiscountByPercent.Name = "radioGroup_DiscountByPercent";
            this.radioGroup_DiscountByPercent.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_DiscountByPercent.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "درصد تخفیف", true, ((object)(0))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مبلغ تخفیف", true, ((object)(1)))});
            this.radioGroup_DiscountByPercent.Size = new System.Drawing.Size(273, 63);
            this.radioGroup_DiscountByPercent.TabIndex = 92;
            // 
            // labelControl_MaxTotalPriceAlert
            // 
            this.labelControl_MaxTotalPriceAlert.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_MaxTotalPriceAlert.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MaxTotalPriceAlert.Appearance.Options.UseBackColor = true;
            this.labelControl_MaxTotalPriceAlert.Appearance.Options.UseFont = true;
            this.labelControl_MaxTotalPriceAlert.Location = new System.Drawing.Point(231, 32);
            this.labelControl_MaxTotalPriceAlert.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MaxTotalPriceAlert.Name = "labelControl_MaxTotalPriceAlert";
            this.labelControl_MaxTotalPriceAlert.Size = new System.Drawing.Size(277, 13);
            this.labelControl_MaxTotalPriceAlert.TabIndex = 91;
            this.labelControl_MaxTotalPriceAlert.Text = "عدد صفر به منزله نادیده گرفته شدن مبلغ خرید مشتری است";
            // 
            // labelControl_MaxTotalPrice
            // 
            this.labelControl_MaxTotalPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MaxTotalPrice.Appearance.Options.UseFont = true;
            this.labelControl_MaxTotalPrice.Location = new System.Drawing.Point(628, 32);
            this.labelControl_MaxTotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MaxTotalPrice.Name = "labelControl_MaxTotalPrice";
            this.labelControl_MaxTotalPrice.Size = new System.Drawing.Size(100, 13);
            this.labelControl_MaxTotalPrice.TabIndex = 90;
            this.labelControl_MaxTotalPrice.Text = "حداقل خرید مشتری :";
            // 
            // textEdit_MaxTotalPrice
            // 
            this.textEdit_MaxTotalPrice.EditValue = "0";
            this.textEdit_MaxTotalPrice.Location = new System.Drawing.Point(514, 28);
            this.textEdit_MaxTotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MaxTotalPrice.Name = "textEdit_MaxTotalPrice";
            this.textEdit_MaxTotalPrice.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_MaxTotalPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MaxTotalPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MaxTotalPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_MaxTotalPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MaxTotalPrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_MaxTotalPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MaxTotalPrice.Properties.Mask.BeepOnError = true;
            this.textEdit_MaxTotalPrice.Properties.Mask.EditMask = "N0";
            this.textEdit_MaxTotalPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MaxTotalPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_MaxTotalPrice.Properties.MaxLength = 13;
            this.textEdit_MaxTotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MaxTotalPrice.Size = new System.Drawing.Size(108, 20);
            this.textEdit_MaxTotalPrice.TabIndex = 89;
            // 
            // CustomersClubSetting_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl_ControlPrinterQueue);
            this.Name = "CustomersClubSetting_UserControl";
            this.Size = new System.Drawing.Size(788, 499);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ControlPrinterQueue)).EndInit();
            this.groupControl_ControlPrinterQueue.ResumeLayout(false);
            this.groupControl_ControlPrinterQueue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ValueDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PercentDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_DiscountByPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaxTotalPrice.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl_ControlPrinterQueue;
        private DevExpress.XtraEditors.LabelControl labelControl_MaxTotalPriceAlert;
        private DevExpress.XtraEditors.LabelControl labelControl_MaxTotalPrice;
        private DevExpress.XtraEditors.TextEdit textEdit_MaxTotalPrice;
        private DevExpress.XtraEditors.RadioGroup radioGroup_DiscountByPercent;
        private DevExpress.XtraEditors.TextEdit textEdit_ValueDefault;
        private DevExpress.XtraEditors.TextEdit textEdit_PercentDefault;
        private DevExpress.XtraEditors.CheckEdit checkEdit_IsActive;
    }
}
