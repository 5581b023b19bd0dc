namespace Welvevik.WinUI.Forms
{
    partial class CheckNumbersForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckNumbersForm));
            this.lookUpEdit_Account = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Account = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_FewBarg = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_LastNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_FirstNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FirstNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_FewBarg = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_LastNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Account.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FewBarg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 151);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(380, 49);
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
            // lookUpEdit_Account
            // 
            this.lookUpEdit_Account.Location = new System.Drawing.Point(14, 22);
            this.lookUpEdit_Account.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Account.Name = "lookUpEdit_Account";
            this.lookUpEdit_Account.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Account.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Account.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Account.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Account.Properties.NullText = "[EditValue is null]";
            this.lookUpEdit_Account.Size = new System.Drawing.Size(213, 20);
            this.lookUpEdit_Account.TabIndex = 22;
            this.lookUpEdit_Account.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Account_QueryPopUp);
            // 
            // labelControl_Account
            // 
            this.labelControl_Account.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Account.Appearance.Options.UseFont = true;
            this.labelControl_Account.Location = new System.Drawing.Point(232, 24);
            this.labelControl_Account.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Account.Name = "labelControl_Account";
            this.labelControl_Account.Size = new System.Drawing.Size(71, 13);
            this.labelControl_Account.TabIndex = 23;
            this.labelControl_Account.Text = "شماره حساب :";
            // 
            // labelControl_FewBarg
            // 
            this.labelControl_FewBarg.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewBarg.Appearance.Options.UseFont = true;
            this.labelControl_FewBarg.Location = new System.Drawing.Point(232, 72);
            this.labelControl_FewBarg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewBarg.Name = "labelControl_FewBarg";
            this.labelControl_FewBarg.Size = new System.Drawing.Size(101, 13);
            this.labelControl_FewBarg.TabIndex = 24;
            this.labelControl_FewBarg.Text = "تعداد برگ دسته چک :";
            // 
            // labelControl_LastNumber
            // 
            this.labelControl_LastNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_LastNumber.Appearance.Options.UseFont = true;
            this.labelControl_LastNumber.Location = new System.Drawing.Point(232, 95);
            this.labelControl_LastNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_LastNumber.Name = "labelControl_LastNumber";
            this.labelControl_LastNumber.Size = new System.Drawing.Size(126, 13);
            this.labelControl_LastNumber.TabIndex = 25;
            this.labelControl_LastNumber.Text = "شماره برگ آخر دسته چک :";
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(232, 118);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 26;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // labelControl_FirstNumber
            // 
            this.labelControl_FirstNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FirstNumber.Appearance.Options.UseFont = true;
            this.labelControl_FirstNumber.Location = new System.Drawing.Point(232, 50);
            this.labelControl_FirstNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FirstNumber.Name = "labelControl_FirstNumber";
            this.labelControl_FirstNumber.Size = new System.Drawing.Size(126, 13);
            this.labelControl_FirstNumber.TabIndex = 28;
            this.labelControl_FirstNumber.Text = "شماره برگ اول دسته چک :";
            // 
            // textEdit_FirstNumber
            // 
            this.textEdit_FirstNumber.EditValue = "";
            this.textEdit_FirstNumber.Location = new System.Drawing.Point(14, 47);
            this.textEdit_FirstNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FirstNumber.Name = "textEdit_FirstNumber";
            this.textEdit_FirstNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_FirstNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FirstNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FirstNumber.Properties.MaxLength = 18;
            this.textEdit_FirstNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FirstNumber.Size = new System.Drawing.Size(213, 20);
            this.textEdit_FirstNumber.TabIndex = 29;
            this.textEdit_FirstNumber.TextChanged += new System.EventHandler(this.textEdit_FirstNumber_TextChanged);
            this.textEdit_FirstNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_FirstNumber_KeyPress);
            // 
            // textEdit_FewBarg
            // 
            this.textEdit_FewBarg.EditValue = "";
            this.textEdit_FewBarg.Location = new System.Drawing.Point(165, 70);
            this.textEdit_FewBarg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FewBarg.Name = "textEdit_FewBarg";
            this.textEdit_FewBarg.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_FewBarg.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FewBarg.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FewBarg.Properties.MaxLength = 3;
            this.textEdit_FewBarg.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FewBarg.Size = new System.Drawing.Size(62, 20);
            this.textEdit_FewBarg.TabIndex = 30;
            this.textEdit_FewBarg.TextChanged += new System.EventHandler(this.textEdit_FewBarg_TextChanged);
            this.textEdit_FewBarg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_FewBarg_KeyPress);
            // 
            // textEdit_LastNumber
            // 
            this.textEdit_LastNumber.EditValue = "";
            this.textEdit_LastNumber.Location = new System.Drawing.Point(61, 93);
            this.textEdit_LastNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_LastNumber.Name = "textEdit_LastNumber";
            this.textEdit_LastNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_LastNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_LastNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_LastNumber.Properties.MaxLength = 50;
            this.textEdit_LastNumber.Properties.ReadOnly = true;
            this.textEdit_LastNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_LastNumber.Size = new System.Drawing.Size(166, 20);
            this.textEdit_LastNumber.TabIndex = 31;
            // 
            // textEdit_Description
            // 
            this.textEdit_Description.EditValue = "";
            this.textEdit_Description.Location = new System.Drawing.Point(14, 115);
            this.textEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Description.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Description.Properties.MaxLength = 100;
            this.textEdit_Description.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_Description.Size = new System.Drawing.Size(213, 20);
            this.textEdit_Description.TabIndex = 32;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // CheckNumbersForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 200);
            this.Controls.Add(this.textEdit_Description);
            this.Controls.Add(this.textEdit_LastNumber);
            this.Controls.Add(this.textEdit_FewBarg);
            this.Controls.Add(this.textEdit_FirstNumber);
            this.Controls.Add(this.labelControl_FirstNumber);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.labelControl_LastNumber);
            this.Controls.Add(this.labelControl_FewBarg);
            this.Controls.Add(this.lookUpEdit_Account);
            this.Controls.Add(this.labelControl_Account);
            this.Name = "CheckNumbersForm";
            this.Text = "CheckNumbersForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CheckNumbersForm_FormClosing);
            this.Load += new System.EventHandler(this.CheckNumbersForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_Account, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Account, 0);
            this.Controls.SetChildIndex(this.labelControl_FewBarg, 0);
            this.Controls.SetChildIndex(this.labelControl_LastNumber, 0);
            this.Controls.SetChildIndex(this.labelControl_Description, 0);
            this.Controls.SetChildIndex(this.labelControl_FirstNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_FirstNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_FewBarg, 0);
            this.Controls.SetChildIndex(this.textEdit_LastNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_Description, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Account.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FewBarg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Account;
        private DevExpress.XtraEditors.LabelControl labelControl_Account;
        private DevExpress.XtraEditors.LabelControl labelControl_FewBarg;
        private DevExpress.XtraEditors.LabelControl labelControl_LastNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_FirstNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_FirstNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_FewBarg;
        private DevExpress.XtraEditors.TextEdit textEdit_LastNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_Description;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
