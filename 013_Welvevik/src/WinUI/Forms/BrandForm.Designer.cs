namespace Welvevik.WinUI.Forms
{
    partial class BrandForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrandForm));
            this.textEdit_BrandCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_BrandName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BrandCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_BrandName = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BrandCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BrandName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 119);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(480, 57);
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
            this.barStaticItem_Today.Caption = "امروز : یکشنبه  1399/04/15";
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
            // textEdit_BrandCode
            // 
            this.textEdit_BrandCode.EditValue = "";
            this.textEdit_BrandCode.Location = new System.Drawing.Point(134, 80);
            this.textEdit_BrandCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BrandCode.MenuManager = this.barManager1;
            this.textEdit_BrandCode.Name = "textEdit_BrandCode";
            this.textEdit_BrandCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_BrandCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BrandCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BrandCode.Properties.MaxLength = 20;
            this.textEdit_BrandCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BrandCode.Size = new System.Drawing.Size(166, 20);
            this.textEdit_BrandCode.TabIndex = 20;
            // 
            // textEdit_BrandName
            // 
            this.textEdit_BrandName.Location = new System.Drawing.Point(16, 58);
            this.textEdit_BrandName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BrandName.MenuManager = this.barManager1;
            this.textEdit_BrandName.Name = "textEdit_BrandName";
            this.textEdit_BrandName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_BrandName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BrandName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BrandName.Properties.MaxLength = 50;
            this.textEdit_BrandName.Size = new System.Drawing.Size(284, 20);
            this.textEdit_BrandName.TabIndex = 19;
            // 
            // labelControl_BrandCode
            // 
            this.labelControl_BrandCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BrandCode.Appearance.Options.UseFont = true;
            this.labelControl_BrandCode.Location = new System.Drawing.Point(305, 83);
            this.labelControl_BrandCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BrandCode.Name = "labelControl_BrandCode";
            this.labelControl_BrandCode.Size = new System.Drawing.Size(38, 13);
            this.labelControl_BrandCode.TabIndex = 18;
            this.labelControl_BrandCode.Text = "کد برند :";
            // 
            // labelControl_BrandName
            // 
            this.labelControl_BrandName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BrandName.Appearance.Options.UseFont = true;
            this.labelControl_BrandName.Location = new System.Drawing.Point(305, 60);
            this.labelControl_BrandName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BrandName.Name = "labelControl_BrandName";
            this.labelControl_BrandName.Size = new System.Drawing.Size(40, 13);
            this.labelControl_BrandName.TabIndex = 17;
            this.labelControl_BrandName.Text = "نام برند :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // BrandForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 219);
            this.Controls.Add(this.textEdit_BrandCode);
            this.Controls.Add(this.textEdit_BrandName);
            this.Controls.Add(this.labelControl_BrandCode);
            this.Controls.Add(this.labelControl_BrandName);
            this.Name = "BrandForm";
            this.Text = "BrandForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BrandForm_FormClosed);
            this.Load += new System.EventHandler(this.BrandForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_BrandName, 0);
            this.Controls.SetChildIndex(this.labelControl_BrandCode, 0);
            this.Controls.SetChildIndex(this.textEdit_BrandName, 0);
            this.Controls.SetChildIndex(this.textEdit_BrandCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BrandCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BrandName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEdit_BrandCode;
        private DevExpress.XtraEditors.TextEdit textEdit_BrandName;
        private DevExpress.XtraEditors.LabelControl labelControl_BrandCode;
        private DevExpress.XtraEditors.LabelControl labelControl_BrandName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
