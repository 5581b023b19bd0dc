namespace Welvevik.WinUI.Forms
{
    partial class MachinForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachinForm));
            this.textEdit_MachinName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MachinName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MachinCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MachinCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MachinPelak = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MachinPelak = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MachinEmptyWeight = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MachinEmptyWeight = new DevExpress.XtraEditors.LabelControl();
            this.timer_Baskul = new System.Windows.Forms.Timer(this.components);
            this.simpleButton_ResetPort = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MachinName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MachinCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MachinPelak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MachinEmptyWeight.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 151);
            this.panelControl_Bottom.Size = new System.Drawing.Size(512, 57);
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
            // textEdit_MachinName
            // 
            this.textEdit_MachinName.EditValue = "";
            this.textEdit_MachinName.Location = new System.Drawing.Point(176, 10);
            this.textEdit_MachinName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MachinName.Name = "textEdit_MachinName";
            this.textEdit_MachinName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_MachinName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MachinName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MachinName.Properties.MaxLength = 50;
            this.textEdit_MachinName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_MachinName.Size = new System.Drawing.Size(250, 20);
            this.textEdit_MachinName.TabIndex = 75;
            // 
            // labelControl_MachinName
            // 
            this.labelControl_MachinName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MachinName.Appearance.Options.UseFont = true;
            this.labelControl_MachinName.Location = new System.Drawing.Point(434, 14);
            this.labelControl_MachinName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MachinName.Name = "labelControl_MachinName";
            this.labelControl_MachinName.Size = new System.Drawing.Size(55, 13);
            this.labelControl_MachinName.TabIndex = 74;
            this.labelControl_MachinName.Text = "نام ماشین :";
            // 
            // textEdit_MachinCode
            // 
            this.textEdit_MachinCode.EditValue = "";
            this.textEdit_MachinCode.Location = new System.Drawing.Point(261, 34);
            this.textEdit_MachinCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MachinCode.Name = "textEdit_MachinCode";
            this.textEdit_MachinCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_MachinCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MachinCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MachinCode.Properties.MaxLength = 20;
            this.textEdit_MachinCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MachinCode.Size = new System.Drawing.Size(165, 20);
            this.textEdit_MachinCode.TabIndex = 77;
            // 
            // labelControl_MachinCode
            // 
            this.labelControl_MachinCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MachinCode.Appearance.Options.UseFont = true;
            this.labelControl_MachinCode.Location = new System.Drawing.Point(432, 38);
            this.labelControl_MachinCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MachinCode.Name = "labelControl_MachinCode";
            this.labelControl_MachinCode.Size = new System.Drawing.Size(53, 13);
            this.labelControl_MachinCode.TabIndex = 76;
            this.labelControl_MachinCode.Text = "کد ماشین :";
            // 
            // textEdit_MachinPelak
            // 
            this.textEdit_MachinPelak.EditValue = "";
            this.textEdit_MachinPelak.Location = new System.Drawing.Point(261, 58);
            this.textEdit_MachinPelak.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MachinPelak.Name = "textEdit_MachinPelak";
            this.textEdit_MachinPelak.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_MachinPelak.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MachinPelak.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MachinPelak.Properties.MaxLength = 50;
            this.textEdit_MachinPelak.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MachinPelak.Size = new System.Drawing.Size(165, 20);
            this.textEdit_MachinPelak.TabIndex = 79;
            // 
            // labelControl_MachinPelak
            // 
            this.labelControl_MachinPelak.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MachinPelak.Appearance.Options.UseFont = true;
            this.labelControl_MachinPelak.Location = new System.Drawing.Point(432, 62);
            this.labelControl_MachinPelak.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MachinPelak.Name = "labelControl_MachinPelak";
            this.labelControl_MachinPelak.Size = new System.Drawing.Size(63, 13);
            this.labelControl_MachinPelak.TabIndex = 78;
            this.labelControl_MachinPelak.Text = "پلاک ماشین :";
            // 
            // textEdit_Description
            // 
            this.textEdit_Description.EditValue = "";
            this.textEdit_Description.Location = new System.Drawing.Point(12, 84);
            this.textEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Description.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Description.Properties.MaxLength = 100;
            this.textEdit_Description.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_Description.Size = new System.Drawing.Size(414, 20);
            this.textEdit_Description.TabIndex = 83;
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(431, 88);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 82;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // textEdit_MachinEmptyWeight
            // 
            this.textEdit_MachinEmptyWeight.EditValue = "";
            this.textEdit_MachinEmptyWeight.Location = new System.Drawing.Point(261, 113);
            this.textEdit_MachinEmptyWeight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MachinEmptyWeight.Name = "textEdit_MachinEmptyWeight";
            this.textEdit_MachinEmptyWeight.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_MachinEmptyWeight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MachinEmptyWeight.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MachinEmptyWeight.Properties.Mask.EditMask = "N0";
            this.textEdit_MachinEmptyWeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MachinEmptyWeight.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_MachinEmptyWeight.Properties.MaxLength = 18;
            this.textEdit_MachinEmptyWeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MachinEmptyWeight.Size = new System.Drawing.Size(165, 20);
            this.textEdit_MachinEmptyWeight.TabIndex = 85;
            this.textEdit_MachinEmptyWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MachinEmptyWeight_KeyPress);
            // 
            // labelControl_MachinEmptyWeight
            // 
            this.labelControl_MachinEmptyWeight.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MachinEmptyWeight.Appearance.Options.UseFont = true;
            this.labelControl_MachinEmptyWeight.Location = new System.Drawing.Point(431, 117);
            this.labelControl_MachinEmptyWeight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MachinEmptyWeight.Name = "labelControl_MachinEmptyWeight";
            this.labelControl_MachinEmptyWeight.Size = new System.Drawing.Size(50, 13);
            this.labelControl_MachinEmptyWeight.TabIndex = 84;
            this.labelControl_MachinEmptyWeight.Text = "وزن خالی :";
            this.labelControl_MachinEmptyWeight.ToolTip = "کیلو گرم";
            // 
            // timer_Baskul
            // 
            this.timer_Baskul.Interval = 300;
            this.timer_Baskul.Tick += new System.EventHandler(this.timer_Baskul_Tick);
            // 
            // simpleButton_ResetPort
            // 
            this.simpleButton_ResetPort.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ResetPort.Appearance.Options.UseFont = true;
            this.simpleButton_ResetPort.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ResetPort.ImageOptions.Image")));
            this.simpleButton_ResetPort.Location = new System.Drawing.Point(12, 108);
            this.simpleButton_ResetPort.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_ResetPort.Name = "simpleButton_ResetPort";
            this.simpleButton_ResetPort.Size = new System.Drawing.Size(125, 31);
            this.simpleButton_ResetPort.TabIndex = 89;
            this.simpleButton_ResetPort.Text = "Reset Port";
            this.simpleButton_ResetPort.Click += new System.EventHandler(this.simpleButton_ResetPort_Click);
            // 
            // MachinForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 208);
            this.Controls.Add(this.simpleButton_ResetPort);
            this.Controls.Add(this.textEdit_MachinEmptyWeight);
            this.Controls.Add(this.labelControl_MachinEmptyWeight);
            this.Controls.Add(this.textEdit_Description);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.textEdit_MachinPelak);
            this.Controls.Add(this.labelControl_MachinPelak);
            this.Controls.Add(this.textEdit_MachinCode);
            this.Controls.Add(this.labelControl_MachinCode);
            this.Controls.Add(this.textEdit_MachinName);
            this.Controls.Add(this.labelControl_MachinName);
            this.Name = "MachinForm";
            this.Text = "BaskulMachinForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MachinForm_FormClosing);
            this.Load += new System.EventHandler(this.MachinForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_MachinName, 0);
            this.Controls.SetChildIndex(this.textEdit_MachinName, 0);
            this.Controls.SetChildIndex(this.labelControl_MachinCode, 0);
            this.Controls.SetChildIndex(this.textEdit_MachinCode, 0);
            this.Controls.SetChildIndex(this.labelControl_MachinPelak, 0);
            this.Controls.SetChildIndex(this.textEdit_MachinPelak, 0);
            this.Controls.SetChildIndex(this.labelControl_Description, 0);
            this.Controls.SetChildIndex(this.textEdit_Description, 0);
            this.Controls.SetChildIndex(this.labelControl_MachinEmptyWeight, 0);
            this.Controls.SetChildIndex(this.textEdit_MachinEmptyWeight, 0);
            this.Controls.SetChildIndex(this.simpleButton_ResetPort, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MachinName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MachinCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MachinPelak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MachinEmptyWeight.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEdit_MachinName;
        private DevExpress.XtraEditors.LabelControl labelControl_MachinName;
        private DevExpress.XtraEditors.TextEdit textEdit_MachinCode;
        private DevExpress.XtraEditors.LabelControl labelControl_MachinCode;
        private DevExpress.XtraEditors.TextEdit textEdit_MachinPelak;
        private DevExpress.XtraEditors.LabelControl labelControl_MachinPelak;
        private DevExpress.XtraEditors.TextEdit textEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.TextEdit textEdit_MachinEmptyWeight;
        private DevExpress.XtraEditors.LabelControl labelControl_MachinEmptyWeight;
        private System.Windows.Forms.Timer timer_Baskul;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ResetPort;
    }
}
