namespace Welvevik.WinUI.Forms.UsControl
{
    partial class CustomerSetting_UserControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupControl_CustomerHesabdariCode = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_NotCheckedBedBesInDefineCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_Bestankaran = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_Bestankaran = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_Bedehkaran = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_Bedehkaran = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit_UseBedBesForCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_DefaultLastNameTitle = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_DefaultNameTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_DefaultLastNameTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_DefaultNameTitle = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_ekhtiari = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_TippeGhaymat = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_WarningEtebar = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_ChangeTitleOfFirstNameLastName = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CustomerHesabdariCode)).BeginInit();
            this.groupControl_CustomerHesabdariCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NotCheckedBedBesInDefineCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Bestankaran)).BeginInit();
            this.groupControl_Bestankaran.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Bestankaran.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Bedehkaran)).BeginInit();
            this.groupControl_Bedehkaran.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Bedehkaran.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseBedBesForCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DefaultLastNameTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DefaultNameTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ekhtiari)).BeginInit();
            this.groupControl_ekhtiari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_TippeGhaymat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WarningEtebar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ChangeTitleOfFirstNameLastName)).BeginInit();
            this.groupControl_ChangeTitleOfFirstNameLastName.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl_CustomerHesabdariCode
            // 
            this.groupControl_CustomerHesabdariCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_CustomerHesabdariCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_CustomerHesabdariCode.Appearance.Options.UseFont = true;
            this.groupControl_CustomerHesabdariCode.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_CustomerHesabdariCode.AppearanceCaption.Options.UseFont = true;
            this.groupControl_CustomerHesabdariCode.Controls.Add(this.checkEdit_NotCheckedBedBesInDefineCustomer);
            this.groupControl_CustomerHesabdariCode.Controls.Add(this.groupControl_Bestankaran);
            this.groupControl_CustomerHesabdariCode.Controls.Add(this.groupControl_Bedehkaran);
            this.groupControl_CustomerHesabdariCode.Location = new System.Drawing.Point(134, 34);
            this.groupControl_CustomerHesabdariCode.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_CustomerHesabdariCode.Name = "groupControl_CustomerHesabdariCode";
            this.groupControl_CustomerHesabdariCode.ShowCaption = false;
            this.groupControl_CustomerHesabdariCode.Size = new System.Drawing.Size(414, 149);
            this.groupControl_CustomerHesabdariCode.TabIndex = 2;
            this.groupControl_CustomerHesabdariCode.Text = "ذخیره اطلاعات";
            // 
            // checkEdit_NotCheckedBedBesInDefineCustomer
            // 
            this.checkEdit_NotCheckedBedBesInDefineCustomer.Location = new System.Drawing.Point(10, 117);
            this.checkEdit_NotCheckedBedBesInDefineCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_NotCheckedBedBesInDefineCustomer.Name = "checkEdit_NotCheckedBedBesInDefineCustomer";
            this.checkEdit_NotCheckedBedBesInDefineCustomer.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_NotCheckedBedBesInDefineCustomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NotCheckedBedBesInDefineCustomer.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NotCheckedBedBesInDefineCustomer.Properties.AutoWidth = true;
            this.checkEdit_NotCheckedBedBesInDefineCustomer.Properties.Caption = "در زمان تعریف طرف حساب ، ورود کد بدهکاری و کد بستانکاری علامت خورده نباشد";
            this.checkEdit_NotCheckedBedBesInDefineCustomer.Size = new System.Drawing.Size(395, 19);
            this.checkEdit_NotCheckedBedBesInDefineCustomer.TabIndex = 47;
            this.checkEdit_NotCheckedBedBesInDefineCustomer.ToolTip = "تنظیم سراسری";
            this.checkEdit_NotCheckedBedBesInDefineCustomer.CheckedChanged += new System.EventHandler(this.checkEdit_NotCheckedBedBesInDefineCustomer_CheckedChanged);
            // 
            // groupControl_Bestankaran
            // 
            this.groupControl_Bestankaran.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Bestankaran.Appearance.Options.UseFont = true;
            this.groupControl_Bestankaran.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Bestankaran.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Bestankaran.Controls.Add(this.radioGroup_Bestankaran);
            this.groupControl_Bestankaran.Location = new System.Drawing.Point(54, 12);
            this.groupControl_Bestankaran.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_Bestankaran.Name = "groupControl_Bestankaran";
            this.groupControl_Bestankaran.Size = new System.Drawing.Size(160, 101);
            this.groupControl_Bestankaran.TabIndex = 4;
            this.groupControl_Bestankaran.Text = "بستانکاران";
            // 
            // radioGroup_Bestankaran
            // 
            this.radioGroup_Bestankaran.Location = new System.Drawing.Point(4, 20);
            this.radioGroup_Bestankaran.Margin = new System.Windows.Forms.Padding(2);
            this.radioGroup_Bestankaran.Name = "radioGroup_Bestankaran";
            this.radioGroup_Bestankaran.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_Bestankaran.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Bestankaran.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Bestankaran.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "تعریف در سطح معین"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "تعریف در سطح تفضیلی")});
            this.radioGroup_Bestankaran.Size = new System.Drawing.Size(152, 73);
            this.radioGroup_Bestankaran.TabIndex = 0;
            this.radioGroup_Bestankaran.ToolTip = "تنظیم سراسری";
            this.radioGroup_Bestankaran.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Bestankaran_SelectedIndexChanged);
            // 
            // groupControl_Bedehkaran
            // 
            this.groupControl_Bedehkaran.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Bedehkaran.Appearance.Options.UseFont = true;
            this.groupControl_Bedehkaran.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Bedehkaran.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Bedehkaran.Controls.Add(this.radioGroup_Bedehkaran);
            this.groupControl_Bedehkaran.Location = new System.Drawing.Point(227, 12);
            this.groupControl_Bedehkaran.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_Bedehkaran.Name = "groupControl_Bedehkaran";
            this.groupControl_Bedehkaran.Size = new System.Drawing.Size(178, 101);
            this.groupControl_Bedehkaran.TabIndex = 3;
            this.groupControl_Bedehkaran.Text = "بدهکاران";
            // 
            // radioGroup_Bedehkaran
            // 
            this.radioGroup_Bedehkaran.Location = new System.Drawing.Point(4, 20);
            this.radioGroup_Bedehkaran.Margin = new System.Windows.Forms.Padding(2);
            this.radioGroup_Bedehkaran.Name = "radioGroup_Bedehkaran";
            this.radioGroup_Bedehkaran.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_Bedehkaran.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Bedehkaran.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Bedehkaran.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "تعریف در سطح معین"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "تعریف در سطح تفضیلی")});
            this.radioGroup_Bedehkaran.Size = new System.Drawing.Size(163, 73);
            this.radioGroup_Bedehkaran.TabIndex = 0;
            this.radioGroup_Bedehkaran.ToolTip = "تنظیم سراسری";
            this.radioGroup_Bedehkaran.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Bedehkaran_SelectedIndexChanged);
            // 
            // checkEdit_UseBedBesForCustomer
            // 
            this.checkEdit_UseBedBesForCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_UseBedBesForCustomer.Location = new System.Drawing.Point(357, 15);
            this.checkEdit_UseBedBesForCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_UseBedBesForCustomer.Name = "checkEdit_UseBedBesForCustomer";
            this.checkEdit_UseBedBesForCustomer.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_UseBedBesForCustomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UseBedBesForCustomer.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UseBedBesForCustomer.Properties.AutoWidth = true;
            this.checkEdit_UseBedBesForCustomer.Properties.Caption = "امکان ثبت کد حسابداری طرف حساب";
            this.checkEdit_UseBedBesForCustomer.Size = new System.Drawing.Size(191, 19);
            this.checkEdit_UseBedBesForCustomer.TabIndex = 45;
            this.checkEdit_UseBedBesForCustomer.ToolTip = "تنظیم سراسری";
            this.checkEdit_UseBedBesForCustomer.CheckedChanged += new System.EventHandler(this.checkEdit_UseBedBesForCustomer_CheckedChanged);
            // 
            // textEdit_DefaultLastNameTitle
            // 
            this.textEdit_DefaultLastNameTitle.Location = new System.Drawing.Point(4, 54);
            this.textEdit_DefaultLastNameTitle.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_DefaultLastNameTitle.Name = "textEdit_DefaultLastNameTitle";
            this.textEdit_DefaultLastNameTitle.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_DefaultLastNameTitle.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_DefaultLastNameTitle.Properties.Appearance.Options.UseFont = true;
            this.textEdit_DefaultLastNameTitle.Properties.MaxLength = 30;
            this.textEdit_DefaultLastNameTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_DefaultLastNameTitle.Size = new System.Drawing.Size(253, 20);
            this.textEdit_DefaultLastNameTitle.TabIndex = 41;
            this.textEdit_DefaultLastNameTitle.ToolTip = "تنظیم سراسری";
            this.textEdit_DefaultLastNameTitle.TextChanged += new System.EventHandler(this.textEdit_DefaultLastNameTitle_TextChanged);
            // 
            // textEdit_DefaultNameTitle
            // 
            this.textEdit_DefaultNameTitle.Location = new System.Drawing.Point(4, 33);
            this.textEdit_DefaultNameTitle.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_DefaultNameTitle.Name = "textEdit_DefaultNameTitle";
            this.textEdit_DefaultNameTitle.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_DefaultNameTitle.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_DefaultNameTitle.Properties.Appearance.Options.UseFont = true;
            this.textEdit_DefaultNameTitle.Properties.MaxLength = 30;
            this.textEdit_DefaultNameTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_DefaultNameTitle.Size = new System.Drawing.Size(253, 20);
            this.textEdit_DefaultNameTitle.TabIndex = 40;
            this.textEdit_DefaultNameTitle.ToolTip = "تنظیم سراسری";
            this.textEdit_DefaultNameTitle.TextChanged += new System.EventHandler(this.textEdit_DefaultNameTitle_TextChanged);
            // 
            // labelControl_DefaultLastNameTitle
            // 
            this.labelControl_DefaultLastNameTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_DefaultLastNameTitle.Appearance.Options.UseFont = true;
            this.labelControl_DefaultLastNameTitle.Location = new System.Drawing.Point(261, 57);
            this.labelControl_DefaultLastNameTitle.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_DefaultLastNameTitle.Name = "labelControl_DefaultLastNameTitle";
            this.labelControl_DefaultLastNameTitle.Size = new System.Drawing.Size(144, 13);
            this.labelControl_DefaultLastNameTitle.TabIndex = 41;
            this.labelControl_DefaultLastNameTitle.Text = "عنوان پیش فرض نام خانوادگی :";
            // 
            // labelControl_DefaultNameTitle
            // 
            this.labelControl_DefaultNameTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_DefaultNameTitle.Appearance.Options.UseFont = true;
            this.labelControl_DefaultNameTitle.Location = new System.Drawing.Point(261, 35);
            this.labelControl_DefaultNameTitle.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_DefaultNameTitle.Name = "labelControl_DefaultNameTitle";
            this.labelControl_DefaultNameTitle.Size = new System.Drawing.Size(99, 13);
            this.labelControl_DefaultNameTitle.TabIndex = 40;
            this.labelControl_DefaultNameTitle.Text = "عنوان پیش فرض نام :";
            // 
            // groupControl_ekhtiari
            // 
            this.groupControl_ekhtiari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_ekhtiari.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ekhtiari.Appearance.Options.UseFont = true;
            this.groupControl_ekhtiari.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ekhtiari.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ekhtiari.Controls.Add(this.checkEdit_TippeGhaymat);
            this.groupControl_ekhtiari.Controls.Add(this.checkEdit_WarningEtebar);
            this.groupControl_ekhtiari.Location = new System.Drawing.Point(134, 188);
            this.groupControl_ekhtiari.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_ekhtiari.Name = "groupControl_ekhtiari";
            this.groupControl_ekhtiari.Size = new System.Drawing.Size(414, 73);
            this.groupControl_ekhtiari.TabIndex = 48;
            this.groupControl_ekhtiari.Text = "موارد اختیاری";
            // 
            // checkEdit_TippeGhaymat
            // 
            this.checkEdit_TippeGhaymat.Location = new System.Drawing.Point(188, 21);
            this.checkEdit_TippeGhaymat.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_TippeGhaymat.Name = "checkEdit_TippeGhaymat";
            this.checkEdit_TippeGhaymat.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_TippeGhaymat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_TippeGhaymat.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_TippeGhaymat.Properties.AutoWidth = true;
            this.checkEdit_TippeGhaymat.Properties.Caption = "تیپ قیمت هر طرف حساب مشخص باشد .";
            this.checkEdit_TippeGhaymat.Size = new System.Drawing.Size(217, 19);
            this.checkEdit_TippeGhaymat.TabIndex = 48;
            this.checkEdit_TippeGhaymat.ToolTip = "تنظیم سراسری";
            this.checkEdit_TippeGhaymat.CheckedChanged += new System.EventHandler(this.checkEdit_TippeGhaymat_CheckedChanged);
            // 
            // checkEdit_WarningEtebar
            // 
            this.checkEdit_WarningEtebar.Location = new System.Drawing.Point(238, 40);
            this.checkEdit_WarningEtebar.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_WarningEtebar.Name = "checkEdit_WarningEtebar";
            this.checkEdit_WarningEtebar.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_WarningEtebar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_WarningEtebar.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_WarningEtebar.Properties.AutoWidth = true;
            this.checkEdit_WarningEtebar.Properties.Caption = "اخطار سقف اعتبار طرف حساب ";
            this.checkEdit_WarningEtebar.Size = new System.Drawing.Size(167, 19);
            this.checkEdit_WarningEtebar.TabIndex = 47;
            this.checkEdit_WarningEtebar.ToolTip = "تنظیم سراسری";
            this.checkEdit_WarningEtebar.CheckedChanged += new System.EventHandler(this.checkEdit_WarningEtebar_CheckedChanged);
            // 
            // groupControl_ChangeTitleOfFirstNameLastName
            // 
            this.groupControl_ChangeTitleOfFirstNameLastName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_ChangeTitleOfFirstNameLastName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ChangeTitleOfFirstNameLastName.Appearance.Options.UseFont = true;
            this.groupControl_ChangeTitleOfFirstNameLastName.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ChangeTitleOfFirstNameLastName.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ChangeTitleOfFirstNameLastName.Controls.Add(this.textEdit_DefaultNameTitle);
            this.groupControl_ChangeTitleOfFirstNameLastName.Controls.Add(this.labelControl_DefaultLastNameTitle);
            this.groupControl_ChangeTitleOfFirstNameLastName.Controls.Add(this.labelControl_DefaultNameTitle);
            this.groupControl_ChangeTitleOfFirstNameLastName.Controls.Add(this.textEdit_DefaultLastNameTitle);
            this.groupControl_ChangeTitleOfFirstNameLastName.Location = new System.Drawing.Point(134, 265);
            this.groupControl_ChangeTitleOfFirstNameLastName.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_ChangeTitleOfFirstNameLastName.Name = "groupControl_ChangeTitleOfFirstNameLastName";
            this.groupControl_ChangeTitleOfFirstNameLastName.Size = new System.Drawing.Size(414, 97);
            this.groupControl_ChangeTitleOfFirstNameLastName.TabIndex = 49;
            this.groupControl_ChangeTitleOfFirstNameLastName.Text = "تغییر عناوین نام و نام خانوادگی در فرم طرف حساب";
            // 
            // CustomerSetting_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl_ChangeTitleOfFirstNameLastName);
            this.Controls.Add(this.groupControl_ekhtiari);
            this.Controls.Add(this.groupControl_CustomerHesabdariCode);
            this.Controls.Add(this.checkEdit_UseBedBesForCustomer);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "CustomerSetting_UserControl";
            this.Size = new System.Drawing.Size(566, 382);
            this.Load += new System.EventHandler(this.CustomerSetting_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CustomerHesabdariCode)).EndInit();
            this.groupControl_CustomerHesabdariCode.ResumeLayout(false);
            this.groupControl_CustomerHesabdariCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NotCheckedBedBesInDefineCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Bestankaran)).EndInit();
            this.groupControl_Bestankaran.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Bestankaran.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Bedehkaran)).EndInit();
            this.groupControl_Bedehkaran.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Bedehkaran.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseBedBesForCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DefaultLastNameTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DefaultNameTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ekhtiari)).EndInit();
            this.groupControl_ekhtiari.ResumeLayout(false);
            this.groupControl_ekhtiari.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_TippeGhaymat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WarningEtebar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ChangeTitleOfFirstNameLastName)).EndInit();
            this.groupControl_ChangeTitleOfFirstNameLastName.ResumeLayout(false);
            this.groupControl_ChangeTitleOfFirstNameLastName.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl_CustomerHesabdariCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_NotCheckedBedBesInDefineCustomer;
        private DevExpress.XtraEditors.GroupControl groupControl_Bestankaran;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Bestankaran;
        private DevExpress.XtraEditors.GroupControl groupControl_Bedehkaran;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Bedehkaran;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseBedBesForCustomer;
        private DevExpress.XtraEditors.TextEdit textEdit_DefaultLastNameTitle;
        private DevExpress.XtraEditors.TextEdit textEdit_DefaultNameTitle;
        private DevExpress.XtraEditors.LabelControl labelControl_DefaultLastNameTitle;
        private DevExpress.XtraEditors.LabelControl labelControl_DefaultNameTitle;
        private DevExpress.XtraEditors.GroupControl groupControl_ekhtiari;
        private DevExpress.XtraEditors.CheckEdit checkEdit_TippeGhaymat;
        private DevExpress.XtraEditors.CheckEdit checkEdit_WarningEtebar;
        private DevExpress.XtraEditors.GroupControl groupControl_ChangeTitleOfFirstNameLastName;
    }
}
