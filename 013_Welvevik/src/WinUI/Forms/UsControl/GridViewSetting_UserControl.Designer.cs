namespace Welvevik.WinUI.Forms.UsControl
{
    partial class GridViewSetting_UserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridViewSetting_UserControl));
            this.groupControl_OptionsPrint = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_SetToDefault = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_GridViewAllowMultilineHeaders = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GridViewPrintVertLines = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GridViewPrintSelectedRowsOnly = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GridViewPrintHorzLines = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GridViewPrintHeader = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GridViewPrintGroupFooter = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GridViewEnableAppearanceEvenRow = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GridViewEnableAppearanceOddRow = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GridViewPrintDetails = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GridViewPrintFilterInfo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GridViewPrintFooter = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GridViewAutoWidth = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GridViewExpandAllGroups = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GridViewExpandAllDetails = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_OptionsPrint)).BeginInit();
            this.groupControl_OptionsPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewAllowMultilineHeaders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewPrintVertLines.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewPrintSelectedRowsOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewPrintHorzLines.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewPrintHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewPrintGroupFooter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewEnableAppearanceEvenRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewEnableAppearanceOddRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewPrintDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewPrintFilterInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewPrintFooter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewAutoWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewExpandAllGroups.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewExpandAllDetails.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_OptionsPrint
            // 
            this.groupControl_OptionsPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_OptionsPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_OptionsPrint.Appearance.Options.UseFont = true;
            this.groupControl_OptionsPrint.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_OptionsPrint.AppearanceCaption.Options.UseFont = true;
            this.groupControl_OptionsPrint.Controls.Add(this.simpleButton_SetToDefault);
            this.groupControl_OptionsPrint.Controls.Add(this.checkEdit_GridViewAllowMultilineHeaders);
            this.groupControl_OptionsPrint.Controls.Add(this.checkEdit_GridViewPrintVertLines);
            this.groupControl_OptionsPrint.Controls.Add(this.checkEdit_GridViewPrintSelectedRowsOnly);
            this.groupControl_OptionsPrint.Controls.Add(this.checkEdit_GridViewPrintHorzLines);
            this.groupControl_OptionsPrint.Controls.Add(this.checkEdit_GridViewPrintHeader);
            this.groupControl_OptionsPrint.Controls.Add(this.checkEdit_GridViewPrintGroupFooter);
            this.groupControl_OptionsPrint.Controls.Add(this.checkEdit_GridViewEnableAppearanceEvenRow);
            this.groupControl_OptionsPrint.Controls.Add(this.checkEdit_GridViewEnableAppearanceOddRow);
            this.groupControl_OptionsPrint.Controls.Add(this.checkEdit_GridViewPrintDetails);
            this.groupControl_OptionsPrint.Controls.Add(this.checkEdit_GridViewPrintFilterInfo);
            this.groupControl_OptionsPrint.Controls.Add(this.checkEdit_GridViewPrintFooter);
            this.groupControl_OptionsPrint.Controls.Add(this.checkEdit_GridViewAutoWidth);
            this.groupControl_OptionsPrint.Controls.Add(this.checkEdit_GridViewExpandAllGroups);
            this.groupControl_OptionsPrint.Controls.Add(this.checkEdit_GridViewExpandAllDetails);
            this.groupControl_OptionsPrint.Location = new System.Drawing.Point(27, 11);
            this.groupControl_OptionsPrint.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_OptionsPrint.Name = "groupControl_OptionsPrint";
            this.groupControl_OptionsPrint.Size = new System.Drawing.Size(674, 212);
            this.groupControl_OptionsPrint.TabIndex = 4;
            this.groupControl_OptionsPrint.Text = "تنظیمات پیش نمایش جدول";
            // 
            // simpleButton_SetToDefault
            // 
            this.simpleButton_SetToDefault.AutoSize = true;
            this.simpleButton_SetToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SetToDefault.ImageOptions.Image")));
            this.simpleButton_SetToDefault.Location = new System.Drawing.Point(5, 169);
            this.simpleButton_SetToDefault.Name = "simpleButton_SetToDefault";
            this.simpleButton_SetToDefault.Size = new System.Drawing.Size(121, 38);
            this.simpleButton_SetToDefault.TabIndex = 79;
            this.simpleButton_SetToDefault.Text = "تنظیم پیش فرض";
            this.simpleButton_SetToDefault.ToolTip = "حساس به نام کاربر";
            this.simpleButton_SetToDefault.Click += new System.EventHandler(this.simpleButton_SetToDefault_Click);
            // 
            // checkEdit_GridViewAllowMultilineHeaders
            // 
            this.checkEdit_GridViewAllowMultilineHeaders.Location = new System.Drawing.Point(466, 72);
            this.checkEdit_GridViewAllowMultilineHeaders.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_GridViewAllowMultilineHeaders.Name = "checkEdit_GridViewAllowMultilineHeaders";
            this.checkEdit_GridViewAllowMultilineHeaders.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GridViewAllowMultilineHeaders.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_GridViewAllowMultilineHeaders.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GridViewAllowMultilineHeaders.Properties.AutoWidth = true;
            this.checkEdit_GridViewAllowMultilineHeaders.Properties.Caption = "اجازه چند سطری شدن عنوان ستونها";
            this.checkEdit_GridViewAllowMultilineHeaders.Size = new System.Drawing.Size(192, 19);
            this.checkEdit_GridViewAllowMultilineHeaders.TabIndex = 78;
            this.checkEdit_GridViewAllowMultilineHeaders.ToolTip = "حساس به نام کاربر";
            this.checkEdit_GridViewAllowMultilineHeaders.CheckedChanged += new System.EventHandler(this.checkEdit_GridViewAllowMultilineHeaders_CheckedChanged);
            // 
            // checkEdit_GridViewPrintVertLines
            // 
            this.checkEdit_GridViewPrintVertLines.Location = new System.Drawing.Point(242, 164);
            this.checkEdit_GridViewPrintVertLines.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_GridViewPrintVertLines.Name = "checkEdit_GridViewPrintVertLines";
            this.checkEdit_GridViewPrintVertLines.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GridViewPrintVertLines.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_GridViewPrintVertLines.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GridViewPrintVertLines.Properties.AutoWidth = true;
            this.checkEdit_GridViewPrintVertLines.Properties.Caption = "نمایش خطوط عمودی";
            this.checkEdit_GridViewPrintVertLines.Size = new System.Drawing.Size(119, 19);
            this.checkEdit_GridViewPrintVertLines.TabIndex = 71;
            this.checkEdit_GridViewPrintVertLines.ToolTip = "حساس به نام کاربر";
            this.checkEdit_GridViewPrintVertLines.CheckedChanged += new System.EventHandler(this.checkEdit_GridViewPrintVertLines_CheckedChanged);
            // 
            // checkEdit_GridViewPrintSelectedRowsOnly
            // 
            this.checkEdit_GridViewPrintSelectedRowsOnly.Location = new System.Drawing.Point(182, 118);
            this.checkEdit_GridViewPrintSelectedRowsOnly.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_GridViewPrintSelectedRowsOnly.Name = "checkEdit_GridViewPrintSelectedRowsOnly";
            this.checkEdit_GridViewPrintSelectedRowsOnly.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GridViewPrintSelectedRowsOnly.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_GridViewPrintSelectedRowsOnly.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GridViewPrintSelectedRowsOnly.Properties.AutoWidth = true;
            this.checkEdit_GridViewPrintSelectedRowsOnly.Properties.Caption = "نمایش فقط سطرهای انتخاب شده";
            this.checkEdit_GridViewPrintSelectedRowsOnly.Size = new System.Drawing.Size(179, 19);
            this.checkEdit_GridViewPrintSelectedRowsOnly.TabIndex = 70;
            this.checkEdit_GridViewPrintSelectedRowsOnly.ToolTip = "حساس به نام کاربر";
            this.checkEdit_GridViewPrintSelectedRowsOnly.CheckedChanged += new System.EventHandler(this.checkEdit_GridViewPrintSelectedRowsOnly_CheckedChanged);
            // 
            // checkEdit_GridViewPrintHorzLines
            // 
            this.checkEdit_GridViewPrintHorzLines.Location = new System.Drawing.Point(251, 141);
            this.checkEdit_GridViewPrintHorzLines.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_GridViewPrintHorzLines.Name = "checkEdit_GridViewPrintHorzLines";
            this.checkEdit_GridViewPrintHorzLines.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GridViewPrintHorzLines.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_GridViewPrintHorzLines.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GridViewPrintHorzLines.Properties.AutoWidth = true;
            this.checkEdit_GridViewPrintHorzLines.Properties.Caption = "نمایش خطوط افقی";
            this.checkEdit_GridViewPrintHorzLines.Size = new System.Drawing.Size(110, 19);
            this.checkEdit_GridViewPrintHorzLines.TabIndex = 69;
            this.checkEdit_GridViewPrintHorzLines.ToolTip = "حساس به نام کاربر";
            this.checkEdit_GridViewPrintHorzLines.CheckedChanged += new System.EventHandler(this.checkEdit_GridViewPrintHorzLines_CheckedChanged);
            // 
            // checkEdit_GridViewPrintHeader
            // 
            this.checkEdit_GridViewPrintHeader.Location = new System.Drawing.Point(245, 95);
            this.checkEdit_GridViewPrintHeader.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_GridViewPrintHeader.Name = "checkEdit_GridViewPrintHeader";
            this.checkEdit_GridViewPrintHeader.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GridViewPrintHeader.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_GridViewPrintHeader.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GridViewPrintHeader.Properties.AutoWidth = true;
            this.checkEdit_GridViewPrintHeader.Properties.Caption = "نمایش عنوان ستونها";
            this.checkEdit_GridViewPrintHeader.Size = new System.Drawing.Size(116, 19);
            this.checkEdit_GridViewPrintHeader.TabIndex = 68;
            this.checkEdit_GridViewPrintHeader.ToolTip = "حساس به نام کاربر";
            this.checkEdit_GridViewPrintHeader.CheckedChanged += new System.EventHandler(this.checkEdit_GridViewPrintHeader_CheckedChanged);
            // 
            // checkEdit_GridViewPrintGroupFooter
            // 
            this.checkEdit_GridViewPrintGroupFooter.Location = new System.Drawing.Point(238, 72);
            this.checkEdit_GridViewPrintGroupFooter.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_GridViewPrintGroupFooter.Name = "checkEdit_GridViewPrintGroupFooter";
            this.checkEdit_GridViewPrintGroupFooter.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GridViewPrintGroupFooter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_GridViewPrintGroupFooter.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GridViewPrintGroupFooter.Properties.AutoWidth = true;
            this.checkEdit_GridViewPrintGroupFooter.Properties.Caption = "نمایش پاورقی گروه ها";
            this.checkEdit_GridViewPrintGroupFooter.Size = new System.Drawing.Size(123, 19);
            this.checkEdit_GridViewPrintGroupFooter.TabIndex = 67;
            this.checkEdit_GridViewPrintGroupFooter.ToolTip = "حساس به نام کاربر";
            this.checkEdit_GridViewPrintGroupFooter.CheckedChanged += new System.EventHandler(this.checkEdit_GridViewPrintGroupFooter_CheckedChanged);
            // 
            // checkEdit_GridViewEnableAppearanceEvenRow
            // 
            this.checkEdit_GridViewEnableAppearanceEvenRow.Location = new System.Drawing.Point(529, 118);
            this.checkEdit_GridViewEnableAppearanceEvenRow.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_GridViewEnableAppearanceEvenRow.Name = "checkEdit_GridViewEnableAppearanceEvenRow";
            this.checkEdit_GridViewEnableAppearanceEvenRow.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GridViewEnableAppearanceEvenRow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_GridViewEnableAppearanceEvenRow.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GridViewEnableAppearanceEvenRow.Properties.AutoWidth = true;
            this.checkEdit_GridViewEnableAppearanceEvenRow.Properties.Caption = "تغییر ظاهر ردیفهای زوج";
            this.checkEdit_GridViewEnableAppearanceEvenRow.Size = new System.Drawing.Size(129, 19);
            this.checkEdit_GridViewEnableAppearanceEvenRow.TabIndex = 76;
            this.checkEdit_GridViewEnableAppearanceEvenRow.ToolTip = "حساس به نام کاربر";
            this.checkEdit_GridViewEnableAppearanceEvenRow.CheckedChanged += new System.EventHandler(this.checkEdit_GridViewEnableAppearanceEvenRow_CheckedChanged);
            // 
            // checkEdit_GridViewEnableAppearanceOddRow
            // 
            this.checkEdit_GridViewEnableAppearanceOddRow.Location = new System.Drawing.Point(530, 141);
            this.checkEdit_GridViewEnableAppearanceOddRow.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_GridViewEnableAppearanceOddRow.Name = "checkEdit_GridViewEnableAppearanceOddRow";
            this.checkEdit_GridViewEnableAppearanceOddRow.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GridViewEnableAppearanceOddRow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_GridViewEnableAppearanceOddRow.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GridViewEnableAppearanceOddRow.Properties.AutoWidth = true;
            this.checkEdit_GridViewEnableAppearanceOddRow.Properties.Caption = "تغییر ظاهر ردیفهای فرد";
            this.checkEdit_GridViewEnableAppearanceOddRow.Size = new System.Drawing.Size(128, 19);
            this.checkEdit_GridViewEnableAppearanceOddRow.TabIndex = 75;
            this.checkEdit_GridViewEnableAppearanceOddRow.ToolTip = "حساس به نام کاربر";
            this.checkEdit_GridViewEnableAppearanceOddRow.CheckedChanged += new System.EventHandler(this.checkEdit_GridViewEnableAppearanceOddRow_CheckedChanged);
            // 
            // checkEdit_GridViewPrintDetails
            // 
            this.checkEdit_GridViewPrintDetails.Location = new System.Drawing.Point(466, 164);
            this.checkEdit_GridViewPrintDetails.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_GridViewPrintDetails.Name = "checkEdit_GridViewPrintDetails";
            this.checkEdit_GridViewPrintDetails.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GridViewPrintDetails.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_GridViewPrintDetails.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GridViewPrintDetails.Properties.AutoWidth = true;
            this.checkEdit_GridViewPrintDetails.Properties.Caption = "نمایش جزئیات سطر اصلی گروه بندی";
            this.checkEdit_GridViewPrintDetails.Size = new System.Drawing.Size(192, 19);
            this.checkEdit_GridViewPrintDetails.TabIndex = 74;
            this.checkEdit_GridViewPrintDetails.ToolTip = "حساس به نام کاربر";
            this.checkEdit_GridViewPrintDetails.CheckedChanged += new System.EventHandler(this.checkEdit_GridViewPrintDetails_CheckedChanged);
            // 
            // checkEdit_GridViewPrintFilterInfo
            // 
            this.checkEdit_GridViewPrintFilterInfo.Location = new System.Drawing.Point(257, 26);
            this.checkEdit_GridViewPrintFilterInfo.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_GridViewPrintFilterInfo.Name = "checkEdit_GridViewPrintFilterInfo";
            this.checkEdit_GridViewPrintFilterInfo.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GridViewPrintFilterInfo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_GridViewPrintFilterInfo.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GridViewPrintFilterInfo.Properties.AutoWidth = true;
            this.checkEdit_GridViewPrintFilterInfo.Properties.Caption = "نمایش بخش فیلتر";
            this.checkEdit_GridViewPrintFilterInfo.Size = new System.Drawing.Size(104, 19);
            this.checkEdit_GridViewPrintFilterInfo.TabIndex = 73;
            this.checkEdit_GridViewPrintFilterInfo.ToolTip = "حساس به نام کاربر";
            this.checkEdit_GridViewPrintFilterInfo.CheckedChanged += new System.EventHandler(this.checkEdit_GridViewPrintFilterInfo_CheckedChanged);
            // 
            // checkEdit_GridViewPrintFooter
            // 
            this.checkEdit_GridViewPrintFooter.Location = new System.Drawing.Point(242, 49);
            this.checkEdit_GridViewPrintFooter.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_GridViewPrintFooter.Name = "checkEdit_GridViewPrintFooter";
            this.checkEdit_GridViewPrintFooter.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GridViewPrintFooter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_GridViewPrintFooter.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GridViewPrintFooter.Properties.AutoWidth = true;
            this.checkEdit_GridViewPrintFooter.Properties.Caption = "نمایش پاورقی گزارش";
            this.checkEdit_GridViewPrintFooter.Size = new System.Drawing.Size(119, 19);
            this.checkEdit_GridViewPrintFooter.TabIndex = 72;
            this.checkEdit_GridViewPrintFooter.ToolTip = "حساس به نام کاربر";
            this.checkEdit_GridViewPrintFooter.CheckedChanged += new System.EventHandler(this.checkEdit_GridViewPrintFooter_CheckedChanged);
            // 
            // checkEdit_GridViewAutoWidth
            // 
            this.checkEdit_GridViewAutoWidth.Location = new System.Drawing.Point(534, 95);
            this.checkEdit_GridViewAutoWidth.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_GridViewAutoWidth.Name = "checkEdit_GridViewAutoWidth";
            this.checkEdit_GridViewAutoWidth.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GridViewAutoWidth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_GridViewAutoWidth.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GridViewAutoWidth.Properties.AutoWidth = true;
            this.checkEdit_GridViewAutoWidth.Properties.Caption = "پهنای اتوماتیک ستونها";
            this.checkEdit_GridViewAutoWidth.Size = new System.Drawing.Size(124, 19);
            this.checkEdit_GridViewAutoWidth.TabIndex = 77;
            this.checkEdit_GridViewAutoWidth.ToolTip = "حساس به نام کاربر";
            this.checkEdit_GridViewAutoWidth.CheckedChanged += new System.EventHandler(this.checkEdit_GridViewAutoWidth_CheckedChanged);
            // 
            // checkEdit_GridViewExpandAllGroups
            // 
            this.checkEdit_GridViewExpandAllGroups.Location = new System.Drawing.Point(446, 49);
            this.checkEdit_GridViewExpandAllGroups.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_GridViewExpandAllGroups.Name = "checkEdit_GridViewExpandAllGroups";
            this.checkEdit_GridViewExpandAllGroups.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GridViewExpandAllGroups.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_GridViewExpandAllGroups.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GridViewExpandAllGroups.Properties.AutoWidth = true;
            this.checkEdit_GridViewExpandAllGroups.Properties.Caption = "نمایش همه گروه ها بصورت گسترش یافته";
            this.checkEdit_GridViewExpandAllGroups.Size = new System.Drawing.Size(212, 19);
            this.checkEdit_GridViewExpandAllGroups.TabIndex = 66;
            this.checkEdit_GridViewExpandAllGroups.ToolTip = "حساس به نام کاربر";
            this.checkEdit_GridViewExpandAllGroups.CheckedChanged += new System.EventHandler(this.checkEdit_GridViewExpandAllGroups_CheckedChanged);
            // 
            // checkEdit_GridViewExpandAllDetails
            // 
            this.checkEdit_GridViewExpandAllDetails.Location = new System.Drawing.Point(421, 26);
            this.checkEdit_GridViewExpandAllDetails.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_GridViewExpandAllDetails.Name = "checkEdit_GridViewExpandAllDetails";
            this.checkEdit_GridViewExpandAllDetails.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GridViewExpandAllDetails.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_GridViewExpandAllDetails.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GridViewExpandAllDetails.Properties.AutoWidth = true;
            this.checkEdit_GridViewExpandAllDetails.Properties.Caption = "نمایش جزئیات همه سطرهای اصلی گروه بندی";
            this.checkEdit_GridViewExpandAllDetails.Size = new System.Drawing.Size(237, 19);
            this.checkEdit_GridViewExpandAllDetails.TabIndex = 65;
            this.checkEdit_GridViewExpandAllDetails.ToolTip = "حساس به نام کاربر";
            this.checkEdit_GridViewExpandAllDetails.CheckedChanged += new System.EventHandler(this.checkEdit_GridViewExpandAllDetails_CheckedChanged);
            // 
            // GridViewSetting_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl_OptionsPrint);
            this.Name = "GridViewSetting_UserControl";
            this.Size = new System.Drawing.Size(712, 534);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_OptionsPrint)).EndInit();
            this.groupControl_OptionsPrint.ResumeLayout(false);
            this.groupControl_OptionsPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewAllowMultilineHeaders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewPrintVertLines.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewPrintSelectedRowsOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewPrintHorzLines.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewPrintHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewPrintGroupFooter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewEnableAppearanceEvenRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewEnableAppearanceOddRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewPrintDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewPrintFilterInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewPrintFooter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewAutoWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewExpandAllGroups.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GridViewExpandAllDetails.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl_OptionsPrint;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GridViewExpandAllGroups;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GridViewExpandAllDetails;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GridViewAllowMultilineHeaders;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GridViewAutoWidth;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GridViewEnableAppearanceEvenRow;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GridViewEnableAppearanceOddRow;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GridViewPrintDetails;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GridViewPrintFilterInfo;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GridViewPrintFooter;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GridViewPrintVertLines;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GridViewPrintSelectedRowsOnly;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GridViewPrintHorzLines;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GridViewPrintHeader;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GridViewPrintGroupFooter;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SetToDefault;
    }
}
