using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraTab;
using Dapper;
using Newtonsoft.Json;
using DevExpress.XtraBars;
using Stimulsoft.Report;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms {
    /// <summary>
    /// فاکتور برگشت از خرید
    /// </summary>
    public partial class InvoiceXForm : MySimpleBasedSizableForm
    {
        #region InitializeComponent

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceXForm));
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanel_ProductMenu = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.splitContainerControl_ProductMenu = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl_Category = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabControl_Sarbarg = new DevExpress.XtraTab.XtraTabControl();
            this.imageList_Menu = new System.Windows.Forms.ImageList(this.components);
            this.dockPanel_BottomInvoice = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lookUpEdit_VasetehSatriForAllRow = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_VasetehSatriForAllRowAccept = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_Vaseteh = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_VasetehSatriForAllRow = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_VasetehCode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_VasetehSatriCodeForAllRow = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_VasetehCode = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_VasetehSatriCodeForAllRow = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Vaseteh = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_VasetehSatriCodeForAllRow = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_Vaseteh = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_VasetehSatriForAllRow = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_Porsant = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Porsant = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_VasetehCode = new DevExpress.XtraEditors.LabelControl();
            this.hideContainerTop = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanel_TopInvoice = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.simpleButton_GetLastInvoiceNumber = new DevExpress.XtraEditors.SimpleButton();
            this.dateEdit_InvoiceDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_Customer = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_Customer = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_User = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_OfficeTel = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_InvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CustomerCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_InvoiceNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CustomerCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_User = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_OfficeMobile = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CustomerMandehTashkhis = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Address = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CustomerMandeh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Address = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_OfficeMobile = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_CustomerMandeh = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_OfficeTel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_InvoiceDate = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_CustomerCode = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl_BottomInvoice = new DevExpress.XtraEditors.PanelControl();
            this.buttonEdit_InvoiceDescription = new DevExpress.XtraEditors.ButtonEdit();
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
            this.barButtonItem_ConvertAndroidInvoiceToInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_EstelamPrice = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_EstelamPriceF = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstelamPriceK = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstelamPriceFCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstelamPriceKCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SelectFromListMenu = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SelectVaseteh = new DevExpress.XtraBars.BarButtonItem();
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
            this.barButtonItem_GardeshMazadKasriItem = new DevExpress.XtraBars.BarButtonItem();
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
            this.barButtonItem_RestoreFromProductOrder = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem_RestoreFromFile = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem_RestoreFromTextFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromExcellFile = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem_Memory = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem_RestoreFromMemory = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RefreshProducts = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SelectFromProductList = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl_InvoiceDescription = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Invoice = new DevExpress.XtraEditors.GroupControl();
            this.popupContainerControl_ProductCode = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridControl_PopupContainerEdit_ProductCode = new DevExpress.XtraGrid.GridControl();
            this.gridView_PopupContainerEdit_ProductCode = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.toolTipController_MenuButtons = new DevExpress.Utils.ToolTipController(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.checkEdit_PrintInvoiceInPakhshJustNesieh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_PrintHavaleh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_PrintInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.stiReport_InvoiceX = new Stimulsoft.Report.StiReport();
            this.invoiceX_DataSet = new Welvevik.WinUI.Forms.stiDataSet.InvoiceX_DataSet();
            this.stiReportDataSource4 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور برگشت از خرید", this.invoiceX_DataSet);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور برگشت از خرید", this.invoiceX_DataSet);
            this.stiReport_InvoiceFResid = new Stimulsoft.Report.StiReport();
            this.invoiceFResid_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.InvoiceFResid_DataSet();
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("اطلاعات رسید", this.invoiceFResid_DataSet1);
            this.stiReport_HavalehX = new Stimulsoft.Report.StiReport();
            this.havalehX_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.HavalehX_DataSet();
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور برگشت از خرید", this.havalehX_DataSet1);
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.alertControl_Message = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.panelControl_Vaseteh = new DevExpress.XtraEditors.PanelControl();
            this.panelControl_VasetehSatriForAllRow = new DevExpress.XtraEditors.PanelControl();
            this.hideContainerBottom = new DevExpress.XtraBars.Docking.AutoHideContainer();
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
            this.dockPanel_BottomInvoice.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_VasetehSatriForAllRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_VasetehSatriForAllRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehSatriCodeForAllRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Vaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Porsant.Properties)).BeginInit();
            this.hideContainerTop.SuspendLayout();
            this.dockPanel_TopInvoice.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerMandeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_BottomInvoice)).BeginInit();
            this.panelControl_BottomInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_InvoiceDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Invoice)).BeginInit();
            this.groupControl_Invoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_ProductCode)).BeginInit();
            this.popupContainerControl_ProductCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PopupContainerEdit_ProductCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PopupContainerEdit_ProductCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_InnerSearchTypeInPartialName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintInvoiceInPakhshJustNesieh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintHavaleh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceX_DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceFResid_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.havalehX_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Vaseteh)).BeginInit();
            this.panelControl_Vaseteh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_VasetehSatriForAllRow)).BeginInit();
            this.panelControl_VasetehSatriForAllRow.SuspendLayout();
            this.hideContainerBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.checkEdit_PrintInvoiceInPakhshJustNesieh);
            this.panelControl_Bottom.Controls.Add(this.checkEdit_PrintHavaleh);
            this.panelControl_Bottom.Controls.Add(this.checkEdit_PrintInvoice);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 521);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1117, 59);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.checkEdit_PrintInvoice, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.checkEdit_PrintHavaleh, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.checkEdit_PrintInvoiceInPakhshJustNesieh, 0);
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
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight,
            this.hideContainerTop,
            this.hideContainerBottom});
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
            this.hideContainerRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerRight.Controls.Add(this.dockPanel_ProductMenu);
            this.hideContainerRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.hideContainerRight.Location = new System.Drawing.Point(1117, 0);
            this.hideContainerRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hideContainerRight.Name = "hideContainerRight";
            this.hideContainerRight.Size = new System.Drawing.Size(20, 599);
            // 
            // dockPanel_ProductMenu
            // 
            this.dockPanel_ProductMenu.Controls.Add(this.dockPanel2_Container);
            this.dockPanel_ProductMenu.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel_ProductMenu.ID = new System.Guid("d19d2ada-f2b4-498b-b07e-8eff761ac7ec");
            this.dockPanel_ProductMenu.Location = new System.Drawing.Point(742, 19);
            this.dockPanel_ProductMenu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel_ProductMenu.Name = "dockPanel_ProductMenu";
            this.dockPanel_ProductMenu.Options.AllowDockFill = false;
            this.dockPanel_ProductMenu.Options.ShowCloseButton = false;
            this.dockPanel_ProductMenu.OriginalSize = new System.Drawing.Size(375, 200);
            this.dockPanel_ProductMenu.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel_ProductMenu.SavedIndex = 0;
            this.dockPanel_ProductMenu.Size = new System.Drawing.Size(375, 561);
            this.dockPanel_ProductMenu.Text = "منوی کالا";
            this.dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.splitContainerControl_ProductMenu);
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2_Container.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(366, 534);
            this.dockPanel2_Container.TabIndex = 0;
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
            this.splitContainerControl_ProductMenu.Size = new System.Drawing.Size(366, 534);
            this.splitContainerControl_ProductMenu.SplitterPosition = 81;
            this.splitContainerControl_ProductMenu.TabIndex = 5;
            // 
            // xtraTabControl_Category
            // 
            this.xtraTabControl_Category.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_Category.Appearance.Options.UseFont = true;
            this.xtraTabControl_Category.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_Category.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl_Category.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Category.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_Category.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl_Category.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_Category.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl_Category.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl_Category.Name = "xtraTabControl_Category";
            this.xtraTabControl_Category.Size = new System.Drawing.Size(366, 81);
            this.xtraTabControl_Category.TabIndex = 2;
            this.xtraTabControl_Category.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_Category_SelectedPageChanged);
            // 
            // xtraTabControl_Sarbarg
            // 
            this.xtraTabControl_Sarbarg.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_Sarbarg.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl_Sarbarg.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Sarbarg.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_Sarbarg.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl_Sarbarg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_Sarbarg.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl_Sarbarg.Images = this.imageList_Menu;
            this.xtraTabControl_Sarbarg.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl_Sarbarg.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.xtraTabControl_Sarbarg.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl_Sarbarg.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl_Sarbarg.Name = "xtraTabControl_Sarbarg";
            this.xtraTabControl_Sarbarg.Size = new System.Drawing.Size(366, 448);
            this.xtraTabControl_Sarbarg.TabIndex = 3;
            // 
            // imageList_Menu
            // 
            this.imageList_Menu.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList_Menu.ImageSize = new System.Drawing.Size(125, 125);
            this.imageList_Menu.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // dockPanel_BottomInvoice
            // 
            this.dockPanel_BottomInvoice.Controls.Add(this.dockPanel3_Container);
            this.dockPanel_BottomInvoice.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel_BottomInvoice.ID = new System.Guid("82dfe557-5e4a-45d2-889f-3c396ccd5fe4");
            this.dockPanel_BottomInvoice.Location = new System.Drawing.Point(0, 0);
            this.dockPanel_BottomInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel_BottomInvoice.Name = "dockPanel_BottomInvoice";
            this.dockPanel_BottomInvoice.Options.AllowDockFill = false;
            this.dockPanel_BottomInvoice.Options.AllowDockLeft = false;
            this.dockPanel_BottomInvoice.Options.AllowDockRight = false;
            this.dockPanel_BottomInvoice.Options.ShowCloseButton = false;
            this.dockPanel_BottomInvoice.OriginalSize = new System.Drawing.Size(200, 154);
            this.dockPanel_BottomInvoice.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel_BottomInvoice.SavedIndex = 0;
            this.dockPanel_BottomInvoice.Size = new System.Drawing.Size(1117, 154);
            this.dockPanel_BottomInvoice.Text = "مشخصات انتهایی فاکتور";
            this.dockPanel_BottomInvoice.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Controls.Add(this.panelControl_VasetehSatriForAllRow);
            this.dockPanel3_Container.Controls.Add(this.panelControl_Vaseteh);
            this.dockPanel3_Container.Location = new System.Drawing.Point(4, 24);
            this.dockPanel3_Container.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            this.dockPanel3_Container.Size = new System.Drawing.Size(1109, 126);
            this.dockPanel3_Container.TabIndex = 0;
            // 
            // lookUpEdit_VasetehSatriForAllRow
            // 
            this.lookUpEdit_VasetehSatriForAllRow.Location = new System.Drawing.Point(40, 10);
            this.lookUpEdit_VasetehSatriForAllRow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_VasetehSatriForAllRow.Name = "lookUpEdit_VasetehSatriForAllRow";
            this.lookUpEdit_VasetehSatriForAllRow.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_VasetehSatriForAllRow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_VasetehSatriForAllRow.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_VasetehSatriForAllRow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_VasetehSatriForAllRow.Properties.NullText = "[مقدار ویرایشی تهی است]";
            this.lookUpEdit_VasetehSatriForAllRow.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_VasetehSatriForAllRow.Size = new System.Drawing.Size(153, 20);
            this.lookUpEdit_VasetehSatriForAllRow.TabIndex = 43;
            this.lookUpEdit_VasetehSatriForAllRow.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_VasetehSatriForAllRow_QueryPopUp);
            this.lookUpEdit_VasetehSatriForAllRow.EditValueChanged += new System.EventHandler(this.lookUpEdit_VasetehSatriForAllRow_EditValueChanged);
            // 
            // simpleButton_VasetehSatriForAllRowAccept
            // 
            this.simpleButton_VasetehSatriForAllRowAccept.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_VasetehSatriForAllRowAccept.Appearance.Options.UseFont = true;
            this.simpleButton_VasetehSatriForAllRowAccept.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_VasetehSatriForAllRowAccept.ImageOptions.Image")));
            this.simpleButton_VasetehSatriForAllRowAccept.Location = new System.Drawing.Point(300, 33);
            this.simpleButton_VasetehSatriForAllRowAccept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_VasetehSatriForAllRowAccept.Name = "simpleButton_VasetehSatriForAllRowAccept";
            this.simpleButton_VasetehSatriForAllRowAccept.Size = new System.Drawing.Size(104, 43);
            this.simpleButton_VasetehSatriForAllRowAccept.TabIndex = 49;
            this.simpleButton_VasetehSatriForAllRowAccept.Text = "اعمال گردد";
            this.simpleButton_VasetehSatriForAllRowAccept.Click += new System.EventHandler(this.simpleButton_VasetehSatriForAllRowAccept_Click);
            // 
            // lookUpEdit_Vaseteh
            // 
            this.lookUpEdit_Vaseteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_Vaseteh.Location = new System.Drawing.Point(55, 9);
            this.lookUpEdit_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Vaseteh.Name = "lookUpEdit_Vaseteh";
            this.lookUpEdit_Vaseteh.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Vaseteh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Vaseteh.Properties.NullText = "[مقدار ویرایشی تهی است]";
            this.lookUpEdit_Vaseteh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Vaseteh.Size = new System.Drawing.Size(160, 20);
            this.lookUpEdit_Vaseteh.TabIndex = 52;
            this.lookUpEdit_Vaseteh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Vaseteh_QueryPopUp);
            this.lookUpEdit_Vaseteh.EditValueChanged += new System.EventHandler(this.lookUpEdit_Vaseteh_EditValueChanged);
            this.lookUpEdit_Vaseteh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Vaseteh_KeyPress);
            // 
            // checkEdit_VasetehSatriForAllRow
            // 
            this.checkEdit_VasetehSatriForAllRow.Location = new System.Drawing.Point(199, 11);
            this.checkEdit_VasetehSatriForAllRow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_VasetehSatriForAllRow.Name = "checkEdit_VasetehSatriForAllRow";
            this.checkEdit_VasetehSatriForAllRow.Parmida_ActivePlusMultiKeys = true;
            this.checkEdit_VasetehSatriForAllRow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_VasetehSatriForAllRow.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_VasetehSatriForAllRow.Properties.AutoWidth = true;
            this.checkEdit_VasetehSatriForAllRow.Properties.Caption = "اعمال واسطه برای همه سطرهای فاکتور";
            this.checkEdit_VasetehSatriForAllRow.Size = new System.Drawing.Size(210, 19);
            this.checkEdit_VasetehSatriForAllRow.TabIndex = 48;
            this.checkEdit_VasetehSatriForAllRow.CheckedChanged += new System.EventHandler(this.checkEdit_VasetehSatriForAllRow_CheckedChanged);
            // 
            // textEdit_VasetehCode
            // 
            this.textEdit_VasetehCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_VasetehCode.Location = new System.Drawing.Point(56, 32);
            this.textEdit_VasetehCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_VasetehCode.Name = "textEdit_VasetehCode";
            this.textEdit_VasetehCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_VasetehCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_VasetehCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_VasetehCode.Properties.MaxLength = 15;
            this.textEdit_VasetehCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_VasetehCode.Size = new System.Drawing.Size(159, 20);
            this.textEdit_VasetehCode.TabIndex = 55;
            this.textEdit_VasetehCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_VasetehCode_KeyDown);
            // 
            // simpleButton_VasetehSatriCodeForAllRow
            // 
            this.simpleButton_VasetehSatriCodeForAllRow.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_VasetehSatriCodeForAllRow.Appearance.Options.UseFont = true;
            this.simpleButton_VasetehSatriCodeForAllRow.Location = new System.Drawing.Point(6, 32);
            this.simpleButton_VasetehSatriCodeForAllRow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_VasetehSatriCodeForAllRow.Name = "simpleButton_VasetehSatriCodeForAllRow";
            this.simpleButton_VasetehSatriCodeForAllRow.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_VasetehSatriCodeForAllRow.TabIndex = 47;
            this.simpleButton_VasetehSatriCodeForAllRow.Text = "...";
            // 
            // simpleButton_VasetehCode
            // 
            this.simpleButton_VasetehCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_VasetehCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_VasetehCode.Appearance.Options.UseFont = true;
            this.simpleButton_VasetehCode.Location = new System.Drawing.Point(21, 32);
            this.simpleButton_VasetehCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_VasetehCode.Name = "simpleButton_VasetehCode";
            this.simpleButton_VasetehCode.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_VasetehCode.TabIndex = 56;
            this.simpleButton_VasetehCode.Text = "...";
            this.simpleButton_VasetehCode.Click += new System.EventHandler(this.simpleButton_VasetehCode_Click);
            // 
            // textEdit_VasetehSatriCodeForAllRow
            // 
            this.textEdit_VasetehSatriCodeForAllRow.Location = new System.Drawing.Point(41, 32);
            this.textEdit_VasetehSatriCodeForAllRow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_VasetehSatriCodeForAllRow.Name = "textEdit_VasetehSatriCodeForAllRow";
            this.textEdit_VasetehSatriCodeForAllRow.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_VasetehSatriCodeForAllRow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_VasetehSatriCodeForAllRow.Properties.Appearance.Options.UseFont = true;
            this.textEdit_VasetehSatriCodeForAllRow.Properties.MaxLength = 15;
            this.textEdit_VasetehSatriCodeForAllRow.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_VasetehSatriCodeForAllRow.Size = new System.Drawing.Size(153, 20);
            this.textEdit_VasetehSatriCodeForAllRow.TabIndex = 46;
            // 
            // simpleButton_Vaseteh
            // 
            this.simpleButton_Vaseteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Vaseteh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Vaseteh.Appearance.Options.UseFont = true;
            this.simpleButton_Vaseteh.Location = new System.Drawing.Point(21, 9);
            this.simpleButton_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Vaseteh.Name = "simpleButton_Vaseteh";
            this.simpleButton_Vaseteh.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_Vaseteh.TabIndex = 53;
            this.simpleButton_Vaseteh.Text = "...";
            this.simpleButton_Vaseteh.Click += new System.EventHandler(this.simpleButton_Vaseteh_Click);
            // 
            // labelControl_VasetehSatriCodeForAllRow
            // 
            this.labelControl_VasetehSatriCodeForAllRow.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_VasetehSatriCodeForAllRow.Appearance.Options.UseFont = true;
            this.labelControl_VasetehSatriCodeForAllRow.Location = new System.Drawing.Point(203, 34);
            this.labelControl_VasetehSatriCodeForAllRow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_VasetehSatriCodeForAllRow.Name = "labelControl_VasetehSatriCodeForAllRow";
            this.labelControl_VasetehSatriCodeForAllRow.Size = new System.Drawing.Size(91, 13);
            this.labelControl_VasetehSatriCodeForAllRow.TabIndex = 45;
            this.labelControl_VasetehSatriCodeForAllRow.Text = "کد واسطه سطری :";
            // 
            // checkEdit_Vaseteh
            // 
            this.checkEdit_Vaseteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_Vaseteh.Location = new System.Drawing.Point(217, 10);
            this.checkEdit_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Vaseteh.Name = "checkEdit_Vaseteh";
            this.checkEdit_Vaseteh.Parmida_ActivePlusMultiKeys = true;
            this.checkEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Vaseteh.Properties.AutoWidth = true;
            this.checkEdit_Vaseteh.Properties.Caption = "واسطه :";
            this.checkEdit_Vaseteh.Size = new System.Drawing.Size(62, 19);
            this.checkEdit_Vaseteh.TabIndex = 57;
            this.checkEdit_Vaseteh.CheckedChanged += new System.EventHandler(this.checkEdit_Vaseteh_CheckedChanged);
            // 
            // simpleButton_VasetehSatriForAllRow
            // 
            this.simpleButton_VasetehSatriForAllRow.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_VasetehSatriForAllRow.Appearance.Options.UseFont = true;
            this.simpleButton_VasetehSatriForAllRow.Location = new System.Drawing.Point(6, 10);
            this.simpleButton_VasetehSatriForAllRow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_VasetehSatriForAllRow.Name = "simpleButton_VasetehSatriForAllRow";
            this.simpleButton_VasetehSatriForAllRow.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_VasetehSatriForAllRow.TabIndex = 44;
            this.simpleButton_VasetehSatriForAllRow.Text = "...";
            this.simpleButton_VasetehSatriForAllRow.Click += new System.EventHandler(this.simpleButton_VasetehSatriForAllRow_Click);
            // 
            // labelControl_Porsant
            // 
            this.labelControl_Porsant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Porsant.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Porsant.Appearance.Options.UseFont = true;
            this.labelControl_Porsant.Location = new System.Drawing.Point(219, 59);
            this.labelControl_Porsant.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Porsant.Name = "labelControl_Porsant";
            this.labelControl_Porsant.Size = new System.Drawing.Size(69, 13);
            this.labelControl_Porsant.TabIndex = 59;
            this.labelControl_Porsant.Text = "مبلغ پورسانت :";
            // 
            // textEdit_Porsant
            // 
            this.textEdit_Porsant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Porsant.EditValue = "0";
            this.textEdit_Porsant.Location = new System.Drawing.Point(86, 56);
            this.textEdit_Porsant.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Porsant.Name = "textEdit_Porsant";
            this.textEdit_Porsant.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Porsant.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.textEdit_Porsant.Size = new System.Drawing.Size(129, 20);
            this.textEdit_Porsant.TabIndex = 58;
            // 
            // labelControl_VasetehCode
            // 
            this.labelControl_VasetehCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_VasetehCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_VasetehCode.Appearance.Options.UseFont = true;
            this.labelControl_VasetehCode.Location = new System.Drawing.Point(221, 35);
            this.labelControl_VasetehCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_VasetehCode.Name = "labelControl_VasetehCode";
            this.labelControl_VasetehCode.Size = new System.Drawing.Size(54, 13);
            this.labelControl_VasetehCode.TabIndex = 54;
            this.labelControl_VasetehCode.Text = "کد واسطه :";
            // 
            // hideContainerTop
            // 
            this.hideContainerTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerTop.Controls.Add(this.dockPanel_TopInvoice);
            this.hideContainerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.hideContainerTop.Location = new System.Drawing.Point(0, 0);
            this.hideContainerTop.Name = "hideContainerTop";
            this.hideContainerTop.Size = new System.Drawing.Size(1117, 19);
            // 
            // dockPanel_TopInvoice
            // 
            this.dockPanel_TopInvoice.Controls.Add(this.dockPanel1_Container);
            this.dockPanel_TopInvoice.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel_TopInvoice.ID = new System.Guid("cec1a489-d7fb-47b0-8858-5e8cae31cba1");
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
            this.dockPanel_TopInvoice.OriginalSize = new System.Drawing.Size(200, 132);
            this.dockPanel_TopInvoice.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel_TopInvoice.SavedIndex = 0;
            this.dockPanel_TopInvoice.Size = new System.Drawing.Size(1117, 132);
            this.dockPanel_TopInvoice.Text = "مشخصات فوقانی فاکتور";
            this.dockPanel_TopInvoice.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.simpleButton_GetLastInvoiceNumber);
            this.dockPanel1_Container.Controls.Add(this.dateEdit_InvoiceDate);
            this.dockPanel1_Container.Controls.Add(this.labelControl_Customer);
            this.dockPanel1_Container.Controls.Add(this.labelControl_FewInvoiceOfCustomerInInvoiceForm);
            this.dockPanel1_Container.Controls.Add(this.lookUpEdit_Customer);
            this.InitializeHeaderAndToolbar();
            this.InitializeProductPopup();
            this.InitializeGridAndReports();
        }

        #endregion
    }
}
