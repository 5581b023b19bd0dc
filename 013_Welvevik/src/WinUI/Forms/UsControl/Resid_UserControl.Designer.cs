using System.Drawing;

namespace Welvevik.WinUI.Forms.UsControl
{
    partial class Resid_UserControl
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            groupControl_ControlPrinterQueue = new DevExpress.XtraEditors.GroupControl();
            checkEdit_InsertMySpecInMali = new DevExpress.XtraEditors.CheckEdit();
            checkEdit_ShowMandehInResid = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)groupControl_ControlPrinterQueue).BeginInit();
            groupControl_ControlPrinterQueue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEdit_InsertMySpecInMali.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit_ShowMandehInResid.Properties).BeginInit();
            SuspendLayout();
            groupControl_ControlPrinterQueue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            groupControl_ControlPrinterQueue.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupControl_ControlPrinterQueue.AppearanceCaption.Options.UseFont = true;
            groupControl_ControlPrinterQueue.AppearanceCaption.Options.UseTextOptions = true;
            groupControl_ControlPrinterQueue.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            groupControl_ControlPrinterQueue.Controls.Add(checkEdit_InsertMySpecInMali);
            groupControl_ControlPrinterQueue.Controls.Add(checkEdit_ShowMandehInResid);
            groupControl_ControlPrinterQueue.Location = new Point(189, 2);
            groupControl_ControlPrinterQueue.Margin = new System.Windows.Forms.Padding(2);
            groupControl_ControlPrinterQueue.Name = "groupControl_ControlPrinterQueue";
            groupControl_ControlPrinterQueue.Size = new Size(328, 84);
            groupControl_ControlPrinterQueue.TabIndex = 78;
            groupControl_ControlPrinterQueue.Text = "امور مالی";
            checkEdit_InsertMySpecInMali.Location = new Point(116, 50);
            checkEdit_InsertMySpecInMali.Margin = new System.Windows.Forms.Padding(2);
            checkEdit_InsertMySpecInMali.Name = "checkEdit_InsertMySpecInMali";
            checkEdit_InsertMySpecInMali.Parmida_ActivePlusMultiKeys = false;
            checkEdit_InsertMySpecInMali.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkEdit_InsertMySpecInMali.Properties.Appearance.Options.UseFont = true;
            checkEdit_InsertMySpecInMali.Properties.AutoWidth = true;
            checkEdit_InsertMySpecInMali.Properties.Caption = "درج مشخصات خودمان در رسید امور مالی";
            checkEdit_InsertMySpecInMali.Size = new Size(210, 19);
            checkEdit_InsertMySpecInMali.TabIndex = 76;
            checkEdit_InsertMySpecInMali.ToolTip = "تنظیم سراسری";
            checkEdit_InsertMySpecInMali.CheckedChanged += checkEdit_InsertMySpecInMali_CheckedChanged;
            checkEdit_ShowMandehInResid.Location = new Point(92, 30);
            checkEdit_ShowMandehInResid.Margin = new System.Windows.Forms.Padding(2);
            checkEdit_ShowMandehInResid.Name = "checkEdit_ShowMandehInResid";
            checkEdit_ShowMandehInResid.Parmida_ActivePlusMultiKeys = false;
            checkEdit_ShowMandehInResid.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkEdit_ShowMandehInResid.Properties.Appearance.Options.UseFont = true;
            checkEdit_ShowMandehInResid.Properties.AutoWidth = true;
            checkEdit_ShowMandehInResid.Properties.Caption = "نمایش مانده حساب شخص در رسید امور مالی";
            checkEdit_ShowMandehInResid.Size = new Size(233, 19);
            checkEdit_ShowMandehInResid.TabIndex = 75;
            checkEdit_ShowMandehInResid.ToolTip = "تنظیم سراسری";
            checkEdit_ShowMandehInResid.CheckedChanged += checkEdit_ShowMandehInResid_CheckedChanged;
            Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupControl_ControlPrinterQueue);
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Name = "Resid_UserControl";
            Size = new Size(532, 518);
            Load += Resid_UserControl_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl_ControlPrinterQueue).EndInit();
            groupControl_ControlPrinterQueue.ResumeLayout(false);
            groupControl_ControlPrinterQueue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)checkEdit_InsertMySpecInMali.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit_ShowMandehInResid.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl_ControlPrinterQueue;
        private DevExpress.XtraEditors.CheckEdit checkEdit_InsertMySpecInMali;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowMandehInResid;
    }
}
