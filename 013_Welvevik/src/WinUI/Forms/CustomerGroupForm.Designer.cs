namespace Welvevik.WinUI.Forms
{
    partial class CustomerGroupForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerGroupForm));
            this.textEdit_CustomerGroupCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_CustomerGroupName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CustomerGroupCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CustomerGroupName = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 117);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(492, 60);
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
            // barButtonItem_Last
            // 
            this.barButtonItem_Last.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Last.ImageOptions.Image")));
            this.barButtonItem_Last.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_Last.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_Next
            // 
            this.barButtonItem_Next.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Next.ImageOptions.Image")));
            // 
            // barButtonItem_Previous
            // 
            this.barButtonItem_Previous.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Previous.ImageOptions.Image")));
            // 
            // barButtonItem_First
            // 
            this.barButtonItem_First.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_First.ImageOptions.Image")));
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar1.BarAppearance.Normal.Options.UseFont = true;
            this.bar1.OptionsBar.AllowRename = true;
            // 
            // barStaticItem_TitleText
            // 
            this.barStaticItem_TitleText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_TitleText.ImageOptions.Image")));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "امروز : چهار شنبه  1399/05/22";
            this.barStaticItem_Today.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // bar3
            // 
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // textEdit_CustomerGroupCode
            // 
            this.textEdit_CustomerGroupCode.EditValue = "";
            this.textEdit_CustomerGroupCode.Location = new System.Drawing.Point(218, 79);
            this.textEdit_CustomerGroupCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CustomerGroupCode.MenuManager = this.barManager1;
            this.textEdit_CustomerGroupCode.Name = "textEdit_CustomerGroupCode";
            this.textEdit_CustomerGroupCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CustomerGroupCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CustomerGroupCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerGroupCode.Properties.MaxLength = 15;
            this.textEdit_CustomerGroupCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerGroupCode.Size = new System.Drawing.Size(126, 20);
            this.textEdit_CustomerGroupCode.TabIndex = 16;
            // 
            // textEdit_CustomerGroupName
            // 
            this.textEdit_CustomerGroupName.Location = new System.Drawing.Point(60, 56);
            this.textEdit_CustomerGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CustomerGroupName.MenuManager = this.barManager1;
            this.textEdit_CustomerGroupName.Name = "textEdit_CustomerGroupName";
            this.textEdit_CustomerGroupName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CustomerGroupName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CustomerGroupName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerGroupName.Properties.MaxLength = 50;
            this.textEdit_CustomerGroupName.Size = new System.Drawing.Size(284, 20);
            this.textEdit_CustomerGroupName.TabIndex = 15;
            // 
            // labelControl_CustomerGroupCode
            // 
            this.labelControl_CustomerGroupCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CustomerGroupCode.Appearance.Options.UseFont = true;
            this.labelControl_CustomerGroupCode.Location = new System.Drawing.Point(349, 81);
            this.labelControl_CustomerGroupCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerGroupCode.Name = "labelControl_CustomerGroupCode";
            this.labelControl_CustomerGroupCode.Size = new System.Drawing.Size(81, 13);
            this.labelControl_CustomerGroupCode.TabIndex = 14;
            this.labelControl_CustomerGroupCode.Text = "کد گروه مشتری :";
            // 
            // labelControl_CustomerGroupName
            // 
            this.labelControl_CustomerGroupName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CustomerGroupName.Appearance.Options.UseFont = true;
            this.labelControl_CustomerGroupName.Location = new System.Drawing.Point(349, 58);
            this.labelControl_CustomerGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerGroupName.Name = "labelControl_CustomerGroupName";
            this.labelControl_CustomerGroupName.Size = new System.Drawing.Size(83, 13);
            this.labelControl_CustomerGroupName.TabIndex = 13;
            this.labelControl_CustomerGroupName.Text = "نام گروه مشتری :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // CustomerGroupForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 220);
            this.Controls.Add(this.textEdit_CustomerGroupCode);
            this.Controls.Add(this.textEdit_CustomerGroupName);
            this.Controls.Add(this.labelControl_CustomerGroupCode);
            this.Controls.Add(this.labelControl_CustomerGroupName);
            this.Name = "CustomerGroupForm";
            this.Text = "CustomerGroupForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CustomerGroupForm_FormClosed);
            this.Load += new System.EventHandler(this.CustomerGroupForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_CustomerGroupName, 0);
            this.Controls.SetChildIndex(this.labelControl_CustomerGroupCode, 0);
            this.Controls.SetChildIndex(this.textEdit_CustomerGroupName, 0);
            this.Controls.SetChildIndex(this.textEdit_CustomerGroupCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEdit_CustomerGroupCode;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerGroupName;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerGroupCode;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerGroupName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
