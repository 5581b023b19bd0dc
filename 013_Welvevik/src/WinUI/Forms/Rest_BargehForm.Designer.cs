namespace Welvevik.WinUI.Forms
{
    partial class Rest_BargehForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rest_BargehForm));
            this.labelControl_Category = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Category = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_Category = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_TabName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TabName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_TabOrder = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_TabOrder = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_Shenaseh = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_Shenaseh = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_IsActive = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_BackColor = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_BackColor = new DevExpress.XtraEditors.TextEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.pictureEdit_Picture = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Category.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TabName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_TabOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Shenaseh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Picture.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 192);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(355, 56);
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
            // labelControl_Category
            // 
            this.labelControl_Category.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Category.Appearance.Options.UseFont = true;
            this.labelControl_Category.Location = new System.Drawing.Point(231, 22);
            this.labelControl_Category.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Category.Name = "labelControl_Category";
            this.labelControl_Category.Size = new System.Drawing.Size(59, 13);
            this.labelControl_Category.TabIndex = 113;
            this.labelControl_Category.Text = "دسته بندی :";
            // 
            // lookUpEdit_Category
            // 
            this.lookUpEdit_Category.Location = new System.Drawing.Point(50, 20);
            this.lookUpEdit_Category.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Category.Name = "lookUpEdit_Category";
            this.lookUpEdit_Category.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Category.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Category.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Category.Size = new System.Drawing.Size(177, 20);
            this.lookUpEdit_Category.TabIndex = 114;
            this.lookUpEdit_Category.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Category_QueryPopUp);
            this.lookUpEdit_Category.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Category_KeyPress);
            // 
            // simpleButton_Category
            // 
            this.simpleButton_Category.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Category.Appearance.Options.UseFont = true;
            this.simpleButton_Category.Location = new System.Drawing.Point(23, 17);
            this.simpleButton_Category.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Category.Name = "simpleButton_Category";
            this.simpleButton_Category.Size = new System.Drawing.Size(21, 22);
            this.simpleButton_Category.TabIndex = 123;
            this.simpleButton_Category.Text = "...";
            this.simpleButton_Category.Click += new System.EventHandler(this.simpleButton_Category_Click);
            // 
            // labelControl_TabName
            // 
            this.labelControl_TabName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TabName.Appearance.Options.UseFont = true;
            this.labelControl_TabName.Location = new System.Drawing.Point(231, 45);
            this.labelControl_TabName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TabName.Name = "labelControl_TabName";
            this.labelControl_TabName.Size = new System.Drawing.Size(57, 13);
            this.labelControl_TabName.TabIndex = 124;
            this.labelControl_TabName.Text = "نام سربرگ :";
            // 
            // textEdit_TabName
            // 
            this.textEdit_TabName.Location = new System.Drawing.Point(24, 42);
            this.textEdit_TabName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TabName.Name = "textEdit_TabName";
            this.textEdit_TabName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_TabName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TabName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TabName.Properties.MaxLength = 50;
            this.textEdit_TabName.Size = new System.Drawing.Size(202, 20);
            this.textEdit_TabName.TabIndex = 125;
            // 
            // labelControl_TabOrder
            // 
            this.labelControl_TabOrder.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TabOrder.Appearance.Options.UseFont = true;
            this.labelControl_TabOrder.Location = new System.Drawing.Point(231, 67);
            this.labelControl_TabOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TabOrder.Name = "labelControl_TabOrder";
            this.labelControl_TabOrder.Size = new System.Drawing.Size(74, 13);
            this.labelControl_TabOrder.TabIndex = 126;
            this.labelControl_TabOrder.Text = "شماره سربرگ :";
            // 
            // spinEdit_TabOrder
            // 
            this.spinEdit_TabOrder.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_TabOrder.Location = new System.Drawing.Point(173, 65);
            this.spinEdit_TabOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_TabOrder.Name = "spinEdit_TabOrder";
            this.spinEdit_TabOrder.Parmida_ActivePlusMultiKeys = false;
            this.spinEdit_TabOrder.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_TabOrder.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_TabOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_TabOrder.Properties.Mask.EditMask = "n0";
            this.spinEdit_TabOrder.Properties.MaxLength = 2;
            this.spinEdit_TabOrder.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEdit_TabOrder.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_TabOrder.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_TabOrder.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_TabOrder.TabIndex = 127;
            this.spinEdit_TabOrder.ToolTip = "خانه حافظه ترازو";
            // 
            // spinEdit_Shenaseh
            // 
            this.spinEdit_Shenaseh.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_Shenaseh.Location = new System.Drawing.Point(173, 88);
            this.spinEdit_Shenaseh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_Shenaseh.Name = "spinEdit_Shenaseh";
            this.spinEdit_Shenaseh.Parmida_ActivePlusMultiKeys = false;
            this.spinEdit_Shenaseh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_Shenaseh.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_Shenaseh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_Shenaseh.Properties.Mask.EditMask = "n0";
            this.spinEdit_Shenaseh.Properties.MaxLength = 2;
            this.spinEdit_Shenaseh.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEdit_Shenaseh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_Shenaseh.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_Shenaseh.TabIndex = 129;
            this.spinEdit_Shenaseh.ToolTip = "خانه حافظه ترازو";
            // 
            // labelControl_Shenaseh
            // 
            this.labelControl_Shenaseh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Shenaseh.Appearance.Options.UseFont = true;
            this.labelControl_Shenaseh.Location = new System.Drawing.Point(231, 90);
            this.labelControl_Shenaseh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Shenaseh.Name = "labelControl_Shenaseh";
            this.labelControl_Shenaseh.Size = new System.Drawing.Size(42, 13);
            this.labelControl_Shenaseh.TabIndex = 128;
            this.labelControl_Shenaseh.Text = "شناسه :";
            // 
            // checkEdit_IsActive
            // 
            this.checkEdit_IsActive.Location = new System.Drawing.Point(174, 110);
            this.checkEdit_IsActive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_IsActive.Name = "checkEdit_IsActive";
            this.checkEdit_IsActive.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_IsActive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_IsActive.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_IsActive.Properties.Caption = "فعال";
            this.checkEdit_IsActive.Size = new System.Drawing.Size(52, 19);
            this.checkEdit_IsActive.TabIndex = 130;
            // 
            // simpleButton_BackColor
            // 
            this.simpleButton_BackColor.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_BackColor.Appearance.Options.UseFont = true;
            this.simpleButton_BackColor.Location = new System.Drawing.Point(231, 151);
            this.simpleButton_BackColor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_BackColor.Name = "simpleButton_BackColor";
            this.simpleButton_BackColor.Size = new System.Drawing.Size(111, 22);
            this.simpleButton_BackColor.TabIndex = 131;
            this.simpleButton_BackColor.Text = "رنگ پس زمینه";
            this.simpleButton_BackColor.Click += new System.EventHandler(this.simpleButton_BackColor_Click);
            // 
            // textEdit_BackColor
            // 
            this.textEdit_BackColor.Location = new System.Drawing.Point(23, 154);
            this.textEdit_BackColor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BackColor.Name = "textEdit_BackColor";
            this.textEdit_BackColor.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_BackColor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BackColor.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BackColor.Properties.ReadOnly = true;
            this.textEdit_BackColor.Size = new System.Drawing.Size(202, 20);
            this.textEdit_BackColor.TabIndex = 132;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // pictureEdit_Picture
            // 
            this.pictureEdit_Picture.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit_Picture.Location = new System.Drawing.Point(23, 65);
            this.pictureEdit_Picture.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureEdit_Picture.Name = "pictureEdit_Picture";
            this.pictureEdit_Picture.Parmida_ActivePlusMultiKeys = false;
            this.pictureEdit_Picture.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit_Picture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit_Picture.Size = new System.Drawing.Size(145, 84);
            this.pictureEdit_Picture.TabIndex = 133;
            // 
            // Rest_BargehForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 248);
            this.Controls.Add(this.pictureEdit_Picture);
            this.Controls.Add(this.textEdit_BackColor);
            this.Controls.Add(this.simpleButton_BackColor);
            this.Controls.Add(this.checkEdit_IsActive);
            this.Controls.Add(this.spinEdit_Shenaseh);
            this.Controls.Add(this.labelControl_Shenaseh);
            this.Controls.Add(this.spinEdit_TabOrder);
            this.Controls.Add(this.labelControl_TabOrder);
            this.Controls.Add(this.textEdit_TabName);
            this.Controls.Add(this.labelControl_TabName);
            this.Controls.Add(this.simpleButton_Category);
            this.Controls.Add(this.lookUpEdit_Category);
            this.Controls.Add(this.labelControl_Category);
            this.Name = "Rest_BargehForm";
            this.Text = "Rest_BargehForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Rest_BargehForm_FormClosing);
            this.Load += new System.EventHandler(this.Rest_BargehForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_Category, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Category, 0);
            this.Controls.SetChildIndex(this.simpleButton_Category, 0);
            this.Controls.SetChildIndex(this.labelControl_TabName, 0);
            this.Controls.SetChildIndex(this.textEdit_TabName, 0);
            this.Controls.SetChildIndex(this.labelControl_TabOrder, 0);
            this.Controls.SetChildIndex(this.spinEdit_TabOrder, 0);
            this.Controls.SetChildIndex(this.labelControl_Shenaseh, 0);
            this.Controls.SetChildIndex(this.spinEdit_Shenaseh, 0);
            this.Controls.SetChildIndex(this.checkEdit_IsActive, 0);
            this.Controls.SetChildIndex(this.simpleButton_BackColor, 0);
            this.Controls.SetChildIndex(this.textEdit_BackColor, 0);
            this.Controls.SetChildIndex(this.pictureEdit_Picture, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Category.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TabName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_TabOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Shenaseh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Picture.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl_Category;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Category;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Category;
        private DevExpress.XtraEditors.LabelControl labelControl_TabName;
        private DevExpress.XtraEditors.TextEdit textEdit_TabName;
        private DevExpress.XtraEditors.LabelControl labelControl_TabOrder;
        private DevExpress.XtraEditors.SpinEdit spinEdit_TabOrder;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Shenaseh;
        private DevExpress.XtraEditors.LabelControl labelControl_Shenaseh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_IsActive;
        private DevExpress.XtraEditors.SimpleButton simpleButton_BackColor;
        private DevExpress.XtraEditors.TextEdit textEdit_BackColor;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_Picture;
    }
}
