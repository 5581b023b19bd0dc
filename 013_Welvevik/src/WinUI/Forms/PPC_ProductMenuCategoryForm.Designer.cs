namespace Welvevik.WinUI.Forms
{
    partial class PPC_ProductMenuCategoryForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PPC_ProductMenuCategoryForm));
            this.textEdit_CategoryName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CategoryName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CategoryOrder = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_IsActive = new DevExpress.XtraEditors.CheckEdit();
            this.spinEdit_CategoryOrder = new DevExpress.XtraEditors.SpinEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CategoryName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CategoryOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 135);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(468, 63);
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
            // textEdit_CategoryName
            // 
            this.textEdit_CategoryName.Location = new System.Drawing.Point(18, 47);
            this.textEdit_CategoryName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CategoryName.MenuManager = this.barManager1;
            this.textEdit_CategoryName.Name = "textEdit_CategoryName";
            this.textEdit_CategoryName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CategoryName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CategoryName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CategoryName.Properties.MaxLength = 50;
            this.textEdit_CategoryName.Size = new System.Drawing.Size(286, 20);
            this.textEdit_CategoryName.TabIndex = 9;
            // 
            // labelControl_CategoryName
            // 
            this.labelControl_CategoryName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CategoryName.Appearance.Options.UseFont = true;
            this.labelControl_CategoryName.Location = new System.Drawing.Point(309, 50);
            this.labelControl_CategoryName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CategoryName.Name = "labelControl_CategoryName";
            this.labelControl_CategoryName.Size = new System.Drawing.Size(75, 13);
            this.labelControl_CategoryName.TabIndex = 8;
            this.labelControl_CategoryName.Text = "نام دسته بندی :";
            // 
            // labelControl_CategoryOrder
            // 
            this.labelControl_CategoryOrder.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CategoryOrder.Appearance.Options.UseFont = true;
            this.labelControl_CategoryOrder.Location = new System.Drawing.Point(309, 75);
            this.labelControl_CategoryOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CategoryOrder.Name = "labelControl_CategoryOrder";
            this.labelControl_CategoryOrder.Size = new System.Drawing.Size(92, 13);
            this.labelControl_CategoryOrder.TabIndex = 10;
            this.labelControl_CategoryOrder.Text = "شماره دسته بندی :";
            // 
            // checkEdit_IsActive
            // 
            this.checkEdit_IsActive.Location = new System.Drawing.Point(243, 105);
            this.checkEdit_IsActive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_IsActive.MenuManager = this.barManager1;
            this.checkEdit_IsActive.Name = "checkEdit_IsActive";
            this.checkEdit_IsActive.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_IsActive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_IsActive.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_IsActive.Properties.Caption = "فعال";
            this.checkEdit_IsActive.Size = new System.Drawing.Size(61, 19);
            this.checkEdit_IsActive.TabIndex = 62;
            // 
            // spinEdit_CategoryOrder
            // 
            this.spinEdit_CategoryOrder.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_CategoryOrder.Location = new System.Drawing.Point(252, 70);
            this.spinEdit_CategoryOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_CategoryOrder.MenuManager = this.barManager1;
            this.spinEdit_CategoryOrder.Name = "spinEdit_CategoryOrder";
            this.spinEdit_CategoryOrder.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_CategoryOrder.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_CategoryOrder.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_CategoryOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_CategoryOrder.Properties.Mask.EditMask = "n0";
            this.spinEdit_CategoryOrder.Properties.MaxLength = 2;
            this.spinEdit_CategoryOrder.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEdit_CategoryOrder.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_CategoryOrder.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_CategoryOrder.TabIndex = 61;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // PPC_ProductMenuCategoryForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 241);
            this.Controls.Add(this.checkEdit_IsActive);
            this.Controls.Add(this.spinEdit_CategoryOrder);
            this.Controls.Add(this.labelControl_CategoryOrder);
            this.Controls.Add(this.textEdit_CategoryName);
            this.Controls.Add(this.labelControl_CategoryName);
            this.Name = "PPC_ProductMenuCategoryForm";
            this.Text = "PPC_ProductMenuCategoryForm";
            this.Load += new System.EventHandler(this.PPC_ProductMenuCategoryForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_CategoryName, 0);
            this.Controls.SetChildIndex(this.textEdit_CategoryName, 0);
            this.Controls.SetChildIndex(this.labelControl_CategoryOrder, 0);
            this.Controls.SetChildIndex(this.spinEdit_CategoryOrder, 0);
            this.Controls.SetChildIndex(this.checkEdit_IsActive, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CategoryName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CategoryOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEdit_CategoryName;
        private DevExpress.XtraEditors.LabelControl labelControl_CategoryName;
        private DevExpress.XtraEditors.LabelControl labelControl_CategoryOrder;
        private DevExpress.XtraEditors.CheckEdit checkEdit_IsActive;
        private DevExpress.XtraEditors.SpinEdit spinEdit_CategoryOrder;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
