namespace Welvevik.WinUI.Forms
{
    partial class SpeedInvoice_NahveyeLandevaniForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpeedInvoice_NahveyeLandevaniForm));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Landevani = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_TotalTextFarsi = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.textEdit_Mandeh = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_TotalInvoice = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Landevani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalInvoice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 185);
            this.panelControl_Bottom.Size = new System.Drawing.Size(414, 57);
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
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(278, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "مبلغ فاکتور :";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(278, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "مبلغ دریافتی :";
            // 
            // textEdit_Landevani
            // 
            this.textEdit_Landevani.EditValue = "0";
            this.textEdit_Landevani.Location = new System.Drawing.Point(104, 47);
            this.textEdit_Landevani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Landevani.Name = "textEdit_Landevani";
            this.textEdit_Landevani.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_Landevani.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Landevani.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Landevani.Properties.Mask.EditMask = "n0";
            this.textEdit_Landevani.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Landevani.Properties.MaxLength = 13;
            this.textEdit_Landevani.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Landevani.Size = new System.Drawing.Size(168, 20);
            this.textEdit_Landevani.TabIndex = 18;
            this.textEdit_Landevani.EditValueChanged += new System.EventHandler(this.textEdit_Landevani_EditValueChanged);
            this.textEdit_Landevani.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Landevani_KeyPress);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(278, 75);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(46, 13);
            this.labelControl3.TabIndex = 19;
            this.labelControl3.Text = "باقیمانده :";
            // 
            // labelControl_TotalTextFarsi
            // 
            this.labelControl_TotalTextFarsi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_TotalTextFarsi.Appearance.Options.UseFont = true;
            this.labelControl_TotalTextFarsi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_TotalTextFarsi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.labelControl_TotalTextFarsi.Location = new System.Drawing.Point(11, 113);
            this.labelControl_TotalTextFarsi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TotalTextFarsi.Name = "labelControl_TotalTextFarsi";
            this.labelControl_TotalTextFarsi.Size = new System.Drawing.Size(365, 17);
            this.labelControl_TotalTextFarsi.TabIndex = 209;
            this.labelControl_TotalTextFarsi.Text = "صفر ریال";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // textEdit_Mandeh
            // 
            this.textEdit_Mandeh.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEdit_Mandeh.Location = new System.Drawing.Point(104, 72);
            this.textEdit_Mandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Mandeh.Name = "textEdit_Mandeh";
            this.textEdit_Mandeh.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Mandeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Mandeh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Mandeh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Mandeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Mandeh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Mandeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Mandeh.Properties.Mask.EditMask = "n0";
            this.textEdit_Mandeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Mandeh.Properties.MaxLength = 13;
            this.textEdit_Mandeh.Properties.ReadOnly = true;
            this.textEdit_Mandeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Mandeh.Size = new System.Drawing.Size(168, 20);
            this.textEdit_Mandeh.TabIndex = 210;
            // 
            // textEdit_TotalInvoice
            // 
            this.textEdit_TotalInvoice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEdit_TotalInvoice.Location = new System.Drawing.Point(104, 23);
            this.textEdit_TotalInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TotalInvoice.Name = "textEdit_TotalInvoice";
            this.textEdit_TotalInvoice.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_TotalInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TotalInvoice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TotalInvoice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_TotalInvoice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TotalInvoice.Properties.Mask.EditMask = "n0";
            this.textEdit_TotalInvoice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_TotalInvoice.Properties.MaxLength = 13;
            this.textEdit_TotalInvoice.Properties.ReadOnly = true;
            this.textEdit_TotalInvoice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TotalInvoice.Size = new System.Drawing.Size(168, 20);
            this.textEdit_TotalInvoice.TabIndex = 211;
            // 
            // SpeedInvoice_NahveyeLandevaniForm
            // 
            this.AcceptButton = this.simpleButton_Taeed;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 242);
            this.Controls.Add(this.textEdit_TotalInvoice);
            this.Controls.Add(this.textEdit_Mandeh);
            this.Controls.Add(this.labelControl_TotalTextFarsi);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEdit_Landevani);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "SpeedInvoice_NahveyeLandevaniForm";
            this.Text = "SpeedInvoice_NahveyeLandevaniForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SpeedInvoice_NahveyeLandevaniForm_FormClosing);
            this.Load += new System.EventHandler(this.SpeedInvoice_NahveyeLandevaniForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.textEdit_Landevani, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.labelControl_TotalTextFarsi, 0);
            this.Controls.SetChildIndex(this.textEdit_Mandeh, 0);
            this.Controls.SetChildIndex(this.textEdit_TotalInvoice, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Landevani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalInvoice.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_Landevani;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl_TotalTextFarsi;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.TextEdit textEdit_TotalInvoice;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandeh;
    }
}
