namespace Welvevik.WinUI.Forms
{
    partial class CustomerChangeHesandariCodeForm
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
            this.groupControl_Vaseteh = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_CustomerName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CustomerName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BedCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BedCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BesCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BesCode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_BesToBed = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_BedToBes = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Vaseteh)).BeginInit();
            this.groupControl_Vaseteh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BedCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BesCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_Vaseteh
            // 
            this.groupControl_Vaseteh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Vaseteh.Appearance.Options.UseFont = true;
            this.groupControl_Vaseteh.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Vaseteh.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Vaseteh.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Vaseteh.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Vaseteh.Controls.Add(this.labelControl_BesCode);
            this.groupControl_Vaseteh.Controls.Add(this.textEdit_BesCode);
            this.groupControl_Vaseteh.Controls.Add(this.labelControl_BedCode);
            this.groupControl_Vaseteh.Controls.Add(this.textEdit_BedCode);
            this.groupControl_Vaseteh.Controls.Add(this.labelControl_CustomerName);
            this.groupControl_Vaseteh.Controls.Add(this.textEdit_CustomerName);
            this.groupControl_Vaseteh.Location = new System.Drawing.Point(12, 12);
            this.groupControl_Vaseteh.Name = "groupControl_Vaseteh";
            this.groupControl_Vaseteh.Size = new System.Drawing.Size(556, 129);
            this.groupControl_Vaseteh.TabIndex = 51;
            this.groupControl_Vaseteh.Text = "مشخصات قبلی طرف حساب";
            // 
            // labelControl_CustomerName
            // 
            this.labelControl_CustomerName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CustomerName.Appearance.Options.UseFont = true;
            this.labelControl_CustomerName.Location = new System.Drawing.Point(445, 39);
            this.labelControl_CustomerName.Name = "labelControl_CustomerName";
            this.labelControl_CustomerName.Size = new System.Drawing.Size(88, 14);
            this.labelControl_CustomerName.TabIndex = 7;
            this.labelControl_CustomerName.Text = "نام طرف حساب :";
            // 
            // textEdit_CustomerName
            // 
            this.textEdit_CustomerName.Location = new System.Drawing.Point(15, 37);
            this.textEdit_CustomerName.Name = "textEdit_CustomerName";
            this.textEdit_CustomerName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CustomerName.Properties.MaxLength = 60;
            this.textEdit_CustomerName.Properties.ReadOnly = true;
            this.textEdit_CustomerName.Size = new System.Drawing.Size(424, 20);
            this.textEdit_CustomerName.TabIndex = 6;
            // 
            // labelControl_BedCode
            // 
            this.labelControl_BedCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BedCode.Appearance.Options.UseFont = true;
            this.labelControl_BedCode.Location = new System.Drawing.Point(445, 65);
            this.labelControl_BedCode.Name = "labelControl_BedCode";
            this.labelControl_BedCode.Size = new System.Drawing.Size(67, 14);
            this.labelControl_BedCode.TabIndex = 9;
            this.labelControl_BedCode.Text = "کد بدهکاری :";
            // 
            // textEdit_BedCode
            // 
            this.textEdit_BedCode.Location = new System.Drawing.Point(240, 63);
            this.textEdit_BedCode.Name = "textEdit_BedCode";
            this.textEdit_BedCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_BedCode.Properties.MaxLength = 60;
            this.textEdit_BedCode.Properties.ReadOnly = true;
            this.textEdit_BedCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BedCode.Size = new System.Drawing.Size(199, 20);
            this.textEdit_BedCode.TabIndex = 8;
            // 
            // labelControl_BesCode
            // 
            this.labelControl_BesCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BesCode.Appearance.Options.UseFont = true;
            this.labelControl_BesCode.Location = new System.Drawing.Point(445, 95);
            this.labelControl_BesCode.Name = "labelControl_BesCode";
            this.labelControl_BesCode.Size = new System.Drawing.Size(76, 14);
            this.labelControl_BesCode.TabIndex = 11;
            this.labelControl_BesCode.Text = "کد بستانکاری :";
            // 
            // textEdit_BesCode
            // 
            this.textEdit_BesCode.Location = new System.Drawing.Point(240, 93);
            this.textEdit_BesCode.Name = "textEdit_BesCode";
            this.textEdit_BesCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_BesCode.Properties.MaxLength = 60;
            this.textEdit_BesCode.Properties.ReadOnly = true;
            this.textEdit_BesCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BesCode.Size = new System.Drawing.Size(199, 20);
            this.textEdit_BesCode.TabIndex = 10;
            // 
            // simpleButton_BesToBed
            // 
            this.simpleButton_BesToBed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_BesToBed.Appearance.Options.UseFont = true;
            this.simpleButton_BesToBed.Location = new System.Drawing.Point(316, 148);
            this.simpleButton_BesToBed.Name = "simpleButton_BesToBed";
            this.simpleButton_BesToBed.Size = new System.Drawing.Size(252, 31);
            this.simpleButton_BesToBed.TabIndex = 59;
            this.simpleButton_BesToBed.Text = "کد بستانکاری به کد بدهکاری تبدیل شود";
            this.simpleButton_BesToBed.Click += new System.EventHandler(this.simpleButton_BesToBed_Click);
            // 
            // simpleButton_BedToBes
            // 
            this.simpleButton_BedToBes.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_BedToBes.Appearance.Options.UseFont = true;
            this.simpleButton_BedToBes.Location = new System.Drawing.Point(12, 148);
            this.simpleButton_BedToBes.Name = "simpleButton_BedToBes";
            this.simpleButton_BedToBes.Size = new System.Drawing.Size(252, 31);
            this.simpleButton_BedToBes.TabIndex = 60;
            this.simpleButton_BedToBes.Text = "کد بدهکاری به کد بستانکاری تبدیل شود";
            this.simpleButton_BedToBes.Click += new System.EventHandler(this.simpleButton_BedToBes_Click);
            // 
            // CustomerChangeHesandariCodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 199);
            this.Controls.Add(this.simpleButton_BedToBes);
            this.Controls.Add(this.simpleButton_BesToBed);
            this.Controls.Add(this.groupControl_Vaseteh);
            this.Name = "CustomerChangeHesandariCodeForm";
            this.Text = "CustomerChangeHesandariCodeForm";
            this.Load += new System.EventHandler(this.CustomerChangeHesandariCodeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Vaseteh)).EndInit();
            this.groupControl_Vaseteh.ResumeLayout(false);
            this.groupControl_Vaseteh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BedCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BesCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
