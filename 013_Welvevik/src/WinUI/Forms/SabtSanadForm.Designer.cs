namespace Welvevik.WinUI.Forms
{
    partial class SabtSanadForm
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
            this.labelControl_SanadId = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SanadNumber1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SanadNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SanadNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_SanadId = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 177);
            this.panelControl_Bottom.Size = new System.Drawing.Size(609, 68);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(154, 47);
            this.simpleButton_Enseraf.Visible = false;
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.Size = new System.Drawing.Size(154, 47);
            // 
            // labelControl_SanadId
            // 
            this.labelControl_SanadId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadId.Appearance.Options.UseFont = true;
            this.labelControl_SanadId.Location = new System.Drawing.Point(401, 37);
            this.labelControl_SanadId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl_SanadId.Name = "labelControl_SanadId";
            this.labelControl_SanadId.Size = new System.Drawing.Size(102, 16);
            this.labelControl_SanadId.TabIndex = 53;
            this.labelControl_SanadId.Text = "شماره ثابت سند :";
            // 
            // labelControl_SanadNumber1
            // 
            this.labelControl_SanadNumber1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadNumber1.Appearance.Options.UseFont = true;
            this.labelControl_SanadNumber1.Location = new System.Drawing.Point(42, 100);
            this.labelControl_SanadNumber1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl_SanadNumber1.Name = "labelControl_SanadNumber1";
            this.labelControl_SanadNumber1.Size = new System.Drawing.Size(97, 16);
            this.labelControl_SanadNumber1.TabIndex = 54;
            this.labelControl_SanadNumber1.Text = "عملیات انجام شد";
            // 
            // labelControl_SanadNumber
            // 
            this.labelControl_SanadNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadNumber.Appearance.Options.UseFont = true;
            this.labelControl_SanadNumber.Location = new System.Drawing.Point(401, 100);
            this.labelControl_SanadNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl_SanadNumber.Name = "labelControl_SanadNumber";
            this.labelControl_SanadNumber.Size = new System.Drawing.Size(100, 16);
            this.labelControl_SanadNumber.TabIndex = 55;
            this.labelControl_SanadNumber.Text = "طی سند شماره :";
            // 
            // textEdit_SanadNumber
            // 
            this.textEdit_SanadNumber.Location = new System.Drawing.Point(162, 90);
            this.textEdit_SanadNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit_SanadNumber.Name = "textEdit_SanadNumber";
            this.textEdit_SanadNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SanadNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SanadNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SanadNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_SanadNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_SanadNumber.Properties.ReadOnly = true;
            this.textEdit_SanadNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SanadNumber.Size = new System.Drawing.Size(232, 32);
            this.textEdit_SanadNumber.TabIndex = 56;
            // 
            // textEdit_SanadId
            // 
            this.textEdit_SanadId.Location = new System.Drawing.Point(162, 27);
            this.textEdit_SanadId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit_SanadId.Name = "textEdit_SanadId";
            this.textEdit_SanadId.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SanadId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SanadId.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SanadId.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_SanadId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_SanadId.Properties.ReadOnly = true;
            this.textEdit_SanadId.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SanadId.Size = new System.Drawing.Size(232, 32);
            this.textEdit_SanadId.TabIndex = 57;
            // 
            // SabtSanadForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 245);
            this.Controls.Add(this.textEdit_SanadId);
            this.Controls.Add(this.textEdit_SanadNumber);
            this.Controls.Add(this.labelControl_SanadNumber);
            this.Controls.Add(this.labelControl_SanadNumber1);
            this.Controls.Add(this.labelControl_SanadId);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "SabtSanadForm";
            this.Text = "SabtSanadForm";
            this.Load += new System.EventHandler(this.SabtSanadForm_Load);
            this.Controls.SetChildIndex(this.labelControl_SanadId, 0);
            this.Controls.SetChildIndex(this.labelControl_SanadNumber1, 0);
            this.Controls.SetChildIndex(this.labelControl_SanadNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_SanadNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_SanadId, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadId.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl_SanadId;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadNumber1;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_SanadNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_SanadId;
    }
}
