using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.SyvoRia;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraBars.Docking;
using System.Media;
using System.Net;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceR2Form : MySimpleBasedSizableForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceR2Form));
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanel_ProductMenu = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.imageList_Menu = new System.Windows.Forms.ImageList(this.components);
            this.dockPanel_TopInvoice = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.checkEdit_PersoneliFood = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_Peik = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_Peik = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_Peik = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_BiroonBar = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_Shift = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Shift = new DevExpress.XtraEditors.LookUpEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barCheckItem_AutoFilterRow = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_FindPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_GroupPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Font = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem_PreInvoiceToInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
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
            this.barButtonItem_Sabegheh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DecreaseFewInvoiceItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoienOfCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelRowComment = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_RestoreFrom = new DevExpress.XtraBars.BarSubItem();
            this.barHeaderItem_FromInvoice = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem_RestoreFromInvoiceF = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromInvoiceY = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromInvoiceK = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromInvoiceX = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromInvoiceZ = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromInvoiceQ = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem_RestoreFromFile = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem_RestoreFromTextFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromExcellFile = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem_Memory = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem_RestoreFromMemory = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RefreshProducts = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SelectFromProductList = new DevExpress.XtraBars.BarButtonItem();
            this.simpleButton_GetLastInvoiceNumber = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_User = new DevExpress.XtraEditors.LookUpEdit();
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
            this.panelControl_BottomInvoice = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_InvoiceDescription = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_InvoiceDescription = new DevExpress.XtraEditors.TextEdit();
            this.panelControl_CallerId = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_CallerIdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_CallerIdAccept = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Line8 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Line7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Line6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Line5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Line4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Line3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Line2 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_CustomerCallerId = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Line1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl_Invoice = new DevExpress.XtraEditors.GroupControl();
            this.popupContainerControl_ProductCode = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridControl_PopupContainerEdit_ProductCode = new DevExpress.XtraGrid.GridControl();
            this.gridView_PopupContainerEdit_ProductCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_ProductCodeInpopupContainerControlProductCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductCodeInpopupContainerControlProductCode = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.hideContainerTop = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.toolTipController_MenuButtons = new DevExpress.Utils.ToolTipController(this.components);
            this.timer_CallerId = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.stiReport_InvoiceFResid = new Stimulsoft.Report.StiReport();
            this.invoiceFResid_DataSet1 = new stiDataSet.InvoiceFResid_DataSet();
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("اطلاعات رسید", this.invoiceFResid_DataSet1);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.serialPort2 = new System.IO.Ports.SerialPort(this.components);
            this.stiReport_InvoiceR = new Stimulsoft.Report.StiReport();
            this.invoiceR_DataSet1 = new stiDataSet.InvoiceR_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور فروش", this.invoiceR_DataSet1);
            this.stiReportDataSource9 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور فروش", this.invoiceR_DataSet1);
            this.stiReport_HavalehF = new Stimulsoft.Report.StiReport();
            this.havalehF_DataSet1 = new stiDataSet.HavalehF_DataSet();
            this.stiReportDataSource6 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور فروش", this.havalehF_DataSet1);
            this.stiReportDataSource4 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور فروش", this.havalehF_DataSet1);
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("اطلاعات رسید", this.invoiceFResid_DataSet1);
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.stiReport_VasetehSatriFish = new Stimulsoft.Report.StiReport();
            this.vasetehSatriFish_DataSet1 = new stiDataSet.VasetehSatriFish_DataSet();
            this.stiReportDataSource7 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات فیش واسطه", this.vasetehSatriFish_DataSet1);
            this.alertControl_Message = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.stiReportDataSource8 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور فروش", this.invoiceR_DataSet1);
            this.splitContainerControl_ProductMenu = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl_Category = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabControl_Sarbarg = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerRight.SuspendLayout();
            this.dockPanel_ProductMenu.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            this.dockPanel_TopInvoice.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PersoneliFood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Peik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Peik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BiroonBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Shift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_User.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_BottomInvoice)).BeginInit();
            this.panelControl_BottomInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_CallerId)).BeginInit();
            this.panelControl_CallerId.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCallerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Invoice)).BeginInit();
            this.groupControl_Invoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_ProductCode)).BeginInit();
            this.popupContainerControl_ProductCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PopupContainerEdit_ProductCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PopupContainerEdit_ProductCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceFResid_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceR_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.havalehF_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vasetehSatriFish_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_ProductMenu)).BeginInit();
            this.splitContainerControl_ProductMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Category)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Sarbarg)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 550);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1041, 55);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(159, 42);
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Size = new System.Drawing.Size(147, 42);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight});
            this.dockManager1.DockModeVS2005FadeSpeed = 5000;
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
            this.hideContainerRight.Location = new System.Drawing.Point(1041, 0);
            this.hideContainerRight.Name = "hideContainerRight";
            this.hideContainerRight.Size = new System.Drawing.Size(20, 605);
            // 
            // dockPanel_ProductMenu
            // 
            this.dockPanel_ProductMenu.Controls.Add(this.dockPanel2_Container);
            this.dockPanel_ProductMenu.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel_ProductMenu.ID = new System.Guid("1081e0d6-8033-446a-ae9e-b7ad66aa3e36");
            this.dockPanel_ProductMenu.Location = new System.Drawing.Point(0, 0);
            this.dockPanel_ProductMenu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel_ProductMenu.Name = "dockPanel_ProductMenu";
            this.dockPanel_ProductMenu.Options.AllowDockFill = false;
            this.dockPanel_ProductMenu.Options.ShowCloseButton = false;
            this.dockPanel_ProductMenu.OriginalSize = new System.Drawing.Size(335, 200);
            this.dockPanel_ProductMenu.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel_ProductMenu.SavedIndex = 1;
            this.dockPanel_ProductMenu.Size = new System.Drawing.Size(335, 605);
            this.dockPanel_ProductMenu.Text = "منوی کالا";
            this.dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.splitContainerControl_ProductMenu);
            this.dockPanel2_Container.Location = new System.Drawing.Point(5, 23);
            this.dockPanel2_Container.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(326, 578);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // imageList_Menu
            // 
            this.imageList_Menu.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList_Menu.ImageSize = new System.Drawing.Size(125, 125);
            this.imageList_Menu.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // dockPanel_TopInvoice
            // 
            this.dockPanel_TopInvoice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dockPanel_TopInvoice.Appearance.Options.UseFont = true;
            this.dockPanel_TopInvoice.AutoScroll = true;
            this.dockPanel_TopInvoice.Controls.Add(this.dockPanel1_Container);
            this.dockPanel_TopInvoice.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel_TopInvoice.ID = new System.Guid("5deb8753-3a17-4988-8d6e-2cf343f73752");
            this.dockPanel_TopInvoice.Location = new System.Drawing.Point(0, 0);
            this.dockPanel_TopInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel_TopInvoice.Name = "dockPanel_TopInvoice";
            this.dockPanel_TopInvoice.Options.AllowDockAsTabbedDocument = false;
            this.dockPanel_TopInvoice.Options.AllowDockBottom = false;
            this.dockPanel_TopInvoice.Options.AllowDockFill = false;
            this.dockPanel_TopInvoice.Options.AllowDockLeft = false;
            this.dockPanel_TopInvoice.Options.AllowDockRight = false;
            this.dockPanel_TopInvoice.Options.AllowFloating = false;
            this.dockPanel_TopInvoice.Options.FloatOnDblClick = false;
            this.dockPanel_TopInvoice.Options.ShowCloseButton = false;
            this.dockPanel_TopInvoice.OriginalSize = new System.Drawing.Size(200, 154);
            this.dockPanel_TopInvoice.Size = new System.Drawing.Size(1041, 154);
            this.dockPanel_TopInvoice.Text = "مشخصات فوقانی فاکتور";
            this.dockPanel_TopInvoice.Click += new System.EventHandler(this.dockPanel_TopInvoice_Click);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.checkEdit_PersoneliFood);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_Peik);
            this.dockPanel1_Container.Controls.Add(this.lookUpEdit_Peik);
            this.dockPanel1_Container.Controls.Add(this.checkEdit_Peik);
            this.dockPanel1_Container.Controls.Add(this.checkEdit_BiroonBar);
            this.dockPanel1_Container.Controls.Add(this.labelControl_Shift);
            this.dockPanel1_Container.Controls.Add(this.lookUpEdit_Shift);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_GetLastInvoiceNumber);
            this.dockPanel1_Container.Controls.Add(this.labelControl_FewInvoiceOfCustomerInInvoiceForm);
            this.dockPanel1_Container.Controls.Add(this.lookUpEdit_User);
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
            this.dockPanel1_Container.Size = new System.Drawing.Size(1033, 126);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // checkEdit_PersoneliFood
            // 
            this.checkEdit_PersoneliFood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_PersoneliFood.Location = new System.Drawing.Point(490, 101);
            this.checkEdit_PersoneliFood.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_PersoneliFood.Name = "checkEdit_PersoneliFood";
            this.checkEdit_PersoneliFood.Parmida_ActivePlusMultiKeys = true;
            this.checkEdit_PersoneliFood.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.checkEdit_PersoneliFood.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PersoneliFood.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEdit_PersoneliFood.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.checkEdit_PersoneliFood.Properties.AutoWidth = true;
            this.checkEdit_PersoneliFood.Properties.Caption = "پرسنلی";
            this.checkEdit_PersoneliFood.Size = new System.Drawing.Size(60, 19);
            this.checkEdit_PersoneliFood.TabIndex = 217;
            // 
            // simpleButton_Peik
            // 
            this.simpleButton_Peik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Peik.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton_Peik.Appearance.Options.UseFont = true;
            this.simpleButton_Peik.Location = new System.Drawing.Point(556, 101);
            this.simpleButton_Peik.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Peik.Name = "simpleButton_Peik";
            this.simpleButton_Peik.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_Peik.TabIndex = 216;
            this.simpleButton_Peik.Text = "...";
            this.simpleButton_Peik.Click += new System.EventHandler(this.simpleButton_Peik_Click);
            // 
            // lookUpEdit_Peik
            // 
            this.lookUpEdit_Peik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_Peik.Location = new System.Drawing.Point(590, 100);
            this.lookUpEdit_Peik.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Peik.Name = "lookUpEdit_Peik";
            this.lookUpEdit_Peik.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Peik.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lookUpEdit_Peik.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Peik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Peik.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Peik.Size = new System.Drawing.Size(183, 20);
            this.lookUpEdit_Peik.TabIndex = 215;
            this.lookUpEdit_Peik.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Peik_QueryPopUp);
            this.lookUpEdit_Peik.EditValueChanged += new System.EventHandler(this.lookUpEdit_Peik_EditValueChanged);
            // 
            // checkEdit_Peik
            // 
            this.checkEdit_Peik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_Peik.Location = new System.Drawing.Point(778, 101);
            this.checkEdit_Peik.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Peik.Name = "checkEdit_Peik";
            this.checkEdit_Peik.Parmida_ActivePlusMultiKeys = true;
            this.checkEdit_Peik.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.checkEdit_Peik.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Peik.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEdit_Peik.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.checkEdit_Peik.Properties.AutoWidth = true;
            this.checkEdit_Peik.Properties.Caption = "پیک";
            this.checkEdit_Peik.Size = new System.Drawing.Size(40, 19);
            this.checkEdit_Peik.TabIndex = 214;
            this.checkEdit_Peik.CheckedChanged += new System.EventHandler(this.checkEdit_Peik_CheckedChanged);
            // 
            // checkEdit_BiroonBar
            // 
            this.checkEdit_BiroonBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_BiroonBar.Location = new System.Drawing.Point(831, 101);
            this.checkEdit_BiroonBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_BiroonBar.Name = "checkEdit_BiroonBar";
            this.checkEdit_BiroonBar.Parmida_ActivePlusMultiKeys = true;
            this.checkEdit_BiroonBar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.checkEdit_BiroonBar.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_BiroonBar.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEdit_BiroonBar.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.checkEdit_BiroonBar.Properties.AutoWidth = true;
            this.checkEdit_BiroonBar.Properties.Caption = "اوتی ( بیرون بر )";
            this.checkEdit_BiroonBar.Size = new System.Drawing.Size(96, 19);
            this.checkEdit_BiroonBar.TabIndex = 213;
            this.checkEdit_BiroonBar.CheckedChanged += new System.EventHandler(this.checkEdit_BiroonBar_CheckedChanged);
            // 
            // labelControl_Shift
            // 
            this.labelControl_Shift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Shift.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl_Shift.Appearance.Options.UseFont = true;
            this.labelControl_Shift.Location = new System.Drawing.Point(627, 57);
            this.labelControl_Shift.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Shift.Name = "labelControl_Shift";
            this.labelControl_Shift.Size = new System.Drawing.Size(38, 13);
            this.labelControl_Shift.TabIndex = 212;
            this.labelControl_Shift.Text = "شیفت :";
            // 
            // lookUpEdit_Shift
            // 
            this.lookUpEdit_Shift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_Shift.Location = new System.Drawing.Point(483, 53);
            this.lookUpEdit_Shift.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Shift.MenuManager = this.barManager1;
            this.lookUpEdit_Shift.Name = "lookUpEdit_Shift";
            this.lookUpEdit_Shift.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Shift.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lookUpEdit_Shift.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Shift.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lookUpEdit_Shift.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Shift.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lookUpEdit_Shift.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lookUpEdit_Shift.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.lookUpEdit_Shift.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lookUpEdit_Shift.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Shift.Properties.DropDownItemHeight = 30;
            this.lookUpEdit_Shift.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Shift.Size = new System.Drawing.Size(136, 20);
            this.lookUpEdit_Shift.TabIndex = 211;
            this.lookUpEdit_Shift.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Shift_QueryPopUp);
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
            this.barButtonItem_Sabegheh,
            this.barButtonItem_DecreaseFewInvoiceItem,
            this.barButtonItem_MoienOfCustomer,
            this.barButtonItem_DelRowComment,
            this.barButtonItem_MoveUp,
            this.barButtonItem_MoveDown,
            this.barButtonItem1,
            this.barStaticItem1,
            this.barCheckItem_AutoFilterRow,
            this.barCheckItem_FindPanel,
            this.barCheckItem_GroupPanel,
            this.barButtonItem_RestoreToDefault,
            this.barButtonItem_PreviewGrid,
            this.barSubItem_RestoreFrom,
            this.barButtonItem_RestoreFromInvoiceF,
            this.barButtonItem_RestoreFromInvoiceY,
            this.barButtonItem_RestoreFromInvoiceK,
            this.barButtonItem_RestoreFromInvoiceX,
            this.barButtonItem_RestoreFromInvoiceZ,
            this.barButtonItem_RestoreFromInvoiceQ,
            this.barHeaderItem_FromInvoice,
            this.barButtonItem_RestoreFromTextFile,
            this.barButtonItem_RestoreFromExcellFile,
            this.barHeaderItem_RestoreFromFile,
            this.barButtonItem_Font,
            this.barButtonItem_RefreshProducts,
            this.barButtonItem2,
            this.barHeaderItem_Memory,
            this.barButtonItem_RestoreFromMemory,
            this.barButtonItem_SelectFromProductList});
            this.barManager1.MaxItemId = 81;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            this.barManager1.StatusBar = this.bar1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 2";
            // 
            // barCheckItem_AutoFilterRow
            // 
            this.barCheckItem_AutoFilterRow.Caption = "سطر فیلتر خودکار";
            this.barCheckItem_AutoFilterRow.Id = 56;
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_AutoFilterRow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage")));
            this.barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            this.barCheckItem_AutoFilterRow.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_AutoFilterRow_CheckedChanged);
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            this.barCheckItem_FindPanel.Id = 57;
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_FindPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage")));
            this.barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            this.barCheckItem_FindPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_FindPanel_CheckedChanged);
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            this.barCheckItem_GroupPanel.Id = 58;
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage")));
            this.barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            this.barCheckItem_GroupPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_GroupPanel_CheckedChanged);
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            this.barButtonItem_RestoreToDefault.Id = 59;
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage")));
            this.barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            this.barButtonItem_PreviewGrid.Id = 60;
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_PreviewGrid.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.LargeImage")));
            this.barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            this.barButtonItem_PreviewGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PreviewGrid_ItemClick);
            // 
            // barButtonItem_Font
            // 
            this.barButtonItem_Font.Caption = "فونت جدول";
            this.barButtonItem_Font.Id = 74;
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            this.barButtonItem_Font.Name = "barButtonItem_Font";
            this.barButtonItem_Font.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Font_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "فاکتور فروش";
            this.barStaticItem1.Id = 55;
            this.barStaticItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem1.ImageOptions.Image")));
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(1061, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 605);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(1061, 43);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 605);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1061, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 605);
            // 
            // barButtonItem_PreInvoiceToInvoice
            // 
            this.barButtonItem_PreInvoiceToInvoice.Caption = "تبدیل پیش فاکتور به فاکتور فروش";
            this.barButtonItem_PreInvoiceToInvoice.Id = 0;
            this.barButtonItem_PreInvoiceToInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreInvoiceToInvoice.ImageOptions.Image")));
            this.barButtonItem_PreInvoiceToInvoice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.barButtonItem_PreInvoiceToInvoice.Name = "barButtonItem_PreInvoiceToInvoice";
            this.barButtonItem_PreInvoiceToInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PreInvoiceToInvoice_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Id = 1;
            this.barSubItem1.Name = "barSubItem1";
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
            this.barButtonItem_EstelamPriceF.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.barButtonItem_EstelamPriceF.Name = "barButtonItem_EstelamPriceF";
            this.barButtonItem_EstelamPriceF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceF_ItemClick);
            // 
            // barButtonItem_EstelamPriceK
            // 
            this.barButtonItem_EstelamPriceK.Caption = "نمایش قیمت های خرید قبلی";
            this.barButtonItem_EstelamPriceK.Id = 5;
            this.barButtonItem_EstelamPriceK.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K));
            this.barButtonItem_EstelamPriceK.Name = "barButtonItem_EstelamPriceK";
            this.barButtonItem_EstelamPriceK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceK_ItemClick);
            // 
            // barButtonItem_EstelamPriceFCustomer
            // 
            this.barButtonItem_EstelamPriceFCustomer.Caption = "نمایش قیمتهای فروش قبلی به طرف حساب فاکتور";
            this.barButtonItem_EstelamPriceFCustomer.Id = 6;
            this.barButtonItem_EstelamPriceFCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.F))));
            this.barButtonItem_EstelamPriceFCustomer.Name = "barButtonItem_EstelamPriceFCustomer";
            this.barButtonItem_EstelamPriceFCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceFCustomer_ItemClick);
            // 
            // barButtonItem_EstelamPriceKCustomer
            // 
            this.barButtonItem_EstelamPriceKCustomer.Caption = "نمایش قیمتهای خرید قبلی از طرف حساب فاکتور";
            this.barButtonItem_EstelamPriceKCustomer.Id = 7;
            this.barButtonItem_EstelamPriceKCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.K))));
            this.barButtonItem_EstelamPriceKCustomer.Name = "barButtonItem_EstelamPriceKCustomer";
            this.barButtonItem_EstelamPriceKCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceKCustomer_ItemClick);
            // 
            // barButtonItem_SelectFromListMenu
            // 
            this.barButtonItem_SelectFromListMenu.Caption = "انتخاب کالا از لیست";
            this.barButtonItem_SelectFromListMenu.Id = 8;
            this.barButtonItem_SelectFromListMenu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SelectFromListMenu.ImageOptions.Image")));
            this.barButtonItem_SelectFromListMenu.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F5));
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
            this.barButtonItem_SoftwareSetting.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonItem_SoftwareSetting.Name = "barButtonItem_SoftwareSetting";
            this.barButtonItem_SoftwareSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SoftwareSetting_ItemClick);
            // 
            // barButtonItem_PrintBarcode
            // 
            this.barButtonItem_PrintBarcode.Caption = "چاپ بارکد";
            this.barButtonItem_PrintBarcode.Id = 15;
            this.barButtonItem_PrintBarcode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintBarcode.ImageOptions.Image")));
            this.barButtonItem_PrintBarcode.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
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
            this.barButtonItem_Calculator.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H));
            this.barButtonItem_Calculator.Name = "barButtonItem_Calculator";
            this.barButtonItem_Calculator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Calculator_ItemClick);
            // 
            // barButtonItem_Kardex
            // 
            this.barButtonItem_Kardex.Caption = "کاردکس کالا ";
            this.barButtonItem_Kardex.Id = 21;
            this.barButtonItem_Kardex.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Kardex.ImageOptions.Image")));
            this.barButtonItem_Kardex.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F3));
            this.barButtonItem_Kardex.Name = "barButtonItem_Kardex";
            this.barButtonItem_Kardex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Kardex_ItemClick);
            // 
            // barButtonItem_GetProductCodeFromTextFile
            // 
            this.barButtonItem_GetProductCodeFromTextFile.Caption = "ورود اطلاعات از فایل متنی";
            this.barButtonItem_GetProductCodeFromTextFile.Id = 23;
            this.barButtonItem_GetProductCodeFromTextFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GetProductCodeFromTextFile.ImageOptions.Image")));
            this.barButtonItem_GetProductCodeFromTextFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q));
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
            this.barButtonItem_GotoFirstRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.A))));
            this.barButtonItem_GotoFirstRow.Name = "barButtonItem_GotoFirstRow";
            this.barButtonItem_GotoFirstRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoFirstRow_ItemClick);
            // 
            // barButtonItem_GotoLastRow
            // 
            this.barButtonItem_GotoLastRow.Caption = "برو به سطر آخر";
            this.barButtonItem_GotoLastRow.Id = 27;
            this.barButtonItem_GotoLastRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GotoLastRow.ImageOptions.Image")));
            this.barButtonItem_GotoLastRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Z))));
            this.barButtonItem_GotoLastRow.Name = "barButtonItem_GotoLastRow";
            this.barButtonItem_GotoLastRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoLastRow_ItemClick);
            // 
            // barButtonItem_GotoCustomRow
            // 
            this.barButtonItem_GotoCustomRow.Caption = "برو به سطر ...";
            this.barButtonItem_GotoCustomRow.Id = 28;
            this.barButtonItem_GotoCustomRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GotoCustomRow.ImageOptions.Image")));
            this.barButtonItem_GotoCustomRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.C))));
            this.barButtonItem_GotoCustomRow.Name = "barButtonItem_GotoCustomRow";
            this.barButtonItem_GotoCustomRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoCustomRow_ItemClick);
            // 
            // barButtonItem_MoveUp
            // 
            this.barButtonItem_MoveUp.Caption = "برو به یک سطر بالاتر";
            this.barButtonItem_MoveUp.Id = 52;
            this.barButtonItem_MoveUp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_MoveUp.ImageOptions.Image")));
            this.barButtonItem_MoveUp.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up));
            this.barButtonItem_MoveUp.Name = "barButtonItem_MoveUp";
            this.barButtonItem_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MoveUp_ItemClick);
            // 
            // barButtonItem_MoveDown
            // 
            this.barButtonItem_MoveDown.Caption = "برو به یک سطر پایین تر";
            this.barButtonItem_MoveDown.Id = 53;
            this.barButtonItem_MoveDown.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_MoveDown.ImageOptions.Image")));
            this.barButtonItem_MoveDown.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down));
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
            this.barButtonItem_FewColChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.F8))));
            this.barButtonItem_FewColChange.Name = "barButtonItem_FewColChange";
            this.barButtonItem_FewColChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_FewColChange_ItemClick);
            // 
            // barButtonItem_PriceValueChange
            // 
            this.barButtonItem_PriceValueChange.Caption = "تغییر گروهی مقدار ستون قیمت";
            this.barButtonItem_PriceValueChange.Id = 37;
            this.barButtonItem_PriceValueChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.F9))));
            this.barButtonItem_PriceValueChange.Name = "barButtonItem_PriceValueChange";
            this.barButtonItem_PriceValueChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PriceValueChange_ItemClick);
            // 
            // barButtonItem_TakhfifPercentChange
            // 
            this.barButtonItem_TakhfifPercentChange.Caption = "تغییر گروهی مقدار ستون درصد تخفیف";
            this.barButtonItem_TakhfifPercentChange.Id = 38;
            this.barButtonItem_TakhfifPercentChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.F10))));
            this.barButtonItem_TakhfifPercentChange.Name = "barButtonItem_TakhfifPercentChange";
            this.barButtonItem_TakhfifPercentChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_TakhfifPercentChange_ItemClick);
            // 
            // barButtonItem_TakhfifValueChange
            // 
            this.barButtonItem_TakhfifValueChange.Caption = "تغییر گروهی مقدار ستون مبلغ تخفیف";
            this.barButtonItem_TakhfifValueChange.Id = 39;
            this.barButtonItem_TakhfifValueChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.F11))));
            this.barButtonItem_TakhfifValueChange.Name = "barButtonItem_TakhfifValueChange";
            this.barButtonItem_TakhfifValueChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_TakhfifValueChange_ItemClick);
            // 
            // barButtonItem_ChangeDarsadasiFewCol
            // 
            this.barButtonItem_ChangeDarsadasiFewCol.Caption = "کاهش درصدی تعداد اقلام فاکتور";
            this.barButtonItem_ChangeDarsadasiFewCol.Id = 40;
            this.barButtonItem_ChangeDarsadasiFewCol.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.F12))));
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
            this.barButtonItem_MoienOfCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
            this.barButtonItem_MoienOfCustomer.Name = "barButtonItem_MoienOfCustomer";
            this.barButtonItem_MoienOfCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MoienOfCustomer_ItemClick);
            // 
            // barButtonItem_DelRowComment
            // 
            this.barButtonItem_DelRowComment.Caption = "حذف توضیح سطری";
            this.barButtonItem_DelRowComment.Id = 51;
            this.barButtonItem_DelRowComment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DelRowComment.ImageOptions.Image")));
            this.barButtonItem_DelRowComment.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4));
            this.barButtonItem_DelRowComment.Name = "barButtonItem_DelRowComment";
            this.barButtonItem_DelRowComment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelRowComment_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 54;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barSubItem_RestoreFrom
            // 
            this.barSubItem_RestoreFrom.Caption = "فراخوانی اقلام از ...";
            this.barSubItem_RestoreFrom.Id = 61;
            this.barSubItem_RestoreFrom.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_RestoreFrom.ImageOptions.Image")));
            this.barSubItem_RestoreFrom.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem_FromInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceF),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceY),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceK),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceX),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceZ),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceQ),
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
            this.barHeaderItem_FromInvoice.Id = 70;
            this.barHeaderItem_FromInvoice.Name = "barHeaderItem_FromInvoice";
            // 
            // barButtonItem_RestoreFromInvoiceF
            // 
            this.barButtonItem_RestoreFromInvoiceF.Caption = "فاکتور فروش خاص";
            this.barButtonItem_RestoreFromInvoiceF.Id = 63;
            this.barButtonItem_RestoreFromInvoiceF.Name = "barButtonItem_RestoreFromInvoiceF";
            this.barButtonItem_RestoreFromInvoiceF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromInvoiceF_ItemClick);
            // 
            // barButtonItem_RestoreFromInvoiceY
            // 
            this.barButtonItem_RestoreFromInvoiceY.Caption = "فاکتور برگشت از فروش خاص";
            this.barButtonItem_RestoreFromInvoiceY.Id = 64;
            this.barButtonItem_RestoreFromInvoiceY.Name = "barButtonItem_RestoreFromInvoiceY";
            this.barButtonItem_RestoreFromInvoiceY.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromInvoiceY_ItemClick);
            // 
            // barButtonItem_RestoreFromInvoiceK
            // 
            this.barButtonItem_RestoreFromInvoiceK.Caption = "فاکتور خرید خاص";
            this.barButtonItem_RestoreFromInvoiceK.Id = 65;
            this.barButtonItem_RestoreFromInvoiceK.Name = "barButtonItem_RestoreFromInvoiceK";
            this.barButtonItem_RestoreFromInvoiceK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromInvoiceK_ItemClick);
            // 
            // barButtonItem_RestoreFromInvoiceX
            // 
            this.barButtonItem_RestoreFromInvoiceX.Caption = "فاکتور برگشت از خرید خاص";
            this.barButtonItem_RestoreFromInvoiceX.Id = 66;
            this.barButtonItem_RestoreFromInvoiceX.Name = "barButtonItem_RestoreFromInvoiceX";
            this.barButtonItem_RestoreFromInvoiceX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromInvoiceX_ItemClick);
            // 
            // barButtonItem_RestoreFromInvoiceZ
            // 
            this.barButtonItem_RestoreFromInvoiceZ.Caption = "فاکتور ضایعات خاص";
            this.barButtonItem_RestoreFromInvoiceZ.Id = 67;
            this.barButtonItem_RestoreFromInvoiceZ.Name = "barButtonItem_RestoreFromInvoiceZ";
            this.barButtonItem_RestoreFromInvoiceZ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromInvoiceZ_ItemClick);
            // 
            // barButtonItem_RestoreFromInvoiceQ
            // 
            this.barButtonItem_RestoreFromInvoiceQ.Caption = "فاکتور مصرفی خاص";
            this.barButtonItem_RestoreFromInvoiceQ.Id = 68;
            this.barButtonItem_RestoreFromInvoiceQ.Name = "barButtonItem_RestoreFromInvoiceQ";
            this.barButtonItem_RestoreFromInvoiceQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromInvoiceQ_ItemClick);
            // 
            // barHeaderItem_RestoreFromFile
            // 
            this.barHeaderItem_RestoreFromFile.Caption = "فایل";
            this.barHeaderItem_RestoreFromFile.Id = 73;
            this.barHeaderItem_RestoreFromFile.Name = "barHeaderItem_RestoreFromFile";
            // 
            // barButtonItem_RestoreFromTextFile
            // 
            this.barButtonItem_RestoreFromTextFile.Caption = "فایل متنی";
            this.barButtonItem_RestoreFromTextFile.Id = 71;
            this.barButtonItem_RestoreFromTextFile.Name = "barButtonItem_RestoreFromTextFile";
            this.barButtonItem_RestoreFromTextFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromTextFile_ItemClick);
            // 
            // barButtonItem_RestoreFromExcellFile
            // 
            this.barButtonItem_RestoreFromExcellFile.Caption = "فایل اکسل";
            this.barButtonItem_RestoreFromExcellFile.Id = 72;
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
            this.barButtonItem_RestoreFromMemory.Caption = "حافظ ذخیره شده";
            this.barButtonItem_RestoreFromMemory.Id = 79;
            this.barButtonItem_RestoreFromMemory.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreFromMemory.ImageOptions.Image")));
            this.barButtonItem_RestoreFromMemory.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V));
            this.barButtonItem_RestoreFromMemory.Name = "barButtonItem_RestoreFromMemory";
            this.barButtonItem_RestoreFromMemory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromMemory_ItemClick);
            // 
            // barButtonItem_RefreshProducts
            // 
            this.barButtonItem_RefreshProducts.Caption = "نوسازی کالاها";
            this.barButtonItem_RefreshProducts.Id = 76;
            this.barButtonItem_RefreshProducts.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RefreshProducts.ImageOptions.Image")));
            this.barButtonItem_RefreshProducts.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5));
            this.barButtonItem_RefreshProducts.Name = "barButtonItem_RefreshProducts";
            this.barButtonItem_RefreshProducts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RefreshProducts_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "حافظه";
            this.barButtonItem2.Id = 77;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem_SelectFromProductList
            // 
            this.barButtonItem_SelectFromProductList.Caption = "انتخاب از لیست کالاها";
            this.barButtonItem_SelectFromProductList.Id = 80;
            this.barButtonItem_SelectFromProductList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SelectFromProductList.ImageOptions.Image")));
            this.barButtonItem_SelectFromProductList.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F6));
            this.barButtonItem_SelectFromProductList.Name = "barButtonItem_SelectFromProductList";
            this.barButtonItem_SelectFromProductList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SelectFromProductList_ItemClick);
            // 
            // simpleButton_GetLastInvoiceNumber
            // 
            this.simpleButton_GetLastInvoiceNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton_GetLastInvoiceNumber.Appearance.Options.UseFont = true;
            this.simpleButton_GetLastInvoiceNumber.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_GetLastInvoiceNumber.ImageOptions.Image")));
            this.simpleButton_GetLastInvoiceNumber.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_GetLastInvoiceNumber.Location = new System.Drawing.Point(170, 29);
            this.simpleButton_GetLastInvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_GetLastInvoiceNumber.Name = "simpleButton_GetLastInvoiceNumber";
            this.simpleButton_GetLastInvoiceNumber.Size = new System.Drawing.Size(28, 19);
            this.simpleButton_GetLastInvoiceNumber.TabIndex = 39;
            this.simpleButton_GetLastInvoiceNumber.ToolTip = "دریافت آخرین شماره فاکتور";
            this.simpleButton_GetLastInvoiceNumber.Click += new System.EventHandler(this.simpleButton_GetLastInvoiceNumber_Click);
            // 
            // labelControl_FewInvoiceOfCustomerInInvoiceForm
            // 
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Appearance.Options.UseFont = true;
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Location = new System.Drawing.Point(373, 33);
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Name = "labelControl_FewInvoiceOfCustomerInInvoiceForm";
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Size = new System.Drawing.Size(402, 13);
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.TabIndex = 36;
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = "تعداد فاکتور مشتری";
            // 
            // lookUpEdit_User
            // 
            this.lookUpEdit_User.Location = new System.Drawing.Point(6, 77);
            this.lookUpEdit_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_User.Name = "lookUpEdit_User";
            this.lookUpEdit_User.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_User.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lookUpEdit_User.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_User.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_User.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_User.Size = new System.Drawing.Size(159, 20);
            this.lookUpEdit_User.TabIndex = 34;
            this.lookUpEdit_User.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_User_QueryPopUp);
            this.lookUpEdit_User.EditValueChanged += new System.EventHandler(this.lookUpEdit_User_EditValueChanged);
            // 
            // labelControl_User
            // 
            this.labelControl_User.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl_User.Appearance.Options.UseFont = true;
            this.labelControl_User.Location = new System.Drawing.Point(101, 54);
            this.labelControl_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_User.Name = "labelControl_User";
            this.labelControl_User.Size = new System.Drawing.Size(56, 13);
            this.labelControl_User.TabIndex = 33;
            this.labelControl_User.Text = "کاربر فاکتور :";
            // 
            // textEdit_InvoiceNumber
            // 
            this.textEdit_InvoiceNumber.EditValue = "";
            this.textEdit_InvoiceNumber.Location = new System.Drawing.Point(6, 28);
            this.textEdit_InvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_InvoiceNumber.Name = "textEdit_InvoiceNumber";
            this.textEdit_InvoiceNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_InvoiceNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textEdit_InvoiceNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_InvoiceNumber.Properties.MaxLength = 10;
            this.textEdit_InvoiceNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_InvoiceNumber.Size = new System.Drawing.Size(86, 20);
            this.textEdit_InvoiceNumber.TabIndex = 32;
            this.textEdit_InvoiceNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_InvoiceNumber_KeyPress);
            // 
            // labelControl_InvoiceNumber
            // 
            this.labelControl_InvoiceNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl_InvoiceNumber.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceNumber.Location = new System.Drawing.Point(98, 31);
            this.labelControl_InvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceNumber.Name = "labelControl_InvoiceNumber";
            this.labelControl_InvoiceNumber.Size = new System.Drawing.Size(66, 13);
            this.labelControl_InvoiceNumber.TabIndex = 31;
            this.labelControl_InvoiceNumber.Text = "شماره فاکتور :";
            // 
            // textEdit_User
            // 
            this.textEdit_User.EditValue = "";
            this.textEdit_User.Location = new System.Drawing.Point(6, 53);
            this.textEdit_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_User.Name = "textEdit_User";
            this.textEdit_User.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_User.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textEdit_User.Properties.Appearance.Options.UseFont = true;
            this.textEdit_User.Properties.ReadOnly = true;
            this.textEdit_User.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_User.Size = new System.Drawing.Size(86, 20);
            this.textEdit_User.TabIndex = 28;
            // 
            // labelControl_CustomerMandehTashkhis
            // 
            this.labelControl_CustomerMandehTashkhis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_CustomerMandehTashkhis.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl_CustomerMandehTashkhis.Appearance.Options.UseFont = true;
            this.labelControl_CustomerMandehTashkhis.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_CustomerMandehTashkhis.Location = new System.Drawing.Point(467, 9);
            this.labelControl_CustomerMandehTashkhis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerMandehTashkhis.Name = "labelControl_CustomerMandehTashkhis";
            this.labelControl_CustomerMandehTashkhis.Size = new System.Drawing.Size(47, 13);
            this.labelControl_CustomerMandehTashkhis.TabIndex = 23;
            this.labelControl_CustomerMandehTashkhis.Text = "بدهکار";
            // 
            // labelControl_CustomerMandeh
            // 
            this.labelControl_CustomerMandeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_CustomerMandeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl_CustomerMandeh.Appearance.Options.UseFont = true;
            this.labelControl_CustomerMandeh.Location = new System.Drawing.Point(655, 9);
            this.labelControl_CustomerMandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerMandeh.Name = "labelControl_CustomerMandeh";
            this.labelControl_CustomerMandeh.Size = new System.Drawing.Size(30, 13);
            this.labelControl_CustomerMandeh.TabIndex = 22;
            this.labelControl_CustomerMandeh.Text = "مانده :";
            // 
            // dateEdit_InvoiceDate
            // 
            this.dateEdit_InvoiceDate.EditValue = null;
            this.dateEdit_InvoiceDate.Location = new System.Drawing.Point(6, 5);
            this.dateEdit_InvoiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_InvoiceDate.Name = "dateEdit_InvoiceDate";
            this.dateEdit_InvoiceDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_InvoiceDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_InvoiceDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.dateEdit_InvoiceDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_InvoiceDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_InvoiceDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_InvoiceDate.TabIndex = 16;
            this.dateEdit_InvoiceDate.EditValueChanged += new System.EventHandler(this.dateEdit_InvoiceDate_EditValueChanged);
            // 
            // textEdit_CustomerMandeh
            // 
            this.textEdit_CustomerMandeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_CustomerMandeh.EditValue = "0";
            this.textEdit_CustomerMandeh.Location = new System.Drawing.Point(521, 5);
            this.textEdit_CustomerMandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CustomerMandeh.Name = "textEdit_CustomerMandeh";
            this.textEdit_CustomerMandeh.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CustomerMandeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.textEdit_CustomerMandeh.Size = new System.Drawing.Size(128, 20);
            this.textEdit_CustomerMandeh.TabIndex = 21;
            // 
            // labelControl_InvoiceDate
            // 
            this.labelControl_InvoiceDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl_InvoiceDate.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceDate.Location = new System.Drawing.Point(101, 8);
            this.labelControl_InvoiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceDate.Name = "labelControl_InvoiceDate";
            this.labelControl_InvoiceDate.Size = new System.Drawing.Size(57, 13);
            this.labelControl_InvoiceDate.TabIndex = 13;
            this.labelControl_InvoiceDate.Text = "تاریخ فاکتور :";
            // 
            // simpleButton_CustomerCode
            // 
            this.simpleButton_CustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_CustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton_CustomerCode.Appearance.Options.UseFont = true;
            this.simpleButton_CustomerCode.Location = new System.Drawing.Point(787, 30);
            this.simpleButton_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_CustomerCode.Name = "simpleButton_CustomerCode";
            this.simpleButton_CustomerCode.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_CustomerCode.TabIndex = 12;
            this.simpleButton_CustomerCode.Text = "...";
            this.simpleButton_CustomerCode.Click += new System.EventHandler(this.simpleButton_CustomerCode_Click);
            // 
            // textEdit_OfficeTel
            // 
            this.textEdit_OfficeTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_OfficeTel.Location = new System.Drawing.Point(822, 53);
            this.textEdit_OfficeTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OfficeTel.Name = "textEdit_OfficeTel";
            this.textEdit_OfficeTel.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_OfficeTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textEdit_OfficeTel.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OfficeTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OfficeTel.Size = new System.Drawing.Size(105, 20);
            this.textEdit_OfficeTel.TabIndex = 11;
            this.textEdit_OfficeTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_OfficeTel_KeyDown);
            // 
            // textEdit_OfficeMobile
            // 
            this.textEdit_OfficeMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_OfficeMobile.EditValue = "";
            this.textEdit_OfficeMobile.Location = new System.Drawing.Point(670, 53);
            this.textEdit_OfficeMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OfficeMobile.Name = "textEdit_OfficeMobile";
            this.textEdit_OfficeMobile.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_OfficeMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textEdit_OfficeMobile.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OfficeMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OfficeMobile.Size = new System.Drawing.Size(105, 20);
            this.textEdit_OfficeMobile.TabIndex = 10;
            this.textEdit_OfficeMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_OfficeMobile_KeyDown);
            // 
            // textEdit_Address
            // 
            this.textEdit_Address.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Address.Location = new System.Drawing.Point(483, 77);
            this.textEdit_Address.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Address.Name = "textEdit_Address";
            this.textEdit_Address.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Address.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textEdit_Address.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Address.Size = new System.Drawing.Size(444, 20);
            this.textEdit_Address.TabIndex = 9;
            // 
            // labelControl_Address
            // 
            this.labelControl_Address.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Address.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl_Address.Appearance.Options.UseFont = true;
            this.labelControl_Address.Location = new System.Drawing.Point(933, 79);
            this.labelControl_Address.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Address.Name = "labelControl_Address";
            this.labelControl_Address.Size = new System.Drawing.Size(32, 13);
            this.labelControl_Address.TabIndex = 8;
            this.labelControl_Address.Text = "آدرس :";
            // 
            // labelControl_OfficeMobile
            // 
            this.labelControl_OfficeMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_OfficeMobile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl_OfficeMobile.Appearance.Options.UseFont = true;
            this.labelControl_OfficeMobile.Location = new System.Drawing.Point(781, 57);
            this.labelControl_OfficeMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OfficeMobile.Name = "labelControl_OfficeMobile";
            this.labelControl_OfficeMobile.Size = new System.Drawing.Size(35, 13);
            this.labelControl_OfficeMobile.TabIndex = 7;
            this.labelControl_OfficeMobile.Text = "موبایل :";
            // 
            // textEdit_CustomerCode
            // 
            this.textEdit_CustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_CustomerCode.Location = new System.Drawing.Point(822, 29);
            this.textEdit_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CustomerCode.Name = "textEdit_CustomerCode";
            this.textEdit_CustomerCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CustomerCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textEdit_CustomerCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerCode.Size = new System.Drawing.Size(105, 20);
            this.textEdit_CustomerCode.TabIndex = 6;
            this.textEdit_CustomerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_CustomerCode_KeyDown);
            // 
            // labelControl_CustomerCode
            // 
            this.labelControl_CustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_CustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl_CustomerCode.Appearance.Options.UseFont = true;
            this.labelControl_CustomerCode.Location = new System.Drawing.Point(933, 33);
            this.labelControl_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerCode.Name = "labelControl_CustomerCode";
            this.labelControl_CustomerCode.Size = new System.Drawing.Size(77, 13);
            this.labelControl_CustomerCode.TabIndex = 5;
            this.labelControl_CustomerCode.Text = "کد طرف حساب :";
            // 
            // labelControl_OfficeTel
            // 
            this.labelControl_OfficeTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_OfficeTel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl_OfficeTel.Appearance.Options.UseFont = true;
            this.labelControl_OfficeTel.Location = new System.Drawing.Point(933, 57);
            this.labelControl_OfficeTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OfficeTel.Name = "labelControl_OfficeTel";
            this.labelControl_OfficeTel.Size = new System.Drawing.Size(28, 13);
            this.labelControl_OfficeTel.TabIndex = 4;
            this.labelControl_OfficeTel.Text = "تلفن :";
            // 
            // simpleButton_Customer
            // 
            this.simpleButton_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton_Customer.Appearance.Options.UseFont = true;
            this.simpleButton_Customer.Location = new System.Drawing.Point(691, 6);
            this.simpleButton_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Customer.Name = "simpleButton_Customer";
            this.simpleButton_Customer.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_Customer.TabIndex = 2;
            this.simpleButton_Customer.Text = "...";
            this.simpleButton_Customer.Click += new System.EventHandler(this.simpleButton_Customer_Click);
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(726, 5);
            this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Customer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(201, 20);
            this.lookUpEdit_Customer.TabIndex = 1;
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            this.lookUpEdit_Customer.EditValueChanged += new System.EventHandler(this.lookUpEdit_Customer_EditValueChanged);
            this.lookUpEdit_Customer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Customer_KeyPress);
            // 
            // labelControl_Customer
            // 
            this.labelControl_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl_Customer.Appearance.Options.UseFont = true;
            this.labelControl_Customer.Location = new System.Drawing.Point(933, 9);
            this.labelControl_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Size = new System.Drawing.Size(79, 13);
            this.labelControl_Customer.TabIndex = 0;
            this.labelControl_Customer.Text = "نام طرف حساب :";
            // 
            // panelControl_BottomInvoice
            // 
            this.panelControl_BottomInvoice.Controls.Add(this.labelControl_InvoiceDescription);
            this.panelControl_BottomInvoice.Controls.Add(this.textEdit_InvoiceDescription);
            this.panelControl_BottomInvoice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_BottomInvoice.Location = new System.Drawing.Point(0, 516);
            this.panelControl_BottomInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl_BottomInvoice.Name = "panelControl_BottomInvoice";
            this.panelControl_BottomInvoice.Size = new System.Drawing.Size(1041, 34);
            this.panelControl_BottomInvoice.TabIndex = 3;
            // 
            // labelControl_InvoiceDescription
            // 
            this.labelControl_InvoiceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_InvoiceDescription.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl_InvoiceDescription.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceDescription.Location = new System.Drawing.Point(984, 7);
            this.labelControl_InvoiceDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceDescription.Name = "labelControl_InvoiceDescription";
            this.labelControl_InvoiceDescription.Size = new System.Drawing.Size(47, 13);
            this.labelControl_InvoiceDescription.TabIndex = 12;
            this.labelControl_InvoiceDescription.Text = "توضیحات :";
            // 
            // textEdit_InvoiceDescription
            // 
            this.textEdit_InvoiceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_InvoiceDescription.Location = new System.Drawing.Point(10, 5);
            this.textEdit_InvoiceDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_InvoiceDescription.Name = "textEdit_InvoiceDescription";
            this.textEdit_InvoiceDescription.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_InvoiceDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textEdit_InvoiceDescription.Properties.Appearance.Options.UseFont = true;
            this.textEdit_InvoiceDescription.Properties.MaxLength = 500;
            this.textEdit_InvoiceDescription.Size = new System.Drawing.Size(963, 20);
            this.textEdit_InvoiceDescription.TabIndex = 13;
            this.textEdit_InvoiceDescription.EditValueChanged += new System.EventHandler(this.textEdit_InvoiceDescription_EditValueChanged);
            // 
            // panelControl_CallerId
            // 
            this.panelControl_CallerId.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl_CallerId.Controls.Add(this.simpleButton_CallerIdCancel);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_CallerIdAccept);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line8);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line7);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line6);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line5);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line4);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line3);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line2);
            this.panelControl_CallerId.Controls.Add(this.textEdit_CustomerCallerId);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line1);
            this.panelControl_CallerId.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_CallerId.Location = new System.Drawing.Point(0, 154);
            this.panelControl_CallerId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl_CallerId.Name = "panelControl_CallerId";
            this.panelControl_CallerId.Size = new System.Drawing.Size(1041, 60);
            this.panelControl_CallerId.TabIndex = 4;
            // 
            // simpleButton_CallerIdCancel
            // 
            this.simpleButton_CallerIdCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton_CallerIdCancel.Appearance.Options.UseFont = true;
            this.simpleButton_CallerIdCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_CallerIdCancel.ImageOptions.Image")));
            this.simpleButton_CallerIdCancel.Location = new System.Drawing.Point(469, 27);
            this.simpleButton_CallerIdCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_CallerIdCancel.Name = "simpleButton_CallerIdCancel";
            this.simpleButton_CallerIdCancel.Size = new System.Drawing.Size(117, 28);
            this.simpleButton_CallerIdCancel.TabIndex = 53;
            this.simpleButton_CallerIdCancel.Text = "انصراف";
            this.simpleButton_CallerIdCancel.Click += new System.EventHandler(this.simpleButton_CallerIdCancel_Click);
            // 
            // simpleButton_CallerIdAccept
            // 
            this.simpleButton_CallerIdAccept.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton_CallerIdAccept.Appearance.Options.UseFont = true;
            this.simpleButton_CallerIdAccept.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_CallerIdAccept.ImageOptions.Image")));
            this.simpleButton_CallerIdAccept.Location = new System.Drawing.Point(346, 27);
            this.simpleButton_CallerIdAccept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_CallerIdAccept.Name = "simpleButton_CallerIdAccept";
            this.simpleButton_CallerIdAccept.Size = new System.Drawing.Size(117, 28);
            this.simpleButton_CallerIdAccept.TabIndex = 51;
            this.simpleButton_CallerIdAccept.Text = "پذیرش";
            this.simpleButton_CallerIdAccept.Click += new System.EventHandler(this.simpleButton_CallerIdAccept_Click);
            // 
            // simpleButton_Line8
            // 
            this.simpleButton_Line8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton_Line8.Appearance.Options.UseFont = true;
            this.simpleButton_Line8.Location = new System.Drawing.Point(294, 5);
            this.simpleButton_Line8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Line8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Line8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Line8.Name = "simpleButton_Line8";
            this.simpleButton_Line8.Size = new System.Drawing.Size(35, 50);
            this.simpleButton_Line8.TabIndex = 50;
            this.simpleButton_Line8.Text = "L8";
            this.simpleButton_Line8.Click += new System.EventHandler(this.simpleButton_Line8_Click);
            // 
            // simpleButton_Line7
            // 
            this.simpleButton_Line7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton_Line7.Appearance.Options.UseFont = true;
            this.simpleButton_Line7.Location = new System.Drawing.Point(254, 5);
            this.simpleButton_Line7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Line7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Line7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Line7.Name = "simpleButton_Line7";
            this.simpleButton_Line7.Size = new System.Drawing.Size(35, 50);
            this.simpleButton_Line7.TabIndex = 49;
            this.simpleButton_Line7.Text = "L7";
            this.simpleButton_Line7.Click += new System.EventHandler(this.simpleButton_Line7_Click);
            // 
            // simpleButton_Line6
            // 
            this.simpleButton_Line6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton_Line6.Appearance.Options.UseFont = true;
            this.simpleButton_Line6.Location = new System.Drawing.Point(213, 5);
            this.simpleButton_Line6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Line6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Line6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Line6.Name = "simpleButton_Line6";
            this.simpleButton_Line6.Size = new System.Drawing.Size(35, 50);
            this.simpleButton_Line6.TabIndex = 48;
            this.simpleButton_Line6.Text = "L6";
            this.simpleButton_Line6.Click += new System.EventHandler(this.simpleButton_Line6_Click);
            // 
            // simpleButton_Line5
            // 
            this.simpleButton_Line5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton_Line5.Appearance.Options.UseFont = true;
            this.simpleButton_Line5.Location = new System.Drawing.Point(173, 5);
            this.simpleButton_Line5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Line5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Line5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Line5.Name = "simpleButton_Line5";
            this.simpleButton_Line5.Size = new System.Drawing.Size(35, 50);
            this.simpleButton_Line5.TabIndex = 47;
            this.simpleButton_Line5.Text = "L5";
            this.simpleButton_Line5.Click += new System.EventHandler(this.simpleButton_Line5_Click);
            // 
            // simpleButton_Line4
            // 
            this.simpleButton_Line4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton_Line4.Appearance.Options.UseFont = true;
            this.simpleButton_Line4.Location = new System.Drawing.Point(133, 5);
            this.simpleButton_Line4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Line4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Line4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Line4.Name = "simpleButton_Line4";
            this.simpleButton_Line4.Size = new System.Drawing.Size(35, 50);
            this.simpleButton_Line4.TabIndex = 46;
            this.simpleButton_Line4.Text = "L4";
            this.simpleButton_Line4.Click += new System.EventHandler(this.simpleButton_Line4_Click);
            // 
            // simpleButton_Line3
            // 
            this.simpleButton_Line3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton_Line3.Appearance.Options.UseFont = true;
            this.simpleButton_Line3.Location = new System.Drawing.Point(93, 5);
            this.simpleButton_Line3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Line3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Line3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Line3.Name = "simpleButton_Line3";
            this.simpleButton_Line3.Size = new System.Drawing.Size(35, 50);
            this.simpleButton_Line3.TabIndex = 45;
            this.simpleButton_Line3.Text = "L3";
            this.simpleButton_Line3.Click += new System.EventHandler(this.simpleButton_Line3_Click);
            // 
            // simpleButton_Line2
            // 
            this.simpleButton_Line2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton_Line2.Appearance.Options.UseFont = true;
            this.simpleButton_Line2.Location = new System.Drawing.Point(52, 5);
            this.simpleButton_Line2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Line2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Line2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Line2.Name = "simpleButton_Line2";
            this.simpleButton_Line2.Size = new System.Drawing.Size(35, 50);
            this.simpleButton_Line2.TabIndex = 44;
            this.simpleButton_Line2.Text = "L2";
            this.simpleButton_Line2.Click += new System.EventHandler(this.simpleButton_Line2_Click);
            // 
            // textEdit_CustomerCallerId
            // 
            this.textEdit_CustomerCallerId.Location = new System.Drawing.Point(346, 4);
            this.textEdit_CustomerCallerId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CustomerCallerId.Name = "textEdit_CustomerCallerId";
            this.textEdit_CustomerCallerId.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CustomerCallerId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textEdit_CustomerCallerId.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerCallerId.Properties.ReadOnly = true;
            this.textEdit_CustomerCallerId.Size = new System.Drawing.Size(568, 20);
            this.textEdit_CustomerCallerId.TabIndex = 43;
            // 
            // simpleButton_Line1
            // 
            this.simpleButton_Line1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.simpleButton_Line1.Appearance.Options.UseFont = true;
            this.simpleButton_Line1.Location = new System.Drawing.Point(12, 5);
            this.simpleButton_Line1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Line1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Line1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Line1.Name = "simpleButton_Line1";
            this.simpleButton_Line1.Size = new System.Drawing.Size(35, 50);
            this.simpleButton_Line1.TabIndex = 43;
            this.simpleButton_Line1.Text = "L1";
            this.simpleButton_Line1.Click += new System.EventHandler(this.simpleButton_Line1_Click);
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.groupControl_Invoice);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(0, 214);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(1041, 302);
            this.panelControl5.TabIndex = 7;
            // 
            // groupControl_Invoice
            // 
            this.groupControl_Invoice.Controls.Add(this.popupContainerControl_ProductCode);
            this.groupControl_Invoice.Controls.Add(this.gridControl1);
            this.groupControl_Invoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_Invoice.Location = new System.Drawing.Point(2, 2);
            this.groupControl_Invoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Invoice.Name = "groupControl_Invoice";
            this.groupControl_Invoice.ShowCaption = false;
            this.groupControl_Invoice.Size = new System.Drawing.Size(1037, 298);
            this.groupControl_Invoice.TabIndex = 3;
            this.groupControl_Invoice.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_Invoice_CustomButtonClick);
            // 
            // popupContainerControl_ProductCode
            // 
            this.popupContainerControl_ProductCode.Controls.Add(this.gridControl_PopupContainerEdit_ProductCode);
            this.popupContainerControl_ProductCode.Controls.Add(this.panelControl2);
            this.popupContainerControl_ProductCode.Controls.Add(this.panelControl1);
            this.popupContainerControl_ProductCode.Location = new System.Drawing.Point(67, 66);
            this.popupContainerControl_ProductCode.Name = "popupContainerControl_ProductCode";
            this.popupContainerControl_ProductCode.Size = new System.Drawing.Size(597, 247);
            this.popupContainerControl_ProductCode.TabIndex = 39;
            // 
            // gridControl_PopupContainerEdit_ProductCode
            // 
            this.gridControl_PopupContainerEdit_ProductCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_PopupContainerEdit_ProductCode.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_PopupContainerEdit_ProductCode.Location = new System.Drawing.Point(0, 52);
            this.gridControl_PopupContainerEdit_ProductCode.MainView = this.gridView_PopupContainerEdit_ProductCode;
            this.gridControl_PopupContainerEdit_ProductCode.MenuManager = this.barManager1;
            this.gridControl_PopupContainerEdit_ProductCode.Name = "gridControl_PopupContainerEdit_ProductCode";
            this.gridControl_PopupContainerEdit_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridControl_PopupContainerEdit_ProductCode.Size = new System.Drawing.Size(597, 145);
            this.gridControl_PopupContainerEdit_ProductCode.TabIndex = 1;
            this.gridControl_PopupContainerEdit_ProductCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_PopupContainerEdit_ProductCode});
            // 
            // gridView_PopupContainerEdit_ProductCode
            // 
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.DetailTip.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.DetailTip.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupButton.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupRow.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.Row.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.RowSeparator.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.gridView_PopupContainerEdit_ProductCode.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText);
            this.gridView_PopupContainerEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_PopupContainerEdit_ProductCode_KeyDown);
            this.gridView_PopupContainerEdit_ProductCode.DoubleClick += new System.EventHandler(this.gridView_PopupContainerEdit_ProductCode_DoubleClick);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.textEdit_ProductCodeInpopupContainerControlProductCode);
            this.panelControl2.Controls.Add(this.labelControl_ProductCodeInpopupContainerControlProductCode);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(597, 52);
            this.panelControl2.TabIndex = 15;
            // 
            // textEdit_ProductCodeInpopupContainerControlProductCode
            // 
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(239, 17);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Name = "textEdit_ProductCodeInpopupContainerControlProductCode";
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Size = new System.Drawing.Size(209, 20);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.TabIndex = 0;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown);
            // 
            // labelControl_ProductCodeInpopupContainerControlProductCode
            // 
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Options.UseFont = true;
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(454, 20);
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
            this.panelControl1.Location = new System.Drawing.Point(0, 197);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(597, 50);
            this.panelControl1.TabIndex = 14;
            // 
            // simpleButton_PopupContainerEdit_ProductCode_Taeed
            // 
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.gridControl1.Size = new System.Drawing.Size(1033, 294);
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Load += new System.EventHandler(this.gridControl1_Load);
            this.gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl1_ProcessGridKey);
            this.gridControl1.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControl1_DragDrop);
            this.gridControl1.DragOver += new System.Windows.Forms.DragEventHandler(this.gridControl1_DragOver);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView1.Appearance.GroupButton.Options.UseFont = true;
            this.gridView1.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView1.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView1.Appearance.GroupRow.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.gridView1.RowHeight = 32;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridView1_MasterRowExpanded);
            this.gridView1.MasterRowCollapsing += new DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventHandler(this.gridView1_MasterRowCollapsing);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.ShownEditor += new System.EventHandler(this.gridView1_ShownEditor);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView1_FocusedColumnChanged);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // hideContainerTop
            // 
            this.hideContainerTop.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.hideContainerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.hideContainerTop.Location = new System.Drawing.Point(0, 0);
            this.hideContainerTop.Name = "hideContainerTop";
            this.hideContainerTop.Size = new System.Drawing.Size(1301, 19);
            // 
            // toolTipController_MenuButtons
            // 
            this.toolTipController_MenuButtons.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.toolTipController_MenuButtons.Appearance.Options.UseFont = true;
            this.toolTipController_MenuButtons.AppearanceTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.toolTipController_MenuButtons.AppearanceTitle.Options.UseFont = true;
            // 
            // timer_CallerId
            // 
            this.timer_CallerId.Tick += new System.EventHandler(this.timer_CallerId_Tick);
            // 
            // stiReport_InvoiceFResid
            // 
            this.stiReport_InvoiceFResid.CookieContainer = null;
            this.stiReport_InvoiceFResid.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceFResid.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_InvoiceFResid.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_InvoiceFResid.ReferencedAssemblies = new string[] {
            "System.Dll",
            "System.Drawing.Dll",
            "System.Windows.Forms.Dll",
            "System.Data.Dll",
            "System.Xml.Dll",
            "Stimulsoft.Controls.Dll",
            "Stimulsoft.Base.Dll",
            "Stimulsoft.Report.Dll",
            "EllaLin.dll"};
            this.stiReport_InvoiceFResid.ReportAlias = "Report";
            this.stiReport_InvoiceFResid.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport_InvoiceFResid.ReportGuid = "df8a2534764748ecba769edc833f5830";
            this.stiReport_InvoiceFResid.ReportName = "Report";
            this.stiReport_InvoiceFResid.ReportSource = resources.GetString("stiReport_InvoiceFResid.ReportSource");
            this.stiReport_InvoiceFResid.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceFResid.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceFResid.StoreImagesInResources = true;
            this.stiReport_InvoiceFResid.UseProgressInThread = false;
            // 
            // invoiceFResid_DataSet1
            // 
            this.invoiceFResid_DataSet1.DataSetName = "اطلاعات رسید";
            this.invoiceFResid_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.invoiceFResid_DataSet1;
            this.stiReportDataSource2.Name = "اطلاعات رسید";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PreInvoiceToInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_EstelamPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_RestoreFrom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectFromListMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelOneRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelAllRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_ReplaceRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoienOfCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SoftwareSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintBarcode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Sabegheh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeSpecificationOfProduct),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RefreshProducts),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectFromProductList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DefineInOtherAnbar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Calculator),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Kardex),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelRowComment),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_ColumnValueChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GetProductCodeFromTextFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintBarcodeListi)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // stiReport_InvoiceR
            // 
            this.stiReport_InvoiceR.CookieContainer = null;
            this.stiReport_InvoiceR.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceR.Key = "2020effddd1a48ef971e07a24abf670c";
            this.stiReport_InvoiceR.ReferencedAssemblies = new string[] {
            "System.Dll",
            "System.Drawing.Dll",
            "System.Windows.Forms.Dll",
            "System.Data.Dll",
            "System.Xml.Dll",
            "Stimulsoft.Controls.Dll",
            "Stimulsoft.Base.Dll",
            "Stimulsoft.Report.Dll",
            "EllaLin.dll"};
            this.stiReport_InvoiceR.ReportAlias = "Report";
            this.stiReport_InvoiceR.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_InvoiceR.ReportGuid = "f1878cdf498f441f981d4efeae609815";
            this.stiReport_InvoiceR.ReportName = "Report";
            this.stiReport_InvoiceR.ReportSource = resources.GetString("stiReport_InvoiceR.ReportSource");
            this.stiReport_InvoiceR.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceR.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceR.StoreImagesInResources = true;
            this.stiReport_InvoiceR.UseProgressInThread = false;
            // 
            // invoiceR_DataSet1
            // 
            this.invoiceR_DataSet1.DataSetName = "جداول فاکتور فروش";
            this.invoiceR_DataSet1.EnforceConstraints = false;
            this.invoiceR_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.invoiceR_DataSet1;
            this.stiReportDataSource1.Name = "جداول فاکتور فروش";
            // 
            // stiReportDataSource9
            // 
            this.stiReportDataSource9.Item = this.invoiceR_DataSet1;
            this.stiReportDataSource9.Name = "جداول فاکتور فروش";
            // 
            // stiReport_HavalehF
            // 
            this.stiReport_HavalehF.CookieContainer = null;
            this.stiReport_HavalehF.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_HavalehF.Key = "6d2d49df3896443ca89679d8c59f58fd";
            this.stiReport_HavalehF.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_HavalehF.ReferencedAssemblies = new string[] {
            "System.Dll",
            "System.Drawing.Dll",
            "System.Windows.Forms.Dll",
            "System.Data.Dll",
            "System.Xml.Dll",
            "Stimulsoft.Controls.Dll",
            "Stimulsoft.Base.Dll",
            "Stimulsoft.Report.Dll",
            "EllaLin.dll"};
            this.stiReport_HavalehF.ReportAlias = "Report";
            this.stiReport_HavalehF.ReportDataSources.Add(this.stiReportDataSource6);
            this.stiReport_HavalehF.ReportGuid = "6ca922c9fb51483aa0d608f5df5309a9";
            this.stiReport_HavalehF.ReportName = "Report";
            this.stiReport_HavalehF.ReportSource = resources.GetString("stiReport_HavalehF.ReportSource");
            this.stiReport_HavalehF.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_HavalehF.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_HavalehF.StoreImagesInResources = true;
            this.stiReport_HavalehF.UseProgressInThread = false;
            // 
            // havalehF_DataSet1
            // 
            this.havalehF_DataSet1.DataSetName = "جداول رسید انبار فاکتور فروش";
            this.havalehF_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource6
            // 
            this.stiReportDataSource6.Item = this.havalehF_DataSet1;
            this.stiReportDataSource6.Name = "جداول رسید انبار فاکتور فروش";
            // 
            // stiReportDataSource4
            // 
            this.stiReportDataSource4.Item = this.havalehF_DataSet1;
            this.stiReportDataSource4.Name = "جداول رسید انبار فاکتور فروش";
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.invoiceFResid_DataSet1;
            this.stiReportDataSource3.Name = "اطلاعات رسید";
            // 
            // stiReport_VasetehSatriFish
            // 
            this.stiReport_VasetehSatriFish.CookieContainer = null;
            this.stiReport_VasetehSatriFish.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_VasetehSatriFish.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_VasetehSatriFish.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_VasetehSatriFish.ReferencedAssemblies = new string[] {
            "System.Dll",
            "System.Drawing.Dll",
            "System.Windows.Forms.Dll",
            "System.Data.Dll",
            "System.Xml.Dll",
            "Stimulsoft.Controls.Dll",
            "Stimulsoft.Base.Dll",
            "Stimulsoft.Report.Dll",
            "EllaLin.dll"};
            this.stiReport_VasetehSatriFish.ReportAlias = "Report";
            this.stiReport_VasetehSatriFish.ReportDataSources.Add(this.stiReportDataSource7);
            this.stiReport_VasetehSatriFish.ReportGuid = "4296ba6f96104aa68b327d19ac9de789";
            this.stiReport_VasetehSatriFish.ReportName = "Report";
            this.stiReport_VasetehSatriFish.ReportSource = resources.GetString("stiReport_VasetehSatriFish.ReportSource");
            this.stiReport_VasetehSatriFish.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_VasetehSatriFish.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_VasetehSatriFish.StoreImagesInResources = true;
            this.stiReport_VasetehSatriFish.UseProgressInThread = false;
            // 
            // vasetehSatriFish_DataSet1
            // 
            this.vasetehSatriFish_DataSet1.DataSetName = "جدول اطلاعات فیش واسطه";
            this.vasetehSatriFish_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource7
            // 
            this.stiReportDataSource7.Item = this.vasetehSatriFish_DataSet1;
            this.stiReportDataSource7.Name = "جدول اطلاعات فیش واسطه";
            // 
            // alertControl_Message
            // 
            this.alertControl_Message.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.alertControl_Message.AppearanceCaption.Options.UseFont = true;
            this.alertControl_Message.AppearanceCaption.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.alertControl_Message.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.alertControl_Message.AppearanceText.Options.UseFont = true;
            this.alertControl_Message.AppearanceText.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.alertControl_Message.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.alertControl_Message.AutoHeight = true;
            this.alertControl_Message.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideVertical;
            // 
            // stiReportDataSource8
            // 
            this.stiReportDataSource8.Item = this.invoiceR_DataSet1;
            this.stiReportDataSource8.Name = "جداول فاکتور فروش";
            // 
            // splitContainerControl_ProductMenu
            // 
            this.splitContainerControl_ProductMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_ProductMenu.Horizontal = false;
            this.splitContainerControl_ProductMenu.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl_ProductMenu.Name = "splitContainerControl_ProductMenu";
            this.splitContainerControl_ProductMenu.Panel1.Controls.Add(this.xtraTabControl_Category);
            this.splitContainerControl_ProductMenu.Panel1.Text = "Panel1";
            this.splitContainerControl_ProductMenu.Panel2.Controls.Add(this.xtraTabControl_Sarbarg);
            this.splitContainerControl_ProductMenu.Panel2.Text = "Panel2";
            this.splitContainerControl_ProductMenu.Size = new System.Drawing.Size(326, 578);
            this.splitContainerControl_ProductMenu.SplitterPosition = 81;
            this.splitContainerControl_ProductMenu.TabIndex = 5;
            this.splitContainerControl_ProductMenu.SplitterPositionChanged += new System.EventHandler(this.splitContainerControl_ProductMenu_SplitterPositionChanged);
            // 
            // xtraTabControl_Category
            // 
            this.xtraTabControl_Category.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.xtraTabControl_Category.Appearance.Options.UseFont = true;
            this.xtraTabControl_Category.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.xtraTabControl_Category.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl_Category.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Category.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Category.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.xtraTabControl_Category.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl_Category.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_Category.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl_Category.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl_Category.Name = "xtraTabControl_Category";
            this.xtraTabControl_Category.Size = new System.Drawing.Size(326, 81);
            this.xtraTabControl_Category.TabIndex = 2;
            this.xtraTabControl_Category.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_Category_SelectedPageChanged);
            // 
            // xtraTabControl_Sarbarg
            // 
            this.xtraTabControl_Sarbarg.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.xtraTabControl_Sarbarg.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl_Sarbarg.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Sarbarg.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Sarbarg.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.xtraTabControl_Sarbarg.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl_Sarbarg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_Sarbarg.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl_Sarbarg.Images = this.imageList_Menu;
            this.xtraTabControl_Sarbarg.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl_Sarbarg.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.xtraTabControl_Sarbarg.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl_Sarbarg.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl_Sarbarg.Name = "xtraTabControl_Sarbarg";
            this.xtraTabControl_Sarbarg.Size = new System.Drawing.Size(326, 492);
            this.xtraTabControl_Sarbarg.TabIndex = 3;
            // 
            // InvoiceR2Form
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1061, 648);
            this.Controls.Add(this.panelControl5);
            this.Controls.Add(this.panelControl_CallerId);
            this.Controls.Add(this.panelControl_BottomInvoice);
            this.Controls.Add(this.dockPanel_TopInvoice);
            this.Controls.Add(this.hideContainerRight);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(860, 640);
            this.Name = "InvoiceR2Form";
            this.Text = "InvoiceFForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvoiceR2Form_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceR2Form_FormClosed);
            this.Load += new System.EventHandler(this.InvoiceR2Form_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.hideContainerRight, 0);
            this.Controls.SetChildIndex(this.dockPanel_TopInvoice, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.panelControl_BottomInvoice, 0);
            this.Controls.SetChildIndex(this.panelControl_CallerId, 0);
            this.Controls.SetChildIndex(this.panelControl5, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.hideContainerRight.ResumeLayout(false);
            this.dockPanel_ProductMenu.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.dockPanel_TopInvoice.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PersoneliFood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Peik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Peik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BiroonBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Shift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_User.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_BottomInvoice)).EndInit();
            this.panelControl_BottomInvoice.ResumeLayout(false);
            this.panelControl_BottomInvoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_CallerId)).EndInit();
            this.panelControl_CallerId.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCallerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Invoice)).EndInit();
            this.groupControl_Invoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_ProductCode)).EndInit();
            this.popupContainerControl_ProductCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PopupContainerEdit_ProductCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PopupContainerEdit_ProductCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceFResid_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceR_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.havalehF_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vasetehSatriFish_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_ProductMenu)).EndInit();
            this.splitContainerControl_ProductMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Category)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Sarbarg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_ProductMenu;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private System.Windows.Forms.ImageList imageList_Menu;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_TopInvoice;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl_ProductCode;
        private DevExpress.XtraGrid.GridControl gridControl_PopupContainerEdit_ProductCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PersoneliFood;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Peik;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Peik;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Peik;
        private DevExpress.XtraEditors.CheckEdit checkEdit_BiroonBar;
        private DevExpress.XtraEditors.LabelControl labelControl_Shift;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Shift;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Font;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreInvoiceToInvoice;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem_EstelamPrice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceF;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceK;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceFCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceKCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectFromListMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelOneRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelAllRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SoftwareSetting;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcode;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeSpecificationOfProduct;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DefineInOtherAnbar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Calculator;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Kardex;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GetProductCodeFromTextFile;
        private DevExpress.XtraBars.BarSubItem barSubItem_ReplaceRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoFirstRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoLastRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoCustomRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoveUp;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoveDown;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25;
        private DevExpress.XtraBars.BarSubItem barSubItem_ColumnValueChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_FewColChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PriceValueChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_TakhfifPercentChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_TakhfifValueChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeDarsadasiFewCol;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcodeListi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Sabegheh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DecreaseFewInvoiceItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoienOfCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelRowComment;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem_RestoreFrom;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem_FromInvoice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceF;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceY;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceK;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceX;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceZ;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromInvoiceQ;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem_RestoreFromFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromTextFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromExcellFile;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem_Memory;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreFromMemory;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RefreshProducts;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectFromProductList;
        private DevExpress.XtraEditors.SimpleButton simpleButton_GetLastInvoiceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_FewInvoiceOfCustomerInInvoiceForm;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_User;
        private DevExpress.XtraEditors.LabelControl labelControl_User;
        private DevExpress.XtraEditors.TextEdit textEdit_InvoiceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_User;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerMandehTashkhis;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerMandeh;
        private DevExpress.XtraEditors.DateEdit dateEdit_InvoiceDate;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerMandeh;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceDate;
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
        private DevExpress.XtraEditors.PanelControl panelControl_BottomInvoice;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceDescription;
        private DevExpress.XtraEditors.TextEdit textEdit_InvoiceDescription;
        private DevExpress.XtraEditors.PanelControl panelControl_CallerId;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CallerIdCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CallerIdAccept;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Line8;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Line7;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Line6;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Line5;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Line4;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Line3;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Line2;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerCallerId;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Line1;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.GroupControl groupControl_Invoice;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCodeInpopupContainerControlProductCode;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerTop;
        private DevExpress.Utils.ToolTipController toolTipController_MenuButtons;
        private System.Windows.Forms.Timer timer_CallerId;

        System.IO.Ports.SerialPort serialPort1;

        SoundPlayer simpleSound1 = new SoundPlayer();
        private Stimulsoft.Report.StiReport stiReport_InvoiceFResid;
        private stiDataSet.InvoiceFResid_DataSet invoiceFResid_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private DevExpress.XtraBars.PopupMenu popupMenu1;

        DateTime InvoiceFormStartTime;
        DateTime InvoiceFormEndTime;
        int CurrentRowHandleOnRemoveProduct;

        System.IO.Ports.SerialPort serialPort2;
        private Stimulsoft.Report.StiReport stiReport_InvoiceR;
        private stiDataSet.InvoiceR_DataSet invoiceR_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource9;
        private Stimulsoft.Report.StiReport stiReport_HavalehF;
        private stiDataSet.HavalehF_DataSet havalehF_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource6;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource4;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
        private System.Windows.Forms.FontDialog fontDialog1;
        private Stimulsoft.Report.StiReport stiReport_VasetehSatriFish;
        private stiDataSet.VasetehSatriFish_DataSet vasetehSatriFish_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource7;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;

        string OldInvoiceNumber;

        int countOfHesabTafsili = 0;
        int countOfHesabMoien = 0;
        int countOfKol = 0;
        bool IsOkToOpenItemForms = true;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource8;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_ProductMenu;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Category;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Sarbarg;


    }
}
