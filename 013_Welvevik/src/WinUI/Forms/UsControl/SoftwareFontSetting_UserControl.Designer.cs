namespace Welvevik.WinUI.Forms.UsControl
{
    partial class SoftwareFontSetting_UserControl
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
            this.simpleButton_GridCaptionFont = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_GridCaptionFont = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_GridCaptionFont = new DevExpress.XtraEditors.LabelControl();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GridCaptionFont.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton_GridCaptionFont
            // 
            this.simpleButton_GridCaptionFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_GridCaptionFont.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_GridCaptionFont.Appearance.Options.UseFont = true;
            this.simpleButton_GridCaptionFont.Location = new System.Drawing.Point(256, 11);
            this.simpleButton_GridCaptionFont.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_GridCaptionFont.Name = "simpleButton_GridCaptionFont";
            this.simpleButton_GridCaptionFont.Size = new System.Drawing.Size(19, 21);
            this.simpleButton_GridCaptionFont.TabIndex = 125;
            this.simpleButton_GridCaptionFont.Text = "...";
            this.simpleButton_GridCaptionFont.ToolTip = "حساس به نام کامپیوتر";
            this.simpleButton_GridCaptionFont.Click += new System.EventHandler(this.simpleButton_GridCaptionFont_Click);
            // 
            // textEdit_GridCaptionFont
            // 
            this.textEdit_GridCaptionFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_GridCaptionFont.Location = new System.Drawing.Point(280, 13);
            this.textEdit_GridCaptionFont.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_GridCaptionFont.Name = "textEdit_GridCaptionFont";
            this.textEdit_GridCaptionFont.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_GridCaptionFont.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_GridCaptionFont.Properties.Appearance.Options.UseFont = true;
            this.textEdit_GridCaptionFont.Properties.ReadOnly = true;
            this.textEdit_GridCaptionFont.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_GridCaptionFont.Size = new System.Drawing.Size(237, 20);
            this.textEdit_GridCaptionFont.TabIndex = 124;
            // 
            // labelControl_GridCaptionFont
            // 
            this.labelControl_GridCaptionFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_GridCaptionFont.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_GridCaptionFont.Appearance.Options.UseFont = true;
            this.labelControl_GridCaptionFont.Location = new System.Drawing.Point(521, 15);
            this.labelControl_GridCaptionFont.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_GridCaptionFont.Name = "labelControl_GridCaptionFont";
            this.labelControl_GridCaptionFont.Size = new System.Drawing.Size(94, 13);
            this.labelControl_GridCaptionFont.TabIndex = 123;
            this.labelControl_GridCaptionFont.Text = "فونت عنوان ستونها :";
            // 
            // SoftwareFontSetting_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButton_GridCaptionFont);
            this.Controls.Add(this.textEdit_GridCaptionFont);
            this.Controls.Add(this.labelControl_GridCaptionFont);
            this.Name = "SoftwareFontSetting_UserControl";
            this.Size = new System.Drawing.Size(627, 516);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GridCaptionFont.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton simpleButton_GridCaptionFont;
        private DevExpress.XtraEditors.TextEdit textEdit_GridCaptionFont;
        private DevExpress.XtraEditors.LabelControl labelControl_GridCaptionFont;
        private System.Windows.Forms.FontDialog fontDialog1;
    }
}
