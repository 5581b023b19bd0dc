namespace Welvevik.WinUI.Forms
{
    partial class GetCustomerRamz
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetCustomerRamz));
            this.textEdit_Ramz = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Ramz = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Ramz.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 80);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(473, 52);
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
            // textEdit_Ramz
            // 
            this.textEdit_Ramz.EditValue = "";
            this.textEdit_Ramz.Location = new System.Drawing.Point(14, 33);
            this.textEdit_Ramz.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Ramz.Name = "textEdit_Ramz";
            this.textEdit_Ramz.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Ramz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Ramz.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Ramz.Properties.MaxLength = 50;
            this.textEdit_Ramz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Ramz.Size = new System.Drawing.Size(228, 20);
            this.textEdit_Ramz.TabIndex = 14;
            this.textEdit_Ramz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Ramz_KeyPress);
            // 
            // labelControl_Ramz
            // 
            this.labelControl_Ramz.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Ramz.Appearance.Options.UseFont = true;
            this.labelControl_Ramz.Location = new System.Drawing.Point(247, 36);
            this.labelControl_Ramz.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Ramz.Name = "labelControl_Ramz";
            this.labelControl_Ramz.Size = new System.Drawing.Size(194, 13);
            this.labelControl_Ramz.TabIndex = 13;
            this.labelControl_Ramz.Text = "لطفا رمز امنیتی طرف حساب را وارد کنید  :";
            // 
            // GetCustomerRamz
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 132);
            this.Controls.Add(this.textEdit_Ramz);
            this.Controls.Add(this.labelControl_Ramz);
            this.Name = "GetCustomerRamz";
            this.Text = "GetCustomerRamz";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GetCustomerRamz_FormClosing);
            this.Load += new System.EventHandler(this.GetCustomerRamz_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_Ramz, 0);
            this.Controls.SetChildIndex(this.textEdit_Ramz, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Ramz.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEdit_Ramz;
        private DevExpress.XtraEditors.LabelControl labelControl_Ramz;
    }
}
