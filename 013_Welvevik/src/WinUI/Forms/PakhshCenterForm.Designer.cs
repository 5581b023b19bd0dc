namespace Welvevik.WinUI.Forms
{
    partial class PakhshCenterForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PakhshCenterForm));
            this.textEdit_PakhshCenterCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_PakhshCenterName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_PakhshCenterCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_PakhshCenterName = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PakhshCenterCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PakhshCenterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 115);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(493, 60);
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
            // textEdit_PakhshCenterCode
            // 
            this.textEdit_PakhshCenterCode.EditValue = "";
            this.textEdit_PakhshCenterCode.Location = new System.Drawing.Point(213, 79);
            this.textEdit_PakhshCenterCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PakhshCenterCode.MenuManager = this.barManager1;
            this.textEdit_PakhshCenterCode.Name = "textEdit_PakhshCenterCode";
            this.textEdit_PakhshCenterCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_PakhshCenterCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PakhshCenterCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PakhshCenterCode.Properties.MaxLength = 15;
            this.textEdit_PakhshCenterCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PakhshCenterCode.Size = new System.Drawing.Size(126, 20);
            this.textEdit_PakhshCenterCode.TabIndex = 28;
            // 
            // textEdit_PakhshCenterName
            // 
            this.textEdit_PakhshCenterName.Location = new System.Drawing.Point(56, 56);
            this.textEdit_PakhshCenterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PakhshCenterName.MenuManager = this.barManager1;
            this.textEdit_PakhshCenterName.Name = "textEdit_PakhshCenterName";
            this.textEdit_PakhshCenterName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_PakhshCenterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PakhshCenterName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PakhshCenterName.Properties.MaxLength = 50;
            this.textEdit_PakhshCenterName.Size = new System.Drawing.Size(284, 20);
            this.textEdit_PakhshCenterName.TabIndex = 27;
            // 
            // labelControl_PakhshCenterCode
            // 
            this.labelControl_PakhshCenterCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PakhshCenterCode.Appearance.Options.UseFont = true;
            this.labelControl_PakhshCenterCode.Location = new System.Drawing.Point(345, 81);
            this.labelControl_PakhshCenterCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PakhshCenterCode.Name = "labelControl_PakhshCenterCode";
            this.labelControl_PakhshCenterCode.Size = new System.Drawing.Size(69, 13);
            this.labelControl_PakhshCenterCode.TabIndex = 26;
            this.labelControl_PakhshCenterCode.Text = "کد مرکز پخش :";
            // 
            // labelControl_PakhshCenterName
            // 
            this.labelControl_PakhshCenterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PakhshCenterName.Appearance.Options.UseFont = true;
            this.labelControl_PakhshCenterName.Location = new System.Drawing.Point(345, 58);
            this.labelControl_PakhshCenterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PakhshCenterName.Name = "labelControl_PakhshCenterName";
            this.labelControl_PakhshCenterName.Size = new System.Drawing.Size(71, 13);
            this.labelControl_PakhshCenterName.TabIndex = 25;
            this.labelControl_PakhshCenterName.Text = "نام مرکز پخش :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // PakhshCenterForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 218);
            this.Controls.Add(this.textEdit_PakhshCenterCode);
            this.Controls.Add(this.textEdit_PakhshCenterName);
            this.Controls.Add(this.labelControl_PakhshCenterCode);
            this.Controls.Add(this.labelControl_PakhshCenterName);
            this.Name = "PakhshCenterForm";
            this.Text = "PakhshCenterForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PakhshCenterForm_FormClosed);
            this.Load += new System.EventHandler(this.PakhshCenterForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_PakhshCenterName, 0);
            this.Controls.SetChildIndex(this.labelControl_PakhshCenterCode, 0);
            this.Controls.SetChildIndex(this.textEdit_PakhshCenterName, 0);
            this.Controls.SetChildIndex(this.textEdit_PakhshCenterCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PakhshCenterCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PakhshCenterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit textEdit_PakhshCenterCode;
        private DevExpress.XtraEditors.TextEdit textEdit_PakhshCenterName;
        private DevExpress.XtraEditors.LabelControl labelControl_PakhshCenterCode;
        private DevExpress.XtraEditors.LabelControl labelControl_PakhshCenterName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
