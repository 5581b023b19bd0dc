namespace Welvevik.WinUI.Forms.UsControl
{
    partial class InvoiceMenu_Product_UserControl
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
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceMenu_Product_UserControl));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.groupControl_Menu = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Menu = new DevExpress.XtraGrid.GridControl();
            this.gridView_Menu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.checkEdit_UseMenuInRestInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_Category = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboBoxEdit_Category = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkedComboBoxEdit_Shenaseh = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl_Shenaseh = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_FewProductInRestTab = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_TedadSoton = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ButtonWitdh = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ButtonHeight = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CategoryFont = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SarbargFont = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ButtonFont = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_ButtonHeight = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_ButtonWitdh = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_FewProductInRestTab = new DevExpress.XtraEditors.SpinEdit();
            this.textEdit_CategoryFont = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ButtonFont = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_SarbargFont = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_CategoryFont = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ButtonFont = new DevExpress.XtraEditors.SimpleButton();
            this.spinEdit_TedadSoton = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButton_SarbargFont = new DevExpress.XtraEditors.SimpleButton();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.checkEdit_SarbargWithoutCaption = new DevExpress.XtraEditors.CheckEdit();
            this.spinEdit_SarbargPictureWidth = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_SarbargPictureHeight = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_SarbargPictureHeight = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SarbargPictureWidth = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem_NewBySingle = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_NewByGroup = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Menu)).BeginInit();
            this.groupControl_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseMenuInRestInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit_Category.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit_Shenaseh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ButtonHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ButtonWitdh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewProductInRestTab.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CategoryFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ButtonFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarbargFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_TedadSoton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SarbargWithoutCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_SarbargPictureWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_SarbargPictureHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_Menu
            // 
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
            this.groupControl_Menu.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_Menu.Location = new System.Drawing.Point(0, 0);
            this.groupControl_Menu.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl_Menu.Name = "groupControl_Menu";
            this.groupControl_Menu.Size = new System.Drawing.Size(577, 281);
            this.groupControl_Menu.TabIndex = 3;
            this.groupControl_Menu.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_Menu_CustomButtonClick);
            // 
            // gridControl_Menu
            // 
            this.gridControl_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Menu.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.gridControl_Menu.Location = new System.Drawing.Point(2, 45);
            this.gridControl_Menu.MainView = this.gridView_Menu;
            this.gridControl_Menu.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.gridControl_Menu.Name = "gridControl_Menu";
            this.gridControl_Menu.Size = new System.Drawing.Size(573, 234);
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
            this.gridView_Menu.OptionsSelection.MultiSelect = true;
            this.gridView_Menu.OptionsView.RowAutoHeight = true;
            this.gridView_Menu.OptionsView.ShowFooter = true;
            this.gridView_Menu.OptionsView.ShowGroupedColumns = true;
            this.gridView_Menu.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_Menu.OptionsView.ShowGroupPanel = false;
            this.gridView_Menu.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_Menu.OptionsView.ShowViewCaption = true;
            this.gridView_Menu.RowHeight = 23;
            this.gridView_Menu.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_Menu_CustomDrawRowIndicator);
            // 
            // checkEdit_UseMenuInRestInvoice
            // 
            this.checkEdit_UseMenuInRestInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_UseMenuInRestInvoice.Location = new System.Drawing.Point(359, 286);
            this.checkEdit_UseMenuInRestInvoice.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_UseMenuInRestInvoice.Name = "checkEdit_UseMenuInRestInvoice";
            this.checkEdit_UseMenuInRestInvoice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_UseMenuInRestInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UseMenuInRestInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UseMenuInRestInvoice.Properties.AutoWidth = true;
            this.checkEdit_UseMenuInRestInvoice.Properties.Caption = "استفاده از منو در این کامپیوتر در ثبت فاکتور";
            this.checkEdit_UseMenuInRestInvoice.Size = new System.Drawing.Size(215, 19);
            this.checkEdit_UseMenuInRestInvoice.TabIndex = 88;
            this.checkEdit_UseMenuInRestInvoice.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_UseMenuInRestInvoice.CheckedChanged += new System.EventHandler(this.checkEdit_UseMenuInRestInvoice_CheckedChanged);
            // 
            // labelControl_Category
            // 
            this.labelControl_Category.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Category.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Category.Appearance.Options.UseFont = true;
            this.labelControl_Category.Location = new System.Drawing.Point(248, 308);
            this.labelControl_Category.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_Category.Name = "labelControl_Category";
            this.labelControl_Category.Size = new System.Drawing.Size(319, 13);
            this.labelControl_Category.TabIndex = 104;
            this.labelControl_Category.Text = "در این کامپیوتر در قسمت منوی کالا از کدام دسته بندی استفاده گردد ؟";
            // 
            // checkedComboBoxEdit_Category
            // 
            this.checkedComboBoxEdit_Category.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedComboBoxEdit_Category.EditValue = "";
            this.checkedComboBoxEdit_Category.Location = new System.Drawing.Point(19, 305);
            this.checkedComboBoxEdit_Category.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkedComboBoxEdit_Category.Name = "checkedComboBoxEdit_Category";
            this.checkedComboBoxEdit_Category.Wellenia_ActivePlusMultiKeys = false;
            this.checkedComboBoxEdit_Category.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedComboBoxEdit_Category.Properties.Appearance.Options.UseFont = true;
            this.checkedComboBoxEdit_Category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEdit_Category.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null)});
            this.checkedComboBoxEdit_Category.Size = new System.Drawing.Size(224, 20);
            this.checkedComboBoxEdit_Category.TabIndex = 105;
            this.checkedComboBoxEdit_Category.Popup += new System.EventHandler(this.checkedComboBoxEdit_Category_Popup);
            // 
            // checkedComboBoxEdit_Shenaseh
            // 
            this.checkedComboBoxEdit_Shenaseh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedComboBoxEdit_Shenaseh.EditValue = "";
            this.checkedComboBoxEdit_Shenaseh.Location = new System.Drawing.Point(19, 327);
            this.checkedComboBoxEdit_Shenaseh.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkedComboBoxEdit_Shenaseh.Name = "checkedComboBoxEdit_Shenaseh";
            this.checkedComboBoxEdit_Shenaseh.Wellenia_ActivePlusMultiKeys = false;
            this.checkedComboBoxEdit_Shenaseh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedComboBoxEdit_Shenaseh.Properties.Appearance.Options.UseFont = true;
            this.checkedComboBoxEdit_Shenaseh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEdit_Shenaseh.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null)});
            this.checkedComboBoxEdit_Shenaseh.Size = new System.Drawing.Size(224, 20);
            this.checkedComboBoxEdit_Shenaseh.TabIndex = 107;
            this.checkedComboBoxEdit_Shenaseh.Popup += new System.EventHandler(this.checkedComboBoxEdit_Shenaseh_Popup);
            // 
            // labelControl_Shenaseh
            // 
            this.labelControl_Shenaseh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Shenaseh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Shenaseh.Appearance.Options.UseFont = true;
            this.labelControl_Shenaseh.Location = new System.Drawing.Point(248, 330);
            this.labelControl_Shenaseh.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_Shenaseh.Name = "labelControl_Shenaseh";
            this.labelControl_Shenaseh.Size = new System.Drawing.Size(316, 13);
            this.labelControl_Shenaseh.TabIndex = 106;
            this.labelControl_Shenaseh.Text = "در این کامپیوتر در قسمت منوی کالا از کدام شناسه ها استفاده گردد ؟";
            // 
            // labelControl_FewProductInRestTab
            // 
            this.labelControl_FewProductInRestTab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_FewProductInRestTab.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewProductInRestTab.Appearance.Options.UseFont = true;
            this.labelControl_FewProductInRestTab.Location = new System.Drawing.Point(399, 352);
            this.labelControl_FewProductInRestTab.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_FewProductInRestTab.Name = "labelControl_FewProductInRestTab";
            this.labelControl_FewProductInRestTab.Size = new System.Drawing.Size(122, 13);
            this.labelControl_FewProductInRestTab.TabIndex = 108;
            this.labelControl_FewProductInRestTab.Text = "تعداد کالاهای هر سربرگ :";
            // 
            // labelControl_TedadSoton
            // 
            this.labelControl_TedadSoton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_TedadSoton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TedadSoton.Appearance.Options.UseFont = true;
            this.labelControl_TedadSoton.Location = new System.Drawing.Point(399, 376);
            this.labelControl_TedadSoton.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_TedadSoton.Name = "labelControl_TedadSoton";
            this.labelControl_TedadSoton.Size = new System.Drawing.Size(128, 13);
            this.labelControl_TedadSoton.TabIndex = 109;
            this.labelControl_TedadSoton.Text = "تعداد ستونهای هر سربرگ :";
            // 
            // labelControl_ButtonWitdh
            // 
            this.labelControl_ButtonWitdh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ButtonWitdh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ButtonWitdh.Appearance.Options.UseFont = true;
            this.labelControl_ButtonWitdh.Location = new System.Drawing.Point(399, 399);
            this.labelControl_ButtonWitdh.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_ButtonWitdh.Name = "labelControl_ButtonWitdh";
            this.labelControl_ButtonWitdh.Size = new System.Drawing.Size(71, 13);
            this.labelControl_ButtonWitdh.TabIndex = 110;
            this.labelControl_ButtonWitdh.Text = "پهنای هر کلید :";
            // 
            // labelControl_ButtonHeight
            // 
            this.labelControl_ButtonHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ButtonHeight.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ButtonHeight.Appearance.Options.UseFont = true;
            this.labelControl_ButtonHeight.Location = new System.Drawing.Point(399, 422);
            this.labelControl_ButtonHeight.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_ButtonHeight.Name = "labelControl_ButtonHeight";
            this.labelControl_ButtonHeight.Size = new System.Drawing.Size(74, 13);
            this.labelControl_ButtonHeight.TabIndex = 111;
            this.labelControl_ButtonHeight.Text = "ارتفاع هر کلید  :";
            // 
            // labelControl_CategoryFont
            // 
            this.labelControl_CategoryFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_CategoryFont.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CategoryFont.Appearance.Options.UseFont = true;
            this.labelControl_CategoryFont.Location = new System.Drawing.Point(248, 352);
            this.labelControl_CategoryFont.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_CategoryFont.Name = "labelControl_CategoryFont";
            this.labelControl_CategoryFont.Size = new System.Drawing.Size(99, 13);
            this.labelControl_CategoryFont.TabIndex = 112;
            this.labelControl_CategoryFont.Text = "فونت دسته بندی ها :";
            // 
            // labelControl_SarbargFont
            // 
            this.labelControl_SarbargFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_SarbargFont.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarbargFont.Appearance.Options.UseFont = true;
            this.labelControl_SarbargFont.Location = new System.Drawing.Point(248, 376);
            this.labelControl_SarbargFont.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_SarbargFont.Name = "labelControl_SarbargFont";
            this.labelControl_SarbargFont.Size = new System.Drawing.Size(71, 13);
            this.labelControl_SarbargFont.TabIndex = 113;
            this.labelControl_SarbargFont.Text = "فونت سربرگها :";
            // 
            // labelControl_ButtonFont
            // 
            this.labelControl_ButtonFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ButtonFont.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ButtonFont.Appearance.Options.UseFont = true;
            this.labelControl_ButtonFont.Location = new System.Drawing.Point(248, 399);
            this.labelControl_ButtonFont.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_ButtonFont.Name = "labelControl_ButtonFont";
            this.labelControl_ButtonFont.Size = new System.Drawing.Size(87, 13);
            this.labelControl_ButtonFont.TabIndex = 114;
            this.labelControl_ButtonFont.Text = "فونت متن کلید ها :";
            // 
            // spinEdit_ButtonHeight
            // 
            this.spinEdit_ButtonHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_ButtonHeight.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_ButtonHeight.Location = new System.Drawing.Point(357, 420);
            this.spinEdit_ButtonHeight.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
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
            this.spinEdit_ButtonHeight.Size = new System.Drawing.Size(38, 20);
            this.spinEdit_ButtonHeight.TabIndex = 115;
            this.spinEdit_ButtonHeight.ToolTip = "تنظیم سراسری";
            this.spinEdit_ButtonHeight.EditValueChanged += new System.EventHandler(this.spinEdit_ButtonHeight_EditValueChanged);
            // 
            // spinEdit_ButtonWitdh
            // 
            this.spinEdit_ButtonWitdh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_ButtonWitdh.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_ButtonWitdh.Location = new System.Drawing.Point(357, 397);
            this.spinEdit_ButtonWitdh.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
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
            this.spinEdit_ButtonWitdh.Size = new System.Drawing.Size(38, 20);
            this.spinEdit_ButtonWitdh.TabIndex = 116;
            this.spinEdit_ButtonWitdh.ToolTip = "تنظیم سراسری";
            this.spinEdit_ButtonWitdh.EditValueChanged += new System.EventHandler(this.spinEdit_ButtonWitdh_EditValueChanged);
            // 
            // spinEdit2
            // 
            this.spinEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit2.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit2.Location = new System.Drawing.Point(357, 350);
            this.spinEdit2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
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
            this.spinEdit2.Size = new System.Drawing.Size(38, 20);
            this.spinEdit2.TabIndex = 117;
            this.spinEdit2.ToolTip = "خانه حافظه ترازو";
            // 
            // spinEdit_FewProductInRestTab
            // 
            this.spinEdit_FewProductInRestTab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_FewProductInRestTab.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_FewProductInRestTab.Location = new System.Drawing.Point(357, 350);
            this.spinEdit_FewProductInRestTab.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.spinEdit_FewProductInRestTab.Name = "spinEdit_FewProductInRestTab";
            this.spinEdit_FewProductInRestTab.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FewProductInRestTab.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewProductInRestTab.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewProductInRestTab.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewProductInRestTab.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewProductInRestTab.Properties.MaxLength = 2;
            this.spinEdit_FewProductInRestTab.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEdit_FewProductInRestTab.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_FewProductInRestTab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewProductInRestTab.Size = new System.Drawing.Size(38, 20);
            this.spinEdit_FewProductInRestTab.TabIndex = 118;
            this.spinEdit_FewProductInRestTab.ToolTip = "تنظیم سراسری";
            this.spinEdit_FewProductInRestTab.EditValueChanged += new System.EventHandler(this.spinEdit_FewProductInRestTab_EditValueChanged);
            // 
            // textEdit_CategoryFont
            // 
            this.textEdit_CategoryFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_CategoryFont.Location = new System.Drawing.Point(47, 350);
            this.textEdit_CategoryFont.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_CategoryFont.Name = "textEdit_CategoryFont";
            this.textEdit_CategoryFont.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CategoryFont.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CategoryFont.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CategoryFont.Properties.ReadOnly = true;
            this.textEdit_CategoryFont.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CategoryFont.Size = new System.Drawing.Size(197, 20);
            this.textEdit_CategoryFont.TabIndex = 119;
            // 
            // textEdit_ButtonFont
            // 
            this.textEdit_ButtonFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_ButtonFont.Location = new System.Drawing.Point(47, 397);
            this.textEdit_ButtonFont.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_ButtonFont.Name = "textEdit_ButtonFont";
            this.textEdit_ButtonFont.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ButtonFont.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ButtonFont.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ButtonFont.Properties.ReadOnly = true;
            this.textEdit_ButtonFont.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ButtonFont.Size = new System.Drawing.Size(197, 20);
            this.textEdit_ButtonFont.TabIndex = 120;
            // 
            // textEdit_SarbargFont
            // 
            this.textEdit_SarbargFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_SarbargFont.Location = new System.Drawing.Point(47, 373);
            this.textEdit_SarbargFont.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_SarbargFont.Name = "textEdit_SarbargFont";
            this.textEdit_SarbargFont.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SarbargFont.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SarbargFont.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SarbargFont.Properties.ReadOnly = true;
            this.textEdit_SarbargFont.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SarbargFont.Size = new System.Drawing.Size(197, 20);
            this.textEdit_SarbargFont.TabIndex = 121;
            // 
            // simpleButton_CategoryFont
            // 
            this.simpleButton_CategoryFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_CategoryFont.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_CategoryFont.Appearance.Options.UseFont = true;
            this.simpleButton_CategoryFont.Location = new System.Drawing.Point(19, 348);
            this.simpleButton_CategoryFont.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_CategoryFont.Name = "simpleButton_CategoryFont";
            this.simpleButton_CategoryFont.Size = new System.Drawing.Size(23, 21);
            this.simpleButton_CategoryFont.TabIndex = 122;
            this.simpleButton_CategoryFont.Text = "...";
            this.simpleButton_CategoryFont.ToolTip = "تنظیم سراسری";
            this.simpleButton_CategoryFont.Click += new System.EventHandler(this.simpleButton_CategoryFont_Click);
            // 
            // simpleButton_ButtonFont
            // 
            this.simpleButton_ButtonFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_ButtonFont.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ButtonFont.Appearance.Options.UseFont = true;
            this.simpleButton_ButtonFont.Location = new System.Drawing.Point(19, 396);
            this.simpleButton_ButtonFont.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_ButtonFont.Name = "simpleButton_ButtonFont";
            this.simpleButton_ButtonFont.Size = new System.Drawing.Size(23, 21);
            this.simpleButton_ButtonFont.TabIndex = 123;
            this.simpleButton_ButtonFont.Text = "...";
            this.simpleButton_ButtonFont.ToolTip = "تنظیم سراسری";
            this.simpleButton_ButtonFont.Click += new System.EventHandler(this.simpleButton_ButtonFont_Click);
            // 
            // spinEdit_TedadSoton
            // 
            this.spinEdit_TedadSoton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_TedadSoton.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_TedadSoton.Location = new System.Drawing.Point(357, 373);
            this.spinEdit_TedadSoton.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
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
            this.spinEdit_TedadSoton.Size = new System.Drawing.Size(38, 20);
            this.spinEdit_TedadSoton.TabIndex = 124;
            this.spinEdit_TedadSoton.ToolTip = "تنظیم سراسری";
            this.spinEdit_TedadSoton.EditValueChanged += new System.EventHandler(this.spinEdit_TedadSoton_EditValueChanged);
            // 
            // simpleButton_SarbargFont
            // 
            this.simpleButton_SarbargFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_SarbargFont.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SarbargFont.Appearance.Options.UseFont = true;
            this.simpleButton_SarbargFont.Location = new System.Drawing.Point(19, 372);
            this.simpleButton_SarbargFont.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_SarbargFont.Name = "simpleButton_SarbargFont";
            this.simpleButton_SarbargFont.Size = new System.Drawing.Size(23, 21);
            this.simpleButton_SarbargFont.TabIndex = 125;
            this.simpleButton_SarbargFont.Text = "...";
            this.simpleButton_SarbargFont.ToolTip = "تنظیم سراسری";
            this.simpleButton_SarbargFont.Click += new System.EventHandler(this.simpleButton_SarbargFont_Click);
            // 
            // checkEdit_SarbargWithoutCaption
            // 
            this.checkEdit_SarbargWithoutCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_SarbargWithoutCaption.Location = new System.Drawing.Point(411, 446);
            this.checkEdit_SarbargWithoutCaption.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_SarbargWithoutCaption.Name = "checkEdit_SarbargWithoutCaption";
            this.checkEdit_SarbargWithoutCaption.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_SarbargWithoutCaption.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SarbargWithoutCaption.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SarbargWithoutCaption.Properties.AutoWidth = true;
            this.checkEdit_SarbargWithoutCaption.Properties.Caption = "متن سربرگها نمایش داده نشود";
            this.checkEdit_SarbargWithoutCaption.Size = new System.Drawing.Size(163, 19);
            this.checkEdit_SarbargWithoutCaption.TabIndex = 126;
            this.checkEdit_SarbargWithoutCaption.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_SarbargWithoutCaption.CheckedChanged += new System.EventHandler(this.checkEdit_SarbargWithoutCaption_CheckedChanged);
            // 
            // spinEdit_SarbargPictureWidth
            // 
            this.spinEdit_SarbargPictureWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_SarbargPictureWidth.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_SarbargPictureWidth.Location = new System.Drawing.Point(138, 26);
            this.spinEdit_SarbargPictureWidth.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.spinEdit_SarbargPictureWidth.Name = "spinEdit_SarbargPictureWidth";
            this.spinEdit_SarbargPictureWidth.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_SarbargPictureWidth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_SarbargPictureWidth.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_SarbargPictureWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_SarbargPictureWidth.Properties.Mask.EditMask = "n0";
            this.spinEdit_SarbargPictureWidth.Properties.MaxLength = 3;
            this.spinEdit_SarbargPictureWidth.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEdit_SarbargPictureWidth.Properties.MinValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_SarbargPictureWidth.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_SarbargPictureWidth.Size = new System.Drawing.Size(38, 20);
            this.spinEdit_SarbargPictureWidth.TabIndex = 130;
            this.spinEdit_SarbargPictureWidth.ToolTip = "حساس به نام کامپیوتر";
            this.spinEdit_SarbargPictureWidth.EditValueChanged += new System.EventHandler(this.spinEdit_SarbargPictureWidth_EditValueChanged);
            // 
            // spinEdit_SarbargPictureHeight
            // 
            this.spinEdit_SarbargPictureHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_SarbargPictureHeight.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_SarbargPictureHeight.Location = new System.Drawing.Point(34, 26);
            this.spinEdit_SarbargPictureHeight.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.spinEdit_SarbargPictureHeight.Name = "spinEdit_SarbargPictureHeight";
            this.spinEdit_SarbargPictureHeight.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_SarbargPictureHeight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_SarbargPictureHeight.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_SarbargPictureHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_SarbargPictureHeight.Properties.Mask.EditMask = "n0";
            this.spinEdit_SarbargPictureHeight.Properties.MaxLength = 3;
            this.spinEdit_SarbargPictureHeight.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEdit_SarbargPictureHeight.Properties.MinValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_SarbargPictureHeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_SarbargPictureHeight.Size = new System.Drawing.Size(38, 20);
            this.spinEdit_SarbargPictureHeight.TabIndex = 129;
            this.spinEdit_SarbargPictureHeight.ToolTip = "حساس به نام کامپیوتر";
            this.spinEdit_SarbargPictureHeight.EditValueChanged += new System.EventHandler(this.spinEdit_SarbargPictureHeight_EditValueChanged);
            // 
            // labelControl_SarbargPictureHeight
            // 
            this.labelControl_SarbargPictureHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_SarbargPictureHeight.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarbargPictureHeight.Appearance.Options.UseFont = true;
            this.labelControl_SarbargPictureHeight.Location = new System.Drawing.Point(76, 28);
            this.labelControl_SarbargPictureHeight.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_SarbargPictureHeight.Name = "labelControl_SarbargPictureHeight";
            this.labelControl_SarbargPictureHeight.Size = new System.Drawing.Size(63, 13);
            this.labelControl_SarbargPictureHeight.TabIndex = 128;
            this.labelControl_SarbargPictureHeight.Text = "ارتفاع عکس :";
            // 
            // labelControl_SarbargPictureWidth
            // 
            this.labelControl_SarbargPictureWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_SarbargPictureWidth.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarbargPictureWidth.Appearance.Options.UseFont = true;
            this.labelControl_SarbargPictureWidth.Location = new System.Drawing.Point(180, 28);
            this.labelControl_SarbargPictureWidth.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_SarbargPictureWidth.Name = "labelControl_SarbargPictureWidth";
            this.labelControl_SarbargPictureWidth.Size = new System.Drawing.Size(63, 13);
            this.labelControl_SarbargPictureWidth.TabIndex = 127;
            this.labelControl_SarbargPictureWidth.Text = "پهنای عکس :";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.spinEdit_SarbargPictureHeight);
            this.groupControl1.Controls.Add(this.spinEdit_SarbargPictureWidth);
            this.groupControl1.Controls.Add(this.labelControl_SarbargPictureWidth);
            this.groupControl1.Controls.Add(this.labelControl_SarbargPictureHeight);
            this.groupControl1.Location = new System.Drawing.Point(19, 422);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(277, 55);
            this.groupControl1.TabIndex = 131;
            this.groupControl1.Text = "اندازه عکس در سربرگ منوی فاکتور";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_NewBySingle),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_NewByGroup)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem_NewBySingle
            // 
            this.barButtonItem_NewBySingle.Caption = "تعریف تکی";
            this.barButtonItem_NewBySingle.Id = 0;
            this.barButtonItem_NewBySingle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_NewBySingle.ImageOptions.Image")));
            this.barButtonItem_NewBySingle.Name = "barButtonItem_NewBySingle";
            this.barButtonItem_NewBySingle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_NewBySingle_ItemClick);
            // 
            // barButtonItem_NewByGroup
            // 
            this.barButtonItem_NewByGroup.Caption = "تعریف گروهی - انتخاب از لیست گروه فرعی";
            this.barButtonItem_NewByGroup.Id = 1;
            this.barButtonItem_NewByGroup.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_NewByGroup.ImageOptions.Image")));
            this.barButtonItem_NewByGroup.Name = "barButtonItem_NewByGroup";
            this.barButtonItem_NewByGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_NewByGroup_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_NewBySingle,
            this.barButtonItem_NewByGroup});
            this.barManager1.MaxItemId = 2;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.barDockControlTop.Size = new System.Drawing.Size(577, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 488);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.barDockControlBottom.Size = new System.Drawing.Size(577, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 488);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(577, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 488);
            // 
            // InvoiceMenu_Product_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.checkEdit_SarbargWithoutCaption);
            this.Controls.Add(this.simpleButton_SarbargFont);
            this.Controls.Add(this.spinEdit_TedadSoton);
            this.Controls.Add(this.simpleButton_ButtonFont);
            this.Controls.Add(this.simpleButton_CategoryFont);
            this.Controls.Add(this.textEdit_SarbargFont);
            this.Controls.Add(this.textEdit_ButtonFont);
            this.Controls.Add(this.textEdit_CategoryFont);
            this.Controls.Add(this.spinEdit_FewProductInRestTab);
            this.Controls.Add(this.spinEdit2);
            this.Controls.Add(this.spinEdit_ButtonWitdh);
            this.Controls.Add(this.spinEdit_ButtonHeight);
            this.Controls.Add(this.labelControl_ButtonFont);
            this.Controls.Add(this.labelControl_SarbargFont);
            this.Controls.Add(this.labelControl_CategoryFont);
            this.Controls.Add(this.labelControl_ButtonHeight);
            this.Controls.Add(this.labelControl_ButtonWitdh);
            this.Controls.Add(this.labelControl_TedadSoton);
            this.Controls.Add(this.labelControl_FewProductInRestTab);
            this.Controls.Add(this.checkedComboBoxEdit_Shenaseh);
            this.Controls.Add(this.labelControl_Shenaseh);
            this.Controls.Add(this.checkedComboBoxEdit_Category);
            this.Controls.Add(this.labelControl_Category);
            this.Controls.Add(this.checkEdit_UseMenuInRestInvoice);
            this.Controls.Add(this.groupControl_Menu);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Name = "InvoiceMenu_Product_UserControl";
            this.Size = new System.Drawing.Size(577, 488);
            this.Load += new System.EventHandler(this.InvoiceMenu_Product_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Menu)).EndInit();
            this.groupControl_Menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseMenuInRestInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit_Category.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit_Shenaseh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ButtonHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ButtonWitdh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewProductInRestTab.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CategoryFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ButtonFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarbargFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_TedadSoton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SarbargWithoutCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_SarbargPictureWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_SarbargPictureHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.GroupControl groupControl_Menu;
        private DevExpress.XtraGrid.GridControl gridControl_Menu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Menu;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseMenuInRestInvoice;
        private DevExpress.XtraEditors.LabelControl labelControl_Category;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit_Category;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit_Shenaseh;
        private DevExpress.XtraEditors.LabelControl labelControl_Shenaseh;
        private DevExpress.XtraEditors.LabelControl labelControl_FewProductInRestTab;
        private DevExpress.XtraEditors.LabelControl labelControl_TedadSoton;
        private DevExpress.XtraEditors.LabelControl labelControl_ButtonWitdh;
        private DevExpress.XtraEditors.LabelControl labelControl_ButtonHeight;
        private DevExpress.XtraEditors.LabelControl labelControl_CategoryFont;
        private DevExpress.XtraEditors.LabelControl labelControl_SarbargFont;
        private DevExpress.XtraEditors.LabelControl labelControl_ButtonFont;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ButtonHeight;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ButtonWitdh;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewProductInRestTab;
        private DevExpress.XtraEditors.TextEdit textEdit_CategoryFont;
        private DevExpress.XtraEditors.TextEdit textEdit_ButtonFont;
        private DevExpress.XtraEditors.TextEdit textEdit_SarbargFont;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CategoryFont;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ButtonFont;
        private DevExpress.XtraEditors.SpinEdit spinEdit_TedadSoton;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SarbargFont;
        private System.Windows.Forms.FontDialog fontDialog1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SarbargWithoutCaption;
        private DevExpress.XtraEditors.SpinEdit spinEdit_SarbargPictureWidth;
        private DevExpress.XtraEditors.SpinEdit spinEdit_SarbargPictureHeight;
        private DevExpress.XtraEditors.LabelControl labelControl_SarbargPictureHeight;
        private DevExpress.XtraEditors.LabelControl labelControl_SarbargPictureWidth;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_NewBySingle;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_NewByGroup;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
