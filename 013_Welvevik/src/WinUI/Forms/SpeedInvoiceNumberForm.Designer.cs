namespace Welvevik.WinUI.Forms
{
    partial class SpeedInvoiceNumberForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpeedInvoiceNumberForm));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SpeedInvoiceId = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_SpeedInvoiceId = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SpeedInvoiceId)).BeginInit();
            this.panelControl_SpeedInvoiceId.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 218);
            this.panelControl_Bottom.Size = new System.Drawing.Size(257, 57);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Location = new System.Drawing.Point(203, 7);
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(26, 39);
            this.simpleButton_Enseraf.Visible = false;
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(43, 7);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(102, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(51, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "طی شماره";
            // 
            // labelControl_SpeedInvoiceId
            // 
            this.labelControl_SpeedInvoiceId.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SpeedInvoiceId.Appearance.Options.UseFont = true;
            this.labelControl_SpeedInvoiceId.Appearance.Options.UseTextOptions = true;
            this.labelControl_SpeedInvoiceId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_SpeedInvoiceId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_SpeedInvoiceId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_SpeedInvoiceId.Location = new System.Drawing.Point(2, 2);
            this.labelControl_SpeedInvoiceId.Name = "labelControl_SpeedInvoiceId";
            this.labelControl_SpeedInvoiceId.Size = new System.Drawing.Size(231, 39);
            this.labelControl_SpeedInvoiceId.TabIndex = 3;
            this.labelControl_SpeedInvoiceId.Text = "125";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(102, 169);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "ثبت شد";
            // 
            // panelControl_SpeedInvoiceId
            // 
            this.panelControl_SpeedInvoiceId.Controls.Add(this.labelControl_SpeedInvoiceId);
            this.panelControl_SpeedInvoiceId.Location = new System.Drawing.Point(12, 84);
            this.panelControl_SpeedInvoiceId.Name = "panelControl_SpeedInvoiceId";
            this.panelControl_SpeedInvoiceId.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panelControl_SpeedInvoiceId.Size = new System.Drawing.Size(235, 51);
            this.panelControl_SpeedInvoiceId.TabIndex = 5;
            // 
            // SpeedInvoiceNumberForm
            // 
            this.AcceptButton = this.simpleButton_Taeed;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(257, 275);
            this.Controls.Add(this.panelControl_SpeedInvoiceId);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Name = "SpeedInvoiceNumberForm";
            this.Text = "SpeedInvoiceNumberForm";
            this.Load += new System.EventHandler(this.SpeedInvoiceNumberForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.panelControl_SpeedInvoiceId, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SpeedInvoiceId)).EndInit();
            this.panelControl_SpeedInvoiceId.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl_SpeedInvoiceId;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl_SpeedInvoiceId;
    }
}
