namespace Welvevik.WinUI.Forms
{
    partial class CustomerWorkTypeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerWorkTypeForm));
            this.textEdit_CustomerWorkTypeCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_CustomerWorkTypeName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CustomerWorkTypeCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CustomerWorkTypeName = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerWorkTypeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerWorkTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 114);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(458, 59);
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
            // textEdit_CustomerWorkTypeCode
            // 
            this.textEdit_CustomerWorkTypeCode.EditValue = "";
            this.textEdit_CustomerWorkTypeCode.Location = new System.Drawing.Point(171, 76);
            this.textEdit_CustomerWorkTypeCode.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textEdit_CustomerWorkTypeCode.MenuManager = this.barManager1;
            this.textEdit_CustomerWorkTypeCode.Name = "textEdit_CustomerWorkTypeCode";
            this.textEdit_CustomerWorkTypeCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CustomerWorkTypeCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CustomerWorkTypeCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerWorkTypeCode.Properties.MaxLength = 15;
            this.textEdit_CustomerWorkTypeCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerWorkTypeCode.Size = new System.Drawing.Size(104, 20);
            this.textEdit_CustomerWorkTypeCode.TabIndex = 20;
            // 
            // textEdit_CustomerWorkTypeName
            // 
            this.textEdit_CustomerWorkTypeName.Location = new System.Drawing.Point(39, 53);
            this.textEdit_CustomerWorkTypeName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textEdit_CustomerWorkTypeName.MenuManager = this.barManager1;
            this.textEdit_CustomerWorkTypeName.Name = "textEdit_CustomerWorkTypeName";
            this.textEdit_CustomerWorkTypeName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CustomerWorkTypeName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CustomerWorkTypeName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerWorkTypeName.Properties.MaxLength = 50;
            this.textEdit_CustomerWorkTypeName.Size = new System.Drawing.Size(236, 20);
            this.textEdit_CustomerWorkTypeName.TabIndex = 19;
            // 
            // labelControl_CustomerWorkTypeCode
            // 
            this.labelControl_CustomerWorkTypeCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CustomerWorkTypeCode.Appearance.Options.UseFont = true;
            this.labelControl_CustomerWorkTypeCode.Location = new System.Drawing.Point(280, 78);
            this.labelControl_CustomerWorkTypeCode.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl_CustomerWorkTypeCode.Name = "labelControl_CustomerWorkTypeCode";
            this.labelControl_CustomerWorkTypeCode.Size = new System.Drawing.Size(70, 13);
            this.labelControl_CustomerWorkTypeCode.TabIndex = 18;
            this.labelControl_CustomerWorkTypeCode.Text = "کد نوع فعالیت :";
            // 
            // labelControl_CustomerWorkTypeName
            // 
            this.labelControl_CustomerWorkTypeName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CustomerWorkTypeName.Appearance.Options.UseFont = true;
            this.labelControl_CustomerWorkTypeName.Location = new System.Drawing.Point(280, 55);
            this.labelControl_CustomerWorkTypeName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl_CustomerWorkTypeName.Name = "labelControl_CustomerWorkTypeName";
            this.labelControl_CustomerWorkTypeName.Size = new System.Drawing.Size(72, 13);
            this.labelControl_CustomerWorkTypeName.TabIndex = 17;
            this.labelControl_CustomerWorkTypeName.Text = "نام نوع فعالیت :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // CustomerWorkTypeForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 216);
            this.Controls.Add(this.textEdit_CustomerWorkTypeCode);
            this.Controls.Add(this.textEdit_CustomerWorkTypeName);
            this.Controls.Add(this.labelControl_CustomerWorkTypeCode);
            this.Controls.Add(this.labelControl_CustomerWorkTypeName);
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "CustomerWorkTypeForm";
            this.Text = "CustomerWorkTypeForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CustomerWorkTypeForm_FormClosed);
            this.Load += new System.EventHandler(this.CustomerWorkTypeForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_CustomerWorkTypeName, 0);
            this.Controls.SetChildIndex(this.labelControl_CustomerWorkTypeCode, 0);
            this.Controls.SetChildIndex(this.textEdit_CustomerWorkTypeName, 0);
            this.Controls.SetChildIndex(this.textEdit_CustomerWorkTypeCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerWorkTypeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerWorkTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit textEdit_CustomerWorkTypeCode;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerWorkTypeName;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerWorkTypeCode;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerWorkTypeName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
