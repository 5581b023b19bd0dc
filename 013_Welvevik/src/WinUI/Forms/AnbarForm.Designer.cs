namespace Welvevik.WinUI.Forms
{
    partial class AnbarForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnbarForm));
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_AnbarAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_AnbarName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_AnbarAddress = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_AnbarName = new DevExpress.XtraEditors.TextEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AnbarAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AnbarName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 138);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(454, 60);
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
            this.barStaticItem_Today.Caption = "امروز : چهار شنبه  1399/03/21";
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
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(327, 100);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 12;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // labelControl_AnbarAddress
            // 
            this.labelControl_AnbarAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_AnbarAddress.Appearance.Options.UseFont = true;
            this.labelControl_AnbarAddress.Location = new System.Drawing.Point(327, 78);
            this.labelControl_AnbarAddress.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl_AnbarAddress.Name = "labelControl_AnbarAddress";
            this.labelControl_AnbarAddress.Size = new System.Drawing.Size(52, 13);
            this.labelControl_AnbarAddress.TabIndex = 11;
            this.labelControl_AnbarAddress.Text = "آدرس انبار :";
            // 
            // labelControl_AnbarName
            // 
            this.labelControl_AnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_AnbarName.Appearance.Options.UseFont = true;
            this.labelControl_AnbarName.Location = new System.Drawing.Point(327, 57);
            this.labelControl_AnbarName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl_AnbarName.Name = "labelControl_AnbarName";
            this.labelControl_AnbarName.Size = new System.Drawing.Size(40, 13);
            this.labelControl_AnbarName.TabIndex = 10;
            this.labelControl_AnbarName.Text = "نام انبار :";
            // 
            // textEdit_Description
            // 
            this.textEdit_Description.EnterMoveNextControl = true;
            this.textEdit_Description.Location = new System.Drawing.Point(13, 98);
            this.textEdit_Description.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textEdit_Description.MenuManager = this.barManager1;
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Description.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Description.Properties.MaxLength = 500;
            this.textEdit_Description.Size = new System.Drawing.Size(309, 20);
            this.textEdit_Description.TabIndex = 2;
            // 
            // textEdit_AnbarAddress
            // 
            this.textEdit_AnbarAddress.EnterMoveNextControl = true;
            this.textEdit_AnbarAddress.Location = new System.Drawing.Point(13, 76);
            this.textEdit_AnbarAddress.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textEdit_AnbarAddress.MenuManager = this.barManager1;
            this.textEdit_AnbarAddress.Name = "textEdit_AnbarAddress";
            this.textEdit_AnbarAddress.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_AnbarAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_AnbarAddress.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AnbarAddress.Properties.MaxLength = 100;
            this.textEdit_AnbarAddress.Size = new System.Drawing.Size(309, 20);
            this.textEdit_AnbarAddress.TabIndex = 1;
            // 
            // textEdit_AnbarName
            // 
            this.textEdit_AnbarName.EnterMoveNextControl = true;
            this.textEdit_AnbarName.Location = new System.Drawing.Point(13, 54);
            this.textEdit_AnbarName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textEdit_AnbarName.MenuManager = this.barManager1;
            this.textEdit_AnbarName.Name = "textEdit_AnbarName";
            this.textEdit_AnbarName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_AnbarName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_AnbarName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AnbarName.Properties.MaxLength = 50;
            this.textEdit_AnbarName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_AnbarName.Size = new System.Drawing.Size(309, 20);
            this.textEdit_AnbarName.TabIndex = 0;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // AnbarForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 241);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.labelControl_AnbarAddress);
            this.Controls.Add(this.labelControl_AnbarName);
            this.Controls.Add(this.textEdit_Description);
            this.Controls.Add(this.textEdit_AnbarAddress);
            this.Controls.Add(this.textEdit_AnbarName);
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "AnbarForm";
            this.Text = "AnbarForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AnbarForm_FormClosed);
            this.Load += new System.EventHandler(this.AnbarForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.textEdit_AnbarName, 0);
            this.Controls.SetChildIndex(this.textEdit_AnbarAddress, 0);
            this.Controls.SetChildIndex(this.textEdit_Description, 0);
            this.Controls.SetChildIndex(this.labelControl_AnbarName, 0);
            this.Controls.SetChildIndex(this.labelControl_AnbarAddress, 0);
            this.Controls.SetChildIndex(this.labelControl_Description, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AnbarAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AnbarName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_AnbarAddress;
        private DevExpress.XtraEditors.LabelControl labelControl_AnbarName;
        private DevExpress.XtraEditors.TextEdit textEdit_Description;
        private DevExpress.XtraEditors.TextEdit textEdit_AnbarAddress;
        private DevExpress.XtraEditors.TextEdit textEdit_AnbarName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
