namespace Welvevik.WinUI.Forms
{
    partial class InvoiceFForm
    {




        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceFForm));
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
            this.panelControl_VasetehSatriForAllRow = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit_VasetehSatriForAllRow = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_VasetehSatriCodeForAllRow = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_VasetehSatriForAllRow = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit_VasetehSatriCodeForAllRow = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_VasetehSatriForAllRowAccept = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl_Vaseteh = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_WaitCalcPorsantKolli = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_CalcPorsantVasetehKolli = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Porsant = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Porsant = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_Vaseteh = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_VasetehCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_VasetehCode = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Vaseteh = new DevExpress.XtraEditors.LookUpEdit();
            this.dockPanel_TopInvoice = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.simpleButton_GetLastInvoiceNumber = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_Mhazineh = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_Mhazineh = new DevExpress.XtraEditors.CheckEdit();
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
            this.barButtonItem_LoadFromSefareshChap = new DevExpress.XtraBars.BarButtonItem();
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
            this.barButtonItem_RestoreFromBranchSefarsh = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem_RestoreFromFile = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem_RestoreFromTextFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromExcellFile = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem_Memory = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem_RestoreFromMemory = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RefreshProducts = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SelectFromProductList = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl_InvoiceDescription = new DevExpress.XtraEditors.LabelControl();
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
            this.hideContainerTop = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.checkEdit_PrintInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_PrintHavaleh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_PrintInvoiceInPakhshJustNesieh = new DevExpress.XtraEditors.CheckEdit();
            this.toolTipController_MenuButtons = new DevExpress.Utils.ToolTipController(this.components);
            this.timer_CallerId = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.invoiceF_DataSet = new Welvevik.WinUI.Forms.stiDataSet.InvoiceF_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور فروش", this.invoiceF_DataSet);
            this.stiReport_InvoiceFResid = new Stimulsoft.Report.StiReport();
            this.invoiceFResid_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.InvoiceFResid_DataSet();
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("اطلاعات رسید", this.invoiceFResid_DataSet1);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.serialPort2 = new System.IO.Ports.SerialPort(this.components);
            this.stiReport_InvoiceF = new Stimulsoft.Report.StiReport();
            this.stiReportDataSource5 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور فروش", this.invoiceF_DataSet);
            this.stiReport_HavalehF = new Stimulsoft.Report.StiReport();
            this.havalehF_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.HavalehF_DataSet();
            this.stiReportDataSource6 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور فروش", this.havalehF_DataSet1);
            this.stiReportDataSource4 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور فروش", this.havalehF_DataSet1);
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("اطلاعات رسید", this.invoiceFResid_DataSet1);
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.stiReport_VasetehSatriFish = new Stimulsoft.Report.StiReport();
            this.vasetehSatriFish_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.VasetehSatriFish_DataSet();
            this.stiReportDataSource7 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات فیش واسطه", this.vasetehSatriFish_DataSet1);
            this.alertControl_Message = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_VasetehSatriForAllRow)).BeginInit();
            this.panelControl_VasetehSatriForAllRow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_VasetehSatriForAllRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_VasetehSatriForAllRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehSatriCodeForAllRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Vaseteh)).BeginInit();
            this.panelControl_Vaseteh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Porsant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Vaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).BeginInit();
            this.dockPanel_TopInvoice.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Mhazineh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Mhazineh.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_InvoiceDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_InnerSearchTypeInPartialName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintHavaleh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintInvoiceInPakhshJustNesieh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceF_DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceFResid_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.havalehF_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vasetehSatriFish_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.panelControl_Bottom.Appearance.Options.UseBackColor = true;
            this.panelControl_Bottom.Controls.Add(this.checkEdit_PrintInvoiceInPakhshJustNesieh);
            this.panelControl_Bottom.Controls.Add(this.checkEdit_PrintHavaleh);
            this.panelControl_Bottom.Controls.Add(this.checkEdit_PrintInvoice);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 531);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1041, 55);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.checkEdit_PrintInvoice, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.checkEdit_PrintHavaleh, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.checkEdit_PrintInvoiceInPakhshJustNesieh, 0);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(159, 42);
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Size = new System.Drawing.Size(147, 42);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight,
            this.hideContainerBottom});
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
            this.hideContainerRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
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
            this.dockPanel_ProductMenu.Size = new System.Drawing.Size(335, 586);
            this.dockPanel_ProductMenu.Text = "منوی کالا";
            this.dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.splitContainerControl_ProductMenu);
            this.dockPanel2_Container.Location = new System.Drawing.Point(5, 23);
            this.dockPanel2_Container.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(326, 559);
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
            this.splitContainerControl_ProductMenu.Size = new System.Drawing.Size(326, 559);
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
            this.xtraTabControl_Category.Size = new System.Drawing.Size(326, 81);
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
            this.xtraTabControl_Sarbarg.Size = new System.Drawing.Size(326, 473);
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
            this.hideContainerBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerBottom.Controls.Add(this.dockPanel_BottomInvoice);
            this.hideContainerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hideContainerBottom.Location = new System.Drawing.Point(0, 586);
            this.hideContainerBottom.Name = "hideContainerBottom";
            this.hideContainerBottom.Size = new System.Drawing.Size(1041, 19);
            // 
            // dockPanel_BottomInvoice
            // 
            this.dockPanel_BottomInvoice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dockPanel_BottomInvoice.Appearance.Options.UseFont = true;
            this.dockPanel_BottomInvoice.AutoScroll = true;
            this.dockPanel_BottomInvoice.Controls.Add(this.controlContainer1);
            this.dockPanel_BottomInvoice.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel_BottomInvoice.ID = new System.Guid("496a38ee-c44d-48d6-99a8-902739b26726");
            this.dockPanel_BottomInvoice.Location = new System.Drawing.Point(0, 0);
            this.dockPanel_BottomInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel_BottomInvoice.Name = "dockPanel_BottomInvoice";
            this.dockPanel_BottomInvoice.Options.AllowDockFill = false;
            this.dockPanel_BottomInvoice.Options.AllowDockLeft = false;
            this.dockPanel_BottomInvoice.Options.AllowDockRight = false;
            this.dockPanel_BottomInvoice.Options.AllowDockTop = false;
            this.dockPanel_BottomInvoice.Options.FloatOnDblClick = false;
            this.dockPanel_BottomInvoice.Options.ShowCloseButton = false;
            this.dockPanel_BottomInvoice.OriginalSize = new System.Drawing.Size(200, 165);
            this.dockPanel_BottomInvoice.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel_BottomInvoice.SavedIndex = 0;
            this.dockPanel_BottomInvoice.Size = new System.Drawing.Size(1041, 165);
            this.dockPanel_BottomInvoice.Text = "مشخصات انتهایی فاکتور";
            this.dockPanel_BottomInvoice.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.panelControl_VasetehSatriForAllRow);
            this.controlContainer1.Controls.Add(this.panelControl_Vaseteh);
            this.controlContainer1.Location = new System.Drawing.Point(4, 24);
            this.controlContainer1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(1033, 137);
            this.controlContainer1.TabIndex = 0;
            // 
            // panelControl_VasetehSatriForAllRow
            // 
            this.panelControl_VasetehSatriForAllRow.Controls.Add(this.checkEdit_VasetehSatriForAllRow);
            this.panelControl_VasetehSatriForAllRow.Controls.Add(this.labelControl_VasetehSatriCodeForAllRow);
            this.panelControl_VasetehSatriForAllRow.Controls.Add(this.lookUpEdit_VasetehSatriForAllRow);
            this.panelControl_VasetehSatriForAllRow.Controls.Add(this.textEdit_VasetehSatriCodeForAllRow);
            this.panelControl_VasetehSatriForAllRow.Controls.Add(this.simpleButton_VasetehSatriForAllRowAccept);
            this.panelControl_VasetehSatriForAllRow.Location = new System.Drawing.Point(10, 3);
            this.panelControl_VasetehSatriForAllRow.Name = "panelControl_VasetehSatriForAllRow";
            this.panelControl_VasetehSatriForAllRow.Size = new System.Drawing.Size(397, 82);
            this.panelControl_VasetehSatriForAllRow.TabIndex = 50;
            // 
            // checkEdit_VasetehSatriForAllRow
            // 
            this.checkEdit_VasetehSatriForAllRow.Location = new System.Drawing.Point(176, 9);
            this.checkEdit_VasetehSatriForAllRow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_VasetehSatriForAllRow.Name = "checkEdit_VasetehSatriForAllRow";
            this.checkEdit_VasetehSatriForAllRow.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_VasetehSatriForAllRow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_VasetehSatriForAllRow.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_VasetehSatriForAllRow.Properties.AutoWidth = true;
            this.checkEdit_VasetehSatriForAllRow.Properties.Caption = "اعمال واسطه برای همه سطرهای فاکتور";
            this.checkEdit_VasetehSatriForAllRow.Size = new System.Drawing.Size(210, 19);
            this.checkEdit_VasetehSatriForAllRow.TabIndex = 41;
            this.checkEdit_VasetehSatriForAllRow.CheckedChanged += new System.EventHandler(this.checkEdit_VasetehSatriForAllRow_CheckedChanged);
            // 
            // labelControl_VasetehSatriCodeForAllRow
            // 
            this.labelControl_VasetehSatriCodeForAllRow.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_VasetehSatriCodeForAllRow.Appearance.Options.UseFont = true;
            this.labelControl_VasetehSatriCodeForAllRow.Location = new System.Drawing.Point(180, 32);
            this.labelControl_VasetehSatriCodeForAllRow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_VasetehSatriCodeForAllRow.Name = "labelControl_VasetehSatriCodeForAllRow";
            this.labelControl_VasetehSatriCodeForAllRow.Size = new System.Drawing.Size(91, 13);
            this.labelControl_VasetehSatriCodeForAllRow.TabIndex = 38;
            this.labelControl_VasetehSatriCodeForAllRow.Text = "کد واسطه سطری :";
            // 
            // lookUpEdit_VasetehSatriForAllRow
            // 
            this.lookUpEdit_VasetehSatriForAllRow.Location = new System.Drawing.Point(21, 6);
            this.lookUpEdit_VasetehSatriForAllRow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_VasetehSatriForAllRow.Name = "lookUpEdit_VasetehSatriForAllRow";
            this.lookUpEdit_VasetehSatriForAllRow.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_VasetehSatriForAllRow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lookUpEdit_VasetehSatriForAllRow.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_VasetehSatriForAllRow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_VasetehSatriForAllRow.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_VasetehSatriForAllRow.Size = new System.Drawing.Size(153, 20);
            this.lookUpEdit_VasetehSatriForAllRow.TabIndex = 36;
            this.lookUpEdit_VasetehSatriForAllRow.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_VasetehSatriForAllRow_QueryPopUp);
            this.lookUpEdit_VasetehSatriForAllRow.EditValueChanged += new System.EventHandler(this.lookUpEdit_VasetehSatriForAllRow_EditValueChanged);
            this.lookUpEdit_VasetehSatriForAllRow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_VasetehSatriForAllRow_KeyPress);
            // 
            // textEdit_VasetehSatriCodeForAllRow
            // 
            this.textEdit_VasetehSatriCodeForAllRow.Location = new System.Drawing.Point(21, 29);
            this.textEdit_VasetehSatriCodeForAllRow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_VasetehSatriCodeForAllRow.Name = "textEdit_VasetehSatriCodeForAllRow";
            this.textEdit_VasetehSatriCodeForAllRow.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_VasetehSatriCodeForAllRow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_VasetehSatriCodeForAllRow.Properties.Appearance.Options.UseFont = true;
            this.textEdit_VasetehSatriCodeForAllRow.Properties.MaxLength = 15;
            this.textEdit_VasetehSatriCodeForAllRow.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_VasetehSatriCodeForAllRow.Size = new System.Drawing.Size(153, 20);
            this.textEdit_VasetehSatriCodeForAllRow.TabIndex = 39;
            this.textEdit_VasetehSatriCodeForAllRow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_VasetehSatriCodeForAllRow_KeyDown);
            // 
            // simpleButton_VasetehSatriForAllRowAccept
            // 
            this.simpleButton_VasetehSatriForAllRowAccept.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_VasetehSatriForAllRowAccept.Appearance.Options.UseFont = true;
            this.simpleButton_VasetehSatriForAllRowAccept.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_VasetehSatriForAllRowAccept.ImageOptions.Image")));
            this.simpleButton_VasetehSatriForAllRowAccept.Location = new System.Drawing.Point(282, 30);
            this.simpleButton_VasetehSatriForAllRowAccept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_VasetehSatriForAllRowAccept.Name = "simpleButton_VasetehSatriForAllRowAccept";
            this.simpleButton_VasetehSatriForAllRowAccept.Size = new System.Drawing.Size(104, 40);
            this.simpleButton_VasetehSatriForAllRowAccept.TabIndex = 42;
            this.simpleButton_VasetehSatriForAllRowAccept.Text = "اعمال گردد";
            this.simpleButton_VasetehSatriForAllRowAccept.Click += new System.EventHandler(this.simpleButton_VasetehSatriForAllRowAccept_Click);
            // 
            // panelControl_Vaseteh
            // 
            this.panelControl_Vaseteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl_Vaseteh.Controls.Add(this.labelControl_WaitCalcPorsantKolli);
            this.panelControl_Vaseteh.Controls.Add(this.simpleButton_CalcPorsantVasetehKolli);
            this.panelControl_Vaseteh.Controls.Add(this.textEdit_Porsant);
            this.panelControl_Vaseteh.Controls.Add(this.labelControl_Porsant);
            this.panelControl_Vaseteh.Controls.Add(this.checkEdit_Vaseteh);
            this.panelControl_Vaseteh.Controls.Add(this.textEdit_VasetehCode);
            this.panelControl_Vaseteh.Controls.Add(this.labelControl_VasetehCode);
            this.panelControl_Vaseteh.Controls.Add(this.lookUpEdit_Vaseteh);
            this.panelControl_Vaseteh.Location = new System.Drawing.Point(640, 3);
            this.panelControl_Vaseteh.Name = "panelControl_Vaseteh";
            this.panelControl_Vaseteh.Size = new System.Drawing.Size(350, 120);
            this.panelControl_Vaseteh.TabIndex = 49;
            // 
            // labelControl_WaitCalcPorsantKolli
            // 
            this.labelControl_WaitCalcPorsantKolli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_WaitCalcPorsantKolli.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_WaitCalcPorsantKolli.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_WaitCalcPorsantKolli.Appearance.Options.UseBackColor = true;
            this.labelControl_WaitCalcPorsantKolli.Appearance.Options.UseFont = true;
            this.labelControl_WaitCalcPorsantKolli.Location = new System.Drawing.Point(257, 93);
            this.labelControl_WaitCalcPorsantKolli.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_WaitCalcPorsantKolli.Name = "labelControl_WaitCalcPorsantKolli";
            this.labelControl_WaitCalcPorsantKolli.Size = new System.Drawing.Size(80, 13);
            this.labelControl_WaitCalcPorsantKolli.TabIndex = 53;
            this.labelControl_WaitCalcPorsantKolli.Text = "در حال پردازش ...";
            // 
            // simpleButton_CalcPorsantVasetehKolli
            // 
            this.simpleButton_CalcPorsantVasetehKolli.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_CalcPorsantVasetehKolli.Appearance.Options.UseFont = true;
            this.simpleButton_CalcPorsantVasetehKolli.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_CalcPorsantVasetehKolli.ImageOptions.Image")));
            this.simpleButton_CalcPorsantVasetehKolli.Location = new System.Drawing.Point(5, 83);
            this.simpleButton_CalcPorsantVasetehKolli.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_CalcPorsantVasetehKolli.Name = "simpleButton_CalcPorsantVasetehKolli";
            this.simpleButton_CalcPorsantVasetehKolli.Size = new System.Drawing.Size(235, 32);
            this.simpleButton_CalcPorsantVasetehKolli.TabIndex = 52;
            this.simpleButton_CalcPorsantVasetehKolli.Text = "محاسبه شود";
            this.simpleButton_CalcPorsantVasetehKolli.Visible = false;
            this.simpleButton_CalcPorsantVasetehKolli.Click += new System.EventHandler(this.simpleButton_CalcPorsantVasetehKolli_Click);
            // 
            // textEdit_Porsant
            // 
            this.textEdit_Porsant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Porsant.EditValue = "0";
            this.textEdit_Porsant.Location = new System.Drawing.Point(80, 59);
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
            this.textEdit_Porsant.Size = new System.Drawing.Size(161, 20);
            this.textEdit_Porsant.TabIndex = 34;
            this.textEdit_Porsant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Porsant_KeyPress);
            // 
            // labelControl_Porsant
            // 
            this.labelControl_Porsant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Porsant.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Porsant.Appearance.Options.UseFont = true;
            this.labelControl_Porsant.Location = new System.Drawing.Point(246, 61);
            this.labelControl_Porsant.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Porsant.Name = "labelControl_Porsant";
            this.labelControl_Porsant.Size = new System.Drawing.Size(69, 13);
            this.labelControl_Porsant.TabIndex = 35;
            this.labelControl_Porsant.Text = "مبلغ پورسانت :";
            // 
            // checkEdit_Vaseteh
            // 
            this.checkEdit_Vaseteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_Vaseteh.Location = new System.Drawing.Point(242, 12);
            this.checkEdit_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Vaseteh.Name = "checkEdit_Vaseteh";
            this.checkEdit_Vaseteh.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Vaseteh.Properties.AutoWidth = true;
            this.checkEdit_Vaseteh.Properties.Caption = "واسطه :";
            this.checkEdit_Vaseteh.Size = new System.Drawing.Size(62, 19);
            this.checkEdit_Vaseteh.TabIndex = 33;
            this.checkEdit_Vaseteh.CheckedChanged += new System.EventHandler(this.checkEdit_Vaseteh_CheckedChanged);
            // 
            // textEdit_VasetehCode
            // 
            this.textEdit_VasetehCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_VasetehCode.Location = new System.Drawing.Point(81, 37);
            this.textEdit_VasetehCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_VasetehCode.Name = "textEdit_VasetehCode";
            this.textEdit_VasetehCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_VasetehCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_VasetehCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_VasetehCode.Properties.MaxLength = 15;
            this.textEdit_VasetehCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_VasetehCode.Size = new System.Drawing.Size(159, 20);
            this.textEdit_VasetehCode.TabIndex = 17;
            this.InitializeDockPanels();
            this.InitializeCallerIdAndButtons();
            this.InitializeProductPopupAndGrid();
            this.InitializeReportsAndAlert();
        }


    }
}
