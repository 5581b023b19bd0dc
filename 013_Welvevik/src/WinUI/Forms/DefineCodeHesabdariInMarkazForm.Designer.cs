namespace Welvevik.WinUI.Forms
{
    partial class DefineCodeHesabdariInMarkazForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefineCodeHesabdariInMarkazForm));
            this.labelControl_Vaseteh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Moien_Code_BesInMarkaz = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Moien_Code_BesInMarkaz = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Tafzili_Code_BesInMarkaz = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Tafzili_Code_BesInMarkaz = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Col_Code_BesInMarkaz = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Col_Code_BesInMarkaz = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Moien_Code_BesInMarkaz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Tafzili_Code_BesInMarkaz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Col_Code_BesInMarkaz.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 161);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(527, 49);
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // labelControl_Vaseteh
            // 
            this.labelControl_Vaseteh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Vaseteh.Appearance.Options.UseFont = true;
            this.labelControl_Vaseteh.Location = new System.Drawing.Point(34, 34);
            this.labelControl_Vaseteh.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Vaseteh.Name = "labelControl_Vaseteh";
            this.labelControl_Vaseteh.Size = new System.Drawing.Size(469, 13);
            this.labelControl_Vaseteh.TabIndex = 42;
            this.labelControl_Vaseteh.Text = "کاربر گرامی : لطفا با هماهنگی شعبه مرکز ، کد حسابداری معادل این طرف حساب در مرکز را وار" +
    "د نمایید";
            // 
            // textEdit_Moien_Code_BesInMarkaz
            // 
            this.textEdit_Moien_Code_BesInMarkaz.EditValue = "";
            this.textEdit_Moien_Code_BesInMarkaz.Location = new System.Drawing.Point(169, 96);
            this.textEdit_Moien_Code_BesInMarkaz.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_Moien_Code_BesInMarkaz.Name = "textEdit_Moien_Code_BesInMarkaz";
            this.textEdit_Moien_Code_BesInMarkaz.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Moien_Code_BesInMarkaz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Moien_Code_BesInMarkaz.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Moien_Code_BesInMarkaz.Properties.MaxLength = 4;
            this.textEdit_Moien_Code_BesInMarkaz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Moien_Code_BesInMarkaz.Size = new System.Drawing.Size(49, 20);
            this.textEdit_Moien_Code_BesInMarkaz.TabIndex = 44;
            this.textEdit_Moien_Code_BesInMarkaz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Moien_Code_BesInMarkaz_KeyPress);
            this.textEdit_Moien_Code_BesInMarkaz.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Moien_Code_BesInMarkaz_Validating);
            // 
            // labelControl_Moien_Code_BesInMarkaz
            // 
            this.labelControl_Moien_Code_BesInMarkaz.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Moien_Code_BesInMarkaz.Appearance.Options.UseFont = true;
            this.labelControl_Moien_Code_BesInMarkaz.Location = new System.Drawing.Point(223, 101);
            this.labelControl_Moien_Code_BesInMarkaz.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Moien_Code_BesInMarkaz.Name = "labelControl_Moien_Code_BesInMarkaz";
            this.labelControl_Moien_Code_BesInMarkaz.Size = new System.Drawing.Size(45, 13);
            this.labelControl_Moien_Code_BesInMarkaz.TabIndex = 43;
            this.labelControl_Moien_Code_BesInMarkaz.Text = "کد معین :";
            // 
            // textEdit_Tafzili_Code_BesInMarkaz
            // 
            this.textEdit_Tafzili_Code_BesInMarkaz.EditValue = "";
            this.textEdit_Tafzili_Code_BesInMarkaz.Location = new System.Drawing.Point(169, 119);
            this.textEdit_Tafzili_Code_BesInMarkaz.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_Tafzili_Code_BesInMarkaz.Name = "textEdit_Tafzili_Code_BesInMarkaz";
            this.textEdit_Tafzili_Code_BesInMarkaz.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Tafzili_Code_BesInMarkaz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Tafzili_Code_BesInMarkaz.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Tafzili_Code_BesInMarkaz.Properties.MaxLength = 4;
            this.textEdit_Tafzili_Code_BesInMarkaz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Tafzili_Code_BesInMarkaz.Size = new System.Drawing.Size(49, 20);
            this.textEdit_Tafzili_Code_BesInMarkaz.TabIndex = 46;
            this.textEdit_Tafzili_Code_BesInMarkaz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Tafzili_Code_BesInMarkaz_KeyPress);
            this.textEdit_Tafzili_Code_BesInMarkaz.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Tafzili_Code_BesInMarkaz_Validating);
            // 
            // labelControl_Tafzili_Code_BesInMarkaz
            // 
            this.labelControl_Tafzili_Code_BesInMarkaz.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Tafzili_Code_BesInMarkaz.Appearance.Options.UseFont = true;
            this.labelControl_Tafzili_Code_BesInMarkaz.Location = new System.Drawing.Point(223, 123);
            this.labelControl_Tafzili_Code_BesInMarkaz.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Tafzili_Code_BesInMarkaz.Name = "labelControl_Tafzili_Code_BesInMarkaz";
            this.labelControl_Tafzili_Code_BesInMarkaz.Size = new System.Drawing.Size(58, 13);
            this.labelControl_Tafzili_Code_BesInMarkaz.TabIndex = 45;
            this.labelControl_Tafzili_Code_BesInMarkaz.Text = "کد تفضیلی :";
            // 
            // textEdit_Col_Code_BesInMarkaz
            // 
            this.textEdit_Col_Code_BesInMarkaz.EditValue = "401";
            this.textEdit_Col_Code_BesInMarkaz.Location = new System.Drawing.Point(186, 72);
            this.textEdit_Col_Code_BesInMarkaz.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_Col_Code_BesInMarkaz.Name = "textEdit_Col_Code_BesInMarkaz";
            this.textEdit_Col_Code_BesInMarkaz.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Col_Code_BesInMarkaz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Col_Code_BesInMarkaz.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Col_Code_BesInMarkaz.Properties.MaxLength = 50;
            this.textEdit_Col_Code_BesInMarkaz.Properties.ReadOnly = true;
            this.textEdit_Col_Code_BesInMarkaz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Col_Code_BesInMarkaz.Size = new System.Drawing.Size(32, 20);
            this.textEdit_Col_Code_BesInMarkaz.TabIndex = 48;
            // 
            // labelControl_Col_Code_BesInMarkaz
            // 
            this.labelControl_Col_Code_BesInMarkaz.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Col_Code_BesInMarkaz.Appearance.Options.UseFont = true;
            this.labelControl_Col_Code_BesInMarkaz.Location = new System.Drawing.Point(223, 74);
            this.labelControl_Col_Code_BesInMarkaz.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Col_Code_BesInMarkaz.Name = "labelControl_Col_Code_BesInMarkaz";
            this.labelControl_Col_Code_BesInMarkaz.Size = new System.Drawing.Size(34, 13);
            this.labelControl_Col_Code_BesInMarkaz.TabIndex = 47;
            this.labelControl_Col_Code_BesInMarkaz.Text = "کد کل :";
            // 
            // DefineCodeHesabdariInMarkazForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 210);
            this.Controls.Add(this.textEdit_Col_Code_BesInMarkaz);
            this.Controls.Add(this.labelControl_Col_Code_BesInMarkaz);
            this.Controls.Add(this.textEdit_Tafzili_Code_BesInMarkaz);
            this.Controls.Add(this.labelControl_Tafzili_Code_BesInMarkaz);
            this.Controls.Add(this.textEdit_Moien_Code_BesInMarkaz);
            this.Controls.Add(this.labelControl_Moien_Code_BesInMarkaz);
            this.Controls.Add(this.labelControl_Vaseteh);
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "DefineCodeHesabdariInMarkazForm";
            this.Text = "DefineCodeHesabdariInMarkazForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DefineCodeHesabdariInMarkazForm_FormClosing);
            this.Load += new System.EventHandler(this.DefineCodeHesabdariInMarkazForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_Vaseteh, 0);
            this.Controls.SetChildIndex(this.labelControl_Moien_Code_BesInMarkaz, 0);
            this.Controls.SetChildIndex(this.textEdit_Moien_Code_BesInMarkaz, 0);
            this.Controls.SetChildIndex(this.labelControl_Tafzili_Code_BesInMarkaz, 0);
            this.Controls.SetChildIndex(this.textEdit_Tafzili_Code_BesInMarkaz, 0);
            this.Controls.SetChildIndex(this.labelControl_Col_Code_BesInMarkaz, 0);
            this.Controls.SetChildIndex(this.textEdit_Col_Code_BesInMarkaz, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Moien_Code_BesInMarkaz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Tafzili_Code_BesInMarkaz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Col_Code_BesInMarkaz.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private global::DevExpress.XtraEditors.LabelControl labelControl_Vaseteh;
        private global::DevExpress.XtraEditors.TextEdit textEdit_Moien_Code_BesInMarkaz;
        private global::DevExpress.XtraEditors.LabelControl labelControl_Moien_Code_BesInMarkaz;
        private global::DevExpress.XtraEditors.TextEdit textEdit_Tafzili_Code_BesInMarkaz;
        private global::DevExpress.XtraEditors.LabelControl labelControl_Tafzili_Code_BesInMarkaz;
        private global::DevExpress.XtraEditors.TextEdit textEdit_Col_Code_BesInMarkaz;
        private global::DevExpress.XtraEditors.LabelControl labelControl_Col_Code_BesInMarkaz;
    }
}
