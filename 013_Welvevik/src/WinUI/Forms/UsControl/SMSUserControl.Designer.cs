using System.Drawing;

namespace Welvevik.WinUI.Forms.UsControl
{
    partial class SMSUserControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            groupControl_SMS = new DevExpress.XtraEditors.GroupControl();
            checkEdit_InvoiceOuterSMS = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)groupControl_SMS).BeginInit();
            groupControl_SMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEdit_InvoiceOuterSMS.Properties).BeginInit();
            SuspendLayout();
            groupControl_SMS.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            groupControl_SMS.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupControl_SMS.AppearanceCaption.Options.UseFont = true;
            groupControl_SMS.AppearanceCaption.Options.UseTextOptions = true;
            groupControl_SMS.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            groupControl_SMS.Controls.Add(checkEdit_InvoiceOuterSMS);
            groupControl_SMS.Location = new Point(189, 2);
            groupControl_SMS.Margin = new System.Windows.Forms.Padding(2);
            groupControl_SMS.Name = "groupControl_SMS";
            groupControl_SMS.Size = new Size(328, 60);
            groupControl_SMS.TabIndex = 0;
            groupControl_SMS.Text = "پیامک فاکتور";
            checkEdit_InvoiceOuterSMS.Location = new Point(92, 30);
            checkEdit_InvoiceOuterSMS.Margin = new System.Windows.Forms.Padding(2);
            checkEdit_InvoiceOuterSMS.Name = "checkEdit_InvoiceOuterSMS";
            checkEdit_InvoiceOuterSMS.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkEdit_InvoiceOuterSMS.Properties.Appearance.Options.UseFont = true;
            checkEdit_InvoiceOuterSMS.Properties.AutoWidth = true;
            checkEdit_InvoiceOuterSMS.Properties.Caption = "ارسال پیامک فاکتور بیرون بر به طرف حساب";
            checkEdit_InvoiceOuterSMS.Size = new Size(233, 19);
            checkEdit_InvoiceOuterSMS.TabIndex = 0;
            checkEdit_InvoiceOuterSMS.ToolTip = "تنظیم سراسری";
            checkEdit_InvoiceOuterSMS.CheckedChanged += checkEdit_InvoiceOuterSMS_CheckedChanged;
            Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupControl_SMS);
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Name = "SMSUserControl";
            Size = new Size(532, 518);
            Load += SMSUserControl_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl_SMS).EndInit();
            groupControl_SMS.ResumeLayout(false);
            groupControl_SMS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)checkEdit_InvoiceOuterSMS.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl_SMS;
        private DevExpress.XtraEditors.CheckEdit checkEdit_InvoiceOuterSMS;
    }
}
