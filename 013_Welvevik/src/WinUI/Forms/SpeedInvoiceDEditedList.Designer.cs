namespace Welvevik.WinUI.Forms
{
    partial class SpeedInvoiceDEditedList
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.MainMenu = new DevExpress.XtraBars.Bar();
            this.barSubItem_New = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem_New1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_New2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_New3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_New = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Edit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_Sayer = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_RestoreDefault = new DevExpress.XtraBars.BarButtonItem();
            this.StatusBar = new DevExpress.XtraBars.Bar();
            this.barStaticItem_UserName = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_FormCaption = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_Today = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.groupControl_SpeedInvoiceEditedListShowType = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_SpeedInvoiceEditedListShowType = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_Date = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_Date = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Mosavi = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Kamtar = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Bishtar = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.simpleButton_RefreshList = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl_Top = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Main = new DevExpress.XtraGrid.GridControl();
            this.gridView_Main = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl_Down = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Dest = new DevExpress.XtraGrid.GridControl();
            this.gridView_Dest = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.stiReport_SpeedInvoiceDEditedSource = new Stimulsoft.Report.StiReport();
            this.speedInvoiceDEditedSource_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceDEditedSource_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور ویرایش شده فروش فوری", this.speedInvoiceDEditedSource_DataSet1);
            this.stiReport_SpeedInvoiceDEditedDest = new Stimulsoft.Report.StiReport();
            this.speedInvoiceSEditedDest_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceSEditedDest_DataSet();
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور ویرایش شده فروش فوری", this.speedInvoiceSEditedDest_DataSet1);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Dest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Dest)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.MainMenu,
            this.StatusBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem_New,
            this.barSubItem_New1,
            this.barSubItem_New2,
            this.barSubItem_New3,
            this.barButtonItem_New,
            this.barButtonItem_Edit,
            this.barButtonItem_Delete,
            this.barButtonItem_PreviewGrid,
            this.barSubItem_Sayer,
            this.barButtonItem_RestoreDefault,
            this.barStaticItem_UserName,
            this.barStaticItem_FormCaption,
            this.barStaticItem_Today});
            this.barManager1.MainMenu = this.MainMenu;
            this.barManager1.StatusBar = this.StatusBar;
            // 
            // MainMenu
            // 
            this.MainMenu.BarName = "Main menu";
            this.MainMenu.DockCol = 0;
            this.MainMenu.DockRow = 0;
            this.MainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.MainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_New),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_New),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Edit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PreviewGrid),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_Sayer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreDefault)});
            this.MainMenu.OptionsBar.MultiLine = true;
            this.MainMenu.OptionsBar.UseWholeRow = true;
            this.MainMenu.Text = "Main menu";
            // 
            // barSubItem_New
            // 
            this.barSubItem_New.Caption = "جدید";
            this.barSubItem_New.Id = 0;
            this.barSubItem_New.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_New1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_New2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_New3)});
            this.barSubItem_New.Name = "barSubItem_New";
            this.barSubItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barSubItem_New1.Caption = "جدید 1";
            this.barSubItem_New1.Id = 1;
            this.barSubItem_New1.Name = "barSubItem_New1";
            this.barSubItem_New2.Caption = "جدید 2";
            this.barSubItem_New2.Id = 2;
            this.barSubItem_New2.Name = "barSubItem_New2";
            this.barSubItem_New3.Caption = "جدید 3";
            this.barSubItem_New3.Id = 3;
            this.barSubItem_New3.Name = "barSubItem_New3";
            this.barButtonItem_New.Caption = "جدید";
            this.barButtonItem_New.Id = 4;
            this.barButtonItem_New.Name = "barButtonItem_New";
            this.barButtonItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem_Edit.Caption = "ویرایش";
            this.barButtonItem_Edit.Id = 5;
            this.barButtonItem_Edit.Name = "barButtonItem_Edit";
            this.barButtonItem_Edit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem_Delete.Caption = "حذف";
            this.barButtonItem_Delete.Id = 6;
            this.barButtonItem_Delete.Name = "barButtonItem_Delete";
            this.barButtonItem_Delete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            this.barButtonItem_PreviewGrid.Id = 7;
            this.barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            this.barButtonItem_PreviewGrid.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barSubItem_Sayer.Caption = "سایر";
            this.barSubItem_Sayer.Id = 8;
            this.barSubItem_Sayer.Name = "barSubItem_Sayer";
            this.barSubItem_Sayer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem_RestoreDefault
            // 
            this.barButtonItem_RestoreDefault.Caption = "بازگشت به حالت پیش فرض";
            this.barButtonItem_RestoreDefault.Id = 9;
            this.barButtonItem_RestoreDefault.Name = "barButtonItem_RestoreDefault";
            this.barButtonItem_RestoreDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreDefault_ItemClick);
            // 
            // StatusBar
            // 
            this.StatusBar.BarName = "Status bar";
            this.StatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.StatusBar.DockCol = 0;
            this.StatusBar.DockRow = 0;
            this.StatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.StatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_UserName),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_FormCaption),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_Today)});
            this.StatusBar.OptionsBar.AllowQuickCustomization = false;
            this.StatusBar.OptionsBar.DrawDragBorder = false;
            this.StatusBar.OptionsBar.UseWholeRow = true;
            this.StatusBar.Text = "Status bar";
            this.barStaticItem_UserName.Id = 10;
            this.barStaticItem_UserName.Name = "barStaticItem_UserName";
            this.barStaticItem_FormCaption.Id = 11;
            this.barStaticItem_FormCaption.Name = "barStaticItem_FormCaption";
            this.barStaticItem_Today.Id = 12;
            this.barStaticItem_Today.Name = "barStaticItem_Today";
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
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.ID = new System.Guid("5c2a8f0e-6a0b-4a59-9a48-1d3f2c7b9e01");
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(300, 500);
            this.dockPanel1.Text = "جستجو";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.simpleButton_RefreshList);
            this.dockPanel1_Container.Controls.Add(this.groupControl_Date);
            this.dockPanel1_Container.Controls.Add(this.groupControl_SpeedInvoiceEditedListShowType);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(292, 473);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // groupControl_SpeedInvoiceEditedListShowType
            // 
            this.groupControl_SpeedInvoiceEditedListShowType.Controls.Add(this.radioGroup_SpeedInvoiceEditedListShowType);
            this.groupControl_SpeedInvoiceEditedListShowType.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_SpeedInvoiceEditedListShowType.Name = "groupControl_SpeedInvoiceEditedListShowType";
            this.groupControl_SpeedInvoiceEditedListShowType.Size = new System.Drawing.Size(212, 70);
            this.groupControl_SpeedInvoiceEditedListShowType.TabIndex = 0;
            this.groupControl_SpeedInvoiceEditedListShowType.Text = "نحوه نمایش";
            // 
            // radioGroup_SpeedInvoiceEditedListShowType
            // 
            this.radioGroup_SpeedInvoiceEditedListShowType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_SpeedInvoiceEditedListShowType.Name = "radioGroup_SpeedInvoiceEditedListShowType";
            this.radioGroup_SpeedInvoiceEditedListShowType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "عمودی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "افقی")});
            this.radioGroup_SpeedInvoiceEditedListShowType.TabIndex = 0;
            this.radioGroup_SpeedInvoiceEditedListShowType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_SpeedInvoiceEditedListShowType_SelectedIndexChanged);
            // 
            // groupControl_Date
            // 
            this.groupControl_Date.Controls.Add(this.dateEdit_Mabayn2);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mabayn1);
            this.groupControl_Date.Controls.Add(this.dateEdit_Bishtar);
            this.groupControl_Date.Controls.Add(this.dateEdit_Kamtar);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mosavi);
            this.groupControl_Date.Controls.Add(this.labelControl_SanadDate);
            this.groupControl_Date.Controls.Add(this.radioGroup_Date);
            this.groupControl_Date.Location = new System.Drawing.Point(0, 76);
            this.groupControl_Date.Name = "groupControl_Date";
            this.groupControl_Date.Size = new System.Drawing.Size(292, 190);
            this.groupControl_Date.TabIndex = 1;
            this.groupControl_Date.Text = "تاریخ";
            // 
            // radioGroup_Date
            // 
            this.radioGroup_Date.Location = new System.Drawing.Point(195, 45);
            this.radioGroup_Date.Name = "radioGroup_Date";
            this.radioGroup_Date.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مساوی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کمتر"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بیشتر"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مابین"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه")});
            this.radioGroup_Date.Size = new System.Drawing.Size(93, 135);
            this.radioGroup_Date.TabIndex = 0;
            this.radioGroup_Date.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Date_SelectedIndexChanged);
            // 
            // labelControl_SanadDate
            // 
            this.labelControl_SanadDate.Location = new System.Drawing.Point(120, 25);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.TabIndex = 1;
            this.labelControl_SanadDate.Text = "تاریخ فاکتور";
            // 
            // dateEdit_Mosavi .. dateEdit_Mabayn2: each beside its date option (the two of «مابین» side by side), as the branch product list has them
            // 
            this.dateEdit_Mosavi.Location = new System.Drawing.Point(107, 50);
            this.dateEdit_Mosavi.Name = "dateEdit_Mosavi";
            this.dateEdit_Mosavi.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mosavi.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mosavi.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mosavi.Size = new System.Drawing.Size(85, 20);
            this.dateEdit_Mosavi.TabIndex = 2;
            this.dateEdit_Kamtar.Location = new System.Drawing.Point(107, 76);
            this.dateEdit_Kamtar.Name = "dateEdit_Kamtar";
            this.dateEdit_Kamtar.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Kamtar.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Kamtar.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Kamtar.Size = new System.Drawing.Size(85, 20);
            this.dateEdit_Kamtar.TabIndex = 3;
            this.dateEdit_Bishtar.Location = new System.Drawing.Point(107, 102);
            this.dateEdit_Bishtar.Name = "dateEdit_Bishtar";
            this.dateEdit_Bishtar.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Bishtar.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Bishtar.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Bishtar.Size = new System.Drawing.Size(85, 20);
            this.dateEdit_Bishtar.TabIndex = 4;
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(107, 128);
            this.dateEdit_Mabayn1.Name = "dateEdit_Mabayn1";
            this.dateEdit_Mabayn1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn1.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mabayn1.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn1.Size = new System.Drawing.Size(85, 20);
            this.dateEdit_Mabayn1.TabIndex = 5;
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(6, 128);
            this.dateEdit_Mabayn2.Name = "dateEdit_Mabayn2";
            this.dateEdit_Mabayn2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn2.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mabayn2.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn2.Size = new System.Drawing.Size(85, 20);
            this.dateEdit_Mabayn2.TabIndex = 6;
            // 
            // simpleButton_RefreshList
            // 
            this.simpleButton_RefreshList.Location = new System.Drawing.Point(6, 275);
            this.simpleButton_RefreshList.Name = "simpleButton_RefreshList";
            this.simpleButton_RefreshList.Size = new System.Drawing.Size(200, 30);
            this.simpleButton_RefreshList.TabIndex = 2;
            this.simpleButton_RefreshList.Text = "نمایش لیست";
            this.simpleButton_RefreshList.Click += new System.EventHandler(this.simpleButton_RefreshList_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl_Top);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl_Down);
            this.splitContainerControl1.Size = new System.Drawing.Size(780, 500);
            this.splitContainerControl1.SplitterPosition = 250;
            this.splitContainerControl1.TabIndex = 1;
            // 
            // groupControl_Top
            // 
            this.groupControl_Top.Controls.Add(this.gridControl_Main);
            this.groupControl_Top.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("چاپ فاکتورها", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 0, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("حذف", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 1, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 2, -1)});
            this.groupControl_Top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_Top.Name = "groupControl_Top";
            this.groupControl_Top.TabIndex = 0;
            this.groupControl_Top.Text = "فاکتورهای اصلی";
            this.groupControl_Top.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_Top_CustomButtonClick);
            // 
            // gridControl_Main
            // 
            this.gridControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Main.MainView = this.gridView_Main;
            this.gridControl_Main.MenuManager = this.barManager1;
            this.gridControl_Main.Name = "gridControl_Main";
            this.gridControl_Main.TabIndex = 0;
            this.gridControl_Main.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Main});
            // 
            // gridView_Main
            // 
            this.gridView_Main.GridControl = this.gridControl_Main;
            this.gridView_Main.Name = "gridView_Main";
            this.gridView_Main.OptionsBehavior.Editable = false;
            this.gridView_Main.OptionsBehavior.ReadOnly = true;
            this.gridView_Main.OptionsView.ShowFooter = true;
            this.gridView_Main.OptionsView.ShowGroupPanel = false;
            this.gridView_Main.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_Main_CustomColumnDisplayText);
            this.gridView_Main.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_Main_FocusedRowChanged);
            // 
            // groupControl_Down
            // 
            this.groupControl_Down.Controls.Add(this.gridControl_Dest);
            this.groupControl_Down.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("چاپ فاکتورها", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 0, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 1, -1)});
            this.groupControl_Down.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_Down.Name = "groupControl_Down";
            this.groupControl_Down.TabIndex = 0;
            this.groupControl_Down.Text = "فاکتورهای ویرایش شده";
            this.groupControl_Down.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_Down_CustomButtonClick);
            // 
            // gridControl_Dest
            // 
            this.gridControl_Dest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Dest.MainView = this.gridView_Dest;
            this.gridControl_Dest.MenuManager = this.barManager1;
            this.gridControl_Dest.Name = "gridControl_Dest";
            this.gridControl_Dest.TabIndex = 0;
            this.gridControl_Dest.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Dest});
            // 
            // gridView_Dest
            // 
            this.gridView_Dest.GridControl = this.gridControl_Dest;
            this.gridView_Dest.Name = "gridView_Dest";
            this.gridView_Dest.OptionsBehavior.Editable = false;
            this.gridView_Dest.OptionsBehavior.ReadOnly = true;
            this.gridView_Dest.OptionsView.ShowFooter = true;
            this.gridView_Dest.OptionsView.ShowGroupPanel = false;
            this.gridView_Dest.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_Dest_CustomColumnDisplayText);
            // 
            // stiReport_SpeedInvoiceDEditedSource / stiReport_SpeedInvoiceDEditedDest
            // 
            this.stiReport_SpeedInvoiceDEditedSource.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_SpeedInvoiceDEditedDest.ReportDataSources.Add(this.stiReportDataSource2);
            // 
            // SpeedInvoiceDEditedList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "SpeedInvoiceDEditedList";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "SpeedInvoiceDEditedList";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SpeedInvoiceDEditedList_FormClosed);
            this.Load += new System.EventHandler(this.SpeedInvoiceDEditedList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SpeedInvoiceDEditedList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Dest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Dest)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
