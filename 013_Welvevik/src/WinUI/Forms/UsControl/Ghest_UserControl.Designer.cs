namespace Welvevik.WinUI.Forms.UsControl
{
    partial class Ghest_UserControl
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
            this.groupControl_ControlPrinterQueue = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_GhestComment2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_GhestComment2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_GhestComment1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_GhestComment1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_GhestNoteBookName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_GhestNoteBookName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ControlPrinterQueue)).BeginInit();
            this.groupControl_ControlPrinterQueue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GhestComment2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GhestComment1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GhestNoteBookName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_ControlPrinterQueue
            // 
            this.groupControl_ControlPrinterQueue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_ControlPrinterQueue.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ControlPrinterQueue.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ControlPrinterQueue.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ControlPrinterQueue.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ControlPrinterQueue.Controls.Add(this.textEdit_GhestComment2);
            this.groupControl_ControlPrinterQueue.Controls.Add(this.labelControl_GhestComment2);
            this.groupControl_ControlPrinterQueue.Controls.Add(this.textEdit_GhestComment1);
            this.groupControl_ControlPrinterQueue.Controls.Add(this.labelControl_GhestComment1);
            this.groupControl_ControlPrinterQueue.Controls.Add(this.textEdit_GhestNoteBookName);
            this.groupControl_ControlPrinterQueue.Controls.Add(this.labelControl_GhestNoteBookName);
            this.groupControl_ControlPrinterQueue.Location = new System.Drawing.Point(76, 11);
            this.groupControl_ControlPrinterQueue.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_ControlPrinterQueue.Name = "groupControl_ControlPrinterQueue";
            this.groupControl_ControlPrinterQueue.Size = new System.Drawing.Size(528, 119);
            this.groupControl_ControlPrinterQueue.TabIndex = 81;
            this.groupControl_ControlPrinterQueue.Text = "تنظیمات چاپ دفترچه قسط";
            // 
            // textEdit_GhestComment2
            // 
            this.textEdit_GhestComment2.Location = new System.Drawing.Point(14, 76);
            this.textEdit_GhestComment2.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_GhestComment2.Name = "textEdit_GhestComment2";
            this.textEdit_GhestComment2.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_GhestComment2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_GhestComment2.Properties.Appearance.Options.UseFont = true;
            this.textEdit_GhestComment2.Properties.MaxLength = 100;
            this.textEdit_GhestComment2.Size = new System.Drawing.Size(352, 20);
            this.textEdit_GhestComment2.TabIndex = 13;
            this.textEdit_GhestComment2.ToolTip = "تنظیم سراسری";
            this.textEdit_GhestComment2.TextChanged += new System.EventHandler(this.textEdit_GhestComment2_TextChanged);
            // 
            // labelControl_GhestComment2
            // 
            this.labelControl_GhestComment2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_GhestComment2.Appearance.Options.UseFont = true;
            this.labelControl_GhestComment2.Location = new System.Drawing.Point(368, 78);
            this.labelControl_GhestComment2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_GhestComment2.Name = "labelControl_GhestComment2";
            this.labelControl_GhestComment2.Size = new System.Drawing.Size(141, 13);
            this.labelControl_GhestComment2.TabIndex = 12;
            this.labelControl_GhestComment2.Text = "توضیحات دوم انتهایی دفترچه  :";
            // 
            // textEdit_GhestComment1
            // 
            this.textEdit_GhestComment1.Location = new System.Drawing.Point(14, 54);
            this.textEdit_GhestComment1.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_GhestComment1.Name = "textEdit_GhestComment1";
            this.textEdit_GhestComment1.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_GhestComment1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_GhestComment1.Properties.Appearance.Options.UseFont = true;
            this.textEdit_GhestComment1.Properties.MaxLength = 100;
            this.textEdit_GhestComment1.Size = new System.Drawing.Size(352, 20);
            this.textEdit_GhestComment1.TabIndex = 11;
            this.textEdit_GhestComment1.ToolTip = "تنظیم سراسری";
            this.textEdit_GhestComment1.TextChanged += new System.EventHandler(this.textEdit_GhestComment1_TextChanged);
            // 
            // labelControl_GhestComment1
            // 
            this.labelControl_GhestComment1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_GhestComment1.Appearance.Options.UseFont = true;
            this.labelControl_GhestComment1.Location = new System.Drawing.Point(370, 57);
            this.labelControl_GhestComment1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_GhestComment1.Name = "labelControl_GhestComment1";
            this.labelControl_GhestComment1.Size = new System.Drawing.Size(139, 13);
            this.labelControl_GhestComment1.TabIndex = 10;
            this.labelControl_GhestComment1.Text = "توضیحات اول انتهایی دفترچه  :";
            // 
            // textEdit_GhestNoteBookName
            // 
            this.textEdit_GhestNoteBookName.Location = new System.Drawing.Point(14, 33);
            this.textEdit_GhestNoteBookName.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_GhestNoteBookName.Name = "textEdit_GhestNoteBookName";
            this.textEdit_GhestNoteBookName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_GhestNoteBookName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_GhestNoteBookName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_GhestNoteBookName.Properties.MaxLength = 60;
            this.textEdit_GhestNoteBookName.Size = new System.Drawing.Size(352, 20);
            this.textEdit_GhestNoteBookName.TabIndex = 9;
            this.textEdit_GhestNoteBookName.ToolTip = "تنظیم سراسری";
            this.textEdit_GhestNoteBookName.TextChanged += new System.EventHandler(this.textEdit_GhestNoteBookName_TextChanged);
            // 
            // labelControl_GhestNoteBookName
            // 
            this.labelControl_GhestNoteBookName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_GhestNoteBookName.Appearance.Options.UseFont = true;
            this.labelControl_GhestNoteBookName.Location = new System.Drawing.Point(370, 35);
            this.labelControl_GhestNoteBookName.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_GhestNoteBookName.Name = "labelControl_GhestNoteBookName";
            this.labelControl_GhestNoteBookName.Size = new System.Drawing.Size(96, 13);
            this.labelControl_GhestNoteBookName.TabIndex = 8;
            this.labelControl_GhestNoteBookName.Text = "عنوان دفترچه قسط :";
            // 
            // Ghest_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl_ControlPrinterQueue);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "Ghest_UserControl";
            this.Size = new System.Drawing.Size(614, 518);
            this.Load += new System.EventHandler(this.Ghest_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ControlPrinterQueue)).EndInit();
            this.groupControl_ControlPrinterQueue.ResumeLayout(false);
            this.groupControl_ControlPrinterQueue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GhestComment2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GhestComment1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GhestNoteBookName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl_ControlPrinterQueue;
        private DevExpress.XtraEditors.TextEdit textEdit_GhestComment2;
        private DevExpress.XtraEditors.LabelControl labelControl_GhestComment2;
        private DevExpress.XtraEditors.TextEdit textEdit_GhestComment1;
        private DevExpress.XtraEditors.LabelControl labelControl_GhestComment1;
        private DevExpress.XtraEditors.TextEdit textEdit_GhestNoteBookName;
        private DevExpress.XtraEditors.LabelControl labelControl_GhestNoteBookName;
    }
}
