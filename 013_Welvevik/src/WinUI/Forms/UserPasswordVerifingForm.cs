/*
 * A fixed dialog that collects one password and hands it to its caller through the public
 * _Password field when the confirm button is clicked. The text box shows a grey "Password"
 * placeholder while empty: focus clears it, and leaving it empty brings it back. The check box
 * switches masking on and off.
 */
using System;

using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public class UserPasswordVerifingForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Stays empty until confirm is clicked, and stays empty if the placeholder is still
        /// showing.
        /// </summary>
        public string _Password;

        private System.ComponentModel.IContainer components;
        private CheckEdit checkEdit_RamsSite;
        private TextEdit textEdit_Password;
        private LabelControl labelControl_Password;

        public UserPasswordVerifingForm()
        {
            InitializeComponent();
            Text = "تایید کلمه عبور";
            _Password = "";
            textEdit_Password.Select();
        }

        private void UserPasswordVerifingForm_Load(object sender, EventArgs e)
        {
            // The test is > 0, so a "TopMost" found at index 0 of _Kit does not make the form
            // topmost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) { TopMost = true; }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Silver text marks the placeholder, so its word is never returned as a password.
            _Password = textEdit_Password.ForeColor == System.Drawing.Color.Silver ? "" : Convert.ToString(textEdit_Password.EditValue).Trim();
        }

        private void textEdit_Password_Enter(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_Password.EditValue).Trim() == "Password")
            {
                textEdit_Password.EditValue = "";
                textEdit_Password.ForeColor = System.Drawing.Color.Black;
                // A '\0' password char turns masking off.
                textEdit_Password.Properties.PasswordChar = checkEdit_RamsSite.Checked ? Convert.ToChar("\0") : Convert.ToChar("*");
            }
        }

        private void textEdit_Password_Leave(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_Password.EditValue).Trim().Length == 0)
            {
                textEdit_Password.EditValue = "Password";
                textEdit_Password.ForeColor = System.Drawing.Color.Silver;
                // The placeholder is shown unmasked so its word can be read.
                textEdit_Password.Properties.PasswordChar = Convert.ToChar("\0");
            }
        }

        private void checkEdit_RamsSite_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_RamsSite.Checked) { textEdit_Password.Properties.PasswordChar = Convert.ToChar("\0"); }
            else { textEdit_Password.Properties.PasswordChar = Convert.ToChar("*"); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserPasswordVerifingForm));
            checkEdit_RamsSite = new CheckEdit();
            textEdit_Password = new TextEdit();
            labelControl_Password = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)panelControl_Bottom).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEdit_RamsSite.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Password.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Location = new System.Drawing.Point(0, 75);
            panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panelControl_Bottom.Size = new System.Drawing.Size(493, 54);
            // 
            // simpleButton_Enseraf
            // 
            simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            simpleButton_Enseraf.Appearance.Options.UseFont = true;
            simpleButton_Enseraf.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Enseraf.ImageOptions.Image");
            // 
            // simpleButton_Taeed
            // 
            simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            simpleButton_Taeed.Appearance.Options.UseFont = true;
            simpleButton_Taeed.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
            simpleButton_Taeed.Click += new EventHandler(simpleButton_Taeed_Click);
            // 
            // checkEdit_RamsSite
            // 
            checkEdit_RamsSite.Location = new System.Drawing.Point(11, 33);
            checkEdit_RamsSite.Name = "checkEdit_RamsSite";
            checkEdit_RamsSite.Wellenia_ActivePlusMultiKeys = false;
            checkEdit_RamsSite.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            checkEdit_RamsSite.Properties.Appearance.Options.UseFont = true;
            checkEdit_RamsSite.Properties.Caption = "نمایش رمز";
            checkEdit_RamsSite.Size = new System.Drawing.Size(86, 19);
            checkEdit_RamsSite.TabIndex = 66;
            checkEdit_RamsSite.CheckedChanged += new EventHandler(checkEdit_RamsSite_CheckedChanged);
            // 
            // textEdit_Password
            // 
            textEdit_Password.Location = new System.Drawing.Point(112, 32);
            textEdit_Password.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_Password.Name = "textEdit_Password";
            textEdit_Password.Wellenia_ActivePlusMultiKeys = false;
            textEdit_Password.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textEdit_Password.Properties.Appearance.Options.UseFont = true;
            textEdit_Password.Properties.MaxLength = 50;
            textEdit_Password.Properties.PasswordChar = '*';
            textEdit_Password.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_Password.Size = new System.Drawing.Size(165, 24);
            textEdit_Password.TabIndex = 65;
            textEdit_Password.Enter += new EventHandler(textEdit_Password_Enter);
            textEdit_Password.Leave += new EventHandler(textEdit_Password_Leave);
            // 
            // labelControl_Password
            // 
            labelControl_Password.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl_Password.Appearance.Options.UseFont = true;
            labelControl_Password.Location = new System.Drawing.Point(283, 36);
            labelControl_Password.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_Password.Name = "labelControl_Password";
            labelControl_Password.Size = new System.Drawing.Size(195, 17);
            labelControl_Password.TabIndex = 64;
            labelControl_Password.Text = "لطفا رمز قبلی کاربر را وارد نمایید :";
            // 
            // UserPasswordVerifingForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(493, 129);
            Controls.Add(checkEdit_RamsSite);
            Controls.Add(textEdit_Password);
            Controls.Add(labelControl_Password);
            Name = "UserPasswordVerifingForm";
            Text = "UserPasswordVerifingForm";
            Load += new EventHandler(UserPasswordVerifingForm_Load);
            Controls.SetChildIndex(panelControl_Bottom, 0);
            Controls.SetChildIndex(labelControl_Password, 0);
            Controls.SetChildIndex(textEdit_Password, 0);
            Controls.SetChildIndex(checkEdit_RamsSite, 0);
            ((System.ComponentModel.ISupportInitialize)panelControl_Bottom).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)checkEdit_RamsSite.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_Password.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
