namespace Welvevik.WinUI.Forms
{
    partial class InvoiceItemHavalehOutAcceptForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceItemHavalehOutAcceptForm));
            this.checkEdit_Print = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_TahvilGirandeh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TahvilGirandeh = new DevExpress.XtraEditors.TextEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.labelControl_TahvilGirandehMobile = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TahvilGirandehMobile = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Print.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahvilGirandeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahvilGirandehMobile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 91);
            this.panelControl_Bottom.Size = new System.Drawing.Size(614, 57);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.TabIndex = 4;
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.TabIndex = 3;
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // checkEdit_Print
            // 
            this.checkEdit_Print.Location = new System.Drawing.Point(12, 11);
            this.checkEdit_Print.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Print.Name = "checkEdit_Print";
            this.checkEdit_Print.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Print.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Print.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Print.Properties.AutoWidth = true;
            this.checkEdit_Print.Properties.Caption = "چاپ بعد از تایید";
            this.checkEdit_Print.Size = new System.Drawing.Size(91, 19);
            this.checkEdit_Print.TabIndex = 218;
            // 
            // labelControl_TahvilGirandeh
            // 
            this.labelControl_TahvilGirandeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TahvilGirandeh.Appearance.Options.UseFont = true;
            this.labelControl_TahvilGirandeh.Location = new System.Drawing.Point(509, 16);
            this.labelControl_TahvilGirandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TahvilGirandeh.Name = "labelControl_TahvilGirandeh";
            this.labelControl_TahvilGirandeh.Size = new System.Drawing.Size(80, 13);
            this.labelControl_TahvilGirandeh.TabIndex = 215;
            this.labelControl_TahvilGirandeh.Text = "نام تحویل گیرنده :";
            // 
            // textEdit_TahvilGirandeh
            // 
            this.textEdit_TahvilGirandeh.EnterMoveNextControl = true;
            this.textEdit_TahvilGirandeh.Location = new System.Drawing.Point(168, 13);
            this.textEdit_TahvilGirandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TahvilGirandeh.Name = "textEdit_TahvilGirandeh";
            this.textEdit_TahvilGirandeh.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_TahvilGirandeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TahvilGirandeh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TahvilGirandeh.Properties.MaxLength = 121;
            this.textEdit_TahvilGirandeh.Size = new System.Drawing.Size(337, 20);
            this.textEdit_TahvilGirandeh.TabIndex = 1;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // labelControl_TahvilGirandehMobile
            // 
            this.labelControl_TahvilGirandehMobile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TahvilGirandehMobile.Appearance.Options.UseFont = true;
            this.labelControl_TahvilGirandehMobile.Location = new System.Drawing.Point(509, 40);
            this.labelControl_TahvilGirandehMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TahvilGirandehMobile.Name = "labelControl_TahvilGirandehMobile";
            this.labelControl_TahvilGirandehMobile.Size = new System.Drawing.Size(95, 13);
            this.labelControl_TahvilGirandehMobile.TabIndex = 220;
            this.labelControl_TahvilGirandehMobile.Text = "موبایل تحویل گیرنده :";
            // 
            // textEdit_TahvilGirandehMobile
            // 
            this.textEdit_TahvilGirandehMobile.EnterMoveNextControl = true;
            this.textEdit_TahvilGirandehMobile.Location = new System.Drawing.Point(340, 37);
            this.textEdit_TahvilGirandehMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TahvilGirandehMobile.Name = "textEdit_TahvilGirandehMobile";
            this.textEdit_TahvilGirandehMobile.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_TahvilGirandehMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TahvilGirandehMobile.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TahvilGirandehMobile.Properties.MaxLength = 20;
            this.textEdit_TahvilGirandehMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TahvilGirandehMobile.Size = new System.Drawing.Size(165, 20);
            this.textEdit_TahvilGirandehMobile.TabIndex = 2;
            this.textEdit_TahvilGirandehMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_TahvilGirandehMobile_KeyPress);
            // 
            // InvoiceItemHavalehOutAcceptForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 148);
            this.Controls.Add(this.labelControl_TahvilGirandehMobile);
            this.Controls.Add(this.textEdit_TahvilGirandehMobile);
            this.Controls.Add(this.checkEdit_Print);
            this.Controls.Add(this.labelControl_TahvilGirandeh);
            this.Controls.Add(this.textEdit_TahvilGirandeh);
            this.Name = "InvoiceItemHavalehOutAcceptForm";
            this.Text = "InvoiceItemHavalehOutAcceptForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvoiceItemHavalehOutAcceptForm_FormClosing);
            this.Load += new System.EventHandler(this.InvoiceItemHavalehOutAcceptForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.textEdit_TahvilGirandeh, 0);
            this.Controls.SetChildIndex(this.labelControl_TahvilGirandeh, 0);
            this.Controls.SetChildIndex(this.checkEdit_Print, 0);
            this.Controls.SetChildIndex(this.textEdit_TahvilGirandehMobile, 0);
            this.Controls.SetChildIndex(this.labelControl_TahvilGirandehMobile, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Print.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahvilGirandeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahvilGirandehMobile.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.CheckEdit checkEdit_Print;
        private DevExpress.XtraEditors.LabelControl labelControl_TahvilGirandeh;
        private DevExpress.XtraEditors.TextEdit textEdit_TahvilGirandeh;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.LabelControl labelControl_TahvilGirandehMobile;
        private DevExpress.XtraEditors.TextEdit textEdit_TahvilGirandehMobile;
    }
}
