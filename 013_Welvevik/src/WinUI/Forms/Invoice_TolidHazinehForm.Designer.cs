namespace Welvevik.WinUI.Forms
{
    partial class Invoice_TolidHazinehForm
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Invoice_TolidHazinehForm));
            this.lookUpEdit_Sarfasl = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Sarfasl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_HazinehValue = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_HazinehValue = new DevExpress.XtraEditors.TextEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Sarfasl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HazinehValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 100);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(557, 53);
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
            // lookUpEdit_Sarfasl
            // 
            this.lookUpEdit_Sarfasl.Location = new System.Drawing.Point(55, 24);
            this.lookUpEdit_Sarfasl.Name = "lookUpEdit_Sarfasl";
            this.lookUpEdit_Sarfasl.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Sarfasl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Sarfasl.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Sarfasl.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Sarfasl.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Sarfasl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Sarfasl.Size = new System.Drawing.Size(245, 20);
            this.lookUpEdit_Sarfasl.TabIndex = 16;
            this.lookUpEdit_Sarfasl.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Sarfasl_QueryPopUp);
            // 
            // labelControl_Sarfasl
            // 
            this.labelControl_Sarfasl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Sarfasl.Appearance.Options.UseFont = true;
            this.labelControl_Sarfasl.Location = new System.Drawing.Point(305, 29);
            this.labelControl_Sarfasl.Name = "labelControl_Sarfasl";
            this.labelControl_Sarfasl.Size = new System.Drawing.Size(164, 13);
            this.labelControl_Sarfasl.TabIndex = 15;
            this.labelControl_Sarfasl.Text = "انتخاب سرفصل مرتبط به هزینه تولید";
            // 
            // labelControl_HazinehValue
            // 
            this.labelControl_HazinehValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_HazinehValue.Appearance.Options.UseFont = true;
            this.labelControl_HazinehValue.Location = new System.Drawing.Point(305, 51);
            this.labelControl_HazinehValue.Name = "labelControl_HazinehValue";
            this.labelControl_HazinehValue.Size = new System.Drawing.Size(56, 13);
            this.labelControl_HazinehValue.TabIndex = 24;
            this.labelControl_HazinehValue.Text = "مبلغ هزینه :";
            // 
            // textEdit_HazinehValue
            // 
            this.textEdit_HazinehValue.EditValue = "0";
            this.textEdit_HazinehValue.Location = new System.Drawing.Point(101, 49);
            this.textEdit_HazinehValue.Name = "textEdit_HazinehValue";
            this.textEdit_HazinehValue.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_HazinehValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_HazinehValue.Properties.Appearance.Options.UseFont = true;
            this.textEdit_HazinehValue.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_HazinehValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_HazinehValue.Properties.EditFormat.FormatString = "N0";
            this.textEdit_HazinehValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_HazinehValue.Properties.Mask.BeepOnError = true;
            this.textEdit_HazinehValue.Properties.Mask.EditMask = "N0";
            this.textEdit_HazinehValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_HazinehValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_HazinehValue.Properties.MaxLength = 13;
            this.textEdit_HazinehValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_HazinehValue.Size = new System.Drawing.Size(199, 20);
            this.textEdit_HazinehValue.TabIndex = 23;
            this.textEdit_HazinehValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_HazinehValue_KeyPress);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // Invoice_TolidHazinehForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 153);
            this.Controls.Add(this.labelControl_HazinehValue);
            this.Controls.Add(this.textEdit_HazinehValue);
            this.Controls.Add(this.lookUpEdit_Sarfasl);
            this.Controls.Add(this.labelControl_Sarfasl);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "Invoice_TolidHazinehForm";
            this.Text = "Invoice_TolidHazinehForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Invoice_TolidHazinehForm_FormClosing);
            this.Load += new System.EventHandler(this.Invoice_TolidHazinehForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_Sarfasl, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Sarfasl, 0);
            this.Controls.SetChildIndex(this.textEdit_HazinehValue, 0);
            this.Controls.SetChildIndex(this.labelControl_HazinehValue, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Sarfasl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HazinehValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Sarfasl;
        private DevExpress.XtraEditors.LabelControl labelControl_Sarfasl;
        private DevExpress.XtraEditors.LabelControl labelControl_HazinehValue;
        private DevExpress.XtraEditors.TextEdit textEdit_HazinehValue;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
