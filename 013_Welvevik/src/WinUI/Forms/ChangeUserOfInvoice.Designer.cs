namespace Welvevik.WinUI.Forms
{
    partial class ChangeUserOfInvoice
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeUserOfInvoice));
            this.textEdit_CurrentUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CurrentUser = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_User = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_User = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CurrentUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_User.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 92);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(382, 56);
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
            // textEdit_CurrentUser
            // 
            this.textEdit_CurrentUser.Location = new System.Drawing.Point(22, 24);
            this.textEdit_CurrentUser.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CurrentUser.Name = "textEdit_CurrentUser";
            this.textEdit_CurrentUser.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CurrentUser.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_CurrentUser.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CurrentUser.Properties.MaxLength = 400;
            this.textEdit_CurrentUser.Properties.ReadOnly = true;
            this.textEdit_CurrentUser.Size = new System.Drawing.Size(228, 20);
            this.textEdit_CurrentUser.TabIndex = 69;
            // 
            // labelControl_CurrentUser
            // 
            this.labelControl_CurrentUser.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_CurrentUser.Appearance.Options.UseFont = true;
            this.labelControl_CurrentUser.Location = new System.Drawing.Point(255, 25);
            this.labelControl_CurrentUser.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CurrentUser.Name = "labelControl_CurrentUser";
            this.labelControl_CurrentUser.Size = new System.Drawing.Size(72, 13);
            this.labelControl_CurrentUser.TabIndex = 68;
            this.labelControl_CurrentUser.Text = "کاربر ثبت شده :";
            // 
            // lookUpEdit_User
            // 
            this.lookUpEdit_User.Location = new System.Drawing.Point(22, 53);
            this.lookUpEdit_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_User.Name = "lookUpEdit_User";
            this.lookUpEdit_User.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_User.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_User.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_User.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_User.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_User.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_User.Properties.NullText = "مقداری تعیین نشده است";
            this.lookUpEdit_User.Size = new System.Drawing.Size(228, 20);
            this.lookUpEdit_User.TabIndex = 71;
            this.lookUpEdit_User.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_User_QueryPopUp);
            // 
            // labelControl_User
            // 
            this.labelControl_User.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_User.Appearance.Options.UseFont = true;
            this.labelControl_User.Location = new System.Drawing.Point(255, 55);
            this.labelControl_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_User.Name = "labelControl_User";
            this.labelControl_User.Size = new System.Drawing.Size(55, 13);
            this.labelControl_User.TabIndex = 70;
            this.labelControl_User.Text = "کاربر جدید  :";
            // 
            // ChangeUserOfInvoice
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 148);
            this.Controls.Add(this.lookUpEdit_User);
            this.Controls.Add(this.labelControl_User);
            this.Controls.Add(this.textEdit_CurrentUser);
            this.Controls.Add(this.labelControl_CurrentUser);
            this.Name = "ChangeUserOfInvoice";
            this.Text = "ChangeUserOfInvoice";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChangeUserOfInvoice_FormClosing);
            this.Load += new System.EventHandler(this.ChangeUserOfInvoice_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_CurrentUser, 0);
            this.Controls.SetChildIndex(this.textEdit_CurrentUser, 0);
            this.Controls.SetChildIndex(this.labelControl_User, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_User, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CurrentUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_User.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit textEdit_CurrentUser;
        private DevExpress.XtraEditors.LabelControl labelControl_CurrentUser;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_User;
        private DevExpress.XtraEditors.LabelControl labelControl_User;
    }
}
