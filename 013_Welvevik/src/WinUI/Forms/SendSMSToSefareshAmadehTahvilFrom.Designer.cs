namespace Welvevik.WinUI.Forms
{
    partial class SendSMSToSefareshAmadehTahvilFrom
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendSMSToSefareshAmadehTahvilFrom));
            this.labelControl_TextEndSMS = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_TextEndSMS = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_TextEndSMS.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 158);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(363, 52);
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
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // labelControl_TextEndSMS
            // 
            this.labelControl_TextEndSMS.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TextEndSMS.Appearance.Options.UseFont = true;
            this.labelControl_TextEndSMS.Location = new System.Drawing.Point(253, 6);
            this.labelControl_TextEndSMS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TextEndSMS.Name = "labelControl_TextEndSMS";
            this.labelControl_TextEndSMS.Size = new System.Drawing.Size(91, 13);
            this.labelControl_TextEndSMS.TabIndex = 205;
            this.labelControl_TextEndSMS.Text = "متن انتهایی پیامک :";
            // 
            // memoEdit_TextEndSMS
            // 
            this.memoEdit_TextEndSMS.EditValue = "";
            this.memoEdit_TextEndSMS.Location = new System.Drawing.Point(14, 24);
            this.memoEdit_TextEndSMS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoEdit_TextEndSMS.Name = "memoEdit_TextEndSMS";
            this.memoEdit_TextEndSMS.Parmida_ActivePlusMultiKeys = false;
            this.memoEdit_TextEndSMS.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit_TextEndSMS.Properties.Appearance.Options.UseFont = true;
            this.memoEdit_TextEndSMS.Properties.MaxLength = 100;
            this.memoEdit_TextEndSMS.Size = new System.Drawing.Size(335, 128);
            this.memoEdit_TextEndSMS.TabIndex = 227;
            // 
            // SendSMSToSefareshAmadehTahvilFrom
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 210);
            this.Controls.Add(this.memoEdit_TextEndSMS);
            this.Controls.Add(this.labelControl_TextEndSMS);
            this.Name = "SendSMSToSefareshAmadehTahvilFrom";
            this.Text = "SendSMSToSefareshAmadehTahvilFrom";
            this.Load += new System.EventHandler(this.SendSMSToSefareshAmadehTahvilFrom_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_TextEndSMS, 0);
            this.Controls.SetChildIndex(this.memoEdit_TextEndSMS, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_TextEndSMS.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_TextEndSMS;
        private DevExpress.XtraEditors.MemoEdit memoEdit_TextEndSMS;
    }
}
