namespace Welvevik.WinUI.Forms
{
    partial class EdariReportBaseForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EdariReportBaseForm));
            this.labelControl_EdariReportBaseMozoName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_EdariReportBaseCreatorName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_EdariReportBaseName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_EdariReportBaseMozoName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_EdariReportBaseCreatorName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_EdariReportBaseName = new DevExpress.XtraEditors.TextEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EdariReportBaseMozoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EdariReportBaseCreatorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EdariReportBaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 122);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(467, 65);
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
            this.barStaticItem_Today.Caption = "امروز : چهار شنبه  1399/04/18";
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
            // labelControl_EdariReportBaseMozoName
            // 
            this.labelControl_EdariReportBaseMozoName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_EdariReportBaseMozoName.Appearance.Options.UseFont = true;
            this.labelControl_EdariReportBaseMozoName.Location = new System.Drawing.Point(321, 98);
            this.labelControl_EdariReportBaseMozoName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_EdariReportBaseMozoName.Name = "labelControl_EdariReportBaseMozoName";
            this.labelControl_EdariReportBaseMozoName.Size = new System.Drawing.Size(59, 13);
            this.labelControl_EdariReportBaseMozoName.TabIndex = 18;
            this.labelControl_EdariReportBaseMozoName.Text = "موضوع فرم :";
            // 
            // labelControl_EdariReportBaseCreatorName
            // 
            this.labelControl_EdariReportBaseCreatorName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_EdariReportBaseCreatorName.Appearance.Options.UseFont = true;
            this.labelControl_EdariReportBaseCreatorName.Location = new System.Drawing.Point(321, 76);
            this.labelControl_EdariReportBaseCreatorName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_EdariReportBaseCreatorName.Name = "labelControl_EdariReportBaseCreatorName";
            this.labelControl_EdariReportBaseCreatorName.Size = new System.Drawing.Size(102, 13);
            this.labelControl_EdariReportBaseCreatorName.TabIndex = 17;
            this.labelControl_EdariReportBaseCreatorName.Text = "عنوان شخص مربوطه :";
            // 
            // labelControl_EdariReportBaseName
            // 
            this.labelControl_EdariReportBaseName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_EdariReportBaseName.Appearance.Options.UseFont = true;
            this.labelControl_EdariReportBaseName.Location = new System.Drawing.Point(321, 54);
            this.labelControl_EdariReportBaseName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_EdariReportBaseName.Name = "labelControl_EdariReportBaseName";
            this.labelControl_EdariReportBaseName.Size = new System.Drawing.Size(40, 13);
            this.labelControl_EdariReportBaseName.TabIndex = 16;
            this.labelControl_EdariReportBaseName.Text = "نام فرم :";
            // 
            // textEdit_EdariReportBaseMozoName
            // 
            this.textEdit_EdariReportBaseMozoName.Location = new System.Drawing.Point(10, 95);
            this.textEdit_EdariReportBaseMozoName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_EdariReportBaseMozoName.MenuManager = this.barManager1;
            this.textEdit_EdariReportBaseMozoName.Name = "textEdit_EdariReportBaseMozoName";
            this.textEdit_EdariReportBaseMozoName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_EdariReportBaseMozoName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_EdariReportBaseMozoName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_EdariReportBaseMozoName.Properties.MaxLength = 20;
            this.textEdit_EdariReportBaseMozoName.Size = new System.Drawing.Size(305, 20);
            this.textEdit_EdariReportBaseMozoName.TabIndex = 15;
            // 
            // textEdit_EdariReportBaseCreatorName
            // 
            this.textEdit_EdariReportBaseCreatorName.Location = new System.Drawing.Point(10, 73);
            this.textEdit_EdariReportBaseCreatorName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_EdariReportBaseCreatorName.MenuManager = this.barManager1;
            this.textEdit_EdariReportBaseCreatorName.Name = "textEdit_EdariReportBaseCreatorName";
            this.textEdit_EdariReportBaseCreatorName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_EdariReportBaseCreatorName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_EdariReportBaseCreatorName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_EdariReportBaseCreatorName.Properties.MaxLength = 20;
            this.textEdit_EdariReportBaseCreatorName.Size = new System.Drawing.Size(305, 20);
            this.textEdit_EdariReportBaseCreatorName.TabIndex = 14;
            // 
            // textEdit_EdariReportBaseName
            // 
            this.textEdit_EdariReportBaseName.Location = new System.Drawing.Point(10, 52);
            this.textEdit_EdariReportBaseName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_EdariReportBaseName.MenuManager = this.barManager1;
            this.textEdit_EdariReportBaseName.Name = "textEdit_EdariReportBaseName";
            this.textEdit_EdariReportBaseName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_EdariReportBaseName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_EdariReportBaseName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_EdariReportBaseName.Properties.MaxLength = 20;
            this.textEdit_EdariReportBaseName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_EdariReportBaseName.Size = new System.Drawing.Size(305, 20);
            this.textEdit_EdariReportBaseName.TabIndex = 13;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // EdariReportBaseForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(467, 230);
            this.Controls.Add(this.labelControl_EdariReportBaseMozoName);
            this.Controls.Add(this.labelControl_EdariReportBaseCreatorName);
            this.Controls.Add(this.labelControl_EdariReportBaseName);
            this.Controls.Add(this.textEdit_EdariReportBaseMozoName);
            this.Controls.Add(this.textEdit_EdariReportBaseCreatorName);
            this.Controls.Add(this.textEdit_EdariReportBaseName);
            this.Name = "EdariReportBaseForm";
            this.Text = "EdariReportBaseForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EdariReportBaseForm_FormClosed);
            this.Load += new System.EventHandler(this.EdariReportBaseForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.textEdit_EdariReportBaseName, 0);
            this.Controls.SetChildIndex(this.textEdit_EdariReportBaseCreatorName, 0);
            this.Controls.SetChildIndex(this.textEdit_EdariReportBaseMozoName, 0);
            this.Controls.SetChildIndex(this.labelControl_EdariReportBaseName, 0);
            this.Controls.SetChildIndex(this.labelControl_EdariReportBaseCreatorName, 0);
            this.Controls.SetChildIndex(this.labelControl_EdariReportBaseMozoName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EdariReportBaseMozoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EdariReportBaseCreatorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EdariReportBaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_EdariReportBaseMozoName;
        private DevExpress.XtraEditors.LabelControl labelControl_EdariReportBaseCreatorName;
        private DevExpress.XtraEditors.LabelControl labelControl_EdariReportBaseName;
        private DevExpress.XtraEditors.TextEdit textEdit_EdariReportBaseMozoName;
        private DevExpress.XtraEditors.TextEdit textEdit_EdariReportBaseCreatorName;
        private DevExpress.XtraEditors.TextEdit textEdit_EdariReportBaseName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
