namespace Welvevik.WinUI.Forms
{
    partial class SpeedInvoiceSEditedList
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.MainMenu = new DevExpress.XtraBars.Bar();
            this.StatusBar = new DevExpress.XtraBars.Bar();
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
            this.groupControl_Date = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_Date = new DevExpress.XtraEditors.RadioGroup();
            this.dateEdit_Mosavi = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Kamtar = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Bishtar = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_SpeedInvoiceEditedListShowType = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_SpeedInvoiceEditedListShowType = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButton_RefreshList = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl_Top = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Main = new DevExpress.XtraGrid.GridControl();
            this.gridView_Main = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl_Down = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Dest = new DevExpress.XtraGrid.GridControl();
            this.gridView_Dest = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.stiReport_SpeedInvoiceSEditedSource = new Stimulsoft.Report.StiReport();
            this.speedInvoiceSEditedSource_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceSEditedSource_DataSet();
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات فاکتور اصلی", this.speedInvoiceSEditedSource_DataSet1);
            this.stiReport_SpeedInvoiceSEditedDest = new Stimulsoft.Report.StiReport();
            this.speedInvoiceSEditedDest_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceSEditedDest_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات فاکتور ویرایش شده", this.speedInvoiceSEditedDest_DataSet1);
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.MainMenu,
            this.StatusBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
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
            this.MainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.MainMenu.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem_Sayer});
            this.barSubItem_Sayer.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_RestoreDefault});
            this.barButtonItem_RestoreDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreDefault_ItemClick);
            this.StatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.StatusBar.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem_FormCaption,
            this.barStaticItem_UserName,
            this.barStaticItem_Today});
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 500);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 500);
            this.barDockControlRight.Manager = this.barManager1;
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.Size = new System.Drawing.Size(310, 500);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_RefreshList);
            this.dockPanel1_Container.Controls.Add(this.groupControl_SpeedInvoiceEditedListShowType);
            this.dockPanel1_Container.Controls.Add(this.groupControl_Date);
            this.dockPanel1_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_Date.Controls.Add(this.labelControl_SanadDate);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mabayn2);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mabayn1);
            this.groupControl_Date.Controls.Add(this.dateEdit_Bishtar);
            this.groupControl_Date.Controls.Add(this.dateEdit_Kamtar);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mosavi);
            this.groupControl_Date.Controls.Add(this.radioGroup_Date);
            this.groupControl_Date.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_Date.Size = new System.Drawing.Size(212, 190);
            this.radioGroup_Date.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مساوی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کمتر"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بیشتر"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مابین"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه")});
            this.radioGroup_Date.Size = new System.Drawing.Size(95, 135);
            // each date option beside its box or boxes (the two of «مابین» side by side), as the branch product list has them (the boxes a little wider, so that a whole date shows)
            this.radioGroup_Date.Location = new System.Drawing.Point(210, 23);
            this.dateEdit_Mosavi.Location = new System.Drawing.Point(112, 28);
            this.dateEdit_Kamtar.Location = new System.Drawing.Point(112, 54);
            this.dateEdit_Bishtar.Location = new System.Drawing.Point(112, 80);
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(112, 106);
            this.labelControl_SanadDate.Location = new System.Drawing.Point(101, 108);
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(4, 106);
            this.dateEdit_Mosavi.Size = this.dateEdit_Kamtar.Size = this.dateEdit_Bishtar.Size = this.dateEdit_Mabayn1.Size = this.dateEdit_Mabayn2.Size = new System.Drawing.Size(95, 20);
            // an emptied date gets its date back when left, as the first commit's date boxes do
            this.dateEdit_Mosavi.Properties.AllowNullInput = this.dateEdit_Kamtar.Properties.AllowNullInput = this.dateEdit_Bishtar.Properties.AllowNullInput = this.dateEdit_Mabayn1.Properties.AllowNullInput = this.dateEdit_Mabayn2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mosavi.Properties.Wellenia_CheckDateOnLeave = this.dateEdit_Kamtar.Properties.Wellenia_CheckDateOnLeave = this.dateEdit_Bishtar.Properties.Wellenia_CheckDateOnLeave = this.dateEdit_Mabayn1.Properties.Wellenia_CheckDateOnLeave = this.dateEdit_Mabayn2.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mosavi.Properties.Wellenia_CheckEmptyFillDateOnEnter = this.dateEdit_Kamtar.Properties.Wellenia_CheckEmptyFillDateOnEnter = this.dateEdit_Bishtar.Properties.Wellenia_CheckEmptyFillDateOnEnter = this.dateEdit_Mabayn1.Properties.Wellenia_CheckEmptyFillDateOnEnter = this.dateEdit_Mabayn2.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.radioGroup_Date.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Date_SelectedIndexChanged);
            this.groupControl_SpeedInvoiceEditedListShowType.Controls.Add(this.radioGroup_SpeedInvoiceEditedListShowType);
            this.groupControl_SpeedInvoiceEditedListShowType.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioGroup_SpeedInvoiceEditedListShowType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_SpeedInvoiceEditedListShowType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "عمودی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "افقی")});
            this.radioGroup_SpeedInvoiceEditedListShowType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_SpeedInvoiceEditedListShowType_SelectedIndexChanged);
            this.simpleButton_RefreshList.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_RefreshList.Click += new System.EventHandler(this.simpleButton_RefreshList_Click);
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Size = new System.Drawing.Size(780, 500);
            this.splitContainerControl1.SplitterPosition = 250;
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl_Top);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl_Down);
            this.splitContainerControl1.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.splitContainerControl1_CustomButtonClick);
            this.groupControl_Top.Controls.Add(this.gridControl_Main);
            this.groupControl_Top.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("چاپ فاکتور اصلی و ویرایش شده", true, new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 0, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("حذف", true, new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 1, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 2, -1)});
            this.groupControl_Top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_Top.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_Top_CustomButtonClick);
            this.gridControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Main.MainView = this.gridView_Main;
            this.gridControl_Main.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Main});
            this.gridView_Main.GridControl = this.gridControl_Main;
            this.gridView_Main.OptionsBehavior.Editable = false;
            this.gridView_Main.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_DetailTop_FocusedRowChanged);
            this.gridView_Main.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_Top_CustomColumnDisplayText);
            this.groupControl_Down.Controls.Add(this.gridControl_Dest);
            this.groupControl_Down.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("چاپ فاکتور اصلی و ویرایش شده", true, new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 0, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions(), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 1, -1)});
            this.groupControl_Down.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_Down.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_Down_CustomButtonClick);
            this.gridControl_Dest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Dest.MainView = this.gridView_Dest;
            this.gridControl_Dest.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Dest});
            this.gridView_Dest.GridControl = this.gridControl_Dest;
            this.gridView_Dest.OptionsBehavior.Editable = false;
            this.gridView_Dest.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_Down_CustomColumnDisplayText);
            this.stiReport_SpeedInvoiceSEditedSource.ReportAlias = "Report";
            this.stiReport_SpeedInvoiceSEditedSource.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport_SpeedInvoiceSEditedSource.ReportName = "Report";
            this.stiReport_SpeedInvoiceSEditedDest.ReportAlias = "Report";
            this.stiReport_SpeedInvoiceSEditedDest.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_SpeedInvoiceSEditedDest.ReportName = "Report";
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "SpeedInvoiceSEditedList";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SpeedInvoiceEditedList_FormClosed);
            this.Load += new System.EventHandler(this.SpeedInvoiceEditedList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SpeedInvoiceEditedList_KeyDown);
            this.barSubItem_Sayer.Caption = "سایر";
            this.barButtonItem_RestoreDefault.Caption = "برگشت به پیش فرض";
            this.barSubItem_New.Caption = "جدید";
            this.barButtonItem_New.Caption = "جدید";
            this.barButtonItem_Edit.Caption = "ویرایش";
            this.barButtonItem_Delete.Caption = "حذف";
            this.barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            this.dockPanel1.Text = "جستجو";
            this.groupControl_Date.Text = "تاریخ فاکتور";
            this.labelControl_SanadDate.Text = "تا";
            this.groupControl_SpeedInvoiceEditedListShowType.Text = "نحوه نمایش";
            this.simpleButton_RefreshList.Text = "نمایش لیست  F5";
            this.groupControl_Top.Text = "فاکتورهای اصلی";
            this.groupControl_Down.Text = "فاکتورهای ویرایش شده";
            DesignerParts.NameFields(this);
        }

        #endregion
    }
}
