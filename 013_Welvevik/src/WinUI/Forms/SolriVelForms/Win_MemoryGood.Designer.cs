namespace Welvevik.WinUI.Forms.SolriVelForms
{
    partial class Win_MemoryGood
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
            this.textEdit_MemoryCapacityScale = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MemoryCapacityScale = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_DeleteMemory = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ClearForm = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ConfirmCloseForm = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_GoodState = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_GoodBarcode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_GoodPrice = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_GoodName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MemoryNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MemoryNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_GoodName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_GoodPrice = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_GoodBarcode = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit_GoodState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton_SetScaleData = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MemoryCapacityScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DeleteMemory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ClearForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ConfirmCloseForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MemoryNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GoodName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GoodPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GoodBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_GoodState.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEdit_MemoryCapacityScale
            // 
            this.textEdit_MemoryCapacityScale.Location = new System.Drawing.Point(32, 12);
            this.textEdit_MemoryCapacityScale.Name = "textEdit_MemoryCapacityScale";
            this.textEdit_MemoryCapacityScale.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_MemoryCapacityScale.Properties.ReadOnly = true;
            this.textEdit_MemoryCapacityScale.Size = new System.Drawing.Size(153, 20);
            this.textEdit_MemoryCapacityScale.TabIndex = 17;
            // 
            // labelControl_MemoryCapacityScale
            // 
            this.labelControl_MemoryCapacityScale.Location = new System.Drawing.Point(191, 15);
            this.labelControl_MemoryCapacityScale.Name = "labelControl_MemoryCapacityScale";
            this.labelControl_MemoryCapacityScale.Size = new System.Drawing.Size(96, 13);
            this.labelControl_MemoryCapacityScale.TabIndex = 16;
            this.labelControl_MemoryCapacityScale.Text = "ظرفیت حافظه ترازو : ";
            // 
            // checkEdit_DeleteMemory
            // 
            this.checkEdit_DeleteMemory.Location = new System.Drawing.Point(117, 38);
            this.checkEdit_DeleteMemory.Name = "checkEdit_DeleteMemory";
            this.checkEdit_DeleteMemory.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_DeleteMemory.Properties.AutoWidth = true;
            this.checkEdit_DeleteMemory.Properties.Caption = "آیا شماره حافظه ترازو پاک شود ؟";
            this.checkEdit_DeleteMemory.Size = new System.Drawing.Size(170, 19);
            this.checkEdit_DeleteMemory.TabIndex = 18;
            this.checkEdit_DeleteMemory.Tag = "";
            // 
            // checkEdit_ClearForm
            // 
            this.checkEdit_ClearForm.Location = new System.Drawing.Point(245, 187);
            this.checkEdit_ClearForm.Name = "checkEdit_ClearForm";
            this.checkEdit_ClearForm.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ClearForm.Properties.AutoWidth = true;
            this.checkEdit_ClearForm.Properties.Caption = "پاک کردن فرم";
            this.checkEdit_ClearForm.Size = new System.Drawing.Size(83, 19);
            this.checkEdit_ClearForm.TabIndex = 19;
            this.checkEdit_ClearForm.Tag = "";
            this.checkEdit_ClearForm.CheckedChanged += new System.EventHandler(this.checkEdit_ClearForm_CheckedChanged);
            // 
            // checkEdit_ConfirmCloseForm
            // 
            this.checkEdit_ConfirmCloseForm.EditValue = true;
            this.checkEdit_ConfirmCloseForm.Location = new System.Drawing.Point(259, 212);
            this.checkEdit_ConfirmCloseForm.Name = "checkEdit_ConfirmCloseForm";
            this.checkEdit_ConfirmCloseForm.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ConfirmCloseForm.Properties.AutoWidth = true;
            this.checkEdit_ConfirmCloseForm.Properties.Caption = "بستن فرم";
            this.checkEdit_ConfirmCloseForm.Size = new System.Drawing.Size(69, 19);
            this.checkEdit_ConfirmCloseForm.TabIndex = 28;
            this.checkEdit_ConfirmCloseForm.Tag = "";
            // 
            // labelControl_GoodState
            // 
            this.labelControl_GoodState.Location = new System.Drawing.Point(191, 147);
            this.labelControl_GoodState.Name = "labelControl_GoodState";
            this.labelControl_GoodState.Size = new System.Drawing.Size(59, 13);
            this.labelControl_GoodState.TabIndex = 29;
            this.labelControl_GoodState.Text = "وضعیت کالا :";
            // 
            // labelControl_GoodBarcode
            // 
            this.labelControl_GoodBarcode.Location = new System.Drawing.Point(191, 173);
            this.labelControl_GoodBarcode.Name = "labelControl_GoodBarcode";
            this.labelControl_GoodBarcode.Size = new System.Drawing.Size(46, 13);
            this.labelControl_GoodBarcode.TabIndex = 30;
            this.labelControl_GoodBarcode.Text = "بارکد کالا :";
            // 
            // labelControl_GoodPrice
            // 
            this.labelControl_GoodPrice.Location = new System.Drawing.Point(191, 117);
            this.labelControl_GoodPrice.Name = "labelControl_GoodPrice";
            this.labelControl_GoodPrice.Size = new System.Drawing.Size(51, 13);
            this.labelControl_GoodPrice.TabIndex = 31;
            this.labelControl_GoodPrice.Text = "قیمت کالا :";
            // 
            // labelControl_GoodName
            // 
            this.labelControl_GoodName.Location = new System.Drawing.Point(191, 91);
            this.labelControl_GoodName.Name = "labelControl_GoodName";
            this.labelControl_GoodName.Size = new System.Drawing.Size(38, 13);
            this.labelControl_GoodName.TabIndex = 32;
            this.labelControl_GoodName.Text = "نام کالا :";
            // 
            // labelControl_MemoryNumber
            // 
            this.labelControl_MemoryNumber.Location = new System.Drawing.Point(191, 65);
            this.labelControl_MemoryNumber.Name = "labelControl_MemoryNumber";
            this.labelControl_MemoryNumber.Size = new System.Drawing.Size(69, 13);
            this.labelControl_MemoryNumber.TabIndex = 33;
            this.labelControl_MemoryNumber.Text = "شماره حافظه :";
            // 
            // textEdit_MemoryNumber
            // 
            this.textEdit_MemoryNumber.Location = new System.Drawing.Point(32, 62);
            this.textEdit_MemoryNumber.Name = "textEdit_MemoryNumber";
            this.textEdit_MemoryNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_MemoryNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_MemoryNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_MemoryNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MemoryNumber.Size = new System.Drawing.Size(153, 20);
            this.textEdit_MemoryNumber.TabIndex = 34;
            this.textEdit_MemoryNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MemoryNumber_KeyPress);
            // 
            // textEdit_GoodName
            // 
            this.textEdit_GoodName.Location = new System.Drawing.Point(32, 88);
            this.textEdit_GoodName.Name = "textEdit_GoodName";
            this.textEdit_GoodName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_GoodName.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_GoodName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_GoodName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_GoodName.Size = new System.Drawing.Size(153, 20);
            this.textEdit_GoodName.TabIndex = 35;
            // 
            // textEdit_GoodPrice
            // 
            this.textEdit_GoodPrice.Location = new System.Drawing.Point(32, 114);
            this.textEdit_GoodPrice.Name = "textEdit_GoodPrice";
            this.textEdit_GoodPrice.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_GoodPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_GoodPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_GoodPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_GoodPrice.Size = new System.Drawing.Size(153, 20);
            this.textEdit_GoodPrice.TabIndex = 36;
            this.textEdit_GoodPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_GoodPrice_KeyPress);
            // 
            // textEdit_GoodBarcode
            // 
            this.textEdit_GoodBarcode.Location = new System.Drawing.Point(32, 166);
            this.textEdit_GoodBarcode.Name = "textEdit_GoodBarcode";
            this.textEdit_GoodBarcode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_GoodBarcode.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_GoodBarcode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_GoodBarcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_GoodBarcode.Size = new System.Drawing.Size(153, 20);
            this.textEdit_GoodBarcode.TabIndex = 37;
            this.textEdit_GoodBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_GoodBarcode_KeyPress);
            // 
            // comboBoxEdit_GoodState
            // 
            this.comboBoxEdit_GoodState.Location = new System.Drawing.Point(85, 140);
            this.comboBoxEdit_GoodState.Name = "comboBoxEdit_GoodState";
            this.comboBoxEdit_GoodState.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_GoodState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_GoodState.Properties.Items.AddRange(new object[] {
            "وزنی",
            "تعدادی"});
            this.comboBoxEdit_GoodState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_GoodState.Size = new System.Drawing.Size(100, 20);
            this.comboBoxEdit_GoodState.TabIndex = 39;
            // 
            // simpleButton_SetScaleData
            // 
            this.simpleButton_SetScaleData.Location = new System.Drawing.Point(12, 200);
            this.simpleButton_SetScaleData.Name = "simpleButton_SetScaleData";
            this.simpleButton_SetScaleData.Size = new System.Drawing.Size(162, 39);
            this.simpleButton_SetScaleData.TabIndex = 40;
            this.simpleButton_SetScaleData.Text = "تنظیم در ترازو";
            this.simpleButton_SetScaleData.Click += new System.EventHandler(this.simpleButton_SetScaleData_Click);
            // 
            // Win_MemoryGood
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 251);
            this.Controls.Add(this.simpleButton_SetScaleData);
            this.Controls.Add(this.comboBoxEdit_GoodState);
            this.Controls.Add(this.textEdit_GoodBarcode);
            this.Controls.Add(this.textEdit_GoodPrice);
            this.Controls.Add(this.textEdit_GoodName);
            this.Controls.Add(this.textEdit_MemoryNumber);
            this.Controls.Add(this.labelControl_MemoryNumber);
            this.Controls.Add(this.labelControl_GoodName);
            this.Controls.Add(this.labelControl_GoodPrice);
            this.Controls.Add(this.labelControl_GoodBarcode);
            this.Controls.Add(this.labelControl_GoodState);
            this.Controls.Add(this.checkEdit_ConfirmCloseForm);
            this.Controls.Add(this.checkEdit_ClearForm);
            this.Controls.Add(this.checkEdit_DeleteMemory);
            this.Controls.Add(this.textEdit_MemoryCapacityScale);
            this.Controls.Add(this.labelControl_MemoryCapacityScale);
            this.Name = "Win_MemoryGood";
            this.Text = "Win_MemoryGood";
            this.Load += new System.EventHandler(this.Win_MemoryGood_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MemoryCapacityScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DeleteMemory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ClearForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ConfirmCloseForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MemoryNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GoodName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GoodPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GoodBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_GoodState.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.TextEdit textEdit_MemoryCapacityScale;
        private DevExpress.XtraEditors.LabelControl labelControl_MemoryCapacityScale;
        private DevExpress.XtraEditors.CheckEdit checkEdit_DeleteMemory;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ClearForm;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ConfirmCloseForm;
        private DevExpress.XtraEditors.LabelControl labelControl_GoodState;
        private DevExpress.XtraEditors.LabelControl labelControl_GoodBarcode;
        private DevExpress.XtraEditors.LabelControl labelControl_GoodPrice;
        private DevExpress.XtraEditors.LabelControl labelControl_GoodName;
        private DevExpress.XtraEditors.LabelControl labelControl_MemoryNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_MemoryNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_GoodName;
        private DevExpress.XtraEditors.TextEdit textEdit_GoodPrice;
        private DevExpress.XtraEditors.TextEdit textEdit_GoodBarcode;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_GoodState;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SetScaleData;
    }
}
