namespace Welvevik.WinUI.Forms
{
    partial class RestMenuItemCommentForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestMenuItemCommentForm));
            this.checkEdit_IsActive = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_ProductName = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_CommentName = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_ProductName = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_ProductMinName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CommentMinName = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_Menu = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CommentName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CommentMinName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Menu)).BeginInit();
            this.groupControl_Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.simpleButton_Delete);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 122);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(484, 58);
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
            // checkEdit_IsActive
            // 
            this.checkEdit_IsActive.Location = new System.Drawing.Point(243, 75);
            this.checkEdit_IsActive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_IsActive.Name = "checkEdit_IsActive";
            this.checkEdit_IsActive.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_IsActive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_IsActive.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_IsActive.Properties.Caption = "فعال";
            this.checkEdit_IsActive.Size = new System.Drawing.Size(61, 19);
            this.checkEdit_IsActive.TabIndex = 74;
            // 
            // labelControl_ProductName
            // 
            this.labelControl_ProductName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductName.Appearance.Options.UseFont = true;
            this.labelControl_ProductName.Location = new System.Drawing.Point(309, 32);
            this.labelControl_ProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductName.Name = "labelControl_ProductName";
            this.labelControl_ProductName.Size = new System.Drawing.Size(68, 13);
            this.labelControl_ProductName.TabIndex = 61;
            this.labelControl_ProductName.Text = "انتخاب توضیح :";
            // 
            // lookUpEdit_CommentName
            // 
            this.lookUpEdit_CommentName.Location = new System.Drawing.Point(41, 31);
            this.lookUpEdit_CommentName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_CommentName.Name = "lookUpEdit_CommentName";
            this.lookUpEdit_CommentName.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_CommentName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_CommentName.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_CommentName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_CommentName.Size = new System.Drawing.Size(262, 20);
            this.lookUpEdit_CommentName.TabIndex = 62;
            this.lookUpEdit_CommentName.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_CommentName_QueryPopUp);
            this.lookUpEdit_CommentName.EditValueChanged += new System.EventHandler(this.lookUpEdit_CommentName_EditValueChanged);
            this.lookUpEdit_CommentName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_ProductName_KeyPress);
            // 
            // simpleButton_ProductName
            // 
            this.simpleButton_ProductName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ProductName.Appearance.Options.UseFont = true;
            this.simpleButton_ProductName.Location = new System.Drawing.Point(11, 31);
            this.simpleButton_ProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_ProductName.Name = "simpleButton_ProductName";
            this.simpleButton_ProductName.Size = new System.Drawing.Size(25, 16);
            this.simpleButton_ProductName.TabIndex = 63;
            this.simpleButton_ProductName.Text = "...";
            this.simpleButton_ProductName.Click += new System.EventHandler(this.simpleButton_ProductName_Click);
            // 
            // labelControl_ProductMinName
            // 
            this.labelControl_ProductMinName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductMinName.Appearance.Options.UseFont = true;
            this.labelControl_ProductMinName.Location = new System.Drawing.Point(309, 54);
            this.labelControl_ProductMinName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductMinName.Name = "labelControl_ProductMinName";
            this.labelControl_ProductMinName.Size = new System.Drawing.Size(95, 13);
            this.labelControl_ProductMinName.TabIndex = 66;
            this.labelControl_ProductMinName.Text = "نام اختصاری توضیح :";
            // 
            // textEdit_CommentMinName
            // 
            this.textEdit_CommentMinName.EditValue = "";
            this.textEdit_CommentMinName.Location = new System.Drawing.Point(41, 52);
            this.textEdit_CommentMinName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CommentMinName.Name = "textEdit_CommentMinName";
            this.textEdit_CommentMinName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CommentMinName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CommentMinName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CommentMinName.Properties.MaxLength = 50;
            this.textEdit_CommentMinName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_CommentMinName.Size = new System.Drawing.Size(262, 20);
            this.textEdit_CommentMinName.TabIndex = 67;
            // 
            // simpleButton_Delete
            // 
            this.simpleButton_Delete.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Delete.Appearance.Options.UseFont = true;
            this.simpleButton_Delete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Delete.ImageOptions.Image")));
            this.simpleButton_Delete.Location = new System.Drawing.Point(340, 7);
            this.simpleButton_Delete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Delete.Name = "simpleButton_Delete";
            this.simpleButton_Delete.Size = new System.Drawing.Size(132, 39);
            this.simpleButton_Delete.TabIndex = 3;
            this.simpleButton_Delete.Text = "حذف";
            this.simpleButton_Delete.Click += new System.EventHandler(this.simpleButton_Delete_Click);
            // 
            // groupControl_Menu
            // 
            this.groupControl_Menu.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Menu.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Menu.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Menu.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Menu.Controls.Add(this.lookUpEdit_CommentName);
            this.groupControl_Menu.Controls.Add(this.checkEdit_IsActive);
            this.groupControl_Menu.Controls.Add(this.textEdit_CommentMinName);
            this.groupControl_Menu.Controls.Add(this.labelControl_ProductName);
            this.groupControl_Menu.Controls.Add(this.labelControl_ProductMinName);
            this.groupControl_Menu.Controls.Add(this.simpleButton_ProductName);
            this.groupControl_Menu.Location = new System.Drawing.Point(10, 10);
            this.groupControl_Menu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Menu.Name = "groupControl_Menu";
            this.groupControl_Menu.Size = new System.Drawing.Size(423, 106);
            this.groupControl_Menu.TabIndex = 75;
            this.groupControl_Menu.Text = "مشخصات کالای ترازویی";
            // 
            // RestMenuItemCommentForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 180);
            this.Controls.Add(this.groupControl_Menu);
            this.Name = "RestMenuItemCommentForm";
            this.Text = "RestMenuItemCommentForm";
            this.Load += new System.EventHandler(this.RestMenuItemCommentForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_Menu, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CommentName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CommentMinName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Menu)).EndInit();
            this.groupControl_Menu.ResumeLayout(false);
            this.groupControl_Menu.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.CheckEdit checkEdit_IsActive;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductName;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_CommentName;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ProductName;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductMinName;
        private DevExpress.XtraEditors.TextEdit textEdit_CommentMinName;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Delete;
        private DevExpress.XtraEditors.GroupControl groupControl_Menu;
    }
}
