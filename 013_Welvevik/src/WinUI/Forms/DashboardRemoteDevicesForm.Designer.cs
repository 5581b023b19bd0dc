namespace Welvevik.WinUI.Forms
{
    partial class DashboardRemoteDevicesForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DashboardRemoteDevicesForm));
            this.textEdit_AndroidDeviceId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_AndroidDeviceId = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TabadolKey = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_TabadolKey = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_IsActive = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_ProduceTabadolKey = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AndroidDeviceId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TabadolKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 118);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(516, 51);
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
            // textEdit_AndroidDeviceId
            // 
            this.textEdit_AndroidDeviceId.EditValue = "";
            this.textEdit_AndroidDeviceId.Location = new System.Drawing.Point(37, 33);
            this.textEdit_AndroidDeviceId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AndroidDeviceId.Name = "textEdit_AndroidDeviceId";
            this.textEdit_AndroidDeviceId.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_AndroidDeviceId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_AndroidDeviceId.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AndroidDeviceId.Properties.MaxLength = 100;
            this.textEdit_AndroidDeviceId.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_AndroidDeviceId.Size = new System.Drawing.Size(334, 20);
            this.textEdit_AndroidDeviceId.TabIndex = 10;
            // 
            // labelControl_AndroidDeviceId
            // 
            this.labelControl_AndroidDeviceId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_AndroidDeviceId.Appearance.Options.UseFont = true;
            this.labelControl_AndroidDeviceId.Location = new System.Drawing.Point(376, 36);
            this.labelControl_AndroidDeviceId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AndroidDeviceId.Name = "labelControl_AndroidDeviceId";
            this.labelControl_AndroidDeviceId.Size = new System.Drawing.Size(66, 13);
            this.labelControl_AndroidDeviceId.TabIndex = 9;
            this.labelControl_AndroidDeviceId.Text = "شناسه تبلت :";
            // 
            // textEdit_TabadolKey
            // 
            this.textEdit_TabadolKey.EditValue = "";
            this.textEdit_TabadolKey.Location = new System.Drawing.Point(37, 56);
            this.textEdit_TabadolKey.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TabadolKey.Name = "textEdit_TabadolKey";
            this.textEdit_TabadolKey.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_TabadolKey.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_TabadolKey.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TabadolKey.Properties.MaxLength = 100;
            this.textEdit_TabadolKey.Properties.ReadOnly = true;
            this.textEdit_TabadolKey.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TabadolKey.Size = new System.Drawing.Size(334, 20);
            this.textEdit_TabadolKey.TabIndex = 12;
            // 
            // labelControl_TabadolKey
            // 
            this.labelControl_TabadolKey.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_TabadolKey.Appearance.Options.UseFont = true;
            this.labelControl_TabadolKey.Location = new System.Drawing.Point(376, 58);
            this.labelControl_TabadolKey.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TabadolKey.Name = "labelControl_TabadolKey";
            this.labelControl_TabadolKey.Size = new System.Drawing.Size(51, 13);
            this.labelControl_TabadolKey.TabIndex = 11;
            this.labelControl_TabadolKey.Text = "کلید تبادل :";
            // 
            // checkEdit_IsActive
            // 
            this.checkEdit_IsActive.Location = new System.Drawing.Point(310, 83);
            this.checkEdit_IsActive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_IsActive.Name = "checkEdit_IsActive";
            this.checkEdit_IsActive.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_IsActive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_IsActive.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_IsActive.Properties.Caption = "فعال";
            this.checkEdit_IsActive.Size = new System.Drawing.Size(61, 19);
            this.checkEdit_IsActive.TabIndex = 61;
            // 
            // simpleButton_ProduceTabadolKey
            // 
            this.simpleButton_ProduceTabadolKey.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_ProduceTabadolKey.Appearance.Options.UseFont = true;
            this.simpleButton_ProduceTabadolKey.Location = new System.Drawing.Point(113, 79);
            this.simpleButton_ProduceTabadolKey.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_ProduceTabadolKey.Name = "simpleButton_ProduceTabadolKey";
            this.simpleButton_ProduceTabadolKey.Size = new System.Drawing.Size(170, 25);
            this.simpleButton_ProduceTabadolKey.TabIndex = 60;
            this.simpleButton_ProduceTabadolKey.Text = "تولید کلید تبادل";
            this.simpleButton_ProduceTabadolKey.Click += new System.EventHandler(this.simpleButton_ProduceTabadolKey_Click);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // DashboardRemoteDevicesForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 169);
            this.Controls.Add(this.checkEdit_IsActive);
            this.Controls.Add(this.simpleButton_ProduceTabadolKey);
            this.Controls.Add(this.textEdit_TabadolKey);
            this.Controls.Add(this.labelControl_TabadolKey);
            this.Controls.Add(this.textEdit_AndroidDeviceId);
            this.Controls.Add(this.labelControl_AndroidDeviceId);
            this.Name = "DashboardRemoteDevicesForm";
            this.Text = "DashboardRemoteDevicesForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DashboardRemoteDevicesForm_FormClosing);
            this.Load += new System.EventHandler(this.DashboardRemoteDevicesForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_AndroidDeviceId, 0);
            this.Controls.SetChildIndex(this.textEdit_AndroidDeviceId, 0);
            this.Controls.SetChildIndex(this.labelControl_TabadolKey, 0);
            this.Controls.SetChildIndex(this.textEdit_TabadolKey, 0);
            this.Controls.SetChildIndex(this.simpleButton_ProduceTabadolKey, 0);
            this.Controls.SetChildIndex(this.checkEdit_IsActive, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AndroidDeviceId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TabadolKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEdit_AndroidDeviceId;
        private DevExpress.XtraEditors.LabelControl labelControl_AndroidDeviceId;
        private DevExpress.XtraEditors.TextEdit textEdit_TabadolKey;
        private DevExpress.XtraEditors.LabelControl labelControl_TabadolKey;
        private DevExpress.XtraEditors.CheckEdit checkEdit_IsActive;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ProduceTabadolKey;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
