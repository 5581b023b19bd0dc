namespace Welvevik.WinUI.Forms
{
    partial class RestMenuItemProductForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestMenuItemProductForm));
            this.lookUpEdit_ProductName = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_ProductName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ProductCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ProductMinName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductMinName = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_HasOtherKitchen = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_ProductMainGroupName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductMainGroupName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_AnbarName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_AnbarName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ProductSubGroupName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductSubGroupName = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.simpleButton_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_Menu = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_ProductName = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_IsActive = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductMinName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_HasOtherKitchen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductMainGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AnbarName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductSubGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Menu)).BeginInit();
            this.groupControl_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.simpleButton_Delete);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 250);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(679, 56);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Delete, 0);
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
            // lookUpEdit_ProductName
            // 
            this.lookUpEdit_ProductName.Location = new System.Drawing.Point(321, 31);
            this.lookUpEdit_ProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_ProductName.Name = "lookUpEdit_ProductName";
            this.lookUpEdit_ProductName.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_ProductName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ProductName.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ProductName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_ProductName.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_ProductName.Size = new System.Drawing.Size(231, 20);
            this.lookUpEdit_ProductName.TabIndex = 12;
            this.lookUpEdit_ProductName.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ProductName_QueryPopUp);
            this.lookUpEdit_ProductName.EditValueChanged += new System.EventHandler(this.lookUpEdit_ProductName_EditValueChanged);
            this.lookUpEdit_ProductName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_ProductName_KeyPress);
            // 
            // labelControl_ProductName
            // 
            this.labelControl_ProductName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductName.Appearance.Options.UseFont = true;
            this.labelControl_ProductName.Location = new System.Drawing.Point(557, 32);
            this.labelControl_ProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductName.Name = "labelControl_ProductName";
            this.labelControl_ProductName.Size = new System.Drawing.Size(38, 13);
            this.labelControl_ProductName.TabIndex = 11;
            this.labelControl_ProductName.Text = "نام کالا :";
            // 
            // textEdit_ProductCode
            // 
            this.textEdit_ProductCode.EditValue = "";
            this.textEdit_ProductCode.Location = new System.Drawing.Point(290, 52);
            this.textEdit_ProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductCode.Name = "textEdit_ProductCode";
            this.textEdit_ProductCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductCode.Properties.MaxLength = 50;
            this.textEdit_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductCode.Size = new System.Drawing.Size(262, 20);
            this.textEdit_ProductCode.TabIndex = 15;
            // 
            // labelControl_ProductCode
            // 
            this.labelControl_ProductCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductCode.Appearance.Options.UseFont = true;
            this.labelControl_ProductCode.Location = new System.Drawing.Point(557, 54);
            this.labelControl_ProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductCode.Name = "labelControl_ProductCode";
            this.labelControl_ProductCode.Size = new System.Drawing.Size(36, 13);
            this.labelControl_ProductCode.TabIndex = 14;
            this.labelControl_ProductCode.Text = "کد کالا :";
            // 
            // textEdit_ProductMinName
            // 
            this.textEdit_ProductMinName.EditValue = "";
            this.textEdit_ProductMinName.Location = new System.Drawing.Point(290, 75);
            this.textEdit_ProductMinName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductMinName.Name = "textEdit_ProductMinName";
            this.textEdit_ProductMinName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductMinName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductMinName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductMinName.Properties.MaxLength = 60;
            this.textEdit_ProductMinName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_ProductMinName.Size = new System.Drawing.Size(262, 20);
            this.textEdit_ProductMinName.TabIndex = 17;
            // 
            // labelControl_ProductMinName
            // 
            this.labelControl_ProductMinName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductMinName.Appearance.Options.UseFont = true;
            this.labelControl_ProductMinName.Location = new System.Drawing.Point(557, 77);
            this.labelControl_ProductMinName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductMinName.Name = "labelControl_ProductMinName";
            this.labelControl_ProductMinName.Size = new System.Drawing.Size(81, 13);
            this.labelControl_ProductMinName.TabIndex = 16;
            this.labelControl_ProductMinName.Text = "نام اختصاری کالا :";
            // 
            // checkEdit_HasOtherKitchen
            // 
            this.checkEdit_HasOtherKitchen.Location = new System.Drawing.Point(442, 198);
            this.checkEdit_HasOtherKitchen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_HasOtherKitchen.Name = "checkEdit_HasOtherKitchen";
            this.checkEdit_HasOtherKitchen.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_HasOtherKitchen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_HasOtherKitchen.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_HasOtherKitchen.Properties.AutoWidth = true;
            this.checkEdit_HasOtherKitchen.Properties.Caption = "مکان دوم برای چاپ";
            this.checkEdit_HasOtherKitchen.Size = new System.Drawing.Size(110, 19);
            this.checkEdit_HasOtherKitchen.TabIndex = 49;
            // 
            // textEdit_ProductMainGroupName
            // 
            this.textEdit_ProductMainGroupName.EditValue = "";
            this.textEdit_ProductMainGroupName.Location = new System.Drawing.Point(290, 124);
            this.textEdit_ProductMainGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductMainGroupName.Name = "textEdit_ProductMainGroupName";
            this.textEdit_ProductMainGroupName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductMainGroupName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductMainGroupName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductMainGroupName.Properties.MaxLength = 50;
            this.textEdit_ProductMainGroupName.Properties.ReadOnly = true;
            this.textEdit_ProductMainGroupName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_ProductMainGroupName.Size = new System.Drawing.Size(262, 20);
            this.textEdit_ProductMainGroupName.TabIndex = 53;
            // 
            // labelControl_ProductMainGroupName
            // 
            this.labelControl_ProductMainGroupName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductMainGroupName.Appearance.Options.UseFont = true;
            this.labelControl_ProductMainGroupName.Location = new System.Drawing.Point(557, 126);
            this.labelControl_ProductMainGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductMainGroupName.Name = "labelControl_ProductMainGroupName";
            this.labelControl_ProductMainGroupName.Size = new System.Drawing.Size(57, 13);
            this.labelControl_ProductMainGroupName.TabIndex = 52;
            this.labelControl_ProductMainGroupName.Text = "گروه اصلی :";
            // 
            // textEdit_AnbarName
            // 
            this.textEdit_AnbarName.EditValue = "";
            this.textEdit_AnbarName.Location = new System.Drawing.Point(290, 101);
            this.textEdit_AnbarName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AnbarName.Name = "textEdit_AnbarName";
            this.textEdit_AnbarName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_AnbarName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_AnbarName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AnbarName.Properties.MaxLength = 50;
            this.textEdit_AnbarName.Properties.ReadOnly = true;
            this.textEdit_AnbarName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_AnbarName.Size = new System.Drawing.Size(262, 20);
            this.textEdit_AnbarName.TabIndex = 51;
            // 
            // labelControl_AnbarName
            // 
            this.labelControl_AnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AnbarName.Appearance.Options.UseFont = true;
            this.labelControl_AnbarName.Location = new System.Drawing.Point(557, 103);
            this.labelControl_AnbarName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AnbarName.Name = "labelControl_AnbarName";
            this.labelControl_AnbarName.Size = new System.Drawing.Size(40, 13);
            this.labelControl_AnbarName.TabIndex = 50;
            this.labelControl_AnbarName.Text = "نام انبار :";
            // 
            // textEdit_ProductSubGroupName
            // 
            this.textEdit_ProductSubGroupName.EditValue = "";
            this.textEdit_ProductSubGroupName.Location = new System.Drawing.Point(290, 145);
            this.textEdit_ProductSubGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductSubGroupName.Name = "textEdit_ProductSubGroupName";
            this.textEdit_ProductSubGroupName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductSubGroupName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductSubGroupName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductSubGroupName.Properties.MaxLength = 50;
            this.textEdit_ProductSubGroupName.Properties.ReadOnly = true;
            this.textEdit_ProductSubGroupName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_ProductSubGroupName.Size = new System.Drawing.Size(262, 20);
            this.textEdit_ProductSubGroupName.TabIndex = 55;
            // 
            // labelControl_ProductSubGroupName
            // 
            this.labelControl_ProductSubGroupName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductSubGroupName.Appearance.Options.UseFont = true;
            this.labelControl_ProductSubGroupName.Location = new System.Drawing.Point(557, 148);
            this.labelControl_ProductSubGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductSubGroupName.Name = "labelControl_ProductSubGroupName";
            this.labelControl_ProductSubGroupName.Size = new System.Drawing.Size(58, 13);
            this.labelControl_ProductSubGroupName.TabIndex = 54;
            this.labelControl_ProductSubGroupName.Text = "گروه فرعی :";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.Location = new System.Drawing.Point(10, 31);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Wellenia_ActivePlusMultiKeys = false;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(228, 181);
            this.pictureEdit1.TabIndex = 56;
            // 
            // simpleButton_Delete
            // 
            this.simpleButton_Delete.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Delete.Appearance.Options.UseFont = true;
            this.simpleButton_Delete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Delete.ImageOptions.Image")));
            this.simpleButton_Delete.Location = new System.Drawing.Point(512, 7);
            this.simpleButton_Delete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Delete.Name = "simpleButton_Delete";
            this.simpleButton_Delete.Size = new System.Drawing.Size(154, 40);
            this.simpleButton_Delete.TabIndex = 2;
            this.simpleButton_Delete.Text = "حذف";
            this.simpleButton_Delete.Click += new System.EventHandler(this.simpleButton_Delete_Click);
            // 
            // groupControl_Menu
            // 
            this.groupControl_Menu.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Menu.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Menu.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Menu.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Menu.Controls.Add(this.simpleButton_ProductName);
            this.groupControl_Menu.Controls.Add(this.checkEdit_IsActive);
            this.groupControl_Menu.Controls.Add(this.pictureEdit1);
            this.groupControl_Menu.Controls.Add(this.labelControl_ProductName);
            this.groupControl_Menu.Controls.Add(this.textEdit_ProductSubGroupName);
            this.groupControl_Menu.Controls.Add(this.lookUpEdit_ProductName);
            this.groupControl_Menu.Controls.Add(this.labelControl_ProductSubGroupName);
            this.groupControl_Menu.Controls.Add(this.textEdit_ProductMainGroupName);
            this.groupControl_Menu.Controls.Add(this.labelControl_ProductCode);
            this.groupControl_Menu.Controls.Add(this.labelControl_ProductMainGroupName);
            this.groupControl_Menu.Controls.Add(this.textEdit_ProductCode);
            this.groupControl_Menu.Controls.Add(this.textEdit_AnbarName);
            this.groupControl_Menu.Controls.Add(this.labelControl_ProductMinName);
            this.groupControl_Menu.Controls.Add(this.labelControl_AnbarName);
            this.groupControl_Menu.Controls.Add(this.textEdit_ProductMinName);
            this.groupControl_Menu.Controls.Add(this.checkEdit_HasOtherKitchen);
            this.groupControl_Menu.Location = new System.Drawing.Point(10, 10);
            this.groupControl_Menu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Menu.Name = "groupControl_Menu";
            this.groupControl_Menu.Size = new System.Drawing.Size(656, 234);
            this.groupControl_Menu.TabIndex = 57;
            this.groupControl_Menu.Text = "مشخصات کالای ترازویی";
            // 
            // simpleButton_ProductName
            // 
            this.simpleButton_ProductName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ProductName.Appearance.Options.UseFont = true;
            this.simpleButton_ProductName.Location = new System.Drawing.Point(290, 31);
            this.simpleButton_ProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_ProductName.Name = "simpleButton_ProductName";
            this.simpleButton_ProductName.Size = new System.Drawing.Size(25, 20);
            this.simpleButton_ProductName.TabIndex = 61;
            this.simpleButton_ProductName.Text = "...";
            this.simpleButton_ProductName.Click += new System.EventHandler(this.simpleButton_ProductName_Click);
            // 
            // checkEdit_IsActive
            // 
            this.checkEdit_IsActive.Location = new System.Drawing.Point(509, 175);
            this.checkEdit_IsActive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_IsActive.Name = "checkEdit_IsActive";
            this.checkEdit_IsActive.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_IsActive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_IsActive.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_IsActive.Properties.AutoWidth = true;
            this.checkEdit_IsActive.Properties.Caption = "فعال";
            this.checkEdit_IsActive.Size = new System.Drawing.Size(43, 19);
            this.checkEdit_IsActive.TabIndex = 60;
            // 
            // RestMenuItemProductForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 306);
            this.Controls.Add(this.groupControl_Menu);
            this.Name = "RestMenuItemProductForm";
            this.Text = "RestMenuItemProductForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RestMenuItemProductForm_FormClosing);
            this.Load += new System.EventHandler(this.RestMenuItemProductForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_Menu, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductMinName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_HasOtherKitchen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductMainGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AnbarName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductSubGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Menu)).EndInit();
            this.groupControl_Menu.ResumeLayout(false);
            this.groupControl_Menu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_ProductName;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductName;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCode;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductMinName;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductMinName;
        private DevExpress.XtraEditors.CheckEdit checkEdit_HasOtherKitchen;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductMainGroupName;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductMainGroupName;
        private DevExpress.XtraEditors.TextEdit textEdit_AnbarName;
        private DevExpress.XtraEditors.LabelControl labelControl_AnbarName;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductSubGroupName;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductSubGroupName;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Delete;
        private DevExpress.XtraEditors.GroupControl groupControl_Menu;
        private DevExpress.XtraEditors.CheckEdit checkEdit_IsActive;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ProductName;
    }
}
