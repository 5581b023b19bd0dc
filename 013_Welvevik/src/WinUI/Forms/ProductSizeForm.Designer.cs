namespace Welvevik.WinUI.Forms
{
    partial class ProductSizeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductSizeForm));
            this.textEdit_ProductSizeCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ProductSizeName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductSizeCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ProductSizeName = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductSizeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductSizeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 117);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(465, 62);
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
            this.barStaticItem_Today.Caption = "امروز : دوشنبه  1399/08/26";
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
            // textEdit_ProductSizeCode
            // 
            this.textEdit_ProductSizeCode.EditValue = "";
            this.textEdit_ProductSizeCode.Location = new System.Drawing.Point(285, 75);
            this.textEdit_ProductSizeCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductSizeCode.MenuManager = this.barManager1;
            this.textEdit_ProductSizeCode.Name = "textEdit_ProductSizeCode";
            this.textEdit_ProductSizeCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductSizeCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductSizeCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductSizeCode.Properties.MaxLength = 2;
            this.textEdit_ProductSizeCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductSizeCode.Size = new System.Drawing.Size(49, 20);
            this.textEdit_ProductSizeCode.TabIndex = 16;
            // 
            // textEdit_ProductSizeName
            // 
            this.textEdit_ProductSizeName.Location = new System.Drawing.Point(10, 52);
            this.textEdit_ProductSizeName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductSizeName.MenuManager = this.barManager1;
            this.textEdit_ProductSizeName.Name = "textEdit_ProductSizeName";
            this.textEdit_ProductSizeName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductSizeName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductSizeName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductSizeName.Properties.MaxLength = 50;
            this.textEdit_ProductSizeName.Size = new System.Drawing.Size(324, 20);
            this.textEdit_ProductSizeName.TabIndex = 15;
            // 
            // labelControl_ProductSizeCode
            // 
            this.labelControl_ProductSizeCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductSizeCode.Appearance.Options.UseFont = true;
            this.labelControl_ProductSizeCode.Location = new System.Drawing.Point(339, 77);
            this.labelControl_ProductSizeCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductSizeCode.Name = "labelControl_ProductSizeCode";
            this.labelControl_ProductSizeCode.Size = new System.Drawing.Size(43, 13);
            this.labelControl_ProductSizeCode.TabIndex = 14;
            this.labelControl_ProductSizeCode.Text = "کد سایز :";
            // 
            // labelControl_ProductSizeName
            // 
            this.labelControl_ProductSizeName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductSizeName.Appearance.Options.UseFont = true;
            this.labelControl_ProductSizeName.Location = new System.Drawing.Point(339, 54);
            this.labelControl_ProductSizeName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductSizeName.Name = "labelControl_ProductSizeName";
            this.labelControl_ProductSizeName.Size = new System.Drawing.Size(45, 13);
            this.labelControl_ProductSizeName.TabIndex = 13;
            this.labelControl_ProductSizeName.Text = "نام سایز :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // ProductSizeForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 222);
            this.Controls.Add(this.textEdit_ProductSizeCode);
            this.Controls.Add(this.textEdit_ProductSizeName);
            this.Controls.Add(this.labelControl_ProductSizeCode);
            this.Controls.Add(this.labelControl_ProductSizeName);
            this.Name = "ProductSizeForm";
            this.Text = "ProductSizeForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductSizeForm_FormClosed);
            this.Load += new System.EventHandler(this.ProductSizeForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_ProductSizeName, 0);
            this.Controls.SetChildIndex(this.labelControl_ProductSizeCode, 0);
            this.Controls.SetChildIndex(this.textEdit_ProductSizeName, 0);
            this.Controls.SetChildIndex(this.textEdit_ProductSizeCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductSizeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductSizeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit textEdit_ProductSizeCode;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductSizeName;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductSizeCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductSizeName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
