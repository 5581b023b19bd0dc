namespace Welvevik.WinUI.Forms.UsControl
{
    partial class RestInvoiceComment_UserControl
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
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestInvoiceComment_UserControl));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.groupControl_Menu = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Menu = new DevExpress.XtraGrid.GridControl();
            this.gridView_Menu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButton_SarbargFont = new DevExpress.XtraEditors.SimpleButton();
            this.spinEdit_TedadSoton = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButton_ButtonFont = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_SarbargFont = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ButtonFont = new DevExpress.XtraEditors.TextEdit();
            this.spinEdit_FewCommenttInRestTab = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_ButtonWitdh = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_ButtonHeight = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_ButtonFont = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SarbargFont = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ButtonHeight = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ButtonWitdh = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_TedadSoton = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_FewCommenttInRestTab = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Shenaseh = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_UseCommentMenuInRestInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_NewRowComment = new DevExpress.XtraEditors.CheckEdit();
            this.spinEdit_Shenaseh = new DevExpress.XtraEditors.SpinEdit();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Menu)).BeginInit();
            this.groupControl_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_TedadSoton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarbargFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ButtonFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewCommenttInRestTab.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ButtonWitdh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ButtonHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseCommentMenuInRestInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NewRowComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Shenaseh.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_Menu
            // 
            this.groupControl_Menu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_Menu.Controls.Add(this.gridControl_Menu);
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            buttonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions3.Image")));
            buttonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions4.Image")));
            buttonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions5.Image")));
            this.groupControl_Menu.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("جدید", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("اصلاح", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("حذف", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("طراحی منو", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControl_Menu.Location = new System.Drawing.Point(218, 2);
            this.groupControl_Menu.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_Menu.Name = "groupControl_Menu";
            this.groupControl_Menu.Size = new System.Drawing.Size(561, 281);
            this.groupControl_Menu.TabIndex = 4;
            this.groupControl_Menu.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_Menu_CustomButtonClick);
            // 
            // gridControl_Menu
            // 
            this.gridControl_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Menu.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl_Menu.Location = new System.Drawing.Point(2, 45);
            this.gridControl_Menu.MainView = this.gridView_Menu;
            this.gridControl_Menu.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl_Menu.Name = "gridControl_Menu";
            this.gridControl_Menu.Size = new System.Drawing.Size(557, 234);
            this.gridControl_Menu.TabIndex = 0;
            this.gridControl_Menu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Menu});
            // 
            // gridView_Menu
            // 
            this.gridView_Menu.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Menu.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_Menu.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Menu.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_Menu.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_Menu.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_Menu.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Menu.Appearance.Row.Options.UseFont = true;
            this.gridView_Menu.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Menu.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_Menu.DetailHeight = 268;
            this.gridView_Menu.GridControl = this.gridControl_Menu;
            this.gridView_Menu.Name = "gridView_Menu";
            this.gridView_Menu.OptionsBehavior.Editable = false;
            this.gridView_Menu.OptionsBehavior.ReadOnly = true;
            this.gridView_Menu.OptionsView.RowAutoHeight = true;
            this.gridView_Menu.OptionsView.ShowFooter = true;
            this.gridView_Menu.OptionsView.ShowGroupedColumns = true;
            this.gridView_Menu.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_Menu.OptionsView.ShowGroupPanel = false;
            this.gridView_Menu.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_Menu.OptionsView.ShowViewCaption = true;
            this.gridView_Menu.RowHeight = 23;
            // 
            // simpleButton_SarbargFont
            // 
            this.simpleButton_SarbargFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_SarbargFont.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SarbargFont.Appearance.Options.UseFont = true;
            this.simpleButton_SarbargFont.Location = new System.Drawing.Point(178, 352);
            this.simpleButton_SarbargFont.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_SarbargFont.Name = "simpleButton_SarbargFont";
            this.simpleButton_SarbargFont.Size = new System.Drawing.Size(19, 21);
            this.simpleButton_SarbargFont.TabIndex = 148;
            this.simpleButton_SarbargFont.Text = "...";
            this.simpleButton_SarbargFont.ToolTip = "تنظیم سراسری";
            this.simpleButton_SarbargFont.Click += new System.EventHandler(this.simpleButton_SarbargFont_Click);
            // 
            // spinEdit_TedadSoton
            // 
            this.spinEdit_TedadSoton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_TedadSoton.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_TedadSoton.Location = new System.Drawing.Point(573, 377);
            this.spinEdit_TedadSoton.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_TedadSoton.Name = "spinEdit_TedadSoton";
            this.spinEdit_TedadSoton.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_TedadSoton.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_TedadSoton.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_TedadSoton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_TedadSoton.Properties.Mask.EditMask = "n0";
            this.spinEdit_TedadSoton.Properties.MaxLength = 2;
            this.spinEdit_TedadSoton.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEdit_TedadSoton.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_TedadSoton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_TedadSoton.Size = new System.Drawing.Size(46, 20);
            this.spinEdit_TedadSoton.TabIndex = 147;
            this.spinEdit_TedadSoton.ToolTip = "تنظیم سراسری";
            this.spinEdit_TedadSoton.EditValueChanged += new System.EventHandler(this.spinEdit_TedadSoton_EditValueChanged);
            // 
            // simpleButton_ButtonFont
            // 
            this.simpleButton_ButtonFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_ButtonFont.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ButtonFont.Appearance.Options.UseFont = true;
            this.simpleButton_ButtonFont.Location = new System.Drawing.Point(178, 375);
            this.simpleButton_ButtonFont.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_ButtonFont.Name = "simpleButton_ButtonFont";
            this.simpleButton_ButtonFont.Size = new System.Drawing.Size(19, 21);
            this.simpleButton_ButtonFont.TabIndex = 146;
            this.simpleButton_ButtonFont.Text = "...";
            this.simpleButton_ButtonFont.ToolTip = "تنظیم سراسری";
            this.simpleButton_ButtonFont.Click += new System.EventHandler(this.simpleButton_ButtonFont_Click);
            // 
            // textEdit_SarbargFont
            // 
            this.textEdit_SarbargFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_SarbargFont.Location = new System.Drawing.Point(201, 353);
            this.textEdit_SarbargFont.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_SarbargFont.Name = "textEdit_SarbargFont";
            this.textEdit_SarbargFont.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SarbargFont.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SarbargFont.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SarbargFont.Properties.ReadOnly = true;
            this.textEdit_SarbargFont.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SarbargFont.Size = new System.Drawing.Size(237, 20);
            this.textEdit_SarbargFont.TabIndex = 144;
            // 
            // textEdit_ButtonFont
            // 
            this.textEdit_ButtonFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_ButtonFont.Location = new System.Drawing.Point(201, 377);
            this.textEdit_ButtonFont.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_ButtonFont.Name = "textEdit_ButtonFont";
            this.textEdit_ButtonFont.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ButtonFont.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ButtonFont.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ButtonFont.Properties.ReadOnly = true;
            this.textEdit_ButtonFont.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ButtonFont.Size = new System.Drawing.Size(237, 20);
            this.textEdit_ButtonFont.TabIndex = 143;
            // 
            // spinEdit_FewCommenttInRestTab
            // 
            this.spinEdit_FewCommenttInRestTab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_FewCommenttInRestTab.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_FewCommenttInRestTab.Location = new System.Drawing.Point(573, 353);
            this.spinEdit_FewCommenttInRestTab.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_FewCommenttInRestTab.Name = "spinEdit_FewCommenttInRestTab";
            this.spinEdit_FewCommenttInRestTab.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FewCommenttInRestTab.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewCommenttInRestTab.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewCommenttInRestTab.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewCommenttInRestTab.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewCommenttInRestTab.Properties.MaxLength = 2;
            this.spinEdit_FewCommenttInRestTab.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEdit_FewCommenttInRestTab.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_FewCommenttInRestTab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewCommenttInRestTab.Size = new System.Drawing.Size(46, 20);
            this.spinEdit_FewCommenttInRestTab.TabIndex = 141;
            this.spinEdit_FewCommenttInRestTab.ToolTip = "تنظیم سراسری";
            this.spinEdit_FewCommenttInRestTab.EditValueChanged += new System.EventHandler(this.spinEdit_FewCommenttInRestTab_EditValueChanged);
            // 
            // spinEdit2
            // 
            this.spinEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit2.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit2.Location = new System.Drawing.Point(573, 353);
            this.spinEdit2.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit2.Properties.Appearance.Options.UseFont = true;
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit2.Properties.Mask.EditMask = "n0";
            this.spinEdit2.Properties.MaxLength = 1;
            this.spinEdit2.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEdit2.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit2.Size = new System.Drawing.Size(46, 20);
            this.spinEdit2.TabIndex = 140;
            this.spinEdit2.ToolTip = "خانه حافظه ترازو";
            // 
            // spinEdit_ButtonWitdh
            // 
            this.spinEdit_ButtonWitdh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_ButtonWitdh.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_ButtonWitdh.Location = new System.Drawing.Point(573, 401);
            this.spinEdit_ButtonWitdh.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_ButtonWitdh.Name = "spinEdit_ButtonWitdh";
            this.spinEdit_ButtonWitdh.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_ButtonWitdh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_ButtonWitdh.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_ButtonWitdh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_ButtonWitdh.Properties.Mask.EditMask = "n0";
            this.spinEdit_ButtonWitdh.Properties.MaxLength = 3;
            this.spinEdit_ButtonWitdh.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinEdit_ButtonWitdh.Properties.MinValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_ButtonWitdh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_ButtonWitdh.Size = new System.Drawing.Size(46, 20);
            this.spinEdit_ButtonWitdh.TabIndex = 139;
            this.spinEdit_ButtonWitdh.ToolTip = "تنظیم سراسری";
            this.spinEdit_ButtonWitdh.EditValueChanged += new System.EventHandler(this.spinEdit_ButtonWitdh_EditValueChanged);
            // 
            // spinEdit_ButtonHeight
            // 
            this.spinEdit_ButtonHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_ButtonHeight.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_ButtonHeight.Location = new System.Drawing.Point(573, 424);
            this.spinEdit_ButtonHeight.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_ButtonHeight.Name = "spinEdit_ButtonHeight";
            this.spinEdit_ButtonHeight.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_ButtonHeight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_ButtonHeight.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_ButtonHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_ButtonHeight.Properties.Mask.EditMask = "n0";
            this.spinEdit_ButtonHeight.Properties.MaxLength = 2;
            this.spinEdit_ButtonHeight.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEdit_ButtonHeight.Properties.MinValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_ButtonHeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_ButtonHeight.Size = new System.Drawing.Size(46, 20);
            this.spinEdit_ButtonHeight.TabIndex = 138;
            this.spinEdit_ButtonHeight.ToolTip = "تنظیم سراسری";
            this.spinEdit_ButtonHeight.EditValueChanged += new System.EventHandler(this.spinEdit_ButtonHeight_EditValueChanged);
            // 
            // labelControl_ButtonFont
            // 
            this.labelControl_ButtonFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ButtonFont.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ButtonFont.Appearance.Options.UseFont = true;
            this.labelControl_ButtonFont.Location = new System.Drawing.Point(442, 379);
            this.labelControl_ButtonFont.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_ButtonFont.Name = "labelControl_ButtonFont";
            this.labelControl_ButtonFont.Size = new System.Drawing.Size(87, 13);
            this.labelControl_ButtonFont.TabIndex = 137;
            this.labelControl_ButtonFont.Text = "فونت متن کلید ها :";
            // 
            // labelControl_SarbargFont
            // 
            this.labelControl_SarbargFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_SarbargFont.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarbargFont.Appearance.Options.UseFont = true;
            this.labelControl_SarbargFont.Location = new System.Drawing.Point(442, 356);
            this.labelControl_SarbargFont.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_SarbargFont.Name = "labelControl_SarbargFont";
            this.labelControl_SarbargFont.Size = new System.Drawing.Size(71, 13);
            this.labelControl_SarbargFont.TabIndex = 136;
            this.labelControl_SarbargFont.Text = "فونت سربرگها :";
            // 
            // labelControl_ButtonHeight
            // 
            this.labelControl_ButtonHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ButtonHeight.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ButtonHeight.Appearance.Options.UseFont = true;
            this.labelControl_ButtonHeight.Location = new System.Drawing.Point(623, 426);
            this.labelControl_ButtonHeight.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_ButtonHeight.Name = "labelControl_ButtonHeight";
            this.labelControl_ButtonHeight.Size = new System.Drawing.Size(74, 13);
            this.labelControl_ButtonHeight.TabIndex = 134;
            this.labelControl_ButtonHeight.Text = "ارتفاع هر کلید  :";
            // 
            // labelControl_ButtonWitdh
            // 
            this.labelControl_ButtonWitdh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ButtonWitdh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ButtonWitdh.Appearance.Options.UseFont = true;
            this.labelControl_ButtonWitdh.Location = new System.Drawing.Point(623, 403);
            this.labelControl_ButtonWitdh.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_ButtonWitdh.Name = "labelControl_ButtonWitdh";
            this.labelControl_ButtonWitdh.Size = new System.Drawing.Size(71, 13);
            this.labelControl_ButtonWitdh.TabIndex = 133;
            this.labelControl_ButtonWitdh.Text = "پهنای هر کلید :";
            // 
            // labelControl_TedadSoton
            // 
            this.labelControl_TedadSoton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_TedadSoton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TedadSoton.Appearance.Options.UseFont = true;
            this.labelControl_TedadSoton.Location = new System.Drawing.Point(623, 379);
            this.labelControl_TedadSoton.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_TedadSoton.Name = "labelControl_TedadSoton";
            this.labelControl_TedadSoton.Size = new System.Drawing.Size(128, 13);
            this.labelControl_TedadSoton.TabIndex = 132;
            this.labelControl_TedadSoton.Text = "تعداد ستونهای هر سربرگ :";
            // 
            // labelControl_FewCommenttInRestTab
            // 
            this.labelControl_FewCommenttInRestTab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_FewCommenttInRestTab.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewCommenttInRestTab.Appearance.Options.UseFont = true;
            this.labelControl_FewCommenttInRestTab.Location = new System.Drawing.Point(623, 356);
            this.labelControl_FewCommenttInRestTab.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_FewCommenttInRestTab.Name = "labelControl_FewCommenttInRestTab";
            this.labelControl_FewCommenttInRestTab.Size = new System.Drawing.Size(126, 13);
            this.labelControl_FewCommenttInRestTab.TabIndex = 131;
            this.labelControl_FewCommenttInRestTab.Text = "تعداد توضیحات هر سربرگ :";
            // 
            // labelControl_Shenaseh
            // 
            this.labelControl_Shenaseh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Shenaseh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Shenaseh.Appearance.Options.UseFont = true;
            this.labelControl_Shenaseh.Location = new System.Drawing.Point(463, 332);
            this.labelControl_Shenaseh.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Shenaseh.Name = "labelControl_Shenaseh";
            this.labelControl_Shenaseh.Size = new System.Drawing.Size(302, 13);
            this.labelControl_Shenaseh.TabIndex = 129;
            this.labelControl_Shenaseh.Text = "در این کامپیوتر در قسمت منوی کالا از کدام شناسه استفاده گردد ؟";
            // 
            // checkEdit_UseCommentMenuInRestInvoice
            // 
            this.checkEdit_UseCommentMenuInRestInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_UseCommentMenuInRestInvoice.Location = new System.Drawing.Point(497, 290);
            this.checkEdit_UseCommentMenuInRestInvoice.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_UseCommentMenuInRestInvoice.Name = "checkEdit_UseCommentMenuInRestInvoice";
            this.checkEdit_UseCommentMenuInRestInvoice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_UseCommentMenuInRestInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UseCommentMenuInRestInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UseCommentMenuInRestInvoice.Properties.AutoWidth = true;
            this.checkEdit_UseCommentMenuInRestInvoice.Properties.Caption = "نمایش ستون توضیحات به صورت دکمه در فاکتور رستوران ";
            this.checkEdit_UseCommentMenuInRestInvoice.Size = new System.Drawing.Size(278, 19);
            this.checkEdit_UseCommentMenuInRestInvoice.TabIndex = 126;
            this.checkEdit_UseCommentMenuInRestInvoice.ToolTip = "تنظیم سراسری";
            this.checkEdit_UseCommentMenuInRestInvoice.CheckedChanged += new System.EventHandler(this.checkEdit_UseCommentMenuInRestInvoice_CheckedChanged);
            // 
            // checkEdit_NewRowComment
            // 
            this.checkEdit_NewRowComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_NewRowComment.Location = new System.Drawing.Point(397, 310);
            this.checkEdit_NewRowComment.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_NewRowComment.Name = "checkEdit_NewRowComment";
            this.checkEdit_NewRowComment.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_NewRowComment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NewRowComment.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NewRowComment.Properties.AutoWidth = true;
            this.checkEdit_NewRowComment.Properties.Caption = "در هنگام درج توضیح سطری در فاکتور ، توضیح جدید به توضیح قبلی اضافه گردد";
            this.checkEdit_NewRowComment.Size = new System.Drawing.Size(378, 19);
            this.checkEdit_NewRowComment.TabIndex = 149;
            this.checkEdit_NewRowComment.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_NewRowComment.CheckedChanged += new System.EventHandler(this.checkEdit_NewRowComment_CheckedChanged);
            // 
            // spinEdit_Shenaseh
            // 
            this.spinEdit_Shenaseh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_Shenaseh.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_Shenaseh.Location = new System.Drawing.Point(413, 330);
            this.spinEdit_Shenaseh.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_Shenaseh.Name = "spinEdit_Shenaseh";
            this.spinEdit_Shenaseh.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_Shenaseh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_Shenaseh.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_Shenaseh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_Shenaseh.Properties.Mask.EditMask = "n0";
            this.spinEdit_Shenaseh.Properties.MaxLength = 2;
            this.spinEdit_Shenaseh.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEdit_Shenaseh.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_Shenaseh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_Shenaseh.Size = new System.Drawing.Size(46, 20);
            this.spinEdit_Shenaseh.TabIndex = 150;
            this.spinEdit_Shenaseh.ToolTip = "خانه حافظه ترازو";
            this.spinEdit_Shenaseh.EditValueChanged += new System.EventHandler(this.spinEdit_Shenaseh_EditValueChanged);
            // 
            // RestInvoiceComment_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spinEdit_Shenaseh);
            this.Controls.Add(this.checkEdit_NewRowComment);
            this.Controls.Add(this.simpleButton_SarbargFont);
            this.Controls.Add(this.spinEdit_TedadSoton);
            this.Controls.Add(this.simpleButton_ButtonFont);
            this.Controls.Add(this.textEdit_SarbargFont);
            this.Controls.Add(this.textEdit_ButtonFont);
            this.Controls.Add(this.spinEdit_FewCommenttInRestTab);
            this.Controls.Add(this.spinEdit2);
            this.Controls.Add(this.spinEdit_ButtonWitdh);
            this.Controls.Add(this.spinEdit_ButtonHeight);
            this.Controls.Add(this.labelControl_ButtonFont);
            this.Controls.Add(this.labelControl_SarbargFont);
            this.Controls.Add(this.labelControl_ButtonHeight);
            this.Controls.Add(this.labelControl_ButtonWitdh);
            this.Controls.Add(this.labelControl_TedadSoton);
            this.Controls.Add(this.labelControl_FewCommenttInRestTab);
            this.Controls.Add(this.labelControl_Shenaseh);
            this.Controls.Add(this.checkEdit_UseCommentMenuInRestInvoice);
            this.Controls.Add(this.groupControl_Menu);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "RestInvoiceComment_UserControl";
            this.Size = new System.Drawing.Size(781, 518);
            this.Load += new System.EventHandler(this.RestInvoiceComment_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Menu)).EndInit();
            this.groupControl_Menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_TedadSoton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarbargFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ButtonFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewCommenttInRestTab.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ButtonWitdh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ButtonHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseCommentMenuInRestInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NewRowComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Shenaseh.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.GroupControl groupControl_Menu;
        private DevExpress.XtraGrid.GridControl gridControl_Menu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Menu;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SarbargFont;
        private DevExpress.XtraEditors.SpinEdit spinEdit_TedadSoton;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ButtonFont;
        private DevExpress.XtraEditors.TextEdit textEdit_SarbargFont;
        private DevExpress.XtraEditors.TextEdit textEdit_ButtonFont;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewCommenttInRestTab;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ButtonWitdh;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ButtonHeight;
        private DevExpress.XtraEditors.LabelControl labelControl_ButtonFont;
        private DevExpress.XtraEditors.LabelControl labelControl_SarbargFont;
        private DevExpress.XtraEditors.LabelControl labelControl_ButtonHeight;
        private DevExpress.XtraEditors.LabelControl labelControl_ButtonWitdh;
        private DevExpress.XtraEditors.LabelControl labelControl_TedadSoton;
        private DevExpress.XtraEditors.LabelControl labelControl_FewCommenttInRestTab;
        private DevExpress.XtraEditors.LabelControl labelControl_Shenaseh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseCommentMenuInRestInvoice;
        private DevExpress.XtraEditors.CheckEdit checkEdit_NewRowComment;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Shenaseh;
        private System.Windows.Forms.FontDialog fontDialog1;
    }
}
