namespace Welvevik.WinUI.Forms
{
    partial class SmsToGroupedmyCustomersForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmsToGroupedmyCustomersForm));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.groupControl_Mahsool = new DevExpress.XtraEditors.GroupControl();
            this.groupControl_FileLink = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_FileLinkSelect = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_FileLinkPath = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_FileLink = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_FileLink = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_MoienKhas = new DevExpress.XtraEditors.LookUpEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barStaticItem_Help = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem_SelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.checkEdit_MoienKhas = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroup_CustomerStatus = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl_Wait = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MablaghLandevani = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_MablaghBedehkari = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit_Shart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.radioGroup_CustomerType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_StoreName = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ExtraText = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_ExtraText = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_Manedh = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroup_NahveyeErsal = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit_NotZero = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_ExcellOutput = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.memoEdit_SMSBody = new DevExpress.XtraEditors.MemoEdit();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.alertControl_Message = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Mahsool)).BeginInit();
            this.groupControl_Mahsool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FileLink)).BeginInit();
            this.groupControl_FileLink.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FileLinkPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MoienKhas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MoienKhas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_CustomerStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MablaghBedehkari.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Shart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_CustomerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_StoreName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ExtraText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ExtraText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Manedh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_NahveyeErsal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NotZero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ExcellOutput)).BeginInit();
            this.groupControl_ExcellOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_SMSBody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 539);
            this.panelControl_Bottom.Size = new System.Drawing.Size(837, 51);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(159, 38);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Size = new System.Drawing.Size(147, 38);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // groupControl_Mahsool
            // 
            this.groupControl_Mahsool.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Mahsool.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Mahsool.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Mahsool.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Mahsool.Controls.Add(this.groupControl_FileLink);
            this.groupControl_Mahsool.Controls.Add(this.lookUpEdit_MoienKhas);
            this.groupControl_Mahsool.Controls.Add(this.checkEdit_MoienKhas);
            this.groupControl_Mahsool.Controls.Add(this.radioGroup_CustomerStatus);
            this.groupControl_Mahsool.Controls.Add(this.labelControl_Wait);
            this.groupControl_Mahsool.Controls.Add(this.labelControl_MablaghLandevani);
            this.groupControl_Mahsool.Controls.Add(this.simpleButton_Search);
            this.groupControl_Mahsool.Controls.Add(this.textEdit_MablaghBedehkari);
            this.groupControl_Mahsool.Controls.Add(this.comboBoxEdit_Shart);
            this.groupControl_Mahsool.Controls.Add(this.radioGroup_CustomerType);
            this.groupControl_Mahsool.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_Mahsool.Location = new System.Drawing.Point(0, 0);
            this.groupControl_Mahsool.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupControl_Mahsool.Name = "groupControl_Mahsool";
            this.groupControl_Mahsool.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_Mahsool.Size = new System.Drawing.Size(837, 139);
            this.groupControl_Mahsool.TabIndex = 3;
            this.groupControl_Mahsool.Text = "مشخصات طرف حساب";
            // 
            // groupControl_FileLink
            // 
            this.groupControl_FileLink.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_FileLink.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_FileLink.Controls.Add(this.simpleButton_FileLinkSelect);
            this.groupControl_FileLink.Controls.Add(this.textEdit_FileLinkPath);
            this.groupControl_FileLink.Controls.Add(this.simpleButton_FileLink);
            this.groupControl_FileLink.Controls.Add(this.labelControl_FileLink);
            this.groupControl_FileLink.Location = new System.Drawing.Point(9, 23);
            this.groupControl_FileLink.Name = "groupControl_FileLink";
            this.groupControl_FileLink.Size = new System.Drawing.Size(343, 110);
            this.groupControl_FileLink.TabIndex = 199;
            this.groupControl_FileLink.Text = "مسیر فایل جهت ارسال";
            // 
            // simpleButton_FileLinkSelect
            // 
            this.simpleButton_FileLinkSelect.Location = new System.Drawing.Point(7, 38);
            this.simpleButton_FileLinkSelect.Name = "simpleButton_FileLinkSelect";
            this.simpleButton_FileLinkSelect.Size = new System.Drawing.Size(22, 23);
            this.simpleButton_FileLinkSelect.TabIndex = 36;
            this.simpleButton_FileLinkSelect.Text = "...";
            this.simpleButton_FileLinkSelect.Click += new System.EventHandler(this.simpleButton_FileLinkSelect_Click);
            // 
            // textEdit_FileLinkPath
            // 
            this.textEdit_FileLinkPath.EditValue = "";
            this.textEdit_FileLinkPath.Location = new System.Drawing.Point(35, 41);
            this.textEdit_FileLinkPath.Name = "textEdit_FileLinkPath";
            this.textEdit_FileLinkPath.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_FileLinkPath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FileLinkPath.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FileLinkPath.Properties.MaxLength = 150;
            this.textEdit_FileLinkPath.Properties.ReadOnly = true;
            this.textEdit_FileLinkPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FileLinkPath.Size = new System.Drawing.Size(295, 20);
            this.textEdit_FileLinkPath.TabIndex = 34;
            // 
            // simpleButton_FileLink
            // 
            this.simpleButton_FileLink.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_FileLink.ImageOptions.Image")));
            this.simpleButton_FileLink.Location = new System.Drawing.Point(225, 67);
            this.simpleButton_FileLink.Name = "simpleButton_FileLink";
            this.simpleButton_FileLink.Size = new System.Drawing.Size(105, 23);
            this.simpleButton_FileLink.TabIndex = 35;
            this.simpleButton_FileLink.Text = "لینک دانلود فایل";
            this.simpleButton_FileLink.Click += new System.EventHandler(this.simpleButton_FileLink_Click);
            // 
            // labelControl_FileLink
            // 
            this.labelControl_FileLink.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FileLink.Appearance.Options.UseFont = true;
            this.labelControl_FileLink.Location = new System.Drawing.Point(217, 23);
            this.labelControl_FileLink.Name = "labelControl_FileLink";
            this.labelControl_FileLink.Size = new System.Drawing.Size(113, 13);
            this.labelControl_FileLink.TabIndex = 33;
            this.labelControl_FileLink.Text = "مسیر فایل جهت ارسال :";
            // 
            // lookUpEdit_MoienKhas
            // 
            this.lookUpEdit_MoienKhas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lookUpEdit_MoienKhas.Location = new System.Drawing.Point(532, 80);
            this.lookUpEdit_MoienKhas.MenuManager = this.barManager1;
            this.lookUpEdit_MoienKhas.Name = "lookUpEdit_MoienKhas";
            this.lookUpEdit_MoienKhas.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_MoienKhas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MoienKhas.Size = new System.Drawing.Size(212, 20);
            this.lookUpEdit_MoienKhas.TabIndex = 198;
            this.lookUpEdit_MoienKhas.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MoienKhas_QueryPopUp);
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_SelectAll,
            this.barStaticItem_Help});
            this.barManager1.MaxItemId = 2;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            this.barManager1.StatusBar = this.bar1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_Help)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "راهنمایی";
            // 
            // barStaticItem_Help
            // 
            this.barStaticItem_Help.Caption = "کاربر گرامی : می توانید با Drag کردن ماوس روی سطرهای جدول ، سطرهای مورد نظر را انتخاب نمایید .";
            this.barStaticItem_Help.Id = 1;
            this.barStaticItem_Help.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Help.ImageOptions.Image")));
            this.barStaticItem_Help.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Help.ImageOptions.LargeImage")));
            this.barStaticItem_Help.Name = "barStaticItem_Help";
            this.barStaticItem_Help.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(837, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 590);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(837, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 590);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(837, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 590);
            // 
            // barButtonItem_SelectAll
            // 
            this.barButtonItem_SelectAll.Caption = "انتخاب همه";
            this.barButtonItem_SelectAll.Id = 0;
            this.barButtonItem_SelectAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SelectAll.ImageOptions.Image")));
            this.barButtonItem_SelectAll.Name = "barButtonItem_SelectAll";
            this.barButtonItem_SelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SelectAll_ItemClick);
            // 
            // checkEdit_MoienKhas
            // 
            this.checkEdit_MoienKhas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkEdit_MoienKhas.Location = new System.Drawing.Point(750, 81);
            this.checkEdit_MoienKhas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_MoienKhas.Name = "checkEdit_MoienKhas";
            this.checkEdit_MoienKhas.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_MoienKhas.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_MoienKhas.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_MoienKhas.Properties.AutoWidth = true;
            this.checkEdit_MoienKhas.Properties.Caption = "معین خاص";
            this.checkEdit_MoienKhas.Size = new System.Drawing.Size(72, 19);
            this.checkEdit_MoienKhas.TabIndex = 197;
            this.checkEdit_MoienKhas.CheckedChanged += new System.EventHandler(this.checkEdit_MoienKhas_CheckedChanged);
            // 
            // radioGroup_CustomerStatus
            // 
            this.radioGroup_CustomerStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radioGroup_CustomerStatus.Location = new System.Drawing.Point(571, 104);
            this.radioGroup_CustomerStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_CustomerStatus.Name = "radioGroup_CustomerStatus";
            this.radioGroup_CustomerStatus.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_CustomerStatus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_CustomerStatus.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_CustomerStatus.Properties.Columns = 3;
            this.radioGroup_CustomerStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "فعال"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "غیر فعال"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه")});
            this.radioGroup_CustomerStatus.Size = new System.Drawing.Size(249, 28);
            this.radioGroup_CustomerStatus.TabIndex = 41;
            // 
            // labelControl_Wait
            // 
            this.labelControl_Wait.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl_Wait.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_Wait.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Wait.Appearance.Options.UseBackColor = true;
            this.labelControl_Wait.Appearance.Options.UseFont = true;
            this.labelControl_Wait.Location = new System.Drawing.Point(358, 84);
            this.labelControl_Wait.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Wait.Name = "labelControl_Wait";
            this.labelControl_Wait.Size = new System.Drawing.Size(94, 13);
            this.labelControl_Wait.TabIndex = 193;
            this.labelControl_Wait.Text = "لطفا منتظر بمانید ...";
            // 
            // labelControl_MablaghLandevani
            // 
            this.labelControl_MablaghLandevani.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl_MablaghLandevani.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MablaghLandevani.Appearance.Options.UseFont = true;
            this.labelControl_MablaghLandevani.Location = new System.Drawing.Point(390, 32);
            this.labelControl_MablaghLandevani.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MablaghLandevani.Name = "labelControl_MablaghLandevani";
            this.labelControl_MablaghLandevani.Size = new System.Drawing.Size(30, 13);
            this.labelControl_MablaghLandevani.TabIndex = 90;
            this.labelControl_MablaghLandevani.Text = "باشد .";
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton_Search.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_Search.Appearance.Options.UseFont = true;
            this.simpleButton_Search.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Search.ImageOptions.Image")));
            this.simpleButton_Search.Location = new System.Drawing.Point(358, 104);
            this.simpleButton_Search.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Search.Name = "simpleButton_Search";
            this.simpleButton_Search.Size = new System.Drawing.Size(207, 28);
            this.simpleButton_Search.TabIndex = 192;
            this.simpleButton_Search.Text = "جستجو شود";
            this.simpleButton_Search.Click += new System.EventHandler(this.simpleButton_Search_Click);
            // 
            // textEdit_MablaghBedehkari
            // 
            this.textEdit_MablaghBedehkari.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textEdit_MablaghBedehkari.EditValue = "0";
            this.textEdit_MablaghBedehkari.Location = new System.Drawing.Point(426, 29);
            this.textEdit_MablaghBedehkari.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MablaghBedehkari.Name = "textEdit_MablaghBedehkari";
            this.textEdit_MablaghBedehkari.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_MablaghBedehkari.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_MablaghBedehkari.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MablaghBedehkari.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_MablaghBedehkari.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MablaghBedehkari.Properties.EditFormat.FormatString = "N0";
            this.textEdit_MablaghBedehkari.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MablaghBedehkari.Properties.Mask.BeepOnError = true;
            this.textEdit_MablaghBedehkari.Properties.Mask.EditMask = "N0";
            this.textEdit_MablaghBedehkari.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MablaghBedehkari.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_MablaghBedehkari.Properties.MaxLength = 13;
            this.textEdit_MablaghBedehkari.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MablaghBedehkari.Size = new System.Drawing.Size(104, 20);
            this.textEdit_MablaghBedehkari.TabIndex = 89;
            this.textEdit_MablaghBedehkari.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MablaghBedehkari_KeyPress);
            // 
            // comboBoxEdit_Shart
            // 
            this.comboBoxEdit_Shart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.comboBoxEdit_Shart.Location = new System.Drawing.Point(535, 29);
            this.comboBoxEdit_Shart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_Shart.Name = "comboBoxEdit_Shart";
            this.comboBoxEdit_Shart.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_Shart.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBoxEdit_Shart.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_Shart.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_Shart.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_Shart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_Shart.Properties.Items.AddRange(new object[] {
            "بیشتر یا مساوی",
            "کمتر",
            "مساوی"});
            this.comboBoxEdit_Shart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Shart.Size = new System.Drawing.Size(117, 20);
            this.comboBoxEdit_Shart.TabIndex = 42;
            // 
            // radioGroup_CustomerType
            // 
            this.radioGroup_CustomerType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radioGroup_CustomerType.Location = new System.Drawing.Point(358, 23);
            this.radioGroup_CustomerType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_CustomerType.Name = "radioGroup_CustomerType";
            this.radioGroup_CustomerType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_CustomerType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_CustomerType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_CustomerType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "اشخاصی که مبلغ بدهکاری آنها", true, 0),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه طرف حسابها", true, 1)});
            this.radioGroup_CustomerType.Size = new System.Drawing.Size(467, 52);
            this.radioGroup_CustomerType.TabIndex = 41;
            this.radioGroup_CustomerType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_CustomerType_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(277, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 13);
            this.labelControl1.TabIndex = 34;
            this.labelControl1.Text = "متن پیامک :";
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl2.Controls.Add(this.checkEdit_StoreName);
            this.groupControl2.Controls.Add(this.checkEdit_ExtraText);
            this.groupControl2.Controls.Add(this.textEdit_ExtraText);
            this.groupControl2.Controls.Add(this.checkEdit_Manedh);
            this.groupControl2.Controls.Add(this.radioGroup_NahveyeErsal);
            this.groupControl2.Controls.Add(this.checkEdit_NotZero);
            this.groupControl2.Location = new System.Drawing.Point(15, 161);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl2.Size = new System.Drawing.Size(320, 231);
            this.groupControl2.TabIndex = 36;
            this.groupControl2.Text = "تنظیمات جانبی ارسال پیامک";
            // 
            // checkEdit_StoreName
            // 
            this.checkEdit_StoreName.EditValue = true;
            this.checkEdit_StoreName.Location = new System.Drawing.Point(170, 52);
            this.checkEdit_StoreName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_StoreName.Name = "checkEdit_StoreName";
            this.checkEdit_StoreName.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_StoreName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_StoreName.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_StoreName.Properties.Caption = "نام فروشگاه ارسال گردد";
            this.checkEdit_StoreName.Size = new System.Drawing.Size(142, 19);
            this.checkEdit_StoreName.TabIndex = 39;
            // 
            // checkEdit_ExtraText
            // 
            this.checkEdit_ExtraText.Location = new System.Drawing.Point(174, 185);
            this.checkEdit_ExtraText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ExtraText.Name = "checkEdit_ExtraText";
            this.checkEdit_ExtraText.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ExtraText.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_ExtraText.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ExtraText.Properties.Caption = "متن اضافی جهت ارسال";
            this.checkEdit_ExtraText.Size = new System.Drawing.Size(134, 19);
            this.checkEdit_ExtraText.TabIndex = 37;
            // 
            // textEdit_ExtraText
            // 
            this.textEdit_ExtraText.EditValue = "";
            this.textEdit_ExtraText.Location = new System.Drawing.Point(4, 206);
            this.textEdit_ExtraText.Name = "textEdit_ExtraText";
            this.textEdit_ExtraText.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ExtraText.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ExtraText.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ExtraText.Properties.MaxLength = 70;
            this.textEdit_ExtraText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_ExtraText.Size = new System.Drawing.Size(303, 20);
            this.textEdit_ExtraText.TabIndex = 34;
            // 
            // checkEdit_Manedh
            // 
            this.checkEdit_Manedh.EditValue = true;
            this.checkEdit_Manedh.Location = new System.Drawing.Point(170, 31);
            this.checkEdit_Manedh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Manedh.Name = "checkEdit_Manedh";
            this.checkEdit_Manedh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Manedh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_Manedh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Manedh.Properties.Caption = "مانده حساب ارسال گردد";
            this.checkEdit_Manedh.Size = new System.Drawing.Size(142, 19);
            this.checkEdit_Manedh.TabIndex = 34;
            this.checkEdit_Manedh.CheckedChanged += new System.EventHandler(this.checkEdit_Manedh_CheckedChanged);
            // 
            // radioGroup_NahveyeErsal
            // 
            this.radioGroup_NahveyeErsal.Location = new System.Drawing.Point(14, 94);
            this.radioGroup_NahveyeErsal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_NahveyeErsal.Name = "radioGroup_NahveyeErsal";
            this.radioGroup_NahveyeErsal.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_NahveyeErsal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_NahveyeErsal.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_NahveyeErsal.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "فقط به طرف حساب ارسال گردد"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "فقط به مدیر ارسال گردد"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "هم به طرف حساب و هم به مدیر ارسال گردد")});
            this.radioGroup_NahveyeErsal.Size = new System.Drawing.Size(298, 86);
            this.radioGroup_NahveyeErsal.TabIndex = 40;
            // 
            // checkEdit_NotZero
            // 
            this.checkEdit_NotZero.Location = new System.Drawing.Point(132, 73);
            this.checkEdit_NotZero.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_NotZero.Name = "checkEdit_NotZero";
            this.checkEdit_NotZero.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_NotZero.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_NotZero.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NotZero.Properties.Caption = "مانده حساب صفر نیز ارسال گردد";
            this.checkEdit_NotZero.Size = new System.Drawing.Size(180, 19);
            this.checkEdit_NotZero.TabIndex = 38;
            // 
            // groupControl_ExcellOutput
            // 
            this.groupControl_ExcellOutput.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ExcellOutput.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ExcellOutput.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ExcellOutput.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ExcellOutput.Controls.Add(this.gridControl1);
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            this.groupControl_ExcellOutput.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControl_ExcellOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_ExcellOutput.Location = new System.Drawing.Point(352, 139);
            this.groupControl_ExcellOutput.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_ExcellOutput.Name = "groupControl_ExcellOutput";
            this.groupControl_ExcellOutput.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_ExcellOutput.Size = new System.Drawing.Size(485, 400);
            this.groupControl_ExcellOutput.TabIndex = 187;
            this.groupControl_ExcellOutput.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_ExcellOutput_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(2, 45);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl1.Size = new System.Drawing.Size(481, 353);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView1.DetailHeight = 284;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.RowHeight = 24;
            this.gridView1.ViewCaption = "لطفا طرف حسابهای مورد نظر را انتخاب فرمایید";
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            // 
            // memoEdit_SMSBody
            // 
            this.memoEdit_SMSBody.Location = new System.Drawing.Point(15, 26);
            this.memoEdit_SMSBody.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoEdit_SMSBody.Name = "memoEdit_SMSBody";
            this.memoEdit_SMSBody.Wellenia_ActivePlusMultiKeys = false;
            this.memoEdit_SMSBody.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit_SMSBody.Properties.Appearance.Options.UseFont = true;
            this.memoEdit_SMSBody.Properties.MaxLength = 1000;
            this.memoEdit_SMSBody.Size = new System.Drawing.Size(320, 129);
            this.memoEdit_SMSBody.TabIndex = 188;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectAll)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.memoEdit_SMSBody);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.groupControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 139);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(352, 400);
            this.panelControl1.TabIndex = 193;
            // 
            // xtraOpenFileDialog1
            // 
            this.xtraOpenFileDialog1.FileName = "xtraOpenFileDialog1";
            // 
            // alertControl_Message
            // 
            this.alertControl_Message.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl_Message.AppearanceCaption.Options.UseFont = true;
            this.alertControl_Message.AppearanceCaption.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.alertControl_Message.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl_Message.AppearanceText.Options.UseFont = true;
            this.alertControl_Message.AppearanceText.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.alertControl_Message.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.alertControl_Message.AutoHeight = true;
            this.alertControl_Message.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideVertical;
            // 
            // SmsToGroupedmyCustomersForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 617);
            this.Controls.Add(this.groupControl_ExcellOutput);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupControl_Mahsool);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SmsToGroupedmyCustomersForm";
            this.Text = "SmsToGroupedmyCustomersForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SmsToGroupedmyCustomersForm_FormClosed);
            this.Load += new System.EventHandler(this.SmsToGroupedmyCustomersForm_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.groupControl_Mahsool, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.groupControl_ExcellOutput, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Mahsool)).EndInit();
            this.groupControl_Mahsool.ResumeLayout(false);
            this.groupControl_Mahsool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FileLink)).EndInit();
            this.groupControl_FileLink.ResumeLayout(false);
            this.groupControl_FileLink.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FileLinkPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MoienKhas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MoienKhas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_CustomerStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MablaghBedehkari.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Shart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_CustomerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_StoreName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ExtraText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ExtraText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Manedh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_NahveyeErsal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NotZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ExcellOutput)).EndInit();
            this.groupControl_ExcellOutput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_SMSBody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.GroupControl groupControl_Mahsool;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Shart;
        private DevExpress.XtraEditors.RadioGroup radioGroup_CustomerType;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit checkEdit_StoreName;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ExtraText;
        private DevExpress.XtraEditors.TextEdit textEdit_ExtraText;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Manedh;
        private DevExpress.XtraEditors.RadioGroup radioGroup_NahveyeErsal;
        private DevExpress.XtraEditors.CheckEdit checkEdit_NotZero;
        private DevExpress.XtraEditors.TextEdit textEdit_MablaghBedehkari;
        private DevExpress.XtraEditors.LabelControl labelControl_MablaghLandevani;
        private DevExpress.XtraEditors.LabelControl labelControl_Wait;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private DevExpress.XtraEditors.GroupControl groupControl_ExcellOutput;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.RadioGroup radioGroup_CustomerStatus;
        private DevExpress.XtraEditors.MemoEdit memoEdit_SMSBody;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectAll;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Help;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_MoienKhas;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MoienKhas;
        private DevExpress.XtraEditors.GroupControl groupControl_FileLink;
        private DevExpress.XtraEditors.SimpleButton simpleButton_FileLinkSelect;
        private DevExpress.XtraEditors.TextEdit textEdit_FileLinkPath;
        private DevExpress.XtraEditors.SimpleButton simpleButton_FileLink;
        private DevExpress.XtraEditors.LabelControl labelControl_FileLink;
        private DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog1;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;
    }
}
