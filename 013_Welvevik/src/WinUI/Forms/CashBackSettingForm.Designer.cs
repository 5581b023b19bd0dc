namespace Welvevik.WinUI.Forms
{
    partial class CashBackSettingForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashBackSettingForm));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.checkEdit_ActiveCashBack = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_TaeedCashBack = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_Branches = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboBoxEdit_Branches = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.xtraTabControl_CashBack = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_ProductSetting = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl_CashBackProductSetting = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_CashBackProductSetting = new DevExpress.XtraGrid.GridControl();
            this.gridView_CashBackProductSetting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.radioGroup_CashBackProductSetting = new DevExpress.XtraEditors.RadioGroup();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl_CashBackSelection = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_CashBackSelection = new DevExpress.XtraGrid.GridControl();
            this.gridView_CashBackSelection = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem_DeleteProductSettingsSelectedRows = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EditCashBackEvent = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DeleteCashBackEventsSeleted = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu_ProductSetting = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu_CashBackEvents = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ActiveCashBack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit_Branches.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_CashBack)).BeginInit();
            this.xtraTabControl_CashBack.SuspendLayout();
            this.xtraTabPage_ProductSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CashBackProductSetting)).BeginInit();
            this.groupControl_CashBackProductSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_CashBackProductSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CashBackProductSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_CashBackProductSetting.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CashBackSelection)).BeginInit();
            this.groupControl_CashBackSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_CashBackSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CashBackSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_ProductSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_CashBackEvents)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEdit_ActiveCashBack
            // 
            this.checkEdit_ActiveCashBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_ActiveCashBack.Location = new System.Drawing.Point(806, 19);
            this.checkEdit_ActiveCashBack.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_ActiveCashBack.Name = "checkEdit_ActiveCashBack";
            this.checkEdit_ActiveCashBack.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ActiveCashBack.Properties.AutoWidth = true;
            this.checkEdit_ActiveCashBack.Properties.Caption = "سیستم Cash Back فعال شود .";
            this.checkEdit_ActiveCashBack.Size = new System.Drawing.Size(168, 19);
            this.checkEdit_ActiveCashBack.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_TaeedCashBack);
            this.panelControl1.Controls.Add(this.labelControl_Branches);
            this.panelControl1.Controls.Add(this.checkedComboBoxEdit_Branches);
            this.panelControl1.Controls.Add(this.checkEdit_ActiveCashBack);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1034, 68);
            this.panelControl1.TabIndex = 2;
            // 
            // simpleButton_TaeedCashBack
            // 
            this.simpleButton_TaeedCashBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_TaeedCashBack.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_TaeedCashBack.Appearance.Options.UseFont = true;
            this.simpleButton_TaeedCashBack.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_TaeedCashBack.ImageOptions.Image")));
            this.simpleButton_TaeedCashBack.Location = new System.Drawing.Point(629, 6);
            this.simpleButton_TaeedCashBack.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.simpleButton_TaeedCashBack.Name = "simpleButton_TaeedCashBack";
            this.simpleButton_TaeedCashBack.Size = new System.Drawing.Size(146, 49);
            this.simpleButton_TaeedCashBack.TabIndex = 65;
            this.simpleButton_TaeedCashBack.Text = "تایید  F3";
            this.simpleButton_TaeedCashBack.Click += new System.EventHandler(this.simpleButton_TaeedCashBack_Click);
            // 
            // labelControl_Branches
            // 
            this.labelControl_Branches.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Branches.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Branches.Appearance.Options.UseFont = true;
            this.labelControl_Branches.Location = new System.Drawing.Point(187, 25);
            this.labelControl_Branches.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_Branches.Name = "labelControl_Branches";
            this.labelControl_Branches.Size = new System.Drawing.Size(66, 13);
            this.labelControl_Branches.TabIndex = 64;
            this.labelControl_Branches.Text = "انتخاب شعبه :";
            this.labelControl_Branches.Visible = false;
            // 
            // checkedComboBoxEdit_Branches
            // 
            this.checkedComboBoxEdit_Branches.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedComboBoxEdit_Branches.EditValue = "";
            this.checkedComboBoxEdit_Branches.Location = new System.Drawing.Point(100, 21);
            this.checkedComboBoxEdit_Branches.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.checkedComboBoxEdit_Branches.Name = "checkedComboBoxEdit_Branches";
            this.checkedComboBoxEdit_Branches.Wellenia_ActivePlusMultiKeys = false;
            this.checkedComboBoxEdit_Branches.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedComboBoxEdit_Branches.Properties.Appearance.Options.UseFont = true;
            this.checkedComboBoxEdit_Branches.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEdit_Branches.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem((object)null),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem((object)null),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem((object)null)});
            this.checkedComboBoxEdit_Branches.Size = new System.Drawing.Size(80, 20);
            this.checkedComboBoxEdit_Branches.TabIndex = 63;
            this.checkedComboBoxEdit_Branches.Visible = false;
            this.checkedComboBoxEdit_Branches.Popup += new System.EventHandler(this.checkedComboBoxEdit_Branches_Popup);
            // 
            // xtraTabControl_CashBack
            // 
            this.xtraTabControl_CashBack.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_CashBack.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_CashBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_CashBack.Location = new System.Drawing.Point(0, 68);
            this.xtraTabControl_CashBack.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabControl_CashBack.Name = "xtraTabControl_CashBack";
            this.xtraTabControl_CashBack.SelectedTabPage = this.xtraTabPage_ProductSetting;
            this.xtraTabControl_CashBack.Size = new System.Drawing.Size(1034, 524);
            this.xtraTabControl_CashBack.TabIndex = 3;
            this.xtraTabControl_CashBack.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_ProductSetting,
            this.xtraTabPage2});
            // 
            // xtraTabPage_ProductSetting
            // 
            this.xtraTabPage_ProductSetting.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage_ProductSetting.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage_ProductSetting.AutoScroll = true;
            this.xtraTabPage_ProductSetting.Controls.Add(this.groupControl_CashBackProductSetting);
            this.xtraTabPage_ProductSetting.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabPage_ProductSetting.Name = "xtraTabPage_ProductSetting";
            this.xtraTabPage_ProductSetting.Size = new System.Drawing.Size(1028, 493);
            this.xtraTabPage_ProductSetting.Text = "تنظیمات کالایی  ";
            // 
            // groupControl_CashBackProductSetting
            // 
            this.groupControl_CashBackProductSetting.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_CashBackProductSetting.AppearanceCaption.Options.UseFont = true;
            this.groupControl_CashBackProductSetting.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_CashBackProductSetting.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_CashBackProductSetting.Controls.Add(this.gridControl_CashBackProductSetting);
            this.groupControl_CashBackProductSetting.Controls.Add(this.radioGroup_CashBackProductSetting);
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            this.groupControl_CashBackProductSetting.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("افزودن", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", 0, true, null, true, false, true, 0, -1)});
            this.groupControl_CashBackProductSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_CashBackProductSetting.Location = new System.Drawing.Point(0, 0);
            this.groupControl_CashBackProductSetting.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl_CashBackProductSetting.Name = "groupControl_CashBackProductSetting";
            this.groupControl_CashBackProductSetting.Size = new System.Drawing.Size(1028, 493);
            this.groupControl_CashBackProductSetting.TabIndex = 81;
            this.groupControl_CashBackProductSetting.Text = "تنظیمات کالایی";
            this.groupControl_CashBackProductSetting.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_CashBackProductSetting_CustomButtonClick);
            // 
            // gridControl_CashBackProductSetting
            // 
            this.gridControl_CashBackProductSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_CashBackProductSetting.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridControl_CashBackProductSetting.Location = new System.Drawing.Point(2, 100);
            this.gridControl_CashBackProductSetting.MainView = this.gridView_CashBackProductSetting;
            this.gridControl_CashBackProductSetting.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridControl_CashBackProductSetting.Name = "gridControl_CashBackProductSetting";
            this.gridControl_CashBackProductSetting.Size = new System.Drawing.Size(1024, 391);
            this.gridControl_CashBackProductSetting.TabIndex = 77;
            this.gridControl_CashBackProductSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_CashBackProductSetting});
            // 
            // gridView_CashBackProductSetting
            // 
            this.gridView_CashBackProductSetting.GridControl = this.gridControl_CashBackProductSetting;
            this.gridView_CashBackProductSetting.Name = "gridView_CashBackProductSetting";
            this.gridView_CashBackProductSetting.OptionsBehavior.Editable = false;
            this.gridView_CashBackProductSetting.OptionsBehavior.ReadOnly = true;
            this.gridView_CashBackProductSetting.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView_CashBackProductSetting.OptionsLayout.StoreAppearance = true;
            this.gridView_CashBackProductSetting.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView_CashBackProductSetting.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView_CashBackProductSetting.OptionsPrint.ExpandAllDetails = true;
            this.gridView_CashBackProductSetting.OptionsPrint.PrintDetails = true;
            this.gridView_CashBackProductSetting.OptionsSelection.MultiSelect = true;
            this.gridView_CashBackProductSetting.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView_CashBackProductSetting.OptionsView.RowAutoHeight = true;
            this.gridView_CashBackProductSetting.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView_CashBackProductSetting.OptionsView.ShowFooter = true;
            this.gridView_CashBackProductSetting.OptionsView.ShowGroupedColumns = true;
            this.gridView_CashBackProductSetting.OptionsView.ShowGroupPanel = false;
            this.gridView_CashBackProductSetting.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.gridView_CashBackProductSetting.OptionsView.ShowViewCaption = true;
            this.gridView_CashBackProductSetting.RowHeight = 30;
            this.gridView_CashBackProductSetting.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CashBackProductSetting_CustomDrawRowIndicator);
            this.gridView_CashBackProductSetting.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_CashBackProductSetting_PopupMenuShowing);
            // 
            // radioGroup_CashBackProductSetting
            // 
            this.radioGroup_CashBackProductSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioGroup_CashBackProductSetting.Location = new System.Drawing.Point(2, 45);
            this.radioGroup_CashBackProductSetting.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioGroup_CashBackProductSetting.Name = "radioGroup_CashBackProductSetting";
            this.radioGroup_CashBackProductSetting.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_CashBackProductSetting.Properties.Columns = 4;
            this.radioGroup_CashBackProductSetting.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "گروه های اصلی خاص", true, 0),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "گروه های فرعی خاص", true, 1),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کالاهای خاص", true, 2),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه کالاها", true, 3)});
            this.radioGroup_CashBackProductSetting.Size = new System.Drawing.Size(1024, 55);
            this.radioGroup_CashBackProductSetting.TabIndex = 76;
            this.radioGroup_CashBackProductSetting.SelectedIndexChanged += new System.EventHandler(this.radioGroup_CashBackProductSetting_SelectedIndexChanged);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.groupControl_CashBackSelection);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1028, 493);
            this.xtraTabPage2.Text = "انتخابها ";
            // 
            // groupControl_CashBackSelection
            // 
            this.groupControl_CashBackSelection.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_CashBackSelection.AppearanceCaption.Options.UseFont = true;
            this.groupControl_CashBackSelection.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_CashBackSelection.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_CashBackSelection.Controls.Add(this.gridControl_CashBackSelection);
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            this.groupControl_CashBackSelection.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("افزودن", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 0, -1)});
            this.groupControl_CashBackSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_CashBackSelection.Location = new System.Drawing.Point(0, 0);
            this.groupControl_CashBackSelection.Name = "groupControl_CashBackSelection";
            this.groupControl_CashBackSelection.Size = new System.Drawing.Size(1028, 493);
            this.groupControl_CashBackSelection.TabIndex = 17;
            this.groupControl_CashBackSelection.Text = "رویدادهای کش بک";
            this.groupControl_CashBackSelection.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_CashBackSelection_CustomButtonClick);
            // 
            // gridControl_CashBackSelection
            // 
            this.gridControl_CashBackSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_CashBackSelection.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridControl_CashBackSelection.Location = new System.Drawing.Point(2, 45);
            this.gridControl_CashBackSelection.MainView = this.gridView_CashBackSelection;
            this.gridControl_CashBackSelection.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridControl_CashBackSelection.Name = "gridControl_CashBackSelection";
            this.gridControl_CashBackSelection.Size = new System.Drawing.Size(1024, 446);
            this.gridControl_CashBackSelection.TabIndex = 78;
            this.gridControl_CashBackSelection.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_CashBackSelection});
            // 
            // gridView_CashBackSelection
            // 
            this.gridView_CashBackSelection.GridControl = this.gridControl_CashBackSelection;
            this.gridView_CashBackSelection.Name = "gridView_CashBackSelection";
            this.gridView_CashBackSelection.OptionsBehavior.Editable = false;
            this.gridView_CashBackSelection.OptionsBehavior.ReadOnly = true;
            this.gridView_CashBackSelection.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView_CashBackSelection.OptionsLayout.StoreAppearance = true;
            this.gridView_CashBackSelection.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView_CashBackSelection.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView_CashBackSelection.OptionsPrint.ExpandAllDetails = true;
            this.gridView_CashBackSelection.OptionsPrint.PrintDetails = true;
            this.gridView_CashBackSelection.OptionsSelection.MultiSelect = true;
            this.gridView_CashBackSelection.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView_CashBackSelection.OptionsView.RowAutoHeight = true;
            this.gridView_CashBackSelection.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView_CashBackSelection.OptionsView.ShowFooter = true;
            this.gridView_CashBackSelection.OptionsView.ShowGroupedColumns = true;
            this.gridView_CashBackSelection.OptionsView.ShowGroupPanel = false;
            this.gridView_CashBackSelection.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.gridView_CashBackSelection.OptionsView.ShowViewCaption = true;
            this.gridView_CashBackSelection.RowHeight = 30;
            this.gridView_CashBackSelection.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CashBackSelection_CustomDrawRowIndicator);
            this.gridView_CashBackSelection.CustomDrawRowFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView_CashBackSelection_CustomDrawRowFooterCell);
            this.gridView_CashBackSelection.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView_CashBackSelection_CustomDrawFooterCell);
            this.gridView_CashBackSelection.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_CashBackSelection_PopupMenuShowing);
            this.gridView_CashBackSelection.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CashBackSelection_CustomColumnDisplayText);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_DeleteProductSettingsSelectedRows,
            this.barButtonItem_EditCashBackEvent,
            this.barButtonItem_DeleteCashBackEventsSeleted});
            this.barManager1.MaxItemId = 4;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 4";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Custom 4";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.barDockControlTop.Size = new System.Drawing.Size(1034, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 592);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.barDockControlBottom.Size = new System.Drawing.Size(1034, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 592);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1034, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 592);
            // 
            // barButtonItem_DeleteProductSettingsSelectedRows
            // 
            this.barButtonItem_DeleteProductSettingsSelectedRows.Caption = "حذف ردیف های انتخاب شده";
            this.barButtonItem_DeleteProductSettingsSelectedRows.Id = 1;
            this.barButtonItem_DeleteProductSettingsSelectedRows.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DeleteProductSettingsSelectedRows.ImageOptions.Image")));
            this.barButtonItem_DeleteProductSettingsSelectedRows.Name = "barButtonItem_DeleteProductSettingsSelectedRows";
            this.barButtonItem_DeleteProductSettingsSelectedRows.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DeleteProductSettingsSelectedRows_ItemClick);
            // 
            // barButtonItem_EditCashBackEvent
            // 
            this.barButtonItem_EditCashBackEvent.Caption = "اصلاح رویداد کش بک";
            this.barButtonItem_EditCashBackEvent.Id = 2;
            this.barButtonItem_EditCashBackEvent.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_EditCashBackEvent.ImageOptions.Image")));
            this.barButtonItem_EditCashBackEvent.Name = "barButtonItem_EditCashBackEvent";
            this.barButtonItem_EditCashBackEvent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EditCashBackEvent_ItemClick);
            // 
            // barButtonItem_DeleteCashBackEventsSeleted
            // 
            this.barButtonItem_DeleteCashBackEventsSeleted.Caption = "حذف رویدادهای انتخاب شده";
            this.barButtonItem_DeleteCashBackEventsSeleted.Id = 3;
            this.barButtonItem_DeleteCashBackEventsSeleted.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DeleteCashBackEventsSeleted.ImageOptions.Image")));
            this.barButtonItem_DeleteCashBackEventsSeleted.Name = "barButtonItem_DeleteCashBackEventsSeleted";
            this.barButtonItem_DeleteCashBackEventsSeleted.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DeleteCashBackEventsSeleted_ItemClick);
            // 
            // popupMenu_ProductSetting
            // 
            this.popupMenu_ProductSetting.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DeleteProductSettingsSelectedRows)});
            this.popupMenu_ProductSetting.Manager = this.barManager1;
            this.popupMenu_ProductSetting.Name = "popupMenu_ProductSetting";
            // 
            // popupMenu_CashBackEvents
            // 
            this.popupMenu_CashBackEvents.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EditCashBackEvent),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DeleteCashBackEventsSeleted)});
            this.popupMenu_CashBackEvents.Manager = this.barManager1;
            this.popupMenu_CashBackEvents.Name = "popupMenu_CashBackEvents";
            // 
            // CashBackSettingForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 615);
            this.Controls.Add(this.xtraTabControl_CashBack);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "CashBackSettingForm";
            this.Text = "CashBackSettingForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CashBackSettingForm_FormClosed);
            this.Load += new System.EventHandler(this.CashBackSettingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ActiveCashBack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit_Branches.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_CashBack)).EndInit();
            this.xtraTabControl_CashBack.ResumeLayout(false);
            this.xtraTabPage_ProductSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CashBackProductSetting)).EndInit();
            this.groupControl_CashBackProductSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_CashBackProductSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CashBackProductSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_CashBackProductSetting.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CashBackSelection)).EndInit();
            this.groupControl_CashBackSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_CashBackSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CashBackSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_ProductSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_CashBackEvents)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkEdit_ActiveCashBack;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_CashBack;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_ProductSetting;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.PopupMenu popupMenu_ProductSetting;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DeleteProductSettingsSelectedRows;
        private DevExpress.XtraEditors.GroupControl groupControl_CashBackProductSetting;
        private DevExpress.XtraGrid.GridControl gridControl_CashBackProductSetting;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_CashBackProductSetting;
        private DevExpress.XtraEditors.RadioGroup radioGroup_CashBackProductSetting;
        private DevExpress.XtraEditors.LabelControl labelControl_Branches;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit_Branches;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_TaeedCashBack;
        private DevExpress.XtraEditors.GroupControl groupControl_CashBackSelection;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraGrid.GridControl gridControl_CashBackSelection;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_CashBackSelection;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EditCashBackEvent;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DeleteCashBackEventsSeleted;
        private DevExpress.XtraBars.PopupMenu popupMenu_CashBackEvents;
    }
}
