namespace Welvevik.WinUI.List.Branch
{
    partial class BranchProductList
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dashboardViewer1 = new DevExpress.DashboardWin.DashboardViewer();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.simpleButton_RefreshList = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_Branches = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboBoxEdit_Branches = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar_Status = new DevExpress.XtraBars.Bar();
            this.barCheckItem_AutoFilterRow = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_FindPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_GroupPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem_FormCaption = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.comboBoxEdit_ReportType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_SimpleSeriesType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_SimpleSeriesType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Product = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Product = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl_Date = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit_Bishtar = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Kamtar = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mosavi = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup_Date = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit_GroupByInvoiceDateAndNumber = new DevExpress.XtraEditors.CheckEdit();
            this.alertControl_Message = new DevExpress.XtraBars.Alerter.AlertControl();
            this.comboBoxEdit_InvoiceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_InvoiceType = new DevExpress.XtraEditors.LabelControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.barButtonItem_ChangeControliSpecification = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SaveGridLayout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_UpdateGridLayout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DeleteGridLayout = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem_GridLayoutList = new DevExpress.XtraBars.BarEditItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            // grid
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.GridControl = this.gridControl1;
            this.dashboardViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            // grid left, dashboard right; report type 0 shows the grid panel only
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.dashboardViewer1);
            // filter choices, in the order the code reads their indexes
            this.comboBoxEdit_ReportType.Properties.Items.AddRange(new object[] { "لیست کلی", "نمودار یک کالای خاص", "نمودار روزانه", "نمودار ماهیانه", "نمودار فصلی" });
            this.comboBoxEdit_InvoiceType.Properties.Items.AddRange(new object[] { "فاکتورها", "فاکتورهای قدیمی" });
            this.comboBoxEdit_SimpleSeriesType.Properties.Items.AddRange(new object[] { "Area", "Bar", "FullStackedArea", "FullStackedBar", "FullStackedLine", "FullStackedSplineArea", "Line", "Point", "Spline", "SplineArea", "StackedArea", "StackedBar", "StackedLine", "StackedSplineArea", "StepArea", "StepLine" });
            this.radioGroup_Date.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مساوی"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کمتر"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بیشتر"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مابین"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه") });
            this.labelControl_Branches.Text = "شعبه ها";
            this.labelControl1.Text = "نوع گزارش";
            this.labelControl_SimpleSeriesType.Text = "نوع نمودار";
            this.labelControl_Product.Text = "کالا";
            this.labelControl_InvoiceType.Text = "نوع فاکتور";
            this.labelControl_SanadDate.Text = "و";
            this.groupControl_Date.Text = "تاریخ";
            this.checkEdit_GroupByInvoiceDateAndNumber.Text = "گروه بندی بر اساس تاریخ و شماره فاکتور";
            this.simpleButton_RefreshList.Text = "نمایش";
            this.groupControl_Date.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.radioGroup_Date, this.dateEdit_Mosavi, this.dateEdit_Kamtar, this.dateEdit_Bishtar, this.dateEdit_Mabayn1, this.labelControl_SanadDate, this.dateEdit_Mabayn2 });
            // filter panel docked beside the grid
            this.dockPanel1_Container.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.labelControl_Branches, this.checkedComboBoxEdit_Branches, this.labelControl1, this.comboBoxEdit_ReportType,
                this.labelControl_InvoiceType, this.comboBoxEdit_InvoiceType, this.labelControl_Product, this.lookUpEdit_Product,
                this.labelControl_SimpleSeriesType, this.comboBoxEdit_SimpleSeriesType, this.groupControl_Date,
                this.checkEdit_GroupByInvoiceDateAndNumber, this.simpleButton_RefreshList });
            // the filters' places, as its twin the branch sales dashboard has them: labels right of their editors, the date modes beside their dates
            this.comboBoxEdit_ReportType.Location = new System.Drawing.Point(18, 83);
            this.labelControl1.Location = new System.Drawing.Point(227, 87);
            this.comboBoxEdit_InvoiceType.Location = new System.Drawing.Point(18, 109);
            this.labelControl_InvoiceType.Location = new System.Drawing.Point(227, 113);
            this.checkedComboBoxEdit_Branches.Location = new System.Drawing.Point(18, 133);
            this.labelControl_Branches.Location = new System.Drawing.Point(227, 137);
            this.comboBoxEdit_SimpleSeriesType.Location = new System.Drawing.Point(18, 158);
            this.labelControl_SimpleSeriesType.Location = new System.Drawing.Point(227, 162);
            this.lookUpEdit_Product.Location = new System.Drawing.Point(18, 183);
            this.labelControl_Product.Location = new System.Drawing.Point(227, 187);
            this.comboBoxEdit_ReportType.Size = this.comboBoxEdit_InvoiceType.Size = this.checkedComboBoxEdit_Branches.Size = new System.Drawing.Size(204, 20);
            this.comboBoxEdit_SimpleSeriesType.Size = this.lookUpEdit_Product.Size = new System.Drawing.Size(204, 20);
            this.checkEdit_GroupByInvoiceDateAndNumber.Location = new System.Drawing.Point(18, 210);
            this.checkEdit_GroupByInvoiceDateAndNumber.Size = new System.Drawing.Size(292, 19);
            this.groupControl_Date.Location = new System.Drawing.Point(18, 235);
            this.groupControl_Date.Size = new System.Drawing.Size(292, 162);
            this.radioGroup_Date.Location = new System.Drawing.Point(195, 23);
            this.radioGroup_Date.Size = new System.Drawing.Size(93, 135);
            this.dateEdit_Mosavi.Location = new System.Drawing.Point(107, 28);
            this.dateEdit_Kamtar.Location = new System.Drawing.Point(107, 54);
            this.dateEdit_Bishtar.Location = new System.Drawing.Point(107, 80);
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(107, 106);
            this.labelControl_SanadDate.Location = new System.Drawing.Point(97, 108);
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(6, 106);
            this.dateEdit_Mosavi.Size = this.dateEdit_Kamtar.Size = this.dateEdit_Bishtar.Size = this.dateEdit_Mabayn1.Size = this.dateEdit_Mabayn2.Size = new System.Drawing.Size(85, 20);
            this.dateEdit_Mosavi.Properties.AllowNullInput = this.dateEdit_Kamtar.Properties.AllowNullInput = this.dateEdit_Bishtar.Properties.AllowNullInput = this.dateEdit_Mabayn1.Properties.AllowNullInput = this.dateEdit_Mabayn2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mosavi.Properties.Wellenia_CheckDateOnLeave = this.dateEdit_Kamtar.Properties.Wellenia_CheckDateOnLeave = this.dateEdit_Bishtar.Properties.Wellenia_CheckDateOnLeave = this.dateEdit_Mabayn1.Properties.Wellenia_CheckDateOnLeave = this.dateEdit_Mabayn2.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mosavi.Properties.Wellenia_CheckEmptyFillDateOnEnter = this.dateEdit_Kamtar.Properties.Wellenia_CheckEmptyFillDateOnEnter = this.dateEdit_Bishtar.Properties.Wellenia_CheckEmptyFillDateOnEnter = this.dateEdit_Mabayn1.Properties.Wellenia_CheckEmptyFillDateOnEnter = this.dateEdit_Mabayn2.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.simpleButton_RefreshList.Location = new System.Drawing.Point(20, 406);
            this.simpleButton_RefreshList.Size = new System.Drawing.Size(167, 44);
            this.dockPanel1.Size = new System.Drawing.Size(383, 638);
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.Text = "فیلتر";
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { this.dockPanel1 });
            // status bar with the grid options, and the grid's right-click menu
            this.barEditItem_GridLayoutList.Edit = this.repositoryItemLookUpEdit1;
            this.barManager1.Form = this;
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.RepositoryItems.Add(this.repositoryItemLookUpEdit1);
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.barCheckItem_AutoFilterRow, this.barCheckItem_FindPanel, this.barCheckItem_GroupPanel, this.barButtonItem_RestoreToDefault,
                this.barButtonItem_PreviewGrid, this.barStaticItem_FormCaption, this.barButtonItem_ChangeControliSpecification,
                this.barButtonItem_SaveGridLayout, this.barButtonItem_UpdateGridLayout, this.barButtonItem_DeleteGridLayout, this.barEditItem_GridLayoutList });
            this.barManager1.Bars.Add(this.bar_Status);
            this.barManager1.StatusBar = this.bar_Status;
            this.bar_Status.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar_Status.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_AutoFilterRow), new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_FindPanel),
                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_GroupPanel), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreToDefault),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PreviewGrid), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_FormCaption) });
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeControliSpecification), new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem_GridLayoutList),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SaveGridLayout), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_UpdateGridLayout),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DeleteGridLayout) });
            this.barCheckItem_AutoFilterRow.Caption = "سطر فیلتر";
            this.barCheckItem_FindPanel.Caption = "پانل جستجو";
            this.barCheckItem_GroupPanel.Caption = "پانل گروه بندی";
            this.barButtonItem_RestoreToDefault.Caption = "بازگشت به حالت پیش فرض";
            this.barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            this.barButtonItem_ChangeControliSpecification.Caption = "تغییر مشخصات کنترل";
            this.barButtonItem_SaveGridLayout.Caption = "ذخیره چیدمان";
            this.barButtonItem_UpdateGridLayout.Caption = "بروزرسانی چیدمان";
            this.barButtonItem_DeleteGridLayout.Caption = "حذف چیدمان";
            this.barEditItem_GridLayoutList.Caption = "چیدمان";
            // form
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.KeyPreview = true;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.gridControl1.Name = "gridControl1";
            this.gridView1.Name = "gridView1";
            this.dashboardViewer1.Name = "dashboardViewer1";
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.simpleButton_RefreshList.Name = "simpleButton_RefreshList";
            this.labelControl_Branches.Name = "labelControl_Branches";
            this.checkedComboBoxEdit_Branches.Name = "checkedComboBoxEdit_Branches";
            this.barDockControl3.Name = "barDockControl3";
            this.barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            this.barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            this.barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            this.barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            this.barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            this.barStaticItem_FormCaption.Name = "barStaticItem_FormCaption";
            this.barDockControl1.Name = "barDockControl1";
            this.barDockControl2.Name = "barDockControl2";
            this.barDockControl4.Name = "barDockControl4";
            this.comboBoxEdit_ReportType.Name = "comboBoxEdit_ReportType";
            this.labelControl1.Name = "labelControl1";
            this.comboBoxEdit_SimpleSeriesType.Name = "comboBoxEdit_SimpleSeriesType";
            this.labelControl_SimpleSeriesType.Name = "labelControl_SimpleSeriesType";
            this.labelControl_Product.Name = "labelControl_Product";
            this.lookUpEdit_Product.Name = "lookUpEdit_Product";
            this.groupControl_Date.Name = "groupControl_Date";
            this.dateEdit_Bishtar.Name = "dateEdit_Bishtar";
            this.dateEdit_Kamtar.Name = "dateEdit_Kamtar";
            this.dateEdit_Mosavi.Name = "dateEdit_Mosavi";
            this.dateEdit_Mabayn1.Name = "dateEdit_Mabayn1";
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.dateEdit_Mabayn2.Name = "dateEdit_Mabayn2";
            this.radioGroup_Date.Name = "radioGroup_Date";
            this.checkEdit_GroupByInvoiceDateAndNumber.Name = "checkEdit_GroupByInvoiceDateAndNumber";
            this.comboBoxEdit_InvoiceType.Name = "comboBoxEdit_InvoiceType";
            this.labelControl_InvoiceType.Name = "labelControl_InvoiceType";
            this.popupMenu1.Name = "popupMenu1";
            this.barButtonItem_ChangeControliSpecification.Name = "barButtonItem_ChangeControliSpecification";
            this.barButtonItem_SaveGridLayout.Name = "barButtonItem_SaveGridLayout";
            this.barButtonItem_UpdateGridLayout.Name = "barButtonItem_UpdateGridLayout";
            this.barButtonItem_DeleteGridLayout.Name = "barButtonItem_DeleteGridLayout";
            this.barEditItem_GridLayoutList.Name = "barEditItem_GridLayoutList";
            this.FormClosed += this.BranchProductList_FormClosed;
            this.gridView1.CustomDrawCell += this.gridView1_CustomDrawCell;
            this.KeyDown += this.BranchProductList_KeyDown;
            this.simpleButton_RefreshList.Click += this.simpleButton_RefreshList_Click;
            this.checkedComboBoxEdit_Branches.Popup += this.checkedComboBoxEdit_Branches_Popup;
            this.barCheckItem_AutoFilterRow.CheckedChanged += this.barCheckItem_AutoFilterRow_CheckedChanged;
            this.barCheckItem_FindPanel.CheckedChanged += this.barCheckItem_FindPanel_CheckedChanged;
            this.barCheckItem_GroupPanel.CheckedChanged += this.barCheckItem_GroupPanel_CheckedChanged;
            this.barButtonItem_PreviewGrid.ItemClick += this.barButtonItem_PreviewGrid_ItemClick;
            this.barButtonItem_RestoreToDefault.ItemClick += this.barButtonItem_RestoreToDefault_ItemClick;
            this.gridView1.CustomColumnDisplayText += this.gridView1_CustomColumnDisplayText;
            this.comboBoxEdit_ReportType.SelectedIndexChanged += this.comboBoxEdit_ReportType_SelectedIndexChanged;
            this.gridView1.CustomDrawFooterCell += this.gridView1_CustomDrawFooterCell;
            this.radioGroup_Date.SelectedIndexChanged += this.radioGroup_Date_SelectedIndexChanged;
            this.lookUpEdit_Product.QueryPopUp += this.lookUpEdit_Product_QueryPopUp;
            this.gridView1.ShowingEditor += this.gridView1_ShowingEditor;
            this.gridView1.PopupMenuShowing += this.gridView1_PopupMenuShowing;
            this.barButtonItem_ChangeControliSpecification.ItemClick += this.barButtonItem_ChangeControliSpecification_ItemClick;
            this.gridView1.CustomDrawRowIndicator += this.gridView1_CustomDrawRowIndicator;
            this.barButtonItem_SaveGridLayout.ItemClick += this.barButtonItem_SaveGridLayout_ItemClick;
            this.barButtonItem_UpdateGridLayout.ItemClick += this.barButtonItem_UpdateGridLayout_ItemClick;
            this.barButtonItem_DeleteGridLayout.ItemClick += this.barButtonItem_DeleteGridLayout_ItemClick;
            this.barEditItem_GridLayoutList.EditValueChanged += this.barEditItem_GridLayoutList_EditValueChanged;
            this.Load += this.BranchProductList_Load;
            this.repositoryItemLookUpEdit1.QueryPopUp += this.repositoryItemLookUpEdit1_QueryPopUp;
            this.Name = "BranchProductList";
        }
    }
}
