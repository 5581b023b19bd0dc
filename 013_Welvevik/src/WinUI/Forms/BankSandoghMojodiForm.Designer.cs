using System.Drawing;

namespace Welvevik.WinUI.Forms
{
    partial class BankSandoghMojodiForm
    {
        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankSandoghMojodiForm));
            this.labelControl_Mojodi = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Mojodi = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_HesabName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_HesabName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mojodi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HesabName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 87);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(356, 52);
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
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // labelControl_Mojodi
            // 
            this.labelControl_Mojodi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Mojodi.Appearance.Options.UseFont = true;
            this.labelControl_Mojodi.Location = new System.Drawing.Point(279, 47);
            this.labelControl_Mojodi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Mojodi.Name = "labelControl_Mojodi";
            this.labelControl_Mojodi.Size = new System.Drawing.Size(45, 13);
            this.labelControl_Mojodi.TabIndex = 24;
            this.labelControl_Mojodi.Text = "موجودی :";
            // 
            // textEdit_Mojodi
            // 
            this.textEdit_Mojodi.EditValue = "0";
            this.textEdit_Mojodi.Location = new System.Drawing.Point(141, 45);
            this.textEdit_Mojodi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Mojodi.Name = "textEdit_Mojodi";
            this.textEdit_Mojodi.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Mojodi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Mojodi.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Mojodi.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Mojodi.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Mojodi.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Mojodi.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Mojodi.Properties.Mask.BeepOnError = true;
            this.textEdit_Mojodi.Properties.Mask.EditMask = "N0";
            this.textEdit_Mojodi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Mojodi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Mojodi.Properties.MaxLength = 13;
            this.textEdit_Mojodi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Mojodi.Size = new System.Drawing.Size(133, 20);
            this.textEdit_Mojodi.TabIndex = 23;
            this.textEdit_Mojodi.TextChanged += new System.EventHandler(this.textEdit_Mojodi_TextChanged);
            this.textEdit_Mojodi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Mojodi_KeyPress);
            // 
            // textEdit_HesabName
            // 
            this.textEdit_HesabName.EditValue = "";
            this.textEdit_HesabName.Location = new System.Drawing.Point(14, 22);
            this.textEdit_HesabName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_HesabName.Name = "textEdit_HesabName";
            this.textEdit_HesabName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_HesabName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_HesabName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_HesabName.Properties.MaxLength = 50;
            this.textEdit_HesabName.Properties.ReadOnly = true;
            this.textEdit_HesabName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_HesabName.Size = new System.Drawing.Size(261, 20);
            this.textEdit_HesabName.TabIndex = 22;
            // 
            // labelControl_HesabName
            // 
            this.labelControl_HesabName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_HesabName.Appearance.Options.UseFont = true;
            this.labelControl_HesabName.Location = new System.Drawing.Point(279, 24);
            this.labelControl_HesabName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_HesabName.Name = "labelControl_HesabName";
            this.labelControl_HesabName.Size = new System.Drawing.Size(57, 13);
            this.labelControl_HesabName.TabIndex = 21;
            this.labelControl_HesabName.Text = "نام حساب : ";
            // 
            // BankSandoghMojodiForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 139);
            this.Controls.Add(this.labelControl_Mojodi);
            this.Controls.Add(this.textEdit_Mojodi);
            this.Controls.Add(this.textEdit_HesabName);
            this.Controls.Add(this.labelControl_HesabName);
            this.Name = "BankSandoghMojodiForm";
            this.Text = "BankSandoghMojodiForm";
            this.Load += new System.EventHandler(this.BankSandoghMojodiForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_HesabName, 0);
            this.Controls.SetChildIndex(this.textEdit_HesabName, 0);
            this.Controls.SetChildIndex(this.textEdit_Mojodi, 0);
            this.Controls.SetChildIndex(this.labelControl_Mojodi, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mojodi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HesabName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl_Mojodi;
        private DevExpress.XtraEditors.TextEdit textEdit_Mojodi;
        private DevExpress.XtraEditors.TextEdit textEdit_HesabName;
        private DevExpress.XtraEditors.LabelControl labelControl_HesabName;
    }
}
