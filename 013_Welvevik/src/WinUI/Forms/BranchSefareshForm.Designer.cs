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
            this.simpleButton_Taeed.DialogResult = global::System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.Click += new global::System.EventHandler(this.simpleButton_Taeed_Click);
            this.panelControl_BottomInvoice.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.dockManager1.Form = this;
            this.dockPanel_ProductMenu.Controls.Add(this.dockPanel1_Container);
            this.dockPanel_ProductMenu.Dock = global::DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel_ProductMenu.Visibility = global::DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            this.dockPanel1_Container.Controls.Add(this.splitContainerControl_ProductMenu);
            this.splitContainerControl_ProductMenu.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_ProductMenu.Panel1.Controls.Add(this.xtraTabControl_Category);
            this.splitContainerControl_ProductMenu.Panel2.Controls.Add(this.xtraTabControl_Sarbarg);
            this.splitContainerControl_ProductMenu.SplitterPositionChanged += new global::System.EventHandler(this.splitContainerControl_ProductMenu_SplitterPositionChanged);
            this.xtraTabControl_Category.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_Category.SelectedPageChanged += new global::DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_Category_SelectedPageChanged);
            this.xtraTabControl_Sarbarg.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.popupMenu1.Manager = this.barManager1;
            this.barSubItem_EstelamPrice.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceF),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceK)});
            this.barButtonItem_EstelamPriceF.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_EstelamPriceF.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceF_ItemClick);
            this.barButtonItem_EstelamPriceK.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.K | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_EstelamPriceK.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceK_ItemClick);
            this.barButtonItem_DelOneRow.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F4);
            this.barButtonItem_DelOneRow.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelOneRow_ItemClick);
            this.barButtonItem_DelAllRow.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F8);
            this.barButtonItem_DelAllRow.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelAllRow_ItemClick);
            this.barSubItem_ReplaceRow.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoFirstRow),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoLastRow),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoCustomRow),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoveUp),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoveDown)});
            this.barButtonItem_GotoFirstRow.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.A | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_GotoFirstRow.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoFirstRow_ItemClick);
            this.barButtonItem_GotoLastRow.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.Z | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_GotoLastRow.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoLastRow_ItemClick);
            this.barButtonItem_GotoCustomRow.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.C | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_GotoCustomRow.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoCustomRow_ItemClick);
            this.barButtonItem_MoveUp.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.RButton | global::System.Windows.Forms.Keys.MButton | global::System.Windows.Forms.Keys.Space | global::System.Windows.Forms.Keys.Alt);
            this.barButtonItem_MoveUp.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MoveUp_ItemClick);
            this.barButtonItem_MoveDown.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.Back | global::System.Windows.Forms.Keys.Space | global::System.Windows.Forms.Keys.Alt);
            this.barButtonItem_MoveDown.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MoveDown_ItemClick);
            this.barButtonItem_SoftwareSetting.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.S | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_SoftwareSetting.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SoftwareSetting_ItemClick);
            this.barButtonItem_PrintBarcode.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.B | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_ChangeSpecificationOfProduct.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F5);
            this.barButtonItem_ChangeSpecificationOfProduct.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ChangeSpecificationOfProduct_ItemClick);
            this.barButtonItem_DefineInOtherAnbar.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DefineInOtherAnbar_ItemClick);
            this.barButtonItem_Calculator.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.H | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_Calculator.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Calculator_ItemClick);
            this.barButtonItem_Kardex.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F3 | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_Kardex.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Kardex_ItemClick);
            this.barButtonItem_DelRowComment.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F4 | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_DelRowComment.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelRowComment_ItemClick);
            this.barSubItem_ColumnValueChange.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_FewColChange),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PriceValueChange),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TakhfifPercentChange),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TakhfifValueChange),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeDarsadasiFewCol)});
            this.barButtonItem_FewColChange.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F8 | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_FewColChange.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_FewColChange_ItemClick);
            this.barButtonItem_PriceValueChange.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F9 | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_PriceValueChange.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PriceValueChange_ItemClick);
            this.barButtonItem_TakhfifPercentChange.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F10 | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_TakhfifPercentChange.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_TakhfifPercentChange_ItemClick);
            this.barButtonItem_TakhfifValueChange.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F11 | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_TakhfifValueChange.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_TakhfifValueChange_ItemClick);
            this.barButtonItem_ChangeDarsadasiFewCol.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F12 | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_ChangeDarsadasiFewCol.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ChangeDarsadasiFewCol_ItemClick);
            this.barButtonItem_GetProductCodeFromTextFile.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.Q | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_GetProductCodeFromTextFile.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GetProductCodeFromTextFile_ItemClick);
            this.barButtonItem_GetProductListFromExcellFile.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.E | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_GetProductListFromExcellFile.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GetProductListFromExcellFile_ItemClick);
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.T | global::System.Windows.Forms.Keys.Control);
            this.barManager1.AllowCustomization = false;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.StatusBar = this.bar1;
            this.bar1.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barCheckItem_AutoFilterRow.CheckedChanged += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_AutoFilterRow_CheckedChanged);
            this.barCheckItem_FindPanel.CheckedChanged += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_FindPanel_CheckedChanged);
            this.barCheckItem_GroupPanel.CheckedChanged += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_GroupPanel_CheckedChanged);
            this.barButtonItem_RestoreToDefault.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            this.barButtonItem_PreviewGrid.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PreviewGrid_ItemClick);
            this.barButtonItem_Font.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Font_ItemClick);
            this.barStaticItem_UserName.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            this.barButtonItem_PreInvoiceToInvoice.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.P | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.A | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_SelectFromListMenu.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F5 | global::System.Windows.Forms.Keys.Shift);
            this.barButtonItem_SelectVaseteh.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F9 | global::System.Windows.Forms.Keys.Control);
            this.barSubItem3.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem22),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem23),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem24),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem25)});
            this.gridControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsView.NewItemRowPosition = global::DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.CustomDrawRowIndicator += new global::DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomDrawFooterCell += new global::DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.PopupMenuShowing += new global::DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.ShownEditor += new global::System.EventHandler(this.gridView1_ShownEditor);
            this.gridView1.FocusedColumnChanged += new global::DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView1_FocusedColumnChanged);
            this.gridView1.CustomColumnDisplayText += new global::DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.popupContainerControl_ProductCode.Controls.Add(this.gridControl_PopupContainerEdit_ProductCode);
            this.popupContainerControl_ProductCode.Controls.Add(this.panelControl2);
            this.popupContainerControl_ProductCode.Size = new global::System.Drawing.Size(597, 247);
            this.gridControl_PopupContainerEdit_ProductCode.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gridControl_PopupContainerEdit_ProductCode.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            this.gridControl_PopupContainerEdit_ProductCode.MainView = this.gridView_PopupContainerEdit_ProductCode;
            this.gridControl_PopupContainerEdit_ProductCode.MenuManager = this.barManager1;
            this.gridControl_PopupContainerEdit_ProductCode.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_PopupContainerEdit_ProductCode});
            this.gridView_PopupContainerEdit_ProductCode.GridControl = this.gridControl_PopupContainerEdit_ProductCode;
            this.gridView_PopupContainerEdit_ProductCode.OptionsBehavior.Editable = false;
            this.gridView_PopupContainerEdit_ProductCode.OptionsBehavior.ReadOnly = true;
            this.gridView_PopupContainerEdit_ProductCode.CustomColumnDisplayText += new global::DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText);
            this.gridView_PopupContainerEdit_ProductCode.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.gridView_PopupContainerEdit_ProductCode_KeyDown);
            this.gridView_PopupContainerEdit_ProductCode.DoubleClick += new global::System.EventHandler(this.gridView_PopupContainerEdit_ProductCode_DoubleClick);
            this.panelControl2.Controls.Add(this.textEdit_ProductCodeInpopupContainerControlProductCode);
            this.panelControl2.Controls.Add(this.labelControl_ProductCodeInpopupContainerControlProductCode);
            this.panelControl2.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Size = new global::System.Drawing.Size(597, 52);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Click += new global::System.EventHandler(this.simpleButton_PopupContainerEdit_ProductCode_Taeed_Click);
            this.Controls.Add(this.popupContainerControl_ProductCode);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl_BottomInvoice);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "BranchSefareshForm";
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
            this.barManager1.Items.AddRange(new global::DevExpress.XtraBars.BarItem[] {
            this.barStaticItem_TitleText,
            this.barButtonItem_DiscountSatriForooshInAyyam,
            this.barButtonItem_GetProductListFromMarkaz});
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
            this.dockPanel2_Container.Controls.Add(this.panelControl3);
            this.dockPanel1.Controls.Add(this.dockPanel2_Container);
            this.dockPanel1.Dock = global::DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.stiReport_BranchSefaresh.ReportName = "BranchSefaresh";
            this.stiReport_BranchSefaresh.Dictionary.DataSources.Add(this.stiReportDataSource1);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.dockPanel_ProductMenu);
            this.gridControl1.BringToFront();
            this.FormClosed += this.BranchSefareshForm_FormClosed;
            this.FormClosing += this.BranchSefareshForm_FormClosing;
            this.Load += this.BranchSefareshForm_Load;
            this.barButtonItem_GetProductListFromMarkaz.ItemClick += this.barButtonItem_GetProductListFromMarkaz_ItemClick;
            this.barButtonItem_PrintBarcodeListi.ItemClick += this.barButtonItem_PrintBarcodeListi_ItemClick;
            this.barButtonItem_PrintBarcode.ItemClick += this.barButtonItem_PrintBarcode_ItemClick;
            this.simpleButton_Attachment.Click += this.simpleButton_Attachment_Click;
            this.simpleButton_Enseraf.Click += this.simpleButton_Enseraf_Click;
            this.simpleButton_GetLastInvoiceNumber.Click += this.simpleButton_GetLastInvoiceNumber_Click;
            InvoiceDesignerCaptions.Set(this);
            this.barButtonItem_GetProductListFromExcellFile.Caption = "فراخوانی اقلام فاکتور از فایل اکسل";
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.Caption = "فراخوانی اقلام از فایل متنی";
            this.barButtonItem_PrintOfTicketDiscountList.Caption = "چاپ گروهی برگه تخفیف کالا";
            this.bar1.Text = "نوار وضعیت";
            this.barCheckItem_AutoFilterRow.Caption = "سطر فیلتر خودکار";
            this.barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            this.barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            this.barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            this.barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            this.barButtonItem_Font.Caption = "فونت جدول";
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.Caption = "تبدیل سفارش بازاریاب به فاکتور فروش";
            this.barButtonItem_SelectVaseteh.Caption = "انتخاب واسطه برای فاکتور ";
            this.barButtonItem_GetInvoiceItemFromProductOrder.Caption = "فراخوانی اقلام از ثبت سفارشات";
            this.barButtonItem_GardeshMazadKasriItem.Caption = "گزارش کاردکس مازاد و کسری کالا";
            this.barButtonItem_LoadFromSefareshChap.Caption = "فراخوانی سفارش چاپخانه";
            this.barButtonItem_DiscountSatriForooshInAyyam.Caption = "تخفیف سطری فروش در ایام";
            this.barButtonItem_GetProductListFromMarkaz.Caption = "دریافت لیست کالا از مرکز";
            this.labelControl_BranchSefareshNumber.Text = "شماره سفارش :";
            this.simpleButton_GetLastInvoiceNumber.Text = "آخرین شماره";
            this.labelControl_BranchSefareshDate.Text = "تاریخ سفارش :";
            this.dateEdit_BranchSefareshDate.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_BranchSefareshDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_BranchSefareshDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.labelControl_Description.Text = "توضیحات :";
            this.checkEdit_PrintInvoice.Properties.Caption = "چاپ سفارش پس از ثبت";
            this.simpleButton_Attachment.Text = "پیوستها";
            this.dockPanel1.Text = "سربرگ";
            DesignerParts.NameFields(this);
            DesignerParts.Flow(this.panelControl2, this.panelControl3);
        }

        #endregion
    }
}
