namespace Welvevik.WinUI.Forms
{
    partial class CustomerWorkForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerWorkForm));
            this.textEdit_CustomerWorkCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_CustomerWorkName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CustomerWorkCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CustomerWorkName = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerWorkCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerWorkName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 117);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(458, 58);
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
            // textEdit_CustomerWorkCode
            // 
            this.textEdit_CustomerWorkCode.EditValue = "";
            this.textEdit_CustomerWorkCode.Location = new System.Drawing.Point(192, 76);
            this.textEdit_CustomerWorkCode.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textEdit_CustomerWorkCode.MenuManager = this.barManager1;
            this.textEdit_CustomerWorkCode.Name = "textEdit_CustomerWorkCode";
            this.textEdit_CustomerWorkCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CustomerWorkCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CustomerWorkCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerWorkCode.Properties.MaxLength = 15;
            this.textEdit_CustomerWorkCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerWorkCode.Size = new System.Drawing.Size(104, 20);
            this.textEdit_CustomerWorkCode.TabIndex = 24;
            // 
            // textEdit_CustomerWorkName
            // 
            this.textEdit_CustomerWorkName.Location = new System.Drawing.Point(60, 54);
            this.textEdit_CustomerWorkName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textEdit_CustomerWorkName.MenuManager = this.barManager1;
            this.textEdit_CustomerWorkName.Name = "textEdit_CustomerWorkName";
            this.textEdit_CustomerWorkName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CustomerWorkName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CustomerWorkName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerWorkName.Properties.MaxLength = 50;
            this.textEdit_CustomerWorkName.Size = new System.Drawing.Size(236, 20);
            this.textEdit_CustomerWorkName.TabIndex = 23;
            // 
            // labelControl_CustomerWorkCode
            // 
            this.labelControl_CustomerWorkCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CustomerWorkCode.Appearance.Options.UseFont = true;
            this.labelControl_CustomerWorkCode.Location = new System.Drawing.Point(301, 79);
            this.labelControl_CustomerWorkCode.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl_CustomerWorkCode.Name = "labelControl_CustomerWorkCode";
            this.labelControl_CustomerWorkCode.Size = new System.Drawing.Size(52, 13);
            this.labelControl_CustomerWorkCode.TabIndex = 22;
            this.labelControl_CustomerWorkCode.Text = "کد فعالیت :";
            // 
            // labelControl_CustomerWorkName
            // 
            this.labelControl_CustomerWorkName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CustomerWorkName.Appearance.Options.UseFont = true;
            this.labelControl_CustomerWorkName.Location = new System.Drawing.Point(301, 56);
            this.labelControl_CustomerWorkName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl_CustomerWorkName.Name = "labelControl_CustomerWorkName";
            this.labelControl_CustomerWorkName.Size = new System.Drawing.Size(54, 13);
            this.labelControl_CustomerWorkName.TabIndex = 21;
            this.labelControl_CustomerWorkName.Text = "نام فعالیت :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // CustomerWorkForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 218);
            this.Controls.Add(this.textEdit_CustomerWorkCode);
            this.Controls.Add(this.textEdit_CustomerWorkName);
            this.Controls.Add(this.labelControl_CustomerWorkCode);
            this.Controls.Add(this.labelControl_CustomerWorkName);
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "CustomerWorkForm";
            this.Text = "CustomerWorkForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CustomerWorkForm_FormClosed);
            this.Load += new System.EventHandler(this.CustomerWorkForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_CustomerWorkName, 0);
            this.Controls.SetChildIndex(this.labelControl_CustomerWorkCode, 0);
            this.Controls.SetChildIndex(this.textEdit_CustomerWorkName, 0);
            this.Controls.SetChildIndex(this.textEdit_CustomerWorkCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerWorkCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerWorkName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEdit_CustomerWorkCode;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerWorkName;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerWorkCode;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerWorkName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
