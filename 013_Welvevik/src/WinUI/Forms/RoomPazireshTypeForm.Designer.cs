namespace Welvevik.WinUI.Forms
{
    partial class RoomPazireshTypeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoomPazireshTypeForm));
            this.textEdit_RoomPazireshTypeName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_RoomPazireshTypeName = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RoomPazireshTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 81);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(438, 50);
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
            // textEdit_RoomPazireshTypeName
            // 
            this.textEdit_RoomPazireshTypeName.EditValue = "";
            this.textEdit_RoomPazireshTypeName.Location = new System.Drawing.Point(28, 37);
            this.textEdit_RoomPazireshTypeName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_RoomPazireshTypeName.Name = "textEdit_RoomPazireshTypeName";
            this.textEdit_RoomPazireshTypeName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_RoomPazireshTypeName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_RoomPazireshTypeName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_RoomPazireshTypeName.Properties.MaxLength = 30;
            this.textEdit_RoomPazireshTypeName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_RoomPazireshTypeName.Size = new System.Drawing.Size(289, 20);
            this.textEdit_RoomPazireshTypeName.TabIndex = 71;
            // 
            // labelControl_RoomPazireshTypeName
            // 
            this.labelControl_RoomPazireshTypeName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_RoomPazireshTypeName.Appearance.Options.UseFont = true;
            this.labelControl_RoomPazireshTypeName.Location = new System.Drawing.Point(322, 40);
            this.labelControl_RoomPazireshTypeName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_RoomPazireshTypeName.Name = "labelControl_RoomPazireshTypeName";
            this.labelControl_RoomPazireshTypeName.Size = new System.Drawing.Size(71, 13);
            this.labelControl_RoomPazireshTypeName.TabIndex = 70;
            this.labelControl_RoomPazireshTypeName.Text = "نام نوع پذیرش :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // RoomPazireshTypeForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 131);
            this.Controls.Add(this.textEdit_RoomPazireshTypeName);
            this.Controls.Add(this.labelControl_RoomPazireshTypeName);
            this.Name = "RoomPazireshTypeForm";
            this.Text = "RoomPazireshTypeForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RoomPazireshTypeForm_FormClosing);
            this.Load += new System.EventHandler(this.RoomPazireshTypeForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_RoomPazireshTypeName, 0);
            this.Controls.SetChildIndex(this.textEdit_RoomPazireshTypeName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RoomPazireshTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit textEdit_RoomPazireshTypeName;
        private DevExpress.XtraEditors.LabelControl labelControl_RoomPazireshTypeName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
