namespace Welvevik.WinUI.Forms
{
    partial class InvoiceItemHavalehOutForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.SimpleButton simpleButton_GetLastHavalehNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_HavalehNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_HavalehNumber;
        private DevExpress.XtraEditors.DateEdit dateEdit_HavalehDate;
        private DevExpress.XtraEditors.LabelControl labelControl_HavalehDate;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CustomerCode;
        private DevExpress.XtraEditors.TextEdit textEdit_OfficeTel;
        private DevExpress.XtraEditors.TextEdit textEdit_OfficeMobile;
        private DevExpress.XtraEditors.TextEdit textEdit_Address;
        private DevExpress.XtraEditors.LabelControl labelControl_Address;
        private DevExpress.XtraEditors.LabelControl labelControl_OfficeMobile;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerCode;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerCode;
        private DevExpress.XtraEditors.LabelControl labelControl_OfficeTel;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Customer;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl_Customer;
        private DevExpress.XtraEditors.PanelControl panelControl_BottomHavaleh;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_InvoiceDescription;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceDescription;
        private DevExpress.XtraEditors.PanelControl panelControl_GridControl;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Font;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_User;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LoadFromInvoiceItemHavalehInItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelOneRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelAllRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SoftwareSetting;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private System.Windows.Forms.FontDialog fontDialog1;
        private Stimulsoft.Report.StiReport stiReport_InvoiceItemHavalehOut;
        private stiDataSet.InvoiceItemHavalehOut_DataSet invoiceItemHavalehOut_DataSet1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Print;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceItemHavalehOutForm));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barCheckItem_AutoFilterRow = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_FindPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_GroupPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Font = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_User = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.simpleButton_GetLastHavalehNumber = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_HavalehNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_HavalehNumber = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_HavalehDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_HavalehDate = new DevExpress.XtraEditors.LabelControl();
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
            this.barButtonItem_LoadFromInvoiceItemHavalehInItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelOneRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelAllRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SoftwareSetting = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl_BottomHavaleh = new DevExpress.XtraEditors.PanelControl();
            this.buttonEdit_InvoiceDescription = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl_InvoiceDescription = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_GridControl = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.stiReport_InvoiceItemHavalehOut = new Stimulsoft.Report.StiReport();
            this.invoiceItemHavalehOut_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.InvoiceItemHavalehOut_DataSet();
            this.checkEdit_Print = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HavalehNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_HavalehDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_HavalehDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_BottomHavaleh)).BeginInit();
            this.panelControl_BottomHavaleh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_InvoiceDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_GridControl)).BeginInit();
            this.panelControl_GridControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceItemHavalehOut_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Print.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.checkEdit_Print);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 501);
            this.panelControl_Bottom.Size = new System.Drawing.Size(956, 61);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.checkEdit_Print, 0);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barCheckItem_AutoFilterRow,
            this.barCheckItem_FindPanel,
            this.barCheckItem_GroupPanel,
            this.barButtonItem_RestoreToDefault,
            this.barButtonItem_PreviewGrid,
            this.barButtonItem_Font,
            this.barStaticItem1,
            this.barStaticItem_User,
            this.barButtonItem_LoadFromInvoiceItemHavalehInItem,
            this.barButtonItem_DelOneRow,
            this.barButtonItem_DelAllRow,
            this.barButtonItem_SoftwareSetting});
            this.barManager1.MaxItemId = 12;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.False;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_AutoFilterRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_FindPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_GroupPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreToDefault, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PreviewGrid),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Font, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_User)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barCheckItem_AutoFilterRow
            // 
            this.barCheckItem_AutoFilterRow.Caption = "سطر فیلتر خودکار";
            this.barCheckItem_AutoFilterRow.Id = 0;
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            this.barCheckItem_AutoFilterRow.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_AutoFilterRow_CheckedChanged);
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            this.barCheckItem_FindPanel.Id = 1;
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            this.barCheckItem_FindPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_FindPanel_CheckedChanged);
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            this.barCheckItem_GroupPanel.Id = 2;
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            this.barCheckItem_GroupPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_GroupPanel_CheckedChanged);
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            this.barButtonItem_RestoreToDefault.Id = 3;
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            this.barButtonItem_PreviewGrid.Id = 4;
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            this.barButtonItem_PreviewGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PreviewGrid_ItemClick);
            // 
            // barButtonItem_Font
            // 
            this.barButtonItem_Font.Caption = "فونت جدول";
            this.barButtonItem_Font.Id = 5;
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            this.barButtonItem_Font.Name = "barButtonItem_Font";
            this.barButtonItem_Font.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Font_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 6;
            this.barStaticItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem1.ImageOptions.Image")));
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // barStaticItem_User
            // 
            this.barStaticItem_User.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem_User.Caption = "barStaticItem2";
            this.barStaticItem_User.Id = 7;
            this.barStaticItem_User.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_User.ImageOptions.Image")));
            this.barStaticItem_User.Name = "barStaticItem_User";
            this.barStaticItem_User.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(956, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 562);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(956, 43);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 562);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(956, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 562);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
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
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.ID = new System.Guid("ded68055-f2ad-4f82-be72-292149b7c26b");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 140);
            this.dockPanel1.Size = new System.Drawing.Size(956, 140);
            this.dockPanel1.Text = "فیلترگزاری";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.simpleButton_GetLastHavalehNumber);
            this.dockPanel1_Container.Controls.Add(this.textEdit_HavalehNumber);
            this.dockPanel1_Container.Controls.Add(this.labelControl_HavalehNumber);
            this.dockPanel1_Container.Controls.Add(this.dateEdit_HavalehDate);
            this.dockPanel1_Container.Controls.Add(this.labelControl_HavalehDate);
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
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(948, 112);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // simpleButton_GetLastHavalehNumber
            // 
            this.simpleButton_GetLastHavalehNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_GetLastHavalehNumber.Appearance.Options.UseFont = true;
            this.simpleButton_GetLastHavalehNumber.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_GetLastHavalehNumber.ImageOptions.Image")));
            this.simpleButton_GetLastHavalehNumber.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.simpleButton_GetLastHavalehNumber.Location = new System.Drawing.Point(171, 34);
            this.simpleButton_GetLastHavalehNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_GetLastHavalehNumber.Name = "simpleButton_GetLastHavalehNumber";
            this.simpleButton_GetLastHavalehNumber.Size = new System.Drawing.Size(28, 19);
            this.simpleButton_GetLastHavalehNumber.TabIndex = 73;
            this.simpleButton_GetLastHavalehNumber.ToolTip = "دریافت آخرین شماره حواله";
            this.simpleButton_GetLastHavalehNumber.Click += new System.EventHandler(this.simpleButton_GetLastHavalehNumber_Click);
            // 
            // textEdit_HavalehNumber
            // 
            this.textEdit_HavalehNumber.EditValue = "";
            this.textEdit_HavalehNumber.Location = new System.Drawing.Point(7, 33);
            this.textEdit_HavalehNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_HavalehNumber.Name = "textEdit_HavalehNumber";
            this.textEdit_HavalehNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_HavalehNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_HavalehNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_HavalehNumber.Properties.MaxLength = 10;
            this.textEdit_HavalehNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_HavalehNumber.Size = new System.Drawing.Size(86, 20);
            this.textEdit_HavalehNumber.TabIndex = 72;
            // 
            // labelControl_HavalehNumber
            // 
            this.labelControl_HavalehNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_HavalehNumber.Appearance.Options.UseFont = true;
            this.labelControl_HavalehNumber.Location = new System.Drawing.Point(99, 37);
            this.labelControl_HavalehNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_HavalehNumber.Name = "labelControl_HavalehNumber";
            this.labelControl_HavalehNumber.Size = new System.Drawing.Size(64, 13);
            this.labelControl_HavalehNumber.TabIndex = 71;
            this.labelControl_HavalehNumber.Text = "شماره حواله :";
            // 
            // dateEdit_HavalehDate
            // 
            this.dateEdit_HavalehDate.EditValue = null;
            this.dateEdit_HavalehDate.Location = new System.Drawing.Point(7, 9);
            this.dateEdit_HavalehDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_HavalehDate.Name = "dateEdit_HavalehDate";
            this.dateEdit_HavalehDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_HavalehDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateEdit_HavalehDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_HavalehDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_HavalehDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_HavalehDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_HavalehDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_HavalehDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_HavalehDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_HavalehDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_HavalehDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_HavalehDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_HavalehDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_HavalehDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_HavalehDate.TabIndex = 70;
            // 
            // labelControl_HavalehDate
            // 
            this.labelControl_HavalehDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_HavalehDate.Appearance.Options.UseFont = true;
            this.labelControl_HavalehDate.Location = new System.Drawing.Point(102, 13);
            this.labelControl_HavalehDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_HavalehDate.Name = "labelControl_HavalehDate";
            this.labelControl_HavalehDate.Size = new System.Drawing.Size(55, 13);
            this.labelControl_HavalehDate.TabIndex = 69;
            this.labelControl_HavalehDate.Text = "تاریخ حواله :";
            // 
            // simpleButton_CustomerCode
            // 
            this.simpleButton_CustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_CustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_CustomerCode.Appearance.Options.UseFont = true;
            this.simpleButton_CustomerCode.Location = new System.Drawing.Point(716, 34);
            this.simpleButton_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_CustomerCode.Name = "simpleButton_CustomerCode";
            this.simpleButton_CustomerCode.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_CustomerCode.TabIndex = 68;
            this.simpleButton_CustomerCode.Text = "...";
            this.simpleButton_CustomerCode.Click += new System.EventHandler(this.simpleButton_CustomerCode_Click);
            // 
            // textEdit_OfficeTel
            // 
            this.textEdit_OfficeTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_OfficeTel.Location = new System.Drawing.Point(752, 56);
            this.textEdit_OfficeTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OfficeTel.Name = "textEdit_OfficeTel";
            this.textEdit_OfficeTel.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_OfficeTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_OfficeTel.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OfficeTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OfficeTel.Size = new System.Drawing.Size(105, 20);
            this.textEdit_OfficeTel.TabIndex = 67;
            this.textEdit_OfficeTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_OfficeTel_KeyDown);
            // 
            // textEdit_OfficeMobile
            // 
            this.textEdit_OfficeMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_OfficeMobile.EditValue = "";
            this.textEdit_OfficeMobile.Location = new System.Drawing.Point(600, 56);
            this.textEdit_OfficeMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OfficeMobile.Name = "textEdit_OfficeMobile";
            this.textEdit_OfficeMobile.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_OfficeMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_OfficeMobile.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OfficeMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OfficeMobile.Size = new System.Drawing.Size(105, 20);
            this.textEdit_OfficeMobile.TabIndex = 66;
            this.textEdit_OfficeMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_OfficeMobile_KeyDown);
            // 
            // textEdit_Address
            // 
            this.textEdit_Address.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Address.Location = new System.Drawing.Point(431, 80);
            this.textEdit_Address.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Address.Name = "textEdit_Address";
            this.textEdit_Address.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Address.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Address.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Address.Properties.ReadOnly = true;
            this.textEdit_Address.Size = new System.Drawing.Size(426, 20);
            this.textEdit_Address.TabIndex = 65;
            // 
            // labelControl_Address
            // 
            this.labelControl_Address.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Address.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Address.Appearance.Options.UseFont = true;
            this.labelControl_Address.Location = new System.Drawing.Point(863, 82);
            this.labelControl_Address.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Address.Name = "labelControl_Address";
            this.labelControl_Address.Size = new System.Drawing.Size(32, 13);
            this.labelControl_Address.TabIndex = 64;
            this.labelControl_Address.Text = "آدرس :";
            // 
            // labelControl_OfficeMobile
            // 
            this.labelControl_OfficeMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_OfficeMobile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_OfficeMobile.Appearance.Options.UseFont = true;
            this.labelControl_OfficeMobile.Location = new System.Drawing.Point(711, 60);
            this.labelControl_OfficeMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OfficeMobile.Name = "labelControl_OfficeMobile";
            this.labelControl_OfficeMobile.Size = new System.Drawing.Size(35, 13);
            this.labelControl_OfficeMobile.TabIndex = 63;
            this.labelControl_OfficeMobile.Text = "موبایل :";
            // 
            // textEdit_CustomerCode
            // 
            this.textEdit_CustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_CustomerCode.Location = new System.Drawing.Point(751, 33);
            this.textEdit_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CustomerCode.Name = "textEdit_CustomerCode";
            this.textEdit_CustomerCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CustomerCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CustomerCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerCode.Size = new System.Drawing.Size(105, 20);
            this.textEdit_CustomerCode.TabIndex = 62;
            this.textEdit_CustomerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_CustomerCode_KeyDown);
            // 
            // labelControl_CustomerCode
            // 
            this.labelControl_CustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_CustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CustomerCode.Appearance.Options.UseFont = true;
            this.labelControl_CustomerCode.Location = new System.Drawing.Point(862, 37);
            this.labelControl_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerCode.Name = "labelControl_CustomerCode";
            this.labelControl_CustomerCode.Size = new System.Drawing.Size(77, 13);
            this.labelControl_CustomerCode.TabIndex = 61;
            this.labelControl_CustomerCode.Text = "کد طرف حساب :";
            // 
            // labelControl_OfficeTel
            // 
            this.labelControl_OfficeTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_OfficeTel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_OfficeTel.Appearance.Options.UseFont = true;
            this.labelControl_OfficeTel.Location = new System.Drawing.Point(863, 60);
            this.labelControl_OfficeTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OfficeTel.Name = "labelControl_OfficeTel";
            this.labelControl_OfficeTel.Size = new System.Drawing.Size(28, 13);
            this.labelControl_OfficeTel.TabIndex = 60;
            this.labelControl_OfficeTel.Text = "تلفن :";
            // 
            // simpleButton_Customer
            // 
            this.simpleButton_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Customer.Appearance.Options.UseFont = true;
            this.simpleButton_Customer.Location = new System.Drawing.Point(620, 10);
            this.simpleButton_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Customer.Name = "simpleButton_Customer";
            this.simpleButton_Customer.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_Customer.TabIndex = 59;
            this.simpleButton_Customer.Text = "...";
            this.simpleButton_Customer.Click += new System.EventHandler(this.simpleButton_Customer_Click);
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(655, 9);
            this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Customer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(201, 20);
            this.lookUpEdit_Customer.TabIndex = 58;
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            this.lookUpEdit_Customer.EditValueChanged += new System.EventHandler(this.lookUpEdit_Customer_EditValueChanged);
            // 
            // labelControl_Customer
            // 
            this.labelControl_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Customer.Appearance.Options.UseFont = true;
            this.labelControl_Customer.Location = new System.Drawing.Point(862, 13);
            this.labelControl_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Size = new System.Drawing.Size(79, 13);
            this.labelControl_Customer.TabIndex = 57;
            this.labelControl_Customer.Text = "نام طرف حساب :";
            // 
            // barButtonItem_LoadFromInvoiceItemHavalehInItem
            // 
            this.barButtonItem_LoadFromInvoiceItemHavalehInItem.Caption = "فرخوانی اقلام از حواله ورود به انبار امانی";
            this.barButtonItem_LoadFromInvoiceItemHavalehInItem.Id = 8;
            this.barButtonItem_LoadFromInvoiceItemHavalehInItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_LoadFromInvoiceItemHavalehInItem.ImageOptions.Image")));
            this.barButtonItem_LoadFromInvoiceItemHavalehInItem.Name = "barButtonItem_LoadFromInvoiceItemHavalehInItem";
            this.barButtonItem_LoadFromInvoiceItemHavalehInItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_LoadFromInvoiceItemHavalehInItem_ItemClick);
            // 
            // barButtonItem_DelOneRow
            // 
            this.barButtonItem_DelOneRow.Caption = "حذف یک سطر";
            this.barButtonItem_DelOneRow.Id = 9;
            this.barButtonItem_DelOneRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DelOneRow.ImageOptions.Image")));
            this.barButtonItem_DelOneRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.barButtonItem_DelOneRow.Name = "barButtonItem_DelOneRow";
            this.barButtonItem_DelOneRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelOneRow_ItemClick);
            // 
            // barButtonItem_DelAllRow
            // 
            this.barButtonItem_DelAllRow.Caption = "حذف همه سطرها";
            this.barButtonItem_DelAllRow.Id = 10;
            this.barButtonItem_DelAllRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DelAllRow.ImageOptions.Image")));
            this.barButtonItem_DelAllRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.barButtonItem_DelAllRow.Name = "barButtonItem_DelAllRow";
            this.barButtonItem_DelAllRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelAllRow_ItemClick);
            // 
            // barButtonItem_SoftwareSetting
            // 
            this.barButtonItem_SoftwareSetting.Caption = "تنظیمات نرم افزار";
            this.barButtonItem_SoftwareSetting.Id = 11;
            this.barButtonItem_SoftwareSetting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SoftwareSetting.ImageOptions.Image")));
            this.barButtonItem_SoftwareSetting.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonItem_SoftwareSetting.Name = "barButtonItem_SoftwareSetting";
            this.barButtonItem_SoftwareSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SoftwareSetting_ItemClick);
            // 
            // panelControl_BottomHavaleh
            // 
            this.panelControl_BottomHavaleh.Controls.Add(this.buttonEdit_InvoiceDescription);
            this.panelControl_BottomHavaleh.Controls.Add(this.labelControl_InvoiceDescription);
            this.panelControl_BottomHavaleh.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_BottomHavaleh.Location = new System.Drawing.Point(0, 467);
            this.panelControl_BottomHavaleh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl_BottomHavaleh.Name = "panelControl_BottomHavaleh";
            this.panelControl_BottomHavaleh.Size = new System.Drawing.Size(956, 34);
            this.panelControl_BottomHavaleh.TabIndex = 7;
            // 
            // buttonEdit_InvoiceDescription
            // 
            this.buttonEdit_InvoiceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit_InvoiceDescription.Location = new System.Drawing.Point(10, 3);
            this.buttonEdit_InvoiceDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonEdit_InvoiceDescription.MenuManager = this.barManager1;
            this.buttonEdit_InvoiceDescription.Name = "buttonEdit_InvoiceDescription";
            this.buttonEdit_InvoiceDescription.Parmida_ActivePlusMultiKeys = false;
            this.buttonEdit_InvoiceDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEdit_InvoiceDescription.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit_InvoiceDescription.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit_InvoiceDescription.Properties.MaxLength = 500;
            this.buttonEdit_InvoiceDescription.Size = new System.Drawing.Size(870, 20);
            this.buttonEdit_InvoiceDescription.TabIndex = 196;
            // 
            // labelControl_InvoiceDescription
            // 
            this.labelControl_InvoiceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_InvoiceDescription.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_InvoiceDescription.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceDescription.Location = new System.Drawing.Point(899, 7);
            this.labelControl_InvoiceDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceDescription.Name = "labelControl_InvoiceDescription";
            this.labelControl_InvoiceDescription.Size = new System.Drawing.Size(47, 13);
            this.labelControl_InvoiceDescription.TabIndex = 12;
            this.labelControl_InvoiceDescription.Text = "توضیحات :";
            // 
            // panelControl_GridControl
            // 
            this.panelControl_GridControl.Controls.Add(this.gridControl1);
            this.panelControl_GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_GridControl.Location = new System.Drawing.Point(0, 140);
            this.panelControl_GridControl.Name = "panelControl_GridControl";
            this.panelControl_GridControl.Size = new System.Drawing.Size(956, 327);
            this.panelControl_GridControl.TabIndex = 9;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(952, 323);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.GroupButton.Options.UseFont = true;
            this.gridView1.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.GroupRow.Options.UseFont = true;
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
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsPrint.ExpandAllDetails = true;
            this.gridView1.OptionsPrint.PrintDetails = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.gridView1.RowHeight = 32;
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.ShownEditor += new System.EventHandler(this.gridView1_ShownEditor);
            this.gridView1.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView1_FocusedColumnChanged);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_LoadFromInvoiceItemHavalehInItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelOneRow, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelAllRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SoftwareSetting)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // stiReport_InvoiceItemHavalehOut
            // 
            this.stiReport_InvoiceItemHavalehOut.CookieContainer = null;
            this.stiReport_InvoiceItemHavalehOut.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceItemHavalehOut.Key = "6d2d49df3896443ca89679d8c59f58fd";
            this.stiReport_InvoiceItemHavalehOut.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.Single;
            this.stiReport_InvoiceItemHavalehOut.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceItemHavalehOut.ReportAlias = "Report";
            this.stiReport_InvoiceItemHavalehOut.ReportGuid = "1818c9824ecc432ebfc076b66aca81e8";
            this.stiReport_InvoiceItemHavalehOut.ReportName = "Report";
            this.stiReport_InvoiceItemHavalehOut.ReportSource = resources.GetString("stiReport_InvoiceItemHavalehOut.ReportSource");
            this.stiReport_InvoiceItemHavalehOut.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceItemHavalehOut.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceItemHavalehOut.StoreImagesInResources = true;
            this.stiReport_InvoiceItemHavalehOut.UseProgressInThread = false;
            // 
            // invoiceItemHavalehOut_DataSet1
            // 
            this.invoiceItemHavalehOut_DataSet1.DataSetName = "جداول حواله خروج از انبار امانی";
            this.invoiceItemHavalehOut_DataSet1.Locale = new System.Globalization.CultureInfo("fa-IR");
            this.invoiceItemHavalehOut_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // checkEdit_Print
            // 
            this.checkEdit_Print.Location = new System.Drawing.Point(361, 21);
            this.checkEdit_Print.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Print.Name = "checkEdit_Print";
            this.checkEdit_Print.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_Print.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Print.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Print.Properties.AutoWidth = true;
            this.checkEdit_Print.Properties.Caption = "چاپ بعد از تایید";
            this.checkEdit_Print.Size = new System.Drawing.Size(91, 19);
            this.checkEdit_Print.TabIndex = 220;
            // 
            // InvoiceItemHavalehOutForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(956, 605);
            this.Controls.Add(this.panelControl_GridControl);
            this.Controls.Add(this.panelControl_BottomHavaleh);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "InvoiceItemHavalehOutForm";
            this.Text = "InvoiceItemHavalehOutForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvoiceItemHavalehOutForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceItemHavalehOutForm_FormClosed);
            this.Load += new System.EventHandler(this.InvoiceItemHavalehOutForm_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.dockPanel1, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.panelControl_BottomHavaleh, 0);
            this.Controls.SetChildIndex(this.panelControl_GridControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            this.panelControl_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HavalehNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_HavalehDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_HavalehDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_BottomHavaleh)).EndInit();
            this.panelControl_BottomHavaleh.ResumeLayout(false);
            this.panelControl_BottomHavaleh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_InvoiceDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_GridControl)).EndInit();
            this.panelControl_GridControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceItemHavalehOut_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Print.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
