using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceQForm : MySimpleBasedSizableForm

    {
        #region InitializeComponent

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceQForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            dockManager1 = new DevExpress.XtraBars.Docking.DockManager(components);
            hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            dockPanel_ProductMenu = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            splitContainerControl_ProductMenu = new DevExpress.XtraEditors.SplitContainerControl();
            xtraTabControl_Category = new DevExpress.XtraTab.XtraTabControl();
            xtraTabControl_Sarbarg = new DevExpress.XtraTab.XtraTabControl();
            imageList_Menu = new System.Windows.Forms.ImageList(components);
            dockPanel_TopInvoice = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            simpleButton_GetLastInvoiceNumber = new DevExpress.XtraEditors.SimpleButton();
            simpleButton_Sarfasl = new DevExpress.XtraEditors.SimpleButton();
            checkEdit_SarfaslZayeatMasrafi = new DevExpress.XtraEditors.CheckEdit();
            lookUpEdit_Sarfasl = new DevExpress.XtraEditors.LookUpEdit();
            dateEdit_InvoiceDate = new DevExpress.XtraEditors.DateEdit();
            labelControl_InvoiceDate = new DevExpress.XtraEditors.LabelControl();
            textEdit_InvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            labelControl_InvoiceNumber = new DevExpress.XtraEditors.LabelControl();
            panelControl_BottomInvoice = new DevExpress.XtraEditors.PanelControl();
            buttonEdit_InvoiceDescription = new DevExpress.XtraEditors.ButtonEdit();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            barCheckItem_AutoFilterRow = new DevExpress.XtraBars.BarCheckItem();
            barCheckItem_FindPanel = new DevExpress.XtraBars.BarCheckItem();
            barCheckItem_GroupPanel = new DevExpress.XtraBars.BarCheckItem();
            barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_Font = new DevExpress.XtraBars.BarButtonItem();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem_UserName = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem_Today = new DevExpress.XtraBars.BarStaticItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barButtonItem_PreInvoiceToInvoice = new DevExpress.XtraBars.BarButtonItem();
            barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            barButtonItem_ConvertAndroidInvoiceToInvoice = new DevExpress.XtraBars.BarButtonItem();
            barSubItem_EstelamPrice = new DevExpress.XtraBars.BarSubItem();
            barButtonItem_EstelamPriceF = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_EstelamPriceK = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_EstelamPriceFCustomer = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_EstelamPriceKCustomer = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_SelectFromListMenu = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_SelectVaseteh = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DelOneRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DelAllRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_SoftwareSetting = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_PrintBarcode = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_ChangeSpecificationOfProduct = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DefineInOtherAnbar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_Calculator = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_Kardex = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GetProductCodeFromTextFile = new DevExpress.XtraBars.BarButtonItem();
            barSubItem_ReplaceRow = new DevExpress.XtraBars.BarSubItem();
            barButtonItem_GotoFirstRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GotoLastRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GotoCustomRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_MoveUp = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_MoveDown = new DevExpress.XtraBars.BarButtonItem();
            barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            barSubItem_ColumnValueChange = new DevExpress.XtraBars.BarSubItem();
            barButtonItem_FewColChange = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_PriceValueChange = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_ChangeDarsadasiFewCol = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_TakhfifPercentChange = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_TakhfifValueChange = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_PrintBarcodeListi = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GetInvoiceItemFromProductOrder = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_GardeshMazadKasriItem = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_Sabegheh = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DecreaseFewInvoiceItem = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_LoadFromSefareshChap = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_MoienOfCustomer = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DelRowComment = new DevExpress.XtraBars.BarButtonItem();
            barSubItem_RestoreFrom = new DevExpress.XtraBars.BarSubItem();
            barHeaderItem_FromInvoice = new DevExpress.XtraBars.BarHeaderItem();
            barButtonItem_RestoreFromInvoiceF = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_RestoreFromInvoiceY = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_RestoreFromInvoiceK = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_RestoreFromInvoiceX = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_RestoreFromInvoiceZ = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_RestoreFromInvoiceQ = new DevExpress.XtraBars.BarButtonItem();
            barHeaderItem_RestoreFromFile = new DevExpress.XtraBars.BarHeaderItem();
            barButtonItem_RestoreFromTextFile = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_RestoreFromExcellFile = new DevExpress.XtraBars.BarButtonItem();
            barHeaderItem_Memory = new DevExpress.XtraBars.BarHeaderItem();
            barButtonItem_RestoreFromMemory = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_RefreshProducts = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_SelectFromProductList = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_ReplacePriceValue = new DevExpress.XtraBars.BarButtonItem();
            barSubItem_ReplacePriceValue = new DevExpress.XtraBars.BarSubItem();
            barButtonItem_ReplacePriceValueByPurchasePrice = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_ReplacePriceValueByAvePurchasePrice = new DevExpress.XtraBars.BarButtonItem();
            labelControl_InvoiceDescription = new DevExpress.XtraEditors.LabelControl();
            groupControl_Invoice = new DevExpress.XtraEditors.GroupControl();
            popupContainerControl_ProductCode = new DevExpress.XtraEditors.PopupContainerControl();
            gridControl_PopupContainerEdit_ProductCode = new DevExpress.XtraGrid.GridControl();
            gridView_PopupContainerEdit_ProductCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            radioGroup_InnerSearchTypeInPartialName = new DevExpress.XtraEditors.RadioGroup();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            textEdit_ProductCodeInpopupContainerControlProductName = new DevExpress.XtraEditors.TextEdit();
            labelControl_ProductCodeInpopupContainerControlProductName = new DevExpress.XtraEditors.LabelControl();
            textEdit_ProductCodeInpopupContainerControlProductCode = new DevExpress.XtraEditors.TextEdit();
            labelControl_ProductCodeInpopupContainerControlProductCode = new DevExpress.XtraEditors.LabelControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            simpleButton_PopupContainerEdit_ProductCode_Taeed = new DevExpress.XtraEditors.SimpleButton();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            toolTipController_MenuButtons = new DevExpress.Utils.ToolTipController(components);
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            checkEdit_PrintHavaleh = new DevExpress.XtraEditors.CheckEdit();
            checkEdit_PrintInvoice = new DevExpress.XtraEditors.CheckEdit();
            stiReport_InvoiceQ = new Stimulsoft.Report.StiReport();
            invoiceQ_DataSet = new stiDataSet.InvoiceQ_DataSet();
            stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور مصرفی", invoiceQ_DataSet);
            stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور مصرفی", invoiceQ_DataSet);
            stiReport_HavalehQ = new Stimulsoft.Report.StiReport();
            havalehQ_DataSet1 = new stiDataSet.HavalehQ_DataSet();
            stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور مصرفی", havalehQ_DataSet1);
            fontDialog1 = new System.Windows.Forms.FontDialog();
            alertControl_Message = new DevExpress.XtraBars.Alerter.AlertControl(components);
            ((System.ComponentModel.ISupportInitialize)(panelControl_Bottom)).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dockManager1)).BeginInit();
            hideContainerRight.SuspendLayout();
            dockPanel_ProductMenu.SuspendLayout();
            dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl_ProductMenu)).BeginInit();
            splitContainerControl_ProductMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl_Category)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl_Sarbarg)).BeginInit();
            dockPanel_TopInvoice.SuspendLayout();
            dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_SarfaslZayeatMasrafi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_Sarfasl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_InvoiceDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_InvoiceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_InvoiceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl_BottomInvoice)).BeginInit();
            panelControl_BottomInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(buttonEdit_InvoiceDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl_Invoice)).BeginInit();
            groupControl_Invoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(popupContainerControl_ProductCode)).BeginInit();
            popupContainerControl_ProductCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl_PopupContainerEdit_ProductCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_PopupContainerEdit_ProductCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(radioGroup_InnerSearchTypeInPartialName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_ProductCodeInpopupContainerControlProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_ProductCodeInpopupContainerControlProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_PrintHavaleh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_PrintInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceQ_DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.havalehQ_DataSet1)).BeginInit();
            SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Controls.Add(checkEdit_PrintHavaleh);
            panelControl_Bottom.Controls.Add(checkEdit_PrintInvoice);
            panelControl_Bottom.Location = new System.Drawing.Point(0, 548);
            panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            panelControl_Bottom.Size = new System.Drawing.Size(1028, 61);
            panelControl_Bottom.Controls.SetChildIndex(simpleButton_Taeed, 0);
            panelControl_Bottom.Controls.SetChildIndex(simpleButton_Enseraf, 0);
            panelControl_Bottom.Controls.SetChildIndex(checkEdit_PrintInvoice, 0);
            panelControl_Bottom.Controls.SetChildIndex(checkEdit_PrintHavaleh, 0);
            // 
            // simpleButton_Enseraf
            // 
            simpleButton_Enseraf.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_Enseraf.Appearance.Options.UseFont = true;
            simpleButton_Enseraf.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Enseraf.ImageOptions.Image");
            simpleButton_Enseraf.Click += simpleButton_Enseraf_Click;
            // 
            // simpleButton_Taeed
            // 
            simpleButton_Taeed.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_Taeed.Appearance.Options.UseFont = true;
            simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            simpleButton_Taeed.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;
            // 
            // dockManager1
            // 
            dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            hideContainerRight});
            dockManager1.Form = this;
            dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            dockPanel_TopInvoice});
            dockManager1.TopZIndexControls.AddRange(new string[] {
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
            hideContainerRight.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            hideContainerRight.Controls.Add(dockPanel_ProductMenu);
            hideContainerRight.Dock = DockStyle.Right;
            hideContainerRight.Location = new System.Drawing.Point(1028, 0);
            hideContainerRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            hideContainerRight.Name = "hideContainerRight";
            hideContainerRight.Size = new System.Drawing.Size(20, 609);
            // 
            // dockPanel_ProductMenu
            // 
            dockPanel_ProductMenu.Controls.Add(dockPanel2_Container);
            dockPanel_ProductMenu.Dock = DockingStyle.Right;
            dockPanel_ProductMenu.ID = new Guid("89febe3c-5289-4e79-a242-5d3e0cc20e01");
            dockPanel_ProductMenu.Location = new System.Drawing.Point(0, 0);
            dockPanel_ProductMenu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dockPanel_ProductMenu.Name = "dockPanel_ProductMenu";
            dockPanel_ProductMenu.Options.AllowDockFill = false;
            dockPanel_ProductMenu.Options.ShowCloseButton = false;
            dockPanel_ProductMenu.OriginalSize = new System.Drawing.Size(258, 200);
            dockPanel_ProductMenu.SavedDock = DockingStyle.Right;
            dockPanel_ProductMenu.SavedIndex = 1;
            dockPanel_ProductMenu.Size = new System.Drawing.Size(258, 609);
            dockPanel_ProductMenu.Text = "منوی کالا";
            dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel2_Container
            // 
            dockPanel2_Container.Controls.Add(splitContainerControl_ProductMenu);
            dockPanel2_Container.Location = new System.Drawing.Point(5, 23);
            dockPanel2_Container.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dockPanel2_Container.Name = "dockPanel2_Container";
            dockPanel2_Container.Size = new System.Drawing.Size(249, 582);
            dockPanel2_Container.TabIndex = 0;
            // 
            // splitContainerControl_ProductMenu
            // 
            splitContainerControl_ProductMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl_ProductMenu.Horizontal = false;
            splitContainerControl_ProductMenu.Location = new System.Drawing.Point(0, 0);
            splitContainerControl_ProductMenu.Name = "splitContainerControl_ProductMenu";
            // 
            // splitContainerControl_ProductMenu.Panel1
            // 
            splitContainerControl_ProductMenu.Panel1.Controls.Add(xtraTabControl_Category);
            splitContainerControl_ProductMenu.Panel1.Text = "Panel1";
            // 
            // splitContainerControl_ProductMenu.Panel2
            // 
            splitContainerControl_ProductMenu.Panel2.Controls.Add(xtraTabControl_Sarbarg);
            splitContainerControl_ProductMenu.Panel2.Text = "Panel2";
            splitContainerControl_ProductMenu.Size = new System.Drawing.Size(249, 582);
            splitContainerControl_ProductMenu.SplitterPosition = 81;
            splitContainerControl_ProductMenu.TabIndex = 5;
            splitContainerControl_ProductMenu.SplitterPositionChanged += splitContainerControl_ProductMenu_SplitterPositionChanged;
            // 
            // xtraTabControl_Category
            // 
            xtraTabControl_Category.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xtraTabControl_Category.Appearance.Options.UseFont = true;
            xtraTabControl_Category.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xtraTabControl_Category.AppearancePage.Header.Options.UseFont = true;
            xtraTabControl_Category.AppearancePage.Header.Options.UseTextOptions = true;
            xtraTabControl_Category.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xtraTabControl_Category.AppearancePage.HeaderActive.Options.UseFont = true;
            xtraTabControl_Category.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl_Category.Location = new System.Drawing.Point(0, 0);
            xtraTabControl_Category.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            xtraTabControl_Category.Name = "xtraTabControl_Category";
            xtraTabControl_Category.Size = new System.Drawing.Size(249, 81);
            xtraTabControl_Category.TabIndex = 2;
            xtraTabControl_Category.SelectedPageChanged += xtraTabControl_Category_SelectedPageChanged;
            // 
            // xtraTabControl_Sarbarg
            // 
            xtraTabControl_Sarbarg.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xtraTabControl_Sarbarg.AppearancePage.Header.Options.UseFont = true;
            xtraTabControl_Sarbarg.AppearancePage.Header.Options.UseTextOptions = true;
            xtraTabControl_Sarbarg.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xtraTabControl_Sarbarg.AppearancePage.HeaderActive.Options.UseFont = true;
            xtraTabControl_Sarbarg.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl_Sarbarg.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            xtraTabControl_Sarbarg.Images = imageList_Menu;
            xtraTabControl_Sarbarg.Location = new System.Drawing.Point(0, 0);
            xtraTabControl_Sarbarg.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            xtraTabControl_Sarbarg.LookAndFeel.UseDefaultLookAndFeel = false;
            xtraTabControl_Sarbarg.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            xtraTabControl_Sarbarg.Name = "xtraTabControl_Sarbarg";
            xtraTabControl_Sarbarg.Size = new System.Drawing.Size(249, 496);
            xtraTabControl_Sarbarg.TabIndex = 3;
            // 
            // imageList_Menu
            // 
            imageList_Menu.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            imageList_Menu.ImageSize = new System.Drawing.Size(125, 125);
            imageList_Menu.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // dockPanel_TopInvoice
            // 
            dockPanel_TopInvoice.Controls.Add(dockPanel1_Container);
            dockPanel_TopInvoice.Dock = DockingStyle.Top;
            dockPanel_TopInvoice.ID = new Guid("2080a947-95b1-4cbd-8a79-43b1d4fd4708");
            dockPanel_TopInvoice.Location = new System.Drawing.Point(0, 0);
            dockPanel_TopInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dockPanel_TopInvoice.Name = "dockPanel_TopInvoice";
            dockPanel_TopInvoice.Options.AllowDockAsTabbedDocument = false;
            dockPanel_TopInvoice.Options.AllowDockBottom = false;
            dockPanel_TopInvoice.Options.AllowDockFill = false;
            dockPanel_TopInvoice.Options.AllowDockLeft = false;
            dockPanel_TopInvoice.Options.AllowDockRight = false;
            dockPanel_TopInvoice.Options.AllowFloating = false;
            dockPanel_TopInvoice.Options.FloatOnDblClick = false;
            dockPanel_TopInvoice.Options.ShowCloseButton = false;
            dockPanel_TopInvoice.OriginalSize = new System.Drawing.Size(200, 102);
            dockPanel_TopInvoice.Size = new System.Drawing.Size(1028, 102);
            dockPanel_TopInvoice.Text = "مشخصات فوقانی فاکتور";
            // 
            // dockPanel1_Container
            // 
            dockPanel1_Container.Controls.Add(simpleButton_GetLastInvoiceNumber);
            dockPanel1_Container.Controls.Add(simpleButton_Sarfasl);
            dockPanel1_Container.Controls.Add(checkEdit_SarfaslZayeatMasrafi);
            dockPanel1_Container.Controls.Add(lookUpEdit_Sarfasl);
            dockPanel1_Container.Controls.Add(dateEdit_InvoiceDate);
            dockPanel1_Container.Controls.Add(labelControl_InvoiceDate);
            dockPanel1_Container.Controls.Add(textEdit_InvoiceNumber);
            dockPanel1_Container.Controls.Add(labelControl_InvoiceNumber);
            dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            dockPanel1_Container.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dockPanel1_Container.Name = "dockPanel1_Container";
            dockPanel1_Container.Size = new System.Drawing.Size(1020, 74);
            dockPanel1_Container.TabIndex = 0;
            // 
            // simpleButton_GetLastInvoiceNumber
            // 
            simpleButton_GetLastInvoiceNumber.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_GetLastInvoiceNumber.Appearance.Options.UseFont = true;
            simpleButton_GetLastInvoiceNumber.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_GetLastInvoiceNumber.ImageOptions.Image");
            simpleButton_GetLastInvoiceNumber.ImageOptions.Location = ImageLocation.MiddleCenter;
            simpleButton_GetLastInvoiceNumber.Location = new System.Drawing.Point(170, 34);
            simpleButton_GetLastInvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            simpleButton_GetLastInvoiceNumber.Name = "simpleButton_GetLastInvoiceNumber";
            simpleButton_GetLastInvoiceNumber.Size = new System.Drawing.Size(28, 19);
            simpleButton_GetLastInvoiceNumber.TabIndex = 74;
            simpleButton_GetLastInvoiceNumber.ToolTip = "دریافت آخرین شماره فاکتور";
            simpleButton_GetLastInvoiceNumber.Click += simpleButton_GetLastInvoiceNumber_Click;
            // 
            // simpleButton_Sarfasl
            // 
            simpleButton_Sarfasl.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            simpleButton_Sarfasl.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_Sarfasl.Appearance.Options.UseFont = true;
            simpleButton_Sarfasl.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Sarfasl.ImageOptions.Image");
            simpleButton_Sarfasl.Location = new System.Drawing.Point(477, 9);
            simpleButton_Sarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            simpleButton_Sarfasl.Name = "simpleButton_Sarfasl";
            simpleButton_Sarfasl.Size = new System.Drawing.Size(104, 31);
            simpleButton_Sarfasl.TabIndex = 68;
            simpleButton_Sarfasl.Text = "اعمال گردد";
            simpleButton_Sarfasl.Click += simpleButton_Sarfasl_Click;
            // 
            // checkEdit_SarfaslZayeatMasrafi
            // 
            checkEdit_SarfaslZayeatMasrafi.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            checkEdit_SarfaslZayeatMasrafi.Location = new System.Drawing.Point(793, 15);
            checkEdit_SarfaslZayeatMasrafi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit_SarfaslZayeatMasrafi.Name = "checkEdit_SarfaslZayeatMasrafi";
            checkEdit_SarfaslZayeatMasrafi.Wellenia_ActivePlusMultiKeys = false;
            checkEdit_SarfaslZayeatMasrafi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            checkEdit_SarfaslZayeatMasrafi.Properties.Appearance.Options.UseFont = true;
            checkEdit_SarfaslZayeatMasrafi.Properties.AutoWidth = true;
            checkEdit_SarfaslZayeatMasrafi.Properties.Caption = "استفاده از سرفصل ثابت برای همه سطرها";
            checkEdit_SarfaslZayeatMasrafi.Size = new System.Drawing.Size(218, 19);
            checkEdit_SarfaslZayeatMasrafi.TabIndex = 73;
            checkEdit_SarfaslZayeatMasrafi.CheckedChanged += checkEdit_SarfaslZayeatMasrafi_CheckedChanged;
            // 
            // lookUpEdit_Sarfasl
            // 
            lookUpEdit_Sarfasl.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            lookUpEdit_Sarfasl.Location = new System.Drawing.Point(587, 14);
            lookUpEdit_Sarfasl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lookUpEdit_Sarfasl.Name = "lookUpEdit_Sarfasl";
            lookUpEdit_Sarfasl.Wellenia_ActivePlusMultiKeys = true;
            lookUpEdit_Sarfasl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lookUpEdit_Sarfasl.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_Sarfasl.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lookUpEdit_Sarfasl.Properties.AppearanceDisabled.Options.UseFont = true;
            lookUpEdit_Sarfasl.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lookUpEdit_Sarfasl.Properties.AppearanceDropDown.Options.UseFont = true;
            lookUpEdit_Sarfasl.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lookUpEdit_Sarfasl.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            lookUpEdit_Sarfasl.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lookUpEdit_Sarfasl.Properties.AppearanceFocused.Options.UseFont = true;
            lookUpEdit_Sarfasl.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lookUpEdit_Sarfasl.Properties.AppearanceReadOnly.Options.UseFont = true;
            lookUpEdit_Sarfasl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lookUpEdit_Sarfasl.Properties.DropDownItemHeight = 30;
            lookUpEdit_Sarfasl.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            lookUpEdit_Sarfasl.Size = new System.Drawing.Size(201, 20);
            lookUpEdit_Sarfasl.TabIndex = 67;
            lookUpEdit_Sarfasl.QueryPopUp += lookUpEdit_Sarfasl_QueryPopUp;
            // 
            // dateEdit_InvoiceDate
            // 
            dateEdit_InvoiceDate.EditValue = null;
            dateEdit_InvoiceDate.Location = new System.Drawing.Point(7, 10);
            dateEdit_InvoiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dateEdit_InvoiceDate.Name = "dateEdit_InvoiceDate";
            dateEdit_InvoiceDate.Wellenia_ActivePlusMultiKeys = true;
            dateEdit_InvoiceDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateEdit_InvoiceDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dateEdit_InvoiceDate.Properties.Appearance.Options.UseFont = true;
            dateEdit_InvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEdit_InvoiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEdit_InvoiceDate.Properties.DisplayFormat.FormatString = "";
            dateEdit_InvoiceDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateEdit_InvoiceDate.Properties.EditFormat.FormatString = "";
            dateEdit_InvoiceDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateEdit_InvoiceDate.Properties.FirstDayOfWeek = DayOfWeek.Sunday;
            dateEdit_InvoiceDate.Properties.Wellenia_CheckDateOnLeave = true;
            dateEdit_InvoiceDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            dateEdit_InvoiceDate.Size = new System.Drawing.Size(86, 20);
            dateEdit_InvoiceDate.TabIndex = 70;
            dateEdit_InvoiceDate.EditValueChanged += dateEdit_InvoiceDate_EditValueChanged;
            // 
            // labelControl_InvoiceDate
            // 
            labelControl_InvoiceDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl_InvoiceDate.Appearance.Options.UseFont = true;
            labelControl_InvoiceDate.Location = new System.Drawing.Point(98, 12);
            labelControl_InvoiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_InvoiceDate.Name = "labelControl_InvoiceDate";
            labelControl_InvoiceDate.Size = new System.Drawing.Size(57, 13);
            labelControl_InvoiceDate.TabIndex = 69;
            labelControl_InvoiceDate.Text = "تاریخ فاکتور :";
            // 
            // textEdit_InvoiceNumber
            // 
            textEdit_InvoiceNumber.EditValue = "";
            textEdit_InvoiceNumber.Location = new System.Drawing.Point(7, 33);
            textEdit_InvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_InvoiceNumber.Name = "textEdit_InvoiceNumber";
            textEdit_InvoiceNumber.Wellenia_ActivePlusMultiKeys = false;
            textEdit_InvoiceNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textEdit_InvoiceNumber.Properties.Appearance.Options.UseFont = true;
            textEdit_InvoiceNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_InvoiceNumber.Size = new System.Drawing.Size(86, 20);
            textEdit_InvoiceNumber.TabIndex = 72;
            textEdit_InvoiceNumber.KeyPress += textEdit_InvoiceNumber_KeyPress;
            // 
            // labelControl_InvoiceNumber
            // 
            labelControl_InvoiceNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl_InvoiceNumber.Appearance.Options.UseFont = true;
            labelControl_InvoiceNumber.Location = new System.Drawing.Point(98, 37);
            labelControl_InvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_InvoiceNumber.Name = "labelControl_InvoiceNumber";
            labelControl_InvoiceNumber.Size = new System.Drawing.Size(66, 13);
            labelControl_InvoiceNumber.TabIndex = 71;
            labelControl_InvoiceNumber.Text = "شماره فاکتور :";
            // 
            // panelControl_BottomInvoice
            // 
            panelControl_BottomInvoice.Controls.Add(buttonEdit_InvoiceDescription);
            panelControl_BottomInvoice.Controls.Add(labelControl_InvoiceDescription);
            panelControl_BottomInvoice.Dock = DockStyle.Bottom;
            panelControl_BottomInvoice.Location = new System.Drawing.Point(2, 410);
            panelControl_BottomInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panelControl_BottomInvoice.Name = "panelControl_BottomInvoice";
            panelControl_BottomInvoice.Size = new System.Drawing.Size(1024, 34);
            panelControl_BottomInvoice.TabIndex = 10;
            // 
            // buttonEdit_InvoiceDescription
            // 
            buttonEdit_InvoiceDescription.Anchor = (System.Windows.Forms.AnchorStyles)AnchorStyles.Top | (System.Windows.Forms.AnchorStyles)AnchorStyles.Left | (System.Windows.Forms.AnchorStyles)AnchorStyles.Right;
            buttonEdit_InvoiceDescription.Location = new System.Drawing.Point(12, 7);
            buttonEdit_InvoiceDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            buttonEdit_InvoiceDescription.MenuManager = barManager1;
            buttonEdit_InvoiceDescription.Name = "buttonEdit_InvoiceDescription";
            buttonEdit_InvoiceDescription.Wellenia_ActivePlusMultiKeys = false;
            buttonEdit_InvoiceDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonEdit_InvoiceDescription.Properties.Appearance.Options.UseFont = true;
            buttonEdit_InvoiceDescription.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            buttonEdit_InvoiceDescription.Properties.MaxLength = 500;
            buttonEdit_InvoiceDescription.Size = new System.Drawing.Size(950, 20);
            buttonEdit_InvoiceDescription.TabIndex = 199;
            buttonEdit_InvoiceDescription.ButtonClick += buttonEdit_InvoiceDescription_ButtonClick;
            buttonEdit_InvoiceDescription.EditValueChanged += buttonEdit_InvoiceDescription_EditValueChanged;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            bar1});
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            barButtonItem_PreInvoiceToInvoice,
            barSubItem1,
            barButtonItem_ConvertAndroidInvoiceToInvoice,
            barSubItem_EstelamPrice,
            barButtonItem_EstelamPriceF,
            barButtonItem_EstelamPriceK,
            barButtonItem_EstelamPriceFCustomer,
            barButtonItem_EstelamPriceKCustomer,
            barButtonItem_SelectFromListMenu,
            barButtonItem_SelectVaseteh,
            barButtonItem_DelOneRow,
            barButtonItem_DelAllRow,
            barButtonItem5,
            barButtonItem6,
            barButtonItem_SoftwareSetting,
            barButtonItem_PrintBarcode,
            barButtonItem_ChangeSpecificationOfProduct,
            barButtonItem_DefineInOtherAnbar,
            barButtonItem_Calculator,
            barButtonItem_Kardex,
            barButtonItem_GetProductCodeFromTextFile,
            barSubItem_ReplaceRow,
            barButtonItem_GotoFirstRow,
            barButtonItem_GotoLastRow,
            barButtonItem_GotoCustomRow,
            barSubItem3,
            barButtonItem21,
            barButtonItem22,
            barButtonItem23,
            barButtonItem24,
            barButtonItem25,
            barSubItem_ColumnValueChange,
            barButtonItem_FewColChange,
            barButtonItem_PriceValueChange,
            barButtonItem_TakhfifPercentChange,
            barButtonItem_TakhfifValueChange,
            barButtonItem_ChangeDarsadasiFewCol,
            barButtonItem_PrintBarcodeListi,
            barButtonItem_GetInvoiceItemFromProductOrder,
            barButtonItem_GardeshMazadKasriItem,
            barButtonItem_Sabegheh,
            barButtonItem_DecreaseFewInvoiceItem,
            barButtonItem_LoadFromSefareshChap,
            barButtonItem_MoienOfCustomer,
            barButtonItem_DelRowComment,
            barButtonItem_MoveUp,
            barButtonItem_MoveDown,
            barStaticItem1,
            barStaticItem_UserName,
            barStaticItem_Today,
            barCheckItem_AutoFilterRow,
            barCheckItem_FindPanel,
            barCheckItem_GroupPanel,
            barButtonItem_RestoreToDefault,
            barButtonItem_PreviewGrid,
            barSubItem_RestoreFrom,
            barHeaderItem_FromInvoice,
            barButtonItem_RestoreFromInvoiceF,
            barButtonItem_RestoreFromInvoiceY,
            barButtonItem_RestoreFromInvoiceK,
            barButtonItem_RestoreFromInvoiceX,
            barButtonItem_RestoreFromInvoiceZ,
            barButtonItem_RestoreFromInvoiceQ,
            barButtonItem_RestoreFromTextFile,
            barButtonItem_RestoreFromExcellFile,
            barHeaderItem_RestoreFromFile,
            barButtonItem_Font,
            barButtonItem_RefreshProducts,
            barHeaderItem_Memory,
            barButtonItem_RestoreFromMemory,
            barButtonItem_SelectFromProductList,
            barButtonItem_ReplacePriceValue,
            barSubItem_ReplacePriceValue,
            barButtonItem_ReplacePriceValueByPurchasePrice,
            barButtonItem_ReplacePriceValueByAvePurchasePrice});
            barManager1.MaxItemId = 83;
            barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            barManager1.StatusBar = bar1;
            // 
            // bar1
            // 
            bar1.BarAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bar1.BarAppearance.Hovered.Options.UseFont = true;
            bar1.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bar1.BarAppearance.Normal.Options.UseFont = true;
            bar1.BarName = "نوار وضعیت";
            bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barCheckItem_AutoFilterRow),
            new DevExpress.XtraBars.LinkPersistInfo(barCheckItem_FindPanel),
            new DevExpress.XtraBars.LinkPersistInfo(barCheckItem_GroupPanel),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_RestoreToDefault, true),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_PreviewGrid),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Font, true),
            new DevExpress.XtraBars.LinkPersistInfo(barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(barStaticItem_UserName),
            new DevExpress.XtraBars.LinkPersistInfo(barStaticItem_Today, true)});
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.All;
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.DrawSizeGrip = true;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "نوار وضعیت";
            // 
            // barCheckItem_AutoFilterRow
            // 
            barCheckItem_AutoFilterRow.Caption = "سطر فیلتر خودکار";
            barCheckItem_AutoFilterRow.Id = 58;
            barCheckItem_AutoFilterRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image");
            barCheckItem_AutoFilterRow.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage");
            barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            barCheckItem_AutoFilterRow.CheckedChanged += barCheckItem_AutoFilterRow_CheckedChanged;
            // 
            // barCheckItem_FindPanel
            // 
            barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            barCheckItem_FindPanel.Id = 59;
            barCheckItem_FindPanel.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image");
            barCheckItem_FindPanel.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage");
            barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            barCheckItem_FindPanel.CheckedChanged += barCheckItem_FindPanel_CheckedChanged;
            // 
            // barCheckItem_GroupPanel
            // 
            barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            barCheckItem_GroupPanel.Id = 60;
            barCheckItem_GroupPanel.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image");
            barCheckItem_GroupPanel.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage");
            barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            barCheckItem_GroupPanel.CheckedChanged += barCheckItem_GroupPanel_CheckedChanged;
            // 
            // barButtonItem_RestoreToDefault
            // 
            barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            barButtonItem_RestoreToDefault.Id = 61;
            barButtonItem_RestoreToDefault.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image");
            barButtonItem_RestoreToDefault.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage");
            barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            barButtonItem_RestoreToDefault.ItemClick += barButtonItem_RestoreToDefault_ItemClick;
            // 
            // barButtonItem_PreviewGrid
            // 
            barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            barButtonItem_PreviewGrid.Id = 62;
            barButtonItem_PreviewGrid.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image");
            barButtonItem_PreviewGrid.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.LargeImage");
            barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            barButtonItem_PreviewGrid.ItemClick += barButtonItem_PreviewGrid_ItemClick;
            // 
            // barButtonItem_Font
            // 
            barButtonItem_Font.Caption = "فونت جدول";
            barButtonItem_Font.Id = 74;
            barButtonItem_Font.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_Font.ImageOptions.Image");
            barButtonItem_Font.Name = "barButtonItem_Font";
            barButtonItem_Font.ItemClick += barButtonItem_Font_ItemClick;
            // 
            // barStaticItem1
            // 
            barStaticItem1.Caption = "فاکتور مصرفی";
            barStaticItem1.Id = 55;
            barStaticItem1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barStaticItem1.ImageOptions.Image");
            barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem1.Name = "barStaticItem1";
            barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItem_UserName
            // 
            barStaticItem_UserName.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barStaticItem_UserName.Caption = "barStaticItem2";
            barStaticItem_UserName.Id = 56;
            barStaticItem_UserName.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barStaticItem_UserName.ImageOptions.Image");
            barStaticItem_UserName.ItemAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            barStaticItem_UserName.ItemAppearance.Hovered.Options.UseFont = true;
            barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem_UserName.Name = "barStaticItem_UserName";
            barStaticItem_UserName.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItem_Today
            // 
            barStaticItem_Today.Caption = "barStaticItem2";
            barStaticItem_Today.Id = 57;
            barStaticItem_Today.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barStaticItem_Today.ImageOptions.Image");
            barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem_Today.Name = "barStaticItem_Today";
            barStaticItem_Today.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlTop.Size = new System.Drawing.Size(1048, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 609);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlBottom.Size = new System.Drawing.Size(1048, 43);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlLeft.Size = new System.Drawing.Size(0, 609);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1048, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            barDockControlRight.Size = new System.Drawing.Size(0, 609);
            // 
            // barButtonItem_PreInvoiceToInvoice
            // 
            barButtonItem_PreInvoiceToInvoice.Caption = "تبدیل پیش فاکتور به فاکتور فروش";
            barButtonItem_PreInvoiceToInvoice.Id = 0;
            barButtonItem_PreInvoiceToInvoice.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_PreInvoiceToInvoice.ImageOptions.Image");
            barButtonItem_PreInvoiceToInvoice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            barButtonItem_PreInvoiceToInvoice.Name = "barButtonItem_PreInvoiceToInvoice";
            // 
            // barSubItem1
            // 
            barSubItem1.Caption = "barSubItem1";
            barSubItem1.Id = 1;
            barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem_ConvertAndroidInvoiceToInvoice
            // 
            barButtonItem_ConvertAndroidInvoiceToInvoice.Caption = "تبدیل سفارش بازاریاب به فاکتور فروش";
            barButtonItem_ConvertAndroidInvoiceToInvoice.Id = 2;
            barButtonItem_ConvertAndroidInvoiceToInvoice.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_ConvertAndroidInvoiceToInvoice.ImageOptions.Image");
            barButtonItem_ConvertAndroidInvoiceToInvoice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            barButtonItem_ConvertAndroidInvoiceToInvoice.Name = "barButtonItem_ConvertAndroidInvoiceToInvoice";
            // 
            // barSubItem_EstelamPrice
            // 
            barSubItem_EstelamPrice.Caption = "استعلام قیمت";
            barSubItem_EstelamPrice.Id = 3;
            barSubItem_EstelamPrice.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem_EstelamPrice.ImageOptions.Image");
            barSubItem_EstelamPrice.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_EstelamPriceF),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_EstelamPriceK)});
            barSubItem_EstelamPrice.Name = "barSubItem_EstelamPrice";
            // 
            // barButtonItem_EstelamPriceF
            // 
            barButtonItem_EstelamPriceF.Caption = "نمایش قیمتهای فروش قبلی";
            barButtonItem_EstelamPriceF.Id = 4;
            barButtonItem_EstelamPriceF.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            barButtonItem_EstelamPriceF.Name = "barButtonItem_EstelamPriceF";
            barButtonItem_EstelamPriceF.ItemClick += barButtonItem_EstelamPriceF_ItemClick;
            // 
            // barButtonItem_EstelamPriceK
            // 
            barButtonItem_EstelamPriceK.Caption = "نمایش قیمت های خرید قبلی";
            barButtonItem_EstelamPriceK.Id = 5;
            barButtonItem_EstelamPriceK.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K));
            barButtonItem_EstelamPriceK.Name = "barButtonItem_EstelamPriceK";
            barButtonItem_EstelamPriceK.ItemClick += barButtonItem_EstelamPriceK_ItemClick;
            // 
            // barButtonItem_EstelamPriceFCustomer
            // 
            barButtonItem_EstelamPriceFCustomer.Caption = "نمایش قیمتهای فروش قبلی به طرف حساب فاکتور";
            barButtonItem_EstelamPriceFCustomer.Id = 6;
            barButtonItem_EstelamPriceFCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F));
            barButtonItem_EstelamPriceFCustomer.Name = "barButtonItem_EstelamPriceFCustomer";
            // 
            // barButtonItem_EstelamPriceKCustomer
            // 
            barButtonItem_EstelamPriceKCustomer.Caption = "نمایش قیمتهای خرید قبلی از طرف حساب فاکتور";
            barButtonItem_EstelamPriceKCustomer.Id = 7;
            barButtonItem_EstelamPriceKCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.K));
            barButtonItem_EstelamPriceKCustomer.Name = "barButtonItem_EstelamPriceKCustomer";
            // 
            // barButtonItem_SelectFromListMenu
            // 
            barButtonItem_SelectFromListMenu.Caption = "انتخاب کالا از لیست";
            barButtonItem_SelectFromListMenu.Id = 8;
            barButtonItem_SelectFromListMenu.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_SelectFromListMenu.ImageOptions.Image");
            barButtonItem_SelectFromListMenu.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Shift));
            barButtonItem_SelectFromListMenu.Name = "barButtonItem_SelectFromListMenu";
            barButtonItem_SelectFromListMenu.ItemClick += barButtonItem_SelectFromListMenu_ItemClick;
            // 
            // barButtonItem_SelectVaseteh
            // 
            barButtonItem_SelectVaseteh.Caption = "انتخاب واسطه برای فاکتور ";
            barButtonItem_SelectVaseteh.Id = 9;
            barButtonItem_SelectVaseteh.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_SelectVaseteh.ImageOptions.Image");
            barButtonItem_SelectVaseteh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F9));
            barButtonItem_SelectVaseteh.Name = "barButtonItem_SelectVaseteh";
            // 
            // barButtonItem_DelOneRow
            // 
            barButtonItem_DelOneRow.Caption = "حذف یک سطر";
            barButtonItem_DelOneRow.Id = 10;
            barButtonItem_DelOneRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_DelOneRow.ImageOptions.Image");
            barButtonItem_DelOneRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            barButtonItem_DelOneRow.Name = "barButtonItem_DelOneRow";
            barButtonItem_DelOneRow.ItemClick += barButtonItem_DelOneRow_ItemClick;
            // 
            // barButtonItem_DelAllRow
            // 
            barButtonItem_DelAllRow.Caption = "حذف همه سطرها";
            barButtonItem_DelAllRow.Id = 11;
            barButtonItem_DelAllRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_DelAllRow.ImageOptions.Image");
            barButtonItem_DelAllRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            barButtonItem_DelAllRow.Name = "barButtonItem_DelAllRow";
            barButtonItem_DelAllRow.ItemClick += barButtonItem_DelAllRow_ItemClick;
            // 
            // barButtonItem5
            // 
            barButtonItem5.Caption = "معین طرف حساب";
            barButtonItem5.Id = 12;
            barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            barButtonItem6.Caption = "barButtonItem6";
            barButtonItem6.Id = 13;
            barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem_SoftwareSetting
            // 
            barButtonItem_SoftwareSetting.Caption = "فرم تنظیمات";
            barButtonItem_SoftwareSetting.Id = 14;
            barButtonItem_SoftwareSetting.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_SoftwareSetting.ImageOptions.Image");
            barButtonItem_SoftwareSetting.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            barButtonItem_SoftwareSetting.Name = "barButtonItem_SoftwareSetting";
            barButtonItem_SoftwareSetting.ItemClick += barButtonItem_SoftwareSetting_ItemClick;
            // 
            // barButtonItem_PrintBarcode
            // 
            barButtonItem_PrintBarcode.Caption = "چاپ بارکد";
            barButtonItem_PrintBarcode.Id = 15;
            barButtonItem_PrintBarcode.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_PrintBarcode.ImageOptions.Image");
            barButtonItem_PrintBarcode.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            barButtonItem_PrintBarcode.Name = "barButtonItem_PrintBarcode";
            barButtonItem_PrintBarcode.ItemClick += barButtonItem_PrintBarcode_ItemClick;
            // 
            // barButtonItem_ChangeSpecificationOfProduct
            // 
            barButtonItem_ChangeSpecificationOfProduct.Caption = "تغییر مشخصات کالا";
            barButtonItem_ChangeSpecificationOfProduct.Id = 16;
            barButtonItem_ChangeSpecificationOfProduct.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_ChangeSpecificationOfProduct.ImageOptions.Image");
            barButtonItem_ChangeSpecificationOfProduct.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            barButtonItem_ChangeSpecificationOfProduct.Name = "barButtonItem_ChangeSpecificationOfProduct";
            barButtonItem_ChangeSpecificationOfProduct.ItemClick += barButtonItem_ChangeSpecificationOfProduct_ItemClick;
            // 
            // barButtonItem_DefineInOtherAnbar
            // 
            barButtonItem_DefineInOtherAnbar.Caption = "معرفی کالا در سایر انبارها";
            barButtonItem_DefineInOtherAnbar.Id = 17;
            barButtonItem_DefineInOtherAnbar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_DefineInOtherAnbar.ImageOptions.Image");
            barButtonItem_DefineInOtherAnbar.Name = "barButtonItem_DefineInOtherAnbar";
            barButtonItem_DefineInOtherAnbar.ItemClick += barButtonItem_DefineInOtherAnbar_ItemClick;
            // 
            // barButtonItem_Calculator
            // 
            barButtonItem_Calculator.Caption = "ماشین حساب";
            barButtonItem_Calculator.Id = 19;
            barButtonItem_Calculator.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_Calculator.ImageOptions.Image");
            barButtonItem_Calculator.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H));
            barButtonItem_Calculator.Name = "barButtonItem_Calculator";
            barButtonItem_Calculator.ItemClick += barButtonItem_Calculator_ItemClick;
            // 
            // barButtonItem_Kardex
            // 
            barButtonItem_Kardex.Caption = "کاردکس کالا ";
            barButtonItem_Kardex.Id = 21;
            barButtonItem_Kardex.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_Kardex.ImageOptions.Image");
            barButtonItem_Kardex.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F3));
            barButtonItem_Kardex.Name = "barButtonItem_Kardex";
            barButtonItem_Kardex.ItemClick += barButtonItem_Kardex_ItemClick;
            // 
            // barButtonItem_GetProductCodeFromTextFile
            // 
            barButtonItem_GetProductCodeFromTextFile.Caption = "ورود اطلاعات از فایل متنی";
            barButtonItem_GetProductCodeFromTextFile.Id = 23;
            barButtonItem_GetProductCodeFromTextFile.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GetProductCodeFromTextFile.ImageOptions.Image");
            barButtonItem_GetProductCodeFromTextFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q));
            barButtonItem_GetProductCodeFromTextFile.Name = "barButtonItem_GetProductCodeFromTextFile";
            barButtonItem_GetProductCodeFromTextFile.ItemClick += barButtonItem_GetProductCodeFromTextFile_ItemClick;
            // 
            // barSubItem_ReplaceRow
            // 
            barSubItem_ReplaceRow.Caption = "جابجایی سطرها";
            barSubItem_ReplaceRow.Id = 25;
            barSubItem_ReplaceRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem_ReplaceRow.ImageOptions.Image");
            barSubItem_ReplaceRow.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_GotoFirstRow),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_GotoLastRow),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_GotoCustomRow),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_MoveUp),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_MoveDown)});
            barSubItem_ReplaceRow.Name = "barSubItem_ReplaceRow";
            // 
            // barButtonItem_GotoFirstRow
            // 
            barButtonItem_GotoFirstRow.Caption = "برو به سطر اول";
            barButtonItem_GotoFirstRow.Id = 26;
            barButtonItem_GotoFirstRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GotoFirstRow.ImageOptions.Image");
            barButtonItem_GotoFirstRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.A));
            barButtonItem_GotoFirstRow.Name = "barButtonItem_GotoFirstRow";
            barButtonItem_GotoFirstRow.ItemClick += barButtonItem_GotoFirstRow_ItemClick;
            // 
            // barButtonItem_GotoLastRow
            // 
            barButtonItem_GotoLastRow.Caption = "برو به سطر آخر";
            barButtonItem_GotoLastRow.Id = 27;
            barButtonItem_GotoLastRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GotoLastRow.ImageOptions.Image");
            barButtonItem_GotoLastRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Z));
            barButtonItem_GotoLastRow.Name = "barButtonItem_GotoLastRow";
            barButtonItem_GotoLastRow.ItemClick += barButtonItem_GotoLastRow_ItemClick;
            // 
            // barButtonItem_GotoCustomRow
            // 
            barButtonItem_GotoCustomRow.Caption = "برو به سطر ...";
            barButtonItem_GotoCustomRow.Id = 28;
            barButtonItem_GotoCustomRow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GotoCustomRow.ImageOptions.Image");
            barButtonItem_GotoCustomRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.C));
            barButtonItem_GotoCustomRow.Name = "barButtonItem_GotoCustomRow";
            barButtonItem_GotoCustomRow.ItemClick += barButtonItem_GotoCustomRow_ItemClick;
            // 
            // barButtonItem_MoveUp
            // 
            barButtonItem_MoveUp.Caption = "برو به یک سطر بالاتر";
            barButtonItem_MoveUp.Id = 52;
            barButtonItem_MoveUp.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_MoveUp.ImageOptions.Image");
            barButtonItem_MoveUp.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Up | System.Windows.Forms.Keys.Alt));
            barButtonItem_MoveUp.Name = "barButtonItem_MoveUp";
            barButtonItem_MoveUp.ItemClick += barButtonItem_MoveUp_ItemClick;
            // 
            // barButtonItem_MoveDown
            // 
            barButtonItem_MoveDown.Caption = "برو به یک سطر پایین تر";
            barButtonItem_MoveDown.Id = 53;
            barButtonItem_MoveDown.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_MoveDown.ImageOptions.Image");
            barButtonItem_MoveDown.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Down | System.Windows.Forms.Keys.Alt));
            barButtonItem_MoveDown.Name = "barButtonItem_MoveDown";
            barButtonItem_MoveDown.ItemClick += barButtonItem_MoveDown_ItemClick;
            // 
            // barSubItem3
            // 
            barSubItem3.Caption = "تغییر مقدار ثابت ستونهای فاکتور";
            barSubItem3.Id = 29;
            barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem21),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem22),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem23),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem24),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem25)});
            barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem21
            // 
            barButtonItem21.Caption = "barButtonItem21";
            barButtonItem21.Id = 30;
            barButtonItem21.Name = "barButtonItem21";
            // 
            // barButtonItem22
            // 
            barButtonItem22.Caption = "barButtonItem22";
            barButtonItem22.Id = 31;
            barButtonItem22.Name = "barButtonItem22";
            // 
            // barButtonItem23
            // 
            barButtonItem23.Caption = "barButtonItem23";
            barButtonItem23.Id = 32;
            barButtonItem23.Name = "barButtonItem23";
            // 
            // barButtonItem24
            // 
            barButtonItem24.Caption = "barButtonItem24";
            barButtonItem24.Id = 33;
            barButtonItem24.Name = "barButtonItem24";
            // 
            // barButtonItem25
            // 
            barButtonItem25.Caption = "barButtonItem25";
            barButtonItem25.Id = 34;
            barButtonItem25.Name = "barButtonItem25";
            // 
            // barSubItem_ColumnValueChange
            // 
            barSubItem_ColumnValueChange.Caption = "تغییر مقدار ثابت ستونهای فاکتور";
            barSubItem_ColumnValueChange.Id = 35;
            barSubItem_ColumnValueChange.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem_ColumnValueChange.ImageOptions.Image");
            barSubItem_ColumnValueChange.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_FewColChange),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_PriceValueChange),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_ChangeDarsadasiFewCol)});
            barSubItem_ColumnValueChange.Name = "barSubItem_ColumnValueChange";
            // 
            // barButtonItem_FewColChange
            // 
            barButtonItem_FewColChange.Caption = "تغییر گروهی مقدار ستون تعداد";
            barButtonItem_FewColChange.Id = 36;
            barButtonItem_FewColChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F8));
            barButtonItem_FewColChange.Name = "barButtonItem_FewColChange";
            barButtonItem_FewColChange.ItemClick += barButtonItem_FewColChange_ItemClick;
            // 
            // barButtonItem_PriceValueChange
            // 
            barButtonItem_PriceValueChange.Caption = "تغییر گروهی مقدار ستون قیمت";
            barButtonItem_PriceValueChange.Id = 37;
            barButtonItem_PriceValueChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F9));
            barButtonItem_PriceValueChange.Name = "barButtonItem_PriceValueChange";
            barButtonItem_PriceValueChange.ItemClick += barButtonItem_PriceValueChange_ItemClick;
            // 
            // barButtonItem_ChangeDarsadasiFewCol
            // 
            barButtonItem_ChangeDarsadasiFewCol.Caption = "کاهش درصدی تعداد اقلام فاکتور";
            barButtonItem_ChangeDarsadasiFewCol.Id = 40;
            barButtonItem_ChangeDarsadasiFewCol.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F12));
            barButtonItem_ChangeDarsadasiFewCol.Name = "barButtonItem_ChangeDarsadasiFewCol";
            barButtonItem_ChangeDarsadasiFewCol.ItemClick += barButtonItem_ChangeDarsadasiFewCol_ItemClick;
            // 
            // barButtonItem_TakhfifPercentChange
            // 
            barButtonItem_TakhfifPercentChange.Caption = "تغییر گروهی مقدار ستون درصد تخفیف";
            barButtonItem_TakhfifPercentChange.Id = 38;
            barButtonItem_TakhfifPercentChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F10));
            barButtonItem_TakhfifPercentChange.Name = "barButtonItem_TakhfifPercentChange";
            // 
            // barButtonItem_TakhfifValueChange
            // 
            barButtonItem_TakhfifValueChange.Caption = "تغییر گروهی مقدار ستون مبلغ تخفیف";
            barButtonItem_TakhfifValueChange.Id = 39;
            barButtonItem_TakhfifValueChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F11));
            barButtonItem_TakhfifValueChange.Name = "barButtonItem_TakhfifValueChange";
            // 
            // barButtonItem_PrintBarcodeListi
            // 
            barButtonItem_PrintBarcodeListi.Caption = "چاپ گروهی لیبل بارکد کالا";
            barButtonItem_PrintBarcodeListi.Id = 42;
            barButtonItem_PrintBarcodeListi.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_PrintBarcodeListi.ImageOptions.Image");
            barButtonItem_PrintBarcodeListi.Name = "barButtonItem_PrintBarcodeListi";
            barButtonItem_PrintBarcodeListi.ItemClick += barButtonItem_PrintBarcodeListi_ItemClick;
            // 
            // barButtonItem_GetInvoiceItemFromProductOrder
            // 
            barButtonItem_GetInvoiceItemFromProductOrder.Caption = "فراخوانی اقلام از ثبت سفارشات";
            barButtonItem_GetInvoiceItemFromProductOrder.Id = 43;
            barButtonItem_GetInvoiceItemFromProductOrder.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GetInvoiceItemFromProductOrder.ImageOptions.Image");
            barButtonItem_GetInvoiceItemFromProductOrder.Name = "barButtonItem_GetInvoiceItemFromProductOrder";
            // 
            // barButtonItem_GardeshMazadKasriItem
            // 
            barButtonItem_GardeshMazadKasriItem.Caption = "گزارش کاردکس مازاد و کسری کالا";
            barButtonItem_GardeshMazadKasriItem.Id = 44;
            barButtonItem_GardeshMazadKasriItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_GardeshMazadKasriItem.ImageOptions.Image");
            barButtonItem_GardeshMazadKasriItem.Name = "barButtonItem_GardeshMazadKasriItem";
            // 
            // barButtonItem_Sabegheh
            // 
            barButtonItem_Sabegheh.Caption = "سابقه مشتری";
            barButtonItem_Sabegheh.Id = 47;
            barButtonItem_Sabegheh.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_Sabegheh.ImageOptions.Image");
            barButtonItem_Sabegheh.Name = "barButtonItem_Sabegheh";
            // 
            // barButtonItem_DecreaseFewInvoiceItem
            // 
            barButtonItem_DecreaseFewInvoiceItem.Caption = "کاهش تعداد اقلام فاکتور ";
            barButtonItem_DecreaseFewInvoiceItem.Id = 48;
            barButtonItem_DecreaseFewInvoiceItem.Name = "barButtonItem_DecreaseFewInvoiceItem";
            // 
            // barButtonItem_LoadFromSefareshChap
            // 
            barButtonItem_LoadFromSefareshChap.Caption = "فراخوانی سفارش چاپخانه";
            barButtonItem_LoadFromSefareshChap.Id = 49;
            barButtonItem_LoadFromSefareshChap.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_LoadFromSefareshChap.ImageOptions.Image");
            barButtonItem_LoadFromSefareshChap.Name = "barButtonItem_LoadFromSefareshChap";
            // 
            // barButtonItem_MoienOfCustomer
            // 
            barButtonItem_MoienOfCustomer.Caption = "معین طرف حساب";
            barButtonItem_MoienOfCustomer.Id = 50;
            barButtonItem_MoienOfCustomer.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_MoienOfCustomer.ImageOptions.Image");
            barButtonItem_MoienOfCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
            barButtonItem_MoienOfCustomer.Name = "barButtonItem_MoienOfCustomer";
            // 
            // barButtonItem_DelRowComment
            // 
            barButtonItem_DelRowComment.Caption = "حذف توضیح سطری";
            barButtonItem_DelRowComment.Id = 51;
            barButtonItem_DelRowComment.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem_DelRowComment.ImageOptions.Image");
            barButtonItem_DelRowComment.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4));
            barButtonItem_DelRowComment.Name = "barButtonItem_DelRowComment";
            barButtonItem_DelRowComment.ItemClick += barButtonItem_DelRowComment_ItemClick;
            // 
            // barSubItem_RestoreFrom
            // 
            barSubItem_RestoreFrom.Caption = "فراخوانی اقلام از ...";
            barSubItem_RestoreFrom.Id = 63;
            barSubItem_RestoreFrom.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItem_RestoreFrom.ImageOptions.Image");
            barSubItem_RestoreFrom.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barHeaderItem_FromInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_RestoreFromInvoiceF),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_RestoreFromInvoiceY),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_RestoreFromInvoiceK),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_RestoreFromInvoiceX),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_RestoreFromInvoiceZ),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_RestoreFromInvoiceQ),
            new DevExpress.XtraBars.LinkPersistInfo(barHeaderItem_RestoreFromFile),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_RestoreFromTextFile),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_RestoreFromExcellFile),
            new DevExpress.XtraBars.LinkPersistInfo(barHeaderItem_Memory),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_RestoreFromMemory)});
            barSubItem_RestoreFrom.Name = "barSubItem_RestoreFrom";
            // 
            // barHeaderItem_FromInvoice
            // 
            barHeaderItem_FromInvoice.Caption = "فاکتور";
            barHeaderItem_FromInvoice.Id = 70;
            barHeaderItem_FromInvoice.Name = "barHeaderItem_FromInvoice";
            // 
            // barButtonItem_RestoreFromInvoiceF
            // 
            barButtonItem_RestoreFromInvoiceF.Caption = "فاکتور فروش خاص";
            barButtonItem_RestoreFromInvoiceF.Id = 63;
            barButtonItem_RestoreFromInvoiceF.Name = "barButtonItem_RestoreFromInvoiceF";
            barButtonItem_RestoreFromInvoiceF.ItemClick += barButtonItem_RestoreFromInvoiceF_ItemClick;
            // 
            // barButtonItem_RestoreFromInvoiceY
            // 
            barButtonItem_RestoreFromInvoiceY.Caption = "فاکتور برگشت از فروش خاص";
            barButtonItem_RestoreFromInvoiceY.Id = 64;
            barButtonItem_RestoreFromInvoiceY.Name = "barButtonItem_RestoreFromInvoiceY";
            barButtonItem_RestoreFromInvoiceY.ItemClick += barButtonItem_RestoreFromInvoiceY_ItemClick;
            // 
            // barButtonItem_RestoreFromInvoiceK
            // 
            barButtonItem_RestoreFromInvoiceK.Caption = "فاکتور خرید خاص";
            barButtonItem_RestoreFromInvoiceK.Id = 65;
            barButtonItem_RestoreFromInvoiceK.Name = "barButtonItem_RestoreFromInvoiceK";
            barButtonItem_RestoreFromInvoiceK.ItemClick += barButtonItem_RestoreFromInvoiceK_ItemClick;
            // 
            // barButtonItem_RestoreFromInvoiceX
            // 
            barButtonItem_RestoreFromInvoiceX.Caption = "فاکتور برگشت از خرید خاص";
            barButtonItem_RestoreFromInvoiceX.Id = 66;
            barButtonItem_RestoreFromInvoiceX.Name = "barButtonItem_RestoreFromInvoiceX";
            barButtonItem_RestoreFromInvoiceX.ItemClick += barButtonItem_RestoreFromInvoiceX_ItemClick;
            // 
            // barButtonItem_RestoreFromInvoiceZ
            // 
            barButtonItem_RestoreFromInvoiceZ.Caption = "فاکتور ضایعات خاص";
            barButtonItem_RestoreFromInvoiceZ.Id = 67;
            barButtonItem_RestoreFromInvoiceZ.Name = "barButtonItem_RestoreFromInvoiceZ";
            barButtonItem_RestoreFromInvoiceZ.ItemClick += barButtonItem_RestoreFromInvoiceZ_ItemClick;
            // 
            // barButtonItem_RestoreFromInvoiceQ
            // 
            barButtonItem_RestoreFromInvoiceQ.Caption = "فاکتور مصرفی خاص";
            barButtonItem_RestoreFromInvoiceQ.Id = 68;
            barButtonItem_RestoreFromInvoiceQ.Name = "barButtonItem_RestoreFromInvoiceQ";
            barButtonItem_RestoreFromInvoiceQ.ItemClick += barButtonItem_RestoreFromInvoiceQ_ItemClick;
            // 
            // barHeaderItem_RestoreFromFile
            // 
            barHeaderItem_RestoreFromFile.Caption = "فایل";
            barHeaderItem_RestoreFromFile.Id = 73;
            barHeaderItem_RestoreFromFile.Name = "barHeaderItem_RestoreFromFile";
            // 
            // barButtonItem_RestoreFromTextFile
            // 
            barButtonItem_RestoreFromTextFile.Caption = "فایل متنی";
            barButtonItem_RestoreFromTextFile.Id = 71;
            barButtonItem_RestoreFromTextFile.Name = "barButtonItem_RestoreFromTextFile";
            barButtonItem_RestoreFromTextFile.ItemClick += barButtonItem_RestoreFromTextFile_ItemClick;
            // 
            // barButtonItem_RestoreFromExcellFile
            // 
            barButtonItem_RestoreFromExcellFile.Caption = "فایل اکسل";
            barButtonItem_RestoreFromExcellFile.Id = 72;
            barButtonItem_RestoreFromExcellFile.Name = "barButtonItem_RestoreFromExcellFile";
            barButtonItem_RestoreFromExcellFile.ItemClick += barButtonItem_RestoreFromExcellFile_ItemClick;
            // 
            // barHeaderItem_Memory
            // 
            barHeaderItem_Memory.Caption = "حافظه";
            barHeaderItem_Memory.Id = 76;
            barHeaderItem_Memory.Name = "barHeaderItem_Memory";
            // 
            // barButtonItem_RestoreFromMemory
            // 
            barButtonItem_RestoreFromMemory.Caption = "حافظه";
            barButtonItem_RestoreFromMemory.Id = 77;
            barButtonItem_RestoreFromMemory.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreFromMemory.ImageOptions.Image")));
            barButtonItem_RestoreFromMemory.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V));
            barButtonItem_RestoreFromMemory.Name = "barButtonItem_RestoreFromMemory";
            barButtonItem_RestoreFromMemory.ItemClick += barButtonItem_RestoreFromMemory_ItemClick;
            // 
            // barButtonItem_RefreshProducts
            // 
            barButtonItem_RefreshProducts.Caption = "نوسازی کالاها";
            barButtonItem_RefreshProducts.Id = 75;
            barButtonItem_RefreshProducts.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RefreshProducts.ImageOptions.Image")));
            barButtonItem_RefreshProducts.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5));
            barButtonItem_RefreshProducts.Name = "barButtonItem_RefreshProducts";
            barButtonItem_RefreshProducts.ItemClick += barButtonItem_RefreshProducts_ItemClick;
            // 
            // barButtonItem_SelectFromProductList
            // 
            barButtonItem_SelectFromProductList.Caption = "انتخاب از لیست کالاها";
            barButtonItem_SelectFromProductList.Id = 78;
            barButtonItem_SelectFromProductList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SelectFromProductList.ImageOptions.Image")));
            barButtonItem_SelectFromProductList.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F6));
            barButtonItem_SelectFromProductList.Name = "barButtonItem_SelectFromProductList";
            barButtonItem_SelectFromProductList.ItemClick += barButtonItem_SelectFromProductList_ItemClick;
            // 
            // barButtonItem_ReplacePriceValue
            // 
            barButtonItem_ReplacePriceValue.Caption = "barButtonItem1";
            barButtonItem_ReplacePriceValue.Id = 79;
            barButtonItem_ReplacePriceValue.Name = "barButtonItem_ReplacePriceValue";
            // 
            // barSubItem_ReplacePriceValue
            // 
            barSubItem_ReplacePriceValue.Caption = "تغییر مقدار ستون قیمت";
            barSubItem_ReplacePriceValue.Id = 80;
            barSubItem_ReplacePriceValue.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_ReplacePriceValue.ImageOptions.Image")));
            barSubItem_ReplacePriceValue.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_ReplacePriceValueByPurchasePrice),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_ReplacePriceValueByAvePurchasePrice)});
            barSubItem_ReplacePriceValue.Name = "barSubItem_ReplacePriceValue";
            // 
            // barButtonItem_ReplacePriceValueByPurchasePrice
            // 
            barButtonItem_ReplacePriceValueByPurchasePrice.Caption = "با آخرین  قیمت خرید";
            barButtonItem_ReplacePriceValueByPurchasePrice.Id = 81;
            barButtonItem_ReplacePriceValueByPurchasePrice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ReplacePriceValueByPurchasePrice.ImageOptions.Image")));
            barButtonItem_ReplacePriceValueByPurchasePrice.Name = "barButtonItem_ReplacePriceValueByPurchasePrice";
            barButtonItem_ReplacePriceValueByPurchasePrice.ItemClick += barButtonItem_ReplacePriceValueByPurchasePrice_ItemClick;
            // 
            // barButtonItem_ReplacePriceValueByAvePurchasePrice
            // 
            barButtonItem_ReplacePriceValueByAvePurchasePrice.Caption = "با میانگین قیمت خرید";
            barButtonItem_ReplacePriceValueByAvePurchasePrice.Id = 82;
            barButtonItem_ReplacePriceValueByAvePurchasePrice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ReplacePriceValueByAvePurchasePrice.ImageOptions.Image")));
            barButtonItem_ReplacePriceValueByAvePurchasePrice.Name = "barButtonItem_ReplacePriceValueByAvePurchasePrice";
            barButtonItem_ReplacePriceValueByAvePurchasePrice.ItemClick += barButtonItem_ReplacePriceValueByAvePurchasePrice_ItemClick;
            // 
            // labelControl_InvoiceDescription
            // 
            labelControl_InvoiceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            labelControl_InvoiceDescription.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl_InvoiceDescription.Appearance.Options.UseFont = true;
            labelControl_InvoiceDescription.Location = new System.Drawing.Point(968, 11);
            labelControl_InvoiceDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_InvoiceDescription.Name = "labelControl_InvoiceDescription";
            labelControl_InvoiceDescription.Size = new System.Drawing.Size(47, 13);
            labelControl_InvoiceDescription.TabIndex = 12;
            labelControl_InvoiceDescription.Text = "توضیحات :";
            // 
            // groupControl_Invoice
            // 
            groupControl_Invoice.Controls.Add(popupContainerControl_ProductCode);
            groupControl_Invoice.Controls.Add(gridControl1);
            groupControl_Invoice.Controls.Add(panelControl_BottomInvoice);
            groupControl_Invoice.Dock = DockStyle.Fill;
            groupControl_Invoice.Location = new System.Drawing.Point(0, 102);
            groupControl_Invoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            groupControl_Invoice.Name = "groupControl_Invoice";
            groupControl_Invoice.ShowCaption = false;
            groupControl_Invoice.Size = new System.Drawing.Size(1028, 446);
            groupControl_Invoice.TabIndex = 10;
            groupControl_Invoice.CustomButtonClick += groupControl_Invoice_CustomButtonClick;
            // 
            // popupContainerControl_ProductCode
            // 
            popupContainerControl_ProductCode.Controls.Add(gridControl_PopupContainerEdit_ProductCode);
            popupContainerControl_ProductCode.Controls.Add(panelControl2);
            popupContainerControl_ProductCode.Controls.Add(panelControl1);
            popupContainerControl_ProductCode.Location = new System.Drawing.Point(174, 85);
            popupContainerControl_ProductCode.Name = "popupContainerControl_ProductCode";
            popupContainerControl_ProductCode.Size = new System.Drawing.Size(600, 276);
            popupContainerControl_ProductCode.TabIndex = 42;
            popupContainerControl_ProductCode.Resize += popupContainerControl_ProductCode_Resize;
            // 
            // gridControl_PopupContainerEdit_ProductCode
            // 
            gridControl_PopupContainerEdit_ProductCode.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl_PopupContainerEdit_ProductCode.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gridControl_PopupContainerEdit_ProductCode.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            gridControl_PopupContainerEdit_ProductCode.Location = new System.Drawing.Point(0, 64);
            gridControl_PopupContainerEdit_ProductCode.MainView = gridView_PopupContainerEdit_ProductCode;
            gridControl_PopupContainerEdit_ProductCode.MenuManager = barManager1;
            gridControl_PopupContainerEdit_ProductCode.Name = "gridControl_PopupContainerEdit_ProductCode";
            gridControl_PopupContainerEdit_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            gridControl_PopupContainerEdit_ProductCode.Size = new System.Drawing.Size(600, 162);
            gridControl_PopupContainerEdit_ProductCode.TabIndex = 1;
            gridControl_PopupContainerEdit_ProductCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView_PopupContainerEdit_ProductCode});
            gridControl_PopupContainerEdit_ProductCode.KeyDown += gridControl_PopupContainerEdit_ProductCode_KeyDown;
            // 
            // gridView_PopupContainerEdit_ProductCode
            // 
            gridView_PopupContainerEdit_ProductCode.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView_PopupContainerEdit_ProductCode.Appearance.ColumnFilterButton.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView_PopupContainerEdit_ProductCode.Appearance.CustomizationFormHint.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.DetailTip.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView_PopupContainerEdit_ProductCode.Appearance.DetailTip.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView_PopupContainerEdit_ProductCode.Appearance.FilterCloseButton.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView_PopupContainerEdit_ProductCode.Appearance.FilterPanel.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView_PopupContainerEdit_ProductCode.Appearance.FocusedCell.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView_PopupContainerEdit_ProductCode.Appearance.FooterPanel.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupButton.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupFooter.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupPanel.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView_PopupContainerEdit_ProductCode.Appearance.GroupRow.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView_PopupContainerEdit_ProductCode.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView_PopupContainerEdit_ProductCode.Appearance.HideSelectionRow.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView_PopupContainerEdit_ProductCode.Appearance.Row.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.RowSeparator.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView_PopupContainerEdit_ProductCode.Appearance.RowSeparator.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView_PopupContainerEdit_ProductCode.Appearance.ViewCaption.Options.UseFont = true;
            gridView_PopupContainerEdit_ProductCode.GridControl = gridControl_PopupContainerEdit_ProductCode;
            gridView_PopupContainerEdit_ProductCode.Name = "gridView_PopupContainerEdit_ProductCode";
            gridView_PopupContainerEdit_ProductCode.OptionsBehavior.Editable = false;
            gridView_PopupContainerEdit_ProductCode.OptionsBehavior.ReadOnly = true;
            gridView_PopupContainerEdit_ProductCode.OptionsCustomization.AllowRowSizing = true;
            gridView_PopupContainerEdit_ProductCode.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            gridView_PopupContainerEdit_ProductCode.OptionsLayout.Columns.StoreAllOptions = true;
            gridView_PopupContainerEdit_ProductCode.OptionsLayout.Columns.StoreAppearance = true;
            gridView_PopupContainerEdit_ProductCode.OptionsLayout.StoreAppearance = true;
            gridView_PopupContainerEdit_ProductCode.OptionsMenu.ShowGroupSummaryEditorItem = true;
            gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintDetails = true;
            gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintFilterInfo = true;
            gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintPreview = true;
            gridView_PopupContainerEdit_ProductCode.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView_PopupContainerEdit_ProductCode.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView_PopupContainerEdit_ProductCode.OptionsView.RowAutoHeight = true;
            gridView_PopupContainerEdit_ProductCode.OptionsView.ShowChildrenInGroupPanel = true;
            gridView_PopupContainerEdit_ProductCode.OptionsView.ShowFooter = true;
            gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupedColumns = true;
            gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupPanel = false;
            gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            gridView_PopupContainerEdit_ProductCode.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            gridView_PopupContainerEdit_ProductCode.RowHeight = 30;
            gridView_PopupContainerEdit_ProductCode.CustomDrawRowIndicator += gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator;
            gridView_PopupContainerEdit_ProductCode.CustomColumnDisplayText += gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText;
            gridView_PopupContainerEdit_ProductCode.KeyDown += gridView_PopupContainerEdit_ProductCode_KeyDown;
            gridView_PopupContainerEdit_ProductCode.DoubleClick += gridView_PopupContainerEdit_ProductCode_DoubleClick;
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(radioGroup_InnerSearchTypeInPartialName);
            panelControl2.Controls.Add(labelControl2);
            panelControl2.Controls.Add(labelControl1);
            panelControl2.Controls.Add(textEdit_ProductCodeInpopupContainerControlProductName);
            panelControl2.Controls.Add(labelControl_ProductCodeInpopupContainerControlProductName);
            panelControl2.Controls.Add(textEdit_ProductCodeInpopupContainerControlProductCode);
            panelControl2.Controls.Add(labelControl_ProductCodeInpopupContainerControlProductCode);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl2.Location = new System.Drawing.Point(0, 0);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(600, 64);
            panelControl2.TabIndex = 15;
            // 
            // radioGroup_InnerSearchTypeInPartialName
            // 
            radioGroup_InnerSearchTypeInPartialName.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            radioGroup_InnerSearchTypeInPartialName.Location = new System.Drawing.Point(50, 32);
            radioGroup_InnerSearchTypeInPartialName.MenuManager = barManager1;
            radioGroup_InnerSearchTypeInPartialName.Name = "radioGroup_InnerSearchTypeInPartialName";
            radioGroup_InnerSearchTypeInPartialName.Wellenia_ActivePlusMultiKeys = false;
            radioGroup_InnerSearchTypeInPartialName.Properties.Columns = 2;
            radioGroup_InnerSearchTypeInPartialName.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "AND"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "OR")});
            toolTipTitleItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Text = "نکته :";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "اگر میخواهید تمام کلمات با هم باشند گزینه AND را انتخاب نمایید\r\nو در غیر اینصورت" +
    " گزینه OR را انتخاب نمایید .";
            toolTipTitleItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "راهنمایی";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            radioGroup_InnerSearchTypeInPartialName.SuperTip = superToolTip1;
            radioGroup_InnerSearchTypeInPartialName.Size = new System.Drawing.Size(126, 27);
            radioGroup_InnerSearchTypeInPartialName.TabIndex = 20;
            radioGroup_InnerSearchTypeInPartialName.SelectedIndexChanged += radioGroup_InnerSearchTypeInPartialName_SelectedIndexChanged;
            // 
            // labelControl2
            // 
            labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Location = new System.Drawing.Point(191, 18);
            labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(32, 13);
            labelControl2.TabIndex = 19;
            labelControl2.Text = "Ctrl+C";
            labelControl2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // labelControl1
            // 
            labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(191, 42);
            labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(32, 13);
            labelControl1.TabIndex = 18;
            labelControl1.Text = "Ctrl+N";
            labelControl1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // textEdit_ProductCodeInpopupContainerControlProductName
            // 
            textEdit_ProductCodeInpopupContainerControlProductName.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            textEdit_ProductCodeInpopupContainerControlProductName.Location = new System.Drawing.Point(229, 39);
            textEdit_ProductCodeInpopupContainerControlProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_ProductCodeInpopupContainerControlProductName.Name = "textEdit_ProductCodeInpopupContainerControlProductName";
            textEdit_ProductCodeInpopupContainerControlProductName.Wellenia_ActivePlusMultiKeys = false;
            textEdit_ProductCodeInpopupContainerControlProductName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textEdit_ProductCodeInpopupContainerControlProductName.Properties.Appearance.Options.UseFont = true;
            textEdit_ProductCodeInpopupContainerControlProductName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_ProductCodeInpopupContainerControlProductName.Size = new System.Drawing.Size(209, 20);
            textEdit_ProductCodeInpopupContainerControlProductName.TabIndex = 16;
            textEdit_ProductCodeInpopupContainerControlProductName.KeyDown += textEdit_ProductCodeInpopupContainerControlProductName_KeyDown;
            // 
            // labelControl_ProductCodeInpopupContainerControlProductName
            // 
            labelControl_ProductCodeInpopupContainerControlProductName.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            labelControl_ProductCodeInpopupContainerControlProductName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl_ProductCodeInpopupContainerControlProductName.Appearance.Options.UseFont = true;
            labelControl_ProductCodeInpopupContainerControlProductName.Location = new System.Drawing.Point(444, 42);
            labelControl_ProductCodeInpopupContainerControlProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_ProductCodeInpopupContainerControlProductName.Name = "labelControl_ProductCodeInpopupContainerControlProductName";
            labelControl_ProductCodeInpopupContainerControlProductName.Size = new System.Drawing.Size(90, 13);
            labelControl_ProductCodeInpopupContainerControlProductName.TabIndex = 17;
            labelControl_ProductCodeInpopupContainerControlProductName.Text = "قسمتی از نام کالا :";
            labelControl_ProductCodeInpopupContainerControlProductName.ToolTip = "قابلیت جستجوی چند کلمه ای وجود دارد";
            labelControl_ProductCodeInpopupContainerControlProductName.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // textEdit_ProductCodeInpopupContainerControlProductCode
            // 
            textEdit_ProductCodeInpopupContainerControlProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            textEdit_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(229, 15);
            textEdit_ProductCodeInpopupContainerControlProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_ProductCodeInpopupContainerControlProductCode.Name = "textEdit_ProductCodeInpopupContainerControlProductCode";
            textEdit_ProductCodeInpopupContainerControlProductCode.Wellenia_ActivePlusMultiKeys = false;
            textEdit_ProductCodeInpopupContainerControlProductCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textEdit_ProductCodeInpopupContainerControlProductCode.Properties.Appearance.Options.UseFont = true;
            textEdit_ProductCodeInpopupContainerControlProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_ProductCodeInpopupContainerControlProductCode.Size = new System.Drawing.Size(209, 20);
            textEdit_ProductCodeInpopupContainerControlProductCode.TabIndex = 0;
            textEdit_ProductCodeInpopupContainerControlProductCode.KeyDown += textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown;
            // 
            // labelControl_ProductCodeInpopupContainerControlProductCode
            // 
            labelControl_ProductCodeInpopupContainerControlProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Options.UseFont = true;
            labelControl_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(444, 18);
            labelControl_ProductCodeInpopupContainerControlProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_ProductCodeInpopupContainerControlProductCode.Name = "labelControl_ProductCodeInpopupContainerControlProductCode";
            labelControl_ProductCodeInpopupContainerControlProductCode.Size = new System.Drawing.Size(88, 13);
            labelControl_ProductCodeInpopupContainerControlProductCode.TabIndex = 12;
            labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(simpleButton_PopupContainerEdit_ProductCode_Taeed);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl1.Location = new System.Drawing.Point(0, 226);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(600, 50);
            panelControl1.TabIndex = 14;
            // 
            // simpleButton_PopupContainerEdit_ProductCode_Taeed
            // 
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Options.UseFont = true;
            simpleButton_PopupContainerEdit_ProductCode_Taeed.DialogResult = System.Windows.Forms.DialogResult.OK;
            simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image");
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Location = new System.Drawing.Point(5, 7);
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Name = "simpleButton_PopupContainerEdit_ProductCode_Taeed";
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Size = new System.Drawing.Size(145, 39);
            simpleButton_PopupContainerEdit_ProductCode_Taeed.TabIndex = 2;
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Text = "تایید  F3";
            simpleButton_PopupContainerEdit_ProductCode_Taeed.Click += simpleButton_PopupContainerEdit_ProductCode_Taeed_Click;
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            gridControl1.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            gridControl1.Location = new System.Drawing.Point(2, 2);
            gridControl1.MainView = gridView1;
            gridControl1.Margin = new System.Windows.Forms.Padding(2);
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1024, 408);
            gridControl1.TabIndex = 9;
            gridControl1.ViewCollection.AddRange(new BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.FocusedCell.Options.UseFont = true;
            gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.FooterPanel.Options.UseFont = true;
            gridView1.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.GroupButton.Options.UseFont = true;
            gridView1.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.GroupFooter.Options.UseFont = true;
            gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.GroupRow.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.ViewCaption.Options.UseFont = true;
            gridView1.DetailHeight = 284;
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            gridView1.OptionsLayout.StoreAppearance = true;
            gridView1.OptionsNavigation.AutoFocusNewRow = true;
            gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            gridView1.OptionsView.EnableAppearanceEvenRow = true;
            gridView1.OptionsView.EnableAppearanceOddRow = true;
            gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            gridView1.RowHeight = 32;
            gridView1.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;
            gridView1.CustomDrawCell += gridView1_CustomDrawCell;
            gridView1.CustomDrawFooterCell += gridView1_CustomDrawFooterCell;
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            gridView1.FocusedColumnChanged += gridView1_FocusedColumnChanged;
            gridView1.ValidateRow += gridView1_ValidateRow;
            gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            gridView1.MasterRowExpanded += gridView1_MasterRowExpanded;
            gridView1.MasterRowCollapsing += gridView1_MasterRowCollapsing;
            gridView1.PopupMenuShowing += gridView1_PopupMenuShowing;
            gridView1.ShownEditor += gridView1_ShownEditor;
            // 
            // toolTipController_MenuButtons
            // 
            toolTipController_MenuButtons.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toolTipController_MenuButtons.Appearance.Options.UseFont = true;
            toolTipController_MenuButtons.AppearanceTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toolTipController_MenuButtons.AppearanceTitle.Options.UseFont = true;
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barSubItem_EstelamPrice),
            new DevExpress.XtraBars.LinkPersistInfo(barSubItem_RestoreFrom),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_SelectFromListMenu),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DelOneRow),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DelAllRow),
            new DevExpress.XtraBars.LinkPersistInfo(barSubItem_ReplaceRow),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_SoftwareSetting),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_PrintBarcode),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_ChangeSpecificationOfProduct),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_RefreshProducts),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_SelectFromProductList),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DefineInOtherAnbar),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Calculator),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Kardex),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DelRowComment),
            new DevExpress.XtraBars.LinkPersistInfo(barSubItem_ColumnValueChange),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_GetProductCodeFromTextFile),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_PrintBarcodeListi),
            new DevExpress.XtraBars.LinkPersistInfo(barSubItem_ReplacePriceValue),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_GardeshMazadKasriItem)});
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // 
            // checkEdit_PrintHavaleh
            // 
            checkEdit_PrintHavaleh.Location = new System.Drawing.Point(390, 32);
            checkEdit_PrintHavaleh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit_PrintHavaleh.Name = "checkEdit_PrintHavaleh";
            checkEdit_PrintHavaleh.Wellenia_ActivePlusMultiKeys = true;
            checkEdit_PrintHavaleh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            checkEdit_PrintHavaleh.Properties.Appearance.Options.UseFont = true;
            checkEdit_PrintHavaleh.Properties.AutoWidth = true;
            checkEdit_PrintHavaleh.Properties.Caption = "چاپ حواله";
            checkEdit_PrintHavaleh.Size = new System.Drawing.Size(68, 19);
            checkEdit_PrintHavaleh.TabIndex = 58;
            // 
            // checkEdit_PrintInvoice
            // 
            checkEdit_PrintInvoice.Location = new System.Drawing.Point(336, 9);
            checkEdit_PrintInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit_PrintInvoice.Name = "checkEdit_PrintInvoice";
            checkEdit_PrintInvoice.Wellenia_ActivePlusMultiKeys = true;
            checkEdit_PrintInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            checkEdit_PrintInvoice.Properties.Appearance.Options.UseFont = true;
            checkEdit_PrintInvoice.Properties.AutoWidth = true;
            checkEdit_PrintInvoice.Properties.Caption = "چاپ فاکتور بعد از تایید";
            checkEdit_PrintInvoice.Size = new System.Drawing.Size(120, 19);
            checkEdit_PrintInvoice.TabIndex = 57;
            // 
            // stiReport_InvoiceQ
            // 
            stiReport_InvoiceQ.CookieContainer = null;
            stiReport_InvoiceQ.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            stiReport_InvoiceQ.Key = "2020effddd1a48ef971e07a24abf670c";
            stiReport_InvoiceQ.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            stiReport_InvoiceQ.ReportAlias = "Report";
            stiReport_InvoiceQ.ReportDataSources.Add(stiReportDataSource3);
            stiReport_InvoiceQ.ReportGuid = "d8ccf3bf409b40c08bb1ec277f1757d4";
            stiReport_InvoiceQ.ReportName = "Report";
            stiReport_InvoiceQ.ReportSource = resources.GetString("stiReport_InvoiceQ.ReportSource");
            stiReport_InvoiceQ.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            stiReport_InvoiceQ.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            stiReport_InvoiceQ.StoreImagesInResources = true;
            stiReport_InvoiceQ.UseProgressInThread = false;
            // 
            // invoiceQ_DataSet
            // 
            invoiceQ_DataSet.DataSetName = "جداول فاکتور مصرفی";
            invoiceQ_DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource3
            // 
            stiReportDataSource3.Item = this.invoiceQ_DataSet;
            stiReportDataSource3.Name = "جداول فاکتور مصرفی";
            // 
            // stiReportDataSource1
            // 
            stiReportDataSource1.Item = this.invoiceQ_DataSet;
            stiReportDataSource1.Name = "جداول فاکتور مصرفی";
            // 
            // stiReport_HavalehQ
            // 
            stiReport_HavalehQ.CookieContainer = null;
            stiReport_HavalehQ.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            stiReport_HavalehQ.Key = "6d2d49df3896443ca89679d8c59f58fd";
            stiReport_HavalehQ.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            stiReport_HavalehQ.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            stiReport_HavalehQ.ReportAlias = "Report";
            stiReport_HavalehQ.ReportDataSources.Add(stiReportDataSource2);
            stiReport_HavalehQ.ReportGuid = "bf768e3e20fb4576b27901f1eb9756e3";
            stiReport_HavalehQ.ReportName = "Report";
            stiReport_HavalehQ.ReportSource = resources.GetString("stiReport_HavalehQ.ReportSource");
            stiReport_HavalehQ.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            stiReport_HavalehQ.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            stiReport_HavalehQ.StoreImagesInResources = true;
            stiReport_HavalehQ.UseProgressInThread = false;
            // 
            // havalehQ_DataSet1
            // 
            this.havalehQ_DataSet1.DataSetName = "جداول رسید انبار فاکتور مصرفی";
            this.havalehQ_DataSet1.EnforceConstraints = false;
            this.havalehQ_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.havalehQ_DataSet1;
            this.stiReportDataSource2.Name = "جداول رسید انبار فاکتور مصرفی";
            // 
            // alertControl_Message
            // 
            this.alertControl_Message.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl_Message.AppearanceCaption.Options.UseFont = true;
            this.alertControl_Message.AppearanceCaption.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.alertControl_Message.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl_Message.AppearanceText.Options.UseFont = true;
            this.alertControl_Message.AppearanceText.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.alertControl_Message.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.alertControl_Message.AutoHeight = true;
            this.alertControl_Message.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.MoveVertical;
            // 
            // InvoiceQForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1048, 652);
            Controls.Add(groupControl_Invoice);
            Controls.Add(dockPanel_TopInvoice);
            Controls.Add(hideContainerRight);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(796, 549);
            Name = "InvoiceQForm";
            Text = "InvoiceQForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvoiceQForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceQForm_FormClosed);
            this.Load += new System.EventHandler(this.InvoiceQForm_Load);
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(hideContainerRight, 0);
            Controls.SetChildIndex(dockPanel_TopInvoice, 0);
            Controls.SetChildIndex(panelControl_Bottom, 0);
            Controls.SetChildIndex(groupControl_Invoice, 0);
            ((System.ComponentModel.ISupportInitialize)(panelControl_Bottom)).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            panelControl_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dockManager1)).EndInit();
            hideContainerRight.ResumeLayout(false);
            dockPanel_ProductMenu.ResumeLayout(false);
            dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl_ProductMenu)).EndInit();
            splitContainerControl_ProductMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl_Category)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl_Sarbarg)).EndInit();
            dockPanel_TopInvoice.ResumeLayout(false);
            dockPanel1_Container.ResumeLayout(false);
            dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_SarfaslZayeatMasrafi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_Sarfasl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_InvoiceDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_InvoiceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_InvoiceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl_BottomInvoice)).EndInit();
            panelControl_BottomInvoice.ResumeLayout(false);
            panelControl_BottomInvoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(buttonEdit_InvoiceDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl_Invoice)).EndInit();
            groupControl_Invoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(popupContainerControl_ProductCode)).EndInit();
            popupContainerControl_ProductCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl_PopupContainerEdit_ProductCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_PopupContainerEdit_ProductCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(radioGroup_InnerSearchTypeInPartialName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_ProductCodeInpopupContainerControlProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_ProductCodeInpopupContainerControlProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_PrintHavaleh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_PrintInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceQ_DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.havalehQ_DataSet1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
