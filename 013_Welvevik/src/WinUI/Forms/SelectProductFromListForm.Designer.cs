namespace Welvevik.WinUI.Forms
{
    partial class SelectProductFromListForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// The filters (warehouse, product groups, date range, invoice) in a dock panel beside the two
        /// grids: the products or invoice rows to choose from above, the rows chosen below, with the
        /// header buttons that add and delete rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_Top = new DevExpress.XtraGrid.GridControl();
            this.gridView_Top = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl_InvoiceItemTahvili = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Down = new DevExpress.XtraGrid.GridControl();
            this.gridView_Down = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem_Preview = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.labelControl_Anbar = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Anbar = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_Anbar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_MainGroup = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_MainGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_MainGroup = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_SubGroup = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_SubGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_SubGroup = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_RefreshList = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_Date = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_Date = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Mosavi = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Kamtar = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Bishtar = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_Invoice = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEdit_Invoice = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl_InvoiceDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_InvoiceDate = new DevExpress.XtraEditors.DateEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barHeaderItem1,
            this.barButtonItem_Preview});
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // barHeaderItem1, barButtonItem_Preview, popupMenu1: the invoice lookup's menu
            // 
            this.barHeaderItem1.Caption = "فاکتورها";
            this.barHeaderItem1.Name = "barHeaderItem1";
            this.barButtonItem_Preview.Caption = "پیش نمایش";
            this.barButtonItem_Preview.Name = "barButtonItem_Preview";
            this.barButtonItem_Preview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Preview_ItemClick);
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Preview)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.ID = new System.Guid("6f0c1a52-3d0e-4f57-9a51-55b7e0a3c2d1");
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 120);
            this.dockPanel1.Size = new System.Drawing.Size(1000, 120);
            this.dockPanel1.Text = "فیلترگزاری";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.labelControl_Anbar);
            this.dockPanel1_Container.Controls.Add(this.lookUpEdit_Anbar);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_Anbar);
            this.dockPanel1_Container.Controls.Add(this.labelControl_MainGroup);
            this.dockPanel1_Container.Controls.Add(this.lookUpEdit_MainGroup);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_MainGroup);
            this.dockPanel1_Container.Controls.Add(this.labelControl_SubGroup);
            this.dockPanel1_Container.Controls.Add(this.lookUpEdit_SubGroup);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_SubGroup);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_RefreshList);
            this.dockPanel1_Container.Controls.Add(this.groupControl_Date);
            this.dockPanel1_Container.Controls.Add(this.labelControl_Invoice);
            this.dockPanel1_Container.Controls.Add(this.gridLookUpEdit_Invoice);
            this.dockPanel1_Container.Controls.Add(this.labelControl_InvoiceDate);
            this.dockPanel1_Container.Controls.Add(this.dateEdit_InvoiceDate);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // the warehouse and the product groups
            // 
            this.labelControl_Anbar.Location = new System.Drawing.Point(920, 10);
            this.labelControl_Anbar.Name = "labelControl_Anbar";
            this.labelControl_Anbar.Text = "انبار";
            this.lookUpEdit_Anbar.Location = new System.Drawing.Point(740, 7);
            this.lookUpEdit_Anbar.Name = "lookUpEdit_Anbar";
            this.lookUpEdit_Anbar.Size = new System.Drawing.Size(170, 20);
            this.lookUpEdit_Anbar.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Anbar_QueryPopUp);
            this.lookUpEdit_Anbar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Anbar_KeyPress);
            this.simpleButton_Anbar.Location = new System.Drawing.Point(712, 6);
            this.simpleButton_Anbar.Name = "simpleButton_Anbar";
            this.simpleButton_Anbar.Size = new System.Drawing.Size(24, 22);
            this.simpleButton_Anbar.Text = "...";
            this.simpleButton_Anbar.Click += new System.EventHandler(this.simpleButton_Anbar_Click);
            this.labelControl_MainGroup.Location = new System.Drawing.Point(920, 36);
            this.labelControl_MainGroup.Name = "labelControl_MainGroup";
            this.labelControl_MainGroup.Text = "نوع کالا";
            this.lookUpEdit_MainGroup.Location = new System.Drawing.Point(740, 33);
            this.lookUpEdit_MainGroup.Name = "lookUpEdit_MainGroup";
            this.lookUpEdit_MainGroup.Size = new System.Drawing.Size(170, 20);
            this.lookUpEdit_MainGroup.EditValueChanged += new System.EventHandler(this.lookUpEdit_MainGroup_EditValueChanged);
            this.lookUpEdit_MainGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MainGroup_QueryPopUp);
            this.lookUpEdit_MainGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_MainGroup_KeyPress);
            this.simpleButton_MainGroup.Location = new System.Drawing.Point(712, 32);
            this.simpleButton_MainGroup.Name = "simpleButton_MainGroup";
            this.simpleButton_MainGroup.Size = new System.Drawing.Size(24, 22);
            this.simpleButton_MainGroup.Text = "...";
            this.simpleButton_MainGroup.Click += new System.EventHandler(this.simpleButton_MainGroup_Click);
            this.labelControl_SubGroup.Location = new System.Drawing.Point(920, 62);
            this.labelControl_SubGroup.Name = "labelControl_SubGroup";
            this.labelControl_SubGroup.Text = "زیر نوع کالا";
            this.lookUpEdit_SubGroup.Location = new System.Drawing.Point(740, 59);
            this.lookUpEdit_SubGroup.Name = "lookUpEdit_SubGroup";
            this.lookUpEdit_SubGroup.Size = new System.Drawing.Size(170, 20);
            this.lookUpEdit_SubGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SubGroup_QueryPopUp);
            this.lookUpEdit_SubGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_SubGroup_KeyPress);
            this.simpleButton_SubGroup.Location = new System.Drawing.Point(712, 58);
            this.simpleButton_SubGroup.Name = "simpleButton_SubGroup";
            this.simpleButton_SubGroup.Size = new System.Drawing.Size(24, 22);
            this.simpleButton_SubGroup.Text = "...";
            this.simpleButton_SubGroup.Click += new System.EventHandler(this.simpleButton_SubGroup_Click);
            this.simpleButton_RefreshList.Location = new System.Drawing.Point(600, 58);
            this.simpleButton_RefreshList.Name = "simpleButton_RefreshList";
            this.simpleButton_RefreshList.Size = new System.Drawing.Size(100, 22);
            this.simpleButton_RefreshList.Text = "بازخوانی (F5)";
            this.simpleButton_RefreshList.Click += new System.EventHandler(this.simpleButton_RefreshList_Click);
            // 
            // groupControl_Date: the date range of the invoices or slips listed
            // 
            this.groupControl_Date.Controls.Add(this.radioGroup_Date);
            this.groupControl_Date.Controls.Add(this.labelControl_SanadDate);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mosavi);
            this.groupControl_Date.Controls.Add(this.dateEdit_Kamtar);
            this.groupControl_Date.Controls.Add(this.dateEdit_Bishtar);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mabayn1);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mabayn2);
            this.groupControl_Date.Location = new System.Drawing.Point(250, 2);
            this.groupControl_Date.Name = "groupControl_Date";
            this.groupControl_Date.Size = new System.Drawing.Size(450, 110);
            this.groupControl_Date.Text = "محدوده تاریخ";
            this.radioGroup_Date.Location = new System.Drawing.Point(330, 22);
            this.radioGroup_Date.Name = "radioGroup_Date";
            this.radioGroup_Date.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مساوی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کمتر از"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بیشتر از"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مابین")});
            this.radioGroup_Date.Size = new System.Drawing.Size(110, 84);
            this.radioGroup_Date.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Date_SelectedIndexChanged);
            this.labelControl_SanadDate.Location = new System.Drawing.Point(130, 88);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Text = "تا";
            this.dateEdit_Mosavi.Location = new System.Drawing.Point(200, 24);
            this.dateEdit_Mosavi.Name = "dateEdit_Mosavi";
            this.dateEdit_Mosavi.Size = new System.Drawing.Size(120, 20);
            this.dateEdit_Kamtar.Location = new System.Drawing.Point(200, 45);
            this.dateEdit_Kamtar.Name = "dateEdit_Kamtar";
            this.dateEdit_Kamtar.Size = new System.Drawing.Size(120, 20);
            this.dateEdit_Bishtar.Location = new System.Drawing.Point(200, 66);
            this.dateEdit_Bishtar.Name = "dateEdit_Bishtar";
            this.dateEdit_Bishtar.Size = new System.Drawing.Size(120, 20);
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(200, 87);
            this.dateEdit_Mabayn1.Name = "dateEdit_Mabayn1";
            this.dateEdit_Mabayn1.Size = new System.Drawing.Size(120, 20);
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(5, 87);
            this.dateEdit_Mabayn2.Name = "dateEdit_Mabayn2";
            this.dateEdit_Mabayn2.Size = new System.Drawing.Size(120, 20);
            // 
            // the invoice chosen (kinds X and Y) and its date
            // 
            this.labelControl_Invoice.Location = new System.Drawing.Point(200, 10);
            this.labelControl_Invoice.Name = "labelControl_Invoice";
            this.labelControl_Invoice.Text = "فاکتور";
            this.gridLookUpEdit_Invoice.Location = new System.Drawing.Point(10, 7);
            this.gridLookUpEdit_Invoice.MenuManager = this.barManager1;
            this.gridLookUpEdit_Invoice.Name = "gridLookUpEdit_Invoice";
            this.gridLookUpEdit_Invoice.Properties.View = this.gridLookUpEdit1View;
            this.gridLookUpEdit_Invoice.Size = new System.Drawing.Size(180, 20);
            this.gridLookUpEdit_Invoice.EditValueChanged += new System.EventHandler(this.gridLookUpEdit_Invoice_EditValueChanged);
            this.gridLookUpEdit_Invoice.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.gridLookUpEdit_Invoice_QueryPopUp);
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.View_PopupMenuShowing);
            this.labelControl_InvoiceDate.Location = new System.Drawing.Point(200, 36);
            this.labelControl_InvoiceDate.Name = "labelControl_InvoiceDate";
            this.labelControl_InvoiceDate.Text = "تاریخ فاکتور";
            this.dateEdit_InvoiceDate.Location = new System.Drawing.Point(10, 33);
            this.dateEdit_InvoiceDate.Name = "dateEdit_InvoiceDate";
            this.dateEdit_InvoiceDate.Size = new System.Drawing.Size(180, 20);
            this.dateEdit_InvoiceDate.Enabled = false;
            // 
            // splitContainerControl1: what to choose from above, what is chosen below; its buttons open the
            // product list (0) and let a product be chosen more than once (1)
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl_Top);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl_InvoiceItemTahvili);
            this.splitContainerControl1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("لیست کالاها", true, new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 0, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("درج تکراری کالا", true, new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, null, true, false, true, 1, -1)});
            this.splitContainerControl1.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.splitContainerControl1_CustomButtonClick);
            this.splitContainerControl1.SplitterPosition = 250;
            this.gridControl_Top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Top.MainView = this.gridView_Top;
            this.gridControl_Top.MenuManager = this.barManager1;
            this.gridControl_Top.Name = "gridControl_Top";
            this.gridControl_Top.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Top});
            this.gridView_Top.GridControl = this.gridControl_Top;
            this.gridView_Top.Name = "gridView_Top";
            this.gridView_Top.OptionsBehavior.Editable = false;
            this.gridView_Top.OptionsView.ShowViewCaption = true;
            this.gridView_Top.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_Top_CustomDrawRowIndicator);
            this.gridView_Top.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_Top_CustomColumnDisplayText);
            this.gridView_Top.DoubleClick += new System.EventHandler(this.gridView_Top_DoubleClick);
            // 
            // groupControl_InvoiceItemTahvili: the rows chosen; its buttons add the focused row (0) or all
            // rows (1), delete one row (2) or all (3), preview the list (4)
            // 
            this.groupControl_InvoiceItemTahvili.Controls.Add(this.gridControl_Down);
            this.groupControl_InvoiceItemTahvili.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("درج (Enter)", true, new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 0, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("درج همه", true, new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 1, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("حذف (F4)", true, new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 2, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("حذف همه (F8)", true, new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 3, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 4, -1)});
            this.groupControl_InvoiceItemTahvili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_InvoiceItemTahvili.Name = "groupControl_InvoiceItemTahvili";
            this.groupControl_InvoiceItemTahvili.Text = "اقلام انتخاب شده";
            this.groupControl_InvoiceItemTahvili.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_InvoiceItemTahvili_CustomButtonClick);
            this.gridControl_Down.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Down.MainView = this.gridView_Down;
            this.gridControl_Down.MenuManager = this.barManager1;
            this.gridControl_Down.Name = "gridControl_Down";
            this.gridControl_Down.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Down});
            this.gridView_Down.GridControl = this.gridControl_Down;
            this.gridView_Down.Name = "gridView_Down";
            this.gridView_Down.OptionsView.ShowFooter = true;
            this.gridView_Down.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_Down_CustomDrawRowIndicator);
            this.gridView_Down.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_Down_CustomColumnDisplayText);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // SelectProductFromListForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "SelectProductFromListForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SelectProductFromListForm_FormClosed);
            this.Load += new System.EventHandler(this.SelectProductFromListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectProductFromListForm_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion

        void RefreshGridRDown()
        {
            gridView_Down.ShowLoadingPanel();
            gridControl_Down.DataSource = invoiceRItemGridList.ToArray();
            gridView_Down.HideLoadingPanel();
            gridControl_Down.ForceInitialize();

            DefinerepositoryItems();

            System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.UOMDTO> UOMList = m_UOMDA.FindDTOByDapper("");
            this.repositoryItemLookUpEdit_UOMName.DataSource = UOMList;
            this.repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            this.repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            this.repositoryItemLookUpEdit_UOMName.DropDownRows = UOMList.Count + 1;

            System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.AnbarDTO> AnbarList = m_AnbarDA.FindDTOByDapper("");
            this.repositoryItemLookUpEdit_AnbarName.DataSource = AnbarList;
            this.repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            this.repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            this.repositoryItemLookUpEdit_AnbarName.DropDownRows = AnbarList.Count + 1;

            try
            {
                if (System.IO.File.Exists(SavedGridViewDownLayoutFileName))
                    this.gridControl_Down.MainView.RestoreLayoutFromXml(SavedGridViewDownLayoutFileName);
                else
                {
                    this.gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    this.gridView_Down.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    this.gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;
                    this.gridView_Down.Columns["FewInUOM"].VisibleIndex = -1;
                    this.gridView_Down.Columns["UOMId"].VisibleIndex = -1;
                    this.gridView_Down.Columns["SubTotalPrice"].VisibleIndex = -1;
                    this.gridView_Down.Columns["DiscountPercent"].VisibleIndex = -1;
                    this.gridView_Down.Columns["DiscountValue"].VisibleIndex = -1;
                    this.gridView_Down.Columns["TotalBeforMaliatAvarez"].VisibleIndex = -1;
                    this.gridView_Down.Columns["Maliat"].VisibleIndex = -1;
                    this.gridView_Down.Columns["Avarez"].VisibleIndex = -1;
                    this.gridView_Down.Columns["AnbarId"].VisibleIndex = -1;

                    this.gridView_Down.Columns["ProductCode"].VisibleIndex = 1;
                    this.gridView_Down.Columns["ProductName"].VisibleIndex = 2;
                    this.gridView_Down.Columns["Few"].VisibleIndex = 3;
                    this.gridView_Down.Columns["BaseUOMName"].VisibleIndex = 4;
                    this.gridView_Down.Columns["Price"].VisibleIndex = 5;
                    this.gridView_Down.Columns["TotalPrice"].VisibleIndex = 6;
                    this.gridView_Down.Columns["Description"].VisibleIndex = 7;

                }
                
                this.gridView_Down.Columns["InvoiceItemId"].Visible = false;
                this.gridView_Down.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

                this.gridView_Down.Columns["Product_AnbarId"].Visible = false;
                this.gridView_Down.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["ProductId"].Visible = false;
                this.gridView_Down.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["ProductId"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["BaseUOMId"].Visible = false;
                this.gridView_Down.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["VasetehId"].Visible = false;
                this.gridView_Down.Columns["VasetehId"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["VasetehId"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["SahmVaseteh"].Visible = false;
                this.gridView_Down.Columns["SahmVaseteh"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["SahmVaseteh"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["Porsant"].Visible = false;
                this.gridView_Down.Columns["Porsant"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["Porsant"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["AvePurchasePrice"].Visible = false;
                this.gridView_Down.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["Arz"].Visible = false;
                this.gridView_Down.Columns["Arz"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["Arz"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["Tool"].Visible = false;
                this.gridView_Down.Columns["Tool"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["Tool"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["ProductArea"].Visible = false;
                this.gridView_Down.Columns["ProductArea"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["ProductArea"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["MohlatTasviyeh"].Visible = false;
                this.gridView_Down.Columns["MohlatTasviyeh"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["MohlatTasviyeh"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["PurchasePrice"].Visible = false;
                this.gridView_Down.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["AvePurchasePrice"].Visible = false;
                this.gridView_Down.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["ProductSerial"].Visible = false;
                this.gridView_Down.Columns["ProductSerial"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["ProductSerial"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["ProductOrderId"].Visible = false;
                this.gridView_Down.Columns["ProductOrderId"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["ProductOrderId"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["ProductOrderItemId"].Visible = false;
                this.gridView_Down.Columns["ProductOrderItemId"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["ProductOrderItemId"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["OrderNumber"].Visible = false;
                this.gridView_Down.Columns["OrderNumber"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["OrderNumber"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["Mazad"].Visible = false;
                this.gridView_Down.Columns["Mazad"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["Mazad"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["Kasri"].Visible = false;
                this.gridView_Down.Columns["Kasri"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["Kasri"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["MandehOfMazadKasri"].Visible = false;
                this.gridView_Down.Columns["MandehOfMazadKasri"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["MandehOfMazadKasri"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["SearchByProductSerial"].Visible = false;
                this.gridView_Down.Columns["SearchByProductSerial"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["SearchByProductSerial"].OptionsFilter.AllowFilter = false;

                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    this.gridView_Down.Columns["ProductFanniCode"].Visible = false;
                    this.gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    this.gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    this.gridView_Down.Columns["Vazn"].Visible = false;
                    this.gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    this.gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    this.gridView_Down.Columns["FewBox"].Visible = false;
                    this.gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    this.gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }
                
                this.gridView_Down.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (System.Exception ee)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ee.Message);
            }
        }
        void RefreshGridPDown()
        {
            gridView_Down.ShowLoadingPanel();
            gridControl_Down.DataSource = invoicePItemGridList.ToArray();
            gridView_Down.HideLoadingPanel();
            gridControl_Down.ForceInitialize();

            DefinerepositoryItems();

            System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.UOMDTO> UOMList = m_UOMDA.FindDTOByDapper("");
            this.repositoryItemLookUpEdit_UOMName.DataSource = UOMList;
            this.repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            this.repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            this.repositoryItemLookUpEdit_UOMName.DropDownRows = UOMList.Count + 1;

            System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.AnbarDTO> AnbarList = m_AnbarDA.FindDTOByDapper("");
            this.repositoryItemLookUpEdit_AnbarName.DataSource = AnbarList;
            this.repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            this.repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            this.repositoryItemLookUpEdit_AnbarName.DropDownRows = AnbarList.Count + 1;

            try
            {
                if (System.IO.File.Exists(SavedGridViewDownLayoutFileName))
                    this.gridControl_Down.MainView.RestoreLayoutFromXml(SavedGridViewDownLayoutFileName);
                else
                {
                    this.gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    this.gridView_Down.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    this.gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;
                    this.gridView_Down.Columns["FewInUOM"].VisibleIndex = -1;
                    this.gridView_Down.Columns["UOMId"].VisibleIndex = -1;
                    this.gridView_Down.Columns["SubTotalPrice"].VisibleIndex = -1;
                    this.gridView_Down.Columns["DiscountPercent"].VisibleIndex = -1;
                    this.gridView_Down.Columns["DiscountValue"].VisibleIndex = -1;
                    this.gridView_Down.Columns["TotalBeforMaliatAvarez"].VisibleIndex = -1;
                    this.gridView_Down.Columns["Maliat"].VisibleIndex = -1;
                    this.gridView_Down.Columns["Avarez"].VisibleIndex = -1;
                    this.gridView_Down.Columns["AnbarId"].VisibleIndex = -1;

                    this.gridView_Down.Columns["ProductCode"].VisibleIndex = 1;
                    this.gridView_Down.Columns["ProductName"].VisibleIndex = 2;
                    this.gridView_Down.Columns["Few"].VisibleIndex = 3;
                    this.gridView_Down.Columns["BaseUOMName"].VisibleIndex = 4;
                    this.gridView_Down.Columns["Price"].VisibleIndex = 5;
                    this.gridView_Down.Columns["TotalPrice"].VisibleIndex = 6;
                    this.gridView_Down.Columns["Description"].VisibleIndex = 7;

                }

                this.gridView_Down.Columns["PreInvoiceItemId"].Visible = false;
                this.gridView_Down.Columns["PreInvoiceItemId"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["PreInvoiceItemId"].OptionsFilter.AllowFilter = false;

                this.gridView_Down.Columns["Product_AnbarId"].Visible = false;
                this.gridView_Down.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["ProductId"].Visible = false;
                this.gridView_Down.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["ProductId"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["BaseUOMId"].Visible = false;
                this.gridView_Down.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["AvePurchasePrice"].Visible = false;
                this.gridView_Down.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["PurchasePrice"].Visible = false;
                this.gridView_Down.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["MultiSearchProductName"].Visible = false;
                this.gridView_Down.Columns["MultiSearchProductName"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["MultiSearchProductName"].OptionsFilter.AllowFilter = false;

                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    this.gridView_Down.Columns["ProductFanniCode"].Visible = false;
                    this.gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    this.gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                this.gridView_Down.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (System.Exception ee)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ee.Message);
            }
        }
        
    }
}
