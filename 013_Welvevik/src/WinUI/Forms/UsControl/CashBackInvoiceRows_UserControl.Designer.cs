namespace Welvevik.WinUI.Forms.UsControl
{
    partial class CashBackInvoiceRows_UserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashBackInvoiceRows_UserControl));
            this.labelControl_BaseValue = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BaseValue = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_IsActive = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_BaseValueType = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup_BaseValueType = new DevExpress.XtraEditors.RadioGroup();
            this.comboBoxEdit_CashBackProductRange = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_CashBackProductRange = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_Enseraf = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Taeed = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BaseValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_BaseValueType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CashBackProductRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl_BaseValue
            // 
            this.labelControl_BaseValue.Location = new System.Drawing.Point(336, 87);
            this.labelControl_BaseValue.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_BaseValue.Name = "labelControl_BaseValue";
            this.labelControl_BaseValue.Size = new System.Drawing.Size(203, 13);
            this.labelControl_BaseValue.TabIndex = 83;
            this.labelControl_BaseValue.Text = "مبلغی که به کیف پول مشتری ، اضافه گردد :";
            // 
            // textEdit_BaseValue
            // 
            this.textEdit_BaseValue.EditValue = "0";
            this.textEdit_BaseValue.Location = new System.Drawing.Point(170, 83);
            this.textEdit_BaseValue.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_BaseValue.Name = "textEdit_BaseValue";
            this.textEdit_BaseValue.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_BaseValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BaseValue.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BaseValue.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_BaseValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_BaseValue.Properties.EditFormat.FormatString = "N0";
            this.textEdit_BaseValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_BaseValue.Properties.Mask.BeepOnError = true;
            this.textEdit_BaseValue.Properties.Mask.EditMask = "N0";
            this.textEdit_BaseValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_BaseValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_BaseValue.Properties.MaxLength = 13;
            this.textEdit_BaseValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BaseValue.Size = new System.Drawing.Size(160, 20);
            this.textEdit_BaseValue.TabIndex = 82;
            this.textEdit_BaseValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_BaseValue_KeyPress);
            this.textEdit_BaseValue.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_BaseValue_Validating);
            this.textEdit_BaseValue.Validated += new System.EventHandler(this.textEdit_BaseValue_Validated);
            // 
            // checkEdit_IsActive
            // 
            this.checkEdit_IsActive.Location = new System.Drawing.Point(287, 161);
            this.checkEdit_IsActive.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_IsActive.Name = "checkEdit_IsActive";
            this.checkEdit_IsActive.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_IsActive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_IsActive.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_IsActive.Properties.AutoWidth = true;
            this.checkEdit_IsActive.Properties.Caption = "فعال";
            this.checkEdit_IsActive.Size = new System.Drawing.Size(43, 19);
            this.checkEdit_IsActive.TabIndex = 81;
            // 
            // labelControl_BaseValueType
            // 
            this.labelControl_BaseValueType.Location = new System.Drawing.Point(336, 113);
            this.labelControl_BaseValueType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_BaseValueType.Name = "labelControl_BaseValueType";
            this.labelControl_BaseValueType.Size = new System.Drawing.Size(133, 13);
            this.labelControl_BaseValueType.TabIndex = 80;
            this.labelControl_BaseValueType.Text = "نحوه محاسبه مبلغ بر حسب :";
            // 
            // radioGroup_BaseValueType
            // 
            this.radioGroup_BaseValueType.EditValue = 0;
            this.radioGroup_BaseValueType.Location = new System.Drawing.Point(170, 108);
            this.radioGroup_BaseValueType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioGroup_BaseValueType.Name = "radioGroup_BaseValueType";
            this.radioGroup_BaseValueType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_BaseValueType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "درصد"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "رقم ثابت")});
            this.radioGroup_BaseValueType.Size = new System.Drawing.Size(160, 22);
            this.radioGroup_BaseValueType.TabIndex = 79;
            this.radioGroup_BaseValueType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_BaseValueType_SelectedIndexChanged);
            // 
            // comboBoxEdit_CashBackProductRange
            // 
            this.comboBoxEdit_CashBackProductRange.Location = new System.Drawing.Point(170, 136);
            this.comboBoxEdit_CashBackProductRange.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboBoxEdit_CashBackProductRange.Name = "comboBoxEdit_CashBackProductRange";
            this.comboBoxEdit_CashBackProductRange.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_CashBackProductRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CashBackProductRange.Properties.Items.AddRange(new object[] {
            "گروه اصلی خاص",
            "گروه فرعی خاص",
            "کالاهای خاص",
            "همه کالاها"});
            this.comboBoxEdit_CashBackProductRange.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_CashBackProductRange.Size = new System.Drawing.Size(160, 20);
            this.comboBoxEdit_CashBackProductRange.TabIndex = 78;
            // 
            // labelControl_CashBackProductRange
            // 
            this.labelControl_CashBackProductRange.Location = new System.Drawing.Point(336, 140);
            this.labelControl_CashBackProductRange.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_CashBackProductRange.Name = "labelControl_CashBackProductRange";
            this.labelControl_CashBackProductRange.Size = new System.Drawing.Size(73, 13);
            this.labelControl_CashBackProductRange.TabIndex = 77;
            this.labelControl_CashBackProductRange.Text = "محدوده کالایی :";
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.simpleButton_Enseraf);
            this.panelControl_Bottom.Controls.Add(this.simpleButton_Taeed);
            this.panelControl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 277);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Name = "panelControl_Bottom";
            this.panelControl_Bottom.Size = new System.Drawing.Size(707, 57);
            this.panelControl_Bottom.TabIndex = 84;
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Location = new System.Drawing.Point(176, 7);
            this.simpleButton_Enseraf.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.simpleButton_Enseraf.Name = "simpleButton_Enseraf";
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(154, 39);
            this.simpleButton_Enseraf.TabIndex = 1;
            this.simpleButton_Enseraf.Text = "انصراف  ESC";
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(16, 7);
            this.simpleButton_Taeed.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.simpleButton_Taeed.Name = "simpleButton_Taeed";
            this.simpleButton_Taeed.Size = new System.Drawing.Size(154, 39);
            this.simpleButton_Taeed.TabIndex = 0;
            this.simpleButton_Taeed.Text = "تایید  F3";
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // CashBackInvoiceRows_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl_Bottom);
            this.Controls.Add(this.labelControl_BaseValue);
            this.Controls.Add(this.textEdit_BaseValue);
            this.Controls.Add(this.checkEdit_IsActive);
            this.Controls.Add(this.labelControl_BaseValueType);
            this.Controls.Add(this.radioGroup_BaseValueType);
            this.Controls.Add(this.comboBoxEdit_CashBackProductRange);
            this.Controls.Add(this.labelControl_CashBackProductRange);
            this.Name = "CashBackInvoiceRows_UserControl";
            this.Size = new System.Drawing.Size(707, 334);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BaseValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_BaseValueType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CashBackProductRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_BaseValue;
        private DevExpress.XtraEditors.TextEdit textEdit_BaseValue;
        private DevExpress.XtraEditors.CheckEdit checkEdit_IsActive;
        private DevExpress.XtraEditors.LabelControl labelControl_BaseValueType;
        private DevExpress.XtraEditors.RadioGroup radioGroup_BaseValueType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CashBackProductRange;
        private DevExpress.XtraEditors.LabelControl labelControl_CashBackProductRange;
        public DevExpress.XtraEditors.PanelControl panelControl_Bottom;
        public DevExpress.XtraEditors.SimpleButton simpleButton_Enseraf;
        public DevExpress.XtraEditors.SimpleButton simpleButton_Taeed;
    }
}
