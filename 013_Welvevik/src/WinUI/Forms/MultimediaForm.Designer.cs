namespace Welvevik.WinUI.Forms
{
    partial class MultimediaForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultimediaForm));
            this.simpleButton_FileName = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit_CategoryName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_FileName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FileName = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_Favorite = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CategoryName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CategoryName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Favorite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 158);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(489, 54);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_FileName
            // 
            this.simpleButton_FileName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_FileName.Appearance.Options.UseFont = true;
            this.simpleButton_FileName.Location = new System.Drawing.Point(21, 52);
            this.simpleButton_FileName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_FileName.Name = "simpleButton_FileName";
            this.simpleButton_FileName.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_FileName.TabIndex = 29;
            this.simpleButton_FileName.Text = "...";
            this.simpleButton_FileName.Click += new System.EventHandler(this.simpleButton_FileName_Click);
            // 
            // comboBoxEdit_CategoryName
            // 
            this.comboBoxEdit_CategoryName.Location = new System.Drawing.Point(195, 28);
            this.comboBoxEdit_CategoryName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_CategoryName.Name = "comboBoxEdit_CategoryName";
            this.comboBoxEdit_CategoryName.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_CategoryName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_CategoryName.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_CategoryName.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_CategoryName.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_CategoryName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CategoryName.Properties.MaxLength = 100;
            this.comboBoxEdit_CategoryName.Size = new System.Drawing.Size(198, 20);
            this.comboBoxEdit_CategoryName.TabIndex = 28;
            // 
            // labelControl_FileName
            // 
            this.labelControl_FileName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_FileName.Appearance.Options.UseFont = true;
            this.labelControl_FileName.Location = new System.Drawing.Point(398, 54);
            this.labelControl_FileName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FileName.Name = "labelControl_FileName";
            this.labelControl_FileName.Size = new System.Drawing.Size(42, 13);
            this.labelControl_FileName.TabIndex = 27;
            this.labelControl_FileName.Text = "نام فایل :";
            // 
            // textEdit_FileName
            // 
            this.textEdit_FileName.Location = new System.Drawing.Point(56, 52);
            this.textEdit_FileName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FileName.Name = "textEdit_FileName";
            this.textEdit_FileName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_FileName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_FileName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FileName.Properties.MaxLength = 100;
            this.textEdit_FileName.Properties.ReadOnly = true;
            this.textEdit_FileName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FileName.Size = new System.Drawing.Size(337, 20);
            this.textEdit_FileName.TabIndex = 26;
            // 
            // checkEdit_Favorite
            // 
            this.checkEdit_Favorite.Location = new System.Drawing.Point(325, 98);
            this.checkEdit_Favorite.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Favorite.Name = "checkEdit_Favorite";
            this.checkEdit_Favorite.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Favorite.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Favorite.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Favorite.Properties.AutoWidth = true;
            this.checkEdit_Favorite.Properties.Caption = "مورد علاقه";
            this.checkEdit_Favorite.Size = new System.Drawing.Size(71, 19);
            this.checkEdit_Favorite.TabIndex = 25;
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(398, 78);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 24;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // labelControl_CategoryName
            // 
            this.labelControl_CategoryName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_CategoryName.Appearance.Options.UseFont = true;
            this.labelControl_CategoryName.Location = new System.Drawing.Point(399, 29);
            this.labelControl_CategoryName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CategoryName.Name = "labelControl_CategoryName";
            this.labelControl_CategoryName.Size = new System.Drawing.Size(59, 13);
            this.labelControl_CategoryName.TabIndex = 23;
            this.labelControl_CategoryName.Text = "دسته بندی :";
            // 
            // textEdit_Description
            // 
            this.textEdit_Description.Location = new System.Drawing.Point(21, 76);
            this.textEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Description.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Description.Properties.MaxLength = 100;
            this.textEdit_Description.Size = new System.Drawing.Size(371, 20);
            this.textEdit_Description.TabIndex = 22;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // MultimediaForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 212);
            this.Controls.Add(this.simpleButton_FileName);
            this.Controls.Add(this.comboBoxEdit_CategoryName);
            this.Controls.Add(this.labelControl_FileName);
            this.Controls.Add(this.textEdit_FileName);
            this.Controls.Add(this.checkEdit_Favorite);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.labelControl_CategoryName);
            this.Controls.Add(this.textEdit_Description);
            this.Name = "MultimediaForm";
            this.Text = "MultimediaForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MultimediaForm_FormClosing);
            this.Load += new System.EventHandler(this.MultimediaForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.textEdit_Description, 0);
            this.Controls.SetChildIndex(this.labelControl_CategoryName, 0);
            this.Controls.SetChildIndex(this.labelControl_Description, 0);
            this.Controls.SetChildIndex(this.checkEdit_Favorite, 0);
            this.Controls.SetChildIndex(this.textEdit_FileName, 0);
            this.Controls.SetChildIndex(this.labelControl_FileName, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_CategoryName, 0);
            this.Controls.SetChildIndex(this.simpleButton_FileName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CategoryName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Favorite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButton_FileName;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CategoryName;
        private DevExpress.XtraEditors.LabelControl labelControl_FileName;
        private DevExpress.XtraEditors.TextEdit textEdit_FileName;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Favorite;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_CategoryName;
        private DevExpress.XtraEditors.TextEdit textEdit_Description;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
