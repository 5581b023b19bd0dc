namespace Welvevik.WinUI.Forms
{
    partial class VasetehGroupForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VasetehGroupForm));
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.textEdit_VasetehGroupCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_VasetehGroupName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_VasetehGroupCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_VasetehGroupName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehGroupName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 124);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(471, 63);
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
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // textEdit_VasetehGroupCode
            // 
            this.textEdit_VasetehGroupCode.EditValue = "";
            this.textEdit_VasetehGroupCode.Location = new System.Drawing.Point(213, 80);
            this.textEdit_VasetehGroupCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_VasetehGroupCode.MenuManager = this.barManager1;
            this.textEdit_VasetehGroupCode.Name = "textEdit_VasetehGroupCode";
            this.textEdit_VasetehGroupCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_VasetehGroupCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_VasetehGroupCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_VasetehGroupCode.Properties.MaxLength = 15;
            this.textEdit_VasetehGroupCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_VasetehGroupCode.Size = new System.Drawing.Size(126, 20);
            this.textEdit_VasetehGroupCode.TabIndex = 28;
            // 
            // textEdit_VasetehGroupName
            // 
            this.textEdit_VasetehGroupName.Location = new System.Drawing.Point(56, 58);
            this.textEdit_VasetehGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_VasetehGroupName.MenuManager = this.barManager1;
            this.textEdit_VasetehGroupName.Name = "textEdit_VasetehGroupName";
            this.textEdit_VasetehGroupName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_VasetehGroupName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_VasetehGroupName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_VasetehGroupName.Properties.MaxLength = 50;
            this.textEdit_VasetehGroupName.Size = new System.Drawing.Size(284, 20);
            this.textEdit_VasetehGroupName.TabIndex = 27;
            // 
            // labelControl_VasetehGroupCode
            // 
            this.labelControl_VasetehGroupCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_VasetehGroupCode.Appearance.Options.UseFont = true;
            this.labelControl_VasetehGroupCode.Location = new System.Drawing.Point(345, 83);
            this.labelControl_VasetehGroupCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_VasetehGroupCode.Name = "labelControl_VasetehGroupCode";
            this.labelControl_VasetehGroupCode.Size = new System.Drawing.Size(77, 13);
            this.labelControl_VasetehGroupCode.TabIndex = 26;
            this.labelControl_VasetehGroupCode.Text = "کد گروه واسطه :";
            // 
            // labelControl_VasetehGroupName
            // 
            this.labelControl_VasetehGroupName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_VasetehGroupName.Appearance.Options.UseFont = true;
            this.labelControl_VasetehGroupName.Location = new System.Drawing.Point(345, 60);
            this.labelControl_VasetehGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_VasetehGroupName.Name = "labelControl_VasetehGroupName";
            this.labelControl_VasetehGroupName.Size = new System.Drawing.Size(79, 13);
            this.labelControl_VasetehGroupName.TabIndex = 25;
            this.labelControl_VasetehGroupName.Text = "نام گروه واسطه :";
            // 
            // VasetehGroupForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 230);
            this.Controls.Add(this.textEdit_VasetehGroupCode);
            this.Controls.Add(this.textEdit_VasetehGroupName);
            this.Controls.Add(this.labelControl_VasetehGroupCode);
            this.Controls.Add(this.labelControl_VasetehGroupName);
            this.Name = "VasetehGroupForm";
            this.Text = "VasetehGroupForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VasetehGroupForm_FormClosed);
            this.Load += new System.EventHandler(this.VasetehGroupForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_VasetehGroupName, 0);
            this.Controls.SetChildIndex(this.labelControl_VasetehGroupCode, 0);
            this.Controls.SetChildIndex(this.textEdit_VasetehGroupName, 0);
            this.Controls.SetChildIndex(this.textEdit_VasetehGroupCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehGroupName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.TextEdit textEdit_VasetehGroupCode;
        private DevExpress.XtraEditors.TextEdit textEdit_VasetehGroupName;
        private DevExpress.XtraEditors.LabelControl labelControl_VasetehGroupCode;
        private DevExpress.XtraEditors.LabelControl labelControl_VasetehGroupName;
    }
}
