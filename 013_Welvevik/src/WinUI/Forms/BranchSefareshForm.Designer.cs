namespace Welvevik.WinUI.Forms
{
    partial class BranchSefareshForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(BranchSefareshForm));
            global::DevExpress.Utils.SuperToolTip superToolTip2 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem1 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new global::DevExpress.Utils.ToolTipSeparatorItem();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.SuperToolTip superToolTip3 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem2 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new global::DevExpress.Utils.ToolTipSeparatorItem();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SuperToolTip superToolTip9 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipItem toolTipItem9 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new global::DevExpress.Utils.ToolTipSeparatorItem();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SuperToolTip superToolTip10 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem10 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new global::DevExpress.Utils.ToolTipSeparatorItem();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.SuperToolTip superToolTip12 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem13 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new global::DevExpress.Utils.ToolTipSeparatorItem();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new global::DevExpress.Utils.ToolTipTitleItem();
            this.panelControl_BottomInvoice = new global::DevExpress.XtraEditors.PanelControl();
            this.dockManager1 = new global::DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel_ProductMenu = new global::DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new global::DevExpress.XtraBars.Docking.ControlContainer();
            this.splitContainerControl_ProductMenu = new global::DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl_Category = new global::DevExpress.XtraTab.XtraTabControl();
            this.xtraTabControl_Sarbarg = new global::DevExpress.XtraTab.XtraTabControl();
            this.imageList_Menu = new global::System.Windows.Forms.ImageList(this.components);
            this.popupMenu1 = new global::DevExpress.XtraBars.PopupMenu(this.components);
            this.barSubItem_EstelamPrice = new global::DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_EstelamPriceF = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstelamPriceK = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelOneRow = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelAllRow = new global::DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_ReplaceRow = new global::DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_GotoFirstRow = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GotoLastRow = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GotoCustomRow = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoveUp = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoveDown = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SoftwareSetting = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrintBarcode = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ChangeSpecificationOfProduct = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DefineInOtherAnbar = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Calculator = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Kardex = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelRowComment = new global::DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_ColumnValueChange = new global::DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_FewColChange = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PriceValueChange = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_TakhfifPercentChange = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_TakhfifValueChange = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ChangeDarsadasiFewCol = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetProductCodeFromTextFile = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetProductListFromExcellFile = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrintBarcodeListi = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetProductCodeFromInvoiceTextFile = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrintOfTicketDiscountList = new global::DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new global::DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new global::DevExpress.XtraBars.Bar();
            this.barCheckItem_AutoFilterRow = new global::DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_FindPanel = new global::DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_GroupPanel = new global::DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem_RestoreToDefault = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreviewGrid = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Font = new global::DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem_UserName = new global::DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_Today = new global::DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new global::DevExpress.XtraBars.BarDockControl();
            this.barButtonItem_PreInvoiceToInvoice = new global::DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new global::DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_ConvertAndroidInvoiceToInvoice = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SelectFromListMenu = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SelectVaseteh = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new global::DevExpress.XtraBars.BarSubItem();
            this.barButtonItem21 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetInvoiceItemFromProductOrder = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GardeshMazadKasriItem = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Sabegheh = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DecreaseFewInvoiceItem = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_LoadFromSefareshChap = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new global::DevExpress.XtraBars.BarButtonItem();
            this.toolTipController_MenuButtons = new global::DevExpress.Utils.ToolTipController(this.components);
            this.gridControl1 = new global::DevExpress.XtraGrid.GridControl();
            this.gridView1 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.popupContainerControl_ProductCode = new global::DevExpress.XtraEditors.PopupContainerControl();
            this.gridControl_PopupContainerEdit_ProductCode = new global::DevExpress.XtraGrid.GridControl();
            this.gridView_PopupContainerEdit_ProductCode = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new global::DevExpress.XtraEditors.PanelControl();
            this.textEdit_ProductCodeInpopupContainerControlProductCode = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductCodeInpopupContainerControlProductCode = new global::DevExpress.XtraEditors.LabelControl();
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed = new global::DevExpress.XtraEditors.SimpleButton();
            this.fontDialog1 = new global::System.Windows.Forms.FontDialog();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl_BottomInvoice)).BeginInit();
            this.panelControl_BottomInvoice.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel_ProductMenu.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerControl_ProductMenu)).BeginInit();
            this.splitContainerControl_ProductMenu.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Category)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Sarbarg)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.popupContainerControl_ProductCode)).BeginInit();
            this.popupContainerControl_ProductCode.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridControl_PopupContainerEdit_ProductCode)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView_PopupContainerEdit_ProductCode)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new global::System.Drawing.Point(0, 425);
            this.panelControl_Bottom.Margin = new global::System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panelControl_Bottom.Size = new global::System.Drawing.Size(1012, 61);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.DialogResult = global::System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new global::System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // panelControl_BottomInvoice
            // 
            this.panelControl_BottomInvoice.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_BottomInvoice.Location = new global::System.Drawing.Point(0, 391);
            this.panelControl_BottomInvoice.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl_BottomInvoice.Name = "panelControl_BottomInvoice";
            this.panelControl_BottomInvoice.Size = new global::System.Drawing.Size(1012, 34);
            this.panelControl_BottomInvoice.TabIndex = 7;
            // 
            // labelControl_InvoiceDescription
            // 
            // 
            // textEdit_InvoiceDescription
            // 
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl"});
            // 
            // hideContainerRight
            // 
            // 
            // dockPanel_ProductMenu
            // 
            this.dockPanel_ProductMenu.Controls.Add(this.dockPanel1_Container);
            this.dockPanel_ProductMenu.Dock = global::DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel_ProductMenu.ID = new global::System.Guid("232fe7ae-7eda-4efe-9d6a-cbc61f8376fb");
            this.dockPanel_ProductMenu.Location = new global::System.Drawing.Point(682, 47);
            this.dockPanel_ProductMenu.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel_ProductMenu.Name = "dockPanel_ProductMenu";
            this.dockPanel_ProductMenu.Options.ShowCloseButton = false;
            this.dockPanel_ProductMenu.OriginalSize = new global::System.Drawing.Size(330, 200);
            this.dockPanel_ProductMenu.SavedDock = global::DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel_ProductMenu.SavedIndex = 0;
            this.dockPanel_ProductMenu.Size = new global::System.Drawing.Size(330, 439);
            this.dockPanel_ProductMenu.Text = "منوی کالا";
            this.dockPanel_ProductMenu.Visibility = global::DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.splitContainerControl_ProductMenu);
            this.dockPanel1_Container.Location = new global::System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new global::System.Drawing.Size(321, 412);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // splitContainerControl_ProductMenu
            // 
            this.splitContainerControl_ProductMenu.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_ProductMenu.Horizontal = false;
            this.splitContainerControl_ProductMenu.Location = new global::System.Drawing.Point(0, 0);
            this.splitContainerControl_ProductMenu.Name = "splitContainerControl_ProductMenu";
            // 
            // splitContainerControl_ProductMenu.Panel1
            // 
            this.splitContainerControl_ProductMenu.Panel1.Controls.Add(this.xtraTabControl_Category);
            this.splitContainerControl_ProductMenu.Panel1.Text = "Panel1";
            // 
            // splitContainerControl_ProductMenu.Panel2
            // 
            this.splitContainerControl_ProductMenu.Panel2.Controls.Add(this.xtraTabControl_Sarbarg);
            this.splitContainerControl_ProductMenu.Panel2.Text = "Panel2";
            this.splitContainerControl_ProductMenu.Size = new global::System.Drawing.Size(321, 412);
            this.splitContainerControl_ProductMenu.SplitterPosition = 81;
            this.splitContainerControl_ProductMenu.TabIndex = 5;
            this.splitContainerControl_ProductMenu.SplitterPositionChanged += new global::System.EventHandler(this.splitContainerControl_ProductMenu_SplitterPositionChanged);
            // 
            // xtraTabControl_Category
            // 
            this.xtraTabControl_Category.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabControl_Category.Appearance.Options.UseFont = true;
            this.xtraTabControl_Category.AppearancePage.Header.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabControl_Category.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl_Category.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Category.AppearancePage.Header.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Category.AppearancePage.HeaderActive.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabControl_Category.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl_Category.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_Category.Location = new global::System.Drawing.Point(0, 0);
            this.xtraTabControl_Category.MultiLine = global::DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl_Category.Name = "xtraTabControl_Category";
            this.xtraTabControl_Category.Size = new global::System.Drawing.Size(321, 81);
            this.xtraTabControl_Category.TabIndex = 2;
            this.xtraTabControl_Category.SelectedPageChanged += new global::DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_Category_SelectedPageChanged);
            // 
            // xtraTabControl_Sarbarg
            // 
            this.xtraTabControl_Sarbarg.AppearancePage.Header.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabControl_Sarbarg.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl_Sarbarg.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Sarbarg.AppearancePage.Header.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Sarbarg.AppearancePage.HeaderActive.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabControl_Sarbarg.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl_Sarbarg.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_Sarbarg.HeaderAutoFill = global::DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl_Sarbarg.Images = this.imageList_Menu;
            this.xtraTabControl_Sarbarg.Location = new global::System.Drawing.Point(0, 0);
            this.xtraTabControl_Sarbarg.LookAndFeel.Style = global::DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.xtraTabControl_Sarbarg.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl_Sarbarg.MultiLine = global::DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl_Sarbarg.Name = "xtraTabControl_Sarbarg";
            this.xtraTabControl_Sarbarg.Size = new global::System.Drawing.Size(321, 326);
            this.xtraTabControl_Sarbarg.TabIndex = 3;
            // 
            // imageList_Menu
            // 
            this.imageList_Menu.ColorDepth = global::System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList_Menu.ImageSize = new global::System.Drawing.Size(125, 125);
            this.imageList_Menu.TransparentColor = global::System.Drawing.Color.Transparent;
            // 
            // popupMenu1
            // 
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barSubItem_EstelamPrice
            // 
            this.barSubItem_EstelamPrice.Caption = "استعلام قیمت";
            this.barSubItem_EstelamPrice.Id = 3;
            this.barSubItem_EstelamPrice.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barSubItem_EstelamPrice.ImageOptions.Image")));
            this.barSubItem_EstelamPrice.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barSubItem_EstelamPrice.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem_EstelamPrice.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceF),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceK)});
            this.barSubItem_EstelamPrice.Name = "barSubItem_EstelamPrice";
            // 
            // barButtonItem_EstelamPriceF
            // 
            this.barButtonItem_EstelamPriceF.Caption = "نمایش قیمتهای فروش قبلی";
            this.barButtonItem_EstelamPriceF.Id = 4;
            this.barButtonItem_EstelamPriceF.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_EstelamPriceF.Name = "barButtonItem_EstelamPriceF";
            this.barButtonItem_EstelamPriceF.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceF_ItemClick);
            // 
            // barButtonItem_EstelamPriceK
            // 
            this.barButtonItem_EstelamPriceK.Caption = "نمایش قیمت های خرید قبلی";
            this.barButtonItem_EstelamPriceK.Id = 5;
            this.barButtonItem_EstelamPriceK.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.K | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_EstelamPriceK.Name = "barButtonItem_EstelamPriceK";
            this.barButtonItem_EstelamPriceK.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceK_ItemClick);
            // 
            // barButtonItem_DelOneRow
            // 
            this.barButtonItem_DelOneRow.Caption = "حذف یک سطر";
            this.barButtonItem_DelOneRow.Id = 10;
            this.barButtonItem_DelOneRow.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_DelOneRow.ImageOptions.Image")));
            this.barButtonItem_DelOneRow.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F4);
            this.barButtonItem_DelOneRow.Name = "barButtonItem_DelOneRow";
            this.barButtonItem_DelOneRow.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelOneRow_ItemClick);
            // 
            // barButtonItem_DelAllRow
            // 
            this.barButtonItem_DelAllRow.Caption = "حذف همه سطرها";
            this.barButtonItem_DelAllRow.Id = 11;
            this.barButtonItem_DelAllRow.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_DelAllRow.ImageOptions.Image")));
            this.barButtonItem_DelAllRow.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F8);
            this.barButtonItem_DelAllRow.Name = "barButtonItem_DelAllRow";
            this.barButtonItem_DelAllRow.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelAllRow_ItemClick);
            // 
            // barSubItem_ReplaceRow
            // 
            this.barSubItem_ReplaceRow.Caption = "جابجایی سطرها";
            this.barSubItem_ReplaceRow.Id = 25;
            this.barSubItem_ReplaceRow.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barSubItem_ReplaceRow.ImageOptions.Image")));
            this.barSubItem_ReplaceRow.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoFirstRow),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoLastRow),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoCustomRow),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoveUp),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoveDown)});
            this.barSubItem_ReplaceRow.Name = "barSubItem_ReplaceRow";
            // 
            // barButtonItem_GotoFirstRow
            // 
            this.barButtonItem_GotoFirstRow.Caption = "برو به سطر اول";
            this.barButtonItem_GotoFirstRow.Id = 26;
            this.barButtonItem_GotoFirstRow.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_GotoFirstRow.ImageOptions.Image")));
            this.barButtonItem_GotoFirstRow.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.A | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_GotoFirstRow.Name = "barButtonItem_GotoFirstRow";
            this.barButtonItem_GotoFirstRow.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoFirstRow_ItemClick);
            // 
            // barButtonItem_GotoLastRow
            // 
            this.barButtonItem_GotoLastRow.Caption = "برو به سطر آخر";
            this.barButtonItem_GotoLastRow.Id = 27;
            this.barButtonItem_GotoLastRow.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_GotoLastRow.ImageOptions.Image")));
            this.barButtonItem_GotoLastRow.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.Z | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_GotoLastRow.Name = "barButtonItem_GotoLastRow";
            this.barButtonItem_GotoLastRow.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoLastRow_ItemClick);
            // 
            // barButtonItem_GotoCustomRow
            // 
            this.barButtonItem_GotoCustomRow.Caption = "برو به سطر ...";
            this.barButtonItem_GotoCustomRow.Id = 28;
            this.barButtonItem_GotoCustomRow.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_GotoCustomRow.ImageOptions.Image")));
            this.barButtonItem_GotoCustomRow.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.C | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_GotoCustomRow.Name = "barButtonItem_GotoCustomRow";
            this.barButtonItem_GotoCustomRow.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoCustomRow_ItemClick);
            // 
            // barButtonItem_MoveUp
            // 
            this.barButtonItem_MoveUp.Caption = "برو به یک سطر بالاتر";
            this.barButtonItem_MoveUp.Id = 52;
            this.barButtonItem_MoveUp.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_MoveUp.ImageOptions.Image")));
            this.barButtonItem_MoveUp.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.RButton | global::System.Windows.Forms.Keys.MButton | global::System.Windows.Forms.Keys.Space | global::System.Windows.Forms.Keys.Alt);
            this.barButtonItem_MoveUp.Name = "barButtonItem_MoveUp";
            this.barButtonItem_MoveUp.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MoveUp_ItemClick);
            // 
            // barButtonItem_MoveDown
            // 
            this.barButtonItem_MoveDown.Caption = "برو به یک سطر پایین تر";
            this.barButtonItem_MoveDown.Id = 53;
            this.barButtonItem_MoveDown.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_MoveDown.ImageOptions.Image")));
            this.barButtonItem_MoveDown.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.Back | global::System.Windows.Forms.Keys.Space | global::System.Windows.Forms.Keys.Alt);
            this.barButtonItem_MoveDown.Name = "barButtonItem_MoveDown";
            this.barButtonItem_MoveDown.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MoveDown_ItemClick);
            // 
            // barButtonItem_MoienOfCustomer
            // 
            // 
            // barButtonItem_SoftwareSetting
            // 
            this.barButtonItem_SoftwareSetting.Caption = "فرم تنظیمات";
            this.barButtonItem_SoftwareSetting.Id = 14;
            this.barButtonItem_SoftwareSetting.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_SoftwareSetting.ImageOptions.Image")));
            this.barButtonItem_SoftwareSetting.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.S | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_SoftwareSetting.Name = "barButtonItem_SoftwareSetting";
            this.barButtonItem_SoftwareSetting.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SoftwareSetting_ItemClick);
            // 
            // barButtonItem_PrintBarcode
            // 
            this.barButtonItem_PrintBarcode.Caption = "چاپ بارکد";
            this.barButtonItem_PrintBarcode.Id = 15;
            this.barButtonItem_PrintBarcode.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_PrintBarcode.ImageOptions.Image")));
            this.barButtonItem_PrintBarcode.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.B | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_PrintBarcode.Name = "barButtonItem_PrintBarcode";
            // 
            // barButtonItem_ChangeSpecificationOfProduct
            // 
            this.barButtonItem_ChangeSpecificationOfProduct.Caption = "تغییر مشخصات کالا";
            this.barButtonItem_ChangeSpecificationOfProduct.Id = 16;
            this.barButtonItem_ChangeSpecificationOfProduct.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_ChangeSpecificationOfProduct.ImageOptions.Image")));
            this.barButtonItem_ChangeSpecificationOfProduct.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F5);
            this.barButtonItem_ChangeSpecificationOfProduct.Name = "barButtonItem_ChangeSpecificationOfProduct";
            this.barButtonItem_ChangeSpecificationOfProduct.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ChangeSpecificationOfProduct_ItemClick);
            // 
            // barButtonItem_RefreshProducts
            // 
            // 
            // barButtonItem_SelectFromProductList
            // 
            // 
            // barButtonItem_DefineInOtherAnbar
            // 
            this.barButtonItem_DefineInOtherAnbar.Caption = "معرفی کالا در سایر انبارها";
            this.barButtonItem_DefineInOtherAnbar.Id = 17;
            this.barButtonItem_DefineInOtherAnbar.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_DefineInOtherAnbar.ImageOptions.Image")));
            this.barButtonItem_DefineInOtherAnbar.Name = "barButtonItem_DefineInOtherAnbar";
            this.barButtonItem_DefineInOtherAnbar.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DefineInOtherAnbar_ItemClick);
            // 
            // barButtonItem_Calculator
            // 
            this.barButtonItem_Calculator.Caption = "ماشین حساب";
            this.barButtonItem_Calculator.Id = 19;
            this.barButtonItem_Calculator.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_Calculator.ImageOptions.Image")));
            this.barButtonItem_Calculator.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.H | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_Calculator.Name = "barButtonItem_Calculator";
            this.barButtonItem_Calculator.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Calculator_ItemClick);
            // 
            // barButtonItem_Kardex
            // 
            this.barButtonItem_Kardex.Caption = "کاردکس کالا ";
            this.barButtonItem_Kardex.Id = 21;
            this.barButtonItem_Kardex.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_Kardex.ImageOptions.Image")));
            this.barButtonItem_Kardex.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F3 | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_Kardex.Name = "barButtonItem_Kardex";
            this.barButtonItem_Kardex.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Kardex_ItemClick);
            // 
            // barButtonItem_DelRowComment
            // 
            this.barButtonItem_DelRowComment.Caption = "حذف توضیح سطری";
            this.barButtonItem_DelRowComment.Id = 51;
            this.barButtonItem_DelRowComment.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_DelRowComment.ImageOptions.Image")));
            this.barButtonItem_DelRowComment.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F4 | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_DelRowComment.Name = "barButtonItem_DelRowComment";
            this.barButtonItem_DelRowComment.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelRowComment_ItemClick);
            // 
            // barSubItem_ColumnValueChange
            // 
            this.barSubItem_ColumnValueChange.Caption = "تغییر مقدار ثابت ستونهای فاکتور";
            this.barSubItem_ColumnValueChange.Id = 35;
            this.barSubItem_ColumnValueChange.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barSubItem_ColumnValueChange.ImageOptions.Image")));
            this.barSubItem_ColumnValueChange.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_FewColChange),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PriceValueChange),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TakhfifPercentChange),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TakhfifValueChange),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeDarsadasiFewCol)});
            this.barSubItem_ColumnValueChange.Name = "barSubItem_ColumnValueChange";
            // 
            // barButtonItem_FewColChange
            // 
            this.barButtonItem_FewColChange.Caption = "تغییر گروهی مقدار ستون تعداد";
            this.barButtonItem_FewColChange.Id = 36;
            this.barButtonItem_FewColChange.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F8 | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_FewColChange.Name = "barButtonItem_FewColChange";
            this.barButtonItem_FewColChange.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_FewColChange_ItemClick);
            // 
            // barButtonItem_PriceValueChange
            // 
            this.barButtonItem_PriceValueChange.Caption = "تغییر گروهی مقدار ستون قیمت";
            this.barButtonItem_PriceValueChange.Id = 37;
            this.barButtonItem_PriceValueChange.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F9 | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_PriceValueChange.Name = "barButtonItem_PriceValueChange";
            this.barButtonItem_PriceValueChange.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PriceValueChange_ItemClick);
            // 
            // barButtonItem_TakhfifPercentChange
            // 
            this.barButtonItem_TakhfifPercentChange.Caption = "تغییر گروهی مقدار ستون درصد تخفیف";
            this.barButtonItem_TakhfifPercentChange.Id = 38;
            this.barButtonItem_TakhfifPercentChange.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F10 | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_TakhfifPercentChange.Name = "barButtonItem_TakhfifPercentChange";
            this.barButtonItem_TakhfifPercentChange.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_TakhfifPercentChange_ItemClick);
            // 
            // barButtonItem_TakhfifValueChange
            // 
            this.barButtonItem_TakhfifValueChange.Caption = "تغییر گروهی مقدار ستون مبلغ تخفیف";
            this.barButtonItem_TakhfifValueChange.Id = 39;
            this.barButtonItem_TakhfifValueChange.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F11 | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_TakhfifValueChange.Name = "barButtonItem_TakhfifValueChange";
            this.barButtonItem_TakhfifValueChange.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_TakhfifValueChange_ItemClick);
            // 
            // barButtonItem_ChangeDarsadasiFewCol
            // 
            this.barButtonItem_ChangeDarsadasiFewCol.Caption = "کاهش درصدی تعداد اقلام فاکتور";
            this.barButtonItem_ChangeDarsadasiFewCol.Id = 40;
            this.barButtonItem_ChangeDarsadasiFewCol.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F12 | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_ChangeDarsadasiFewCol.Name = "barButtonItem_ChangeDarsadasiFewCol";
            this.barButtonItem_ChangeDarsadasiFewCol.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ChangeDarsadasiFewCol_ItemClick);
            // 
            // barButtonItem_GetProductCodeFromTextFile
            // 
            this.barButtonItem_GetProductCodeFromTextFile.Caption = "ورود اطلاعات از فایل متنی";
            this.barButtonItem_GetProductCodeFromTextFile.Id = 23;
            this.barButtonItem_GetProductCodeFromTextFile.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_GetProductCodeFromTextFile.ImageOptions.Image")));
            this.barButtonItem_GetProductCodeFromTextFile.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.Q | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_GetProductCodeFromTextFile.Name = "barButtonItem_GetProductCodeFromTextFile";
            this.barButtonItem_GetProductCodeFromTextFile.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GetProductCodeFromTextFile_ItemClick);
            // 
            // barButtonItem_GetProductListFromExcellFile
            // 
            this.barButtonItem_GetProductListFromExcellFile.Caption = "فراخوانی اقلام فاکتور از فایل اکسل";
            this.barButtonItem_GetProductListFromExcellFile.Id = 24;
            this.barButtonItem_GetProductListFromExcellFile.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_GetProductListFromExcellFile.ImageOptions.Image")));
            this.barButtonItem_GetProductListFromExcellFile.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.E | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_GetProductListFromExcellFile.Name = "barButtonItem_GetProductListFromExcellFile";
            this.barButtonItem_GetProductListFromExcellFile.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GetProductListFromExcellFile_ItemClick);
            // 
            // barButtonItem_PrintBarcodeListi
            // 
            this.barButtonItem_PrintBarcodeListi.Caption = "چاپ گروهی لیبل بارکد کالا";
            this.barButtonItem_PrintBarcodeListi.Id = 42;
            this.barButtonItem_PrintBarcodeListi.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_PrintBarcodeListi.ImageOptions.Image")));
            this.barButtonItem_PrintBarcodeListi.Name = "barButtonItem_PrintBarcodeListi";
            // 
            // barButtonItem_GetProductCodeFromInvoiceTextFile
            // 
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.Caption = "فراخوانی اقلام از فایل متنی";
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.Id = 45;
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_GetProductCodeFromInvoiceTextFile.ImageOptions.Image")));
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.T | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.Name = "barButtonItem_GetProductCodeFromInvoiceTextFile";
            // 
            // barButtonItem_PrintOfTicketDiscountList
            // 
            this.barButtonItem_PrintOfTicketDiscountList.Caption = "چاپ گروهی برگه تخفیف کالا";
            this.barButtonItem_PrintOfTicketDiscountList.Id = 46;
            this.barButtonItem_PrintOfTicketDiscountList.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_PrintOfTicketDiscountList.ImageOptions.Image")));
            this.barButtonItem_PrintOfTicketDiscountList.Name = "barButtonItem_PrintOfTicketDiscountList";
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 125;
            this.barManager1.RightToLeft = global::DevExpress.Utils.DefaultBoolean.True;
            this.barManager1.StatusBar = this.bar1;
            // 
            // bar1
            // 
            this.bar1.BarName = "نوار وضعیت";
            this.bar1.CanDockStyle = global::DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.AllowRename = true;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.DrawSizeGrip = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "نوار وضعیت";
            // 
            // barCheckItem_AutoFilterRow
            // 
            this.barCheckItem_AutoFilterRow.Caption = "سطر فیلتر خودکار";
            this.barCheckItem_AutoFilterRow.Id = 117;
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_AutoFilterRow.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage")));
            this.barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            this.barCheckItem_AutoFilterRow.CheckedChanged += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_AutoFilterRow_CheckedChanged);
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            this.barCheckItem_FindPanel.Id = 118;
            this.barCheckItem_FindPanel.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_FindPanel.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage")));
            this.barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            this.barCheckItem_FindPanel.CheckedChanged += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_FindPanel_CheckedChanged);
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            this.barCheckItem_GroupPanel.Id = 119;
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage")));
            this.barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            this.barCheckItem_GroupPanel.CheckedChanged += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_GroupPanel_CheckedChanged);
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            this.barButtonItem_RestoreToDefault.Id = 120;
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage")));
            this.barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            this.barButtonItem_RestoreToDefault.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            this.barButtonItem_PreviewGrid.Id = 121;
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_PreviewGrid.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.LargeImage")));
            this.barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            this.barButtonItem_PreviewGrid.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PreviewGrid_ItemClick);
            // 
            // barButtonItem_Font
            // 
            this.barButtonItem_Font.Caption = "فونت جدول";
            this.barButtonItem_Font.Id = 124;
            this.barButtonItem_Font.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            this.barButtonItem_Font.Name = "barButtonItem_Font";
            this.barButtonItem_Font.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Font_ItemClick);
            // 
            // barStaticItem1
            // 
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem_UserName.Caption = "barStaticItem2";
            this.barStaticItem_UserName.Id = 56;
            this.barStaticItem_UserName.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_UserName.Name = "barStaticItem_UserName";
            this.barStaticItem_UserName.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "barStaticItem2";
            this.barStaticItem_Today.Id = 57;
            this.barStaticItem_Today.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_Today.Name = "barStaticItem_Today";
            this.barStaticItem_Today.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // bar_Setting
            // 
            // 
            // barButtonItem_PrintSetting
            // 
            // 
            // popupMenu_PrinterSetting
            // 
            // 
            // barHeaderItem1
            // 
            // 
            // barCheckItem_Print0
            // 
            // 
            // barCheckItem_Print1
            // 
            // 
            // barCheckItem_Print2
            // 
            // 
            // barCheckItem_Print3
            // 
            // 
            // barCheckItem_Print4
            // 
            // 
            // barCheckItem_Print5
            // 
            // 
            // barCheckItem_Print6
            // 
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new global::System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new global::System.Drawing.Size(1032, 47);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new global::System.Drawing.Point(0, 486);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new global::System.Drawing.Size(1032, 43);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new global::System.Drawing.Point(0, 47);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new global::System.Drawing.Size(0, 439);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new global::System.Drawing.Point(1032, 47);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new global::System.Drawing.Size(0, 439);
            // 
            // barButtonItem_PreInvoiceToInvoice
            // 
            this.barButtonItem_PreInvoiceToInvoice.Caption = "تبدیل پیش فاکتور به فاکتور فروش";
            this.barButtonItem_PreInvoiceToInvoice.Id = 0;
            this.barButtonItem_PreInvoiceToInvoice.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_PreInvoiceToInvoice.ImageOptions.Image")));
            this.barButtonItem_PreInvoiceToInvoice.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.P | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_PreInvoiceToInvoice.Name = "barButtonItem_PreInvoiceToInvoice";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Id = 1;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem_ConvertAndroidInvoiceToInvoice
            // 
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.Caption = "تبدیل سفارش بازاریاب به فاکتور فروش";
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.Id = 2;
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_ConvertAndroidInvoiceToInvoice.ImageOptions.Image")));
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.A | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.Name = "barButtonItem_ConvertAndroidInvoiceToInvoice";
            // 
            // barButtonItem_EstelamPriceFCustomer
            // 
            // 
            // barButtonItem_EstelamPriceKCustomer
            // 
            // 
            // barButtonItem_SelectFromListMenu
            // 
            this.barButtonItem_SelectFromListMenu.Caption = "انتخاب کالا از لیست";
            this.barButtonItem_SelectFromListMenu.Id = 8;
            this.barButtonItem_SelectFromListMenu.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_SelectFromListMenu.ImageOptions.Image")));
            this.barButtonItem_SelectFromListMenu.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F5 | global::System.Windows.Forms.Keys.Shift);
            this.barButtonItem_SelectFromListMenu.Name = "barButtonItem_SelectFromListMenu";
            // 
            // barButtonItem_SelectVaseteh
            // 
            this.barButtonItem_SelectVaseteh.Caption = "انتخاب واسطه برای فاکتور ";
            this.barButtonItem_SelectVaseteh.Id = 9;
            this.barButtonItem_SelectVaseteh.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_SelectVaseteh.ImageOptions.Image")));
            this.barButtonItem_SelectVaseteh.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F9 | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_SelectVaseteh.Name = "barButtonItem_SelectVaseteh";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "معین طرف حساب";
            this.barButtonItem5.Id = 12;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "barButtonItem6";
            this.barButtonItem6.Id = 13;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "تغییر مقدار ثابت ستونهای فاکتور";
            this.barSubItem3.Id = 29;
            this.barSubItem3.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem22),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem23),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem24),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem25)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "barButtonItem21";
            this.barButtonItem21.Id = 30;
            this.barButtonItem21.Name = "barButtonItem21";
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "barButtonItem22";
            this.barButtonItem22.Id = 31;
            this.barButtonItem22.Name = "barButtonItem22";
            // 
            // barButtonItem23
            // 
            this.barButtonItem23.Caption = "barButtonItem23";
            this.barButtonItem23.Id = 32;
            this.barButtonItem23.Name = "barButtonItem23";
            // 
            // barButtonItem24
            // 
            this.barButtonItem24.Caption = "barButtonItem24";
            this.barButtonItem24.Id = 33;
            this.barButtonItem24.Name = "barButtonItem24";
            // 
            // barButtonItem25
            // 
            this.barButtonItem25.Caption = "barButtonItem25";
            this.barButtonItem25.Id = 34;
            this.barButtonItem25.Name = "barButtonItem25";
            // 
            // barButtonItem_GetInvoiceItemFromProductOrder
            // 
            this.barButtonItem_GetInvoiceItemFromProductOrder.Caption = "فراخوانی اقلام از ثبت سفارشات";
            this.barButtonItem_GetInvoiceItemFromProductOrder.Id = 43;
            this.barButtonItem_GetInvoiceItemFromProductOrder.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_GetInvoiceItemFromProductOrder.ImageOptions.Image")));
            this.barButtonItem_GetInvoiceItemFromProductOrder.Name = "barButtonItem_GetInvoiceItemFromProductOrder";
            // 
            // barButtonItem_GardeshMazadKasriItem
            // 
            this.barButtonItem_GardeshMazadKasriItem.Caption = "گزارش کاردکس مازاد و کسری کالا";
            this.barButtonItem_GardeshMazadKasriItem.Id = 44;
            this.barButtonItem_GardeshMazadKasriItem.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_GardeshMazadKasriItem.ImageOptions.Image")));
            this.barButtonItem_GardeshMazadKasriItem.Name = "barButtonItem_GardeshMazadKasriItem";
            // 
            // barButtonItem_Sabegheh
            // 
            this.barButtonItem_Sabegheh.Caption = "سابقه مشتری";
            this.barButtonItem_Sabegheh.Id = 47;
            this.barButtonItem_Sabegheh.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_Sabegheh.ImageOptions.Image")));
            this.barButtonItem_Sabegheh.Name = "barButtonItem_Sabegheh";
            // 
            // barButtonItem_DecreaseFewInvoiceItem
            // 
            this.barButtonItem_DecreaseFewInvoiceItem.Caption = "کاهش تعداد اقلام فاکتور ";
            this.barButtonItem_DecreaseFewInvoiceItem.Id = 48;
            this.barButtonItem_DecreaseFewInvoiceItem.Name = "barButtonItem_DecreaseFewInvoiceItem";
            // 
            // barButtonItem_LoadFromSefareshChap
            // 
            this.barButtonItem_LoadFromSefareshChap.Caption = "فراخوانی سفارش چاپخانه";
            this.barButtonItem_LoadFromSefareshChap.Id = 49;
            this.barButtonItem_LoadFromSefareshChap.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_LoadFromSefareshChap.ImageOptions.Image")));
            this.barButtonItem_LoadFromSefareshChap.Name = "barButtonItem_LoadFromSefareshChap";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 54;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem_PrintLastSpeedInvoice
            // 
            // 
            // barButtonItem_LoadInvoice
            // 
            // 
            // barButtonItem4
            // 
            // 
            // barButtonItem_ZakhirehMovaghat
            // 
            toolTipTitleItem3.Appearance.Image = ((global::System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem3.Text = "F9";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "ذخیره فاکتور بصورت موقت";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "برای ذخیره فاکتورهای ناقص استفاده میگردد و بعد از فراخوانی مجدد ، می توانید با استفاده از ذخیره فوری ، فاکتور را بصورت کامل ذخیره نمایید";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem1);
            superToolTip2.Items.Add(toolTipSeparatorItem1);
            superToolTip2.Items.Add(toolTipTitleItem4);
            // 
            // barButtonItem_ZakhirehForiNoPrint
            // 
            toolTipTitleItem5.Appearance.Image = ((global::System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipTitleItem5.Appearance.Options.UseImage = true;
            toolTipTitleItem5.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("resource.Image3")));
            toolTipTitleItem5.Text = "F6";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "ذخیره فوری بدون چاپ";
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "ذخیره فاکتور بدون چاپ انجام می شود ";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem2);
            superToolTip3.Items.Add(toolTipSeparatorItem2);
            superToolTip3.Items.Add(toolTipTitleItem6);
            // 
            // barButtonItem10
            // 
            // 
            // barButtonItem_NextInvoice
            // 
            // 
            // barButtonItem_PreviousInvoice
            // 
            // 
            // barButtonItem13
            // 
            // 
            // barEditItem1
            // 
            // 
            // repositoryItemButtonEdit1
            // 
            serializableAppearanceObject1.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject1.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject2.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            serializableAppearanceObject2.Options.UseFont = true;
            serializableAppearanceObject2.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject3.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            serializableAppearanceObject3.Options.UseFont = true;
            serializableAppearanceObject3.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject4.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            serializableAppearanceObject4.Options.UseFont = true;
            serializableAppearanceObject4.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            // 
            // barButtonItem_RePrintInvoice
            // 
            // 
            // barToggleSwitchItem1
            // 
            // 
            // barStaticItem_LastSpeedInvoiceNumberLable
            // 
            // 
            // barEditItem_LastSpeedInvoiceNumber
            // 
            toolTipItem9.Text = "شماره آخرین فاکتور ثبتی";
            toolTipTitleItem7.Text = "محل ورود شماره فاکتور خاص";
            superToolTip9.Items.Add(toolTipItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem3);
            superToolTip9.Items.Add(toolTipTitleItem7);
            // 
            // repositoryItemTextEdit_LastSpeedInvoiceNumber
            // 
            // 
            // barEditItem_LastSpeedInvoiceTotalPrice
            // 
            // 
            // repositoryItemTextEdit2
            // 
            // 
            // barButtonItem_Adjustment
            // 
            // 
            // barEditItem2
            // 
            // 
            // repositoryItemTextEdit1
            // 
            // 
            // barButtonItem_LastInvoice
            // 
            // 
            // barButtonItem_FirstInvoice
            // 
            // 
            // barEditItem_CustomInvoice
            // 
            // 
            // repositoryItemTextEdit_CustomInvoice
            // 
            // 
            // barEditItem_Movaghat20
            // 
            // 
            // repositoryItemButtonEdit2
            // 
            editorButtonImageOptions2.Image = ((global::System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            serializableAppearanceObject5.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject6.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject7.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject8.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 89;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            // 
            // barButtonItem7
            // 
            // 
            // barButtonItem8
            // 
            // 
            // barButtonItem9
            // 
            // 
            // barButtonItem11
            // 
            // 
            // barEditItem3
            // 
            // 
            // repositoryItemButtonEdit3
            // 
            editorButtonImageOptions3.Image = ((global::System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            serializableAppearanceObject9.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            serializableAppearanceObject9.Options.UseFont = true;
            serializableAppearanceObject9.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject10.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            serializableAppearanceObject10.Options.UseFont = true;
            serializableAppearanceObject10.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject11.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            serializableAppearanceObject11.Options.UseFont = true;
            serializableAppearanceObject11.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject12.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            serializableAppearanceObject12.Options.UseFont = true;
            serializableAppearanceObject12.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            // 
            // barEditItem4
            // 
            // 
            // repositoryItemButtonEdit4
            // 
            editorButtonImageOptions4.Image = ((global::System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            serializableAppearanceObject13.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject14.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject15.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject16.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            // 
            // barEditItem5
            // 
            // 
            // repositoryItemButtonEdit5
            // 
            // 
            // barEditItem6
            // 
            // 
            // repositoryItemButtonEdit6
            // 
            // 
            // barEditItem7
            // 
            // 
            // repositoryItemButtonEdit7
            // 
            // 
            // barEditItem8
            // 
            // 
            // repositoryItemButtonEdit8
            // 
            // 
            // barEditItem9
            // 
            // 
            // repositoryItemButtonEdit9
            // 
            // 
            // barEditItem10
            // 
            // 
            // repositoryItemButtonEdit10
            // 
            // 
            // barEditItem11
            // 
            // 
            // repositoryItemButtonEdit11
            // 
            // 
            // barEditItem12
            // 
            // 
            // repositoryItemButtonEdit12
            // 
            // 
            // barEditItem13
            // 
            // 
            // repositoryItemButtonEdit13
            // 
            // 
            // barEditItem14
            // 
            // 
            // repositoryItemButtonEdit14
            // 
            // 
            // barEditItem15
            // 
            // 
            // repositoryItemButtonEdit15
            // 
            // 
            // barEditItem16
            // 
            // 
            // repositoryItemButtonEdit16
            // 
            // 
            // barEditItem17
            // 
            // 
            // repositoryItemButtonEdit17
            // 
            // 
            // barEditItem18
            // 
            // 
            // repositoryItemButtonEdit18
            // 
            // 
            // barEditItem19
            // 
            // 
            // repositoryItemButtonEdit19
            // 
            // 
            // barEditItem20
            // 
            // 
            // repositoryItemButtonEdit20
            // 
            // 
            // barEditItem21
            // 
            // 
            // repositoryItemButtonEdit21
            // 
            // 
            // barEditItem_UserForMovaghat
            // 
            // 
            // repositoryItemLookUpEdit1
            // 
            // 
            // barButtonItem_RefreshMovhaghat
            // 
            // 
            // barButtonItem_ZakhirehFori
            // 
            toolTipTitleItem8.Appearance.Image = ((global::System.Drawing.Image)(resources.GetObject("resource.Image4")));
            toolTipTitleItem8.Appearance.Options.UseImage = true;
            toolTipTitleItem8.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("resource.Image5")));
            toolTipTitleItem8.Text = "F11";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "ذخیره فوری فاکتور";
            toolTipTitleItem9.LeftIndent = 6;
            toolTipTitleItem9.Text = "با زدن این دکمه ، فاکتور ثبت شده ، به تعدادی که در تنظیمات چاپ فاکتور ، مشخص نموده اید ، چاپ میشود . .";
            superToolTip10.Items.Add(toolTipTitleItem8);
            superToolTip10.Items.Add(toolTipItem10);
            superToolTip10.Items.Add(toolTipSeparatorItem4);
            superToolTip10.Items.Add(toolTipTitleItem9);
            // 
            // toolTipController_MenuButtons
            // 
            this.toolTipController_MenuButtons.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.toolTipController_MenuButtons.Appearance.Options.UseFont = true;
            this.toolTipController_MenuButtons.AppearanceTitle.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.toolTipController_MenuButtons.AppearanceTitle.Options.UseFont = true;
            // 
            // stiReport_Ghabz
            // 
            // 
            // ghabz_DataSet1
            // 
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new global::System.Windows.Forms.Padding(2);
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            this.gridControl1.Location = new global::System.Drawing.Point(0, 47);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new global::System.Windows.Forms.Padding(2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new global::System.Drawing.Size(1012, 344);
            this.gridControl1.TabIndex = 14;
            this.gridControl1.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedCell.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.GroupButton.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.GroupButton.Options.UseFont = true;
            this.gridView1.Appearance.GroupFooter.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView1.Appearance.GroupRow.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.GroupRow.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView1.DetailHeight = 284;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.GroupFooterShowMode = global::DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.NewItemRowPosition = global::DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowButtonMode = global::DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.gridView1.RowHeight = 32;
            this.gridView1.CustomDrawRowIndicator += new global::DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomDrawFooterCell += new global::DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.PopupMenuShowing += new global::DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.ShownEditor += new global::System.EventHandler(this.gridView1_ShownEditor);
            this.gridView1.FocusedColumnChanged += new global::DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView1_FocusedColumnChanged);
            this.gridView1.CustomColumnDisplayText += new global::DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // popupContainerControl_ProductCode
            // 
            this.popupContainerControl_ProductCode.Controls.Add(this.gridControl_PopupContainerEdit_ProductCode);
            this.popupContainerControl_ProductCode.Controls.Add(this.panelControl2);
            this.popupContainerControl_ProductCode.Location = new global::System.Drawing.Point(33, 82);
            this.popupContainerControl_ProductCode.Name = "popupContainerControl_ProductCode";
            this.popupContainerControl_ProductCode.Size = new global::System.Drawing.Size(606, 276);
            this.popupContainerControl_ProductCode.TabIndex = 41;
            // 
            // gridControl_PopupContainerEdit_ProductCode
            // 
            this.gridControl_PopupContainerEdit_ProductCode.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gridControl_PopupContainerEdit_ProductCode.EmbeddedNavigator.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_PopupContainerEdit_ProductCode.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            this.gridControl_PopupContainerEdit_ProductCode.Location = new global::System.Drawing.Point(0, 62);
            this.gridControl_PopupContainerEdit_ProductCode.MainView = this.gridView_PopupContainerEdit_ProductCode;
            this.gridControl_PopupContainerEdit_ProductCode.MenuManager = this.barManager1;
            this.gridControl_PopupContainerEdit_ProductCode.Name = "gridControl_PopupContainerEdit_ProductCode";
            this.gridControl_PopupContainerEdit_ProductCode.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.gridControl_PopupContainerEdit_ProductCode.Size = new global::System.Drawing.Size(606, 164);
            this.gridControl_PopupContainerEdit_ProductCode.TabIndex = 1;
            this.gridControl_PopupContainerEdit_ProductCode.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_PopupContainerEdit_ProductCode});
            // 
            // gridView_PopupContainerEdit_ProductCode
            // 
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ColumnFilterButton.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.CustomizationFormHint.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.DetailTip.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.DetailTip.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterCloseButton.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterPanel.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedCell.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FooterPanel.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupButton.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupButton.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupFooter.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupPanel.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupRow.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupRow.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HideSelectionRow.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.Row.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.RowSeparator.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ViewCaption.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.GridControl = this.gridControl_PopupContainerEdit_ProductCode;
            this.gridView_PopupContainerEdit_ProductCode.Name = "gridView_PopupContainerEdit_ProductCode";
            this.gridView_PopupContainerEdit_ProductCode.OptionsBehavior.Editable = false;
            this.gridView_PopupContainerEdit_ProductCode.OptionsBehavior.ReadOnly = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsCustomization.AllowRowSizing = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            this.gridView_PopupContainerEdit_ProductCode.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsLayout.StoreAppearance = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintDetails = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintFilterInfo = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintPreview = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.GroupFooterShowMode = global::DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.RowAutoHeight = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowFooter = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupedColumns = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupPanel = false;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowPreviewRowLines = global::DevExpress.Utils.DefaultBoolean.False;
            this.gridView_PopupContainerEdit_ProductCode.RowHeight = 30;
            this.gridView_PopupContainerEdit_ProductCode.CustomColumnDisplayText += new global::DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText);
            this.gridView_PopupContainerEdit_ProductCode.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.gridView_PopupContainerEdit_ProductCode_KeyDown);
            this.gridView_PopupContainerEdit_ProductCode.DoubleClick += new global::System.EventHandler(this.gridView_PopupContainerEdit_ProductCode_DoubleClick);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.textEdit_ProductCodeInpopupContainerControlProductCode);
            this.panelControl2.Controls.Add(this.labelControl_ProductCodeInpopupContainerControlProductCode);
            this.panelControl2.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new global::System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new global::System.Drawing.Size(606, 62);
            this.panelControl2.TabIndex = 15;
            // 
            // radioGroup_InnerSearchTypeInPartialName
            // 
            toolTipTitleItem10.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("resource.Image6")));
            toolTipTitleItem10.Text = "نکته :";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "اگر میخواهید تمام کلمات با هم باشند گزینه AND را انتخاب نمایید\r\nو در غیر اینصورت گزینه OR را انتخاب نمایید .";
            toolTipTitleItem11.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("resource.Image7")));
            toolTipTitleItem11.LeftIndent = 6;
            toolTipTitleItem11.Text = "راهنمایی";
            superToolTip12.Items.Add(toolTipTitleItem10);
            superToolTip12.Items.Add(toolTipItem13);
            superToolTip12.Items.Add(toolTipSeparatorItem5);
            superToolTip12.Items.Add(toolTipTitleItem11);
            // 
            // labelControl2
            // 
            // 
            // labelControl1
            // 
            // 
            // textEdit_ProductCodeInpopupContainerControlProductName
            // 
            // 
            // labelControl_ProductCodeInpopupContainerControlProductName
            // 
            // 
            // textEdit_ProductCodeInpopupContainerControlProductCode
            // 
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Location = new global::System.Drawing.Point(261, 14);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Name = "textEdit_ProductCodeInpopupContainerControlProductCode";
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Size = new global::System.Drawing.Size(209, 20);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.TabIndex = 0;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown);
            // 
            // labelControl_ProductCodeInpopupContainerControlProductCode
            // 
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Options.UseFont = true;
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Location = new global::System.Drawing.Point(476, 17);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Name = "labelControl_ProductCodeInpopupContainerControlProductCode";
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Size = new global::System.Drawing.Size(88, 13);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.TabIndex = 12;
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
            // 
            // panelControl1
            // 
            // 
            // simpleButton_PopupContainerEdit_ProductCode_Taeed
            // 
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image")));
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Location = new global::System.Drawing.Point(5, 7);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Margin = new global::System.Windows.Forms.Padding(3, 5, 3, 5);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Name = "simpleButton_PopupContainerEdit_ProductCode_Taeed";
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Size = new global::System.Drawing.Size(145, 39);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.TabIndex = 2;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Text = "تایید  F3";
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Click += new global::System.EventHandler(this.simpleButton_PopupContainerEdit_ProductCode_Taeed_Click);
            // 
            // alertControl_Message
            // 
            // 
            // BranchSefareshForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupContainerControl_ProductCode);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl_BottomInvoice);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "BranchSefareshForm";
            this.Text = "BranchSefareshForm";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.panelControl_BottomInvoice, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Controls.SetChildIndex(this.popupContainerControl_ProductCode, 0);
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl_BottomInvoice)).EndInit();
            this.panelControl_BottomInvoice.ResumeLayout(false);
            this.panelControl_BottomInvoice.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel_ProductMenu.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerControl_ProductMenu)).EndInit();
            this.splitContainerControl_ProductMenu.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Category)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Sarbarg)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.popupContainerControl_ProductCode)).EndInit();
            this.popupContainerControl_ProductCode.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.gridControl_PopupContainerEdit_ProductCode)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView_PopupContainerEdit_ProductCode)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties)).EndInit();
            // 
            // the order's header: its number, date and description, in a panel docked on top
            // 
            this.barStaticItem_TitleText = new global::DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem_DiscountSatriForooshInAyyam = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetProductListFromMarkaz = new global::DevExpress.XtraBars.BarButtonItem();
            this.dockPanel1 = new global::DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new global::DevExpress.XtraBars.Docking.ControlContainer();
            this.panelControl3 = new global::DevExpress.XtraEditors.PanelControl();
            this.labelControl_BranchSefareshNumber = new global::DevExpress.XtraEditors.LabelControl();
            this.textEdit_BranchSefareshNumber = new global::DevExpress.XtraEditors.TextEdit();
            this.simpleButton_GetLastInvoiceNumber = new global::DevExpress.XtraEditors.SimpleButton();
            this.labelControl_BranchSefareshDate = new global::DevExpress.XtraEditors.LabelControl();
            this.dateEdit_BranchSefareshDate = new global::DevExpress.XtraEditors.DateEdit();
            this.labelControl_Description = new global::DevExpress.XtraEditors.LabelControl();
            this.textEdit_Description = new global::DevExpress.XtraEditors.TextEdit();
            this.checkEdit_PrintInvoice = new global::DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_Attachment = new global::DevExpress.XtraEditors.SimpleButton();
            this.stiReport_BranchSefaresh = new global::Stimulsoft.Report.StiReport();
            this.branchSefaresh_DataSet1 = new global::Welvevik.WinUI.Forms.stiDataSet.BranchSefaresh_DataSet();
            this.stiReportDataSource1 = new global::Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات سفارش", this.branchSefaresh_DataSet1);
            this.stiReportDataSource2 = new global::Stimulsoft.Report.Design.StiReportDataSource("branchSefaresh_DataSet1", this.branchSefaresh_DataSet1);
            this.barStaticItem_TitleText.Caption = "سفارش شعبه";
            this.barStaticItem_TitleText.Name = "barStaticItem_TitleText";
            this.barButtonItem_DiscountSatriForooshInAyyam.Caption = "تخفیف سطری فروش در ایام";
            this.barButtonItem_DiscountSatriForooshInAyyam.Name = "barButtonItem_DiscountSatriForooshInAyyam";
            this.barButtonItem_GetProductListFromMarkaz.Caption = "دریافت لیست کالا از مرکز";
            this.barButtonItem_GetProductListFromMarkaz.Name = "barButtonItem_GetProductListFromMarkaz";
            this.barManager1.Items.AddRange(new global::DevExpress.XtraBars.BarItem[] {
            this.barStaticItem_TitleText,
            this.barButtonItem_DiscountSatriForooshInAyyam,
            this.barButtonItem_GetProductListFromMarkaz});
            this.labelControl_BranchSefareshNumber.Name = "labelControl_BranchSefareshNumber";
            this.labelControl_BranchSefareshNumber.Text = "شماره سفارش :";
            this.labelControl_BranchSefareshNumber.Location = new global::System.Drawing.Point(890, 12);
            this.textEdit_BranchSefareshNumber.Name = "textEdit_BranchSefareshNumber";
            this.textEdit_BranchSefareshNumber.Location = new global::System.Drawing.Point(760, 9);
            this.textEdit_BranchSefareshNumber.Size = new global::System.Drawing.Size(120, 20);
            this.simpleButton_GetLastInvoiceNumber.Name = "simpleButton_GetLastInvoiceNumber";
            this.simpleButton_GetLastInvoiceNumber.Text = "آخرین شماره";
            this.simpleButton_GetLastInvoiceNumber.Location = new global::System.Drawing.Point(660, 7);
            this.simpleButton_GetLastInvoiceNumber.Size = new global::System.Drawing.Size(90, 24);
            this.labelControl_BranchSefareshDate.Name = "labelControl_BranchSefareshDate";
            this.labelControl_BranchSefareshDate.Text = "تاریخ سفارش :";
            this.labelControl_BranchSefareshDate.Location = new global::System.Drawing.Point(560, 12);
            this.dateEdit_BranchSefareshDate.Name = "dateEdit_BranchSefareshDate";
            this.dateEdit_BranchSefareshDate.Location = new global::System.Drawing.Point(430, 9);
            this.dateEdit_BranchSefareshDate.Size = new global::System.Drawing.Size(120, 20);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Text = "توضیحات :";
            this.labelControl_Description.Location = new global::System.Drawing.Point(890, 42);
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Location = new global::System.Drawing.Point(430, 39);
            this.textEdit_Description.Size = new global::System.Drawing.Size(450, 20);
            this.checkEdit_PrintInvoice.Name = "checkEdit_PrintInvoice";
            this.checkEdit_PrintInvoice.Properties.Caption = "چاپ سفارش پس از ثبت";
            this.checkEdit_PrintInvoice.Location = new global::System.Drawing.Point(250, 9);
            this.checkEdit_PrintInvoice.Size = new global::System.Drawing.Size(160, 20);
            this.simpleButton_Attachment.Name = "simpleButton_Attachment";
            this.simpleButton_Attachment.Text = "پیوستها";
            this.simpleButton_Attachment.Location = new global::System.Drawing.Point(300, 37);
            this.simpleButton_Attachment.Size = new global::System.Drawing.Size(110, 24);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Controls.Add(this.labelControl_BranchSefareshNumber);
            this.panelControl3.Controls.Add(this.textEdit_BranchSefareshNumber);
            this.panelControl3.Controls.Add(this.simpleButton_GetLastInvoiceNumber);
            this.panelControl3.Controls.Add(this.labelControl_BranchSefareshDate);
            this.panelControl3.Controls.Add(this.dateEdit_BranchSefareshDate);
            this.panelControl3.Controls.Add(this.labelControl_Description);
            this.panelControl3.Controls.Add(this.textEdit_Description);
            this.panelControl3.Controls.Add(this.checkEdit_PrintInvoice);
            this.panelControl3.Controls.Add(this.simpleButton_Attachment);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Controls.Add(this.panelControl3);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Text = "سربرگ";
            this.dockPanel1.Controls.Add(this.dockPanel2_Container);
            this.dockPanel1.Dock = global::DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.OriginalSize = new global::System.Drawing.Size(200, 95);
            this.dockPanel1.Size = new global::System.Drawing.Size(1012, 95);
            this.dockPanel1.Options.ShowCloseButton = false;
            this.stiReport_BranchSefaresh.ReportName = "BranchSefaresh";
            this.stiReport_BranchSefaresh.Dictionary.DataSources.Add(this.stiReportDataSource1);
            this.Controls.Add(this.dockPanel1);
            this.gridControl1.BringToFront();
            this.FormClosed += this.BranchSefareshForm_FormClosed;
            this.FormClosing += this.BranchSefareshForm_FormClosing;
            this.Load += this.BranchSefareshForm_Load;
            this.barButtonItem_GetProductListFromMarkaz.ItemClick += this.barButtonItem_GetProductListFromMarkaz_ItemClick;
            this.barButtonItem_PrintBarcodeListi.ItemClick += this.barButtonItem_PrintBarcodeListi_ItemClick;
            this.barButtonItem_PrintBarcode.ItemClick += this.barButtonItem_PrintBarcode_ItemClick;
            this.simpleButton_Attachment.Click += this.simpleButton_Attachment_Click;
            this.simpleButton_GetLastInvoiceNumber.Click += this.simpleButton_GetLastInvoiceNumber_Click;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
