namespace Welvevik.WinUI.Forms
{
    partial class InvoicePForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoicePForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanel_ProductMenu = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.splitContainerControl_ProductMenu = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl_Category = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabControl_Sarbarg = new DevExpress.XtraTab.XtraTabControl();
            this.imageList_Menu = new System.Windows.Forms.ImageList(this.components);
            this.hideContainerBottom = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanel_BottomInvoice = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lookUpEdit_Vaseteh = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_Vaseteh = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_VasetehCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_VasetehCode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_VasetehCode = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_Vaseteh = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_Porsant = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Porsant = new DevExpress.XtraEditors.LabelControl();
            this.dockPanel_TopInvoice = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_User = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_InvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_InvoiceNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_User = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CustomerMandehTashkhis = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CustomerMandeh = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_InvoiceDate = new DevExpress.XtraEditors.DateEdit();
            this.textEdit_CustomerMandeh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_InvoiceDate = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_CustomerCode = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_OfficeTel = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_OfficeMobile = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Address = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Address = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_OfficeMobile = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CustomerCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CustomerCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_OfficeTel = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Customer = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Customer = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Invoice = new DevExpress.XtraEditors.GroupControl();
            this.popupContainerControl_ProductCode = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridControl_PopupContainerEdit_ProductCode = new DevExpress.XtraGrid.GridControl();
            this.gridView_PopupContainerEdit_ProductCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barCheckItem_AutoFilterRow = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_FindPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_GroupPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Font = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem_TitleText = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_Today = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_UserName = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem_PreInvoiceToInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_ConvertAndroidInvoiceToInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_EstelamPrice = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_EstelamPriceF = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstelamPriceK = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstelamPriceFCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstelamPriceKCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SelectFromListMenu = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelOneRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelAllRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SoftwareSetting = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrintBarcode = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ChangeSpecificationOfProduct = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DefineInOtherAnbar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Calculator = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Kardex = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetProductCodeFromTextFile = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_ReplaceRow = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_GotoFirstRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GotoLastRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GotoCustomRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoveUp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoveDown = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_ColumnValueChange = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_FewColChange = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PriceValueChange = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_TakhfifPercentChange = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_TakhfifValueChange = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ChangeDarsadasiFewCol = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrintBarcodeListi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetInvoiceItemFromProductOrder = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GardeshMazadKasriItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Sabegheh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DecreaseFewInvoiceItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoienOfCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelRowComment = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RefreshProducts = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_RestoreFrom = new DevExpress.XtraBars.BarSubItem();
            this.barHeaderItem_FromInvoice = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem_RestoreFromInvoiceP = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromInvoiceF = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromInvoiceY = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromInvoiceK = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromInvoiceX = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromInvoiceZ = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromInvoiceQ = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromProductOrder = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem_RestoreFromFile = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem_RestoreFromTextFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromExcellFile = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem_Memory = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem_RestoreFromMemory = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SelectFromProductList = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.radioGroup_InnerSearchTypeInPartialName = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ProductCodeInpopupContainerControlProductName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductCodeInpopupContainerControlProductName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ProductCodeInpopupContainerControlProductCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductCodeInpopupContainerControlProductCode = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl_BottomInvoice = new DevExpress.XtraEditors.PanelControl();
            this.buttonEdit_InvoiceDescription = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl_InvoiceDescription = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_PrintInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.toolTipController_MenuButtons = new DevExpress.Utils.ToolTipController(this.components);
            this.stiReport_InvoiceP = new Stimulsoft.Report.StiReport();
            this.invoiceP_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.InvoiceP_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جداول پیش فاکتور", this.invoiceP_DataSet1);
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.alertControl_Message = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.checkEdit_SendSMS = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerRight.SuspendLayout();
            this.dockPanel_ProductMenu.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_ProductMenu)).BeginInit();
            this.splitContainerControl_ProductMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Category)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Sarbarg)).BeginInit();
            this.hideContainerBottom.SuspendLayout();
            this.dockPanel_BottomInvoice.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Vaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Porsant.Properties)).BeginInit();
            this.dockPanel_TopInvoice.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerMandeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Invoice)).BeginInit();
            this.groupControl_Invoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_ProductCode)).BeginInit();
            this.popupContainerControl_ProductCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PopupContainerEdit_ProductCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PopupContainerEdit_ProductCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_InnerSearchTypeInPartialName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_BottomInvoice)).BeginInit();
            this.panelControl_BottomInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_InvoiceDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceP_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SendSMS.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.checkEdit_SendSMS);
            this.panelControl_Bottom.Controls.Add(this.checkEdit_PrintInvoice);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 460);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(909, 64);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.checkEdit_PrintInvoice, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.checkEdit_SendSMS, 0);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight,
            this.hideContainerBottom});
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel_TopInvoice});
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
            this.hideContainerRight.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.hideContainerRight.Controls.Add(this.dockPanel_ProductMenu);
            this.hideContainerRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.hideContainerRight.Location = new System.Drawing.Point(909, 0);
            this.hideContainerRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hideContainerRight.Name = "hideContainerRight";
            this.hideContainerRight.Size = new System.Drawing.Size(20, 543);
            // 
            // dockPanel_ProductMenu
            // 
            this.dockPanel_ProductMenu.Controls.Add(this.dockPanel2_Container);
            this.dockPanel_ProductMenu.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel_ProductMenu.ID = new System.Guid("4b39daf1-7caa-4a66-8f64-593e3d1acc53");
            this.dockPanel_ProductMenu.Location = new System.Drawing.Point(0, 0);
            this.dockPanel_ProductMenu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel_ProductMenu.Name = "dockPanel_ProductMenu";
            this.dockPanel_ProductMenu.Options.AllowDockBottom = false;
            this.dockPanel_ProductMenu.Options.AllowDockFill = false;
            this.dockPanel_ProductMenu.Options.AllowDockTop = false;
            this.dockPanel_ProductMenu.Options.AllowFloating = false;
            this.dockPanel_ProductMenu.Options.FloatOnDblClick = false;
            this.dockPanel_ProductMenu.Options.ShowCloseButton = false;
            this.dockPanel_ProductMenu.OriginalSize = new System.Drawing.Size(298, 200);
            this.dockPanel_ProductMenu.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel_ProductMenu.SavedIndex = 1;
            this.dockPanel_ProductMenu.Size = new System.Drawing.Size(298, 524);
            this.dockPanel_ProductMenu.Text = "منوی کالا";
            this.dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.splitContainerControl_ProductMenu);
            this.dockPanel2_Container.Location = new System.Drawing.Point(5, 23);
            this.dockPanel2_Container.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(289, 497);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // splitContainerControl_ProductMenu
            // 
            this.splitContainerControl_ProductMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_ProductMenu.Horizontal = false;
            this.splitContainerControl_ProductMenu.Location = new System.Drawing.Point(0, 0);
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
            this.splitContainerControl_ProductMenu.Size = new System.Drawing.Size(289, 497);
            this.splitContainerControl_ProductMenu.SplitterPosition = 81;
            this.splitContainerControl_ProductMenu.TabIndex = 5;
            this.splitContainerControl_ProductMenu.SplitterPositionChanged += new System.EventHandler(this.splitContainerControl_ProductMenu_SplitterPositionChanged);
            // 
            // xtraTabControl_Category
            // 
            this.xtraTabControl_Category.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabControl_Category.Appearance.Options.UseFont = true;
            this.xtraTabControl_Category.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabControl_Category.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl_Category.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Category.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Category.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabControl_Category.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl_Category.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_Category.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl_Category.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl_Category.Name = "xtraTabControl_Category";
            this.xtraTabControl_Category.Size = new System.Drawing.Size(289, 81);
            this.xtraTabControl_Category.TabIndex = 2;
            this.xtraTabControl_Category.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_Category_SelectedPageChanged);
            // 
            // xtraTabControl_Sarbarg
            // 
            this.xtraTabControl_Sarbarg.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabControl_Sarbarg.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl_Sarbarg.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Sarbarg.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Sarbarg.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabControl_Sarbarg.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl_Sarbarg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_Sarbarg.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl_Sarbarg.Images = this.imageList_Menu;
            this.xtraTabControl_Sarbarg.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl_Sarbarg.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.xtraTabControl_Sarbarg.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl_Sarbarg.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl_Sarbarg.Name = "xtraTabControl_Sarbarg";
            this.xtraTabControl_Sarbarg.Size = new System.Drawing.Size(289, 411);
            this.xtraTabControl_Sarbarg.TabIndex = 3;
            // 
            // imageList_Menu
            // 
            this.imageList_Menu.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList_Menu.ImageSize = new System.Drawing.Size(125, 125);
            this.imageList_Menu.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // hideContainerBottom
            // 
            this.hideContainerBottom.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.hideContainerBottom.Controls.Add(this.dockPanel_BottomInvoice);
            this.hideContainerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hideContainerBottom.Location = new System.Drawing.Point(0, 524);
            this.hideContainerBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hideContainerBottom.Name = "hideContainerBottom";
            this.hideContainerBottom.Size = new System.Drawing.Size(909, 19);
            // 
            // dockPanel_BottomInvoice
            // 
            this.dockPanel_BottomInvoice.Controls.Add(this.controlContainer1);
            this.dockPanel_BottomInvoice.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel_BottomInvoice.ID = new System.Guid("84192d67-aabb-4be6-80b3-5fee6f1dc3c9");
            this.dockPanel_BottomInvoice.Location = new System.Drawing.Point(0, 0);
            this.dockPanel_BottomInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel_BottomInvoice.Name = "dockPanel_BottomInvoice";
            this.dockPanel_BottomInvoice.Options.AllowDockAsTabbedDocument = false;
            this.dockPanel_BottomInvoice.Options.AllowDockFill = false;
            this.dockPanel_BottomInvoice.Options.AllowDockLeft = false;
            this.dockPanel_BottomInvoice.Options.AllowDockRight = false;
            this.dockPanel_BottomInvoice.Options.AllowFloating = false;
            this.dockPanel_BottomInvoice.Options.FloatOnDblClick = false;
            this.dockPanel_BottomInvoice.Options.ShowCloseButton = false;
            this.dockPanel_BottomInvoice.OriginalSize = new System.Drawing.Size(200, 137);
            this.dockPanel_BottomInvoice.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel_BottomInvoice.SavedIndex = 1;
            this.dockPanel_BottomInvoice.Size = new System.Drawing.Size(909, 137);
            this.dockPanel_BottomInvoice.Text = "مشخصات انتهایی فاکتور";
            this.dockPanel_BottomInvoice.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.lookUpEdit_Vaseteh);
            this.controlContainer1.Controls.Add(this.simpleButton_Vaseteh);
            this.controlContainer1.Controls.Add(this.labelControl_VasetehCode);
            this.controlContainer1.Controls.Add(this.textEdit_VasetehCode);
            this.controlContainer1.Controls.Add(this.simpleButton_VasetehCode);
            this.controlContainer1.Controls.Add(this.checkEdit_Vaseteh);
            this.controlContainer1.Controls.Add(this.textEdit_Porsant);
            this.controlContainer1.Controls.Add(this.labelControl_Porsant);
            this.controlContainer1.Location = new System.Drawing.Point(4, 24);
            this.controlContainer1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(901, 109);
            this.controlContainer1.TabIndex = 0;
            // 
            // lookUpEdit_Vaseteh
            // 
            this.lookUpEdit_Vaseteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_Vaseteh.Location = new System.Drawing.Point(647, 19);
            this.lookUpEdit_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Vaseteh.Name = "lookUpEdit_Vaseteh";
            this.lookUpEdit_Vaseteh.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lookUpEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Vaseteh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Vaseteh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Vaseteh.Size = new System.Drawing.Size(160, 20);
            this.lookUpEdit_Vaseteh.TabIndex = 36;
            this.lookUpEdit_Vaseteh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Vaseteh_QueryPopUp);
            this.lookUpEdit_Vaseteh.EditValueChanged += new System.EventHandler(this.lookUpEdit_Vaseteh_EditValueChanged);
            this.lookUpEdit_Vaseteh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Vaseteh_KeyPress);
            // 
            // simpleButton_Vaseteh
            // 
            this.simpleButton_Vaseteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Vaseteh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Vaseteh.Appearance.Options.UseFont = true;
            this.simpleButton_Vaseteh.Location = new System.Drawing.Point(613, 19);
            this.simpleButton_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Vaseteh.Name = "simpleButton_Vaseteh";
            this.simpleButton_Vaseteh.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_Vaseteh.TabIndex = 37;
            this.simpleButton_Vaseteh.Text = "...";
            this.simpleButton_Vaseteh.Click += new System.EventHandler(this.simpleButton_Vaseteh_Click);
            // 
            // labelControl_VasetehCode
            // 
            this.labelControl_VasetehCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_VasetehCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_VasetehCode.Appearance.Options.UseFont = true;
            this.labelControl_VasetehCode.Location = new System.Drawing.Point(813, 46);
            this.labelControl_VasetehCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_VasetehCode.Name = "labelControl_VasetehCode";
            this.labelControl_VasetehCode.Size = new System.Drawing.Size(54, 13);
            this.labelControl_VasetehCode.TabIndex = 38;
            this.labelControl_VasetehCode.Text = "کد واسطه :";
            // 
            // textEdit_VasetehCode
            // 
            this.textEdit_VasetehCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_VasetehCode.Location = new System.Drawing.Point(648, 44);
            this.textEdit_VasetehCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_VasetehCode.Name = "textEdit_VasetehCode";
            this.textEdit_VasetehCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_VasetehCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_VasetehCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_VasetehCode.Properties.MaxLength = 15;
            this.textEdit_VasetehCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_VasetehCode.Size = new System.Drawing.Size(159, 20);
            this.textEdit_VasetehCode.TabIndex = 39;
            this.textEdit_VasetehCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_VasetehCode_KeyDown);
            // 
            // simpleButton_VasetehCode
            // 
            this.simpleButton_VasetehCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_VasetehCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_VasetehCode.Appearance.Options.UseFont = true;
            this.simpleButton_VasetehCode.Location = new System.Drawing.Point(613, 44);
            this.simpleButton_VasetehCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_VasetehCode.Name = "simpleButton_VasetehCode";
            this.simpleButton_VasetehCode.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_VasetehCode.TabIndex = 40;
            this.simpleButton_VasetehCode.Text = "...";
            this.simpleButton_VasetehCode.Click += new System.EventHandler(this.simpleButton_VasetehCode_Click);
            // 
            // checkEdit_Vaseteh
            // 
            this.checkEdit_Vaseteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_Vaseteh.Location = new System.Drawing.Point(809, 20);
            this.checkEdit_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Vaseteh.Name = "checkEdit_Vaseteh";
            this.checkEdit_Vaseteh.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Vaseteh.Properties.AutoWidth = true;
            this.checkEdit_Vaseteh.Properties.Caption = "واسطه :";
            this.checkEdit_Vaseteh.Size = new System.Drawing.Size(62, 19);
            this.checkEdit_Vaseteh.TabIndex = 41;
            this.checkEdit_Vaseteh.CheckedChanged += new System.EventHandler(this.checkEdit_Vaseteh_CheckedChanged);
            // 
            // textEdit_Porsant
            // 
            this.textEdit_Porsant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Porsant.EditValue = "0";
            this.textEdit_Porsant.Location = new System.Drawing.Point(391, 20);
            this.textEdit_Porsant.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Porsant.Name = "textEdit_Porsant";
            this.textEdit_Porsant.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_Porsant.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_Porsant.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Porsant.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Porsant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Porsant.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Porsant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Porsant.Properties.Mask.BeepOnError = true;
            this.textEdit_Porsant.Properties.Mask.EditMask = "N0";
            this.textEdit_Porsant.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Porsant.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Porsant.Properties.MaxLength = 13;
            this.textEdit_Porsant.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Porsant.Size = new System.Drawing.Size(117, 20);
            this.textEdit_Porsant.TabIndex = 42;
            this.textEdit_Porsant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Porsant_KeyPress);
            // 
            // labelControl_Porsant
            // 
            this.labelControl_Porsant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Porsant.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Porsant.Appearance.Options.UseFont = true;
            this.labelControl_Porsant.Location = new System.Drawing.Point(512, 22);
            this.labelControl_Porsant.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Porsant.Name = "labelControl_Porsant";
            this.labelControl_Porsant.Size = new System.Drawing.Size(69, 13);
            this.labelControl_Porsant.TabIndex = 43;
            this.labelControl_Porsant.Text = "مبلغ پورسانت :";
            // 
            // dockPanel_TopInvoice
            // 
            this.dockPanel_TopInvoice.Controls.Add(this.dockPanel1_Container);
            this.dockPanel_TopInvoice.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel_TopInvoice.ID = new System.Guid("51345b01-51b1-46fe-9f6d-16b5381ed5e5");
            this.dockPanel_TopInvoice.Location = new System.Drawing.Point(0, 0);
            this.dockPanel_TopInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel_TopInvoice.Name = "dockPanel_TopInvoice";
            this.dockPanel_TopInvoice.Options.AllowDockBottom = false;
            this.dockPanel_TopInvoice.Options.AllowDockFill = false;
            this.dockPanel_TopInvoice.Options.AllowDockLeft = false;
            this.dockPanel_TopInvoice.Options.AllowDockRight = false;
            this.dockPanel_TopInvoice.Options.AllowFloating = false;
            this.dockPanel_TopInvoice.Options.FloatOnDblClick = false;
            this.dockPanel_TopInvoice.Options.ShowCloseButton = false;
            this.dockPanel_TopInvoice.OriginalSize = new System.Drawing.Size(200, 135);
            this.dockPanel_TopInvoice.Size = new System.Drawing.Size(909, 135);
            this.dockPanel_TopInvoice.Text = "مشخصات فوقانی فاکتور";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.labelControl_FewInvoiceOfCustomerInInvoiceForm);
            this.dockPanel1_Container.Controls.Add(this.labelControl_User);
            this.dockPanel1_Container.Controls.Add(this.textEdit_InvoiceNumber);
            this.dockPanel1_Container.Controls.Add(this.labelControl_InvoiceNumber);
            this.dockPanel1_Container.Controls.Add(this.textEdit_User);
            this.dockPanel1_Container.Controls.Add(this.labelControl_CustomerMandehTashkhis);
            this.dockPanel1_Container.Controls.Add(this.labelControl_CustomerMandeh);
            this.dockPanel1_Container.Controls.Add(this.dateEdit_InvoiceDate);
            this.dockPanel1_Container.Controls.Add(this.textEdit_CustomerMandeh);
            this.dockPanel1_Container.Controls.Add(this.labelControl_InvoiceDate);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_CustomerCode);
            this.dockPanel1_Container.Controls.Add(this.textEdit_OfficeTel);
            this.dockPanel1_Container.Controls.Add(this.textEdit_OfficeMobile);
            this.dockPanel1_Container.Controls.Add(this.textEdit_Address);
            this.dockPanel1_Container.Controls.Add(this.labelControl_Address);
            this.dockPanel1_Container.Controls.Add(this.labelControl_OfficeMobile);
            this.dockPanel1_Container.Controls.Add(this.textEdit_CustomerCode);
            this.dockPanel1_Container.Controls.Add(this.labelControl_CustomerCode);
            this.dockPanel1_Container.Controls.Add(this.labelControl_OfficeTel);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_Customer);
            this.dockPanel1_Container.Controls.Add(this.lookUpEdit_Customer);
            this.dockPanel1_Container.Controls.Add(this.labelControl_Customer);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(901, 107);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // labelControl_FewInvoiceOfCustomerInInvoiceForm
            // 
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Appearance.Options.UseFont = true;
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Location = new System.Drawing.Point(356, 35);
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Name = "labelControl_FewInvoiceOfCustomerInInvoiceForm";
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Size = new System.Drawing.Size(311, 13);
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.TabIndex = 61;
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = "تعداد فاکتور مشتری";
            // 
            // labelControl_User
            // 
            this.labelControl_User.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_User.Appearance.Options.UseFont = true;
            this.labelControl_User.Location = new System.Drawing.Point(99, 55);
            this.labelControl_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_User.Name = "labelControl_User";
            this.labelControl_User.Size = new System.Drawing.Size(56, 13);
            this.labelControl_User.TabIndex = 59;
            this.labelControl_User.Text = "کاربر فاکتور :";
            // 
            // textEdit_InvoiceNumber
            // 
            this.textEdit_InvoiceNumber.EditValue = "";
            this.textEdit_InvoiceNumber.Location = new System.Drawing.Point(9, 32);
            this.textEdit_InvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_InvoiceNumber.Name = "textEdit_InvoiceNumber";
            this.textEdit_InvoiceNumber.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_InvoiceNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_InvoiceNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_InvoiceNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_InvoiceNumber.Size = new System.Drawing.Size(86, 20);
            this.textEdit_InvoiceNumber.TabIndex = 58;
            this.textEdit_InvoiceNumber.EditValueChanged += new System.EventHandler(this.textEdit_InvoiceNumber_EditValueChanged);
            this.textEdit_InvoiceNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_InvoiceNumber_KeyPress);
            // 
            // labelControl_InvoiceNumber
            // 
            this.labelControl_InvoiceNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_InvoiceNumber.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceNumber.Location = new System.Drawing.Point(99, 35);
            this.labelControl_InvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceNumber.Name = "labelControl_InvoiceNumber";
            this.labelControl_InvoiceNumber.Size = new System.Drawing.Size(66, 13);
            this.labelControl_InvoiceNumber.TabIndex = 57;
            this.labelControl_InvoiceNumber.Text = "شماره فاکتور :";
            // 
            // textEdit_User
            // 
            this.textEdit_User.EditValue = "";
            this.textEdit_User.Location = new System.Drawing.Point(9, 53);
            this.textEdit_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_User.Name = "textEdit_User";
            this.textEdit_User.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_User.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_User.Properties.Appearance.Options.UseFont = true;
            this.textEdit_User.Properties.ReadOnly = true;
            this.textEdit_User.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_User.Size = new System.Drawing.Size(86, 20);
            this.textEdit_User.TabIndex = 56;
            // 
            // labelControl_CustomerMandehTashkhis
            // 
            this.labelControl_CustomerMandehTashkhis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_CustomerMandehTashkhis.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_CustomerMandehTashkhis.Appearance.Options.UseFont = true;
            this.labelControl_CustomerMandehTashkhis.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_CustomerMandehTashkhis.Location = new System.Drawing.Point(368, 13);
            this.labelControl_CustomerMandehTashkhis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerMandehTashkhis.Name = "labelControl_CustomerMandehTashkhis";
            this.labelControl_CustomerMandehTashkhis.Size = new System.Drawing.Size(47, 13);
            this.labelControl_CustomerMandehTashkhis.TabIndex = 55;
            this.labelControl_CustomerMandehTashkhis.Text = "بدهکار";
            // 
            // labelControl_CustomerMandeh
            // 
            this.labelControl_CustomerMandeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_CustomerMandeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_CustomerMandeh.Appearance.Options.UseFont = true;
            this.labelControl_CustomerMandeh.Location = new System.Drawing.Point(530, 12);
            this.labelControl_CustomerMandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerMandeh.Name = "labelControl_CustomerMandeh";
            this.labelControl_CustomerMandeh.Size = new System.Drawing.Size(30, 13);
            this.labelControl_CustomerMandeh.TabIndex = 54;
            this.labelControl_CustomerMandeh.Text = "مانده :";
            // 
            // dateEdit_InvoiceDate
            // 
            this.dateEdit_InvoiceDate.EditValue = null;
            this.dateEdit_InvoiceDate.Location = new System.Drawing.Point(9, 10);
            this.dateEdit_InvoiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_InvoiceDate.Name = "dateEdit_InvoiceDate";
            this.dateEdit_InvoiceDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_InvoiceDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_InvoiceDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dateEdit_InvoiceDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_InvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_InvoiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_InvoiceDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_InvoiceDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_InvoiceDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_InvoiceDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_InvoiceDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_InvoiceDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_InvoiceDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_InvoiceDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_InvoiceDate.TabIndex = 52;
            // 
            // textEdit_CustomerMandeh
            // 
            this.textEdit_CustomerMandeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_CustomerMandeh.EditValue = "0";
            this.textEdit_CustomerMandeh.Location = new System.Drawing.Point(421, 10);
            this.textEdit_CustomerMandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CustomerMandeh.Name = "textEdit_CustomerMandeh";
            this.textEdit_CustomerMandeh.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CustomerMandeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_CustomerMandeh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerMandeh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_CustomerMandeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_CustomerMandeh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_CustomerMandeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_CustomerMandeh.Properties.Mask.BeepOnError = true;
            this.textEdit_CustomerMandeh.Properties.Mask.EditMask = "N0";
            this.textEdit_CustomerMandeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_CustomerMandeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_CustomerMandeh.Properties.MaxLength = 13;
            this.textEdit_CustomerMandeh.Properties.ReadOnly = true;
            this.textEdit_CustomerMandeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerMandeh.Size = new System.Drawing.Size(105, 20);
            this.textEdit_CustomerMandeh.TabIndex = 53;
            // 
            // labelControl_InvoiceDate
            // 
            this.labelControl_InvoiceDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_InvoiceDate.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceDate.Location = new System.Drawing.Point(99, 12);
            this.labelControl_InvoiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceDate.Name = "labelControl_InvoiceDate";
            this.labelControl_InvoiceDate.Size = new System.Drawing.Size(57, 13);
            this.labelControl_InvoiceDate.TabIndex = 51;
            this.labelControl_InvoiceDate.Text = "تاریخ فاکتور :";
            // 
            // simpleButton_CustomerCode
            // 
            this.simpleButton_CustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_CustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_CustomerCode.Appearance.Options.UseFont = true;
            this.simpleButton_CustomerCode.Location = new System.Drawing.Point(679, 31);
            this.simpleButton_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_CustomerCode.Name = "simpleButton_CustomerCode";
            this.simpleButton_CustomerCode.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_CustomerCode.TabIndex = 50;
            this.simpleButton_CustomerCode.Text = "...";
            this.simpleButton_CustomerCode.Click += new System.EventHandler(this.simpleButton_CustomerCode_Click);
            // 
            // textEdit_OfficeTel
            // 
            this.textEdit_OfficeTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_OfficeTel.Location = new System.Drawing.Point(709, 53);
            this.textEdit_OfficeTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OfficeTel.Name = "textEdit_OfficeTel";
            this.textEdit_OfficeTel.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_OfficeTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_OfficeTel.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OfficeTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OfficeTel.Size = new System.Drawing.Size(105, 20);
            this.textEdit_OfficeTel.TabIndex = 49;
            this.textEdit_OfficeTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_OfficeTel_KeyDown);
            // 
            // textEdit_OfficeMobile
            // 
            this.textEdit_OfficeMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_OfficeMobile.EditValue = "";
            this.textEdit_OfficeMobile.Location = new System.Drawing.Point(563, 53);
            this.textEdit_OfficeMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OfficeMobile.Name = "textEdit_OfficeMobile";
            this.textEdit_OfficeMobile.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_OfficeMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_OfficeMobile.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OfficeMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OfficeMobile.Size = new System.Drawing.Size(97, 20);
            this.textEdit_OfficeMobile.TabIndex = 48;
            this.textEdit_OfficeMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_OfficeMobile_KeyDown);
            // 
            // textEdit_Address
            // 
            this.textEdit_Address.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Address.Location = new System.Drawing.Point(388, 77);
            this.textEdit_Address.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Address.Name = "textEdit_Address";
            this.textEdit_Address.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Address.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_Address.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Address.Size = new System.Drawing.Size(426, 20);
            this.textEdit_Address.TabIndex = 47;
            // 
            // labelControl_Address
            // 
            this.labelControl_Address.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Address.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Address.Appearance.Options.UseFont = true;
            this.labelControl_Address.Location = new System.Drawing.Point(822, 79);
            this.labelControl_Address.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Address.Name = "labelControl_Address";
            this.labelControl_Address.Size = new System.Drawing.Size(32, 13);
            this.labelControl_Address.TabIndex = 46;
            this.labelControl_Address.Text = "آدرس :";
            // 
            // labelControl_OfficeMobile
            // 
            this.labelControl_OfficeMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_OfficeMobile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_OfficeMobile.Appearance.Options.UseFont = true;
            this.labelControl_OfficeMobile.Location = new System.Drawing.Point(665, 55);
            this.labelControl_OfficeMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OfficeMobile.Name = "labelControl_OfficeMobile";
            this.labelControl_OfficeMobile.Size = new System.Drawing.Size(35, 13);
            this.labelControl_OfficeMobile.TabIndex = 45;
            this.labelControl_OfficeMobile.Text = "موبایل :";
            // 
            // textEdit_CustomerCode
            // 
            this.textEdit_CustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_CustomerCode.Location = new System.Drawing.Point(714, 32);
            this.textEdit_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CustomerCode.Name = "textEdit_CustomerCode";
            this.textEdit_CustomerCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CustomerCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_CustomerCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerCode.Size = new System.Drawing.Size(100, 20);
            this.textEdit_CustomerCode.TabIndex = 44;
            this.textEdit_CustomerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_CustomerCode_KeyDown);
            // 
            // labelControl_CustomerCode
            // 
            this.labelControl_CustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_CustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_CustomerCode.Appearance.Options.UseFont = true;
            this.labelControl_CustomerCode.Location = new System.Drawing.Point(822, 34);
            this.labelControl_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerCode.Name = "labelControl_CustomerCode";
            this.labelControl_CustomerCode.Size = new System.Drawing.Size(77, 13);
            this.labelControl_CustomerCode.TabIndex = 43;
            this.labelControl_CustomerCode.Text = "کد طرف حساب :";
            // 
            // labelControl_OfficeTel
            // 
            this.labelControl_OfficeTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_OfficeTel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_OfficeTel.Appearance.Options.UseFont = true;
            this.labelControl_OfficeTel.Location = new System.Drawing.Point(819, 55);
            this.labelControl_OfficeTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OfficeTel.Name = "labelControl_OfficeTel";
            this.labelControl_OfficeTel.Size = new System.Drawing.Size(28, 13);
            this.labelControl_OfficeTel.TabIndex = 42;
            this.labelControl_OfficeTel.Text = "تلفن :";
            // 
            // simpleButton_Customer
            // 
            this.simpleButton_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Customer.Appearance.Options.UseFont = true;
            this.simpleButton_Customer.Location = new System.Drawing.Point(578, 10);
            this.simpleButton_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Customer.Name = "simpleButton_Customer";
            this.simpleButton_Customer.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_Customer.TabIndex = 41;
            this.simpleButton_Customer.Text = "...";
            this.simpleButton_Customer.Click += new System.EventHandler(this.simpleButton_Customer_Click);
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(613, 10);
            this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Customer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(201, 20);
            this.lookUpEdit_Customer.TabIndex = 40;
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            this.lookUpEdit_Customer.EditValueChanged += new System.EventHandler(this.lookUpEdit_Customer_EditValueChanged);
            this.lookUpEdit_Customer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Customer_KeyPress);
            // 
            // labelControl_Customer
            // 
            this.labelControl_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Customer.Appearance.Options.UseFont = true;
            this.labelControl_Customer.Location = new System.Drawing.Point(819, 12);
            this.labelControl_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Size = new System.Drawing.Size(79, 13);
            this.labelControl_Customer.TabIndex = 39;
            this.labelControl_Customer.Text = "نام طرف حساب :";
            // 
            // groupControl_Invoice
            // 
            this.groupControl_Invoice.Controls.Add(this.popupContainerControl_ProductCode);
            this.groupControl_Invoice.Controls.Add(this.gridControl1);
            this.groupControl_Invoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_Invoice.Location = new System.Drawing.Point(0, 135);
            this.groupControl_Invoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Invoice.Name = "groupControl_Invoice";
            this.groupControl_Invoice.ShowCaption = false;
            this.groupControl_Invoice.Size = new System.Drawing.Size(909, 291);
            this.groupControl_Invoice.TabIndex = 4;
            this.groupControl_Invoice.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_Invoice_CustomButtonClick);
            // 
            // popupContainerControl_ProductCode
            // 
            this.popupContainerControl_ProductCode.Controls.Add(this.gridControl_PopupContainerEdit_ProductCode);
            this.popupContainerControl_ProductCode.Controls.Add(this.panelControl2);
            this.popupContainerControl_ProductCode.Controls.Add(this.panelControl1);
            this.popupContainerControl_ProductCode.Location = new System.Drawing.Point(153, 15);
            this.popupContainerControl_ProductCode.Name = "popupContainerControl_ProductCode";
            this.popupContainerControl_ProductCode.Size = new System.Drawing.Size(581, 276);
            this.popupContainerControl_ProductCode.TabIndex = 41;
            this.popupContainerControl_ProductCode.Resize += new System.EventHandler(this.popupContainerControl_ProductCode_Resize);
            // 
            // gridControl_PopupContainerEdit_ProductCode
            // 
            this.gridControl_PopupContainerEdit_ProductCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_PopupContainerEdit_ProductCode.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_PopupContainerEdit_ProductCode.Location = new System.Drawing.Point(0, 59);
            this.gridControl_PopupContainerEdit_ProductCode.MainView = this.gridView_PopupContainerEdit_ProductCode;
            this.gridControl_PopupContainerEdit_ProductCode.MenuManager = this.barManager1;
            this.gridControl_PopupContainerEdit_ProductCode.Name = "gridControl_PopupContainerEdit_ProductCode";
            this.gridControl_PopupContainerEdit_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridControl_PopupContainerEdit_ProductCode.Size = new System.Drawing.Size(581, 167);
            this.gridControl_PopupContainerEdit_ProductCode.TabIndex = 1;
            this.gridControl_PopupContainerEdit_ProductCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_PopupContainerEdit_ProductCode});
            this.gridControl_PopupContainerEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl_PopupContainerEdit_ProductCode_KeyDown);
            // 
            // gridView_PopupContainerEdit_ProductCode
            // 
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.DetailTip.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.DetailTip.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupButton.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupRow.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.Row.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.RowSeparator.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.GridControl = this.gridControl_PopupContainerEdit_ProductCode;
            this.gridView_PopupContainerEdit_ProductCode.Name = "gridView_PopupContainerEdit_ProductCode";
            this.gridView_PopupContainerEdit_ProductCode.OptionsBehavior.Editable = false;
            this.gridView_PopupContainerEdit_ProductCode.OptionsBehavior.ReadOnly = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsCustomization.AllowRowSizing = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsLayout.StoreAppearance = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintDetails = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintFilterInfo = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintPreview = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.RowAutoHeight = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowFooter = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupedColumns = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupPanel = false;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_PopupContainerEdit_ProductCode.RowHeight = 30;
            this.gridView_PopupContainerEdit_ProductCode.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator);
            this.gridView_PopupContainerEdit_ProductCode.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText);
            this.gridView_PopupContainerEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_PopupContainerEdit_ProductCode_KeyDown);
            this.gridView_PopupContainerEdit_ProductCode.DoubleClick += new System.EventHandler(this.gridView_PopupContainerEdit_ProductCode_DoubleClick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_PreInvoiceToInvoice,
            this.barSubItem1,
            this.barButtonItem_ConvertAndroidInvoiceToInvoice,
            this.barSubItem_EstelamPrice,
            this.barButtonItem_EstelamPriceF,
            this.barButtonItem_EstelamPriceK,
            this.barButtonItem_EstelamPriceFCustomer,
            this.barButtonItem_EstelamPriceKCustomer,
            this.barButtonItem_SelectFromListMenu,
            this.barButtonItem_DelOneRow,
            this.barButtonItem_DelAllRow,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem_SoftwareSetting,
            this.barButtonItem_PrintBarcode,
            this.barButtonItem_ChangeSpecificationOfProduct,
            this.barButtonItem_DefineInOtherAnbar,
            this.barButtonItem_Calculator,
            this.barButtonItem_Kardex,
            this.barButtonItem_GetProductCodeFromTextFile,
            this.barSubItem_ReplaceRow,
            this.barButtonItem_GotoFirstRow,
            this.barButtonItem_GotoLastRow,
            this.barButtonItem_GotoCustomRow,
            this.barSubItem3,
            this.barButtonItem21,
            this.barButtonItem22,
            this.barButtonItem23,
            this.barButtonItem24,
            this.barButtonItem25,
            this.barSubItem_ColumnValueChange,
            this.barButtonItem_FewColChange,
            this.barButtonItem_PriceValueChange,
            this.barButtonItem_TakhfifPercentChange,
            this.barButtonItem_TakhfifValueChange,
            this.barButtonItem_ChangeDarsadasiFewCol,
            this.barButtonItem_PrintBarcodeListi,
            this.barButtonItem_GetInvoiceItemFromProductOrder,
            this.barButtonItem_GardeshMazadKasriItem,
            this.barButtonItem_Sabegheh,
            this.barButtonItem_DecreaseFewInvoiceItem,
            this.barButtonItem_MoienOfCustomer,
            this.barButtonItem_DelRowComment,
            this.barButtonItem_MoveUp,
            this.barButtonItem_MoveDown,
            this.barStaticItem_TitleText,
            this.barStaticItem_Today,
            this.barStaticItem_UserName,
            this.barCheckItem_AutoFilterRow,
            this.barCheckItem_FindPanel,
            this.barCheckItem_GroupPanel,
            this.barButtonItem_RestoreToDefault,
            this.barButtonItem_PreviewGrid,
            this.barButtonItem_Font,
            this.barButtonItem_RefreshProducts,
            this.barSubItem_RestoreFrom,
            this.barHeaderItem_FromInvoice,
            this.barButtonItem_RestoreFromInvoiceP,
            this.barButtonItem_RestoreFromInvoiceF,
            this.barButtonItem_RestoreFromInvoiceY,
            this.barButtonItem_RestoreFromInvoiceK,
            this.barButtonItem_RestoreFromInvoiceX,
            this.barButtonItem_RestoreFromInvoiceZ,
            this.barButtonItem_RestoreFromInvoiceQ,
            this.barButtonItem_RestoreFromProductOrder,
            this.barHeaderItem_RestoreFromFile,
            this.barButtonItem_RestoreFromTextFile,
            this.barButtonItem_RestoreFromExcellFile,
            this.barHeaderItem_Memory,
            this.barButtonItem_RestoreFromMemory,
            this.barButtonItem_SelectFromProductList});
            this.barManager1.MaxItemId = 82;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            this.barManager1.StatusBar = this.bar1;
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.bar1.BarAppearance.Normal.Options.UseFont = true;
            this.bar1.BarName = "نوار وضعیت";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_AutoFilterRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_FindPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_GroupPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreToDefault, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PreviewGrid),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Font, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_TitleText),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_Today),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_UserName)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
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
            this.barCheckItem_AutoFilterRow.Id = 58;
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_AutoFilterRow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage")));
            this.barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            this.barCheckItem_AutoFilterRow.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_AutoFilterRow_CheckedChanged);
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            this.barCheckItem_FindPanel.Id = 59;
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_FindPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage")));
            this.barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            this.barCheckItem_FindPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_FindPanel_CheckedChanged);
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            this.barCheckItem_GroupPanel.Id = 60;
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage")));
            this.barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            this.barCheckItem_GroupPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_GroupPanel_CheckedChanged);
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            this.barButtonItem_RestoreToDefault.Id = 61;
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage")));
            this.barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            this.barButtonItem_PreviewGrid.Id = 62;
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_PreviewGrid.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.LargeImage")));
            this.barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            this.barButtonItem_PreviewGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PreviewGrid_ItemClick);
            // 
            // barButtonItem_Font
            // 
            this.barButtonItem_Font.Caption = "فونت جدول";
            this.barButtonItem_Font.Id = 63;
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            this.barButtonItem_Font.Name = "barButtonItem_Font";
            this.barButtonItem_Font.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Font_ItemClick);
            // 
            // barStaticItem_TitleText
            // 
            this.barStaticItem_TitleText.Caption = "پیش فاکتور";
            this.barStaticItem_TitleText.Id = 55;
            this.barStaticItem_TitleText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_TitleText.ImageOptions.Image")));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barStaticItem_TitleText.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_TitleText.Name = "barStaticItem_TitleText";
            this.barStaticItem_TitleText.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "barStaticItem2";
            this.barStaticItem_Today.Id = 56;
            this.barStaticItem_Today.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_Today.Name = "barStaticItem_Today";
            this.barStaticItem_Today.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem_UserName.Caption = "barStaticItem3";
            this.barStaticItem_UserName.Id = 57;
            this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_UserName.Name = "barStaticItem_UserName";
            this.barStaticItem_UserName.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(929, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 543);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(929, 43);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 543);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(929, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 543);
            // 
            // barButtonItem_PreInvoiceToInvoice
            // 
            this.barButtonItem_PreInvoiceToInvoice.Caption = "تبدیل پیش فاکتور به فاکتور فروش";
            this.barButtonItem_PreInvoiceToInvoice.Id = 0;
            this.barButtonItem_PreInvoiceToInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreInvoiceToInvoice.ImageOptions.Image")));
            this.barButtonItem_PreInvoiceToInvoice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control));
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
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ConvertAndroidInvoiceToInvoice.ImageOptions.Image")));
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control));
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.Name = "barButtonItem_ConvertAndroidInvoiceToInvoice";
            // 
            // barSubItem_EstelamPrice
            // 
            this.barSubItem_EstelamPrice.Caption = "استعلام قیمت";
            this.barSubItem_EstelamPrice.Id = 3;
            this.barSubItem_EstelamPrice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_EstelamPrice.ImageOptions.Image")));
            this.barSubItem_EstelamPrice.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceF),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceK),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceFCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceKCustomer)});
            this.barSubItem_EstelamPrice.Name = "barSubItem_EstelamPrice";
            // 
            // barButtonItem_EstelamPriceF
            // 
            this.barButtonItem_EstelamPriceF.Caption = "نمایش قیمتهای فروش قبلی";
            this.barButtonItem_EstelamPriceF.Id = 4;
            this.barButtonItem_EstelamPriceF.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control));
            this.barButtonItem_EstelamPriceF.Name = "barButtonItem_EstelamPriceF";
            this.barButtonItem_EstelamPriceF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceF_ItemClick);
            // 
            // barButtonItem_EstelamPriceK
            // 
            this.barButtonItem_EstelamPriceK.Caption = "نمایش قیمت های خرید قبلی";
            this.barButtonItem_EstelamPriceK.Id = 5;
            this.barButtonItem_EstelamPriceK.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control));
            this.barButtonItem_EstelamPriceK.Name = "barButtonItem_EstelamPriceK";
            this.barButtonItem_EstelamPriceK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceK_ItemClick);
            // 
            // barButtonItem_EstelamPriceFCustomer
            // 
            this.barButtonItem_EstelamPriceFCustomer.Caption = "نمایش قیمتهای فروش قبلی به طرف حساب فاکتور";
            this.barButtonItem_EstelamPriceFCustomer.Id = 6;
            this.barButtonItem_EstelamPriceFCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.barButtonItem_EstelamPriceFCustomer.Name = "barButtonItem_EstelamPriceFCustomer";
            this.barButtonItem_EstelamPriceFCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceFCustomer_ItemClick);
            // 
            // barButtonItem_EstelamPriceKCustomer
            // 
            this.barButtonItem_EstelamPriceKCustomer.Caption = "نمایش قیمتهای خرید قبلی از طرف حساب فاکتور";
            this.barButtonItem_EstelamPriceKCustomer.Id = 7;
            this.barButtonItem_EstelamPriceKCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.barButtonItem_EstelamPriceKCustomer.Name = "barButtonItem_EstelamPriceKCustomer";
            this.barButtonItem_EstelamPriceKCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceKCustomer_ItemClick);
            // 
            // barButtonItem_SelectFromListMenu
            // 
            this.barButtonItem_SelectFromListMenu.Caption = "انتخاب کالا از لیست";
            this.barButtonItem_SelectFromListMenu.Id = 8;
            this.barButtonItem_SelectFromListMenu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SelectFromListMenu.ImageOptions.Image")));
            this.barButtonItem_SelectFromListMenu.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Shift));
            this.barButtonItem_SelectFromListMenu.Name = "barButtonItem_SelectFromListMenu";
            this.barButtonItem_SelectFromListMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SelectFromListMenu_ItemClick);
            // 
            // barButtonItem_DelOneRow
            // 
            this.barButtonItem_DelOneRow.Caption = "حذف یک سطر";
            this.barButtonItem_DelOneRow.Id = 10;
            this.barButtonItem_DelOneRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DelOneRow.ImageOptions.Image")));
            this.barButtonItem_DelOneRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.barButtonItem_DelOneRow.Name = "barButtonItem_DelOneRow";
            this.barButtonItem_DelOneRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelOneRow_ItemClick);
            // 
            // barButtonItem_DelAllRow
            // 
            this.barButtonItem_DelAllRow.Caption = "حذف همه سطرها";
            this.barButtonItem_DelAllRow.Id = 11;
            this.barButtonItem_DelAllRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DelAllRow.ImageOptions.Image")));
            this.barButtonItem_DelAllRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.barButtonItem_DelAllRow.Name = "barButtonItem_DelAllRow";
            this.barButtonItem_DelAllRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelAllRow_ItemClick);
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
            // barButtonItem_SoftwareSetting
            // 
            this.barButtonItem_SoftwareSetting.Caption = "فرم تنظیمات";
            this.barButtonItem_SoftwareSetting.Id = 14;
            this.barButtonItem_SoftwareSetting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SoftwareSetting.ImageOptions.Image")));
            this.barButtonItem_SoftwareSetting.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.barButtonItem_SoftwareSetting.Name = "barButtonItem_SoftwareSetting";
            this.barButtonItem_SoftwareSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SoftwareSetting_ItemClick);
            // 
            // barButtonItem_PrintBarcode
            // 
            this.barButtonItem_PrintBarcode.Caption = "چاپ بارکد";
            this.barButtonItem_PrintBarcode.Id = 15;
            this.barButtonItem_PrintBarcode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintBarcode.ImageOptions.Image")));
            this.barButtonItem_PrintBarcode.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control));
            this.barButtonItem_PrintBarcode.Name = "barButtonItem_PrintBarcode";
            this.barButtonItem_PrintBarcode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrintBarcode_ItemClick);
            // 
            // barButtonItem_ChangeSpecificationOfProduct
            // 
            this.barButtonItem_ChangeSpecificationOfProduct.Caption = "تغییر مشخصات کالا";
            this.barButtonItem_ChangeSpecificationOfProduct.Id = 16;
            this.barButtonItem_ChangeSpecificationOfProduct.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ChangeSpecificationOfProduct.ImageOptions.Image")));
            this.barButtonItem_ChangeSpecificationOfProduct.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonItem_ChangeSpecificationOfProduct.Name = "barButtonItem_ChangeSpecificationOfProduct";
            this.barButtonItem_ChangeSpecificationOfProduct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ChangeSpecificationOfProduct_ItemClick);
            // 
            // barButtonItem_DefineInOtherAnbar
            // 
            this.barButtonItem_DefineInOtherAnbar.Caption = "معرفی کالا در سایر انبارها";
            this.barButtonItem_DefineInOtherAnbar.Id = 17;
            this.barButtonItem_DefineInOtherAnbar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DefineInOtherAnbar.ImageOptions.Image")));
            this.barButtonItem_DefineInOtherAnbar.Name = "barButtonItem_DefineInOtherAnbar";
            this.barButtonItem_DefineInOtherAnbar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DefineInOtherAnbar_ItemClick);
            // 
            // barButtonItem_Calculator
            // 
            this.barButtonItem_Calculator.Caption = "ماشین حساب";
            this.barButtonItem_Calculator.Id = 19;
            this.barButtonItem_Calculator.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Calculator.ImageOptions.Image")));
            this.barButtonItem_Calculator.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control));
            this.barButtonItem_Calculator.Name = "barButtonItem_Calculator";
            this.barButtonItem_Calculator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Calculator_ItemClick);
            // 
            // barButtonItem_Kardex
            // 
            this.barButtonItem_Kardex.Caption = "کاردکس کالا ";
            this.barButtonItem_Kardex.Id = 21;
            this.barButtonItem_Kardex.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Kardex.ImageOptions.Image")));
            this.barButtonItem_Kardex.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Control));
            this.barButtonItem_Kardex.Name = "barButtonItem_Kardex";
            this.barButtonItem_Kardex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Kardex_ItemClick);
            // 
            // barButtonItem_GetProductCodeFromTextFile
            // 
            this.barButtonItem_GetProductCodeFromTextFile.Caption = "ورود اطلاعات از فایل متنی";
            this.barButtonItem_GetProductCodeFromTextFile.Id = 23;
            this.barButtonItem_GetProductCodeFromTextFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GetProductCodeFromTextFile.ImageOptions.Image")));
            this.barButtonItem_GetProductCodeFromTextFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control));
            this.barButtonItem_GetProductCodeFromTextFile.Name = "barButtonItem_GetProductCodeFromTextFile";
            this.barButtonItem_GetProductCodeFromTextFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GetProductCodeFromTextFile_ItemClick);
            // 
            // barSubItem_ReplaceRow
            // 
            this.barSubItem_ReplaceRow.Caption = "جابجایی سطرها";
            this.barSubItem_ReplaceRow.Id = 25;
            this.barSubItem_ReplaceRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_ReplaceRow.ImageOptions.Image")));
            this.barSubItem_ReplaceRow.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoFirstRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoLastRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoCustomRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoveUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoveDown)});
            this.barSubItem_ReplaceRow.Name = "barSubItem_ReplaceRow";
            // 
            // barButtonItem_GotoFirstRow
            // 
            this.barButtonItem_GotoFirstRow.Caption = "برو به سطر اول";
            this.barButtonItem_GotoFirstRow.Id = 26;
            this.barButtonItem_GotoFirstRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GotoFirstRow.ImageOptions.Image")));
            this.barButtonItem_GotoFirstRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.barButtonItem_GotoFirstRow.Name = "barButtonItem_GotoFirstRow";
            this.barButtonItem_GotoFirstRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoFirstRow_ItemClick);
            // 
            // barButtonItem_GotoLastRow
            // 
            this.barButtonItem_GotoLastRow.Caption = "برو به سطر آخر";
            this.barButtonItem_GotoLastRow.Id = 27;
            this.barButtonItem_GotoLastRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GotoLastRow.ImageOptions.Image")));
            this.barButtonItem_GotoLastRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.barButtonItem_GotoLastRow.Name = "barButtonItem_GotoLastRow";
            this.barButtonItem_GotoLastRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoLastRow_ItemClick);
            // 
            // barButtonItem_GotoCustomRow
            // 
            this.barButtonItem_GotoCustomRow.Caption = "برو به سطر ...";
            this.barButtonItem_GotoCustomRow.Id = 28;
            this.barButtonItem_GotoCustomRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GotoCustomRow.ImageOptions.Image")));
            this.barButtonItem_GotoCustomRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.barButtonItem_GotoCustomRow.Name = "barButtonItem_GotoCustomRow";
            this.barButtonItem_GotoCustomRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoCustomRow_ItemClick);
            // 
            // barButtonItem_MoveUp
            // 
            this.barButtonItem_MoveUp.Caption = "برو به یک سطر بالاتر";
            this.barButtonItem_MoveUp.Id = 52;
            this.barButtonItem_MoveUp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_MoveUp.ImageOptions.Image")));
            this.barButtonItem_MoveUp.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Up));
            this.barButtonItem_MoveUp.Name = "barButtonItem_MoveUp";
            this.barButtonItem_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MoveUp_ItemClick);
            // 
            // barButtonItem_MoveDown
            // 
            this.barButtonItem_MoveDown.Caption = "برو به یک سطر پایین تر";
            this.barButtonItem_MoveDown.Id = 53;
            this.barButtonItem_MoveDown.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_MoveDown.ImageOptions.Image")));
            this.barButtonItem_MoveDown.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Down));
            this.barButtonItem_MoveDown.Name = "barButtonItem_MoveDown";
            this.barButtonItem_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MoveDown_ItemClick);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "تغییر مقدار ثابت ستونهای فاکتور";
            this.barSubItem3.Id = 29;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem22),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem23),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem24),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem25)});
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
            // barSubItem_ColumnValueChange
            // 
            this.barSubItem_ColumnValueChange.Caption = "تغییر مقدار ثابت ستونهای فاکتور";
            this.barSubItem_ColumnValueChange.Id = 35;
            this.barSubItem_ColumnValueChange.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_ColumnValueChange.ImageOptions.Image")));
            this.barSubItem_ColumnValueChange.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_FewColChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PriceValueChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TakhfifPercentChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TakhfifValueChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeDarsadasiFewCol)});
            this.barSubItem_ColumnValueChange.Name = "barSubItem_ColumnValueChange";
            // 
            // barButtonItem_FewColChange
            // 
            this.barButtonItem_FewColChange.Caption = "تغییر گروهی مقدار ستون تعداد";
            this.barButtonItem_FewColChange.Id = 36;
            this.barButtonItem_FewColChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F8 | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control))));
            this.barButtonItem_FewColChange.Name = "barButtonItem_FewColChange";
            this.barButtonItem_FewColChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_FewColChange_ItemClick);
            // 
            // barButtonItem_PriceValueChange
            // 
            this.barButtonItem_PriceValueChange.Caption = "تغییر گروهی مقدار ستون قیمت";
            this.barButtonItem_PriceValueChange.Id = 37;
            this.barButtonItem_PriceValueChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control))));
            this.barButtonItem_PriceValueChange.Name = "barButtonItem_PriceValueChange";
            this.barButtonItem_PriceValueChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PriceValueChange_ItemClick);
            // 
            // barButtonItem_TakhfifPercentChange
            // 
            this.barButtonItem_TakhfifPercentChange.Caption = "تغییر گروهی مقدار ستون درصد تخفیف";
            this.barButtonItem_TakhfifPercentChange.Id = 38;
            this.barButtonItem_TakhfifPercentChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F10 | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control))));
            this.barButtonItem_TakhfifPercentChange.Name = "barButtonItem_TakhfifPercentChange";
            this.barButtonItem_TakhfifPercentChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_TakhfifPercentChange_ItemClick);
            // 
            // barButtonItem_TakhfifValueChange
            // 
            this.barButtonItem_TakhfifValueChange.Caption = "تغییر گروهی مقدار ستون مبلغ تخفیف";
            this.barButtonItem_TakhfifValueChange.Id = 39;
            this.barButtonItem_TakhfifValueChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F11 | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control))));
            this.barButtonItem_TakhfifValueChange.Name = "barButtonItem_TakhfifValueChange";
            this.barButtonItem_TakhfifValueChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_TakhfifValueChange_ItemClick);
            // 
            // barButtonItem_ChangeDarsadasiFewCol
            // 
            this.barButtonItem_ChangeDarsadasiFewCol.Caption = "کاهش درصدی تعداد اقلام فاکتور";
            this.barButtonItem_ChangeDarsadasiFewCol.Id = 40;
            this.barButtonItem_ChangeDarsadasiFewCol.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F12 | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control))));
            this.barButtonItem_ChangeDarsadasiFewCol.Name = "barButtonItem_ChangeDarsadasiFewCol";
            this.barButtonItem_ChangeDarsadasiFewCol.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ChangeDarsadasiFewCol_ItemClick);
            // 
            // barButtonItem_PrintBarcodeListi
            // 
            this.barButtonItem_PrintBarcodeListi.Caption = "چاپ گروهی لیبل بارکد کالا";
            this.barButtonItem_PrintBarcodeListi.Id = 42;
            this.barButtonItem_PrintBarcodeListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintBarcodeListi.ImageOptions.Image")));
            this.barButtonItem_PrintBarcodeListi.Name = "barButtonItem_PrintBarcodeListi";
            this.barButtonItem_PrintBarcodeListi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrintBarcodeListi_ItemClick);
            // 
            // barButtonItem_GetInvoiceItemFromProductOrder
            // 
            this.barButtonItem_GetInvoiceItemFromProductOrder.Caption = "فراخوانی اقلام از ثبت سفارشات";
            this.barButtonItem_GetInvoiceItemFromProductOrder.Id = 43;
            this.barButtonItem_GetInvoiceItemFromProductOrder.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GetInvoiceItemFromProductOrder.ImageOptions.Image")));
            this.barButtonItem_GetInvoiceItemFromProductOrder.Name = "barButtonItem_GetInvoiceItemFromProductOrder";
            // 
            // barButtonItem_GardeshMazadKasriItem
            // 
            this.barButtonItem_GardeshMazadKasriItem.Caption = "گزارش کاردکس مازاد و کسری کالا";
            this.barButtonItem_GardeshMazadKasriItem.Id = 44;
            this.barButtonItem_GardeshMazadKasriItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GardeshMazadKasriItem.ImageOptions.Image")));
            this.barButtonItem_GardeshMazadKasriItem.Name = "barButtonItem_GardeshMazadKasriItem";
            // 
            // barButtonItem_Sabegheh
            // 
            this.barButtonItem_Sabegheh.Caption = "سابقه مشتری";
            this.barButtonItem_Sabegheh.Id = 47;
            this.barButtonItem_Sabegheh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Sabegheh.ImageOptions.Image")));
            this.barButtonItem_Sabegheh.Name = "barButtonItem_Sabegheh";
            this.barButtonItem_Sabegheh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Sabegheh_ItemClick);
            // 
            // barButtonItem_DecreaseFewInvoiceItem
            // 
            this.barButtonItem_DecreaseFewInvoiceItem.Caption = "کاهش تعداد اقلام فاکتور ";
            this.barButtonItem_DecreaseFewInvoiceItem.Id = 48;
            this.barButtonItem_DecreaseFewInvoiceItem.Name = "barButtonItem_DecreaseFewInvoiceItem";
            // 
            // barButtonItem_MoienOfCustomer
            // 
            this.barButtonItem_MoienOfCustomer.Caption = "معین طرف حساب";
            this.barButtonItem_MoienOfCustomer.Id = 50;
            this.barButtonItem_MoienOfCustomer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_MoienOfCustomer.ImageOptions.Image")));
            this.barButtonItem_MoienOfCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control));
            this.barButtonItem_MoienOfCustomer.Name = "barButtonItem_MoienOfCustomer";
            this.barButtonItem_MoienOfCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MoienOfCustomer_ItemClick);
            // 
            // barButtonItem_DelRowComment
            // 
            this.barButtonItem_DelRowComment.Caption = "حذف توضیح سطری";
            this.barButtonItem_DelRowComment.Id = 51;
            this.barButtonItem_DelRowComment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DelRowComment.ImageOptions.Image")));
            this.barButtonItem_DelRowComment.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Control));
            this.barButtonItem_DelRowComment.Name = "barButtonItem_DelRowComment";
            this.barButtonItem_DelRowComment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelRowComment_ItemClick);
            // 
            // barButtonItem_RefreshProducts
            // 
            this.barButtonItem_RefreshProducts.Caption = "نوسازی کالاها";
            this.barButtonItem_RefreshProducts.Id = 64;
            this.barButtonItem_RefreshProducts.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RefreshProducts.ImageOptions.Image")));
            this.barButtonItem_RefreshProducts.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Control));
            this.barButtonItem_RefreshProducts.Name = "barButtonItem_RefreshProducts";
            this.barButtonItem_RefreshProducts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RefreshProducts_ItemClick);
            // 
            // barSubItem_RestoreFrom
            // 
            this.barSubItem_RestoreFrom.Caption = "فراخوانی اقلام از ...";
            this.barSubItem_RestoreFrom.Id = 65;
            this.barSubItem_RestoreFrom.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_RestoreFrom.ImageOptions.Image")));
            this.barSubItem_RestoreFrom.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem_FromInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceF),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceY),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceK),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceX),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceZ),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceQ),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromProductOrder),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem_RestoreFromFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromTextFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromExcellFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem_Memory),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromMemory)});
            this.barSubItem_RestoreFrom.Name = "barSubItem_RestoreFrom";
            // 
            // barHeaderItem_FromInvoice
            // 
            this.barHeaderItem_FromInvoice.Caption = "فاکتور";
            this.barHeaderItem_FromInvoice.Id = 66;
            this.barHeaderItem_FromInvoice.Name = "barHeaderItem_FromInvoice";
            // 
            // barButtonItem_RestoreFromInvoiceP
            // 
            this.barButtonItem_RestoreFromInvoiceP.Caption = "پیش فاکتور خاص";
            this.barButtonItem_RestoreFromInvoiceP.Id = 67;
            this.barButtonItem_RestoreFromInvoiceP.Name = "barButtonItem_RestoreFromInvoiceP";
            this.barButtonItem_RestoreFromInvoiceP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromInvoiceP_ItemClick);
            // 
            // barButtonItem_RestoreFromInvoiceF
            // 
            this.barButtonItem_RestoreFromInvoiceF.Caption = "فاکتور فروش خاص";
            this.barButtonItem_RestoreFromInvoiceF.Id = 68;
            this.barButtonItem_RestoreFromInvoiceF.Name = "barButtonItem_RestoreFromInvoiceF";
            this.barButtonItem_RestoreFromInvoiceF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromInvoiceF_ItemClick);
            // 
            // barButtonItem_RestoreFromInvoiceY
            // 
            this.barButtonItem_RestoreFromInvoiceY.Caption = "فاکتور برگشت از فروش خاص";
            this.barButtonItem_RestoreFromInvoiceY.Id = 69;
            this.barButtonItem_RestoreFromInvoiceY.Name = "barButtonItem_RestoreFromInvoiceY";
            this.barButtonItem_RestoreFromInvoiceY.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromInvoiceY_ItemClick);
            // 
            // barButtonItem_RestoreFromInvoiceK
            // 
            this.barButtonItem_RestoreFromInvoiceK.Caption = "فاکتور خرید خاص";
            this.barButtonItem_RestoreFromInvoiceK.Id = 70;
            this.barButtonItem_RestoreFromInvoiceK.Name = "barButtonItem_RestoreFromInvoiceK";
            this.barButtonItem_RestoreFromInvoiceK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromInvoiceK_ItemClick);
            // 
            // barButtonItem_RestoreFromInvoiceX
            // 
            this.barButtonItem_RestoreFromInvoiceX.Caption = "فاکتور برگشت از خرید خاص";
            this.barButtonItem_RestoreFromInvoiceX.Id = 71;
            this.barButtonItem_RestoreFromInvoiceX.Name = "barButtonItem_RestoreFromInvoiceX";
            this.barButtonItem_RestoreFromInvoiceX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromInvoiceX_ItemClick);
            // 
            // barButtonItem_RestoreFromInvoiceZ
            // 
            this.barButtonItem_RestoreFromInvoiceZ.Caption = "فاکتور ضایعات خاص";
            this.barButtonItem_RestoreFromInvoiceZ.Id = 72;
            this.barButtonItem_RestoreFromInvoiceZ.Name = "barButtonItem_RestoreFromInvoiceZ";
            this.barButtonItem_RestoreFromInvoiceZ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromInvoiceZ_ItemClick);
            // 
            // barButtonItem_RestoreFromInvoiceQ
            // 
            this.barButtonItem_RestoreFromInvoiceQ.Caption = "فاکتور مصرفی خاص";
            this.barButtonItem_RestoreFromInvoiceQ.Id = 73;
            this.barButtonItem_RestoreFromInvoiceQ.Name = "barButtonItem_RestoreFromInvoiceQ";
            this.barButtonItem_RestoreFromInvoiceQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromInvoiceQ_ItemClick);
            // 
            // barButtonItem_RestoreFromProductOrder
            // 
            this.barButtonItem_RestoreFromProductOrder.Caption = "ثبت سفارش خاص";
            this.barButtonItem_RestoreFromProductOrder.Id = 74;
            this.barButtonItem_RestoreFromProductOrder.Name = "barButtonItem_RestoreFromProductOrder";
            this.barButtonItem_RestoreFromProductOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromProductOrder_ItemClick);
            // 
            // barHeaderItem_RestoreFromFile
            // 
            this.barHeaderItem_RestoreFromFile.Caption = "فایل";
            this.barHeaderItem_RestoreFromFile.Id = 75;
            this.barHeaderItem_RestoreFromFile.Name = "barHeaderItem_RestoreFromFile";
            // 
            // barButtonItem_RestoreFromTextFile
            // 
            this.barButtonItem_RestoreFromTextFile.Caption = "فایل متنی";
            this.barButtonItem_RestoreFromTextFile.Id = 76;
            this.barButtonItem_RestoreFromTextFile.Name = "barButtonItem_RestoreFromTextFile";
            this.barButtonItem_RestoreFromTextFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromTextFile_ItemClick);
            // 
            // barButtonItem_RestoreFromExcellFile
            // 
            this.barButtonItem_RestoreFromExcellFile.Caption = "فایل اکسل";
            this.barButtonItem_RestoreFromExcellFile.Id = 77;
            this.barButtonItem_RestoreFromExcellFile.Name = "barButtonItem_RestoreFromExcellFile";
            this.barButtonItem_RestoreFromExcellFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromExcellFile_ItemClick);
            // 
            // barHeaderItem_Memory
            // 
            this.barHeaderItem_Memory.Caption = "حافظه";
            this.barHeaderItem_Memory.Id = 78;
            this.barHeaderItem_Memory.Name = "barHeaderItem_Memory";
            // 
            // barButtonItem_RestoreFromMemory
            // 
            this.barButtonItem_RestoreFromMemory.Caption = "حافظه ذخیره شده";
            this.barButtonItem_RestoreFromMemory.Id = 79;
            this.barButtonItem_RestoreFromMemory.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreFromMemory.ImageOptions.Image")));
            this.barButtonItem_RestoreFromMemory.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control));
            this.barButtonItem_RestoreFromMemory.Name = "barButtonItem_RestoreFromMemory";
            this.barButtonItem_RestoreFromMemory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromMemory_ItemClick);
            // 
            // barButtonItem_SelectFromProductList
            // 
            this.barButtonItem_SelectFromProductList.Caption = "انتخاب از لیست کالاها";
            this.barButtonItem_SelectFromProductList.Id = 81;
            this.barButtonItem_SelectFromProductList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SelectFromProductList.ImageOptions.Image")));
            this.barButtonItem_SelectFromProductList.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F6 | System.Windows.Forms.Keys.Control));
            this.barButtonItem_SelectFromProductList.Name = "barButtonItem_SelectFromProductList";
            this.barButtonItem_SelectFromProductList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SelectFromProductList_ItemClick);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.radioGroup_InnerSearchTypeInPartialName);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.textEdit_ProductCodeInpopupContainerControlProductName);
            this.panelControl2.Controls.Add(this.labelControl_ProductCodeInpopupContainerControlProductName);
            this.panelControl2.Controls.Add(this.textEdit_ProductCodeInpopupContainerControlProductCode);
            this.panelControl2.Controls.Add(this.labelControl_ProductCodeInpopupContainerControlProductCode);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(581, 59);
            this.panelControl2.TabIndex = 15;
            // 
            // radioGroup_InnerSearchTypeInPartialName
            // 
            this.radioGroup_InnerSearchTypeInPartialName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioGroup_InnerSearchTypeInPartialName.Location = new System.Drawing.Point(24, 26);
            this.radioGroup_InnerSearchTypeInPartialName.MenuManager = this.barManager1;
            this.radioGroup_InnerSearchTypeInPartialName.Name = "radioGroup_InnerSearchTypeInPartialName";
            this.radioGroup_InnerSearchTypeInPartialName.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_InnerSearchTypeInPartialName.Properties.Columns = 2;
            this.radioGroup_InnerSearchTypeInPartialName.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "AND"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "OR")});
            this.radioGroup_InnerSearchTypeInPartialName.Size = new System.Drawing.Size(126, 26);
            toolTipTitleItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem3.Text = "نکته :";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "اگر میخواهید تمام کلمات با هم باشند گزینه AND را انتخاب نمایید\r\nو در غیر اینصورت" +
    " گزینه OR را انتخاب نمایید .";
            toolTipTitleItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "راهنمایی";
            superToolTip1.Items.Add(toolTipTitleItem3);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem4);
            this.radioGroup_InnerSearchTypeInPartialName.SuperTip = superToolTip1;
            this.radioGroup_InnerSearchTypeInPartialName.TabIndex = 23;
            this.radioGroup_InnerSearchTypeInPartialName.SelectedIndexChanged += new System.EventHandler(this.radioGroup_InnerSearchTypeInPartialName_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(169, 11);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 13);
            this.labelControl2.TabIndex = 22;
            this.labelControl2.Text = "Ctrl+C";
            this.labelControl2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(169, 35);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "Ctrl+N";
            this.labelControl1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // textEdit_ProductCodeInpopupContainerControlProductName
            // 
            this.textEdit_ProductCodeInpopupContainerControlProductName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_ProductCodeInpopupContainerControlProductName.Location = new System.Drawing.Point(207, 32);
            this.textEdit_ProductCodeInpopupContainerControlProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductCodeInpopupContainerControlProductName.Name = "textEdit_ProductCodeInpopupContainerControlProductName";
            this.textEdit_ProductCodeInpopupContainerControlProductName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductCodeInpopupContainerControlProductName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_ProductCodeInpopupContainerControlProductName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductCodeInpopupContainerControlProductName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductCodeInpopupContainerControlProductName.Size = new System.Drawing.Size(209, 20);
            this.textEdit_ProductCodeInpopupContainerControlProductName.TabIndex = 19;
            this.textEdit_ProductCodeInpopupContainerControlProductName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_ProductCodeInpopupContainerControlProductName_KeyDown);
            // 
            // labelControl_ProductCodeInpopupContainerControlProductName
            // 
            this.labelControl_ProductCodeInpopupContainerControlProductName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ProductCodeInpopupContainerControlProductName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_ProductCodeInpopupContainerControlProductName.Appearance.Options.UseFont = true;
            this.labelControl_ProductCodeInpopupContainerControlProductName.Location = new System.Drawing.Point(422, 35);
            this.labelControl_ProductCodeInpopupContainerControlProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductCodeInpopupContainerControlProductName.Name = "labelControl_ProductCodeInpopupContainerControlProductName";
            this.labelControl_ProductCodeInpopupContainerControlProductName.Size = new System.Drawing.Size(90, 13);
            this.labelControl_ProductCodeInpopupContainerControlProductName.TabIndex = 20;
            this.labelControl_ProductCodeInpopupContainerControlProductName.Text = "قسمتی از نام کالا :";
            this.labelControl_ProductCodeInpopupContainerControlProductName.ToolTip = "قابلیت جستجوی چند کلمه ای وجود دارد";
            this.labelControl_ProductCodeInpopupContainerControlProductName.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // textEdit_ProductCodeInpopupContainerControlProductCode
            // 
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(207, 8);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Name = "textEdit_ProductCodeInpopupContainerControlProductCode";
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Size = new System.Drawing.Size(209, 20);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.TabIndex = 0;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown);
            // 
            // labelControl_ProductCodeInpopupContainerControlProductCode
            // 
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Options.UseFont = true;
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(422, 11);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Name = "labelControl_ProductCodeInpopupContainerControlProductCode";
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Size = new System.Drawing.Size(88, 13);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.TabIndex = 12;
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_PopupContainerEdit_ProductCode_Taeed);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 226);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(581, 50);
            this.panelControl1.TabIndex = 14;
            // 
            // simpleButton_PopupContainerEdit_ProductCode_Taeed
            // 
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image")));
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Location = new System.Drawing.Point(5, 7);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Name = "simpleButton_PopupContainerEdit_ProductCode_Taeed";
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Size = new System.Drawing.Size(145, 39);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.TabIndex = 2;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Text = "تایید  F3";
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Click += new System.EventHandler(this.simpleButton_PopupContainerEdit_ProductCode_Taeed_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(905, 287);
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.GroupButton.Options.UseFont = true;
            this.gridView1.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.GroupRow.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView1.DetailHeight = 284;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.gridView1.RowHeight = 32;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.ShownEditor += new System.EventHandler(this.gridView1_ShownEditor);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView1_FocusedColumnChanged);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // panelControl_BottomInvoice
            // 
            this.panelControl_BottomInvoice.Controls.Add(this.buttonEdit_InvoiceDescription);
            this.panelControl_BottomInvoice.Controls.Add(this.labelControl_InvoiceDescription);
            this.panelControl_BottomInvoice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_BottomInvoice.Location = new System.Drawing.Point(0, 426);
            this.panelControl_BottomInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl_BottomInvoice.Name = "panelControl_BottomInvoice";
            this.panelControl_BottomInvoice.Size = new System.Drawing.Size(909, 34);
            this.panelControl_BottomInvoice.TabIndex = 5;
            // 
            // buttonEdit_InvoiceDescription
            // 
            this.buttonEdit_InvoiceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit_InvoiceDescription.Location = new System.Drawing.Point(12, 5);
            this.buttonEdit_InvoiceDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonEdit_InvoiceDescription.MenuManager = this.barManager1;
            this.buttonEdit_InvoiceDescription.Name = "buttonEdit_InvoiceDescription";
            this.buttonEdit_InvoiceDescription.Wellenia_ActivePlusMultiKeys = false;
            this.buttonEdit_InvoiceDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonEdit_InvoiceDescription.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit_InvoiceDescription.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit_InvoiceDescription.Properties.MaxLength = 500;
            this.buttonEdit_InvoiceDescription.Size = new System.Drawing.Size(834, 20);
            this.buttonEdit_InvoiceDescription.TabIndex = 198;
            this.buttonEdit_InvoiceDescription.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_InvoiceDescription_ButtonClick);
            // 
            // labelControl_InvoiceDescription
            // 
            this.labelControl_InvoiceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_InvoiceDescription.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_InvoiceDescription.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceDescription.Location = new System.Drawing.Point(852, 9);
            this.labelControl_InvoiceDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceDescription.Name = "labelControl_InvoiceDescription";
            this.labelControl_InvoiceDescription.Size = new System.Drawing.Size(47, 13);
            this.labelControl_InvoiceDescription.TabIndex = 12;
            this.labelControl_InvoiceDescription.Text = "توضیحات :";
            // 
            // checkEdit_PrintInvoice
            // 
            this.checkEdit_PrintInvoice.Location = new System.Drawing.Point(356, 13);
            this.checkEdit_PrintInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_PrintInvoice.Name = "checkEdit_PrintInvoice";
            this.checkEdit_PrintInvoice.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_PrintInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_PrintInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PrintInvoice.Properties.AutoWidth = true;
            this.checkEdit_PrintInvoice.Properties.Caption = "چاپ فاکتور بعد از تایید";
            this.checkEdit_PrintInvoice.Size = new System.Drawing.Size(120, 19);
            this.checkEdit_PrintInvoice.TabIndex = 50;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_EstelamPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_RestoreFrom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectFromListMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelOneRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelAllRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_ReplaceRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoienOfCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SoftwareSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintBarcode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeSpecificationOfProduct),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RefreshProducts),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectFromProductList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DefineInOtherAnbar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Calculator),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Kardex),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelRowComment),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_ColumnValueChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GetProductCodeFromTextFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintBarcodeListi),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Sabegheh)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // toolTipController_MenuButtons
            // 
            this.toolTipController_MenuButtons.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.toolTipController_MenuButtons.Appearance.Options.UseFont = true;
            this.toolTipController_MenuButtons.AppearanceTitle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.toolTipController_MenuButtons.AppearanceTitle.Options.UseFont = true;
            // 
            // stiReport_InvoiceP
            // 
            this.stiReport_InvoiceP.CookieContainer = null;
            this.stiReport_InvoiceP.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceP.Key = "2020effddd1a48ef971e07a24abf670c";
            this.stiReport_InvoiceP.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_InvoiceP.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceP.ReportAlias = "Report";
            this.stiReport_InvoiceP.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_InvoiceP.ReportGuid = "889939db590641d580e5e8c03920203b";
            this.stiReport_InvoiceP.ReportName = "Report";
            this.stiReport_InvoiceP.ReportSource = resources.GetString("stiReport_InvoiceP.ReportSource");
            this.stiReport_InvoiceP.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceP.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceP.StoreImagesInResources = true;
            this.stiReport_InvoiceP.UseProgressInThread = false;
            // 
            // invoiceP_DataSet1
            // 
            this.invoiceP_DataSet1.DataSetName = "جداول پیش فاکتور";
            this.invoiceP_DataSet1.EnforceConstraints = false;
            this.invoiceP_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.invoiceP_DataSet1;
            this.stiReportDataSource1.Name = "جداول پیش فاکتور";
            // 
            // alertControl_Message
            // 
            this.alertControl_Message.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.alertControl_Message.AppearanceCaption.Options.UseFont = true;
            this.alertControl_Message.AppearanceCaption.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.alertControl_Message.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.alertControl_Message.AppearanceText.Options.UseFont = true;
            this.alertControl_Message.AppearanceText.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.alertControl_Message.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.alertControl_Message.AutoHeight = true;
            this.alertControl_Message.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.MoveVertical;
            // 
            // checkEdit_SendSMS
            // 
            this.checkEdit_SendSMS.Location = new System.Drawing.Point(362, 36);
            this.checkEdit_SendSMS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_SendSMS.Name = "checkEdit_SendSMS";
            this.checkEdit_SendSMS.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_SendSMS.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_SendSMS.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SendSMS.Properties.AutoWidth = true;
            this.checkEdit_SendSMS.Properties.Caption = "ارسال Ctrl+W  SMS";
            this.checkEdit_SendSMS.Size = new System.Drawing.Size(114, 19);
            this.checkEdit_SendSMS.TabIndex = 212;
            // 
            // InvoicePForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 586);
            this.Controls.Add(this.groupControl_Invoice);
            this.Controls.Add(this.panelControl_BottomInvoice);
            this.Controls.Add(this.dockPanel_TopInvoice);
            this.Controls.Add(this.hideContainerBottom);
            this.Controls.Add(this.hideContainerRight);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "InvoicePForm";
            this.Text = "p";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvoicePForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoicePForm_FormClosed);
            this.Load += new System.EventHandler(this.InvoicePForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InvoicePForm_KeyDown);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.hideContainerRight, 0);
            this.Controls.SetChildIndex(this.hideContainerBottom, 0);
            this.Controls.SetChildIndex(this.dockPanel_TopInvoice, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.panelControl_BottomInvoice, 0);
            this.Controls.SetChildIndex(this.groupControl_Invoice, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            this.panelControl_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.hideContainerRight.ResumeLayout(false);
            this.dockPanel_ProductMenu.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_ProductMenu)).EndInit();
            this.splitContainerControl_ProductMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Category)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Sarbarg)).EndInit();
            this.hideContainerBottom.ResumeLayout(false);
            this.dockPanel_BottomInvoice.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            this.controlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Porsant.Properties)).EndInit();
            this.dockPanel_TopInvoice.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerMandeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Invoice)).EndInit();
            this.groupControl_Invoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_ProductCode)).EndInit();
            this.popupContainerControl_ProductCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PopupContainerEdit_ProductCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PopupContainerEdit_ProductCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_InnerSearchTypeInPartialName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_BottomInvoice)).EndInit();
            this.panelControl_BottomInvoice.ResumeLayout(false);
            this.panelControl_BottomInvoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_InvoiceDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceP_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SendSMS.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
