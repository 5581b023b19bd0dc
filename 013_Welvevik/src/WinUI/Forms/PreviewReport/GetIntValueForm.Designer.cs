namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class GetIntValueForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetIntValueForm));
            this.textEdit_MyValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MyValue = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MyValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 130);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(461, 51);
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
            // textEdit_MyValue
            // 
            this.textEdit_MyValue.EditValue = "0";
            this.textEdit_MyValue.Location = new System.Drawing.Point(74, 54);
            this.textEdit_MyValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MyValue.Name = "textEdit_MyValue";
            this.textEdit_MyValue.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_MyValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MyValue.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MyValue.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_MyValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MyValue.Properties.EditFormat.FormatString = "N0";
            this.textEdit_MyValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MyValue.Properties.Mask.BeepOnError = true;
            this.textEdit_MyValue.Properties.Mask.EditMask = "N0";
            this.textEdit_MyValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MyValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_MyValue.Properties.MaxLength = 13;
            this.textEdit_MyValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MyValue.Size = new System.Drawing.Size(120, 20);
            this.textEdit_MyValue.TabIndex = 19;
            this.textEdit_MyValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MyValue_KeyPress);
            // 
            // labelControl_MyValue
            // 
            this.labelControl_MyValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MyValue.Appearance.Options.UseFont = true;
            this.labelControl_MyValue.Location = new System.Drawing.Point(199, 57);
            this.labelControl_MyValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MyValue.Name = "labelControl_MyValue";
            this.labelControl_MyValue.Size = new System.Drawing.Size(63, 13);
            this.labelControl_MyValue.TabIndex = 18;
            this.labelControl_MyValue.Text = "labelControl1";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // GetIntValueForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 181);
            this.Controls.Add(this.textEdit_MyValue);
            this.Controls.Add(this.labelControl_MyValue);
            this.Name = "GetIntValueForm";
            this.Text = "GetIntValueForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GetIntValueForm_FormClosing);
            this.Load += new System.EventHandler(this.GetIntValueForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_MyValue, 0);
            this.Controls.SetChildIndex(this.textEdit_MyValue, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MyValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEdit_MyValue;
        private DevExpress.XtraEditors.LabelControl labelControl_MyValue;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
