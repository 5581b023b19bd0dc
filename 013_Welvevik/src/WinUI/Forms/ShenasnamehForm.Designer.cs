namespace Welvevik.WinUI.Forms
{
    partial class ShenasnamehForm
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
            this.labelControl_Code = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CodeValue = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_SerialValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_NoskhehValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Serial = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Noskheh = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_EnghezaDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_EnghezaDateCaption = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_LastUpdateDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_LastUpdateDateCaption = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl_Code
            // 
            this.labelControl_Code.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Code.Appearance.Options.UseFont = true;
            this.labelControl_Code.Appearance.Options.UseTextOptions = true;
            this.labelControl_Code.Appearance.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl_Code.AutoEllipsis = true;
            this.labelControl_Code.Location = new System.Drawing.Point(277, 27);
            this.labelControl_Code.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Code.Name = "labelControl_Code";
            this.labelControl_Code.Size = new System.Drawing.Size(59, 13);
            this.labelControl_Code.TabIndex = 0;
            this.labelControl_Code.Text = ": کد نرم افرار";
            // 
            // labelControl_CodeValue
            // 
            this.labelControl_CodeValue.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CodeValue.Appearance.Options.UseFont = true;
            this.labelControl_CodeValue.Appearance.Options.UseTextOptions = true;
            this.labelControl_CodeValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_CodeValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_CodeValue.LineVisible = true;
            this.labelControl_CodeValue.Location = new System.Drawing.Point(5, 27);
            this.labelControl_CodeValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CodeValue.Name = "labelControl_CodeValue";
            this.labelControl_CodeValue.Size = new System.Drawing.Size(266, 19);
            this.labelControl_CodeValue.TabIndex = 1;
            this.labelControl_CodeValue.Text = "13";
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.labelControl_LastUpdateDate);
            this.groupControl1.Controls.Add(this.labelControl_LastUpdateDateCaption);
            this.groupControl1.Controls.Add(this.labelControl_EnghezaDate);
            this.groupControl1.Controls.Add(this.labelControl_EnghezaDateCaption);
            this.groupControl1.Controls.Add(this.labelControl_SerialValue);
            this.groupControl1.Controls.Add(this.labelControl_NoskhehValue);
            this.groupControl1.Controls.Add(this.labelControl_Serial);
            this.groupControl1.Controls.Add(this.labelControl_CodeValue);
            this.groupControl1.Controls.Add(this.labelControl_Noskheh);
            this.groupControl1.Controls.Add(this.labelControl_Code);
            this.groupControl1.Location = new System.Drawing.Point(21, 32);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupControl1.Size = new System.Drawing.Size(392, 213);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "مشخصات نرم افزار";
            // 
            // labelControl_SerialValue
            // 
            this.labelControl_SerialValue.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SerialValue.Appearance.Options.UseFont = true;
            this.labelControl_SerialValue.Appearance.Options.UseTextOptions = true;
            this.labelControl_SerialValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_SerialValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_SerialValue.LineVisible = true;
            this.labelControl_SerialValue.Location = new System.Drawing.Point(5, 95);
            this.labelControl_SerialValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SerialValue.Name = "labelControl_SerialValue";
            this.labelControl_SerialValue.Size = new System.Drawing.Size(266, 19);
            this.labelControl_SerialValue.TabIndex = 4;
            this.labelControl_SerialValue.Text = "100230";
            // 
            // labelControl_NoskhehValue
            // 
            this.labelControl_NoskhehValue.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_NoskhehValue.Appearance.Options.UseFont = true;
            this.labelControl_NoskhehValue.Appearance.Options.UseTextOptions = true;
            this.labelControl_NoskhehValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_NoskhehValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_NoskhehValue.LineVisible = true;
            this.labelControl_NoskhehValue.Location = new System.Drawing.Point(5, 60);
            this.labelControl_NoskhehValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_NoskhehValue.Name = "labelControl_NoskhehValue";
            this.labelControl_NoskhehValue.Size = new System.Drawing.Size(266, 19);
            this.labelControl_NoskhehValue.TabIndex = 3;
            this.labelControl_NoskhehValue.Text = "فروشگاهی - شرکتی پیشرفته";
            // 
            // labelControl_Serial
            // 
            this.labelControl_Serial.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Serial.Appearance.Options.UseFont = true;
            this.labelControl_Serial.Location = new System.Drawing.Point(277, 95);
            this.labelControl_Serial.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Serial.Name = "labelControl_Serial";
            this.labelControl_Serial.Size = new System.Drawing.Size(110, 13);
            this.labelControl_Serial.TabIndex = 2;
            this.labelControl_Serial.Text = ": شماره سریال نرم افزار";
            // 
            // labelControl_Noskheh
            // 
            this.labelControl_Noskheh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Noskheh.Appearance.Options.UseFont = true;
            this.labelControl_Noskheh.Location = new System.Drawing.Point(277, 60);
            this.labelControl_Noskheh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Noskheh.Name = "labelControl_Noskheh";
            this.labelControl_Noskheh.Size = new System.Drawing.Size(76, 13);
            this.labelControl_Noskheh.TabIndex = 1;
            this.labelControl_Noskheh.Text = ": نسخه نرم افزار";
            // 
            // labelControl_EnghezaDate
            // 
            this.labelControl_EnghezaDate.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_EnghezaDate.Appearance.Options.UseFont = true;
            this.labelControl_EnghezaDate.Appearance.Options.UseTextOptions = true;
            this.labelControl_EnghezaDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_EnghezaDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_EnghezaDate.LineVisible = true;
            this.labelControl_EnghezaDate.Location = new System.Drawing.Point(5, 135);
            this.labelControl_EnghezaDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_EnghezaDate.Name = "labelControl_EnghezaDate";
            this.labelControl_EnghezaDate.Size = new System.Drawing.Size(266, 19);
            this.labelControl_EnghezaDate.TabIndex = 6;
            this.labelControl_EnghezaDate.Text = "13";
            // 
            // labelControl_EnghezaDateCaption
            // 
            this.labelControl_EnghezaDateCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_EnghezaDateCaption.Appearance.Options.UseFont = true;
            this.labelControl_EnghezaDateCaption.Appearance.Options.UseTextOptions = true;
            this.labelControl_EnghezaDateCaption.Appearance.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl_EnghezaDateCaption.AutoEllipsis = true;
            this.labelControl_EnghezaDateCaption.Location = new System.Drawing.Point(277, 135);
            this.labelControl_EnghezaDateCaption.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_EnghezaDateCaption.Name = "labelControl_EnghezaDateCaption";
            this.labelControl_EnghezaDateCaption.Size = new System.Drawing.Size(106, 13);
            this.labelControl_EnghezaDateCaption.TabIndex = 5;
            this.labelControl_EnghezaDateCaption.Text = ": تاریخ انقضاء پشتیبانی";
            // 
            // labelControl_LastUpdateDate
            // 
            this.labelControl_LastUpdateDate.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_LastUpdateDate.Appearance.Options.UseFont = true;
            this.labelControl_LastUpdateDate.Appearance.Options.UseTextOptions = true;
            this.labelControl_LastUpdateDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_LastUpdateDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_LastUpdateDate.LineVisible = true;
            this.labelControl_LastUpdateDate.Location = new System.Drawing.Point(5, 173);
            this.labelControl_LastUpdateDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_LastUpdateDate.Name = "labelControl_LastUpdateDate";
            this.labelControl_LastUpdateDate.Size = new System.Drawing.Size(266, 19);
            this.labelControl_LastUpdateDate.TabIndex = 8;
            this.labelControl_LastUpdateDate.Text = "13";
            // 
            // labelControl_LastUpdateDateCaption
            // 
            this.labelControl_LastUpdateDateCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_LastUpdateDateCaption.Appearance.Options.UseFont = true;
            this.labelControl_LastUpdateDateCaption.Appearance.Options.UseTextOptions = true;
            this.labelControl_LastUpdateDateCaption.Appearance.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl_LastUpdateDateCaption.AutoEllipsis = true;
            this.labelControl_LastUpdateDateCaption.Location = new System.Drawing.Point(277, 173);
            this.labelControl_LastUpdateDateCaption.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_LastUpdateDateCaption.Name = "labelControl_LastUpdateDateCaption";
            this.labelControl_LastUpdateDateCaption.Size = new System.Drawing.Size(109, 13);
            this.labelControl_LastUpdateDateCaption.TabIndex = 7;
            this.labelControl_LastUpdateDateCaption.Text = ": تاریخ آخرین بروزرسانی";
            // 
            // ShenasnamehForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 289);
            this.Controls.Add(this.groupControl1);
            this.Name = "ShenasnamehForm";
            this.Text = "ShenasnamehForm";
            this.Load += new System.EventHandler(this.ShenasnamehForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_Code;
        private DevExpress.XtraEditors.LabelControl labelControl_CodeValue;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl_SerialValue;
        private DevExpress.XtraEditors.LabelControl labelControl_NoskhehValue;
        private DevExpress.XtraEditors.LabelControl labelControl_Serial;
        private DevExpress.XtraEditors.LabelControl labelControl_Noskheh;
        private DevExpress.XtraEditors.LabelControl labelControl_LastUpdateDate;
        private DevExpress.XtraEditors.LabelControl labelControl_LastUpdateDateCaption;
        private DevExpress.XtraEditors.LabelControl labelControl_EnghezaDate;
        private DevExpress.XtraEditors.LabelControl labelControl_EnghezaDateCaption;
    }
}
