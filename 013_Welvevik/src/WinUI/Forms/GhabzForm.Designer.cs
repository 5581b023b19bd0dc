namespace Welvevik.WinUI.Forms
{
    partial class GhabzForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(GhabzForm));
            global::DevExpress.Utils.SuperToolTip superToolTip2 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem1 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new global::DevExpress.Utils.ToolTipSeparatorItem();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.SuperToolTip superToolTip3 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem2 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new global::DevExpress.Utils.ToolTipSeparatorItem();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SuperToolTip superToolTip9 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipItem toolTipItem9 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new global::DevExpress.Utils.ToolTipSeparatorItem();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SuperToolTip superToolTip10 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem10 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new global::DevExpress.Utils.ToolTipSeparatorItem();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.SuperToolTip superToolTip12 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem13 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new global::DevExpress.Utils.ToolTipSeparatorItem();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new global::DevExpress.Utils.ToolTipTitleItem();
            this.panelControl_BottomInvoice = new global::DevExpress.XtraEditors.PanelControl();
            this.labelControl_InvoiceDescription = new global::DevExpress.XtraEditors.LabelControl();
            this.textEdit_InvoiceDescription = new global::DevExpress.XtraEditors.TextEdit();
            this.dockManager1 = new global::DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerRight = new global::DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanel_ProductMenu = new global::DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new global::DevExpress.XtraBars.Docking.ControlContainer();
            this.splitContainerControl_ProductMenu = new global::DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl_Category = new global::DevExpress.XtraTab.XtraTabControl();
            this.xtraTabControl_Sarbarg = new global::DevExpress.XtraTab.XtraTabControl();
            this.imageList_Menu = new global::System.Windows.Forms.ImageList(this.components);
            this.popupMenu1 = new global::DevExpress.XtraBars.PopupMenu(this.components);
            this.barSubItem_EstelamPrice = new global::DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_EstelamPriceF = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstelamPriceK = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelOneRow = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelAllRow = new global::DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_ReplaceRow = new global::DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_GotoFirstRow = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GotoLastRow = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GotoCustomRow = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoveUp = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoveDown = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoienOfCustomer = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SoftwareSetting = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrintBarcode = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ChangeSpecificationOfProduct = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RefreshProducts = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SelectFromProductList = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DefineInOtherAnbar = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Calculator = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Kardex = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelRowComment = new global::DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_ColumnValueChange = new global::DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_FewColChange = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PriceValueChange = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_TakhfifPercentChange = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_TakhfifValueChange = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ChangeDarsadasiFewCol = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetProductCodeFromTextFile = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetProductListFromExcellFile = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrintBarcodeListi = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetProductCodeFromInvoiceTextFile = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrintOfTicketDiscountList = new global::DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new global::DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new global::DevExpress.XtraBars.Bar();
            this.barCheckItem_AutoFilterRow = new global::DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_FindPanel = new global::DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_GroupPanel = new global::DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem_RestoreToDefault = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreviewGrid = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Font = new global::DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new global::DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_UserName = new global::DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_Today = new global::DevExpress.XtraBars.BarStaticItem();
            this.bar_Setting = new global::DevExpress.XtraBars.Bar();
            this.barButtonItem_PrintSetting = new global::DevExpress.XtraBars.BarButtonItem();
            this.popupMenu_PrinterSetting = new global::DevExpress.XtraBars.PopupMenu(this.components);
            this.barHeaderItem1 = new global::DevExpress.XtraBars.BarHeaderItem();
            this.barCheckItem_Print0 = new global::DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_Print1 = new global::DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_Print2 = new global::DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_Print3 = new global::DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_Print4 = new global::DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_Print5 = new global::DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_Print6 = new global::DevExpress.XtraBars.BarCheckItem();
            this.barDockControlTop = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new global::DevExpress.XtraBars.BarDockControl();
            this.barButtonItem_PreInvoiceToInvoice = new global::DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new global::DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_ConvertAndroidInvoiceToInvoice = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstelamPriceFCustomer = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstelamPriceKCustomer = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SelectFromListMenu = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SelectVaseteh = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new global::DevExpress.XtraBars.BarSubItem();
            this.barButtonItem21 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetInvoiceItemFromProductOrder = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GardeshMazadKasriItem = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Sabegheh = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DecreaseFewInvoiceItem = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_LoadFromSefareshChap = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrintLastSpeedInvoice = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_LoadInvoice = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ZakhirehMovaghat = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ZakhirehForiNoPrint = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_NextInvoice = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreviousInvoice = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barButtonItem_RePrintInvoice = new global::DevExpress.XtraBars.BarButtonItem();
            this.barToggleSwitchItem1 = new global::DevExpress.XtraBars.BarToggleSwitchItem();
            this.barStaticItem_LastSpeedInvoiceNumberLable = new global::DevExpress.XtraBars.BarStaticItem();
            this.barEditItem_LastSpeedInvoiceNumber = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber = new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItem_LastSpeedInvoiceTotalPrice = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItem_Adjustment = new global::DevExpress.XtraBars.BarButtonItem();
            this.barEditItem2 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItem_LastInvoice = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_FirstInvoice = new global::DevExpress.XtraBars.BarButtonItem();
            this.barEditItem_CustomInvoice = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit_CustomInvoice = new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItem_Movaghat20 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit2 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barButtonItem2 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barEditItem3 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit3 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barEditItem4 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit4 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barEditItem5 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit5 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barEditItem6 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit6 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barEditItem7 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit7 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barEditItem8 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit8 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barEditItem9 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit9 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barEditItem10 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit10 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barEditItem11 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit11 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barEditItem12 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit12 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barEditItem13 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit13 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barEditItem14 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit14 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barEditItem15 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit15 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barEditItem16 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit16 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barEditItem17 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit17 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barEditItem18 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit18 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barEditItem19 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit19 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barEditItem20 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit20 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barEditItem21 = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit21 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barEditItem_UserForMovaghat = new global::DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barButtonItem_RefreshMovhaghat = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ZakhirehFori = new global::DevExpress.XtraBars.BarButtonItem();
            this.toolTipController_MenuButtons = new global::DevExpress.Utils.ToolTipController(this.components);
            this.stiReport_Ghabz = new global::Stimulsoft.Report.StiReport();
            this.ghabz_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.Ghabz_DataSet();
            this.stiReportDataSource1 = new global::Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات قبض", this.ghabz_DataSet1);
            this.gridControl1 = new global::DevExpress.XtraGrid.GridControl();
            this.gridView1 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.popupContainerControl_ProductCode = new global::DevExpress.XtraEditors.PopupContainerControl();
            this.gridControl_PopupContainerEdit_ProductCode = new global::DevExpress.XtraGrid.GridControl();
            this.gridView_PopupContainerEdit_ProductCode = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new global::DevExpress.XtraEditors.PanelControl();
            this.radioGroup_InnerSearchTypeInPartialName = new global::DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new global::DevExpress.XtraEditors.LabelControl();
            this.textEdit_ProductCodeInpopupContainerControlProductName = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductCodeInpopupContainerControlProductName = new global::DevExpress.XtraEditors.LabelControl();
            this.textEdit_ProductCodeInpopupContainerControlProductCode = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductCodeInpopupContainerControlProductCode = new global::DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new global::DevExpress.XtraEditors.PanelControl();
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed = new global::DevExpress.XtraEditors.SimpleButton();
            this.alertControl_Message = new global::DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.fontDialog1 = new global::System.Windows.Forms.FontDialog();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl_BottomInvoice)).BeginInit();
            this.panelControl_BottomInvoice.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceDescription.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerRight.SuspendLayout();
            this.dockPanel_ProductMenu.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerControl_ProductMenu)).BeginInit();
            this.splitContainerControl_ProductMenu.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Category)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Sarbarg)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.popupMenu_PrinterSetting)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_LastSpeedInvoiceNumber)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_CustomInvoice)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit6)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit7)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit8)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit9)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit10)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit11)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit12)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit13)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit14)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit15)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit16)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit17)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit18)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit19)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit20)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit21)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ghabz_DataSet1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.popupContainerControl_ProductCode)).BeginInit();
            this.popupContainerControl_ProductCode.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridControl_PopupContainerEdit_ProductCode)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView_PopupContainerEdit_ProductCode)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.radioGroup_InnerSearchTypeInPartialName.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductName.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new global::System.Drawing.Point(0, 425);
            this.panelControl_Bottom.Margin = new global::System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panelControl_Bottom.Size = new global::System.Drawing.Size(1012, 61);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.DialogResult = global::System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new global::System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // panelControl_BottomInvoice
            // 
            this.panelControl_BottomInvoice.Controls.Add(this.labelControl_InvoiceDescription);
            this.panelControl_BottomInvoice.Controls.Add(this.textEdit_InvoiceDescription);
            this.panelControl_BottomInvoice.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_BottomInvoice.Location = new global::System.Drawing.Point(0, 391);
            this.panelControl_BottomInvoice.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl_BottomInvoice.Name = "panelControl_BottomInvoice";
            this.panelControl_BottomInvoice.Size = new global::System.Drawing.Size(1012, 34);
            this.panelControl_BottomInvoice.TabIndex = 7;
            // 
            // labelControl_InvoiceDescription
            // 
            this.labelControl_InvoiceDescription.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_InvoiceDescription.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_InvoiceDescription.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceDescription.Location = new global::System.Drawing.Point(950, 10);
            this.labelControl_InvoiceDescription.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceDescription.Name = "labelControl_InvoiceDescription";
            this.labelControl_InvoiceDescription.Size = new global::System.Drawing.Size(47, 13);
            this.labelControl_InvoiceDescription.TabIndex = 12;
            this.labelControl_InvoiceDescription.Text = "توضیحات :";
            // 
            // textEdit_InvoiceDescription
            // 
            this.textEdit_InvoiceDescription.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_InvoiceDescription.Location = new global::System.Drawing.Point(10, 7);
            this.textEdit_InvoiceDescription.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_InvoiceDescription.Name = "textEdit_InvoiceDescription";
            this.textEdit_InvoiceDescription.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_InvoiceDescription.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_InvoiceDescription.Properties.Appearance.Options.UseFont = true;
            this.textEdit_InvoiceDescription.Properties.MaxLength = 500;
            this.textEdit_InvoiceDescription.Size = new global::System.Drawing.Size(934, 20);
            this.textEdit_InvoiceDescription.TabIndex = 13;
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new global::DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight});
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
            this.hideContainerRight.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerRight.Controls.Add(this.dockPanel_ProductMenu);
            this.hideContainerRight.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.hideContainerRight.Location = new global::System.Drawing.Point(1012, 47);
            this.hideContainerRight.Name = "hideContainerRight";
            this.hideContainerRight.Size = new global::System.Drawing.Size(20, 439);
            // 
            // dockPanel_ProductMenu
            // 
            this.dockPanel_ProductMenu.Controls.Add(this.dockPanel1_Container);
            this.dockPanel_ProductMenu.Dock = global::DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel_ProductMenu.ID = new global::System.Guid("232fe7ae-7eda-4efe-9d6a-cbc61f8376fb");
            this.dockPanel_ProductMenu.Location = new global::System.Drawing.Point(682, 47);
            this.dockPanel_ProductMenu.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel_ProductMenu.Name = "dockPanel_ProductMenu";
            this.dockPanel_ProductMenu.Options.ShowCloseButton = false;
            this.dockPanel_ProductMenu.OriginalSize = new global::System.Drawing.Size(330, 200);
            this.dockPanel_ProductMenu.SavedDock = global::DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel_ProductMenu.SavedIndex = 0;
            this.dockPanel_ProductMenu.Size = new global::System.Drawing.Size(330, 439);
            this.dockPanel_ProductMenu.Text = "منوی کالا";
            this.dockPanel_ProductMenu.Visibility = global::DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.splitContainerControl_ProductMenu);
            this.dockPanel1_Container.Location = new global::System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new global::System.Drawing.Size(321, 412);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // splitContainerControl_ProductMenu
            // 
            this.splitContainerControl_ProductMenu.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_ProductMenu.Horizontal = false;
            this.splitContainerControl_ProductMenu.Location = new global::System.Drawing.Point(0, 0);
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
            this.splitContainerControl_ProductMenu.Size = new global::System.Drawing.Size(321, 412);
            this.splitContainerControl_ProductMenu.SplitterPosition = 81;
            this.splitContainerControl_ProductMenu.TabIndex = 5;
            this.splitContainerControl_ProductMenu.SplitterPositionChanged += new global::System.EventHandler(this.splitContainerControl_ProductMenu_SplitterPositionChanged);
            // 
            // xtraTabControl_Category
            // 
            this.xtraTabControl_Category.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabControl_Category.Appearance.Options.UseFont = true;
            this.xtraTabControl_Category.AppearancePage.Header.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabControl_Category.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl_Category.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Category.AppearancePage.Header.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Category.AppearancePage.HeaderActive.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabControl_Category.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl_Category.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_Category.Location = new global::System.Drawing.Point(0, 0);
            this.xtraTabControl_Category.MultiLine = global::DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl_Category.Name = "xtraTabControl_Category";
            this.xtraTabControl_Category.Size = new global::System.Drawing.Size(321, 81);
            this.xtraTabControl_Category.TabIndex = 2;
            this.xtraTabControl_Category.SelectedPageChanged += new global::DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_Category_SelectedPageChanged);
            // 
            // xtraTabControl_Sarbarg
            // 
            this.xtraTabControl_Sarbarg.AppearancePage.Header.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabControl_Sarbarg.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl_Sarbarg.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Sarbarg.AppearancePage.Header.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Sarbarg.AppearancePage.HeaderActive.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabControl_Sarbarg.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl_Sarbarg.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_Sarbarg.HeaderAutoFill = global::DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl_Sarbarg.Images = this.imageList_Menu;
            this.xtraTabControl_Sarbarg.Location = new global::System.Drawing.Point(0, 0);
            this.xtraTabControl_Sarbarg.LookAndFeel.Style = global::DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.xtraTabControl_Sarbarg.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl_Sarbarg.MultiLine = global::DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl_Sarbarg.Name = "xtraTabControl_Sarbarg";
            this.xtraTabControl_Sarbarg.Size = new global::System.Drawing.Size(321, 326);
            this.xtraTabControl_Sarbarg.TabIndex = 3;
            // 
            // imageList_Menu
            // 
            this.imageList_Menu.ColorDepth = global::System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList_Menu.ImageSize = new global::System.Drawing.Size(125, 125);
            this.imageList_Menu.TransparentColor = global::System.Drawing.Color.Transparent;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_EstelamPrice),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelOneRow),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelAllRow),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_ReplaceRow),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoienOfCustomer),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SoftwareSetting),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintBarcode),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeSpecificationOfProduct),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RefreshProducts),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectFromProductList),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DefineInOtherAnbar),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Calculator),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Kardex),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelRowComment),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_ColumnValueChange),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GetProductCodeFromTextFile),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GetProductListFromExcellFile),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintBarcodeListi),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GetProductCodeFromInvoiceTextFile),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintOfTicketDiscountList)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barSubItem_EstelamPrice
            // 
            this.barSubItem_EstelamPrice.Caption = "استعلام قیمت";
            this.barSubItem_EstelamPrice.Id = 3;
            this.barSubItem_EstelamPrice.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barSubItem_EstelamPrice.ImageOptions.Image")));
            this.barSubItem_EstelamPrice.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barSubItem_EstelamPrice.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem_EstelamPrice.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceF),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceK)});
            this.barSubItem_EstelamPrice.Name = "barSubItem_EstelamPrice";
            // 
            // barButtonItem_EstelamPriceF
            // 
            this.barButtonItem_EstelamPriceF.Caption = "نمایش قیمتهای فروش قبلی";
            this.barButtonItem_EstelamPriceF.Id = 4;
            this.barButtonItem_EstelamPriceF.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_EstelamPriceF.Name = "barButtonItem_EstelamPriceF";
            this.barButtonItem_EstelamPriceF.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceF_ItemClick);
            // 
            // barButtonItem_EstelamPriceK
            // 
            this.barButtonItem_EstelamPriceK.Caption = "نمایش قیمت های خرید قبلی";
            this.barButtonItem_EstelamPriceK.Id = 5;
            this.barButtonItem_EstelamPriceK.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.K | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_EstelamPriceK.Name = "barButtonItem_EstelamPriceK";
            this.barButtonItem_EstelamPriceK.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceK_ItemClick);
            // 
            // barButtonItem_DelOneRow
            // 
            this.barButtonItem_DelOneRow.Caption = "حذف یک سطر";
            this.barButtonItem_DelOneRow.Id = 10;
            this.barButtonItem_DelOneRow.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_DelOneRow.ImageOptions.Image")));
            this.barButtonItem_DelOneRow.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F4);
            this.barButtonItem_DelOneRow.Name = "barButtonItem_DelOneRow";
            this.barButtonItem_DelOneRow.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelOneRow_ItemClick);
            // 
            // barButtonItem_DelAllRow
            // 
            this.barButtonItem_DelAllRow.Caption = "حذف همه سطرها";
            this.barButtonItem_DelAllRow.Id = 11;
            this.barButtonItem_DelAllRow.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_DelAllRow.ImageOptions.Image")));
            this.barButtonItem_DelAllRow.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F8);
            this.barButtonItem_DelAllRow.Name = "barButtonItem_DelAllRow";
            this.barButtonItem_DelAllRow.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelAllRow_ItemClick);
            // 
            // barSubItem_ReplaceRow
            // 
            this.barSubItem_ReplaceRow.Caption = "جابجایی سطرها";
            this.barSubItem_ReplaceRow.Id = 25;
            this.barSubItem_ReplaceRow.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barSubItem_ReplaceRow.ImageOptions.Image")));
            this.barSubItem_ReplaceRow.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoFirstRow),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoLastRow),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoCustomRow),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoveUp),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoveDown)});
            this.barSubItem_ReplaceRow.Name = "barSubItem_ReplaceRow";
            // 
            // barButtonItem_GotoFirstRow
            // 
            this.barButtonItem_GotoFirstRow.Caption = "برو به سطر اول";
            this.barButtonItem_GotoFirstRow.Id = 26;
            this.barButtonItem_GotoFirstRow.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_GotoFirstRow.ImageOptions.Image")));
            this.barButtonItem_GotoFirstRow.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.A | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_GotoFirstRow.Name = "barButtonItem_GotoFirstRow";
            this.barButtonItem_GotoFirstRow.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoFirstRow_ItemClick);
            // 
            // barButtonItem_GotoLastRow
            // 
            this.barButtonItem_GotoLastRow.Caption = "برو به سطر آخر";
            this.barButtonItem_GotoLastRow.Id = 27;
            this.barButtonItem_GotoLastRow.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_GotoLastRow.ImageOptions.Image")));
            this.barButtonItem_GotoLastRow.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.Z | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_GotoLastRow.Name = "barButtonItem_GotoLastRow";
            this.barButtonItem_GotoLastRow.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoLastRow_ItemClick);
            // 
            // barButtonItem_GotoCustomRow
            // 
            this.barButtonItem_GotoCustomRow.Caption = "برو به سطر ...";
            this.barButtonItem_GotoCustomRow.Id = 28;
            this.barButtonItem_GotoCustomRow.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_GotoCustomRow.ImageOptions.Image")));
            this.barButtonItem_GotoCustomRow.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.C | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_GotoCustomRow.Name = "barButtonItem_GotoCustomRow";
            this.barButtonItem_GotoCustomRow.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoCustomRow_ItemClick);
            // 
            // barButtonItem_MoveUp
            // 
            this.barButtonItem_MoveUp.Caption = "برو به یک سطر بالاتر";
            this.barButtonItem_MoveUp.Id = 52;
            this.barButtonItem_MoveUp.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_MoveUp.ImageOptions.Image")));
            this.barButtonItem_MoveUp.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.RButton | global::System.Windows.Forms.Keys.MButton | global::System.Windows.Forms.Keys.Space | global::System.Windows.Forms.Keys.Alt);
            this.barButtonItem_MoveUp.Name = "barButtonItem_MoveUp";
            this.barButtonItem_MoveUp.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MoveUp_ItemClick);
            // 
            // barButtonItem_MoveDown
            // 
            this.barButtonItem_MoveDown.Caption = "برو به یک سطر پایین تر";
            this.barButtonItem_MoveDown.Id = 53;
            this.barButtonItem_MoveDown.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_MoveDown.ImageOptions.Image")));
            this.barButtonItem_MoveDown.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.Back | global::System.Windows.Forms.Keys.Space | global::System.Windows.Forms.Keys.Alt);
            this.barButtonItem_MoveDown.Name = "barButtonItem_MoveDown";
            this.barButtonItem_MoveDown.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MoveDown_ItemClick);
            // 
            // barButtonItem_MoienOfCustomer
            // 
            this.barButtonItem_MoienOfCustomer.Caption = "معین طرف حساب";
            this.barButtonItem_MoienOfCustomer.Id = 50;
            this.barButtonItem_MoienOfCustomer.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_MoienOfCustomer.ImageOptions.Image")));
            this.barButtonItem_MoienOfCustomer.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.M | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_MoienOfCustomer.Name = "barButtonItem_MoienOfCustomer";
            this.barButtonItem_MoienOfCustomer.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MoienOfCustomer_ItemClick);
            // 
            // barButtonItem_SoftwareSetting
            // 
            this.barButtonItem_SoftwareSetting.Caption = "فرم تنظیمات";
            this.barButtonItem_SoftwareSetting.Id = 14;
            this.barButtonItem_SoftwareSetting.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_SoftwareSetting.ImageOptions.Image")));
            this.barButtonItem_SoftwareSetting.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.S | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_SoftwareSetting.Name = "barButtonItem_SoftwareSetting";
            this.barButtonItem_SoftwareSetting.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SoftwareSetting_ItemClick);
            // 
            // barButtonItem_PrintBarcode
            // 
            this.barButtonItem_PrintBarcode.Caption = "چاپ بارکد";
            this.barButtonItem_PrintBarcode.Id = 15;
            this.barButtonItem_PrintBarcode.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_PrintBarcode.ImageOptions.Image")));
            this.barButtonItem_PrintBarcode.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.B | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_PrintBarcode.Name = "barButtonItem_PrintBarcode";
            // 
            // barButtonItem_ChangeSpecificationOfProduct
            // 
            this.barButtonItem_ChangeSpecificationOfProduct.Caption = "تغییر مشخصات کالا";
            this.barButtonItem_ChangeSpecificationOfProduct.Id = 16;
            this.barButtonItem_ChangeSpecificationOfProduct.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_ChangeSpecificationOfProduct.ImageOptions.Image")));
            this.barButtonItem_ChangeSpecificationOfProduct.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F5);
            this.barButtonItem_ChangeSpecificationOfProduct.Name = "barButtonItem_ChangeSpecificationOfProduct";
            this.barButtonItem_ChangeSpecificationOfProduct.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ChangeSpecificationOfProduct_ItemClick);
            // 
            // barButtonItem_RefreshProducts
            // 
            this.barButtonItem_RefreshProducts.Caption = "نوسازی کالاها";
            this.barButtonItem_RefreshProducts.Id = 123;
            this.barButtonItem_RefreshProducts.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_RefreshProducts.ImageOptions.Image")));
            this.barButtonItem_RefreshProducts.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F5 | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_RefreshProducts.Name = "barButtonItem_RefreshProducts";
            this.barButtonItem_RefreshProducts.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RefreshProducts_ItemClick);
            // 
            // barButtonItem_SelectFromProductList
            // 
            this.barButtonItem_SelectFromProductList.Caption = "انتخاب از لیست کالاها";
            this.barButtonItem_SelectFromProductList.Id = 122;
            this.barButtonItem_SelectFromProductList.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_SelectFromProductList.ImageOptions.Image")));
            this.barButtonItem_SelectFromProductList.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F6 | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_SelectFromProductList.Name = "barButtonItem_SelectFromProductList";
            this.barButtonItem_SelectFromProductList.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SelectFromProductList_ItemClick);
            // 
            // barButtonItem_DefineInOtherAnbar
            // 
            this.barButtonItem_DefineInOtherAnbar.Caption = "معرفی کالا در سایر انبارها";
            this.barButtonItem_DefineInOtherAnbar.Id = 17;
            this.barButtonItem_DefineInOtherAnbar.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_DefineInOtherAnbar.ImageOptions.Image")));
            this.barButtonItem_DefineInOtherAnbar.Name = "barButtonItem_DefineInOtherAnbar";
            this.barButtonItem_DefineInOtherAnbar.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DefineInOtherAnbar_ItemClick);
            // 
            // barButtonItem_Calculator
            // 
            this.barButtonItem_Calculator.Caption = "ماشین حساب";
            this.barButtonItem_Calculator.Id = 19;
            this.barButtonItem_Calculator.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_Calculator.ImageOptions.Image")));
            this.barButtonItem_Calculator.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.H | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_Calculator.Name = "barButtonItem_Calculator";
            this.barButtonItem_Calculator.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Calculator_ItemClick);
            // 
            // barButtonItem_Kardex
            // 
            this.barButtonItem_Kardex.Caption = "کاردکس کالا ";
            this.barButtonItem_Kardex.Id = 21;
            this.barButtonItem_Kardex.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_Kardex.ImageOptions.Image")));
            this.barButtonItem_Kardex.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F3 | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_Kardex.Name = "barButtonItem_Kardex";
            this.barButtonItem_Kardex.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Kardex_ItemClick);
            // 
            // barButtonItem_DelRowComment
            // 
            this.barButtonItem_DelRowComment.Caption = "حذف توضیح سطری";
            this.barButtonItem_DelRowComment.Id = 51;
            this.barButtonItem_DelRowComment.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_DelRowComment.ImageOptions.Image")));
            this.barButtonItem_DelRowComment.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F4 | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_DelRowComment.Name = "barButtonItem_DelRowComment";
            this.barButtonItem_DelRowComment.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelRowComment_ItemClick);
            // 
            // barSubItem_ColumnValueChange
            // 
            this.barSubItem_ColumnValueChange.Caption = "تغییر مقدار ثابت ستونهای فاکتور";
            this.barSubItem_ColumnValueChange.Id = 35;
            this.barSubItem_ColumnValueChange.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barSubItem_ColumnValueChange.ImageOptions.Image")));
            this.barSubItem_ColumnValueChange.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_FewColChange),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PriceValueChange),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TakhfifPercentChange),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TakhfifValueChange),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeDarsadasiFewCol)});
            this.barSubItem_ColumnValueChange.Name = "barSubItem_ColumnValueChange";
            // 
            // barButtonItem_FewColChange
            // 
            this.barButtonItem_FewColChange.Caption = "تغییر گروهی مقدار ستون تعداد";
            this.barButtonItem_FewColChange.Id = 36;
            this.barButtonItem_FewColChange.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F8 | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_FewColChange.Name = "barButtonItem_FewColChange";
            this.barButtonItem_FewColChange.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_FewColChange_ItemClick);
            // 
            // barButtonItem_PriceValueChange
            // 
            this.barButtonItem_PriceValueChange.Caption = "تغییر گروهی مقدار ستون قیمت";
            this.barButtonItem_PriceValueChange.Id = 37;
            this.barButtonItem_PriceValueChange.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F9 | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_PriceValueChange.Name = "barButtonItem_PriceValueChange";
            this.barButtonItem_PriceValueChange.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PriceValueChange_ItemClick);
            // 
            // barButtonItem_TakhfifPercentChange
            // 
            this.barButtonItem_TakhfifPercentChange.Caption = "تغییر گروهی مقدار ستون درصد تخفیف";
            this.barButtonItem_TakhfifPercentChange.Id = 38;
            this.barButtonItem_TakhfifPercentChange.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F10 | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_TakhfifPercentChange.Name = "barButtonItem_TakhfifPercentChange";
            this.barButtonItem_TakhfifPercentChange.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_TakhfifPercentChange_ItemClick);
            // 
            // barButtonItem_TakhfifValueChange
            // 
            this.barButtonItem_TakhfifValueChange.Caption = "تغییر گروهی مقدار ستون مبلغ تخفیف";
            this.barButtonItem_TakhfifValueChange.Id = 39;
            this.barButtonItem_TakhfifValueChange.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F11 | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_TakhfifValueChange.Name = "barButtonItem_TakhfifValueChange";
            this.barButtonItem_TakhfifValueChange.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_TakhfifValueChange_ItemClick);
            // 
            // barButtonItem_ChangeDarsadasiFewCol
            // 
            this.barButtonItem_ChangeDarsadasiFewCol.Caption = "کاهش درصدی تعداد اقلام فاکتور";
            this.barButtonItem_ChangeDarsadasiFewCol.Id = 40;
            this.barButtonItem_ChangeDarsadasiFewCol.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F12 | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_ChangeDarsadasiFewCol.Name = "barButtonItem_ChangeDarsadasiFewCol";
            this.barButtonItem_ChangeDarsadasiFewCol.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ChangeDarsadasiFewCol_ItemClick);
            // 
            // barButtonItem_GetProductCodeFromTextFile
            // 
            this.barButtonItem_GetProductCodeFromTextFile.Caption = "ورود اطلاعات از فایل متنی";
            this.barButtonItem_GetProductCodeFromTextFile.Id = 23;
            this.barButtonItem_GetProductCodeFromTextFile.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_GetProductCodeFromTextFile.ImageOptions.Image")));
            this.barButtonItem_GetProductCodeFromTextFile.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.Q | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_GetProductCodeFromTextFile.Name = "barButtonItem_GetProductCodeFromTextFile";
            this.barButtonItem_GetProductCodeFromTextFile.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GetProductCodeFromTextFile_ItemClick);
            // 
            // barButtonItem_GetProductListFromExcellFile
            // 
            this.barButtonItem_GetProductListFromExcellFile.Caption = "فراخوانی اقلام فاکتور از فایل اکسل";
            this.barButtonItem_GetProductListFromExcellFile.Id = 24;
            this.barButtonItem_GetProductListFromExcellFile.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_GetProductListFromExcellFile.ImageOptions.Image")));
            this.barButtonItem_GetProductListFromExcellFile.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.E | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_GetProductListFromExcellFile.Name = "barButtonItem_GetProductListFromExcellFile";
            this.barButtonItem_GetProductListFromExcellFile.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GetProductListFromExcellFile_ItemClick);
            // 
            // barButtonItem_PrintBarcodeListi
            // 
            this.barButtonItem_PrintBarcodeListi.Caption = "چاپ گروهی لیبل بارکد کالا";
            this.barButtonItem_PrintBarcodeListi.Id = 42;
            this.barButtonItem_PrintBarcodeListi.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_PrintBarcodeListi.ImageOptions.Image")));
            this.barButtonItem_PrintBarcodeListi.Name = "barButtonItem_PrintBarcodeListi";
            // 
            // barButtonItem_GetProductCodeFromInvoiceTextFile
            // 
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.Caption = "فراخوانی اقلام از فایل متنی";
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.Id = 45;
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_GetProductCodeFromInvoiceTextFile.ImageOptions.Image")));
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.T | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.Name = "barButtonItem_GetProductCodeFromInvoiceTextFile";
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GetProductCodeFromInvoiceTextFile_ItemClick);
            // 
            // barButtonItem_PrintOfTicketDiscountList
            // 
            this.barButtonItem_PrintOfTicketDiscountList.Caption = "چاپ گروهی برگه تخفیف کالا";
            this.barButtonItem_PrintOfTicketDiscountList.Id = 46;
            this.barButtonItem_PrintOfTicketDiscountList.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_PrintOfTicketDiscountList.ImageOptions.Image")));
            this.barButtonItem_PrintOfTicketDiscountList.Name = "barButtonItem_PrintOfTicketDiscountList";
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.Bars.AddRange(new global::DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar_Setting});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new global::DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_PreInvoiceToInvoice,
            this.barSubItem1,
            this.barButtonItem_ConvertAndroidInvoiceToInvoice,
            this.barSubItem_EstelamPrice,
            this.barButtonItem_EstelamPriceF,
            this.barButtonItem_EstelamPriceK,
            this.barButtonItem_EstelamPriceFCustomer,
            this.barButtonItem_EstelamPriceKCustomer,
            this.barButtonItem_SelectFromListMenu,
            this.barButtonItem_SelectVaseteh,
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
            this.barButtonItem_GetProductListFromExcellFile,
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
            this.barButtonItem_GetProductCodeFromInvoiceTextFile,
            this.barButtonItem_PrintOfTicketDiscountList,
            this.barButtonItem_Sabegheh,
            this.barButtonItem_DecreaseFewInvoiceItem,
            this.barButtonItem_LoadFromSefareshChap,
            this.barButtonItem_MoienOfCustomer,
            this.barButtonItem_DelRowComment,
            this.barButtonItem_MoveUp,
            this.barButtonItem_MoveDown,
            this.barButtonItem1,
            this.barStaticItem1,
            this.barStaticItem_UserName,
            this.barStaticItem_Today,
            this.barButtonItem_PrintLastSpeedInvoice,
            this.barButtonItem_LoadInvoice,
            this.barButtonItem4,
            this.barButtonItem_ZakhirehMovaghat,
            this.barButtonItem_ZakhirehForiNoPrint,
            this.barButtonItem10,
            this.barButtonItem_NextInvoice,
            this.barButtonItem_PreviousInvoice,
            this.barButtonItem13,
            this.barEditItem1,
            this.barButtonItem_RePrintInvoice,
            this.barButtonItem_PrintSetting,
            this.barHeaderItem1,
            this.barCheckItem_Print0,
            this.barCheckItem_Print1,
            this.barCheckItem_Print2,
            this.barToggleSwitchItem1,
            this.barCheckItem_Print3,
            this.barCheckItem_Print4,
            this.barCheckItem_Print5,
            this.barCheckItem_Print6,
            this.barStaticItem_LastSpeedInvoiceNumberLable,
            this.barEditItem_LastSpeedInvoiceNumber,
            this.barEditItem_LastSpeedInvoiceTotalPrice,
            this.barButtonItem_Adjustment,
            this.barEditItem2,
            this.barButtonItem_LastInvoice,
            this.barButtonItem_FirstInvoice,
            this.barEditItem_CustomInvoice,
            this.barEditItem_Movaghat20,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem11,
            this.barEditItem3,
            this.barEditItem4,
            this.barEditItem5,
            this.barEditItem6,
            this.barEditItem7,
            this.barEditItem8,
            this.barEditItem9,
            this.barEditItem10,
            this.barEditItem11,
            this.barEditItem12,
            this.barEditItem13,
            this.barEditItem14,
            this.barEditItem15,
            this.barEditItem16,
            this.barEditItem17,
            this.barEditItem18,
            this.barEditItem19,
            this.barEditItem20,
            this.barEditItem21,
            this.barEditItem_UserForMovaghat,
            this.barButtonItem_RefreshMovhaghat,
            this.barButtonItem_ZakhirehFori,
            this.barCheckItem_AutoFilterRow,
            this.barCheckItem_FindPanel,
            this.barCheckItem_GroupPanel,
            this.barButtonItem_RestoreToDefault,
            this.barButtonItem_PreviewGrid,
            this.barButtonItem_SelectFromProductList,
            this.barButtonItem_RefreshProducts,
            this.barButtonItem_Font});
            this.barManager1.MaxItemId = 125;
            this.barManager1.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit_CustomInvoice,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3,
            this.repositoryItemButtonEdit4,
            this.repositoryItemButtonEdit5,
            this.repositoryItemButtonEdit6,
            this.repositoryItemButtonEdit7,
            this.repositoryItemButtonEdit8,
            this.repositoryItemButtonEdit9,
            this.repositoryItemButtonEdit10,
            this.repositoryItemButtonEdit11,
            this.repositoryItemButtonEdit12,
            this.repositoryItemButtonEdit13,
            this.repositoryItemButtonEdit14,
            this.repositoryItemButtonEdit15,
            this.repositoryItemButtonEdit16,
            this.repositoryItemButtonEdit17,
            this.repositoryItemButtonEdit18,
            this.repositoryItemButtonEdit19,
            this.repositoryItemButtonEdit20,
            this.repositoryItemButtonEdit21,
            this.repositoryItemLookUpEdit1});
            this.barManager1.RightToLeft = global::DevExpress.Utils.DefaultBoolean.True;
            this.barManager1.StatusBar = this.bar1;
            // 
            // bar1
            // 
            this.bar1.BarName = "نوار وضعیت";
            this.bar1.CanDockStyle = global::DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_AutoFilterRow),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_FindPanel),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_GroupPanel),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreToDefault, true),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PreviewGrid),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Font, true),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_UserName),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_Today)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.AllowRename = true;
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
            this.barCheckItem_AutoFilterRow.Id = 117;
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_AutoFilterRow.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage")));
            this.barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            this.barCheckItem_AutoFilterRow.CheckedChanged += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_AutoFilterRow_CheckedChanged);
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            this.barCheckItem_FindPanel.Id = 118;
            this.barCheckItem_FindPanel.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_FindPanel.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage")));
            this.barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            this.barCheckItem_FindPanel.CheckedChanged += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_FindPanel_CheckedChanged);
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            this.barCheckItem_GroupPanel.Id = 119;
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage")));
            this.barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            this.barCheckItem_GroupPanel.CheckedChanged += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_GroupPanel_CheckedChanged);
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            this.barButtonItem_RestoreToDefault.Id = 120;
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage")));
            this.barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            this.barButtonItem_RestoreToDefault.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            this.barButtonItem_PreviewGrid.Id = 121;
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_PreviewGrid.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.LargeImage")));
            this.barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            this.barButtonItem_PreviewGrid.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PreviewGrid_ItemClick);
            // 
            // barButtonItem_Font
            // 
            this.barButtonItem_Font.Caption = "فونت جدول";
            this.barButtonItem_Font.Id = 124;
            this.barButtonItem_Font.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            this.barButtonItem_Font.Name = "barButtonItem_Font";
            this.barButtonItem_Font.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Font_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "قبض";
            this.barStaticItem1.Id = 55;
            this.barStaticItem1.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barStaticItem1.ImageOptions.Image")));
            this.barStaticItem1.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem_UserName.Caption = "barStaticItem2";
            this.barStaticItem_UserName.Id = 56;
            this.barStaticItem_UserName.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_UserName.Name = "barStaticItem_UserName";
            this.barStaticItem_UserName.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "barStaticItem2";
            this.barStaticItem_Today.Id = 57;
            this.barStaticItem_Today.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_Today.Name = "barStaticItem_Today";
            this.barStaticItem_Today.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // bar_Setting
            // 
            this.bar_Setting.BarAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.bar_Setting.BarAppearance.Normal.Options.UseFont = true;
            this.bar_Setting.BarName = "تنظیمات چاپ فاکتور";
            this.bar_Setting.DockCol = 0;
            this.bar_Setting.DockRow = 0;
            this.bar_Setting.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Setting.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintSetting)});
            this.bar_Setting.Offset = 6;
            this.bar_Setting.OptionsBar.AllowQuickCustomization = false;
            this.bar_Setting.OptionsBar.AllowRename = true;
            this.bar_Setting.OptionsBar.AutoPopupMode = global::DevExpress.XtraBars.BarAutoPopupMode.OnlyMenus;
            this.bar_Setting.OptionsBar.DisableClose = true;
            this.bar_Setting.OptionsBar.DisableCustomization = true;
            this.bar_Setting.Text = "تنظیمات چاپ فاکتور";
            // 
            // barButtonItem_PrintSetting
            // 
            this.barButtonItem_PrintSetting.ButtonStyle = global::DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem_PrintSetting.Caption = "تنظیمات چاپگر";
            this.barButtonItem_PrintSetting.DropDownControl = this.popupMenu_PrinterSetting;
            this.barButtonItem_PrintSetting.Id = 70;
            this.barButtonItem_PrintSetting.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_PrintSetting.ImageOptions.Image")));
            this.barButtonItem_PrintSetting.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barButtonItem_PrintSetting.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_PrintSetting.Name = "barButtonItem_PrintSetting";
            this.barButtonItem_PrintSetting.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem_PrintSetting.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrintSetting_ItemClick);
            // 
            // popupMenu_PrinterSetting
            // 
            this.popupMenu_PrinterSetting.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print0),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print1),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print2),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print3),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print4),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print5),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print6)});
            this.popupMenu_PrinterSetting.Manager = this.barManager1;
            this.popupMenu_PrinterSetting.Name = "popupMenu_PrinterSetting";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barHeaderItem1.Appearance.Options.UseFont = true;
            this.barHeaderItem1.Caption = "تعداد چاپ فاکتور";
            this.barHeaderItem1.Id = 71;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barCheckItem_Print0
            // 
            this.barCheckItem_Print0.Caption = "0";
            this.barCheckItem_Print0.Id = 72;
            this.barCheckItem_Print0.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barCheckItem_Print0.ItemAppearance.Normal.Options.UseFont = true;
            this.barCheckItem_Print0.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.ShiftKey | global::System.Windows.Forms.Keys.Space | global::System.Windows.Forms.Keys.Control);
            this.barCheckItem_Print0.Name = "barCheckItem_Print0";
            this.barCheckItem_Print0.CheckedChanged += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_Print0_CheckedChanged);
            this.barCheckItem_Print0.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_Print0_ItemClick);
            // 
            // barCheckItem_Print1
            // 
            this.barCheckItem_Print1.Caption = "1";
            this.barCheckItem_Print1.Id = 73;
            this.barCheckItem_Print1.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barCheckItem_Print1.ItemAppearance.Normal.Options.UseFont = true;
            this.barCheckItem_Print1.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.LButton | global::System.Windows.Forms.Keys.ShiftKey | global::System.Windows.Forms.Keys.Space | global::System.Windows.Forms.Keys.Control);
            this.barCheckItem_Print1.Name = "barCheckItem_Print1";
            this.barCheckItem_Print1.CheckedChanged += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_Print1_CheckedChanged);
            this.barCheckItem_Print1.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_Print1_ItemClick);
            // 
            // barCheckItem_Print2
            // 
            this.barCheckItem_Print2.Caption = "2";
            this.barCheckItem_Print2.Id = 74;
            this.barCheckItem_Print2.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barCheckItem_Print2.ItemAppearance.Normal.Options.UseFont = true;
            this.barCheckItem_Print2.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.RButton | global::System.Windows.Forms.Keys.ShiftKey | global::System.Windows.Forms.Keys.Space | global::System.Windows.Forms.Keys.Control);
            this.barCheckItem_Print2.Name = "barCheckItem_Print2";
            this.barCheckItem_Print2.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_Print2_ItemClick);
            // 
            // barCheckItem_Print3
            // 
            this.barCheckItem_Print3.Caption = "3";
            this.barCheckItem_Print3.Id = 76;
            this.barCheckItem_Print3.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barCheckItem_Print3.ItemAppearance.Normal.Options.UseFont = true;
            this.barCheckItem_Print3.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.LButton | global::System.Windows.Forms.Keys.RButton | global::System.Windows.Forms.Keys.ShiftKey | global::System.Windows.Forms.Keys.Space | global::System.Windows.Forms.Keys.Control);
            this.barCheckItem_Print3.Name = "barCheckItem_Print3";
            this.barCheckItem_Print3.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_Print3_ItemClick);
            // 
            // barCheckItem_Print4
            // 
            this.barCheckItem_Print4.Caption = "4";
            this.barCheckItem_Print4.Id = 77;
            this.barCheckItem_Print4.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barCheckItem_Print4.ItemAppearance.Normal.Options.UseFont = true;
            this.barCheckItem_Print4.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.MButton | global::System.Windows.Forms.Keys.ShiftKey | global::System.Windows.Forms.Keys.Space | global::System.Windows.Forms.Keys.Control);
            this.barCheckItem_Print4.Name = "barCheckItem_Print4";
            this.barCheckItem_Print4.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_Print4_ItemClick);
            // 
            // barCheckItem_Print5
            // 
            this.barCheckItem_Print5.Caption = "5";
            this.barCheckItem_Print5.Id = 78;
            this.barCheckItem_Print5.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barCheckItem_Print5.ItemAppearance.Normal.Options.UseFont = true;
            this.barCheckItem_Print5.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.LButton | global::System.Windows.Forms.Keys.MButton | global::System.Windows.Forms.Keys.ShiftKey | global::System.Windows.Forms.Keys.Space | global::System.Windows.Forms.Keys.Control);
            this.barCheckItem_Print5.Name = "barCheckItem_Print5";
            this.barCheckItem_Print5.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_Print5_ItemClick);
            // 
            // barCheckItem_Print6
            // 
            this.barCheckItem_Print6.Caption = "6";
            this.barCheckItem_Print6.Id = 79;
            this.barCheckItem_Print6.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barCheckItem_Print6.ItemAppearance.Normal.Options.UseFont = true;
            this.barCheckItem_Print6.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.RButton | global::System.Windows.Forms.Keys.MButton | global::System.Windows.Forms.Keys.ShiftKey | global::System.Windows.Forms.Keys.Space | global::System.Windows.Forms.Keys.Control);
            this.barCheckItem_Print6.Name = "barCheckItem_Print6";
            this.barCheckItem_Print6.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_Print6_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new global::System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new global::System.Drawing.Size(1032, 47);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new global::System.Drawing.Point(0, 486);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new global::System.Drawing.Size(1032, 43);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new global::System.Drawing.Point(0, 47);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new global::System.Drawing.Size(0, 439);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new global::System.Drawing.Point(1032, 47);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new global::System.Drawing.Size(0, 439);
            // 
            // barButtonItem_PreInvoiceToInvoice
            // 
            this.barButtonItem_PreInvoiceToInvoice.Caption = "تبدیل پیش فاکتور به فاکتور فروش";
            this.barButtonItem_PreInvoiceToInvoice.Id = 0;
            this.barButtonItem_PreInvoiceToInvoice.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_PreInvoiceToInvoice.ImageOptions.Image")));
            this.barButtonItem_PreInvoiceToInvoice.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.P | global::System.Windows.Forms.Keys.Control);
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
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_ConvertAndroidInvoiceToInvoice.ImageOptions.Image")));
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.A | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.Name = "barButtonItem_ConvertAndroidInvoiceToInvoice";
            // 
            // barButtonItem_EstelamPriceFCustomer
            // 
            this.barButtonItem_EstelamPriceFCustomer.Caption = "نمایش قیمتهای فروش قبلی به طرف حساب فاکتور";
            this.barButtonItem_EstelamPriceFCustomer.Id = 6;
            this.barButtonItem_EstelamPriceFCustomer.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_EstelamPriceFCustomer.Name = "barButtonItem_EstelamPriceFCustomer";
            // 
            // barButtonItem_EstelamPriceKCustomer
            // 
            this.barButtonItem_EstelamPriceKCustomer.Caption = "نمایش قیمتهای خرید قبلی از طرف حساب فاکتور";
            this.barButtonItem_EstelamPriceKCustomer.Id = 7;
            this.barButtonItem_EstelamPriceKCustomer.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.K | global::System.Windows.Forms.Keys.Shift | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_EstelamPriceKCustomer.Name = "barButtonItem_EstelamPriceKCustomer";
            // 
            // barButtonItem_SelectFromListMenu
            // 
            this.barButtonItem_SelectFromListMenu.Caption = "انتخاب کالا از لیست";
            this.barButtonItem_SelectFromListMenu.Id = 8;
            this.barButtonItem_SelectFromListMenu.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_SelectFromListMenu.ImageOptions.Image")));
            this.barButtonItem_SelectFromListMenu.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F5 | global::System.Windows.Forms.Keys.Shift);
            this.barButtonItem_SelectFromListMenu.Name = "barButtonItem_SelectFromListMenu";
            // 
            // barButtonItem_SelectVaseteh
            // 
            this.barButtonItem_SelectVaseteh.Caption = "انتخاب واسطه برای فاکتور ";
            this.barButtonItem_SelectVaseteh.Id = 9;
            this.barButtonItem_SelectVaseteh.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_SelectVaseteh.ImageOptions.Image")));
            this.barButtonItem_SelectVaseteh.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F9 | global::System.Windows.Forms.Keys.Control);
            this.barButtonItem_SelectVaseteh.Name = "barButtonItem_SelectVaseteh";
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
            // barSubItem3
            // 
            this.barSubItem3.Caption = "تغییر مقدار ثابت ستونهای فاکتور";
            this.barSubItem3.Id = 29;
            this.barSubItem3.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem22),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem23),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem24),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem25)});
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
            // barButtonItem_GetInvoiceItemFromProductOrder
            // 
            this.barButtonItem_GetInvoiceItemFromProductOrder.Caption = "فراخوانی اقلام از ثبت سفارشات";
            this.barButtonItem_GetInvoiceItemFromProductOrder.Id = 43;
            this.barButtonItem_GetInvoiceItemFromProductOrder.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_GetInvoiceItemFromProductOrder.ImageOptions.Image")));
            this.barButtonItem_GetInvoiceItemFromProductOrder.Name = "barButtonItem_GetInvoiceItemFromProductOrder";
            // 
            // barButtonItem_GardeshMazadKasriItem
            // 
            this.barButtonItem_GardeshMazadKasriItem.Caption = "گزارش کاردکس مازاد و کسری کالا";
            this.barButtonItem_GardeshMazadKasriItem.Id = 44;
            this.barButtonItem_GardeshMazadKasriItem.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_GardeshMazadKasriItem.ImageOptions.Image")));
            this.barButtonItem_GardeshMazadKasriItem.Name = "barButtonItem_GardeshMazadKasriItem";
            // 
            // barButtonItem_Sabegheh
            // 
            this.barButtonItem_Sabegheh.Caption = "سابقه مشتری";
            this.barButtonItem_Sabegheh.Id = 47;
            this.barButtonItem_Sabegheh.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_Sabegheh.ImageOptions.Image")));
            this.barButtonItem_Sabegheh.Name = "barButtonItem_Sabegheh";
            // 
            // barButtonItem_DecreaseFewInvoiceItem
            // 
            this.barButtonItem_DecreaseFewInvoiceItem.Caption = "کاهش تعداد اقلام فاکتور ";
            this.barButtonItem_DecreaseFewInvoiceItem.Id = 48;
            this.barButtonItem_DecreaseFewInvoiceItem.Name = "barButtonItem_DecreaseFewInvoiceItem";
            // 
            // barButtonItem_LoadFromSefareshChap
            // 
            this.barButtonItem_LoadFromSefareshChap.Caption = "فراخوانی سفارش چاپخانه";
            this.barButtonItem_LoadFromSefareshChap.Id = 49;
            this.barButtonItem_LoadFromSefareshChap.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_LoadFromSefareshChap.ImageOptions.Image")));
            this.barButtonItem_LoadFromSefareshChap.Name = "barButtonItem_LoadFromSefareshChap";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 54;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem_PrintLastSpeedInvoice
            // 
            this.barButtonItem_PrintLastSpeedInvoice.Caption = "چاپ آخرین فاکتور ثبتی";
            this.barButtonItem_PrintLastSpeedInvoice.Id = 58;
            this.barButtonItem_PrintLastSpeedInvoice.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_PrintLastSpeedInvoice.ImageOptions.Image")));
            this.barButtonItem_PrintLastSpeedInvoice.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barButtonItem_PrintLastSpeedInvoice.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_PrintLastSpeedInvoice.Name = "barButtonItem_PrintLastSpeedInvoice";
            // 
            // barButtonItem_LoadInvoice
            // 
            this.barButtonItem_LoadInvoice.Caption = "فراخوانی فاکتور";
            this.barButtonItem_LoadInvoice.Id = 59;
            this.barButtonItem_LoadInvoice.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_LoadInvoice.ImageOptions.Image")));
            this.barButtonItem_LoadInvoice.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barButtonItem_LoadInvoice.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_LoadInvoice.Name = "barButtonItem_LoadInvoice";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 60;
            this.barButtonItem4.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.Image")));
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem_ZakhirehMovaghat
            // 
            this.barButtonItem_ZakhirehMovaghat.Caption = "ذخیره موقت";
            this.barButtonItem_ZakhirehMovaghat.Id = 62;
            this.barButtonItem_ZakhirehMovaghat.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_ZakhirehMovaghat.ImageOptions.Image")));
            this.barButtonItem_ZakhirehMovaghat.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barButtonItem_ZakhirehMovaghat.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_ZakhirehMovaghat.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F9);
            this.barButtonItem_ZakhirehMovaghat.Name = "barButtonItem_ZakhirehMovaghat";
            this.barButtonItem_ZakhirehMovaghat.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem3.Appearance.Image = ((global::System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem3.Text = "F9";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "ذخیره فاکتور بصورت موقت";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "برای ذخیره فاکتورهای ناقص استفاده میگردد و بعد از فراخوانی مجدد ، می توانید با استفاده از ذخیره فوری ، فاکتور را بصورت کامل ذخیره نمایید";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem1);
            superToolTip2.Items.Add(toolTipSeparatorItem1);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.barButtonItem_ZakhirehMovaghat.SuperTip = superToolTip2;
            // 
            // barButtonItem_ZakhirehForiNoPrint
            // 
            this.barButtonItem_ZakhirehForiNoPrint.Caption = "ذخیره فوری بدون چاپ";
            this.barButtonItem_ZakhirehForiNoPrint.Id = 63;
            this.barButtonItem_ZakhirehForiNoPrint.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_ZakhirehForiNoPrint.ImageOptions.Image")));
            this.barButtonItem_ZakhirehForiNoPrint.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barButtonItem_ZakhirehForiNoPrint.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_ZakhirehForiNoPrint.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F6);
            this.barButtonItem_ZakhirehForiNoPrint.Name = "barButtonItem_ZakhirehForiNoPrint";
            this.barButtonItem_ZakhirehForiNoPrint.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem5.Appearance.Image = ((global::System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipTitleItem5.Appearance.Options.UseImage = true;
            toolTipTitleItem5.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("resource.Image3")));
            toolTipTitleItem5.Text = "F6";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "ذخیره فوری بدون چاپ";
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "ذخیره فاکتور بدون چاپ انجام می شود ";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem2);
            superToolTip3.Items.Add(toolTipSeparatorItem2);
            superToolTip3.Items.Add(toolTipTitleItem6);
            this.barButtonItem_ZakhirehForiNoPrint.SuperTip = superToolTip3;
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "انتها";
            this.barButtonItem10.Id = 64;
            this.barButtonItem10.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem10.ImageOptions.Image")));
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem_NextInvoice
            // 
            this.barButtonItem_NextInvoice.Caption = "بعدی";
            this.barButtonItem_NextInvoice.Id = 65;
            this.barButtonItem_NextInvoice.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_NextInvoice.ImageOptions.Image")));
            this.barButtonItem_NextInvoice.Name = "barButtonItem_NextInvoice";
            // 
            // barButtonItem_PreviousInvoice
            // 
            this.barButtonItem_PreviousInvoice.Caption = "قبلی";
            this.barButtonItem_PreviousInvoice.Id = 66;
            this.barButtonItem_PreviousInvoice.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_PreviousInvoice.ImageOptions.Image")));
            this.barButtonItem_PreviousInvoice.Name = "barButtonItem_PreviousInvoice";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "ابتدا";
            this.barButtonItem13.Id = 67;
            this.barButtonItem13.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem13.ImageOptions.Image")));
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // barEditItem1
            // 
            this.barEditItem1.AutoFillWidthInMenu = global::DevExpress.Utils.DefaultBoolean.False;
            this.barEditItem1.Caption = "شماره فاکتور خاص";
            this.barEditItem1.Edit = this.repositoryItemButtonEdit1;
            this.barEditItem1.EditWidth = 80;
            this.barEditItem1.Id = 68;
            this.barEditItem1.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barEditItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barEditItem1.ItemInMenuAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barEditItem1.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemButtonEdit1.Appearance.Options.UseFont = true;
            serializableAppearanceObject1.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject1.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject2.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            serializableAppearanceObject2.Options.UseFont = true;
            serializableAppearanceObject2.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject3.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            serializableAppearanceObject3.Options.UseFont = true;
            serializableAppearanceObject3.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject4.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            serializableAppearanceObject4.Options.UseFont = true;
            serializableAppearanceObject4.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions1, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, global::DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.DisplayFormat.FormatString = "N0";
            this.repositoryItemButtonEdit1.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit1.MaxLength = 10;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // barButtonItem_RePrintInvoice
            // 
            this.barButtonItem_RePrintInvoice.Caption = "چاپ مجدد فاکتور خاص";
            this.barButtonItem_RePrintInvoice.Id = 69;
            this.barButtonItem_RePrintInvoice.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_RePrintInvoice.ImageOptions.Image")));
            this.barButtonItem_RePrintInvoice.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barButtonItem_RePrintInvoice.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_RePrintInvoice.Name = "barButtonItem_RePrintInvoice";
            // 
            // barToggleSwitchItem1
            // 
            this.barToggleSwitchItem1.Caption = "barToggleSwitchItem1";
            this.barToggleSwitchItem1.Id = 75;
            this.barToggleSwitchItem1.Name = "barToggleSwitchItem1";
            // 
            // barStaticItem_LastSpeedInvoiceNumberLable
            // 
            this.barStaticItem_LastSpeedInvoiceNumberLable.Caption = "آخرین فاکتور ثبتی :";
            this.barStaticItem_LastSpeedInvoiceNumberLable.Id = 80;
            this.barStaticItem_LastSpeedInvoiceNumberLable.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barStaticItem_LastSpeedInvoiceNumberLable.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_LastSpeedInvoiceNumberLable.Name = "barStaticItem_LastSpeedInvoiceNumberLable";
            // 
            // barEditItem_LastSpeedInvoiceNumber
            // 
            this.barEditItem_LastSpeedInvoiceNumber.Caption = "شماره آخرین فاکتور ثبتی";
            this.barEditItem_LastSpeedInvoiceNumber.Edit = this.repositoryItemTextEdit_LastSpeedInvoiceNumber;
            this.barEditItem_LastSpeedInvoiceNumber.EditWidth = 100;
            this.barEditItem_LastSpeedInvoiceNumber.Id = 81;
            this.barEditItem_LastSpeedInvoiceNumber.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barEditItem_LastSpeedInvoiceNumber.ItemAppearance.Normal.Options.UseFont = true;
            this.barEditItem_LastSpeedInvoiceNumber.Name = "barEditItem_LastSpeedInvoiceNumber";
            toolTipItem9.Text = "شماره آخرین فاکتور ثبتی";
            toolTipTitleItem7.Text = "محل ورود شماره فاکتور خاص";
            superToolTip9.Items.Add(toolTipItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem3);
            superToolTip9.Items.Add(toolTipTitleItem7);
            this.barEditItem_LastSpeedInvoiceNumber.SuperTip = superToolTip9;
            // 
            // repositoryItemTextEdit_LastSpeedInvoiceNumber
            // 
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber.AppearanceFocused.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber.AutoHeight = false;
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber.DisplayFormat.FormatString = "N0";
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber.MaxLength = 10;
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber.Name = "repositoryItemTextEdit_LastSpeedInvoiceNumber";
            // 
            // barEditItem_LastSpeedInvoiceTotalPrice
            // 
            this.barEditItem_LastSpeedInvoiceTotalPrice.AutoFillWidthInMenu = global::DevExpress.Utils.DefaultBoolean.True;
            this.barEditItem_LastSpeedInvoiceTotalPrice.Caption = "مبلغ آخرین فاکتور ثبتی";
            this.barEditItem_LastSpeedInvoiceTotalPrice.Edit = this.repositoryItemTextEdit2;
            this.barEditItem_LastSpeedInvoiceTotalPrice.EditWidth = 150;
            this.barEditItem_LastSpeedInvoiceTotalPrice.Id = 82;
            this.barEditItem_LastSpeedInvoiceTotalPrice.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barEditItem_LastSpeedInvoiceTotalPrice.ItemAppearance.Normal.Options.UseFont = true;
            this.barEditItem_LastSpeedInvoiceTotalPrice.Name = "barEditItem_LastSpeedInvoiceTotalPrice";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemTextEdit2.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit2.DisplayFormat.FormatString = "N0";
            this.repositoryItemTextEdit2.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.ReadOnly = true;
            // 
            // barButtonItem_Adjustment
            // 
            this.barButtonItem_Adjustment.Caption = "عوامل افزاینده / کاهنده در فاکتور";
            this.barButtonItem_Adjustment.Id = 83;
            this.barButtonItem_Adjustment.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_Adjustment.ImageOptions.Image")));
            this.barButtonItem_Adjustment.Name = "barButtonItem_Adjustment";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "barEditItem2";
            this.barEditItem2.Edit = this.repositoryItemTextEdit1;
            this.barEditItem2.EditWidth = 100;
            this.barEditItem2.Id = 84;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barButtonItem_LastInvoice
            // 
            this.barButtonItem_LastInvoice.Caption = "انتها";
            this.barButtonItem_LastInvoice.Id = 85;
            this.barButtonItem_LastInvoice.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_LastInvoice.ImageOptions.Image")));
            this.barButtonItem_LastInvoice.Name = "barButtonItem_LastInvoice";
            // 
            // barButtonItem_FirstInvoice
            // 
            this.barButtonItem_FirstInvoice.Caption = "ابتدا";
            this.barButtonItem_FirstInvoice.Id = 86;
            this.barButtonItem_FirstInvoice.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_FirstInvoice.ImageOptions.Image")));
            this.barButtonItem_FirstInvoice.Name = "barButtonItem_FirstInvoice";
            // 
            // barEditItem_CustomInvoice
            // 
            this.barEditItem_CustomInvoice.Caption = "شماره فاکتور خاص";
            this.barEditItem_CustomInvoice.Edit = this.repositoryItemTextEdit_CustomInvoice;
            this.barEditItem_CustomInvoice.EditWidth = 100;
            this.barEditItem_CustomInvoice.Id = 87;
            this.barEditItem_CustomInvoice.Name = "barEditItem_CustomInvoice";
            // 
            // repositoryItemTextEdit_CustomInvoice
            // 
            this.repositoryItemTextEdit_CustomInvoice.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemTextEdit_CustomInvoice.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_CustomInvoice.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit_CustomInvoice.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemTextEdit_CustomInvoice.AppearanceFocused.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemTextEdit_CustomInvoice.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_CustomInvoice.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemTextEdit_CustomInvoice.AppearanceFocused.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemTextEdit_CustomInvoice.AutoHeight = false;
            this.repositoryItemTextEdit_CustomInvoice.Name = "repositoryItemTextEdit_CustomInvoice";
            // 
            // barEditItem_Movaghat20
            // 
            this.barEditItem_Movaghat20.Border = global::DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.barEditItem_Movaghat20.Caption = "barEditItem3";
            this.barEditItem_Movaghat20.Edit = this.repositoryItemButtonEdit2;
            this.barEditItem_Movaghat20.EditValue = "123456";
            this.barEditItem_Movaghat20.EditWidth = 110;
            this.barEditItem_Movaghat20.Id = 88;
            this.barEditItem_Movaghat20.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barEditItem_Movaghat20.ItemAppearance.Normal.Options.UseFont = true;
            this.barEditItem_Movaghat20.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barEditItem_Movaghat20.ItemAppearance.Normal.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.barEditItem_Movaghat20.Name = "barEditItem_Movaghat20";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.Appearance.Font = new global::System.Drawing.Font("Tahoma", 11.25F, global::System.Drawing.FontStyle.Bold);
            this.repositoryItemButtonEdit2.Appearance.Options.UseFont = true;
            this.repositoryItemButtonEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit2.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            editorButtonImageOptions2.Image = ((global::System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            serializableAppearanceObject5.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject6.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject7.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject8.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, global::DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 89;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 90;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "barButtonItem7";
            this.barButtonItem7.Id = 91;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "barButtonItem8";
            this.barButtonItem8.Id = 92;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "barButtonItem9";
            this.barButtonItem9.Id = 93;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "barButtonItem11";
            this.barButtonItem11.Id = 94;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barEditItem3
            // 
            this.barEditItem3.Border = global::DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.barEditItem3.Caption = "barEditItem3";
            this.barEditItem3.Edit = this.repositoryItemButtonEdit3;
            this.barEditItem3.EditValue = "123456";
            this.barEditItem3.EditWidth = 110;
            this.barEditItem3.Id = 95;
            this.barEditItem3.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold);
            this.barEditItem3.ItemAppearance.Normal.Options.UseFont = true;
            this.barEditItem3.Name = "barEditItem3";
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.Appearance.Font = new global::System.Drawing.Font("Tahoma", 11.25F, global::System.Drawing.FontStyle.Bold);
            this.repositoryItemButtonEdit3.Appearance.Options.UseFont = true;
            this.repositoryItemButtonEdit3.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit3.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemButtonEdit3.AutoHeight = false;
            editorButtonImageOptions3.Image = ((global::System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            serializableAppearanceObject9.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            serializableAppearanceObject9.Options.UseFont = true;
            serializableAppearanceObject9.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject10.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            serializableAppearanceObject10.Options.UseFont = true;
            serializableAppearanceObject10.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject11.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            serializableAppearanceObject11.Options.UseFont = true;
            serializableAppearanceObject11.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject12.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            serializableAppearanceObject12.Options.UseFont = true;
            serializableAppearanceObject12.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, global::DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            // 
            // barEditItem4
            // 
            this.barEditItem4.Border = global::DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.barEditItem4.Caption = "barEditItem4";
            this.barEditItem4.Edit = this.repositoryItemButtonEdit4;
            this.barEditItem4.EditValue = "123456";
            this.barEditItem4.EditWidth = 110;
            this.barEditItem4.Id = 96;
            this.barEditItem4.Name = "barEditItem4";
            // 
            // repositoryItemButtonEdit4
            // 
            this.repositoryItemButtonEdit4.Appearance.Font = new global::System.Drawing.Font("Tahoma", 11.25F, global::System.Drawing.FontStyle.Bold);
            this.repositoryItemButtonEdit4.Appearance.Options.UseFont = true;
            this.repositoryItemButtonEdit4.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit4.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemButtonEdit4.AutoHeight = false;
            editorButtonImageOptions4.Image = ((global::System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            serializableAppearanceObject13.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject14.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject15.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject16.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            this.repositoryItemButtonEdit4.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, global::DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            // 
            // barEditItem5
            // 
            this.barEditItem5.Caption = "barEditItem5";
            this.barEditItem5.Edit = this.repositoryItemButtonEdit5;
            this.barEditItem5.Id = 97;
            this.barEditItem5.Name = "barEditItem5";
            // 
            // repositoryItemButtonEdit5
            // 
            this.repositoryItemButtonEdit5.AutoHeight = false;
            this.repositoryItemButtonEdit5.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit5.Name = "repositoryItemButtonEdit5";
            // 
            // barEditItem6
            // 
            this.barEditItem6.Caption = "barEditItem6";
            this.barEditItem6.Edit = this.repositoryItemButtonEdit6;
            this.barEditItem6.Id = 98;
            this.barEditItem6.Name = "barEditItem6";
            // 
            // repositoryItemButtonEdit6
            // 
            this.repositoryItemButtonEdit6.AutoHeight = false;
            this.repositoryItemButtonEdit6.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit6.Name = "repositoryItemButtonEdit6";
            // 
            // barEditItem7
            // 
            this.barEditItem7.Caption = "barEditItem7";
            this.barEditItem7.Edit = this.repositoryItemButtonEdit7;
            this.barEditItem7.Id = 99;
            this.barEditItem7.Name = "barEditItem7";
            // 
            // repositoryItemButtonEdit7
            // 
            this.repositoryItemButtonEdit7.AutoHeight = false;
            this.repositoryItemButtonEdit7.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit7.Name = "repositoryItemButtonEdit7";
            // 
            // barEditItem8
            // 
            this.barEditItem8.Caption = "barEditItem8";
            this.barEditItem8.Edit = this.repositoryItemButtonEdit8;
            this.barEditItem8.Id = 100;
            this.barEditItem8.Name = "barEditItem8";
            // 
            // repositoryItemButtonEdit8
            // 
            this.repositoryItemButtonEdit8.AutoHeight = false;
            this.repositoryItemButtonEdit8.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit8.Name = "repositoryItemButtonEdit8";
            // 
            // barEditItem9
            // 
            this.barEditItem9.Caption = "barEditItem9";
            this.barEditItem9.Edit = this.repositoryItemButtonEdit9;
            this.barEditItem9.Id = 101;
            this.barEditItem9.Name = "barEditItem9";
            // 
            // repositoryItemButtonEdit9
            // 
            this.repositoryItemButtonEdit9.AutoHeight = false;
            this.repositoryItemButtonEdit9.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit9.Name = "repositoryItemButtonEdit9";
            // 
            // barEditItem10
            // 
            this.barEditItem10.Caption = "barEditItem10";
            this.barEditItem10.Edit = this.repositoryItemButtonEdit10;
            this.barEditItem10.Id = 102;
            this.barEditItem10.Name = "barEditItem10";
            // 
            // repositoryItemButtonEdit10
            // 
            this.repositoryItemButtonEdit10.AutoHeight = false;
            this.repositoryItemButtonEdit10.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit10.Name = "repositoryItemButtonEdit10";
            // 
            // barEditItem11
            // 
            this.barEditItem11.Caption = "barEditItem11";
            this.barEditItem11.Edit = this.repositoryItemButtonEdit11;
            this.barEditItem11.Id = 103;
            this.barEditItem11.Name = "barEditItem11";
            // 
            // repositoryItemButtonEdit11
            // 
            this.repositoryItemButtonEdit11.AutoHeight = false;
            this.repositoryItemButtonEdit11.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit11.Name = "repositoryItemButtonEdit11";
            // 
            // barEditItem12
            // 
            this.barEditItem12.Caption = "barEditItem12";
            this.barEditItem12.Edit = this.repositoryItemButtonEdit12;
            this.barEditItem12.Id = 104;
            this.barEditItem12.Name = "barEditItem12";
            // 
            // repositoryItemButtonEdit12
            // 
            this.repositoryItemButtonEdit12.AutoHeight = false;
            this.repositoryItemButtonEdit12.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit12.Name = "repositoryItemButtonEdit12";
            // 
            // barEditItem13
            // 
            this.barEditItem13.Caption = "barEditItem13";
            this.barEditItem13.Edit = this.repositoryItemButtonEdit13;
            this.barEditItem13.Id = 105;
            this.barEditItem13.Name = "barEditItem13";
            // 
            // repositoryItemButtonEdit13
            // 
            this.repositoryItemButtonEdit13.AutoHeight = false;
            this.repositoryItemButtonEdit13.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit13.Name = "repositoryItemButtonEdit13";
            // 
            // barEditItem14
            // 
            this.barEditItem14.Caption = "barEditItem14";
            this.barEditItem14.Edit = this.repositoryItemButtonEdit14;
            this.barEditItem14.Id = 106;
            this.barEditItem14.Name = "barEditItem14";
            // 
            // repositoryItemButtonEdit14
            // 
            this.repositoryItemButtonEdit14.AutoHeight = false;
            this.repositoryItemButtonEdit14.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit14.Name = "repositoryItemButtonEdit14";
            // 
            // barEditItem15
            // 
            this.barEditItem15.Caption = "barEditItem15";
            this.barEditItem15.Edit = this.repositoryItemButtonEdit15;
            this.barEditItem15.Id = 107;
            this.barEditItem15.Name = "barEditItem15";
            // 
            // repositoryItemButtonEdit15
            // 
            this.repositoryItemButtonEdit15.AutoHeight = false;
            this.repositoryItemButtonEdit15.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit15.Name = "repositoryItemButtonEdit15";
            // 
            // barEditItem16
            // 
            this.barEditItem16.Caption = "barEditItem16";
            this.barEditItem16.Edit = this.repositoryItemButtonEdit16;
            this.barEditItem16.Id = 108;
            this.barEditItem16.Name = "barEditItem16";
            // 
            // repositoryItemButtonEdit16
            // 
            this.repositoryItemButtonEdit16.AutoHeight = false;
            this.repositoryItemButtonEdit16.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit16.Name = "repositoryItemButtonEdit16";
            // 
            // barEditItem17
            // 
            this.barEditItem17.Caption = "barEditItem17";
            this.barEditItem17.Edit = this.repositoryItemButtonEdit17;
            this.barEditItem17.Id = 109;
            this.barEditItem17.Name = "barEditItem17";
            // 
            // repositoryItemButtonEdit17
            // 
            this.repositoryItemButtonEdit17.AutoHeight = false;
            this.repositoryItemButtonEdit17.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit17.Name = "repositoryItemButtonEdit17";
            // 
            // barEditItem18
            // 
            this.barEditItem18.Caption = "barEditItem18";
            this.barEditItem18.Edit = this.repositoryItemButtonEdit18;
            this.barEditItem18.Id = 110;
            this.barEditItem18.Name = "barEditItem18";
            // 
            // repositoryItemButtonEdit18
            // 
            this.repositoryItemButtonEdit18.AutoHeight = false;
            this.repositoryItemButtonEdit18.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit18.Name = "repositoryItemButtonEdit18";
            // 
            // barEditItem19
            // 
            this.barEditItem19.Caption = "barEditItem19";
            this.barEditItem19.Edit = this.repositoryItemButtonEdit19;
            this.barEditItem19.Id = 111;
            this.barEditItem19.Name = "barEditItem19";
            // 
            // repositoryItemButtonEdit19
            // 
            this.repositoryItemButtonEdit19.AutoHeight = false;
            this.repositoryItemButtonEdit19.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit19.Name = "repositoryItemButtonEdit19";
            // 
            // barEditItem20
            // 
            this.barEditItem20.Caption = "barEditItem20";
            this.barEditItem20.Edit = this.repositoryItemButtonEdit20;
            this.barEditItem20.Id = 112;
            this.barEditItem20.Name = "barEditItem20";
            // 
            // repositoryItemButtonEdit20
            // 
            this.repositoryItemButtonEdit20.AutoHeight = false;
            this.repositoryItemButtonEdit20.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit20.Name = "repositoryItemButtonEdit20";
            // 
            // barEditItem21
            // 
            this.barEditItem21.Caption = "barEditItem21";
            this.barEditItem21.Edit = this.repositoryItemButtonEdit21;
            this.barEditItem21.Id = 113;
            this.barEditItem21.Name = "barEditItem21";
            // 
            // repositoryItemButtonEdit21
            // 
            this.repositoryItemButtonEdit21.AutoHeight = false;
            this.repositoryItemButtonEdit21.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit21.Name = "repositoryItemButtonEdit21";
            // 
            // barEditItem_UserForMovaghat
            // 
            this.barEditItem_UserForMovaghat.Caption = "نام کاربر";
            this.barEditItem_UserForMovaghat.Edit = this.repositoryItemLookUpEdit1;
            this.barEditItem_UserForMovaghat.EditWidth = 120;
            this.barEditItem_UserForMovaghat.Id = 114;
            this.barEditItem_UserForMovaghat.Name = "barEditItem_UserForMovaghat";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemLookUpEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit1.AppearanceDropDown.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemLookUpEdit1.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "[مقدار ویرایشی تهی است]";
            // 
            // barButtonItem_RefreshMovhaghat
            // 
            this.barButtonItem_RefreshMovhaghat.Caption = "نوسازی";
            this.barButtonItem_RefreshMovhaghat.Id = 115;
            this.barButtonItem_RefreshMovhaghat.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_RefreshMovhaghat.ImageOptions.Image")));
            this.barButtonItem_RefreshMovhaghat.Name = "barButtonItem_RefreshMovhaghat";
            // 
            // barButtonItem_ZakhirehFori
            // 
            this.barButtonItem_ZakhirehFori.Caption = "ذخیره فوری";
            this.barButtonItem_ZakhirehFori.Id = 116;
            this.barButtonItem_ZakhirehFori.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonItem_ZakhirehFori.ImageOptions.Image")));
            this.barButtonItem_ZakhirehFori.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.barButtonItem_ZakhirehFori.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_ZakhirehFori.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(global::System.Windows.Forms.Keys.F11);
            this.barButtonItem_ZakhirehFori.Name = "barButtonItem_ZakhirehFori";
            this.barButtonItem_ZakhirehFori.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem8.Appearance.Image = ((global::System.Drawing.Image)(resources.GetObject("resource.Image4")));
            toolTipTitleItem8.Appearance.Options.UseImage = true;
            toolTipTitleItem8.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("resource.Image5")));
            toolTipTitleItem8.Text = "F11";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "ذخیره فوری فاکتور";
            toolTipTitleItem9.LeftIndent = 6;
            toolTipTitleItem9.Text = "با زدن این دکمه ، فاکتور ثبت شده ، به تعدادی که در تنظیمات چاپ فاکتور ، مشخص نموده اید ، چاپ میشود . .";
            superToolTip10.Items.Add(toolTipTitleItem8);
            superToolTip10.Items.Add(toolTipItem10);
            superToolTip10.Items.Add(toolTipSeparatorItem4);
            superToolTip10.Items.Add(toolTipTitleItem9);
            this.barButtonItem_ZakhirehFori.SuperTip = superToolTip10;
            // 
            // toolTipController_MenuButtons
            // 
            this.toolTipController_MenuButtons.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.toolTipController_MenuButtons.Appearance.Options.UseFont = true;
            this.toolTipController_MenuButtons.AppearanceTitle.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.toolTipController_MenuButtons.AppearanceTitle.Options.UseFont = true;
            // 
            // stiReport_Ghabz
            // 
            this.stiReport_Ghabz.CookieContainer = null;
            this.stiReport_Ghabz.EngineVersion = global::Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_Ghabz.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_Ghabz.NumberOfPass = global::Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_Ghabz.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_Ghabz.ReportAlias = "Report";
            this.stiReport_Ghabz.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_Ghabz.ReportGuid = "6a5fab77b2c940058b803f2525cd946b";
            this.stiReport_Ghabz.ReportName = "Report";
            this.stiReport_Ghabz.ReportSource = ((string)(resources.GetObject("stiReport_Ghabz.ReportSource")));
            this.stiReport_Ghabz.ReportUnit = global::Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_Ghabz.ScriptLanguage = global::Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_Ghabz.StoreImagesInResources = true;
            this.stiReport_Ghabz.UseProgressInThread = false;
            // 
            // ghabz_DataSet1
            // 
            this.ghabz_DataSet1.DataSetName = "جدول اطلاعات قبض";
            this.ghabz_DataSet1.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.ghabz_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات قبض";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new global::System.Windows.Forms.Padding(2);
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            this.gridControl1.Location = new global::System.Drawing.Point(0, 47);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new global::System.Windows.Forms.Padding(2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new global::System.Drawing.Size(1012, 344);
            this.gridControl1.TabIndex = 14;
            this.gridControl1.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedCell.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.GroupButton.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.GroupButton.Options.UseFont = true;
            this.gridView1.Appearance.GroupFooter.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView1.Appearance.GroupRow.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.GroupRow.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView1.DetailHeight = 284;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.GroupFooterShowMode = global::DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.NewItemRowPosition = global::DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowButtonMode = global::DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.gridView1.RowHeight = 32;
            this.gridView1.CustomDrawRowIndicator += new global::DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomDrawFooterCell += new global::DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.PopupMenuShowing += new global::DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.ShownEditor += new global::System.EventHandler(this.gridView1_ShownEditor);
            this.gridView1.FocusedColumnChanged += new global::DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView1_FocusedColumnChanged);
            this.gridView1.ValidateRow += new global::DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            this.gridView1.CustomColumnDisplayText += new global::DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // popupContainerControl_ProductCode
            // 
            this.popupContainerControl_ProductCode.Controls.Add(this.gridControl_PopupContainerEdit_ProductCode);
            this.popupContainerControl_ProductCode.Controls.Add(this.panelControl2);
            this.popupContainerControl_ProductCode.Controls.Add(this.panelControl1);
            this.popupContainerControl_ProductCode.Location = new global::System.Drawing.Point(33, 82);
            this.popupContainerControl_ProductCode.Name = "popupContainerControl_ProductCode";
            this.popupContainerControl_ProductCode.Size = new global::System.Drawing.Size(606, 276);
            this.popupContainerControl_ProductCode.TabIndex = 41;
            this.popupContainerControl_ProductCode.Resize += new global::System.EventHandler(this.popupContainerControl_ProductCode_Resize);
            // 
            // gridControl_PopupContainerEdit_ProductCode
            // 
            this.gridControl_PopupContainerEdit_ProductCode.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gridControl_PopupContainerEdit_ProductCode.EmbeddedNavigator.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_PopupContainerEdit_ProductCode.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            this.gridControl_PopupContainerEdit_ProductCode.Location = new global::System.Drawing.Point(0, 62);
            this.gridControl_PopupContainerEdit_ProductCode.MainView = this.gridView_PopupContainerEdit_ProductCode;
            this.gridControl_PopupContainerEdit_ProductCode.MenuManager = this.barManager1;
            this.gridControl_PopupContainerEdit_ProductCode.Name = "gridControl_PopupContainerEdit_ProductCode";
            this.gridControl_PopupContainerEdit_ProductCode.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.gridControl_PopupContainerEdit_ProductCode.Size = new global::System.Drawing.Size(606, 164);
            this.gridControl_PopupContainerEdit_ProductCode.TabIndex = 1;
            this.gridControl_PopupContainerEdit_ProductCode.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_PopupContainerEdit_ProductCode});
            this.gridControl_PopupContainerEdit_ProductCode.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.gridControl_PopupContainerEdit_ProductCode_KeyDown);
            // 
            // gridView_PopupContainerEdit_ProductCode
            // 
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ColumnFilterButton.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.CustomizationFormHint.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.DetailTip.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.DetailTip.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterCloseButton.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterPanel.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedCell.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FooterPanel.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupButton.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupButton.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupFooter.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupPanel.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupRow.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupRow.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HideSelectionRow.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.Row.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.RowSeparator.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ViewCaption.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.GridControl = this.gridControl_PopupContainerEdit_ProductCode;
            this.gridView_PopupContainerEdit_ProductCode.Name = "gridView_PopupContainerEdit_ProductCode";
            this.gridView_PopupContainerEdit_ProductCode.OptionsBehavior.Editable = false;
            this.gridView_PopupContainerEdit_ProductCode.OptionsBehavior.ReadOnly = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsCustomization.AllowRowSizing = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            this.gridView_PopupContainerEdit_ProductCode.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsLayout.StoreAppearance = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintDetails = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintFilterInfo = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintPreview = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.GroupFooterShowMode = global::DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.RowAutoHeight = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowFooter = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupedColumns = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupPanel = false;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowPreviewRowLines = global::DevExpress.Utils.DefaultBoolean.False;
            this.gridView_PopupContainerEdit_ProductCode.RowHeight = 30;
            this.gridView_PopupContainerEdit_ProductCode.CustomDrawRowIndicator += new global::DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator);
            this.gridView_PopupContainerEdit_ProductCode.CustomColumnDisplayText += new global::DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText);
            this.gridView_PopupContainerEdit_ProductCode.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.gridView_PopupContainerEdit_ProductCode_KeyDown);
            this.gridView_PopupContainerEdit_ProductCode.DoubleClick += new global::System.EventHandler(this.gridView_PopupContainerEdit_ProductCode_DoubleClick);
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
            this.panelControl2.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new global::System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new global::System.Drawing.Size(606, 62);
            this.panelControl2.TabIndex = 15;
            // 
            // radioGroup_InnerSearchTypeInPartialName
            // 
            this.radioGroup_InnerSearchTypeInPartialName.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.radioGroup_InnerSearchTypeInPartialName.Location = new global::System.Drawing.Point(77, 32);
            this.radioGroup_InnerSearchTypeInPartialName.MenuManager = this.barManager1;
            this.radioGroup_InnerSearchTypeInPartialName.Name = "radioGroup_InnerSearchTypeInPartialName";
            this.radioGroup_InnerSearchTypeInPartialName.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_InnerSearchTypeInPartialName.Properties.Columns = 2;
            this.radioGroup_InnerSearchTypeInPartialName.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem(null, "AND"),
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem(null, "OR")});
            this.radioGroup_InnerSearchTypeInPartialName.Size = new global::System.Drawing.Size(126, 26);
            toolTipTitleItem10.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("resource.Image6")));
            toolTipTitleItem10.Text = "نکته :";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "اگر میخواهید تمام کلمات با هم باشند گزینه AND را انتخاب نمایید\r\nو در غیر اینصورت گزینه OR را انتخاب نمایید .";
            toolTipTitleItem11.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("resource.Image7")));
            toolTipTitleItem11.LeftIndent = 6;
            toolTipTitleItem11.Text = "راهنمایی";
            superToolTip12.Items.Add(toolTipTitleItem10);
            superToolTip12.Items.Add(toolTipItem13);
            superToolTip12.Items.Add(toolTipSeparatorItem5);
            superToolTip12.Items.Add(toolTipTitleItem11);
            this.radioGroup_InnerSearchTypeInPartialName.SuperTip = superToolTip12;
            this.radioGroup_InnerSearchTypeInPartialName.TabIndex = 29;
            this.radioGroup_InnerSearchTypeInPartialName.SelectedIndexChanged += new global::System.EventHandler(this.radioGroup_InnerSearchTypeInPartialName_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new global::System.Drawing.Point(223, 17);
            this.labelControl2.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new global::System.Drawing.Size(32, 13);
            this.labelControl2.TabIndex = 28;
            this.labelControl2.Text = "Ctrl+C";
            this.labelControl2.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new global::System.Drawing.Point(223, 41);
            this.labelControl1.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new global::System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 27;
            this.labelControl1.Text = "Ctrl+N";
            this.labelControl1.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // textEdit_ProductCodeInpopupContainerControlProductName
            // 
            this.textEdit_ProductCodeInpopupContainerControlProductName.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_ProductCodeInpopupContainerControlProductName.Location = new global::System.Drawing.Point(261, 38);
            this.textEdit_ProductCodeInpopupContainerControlProductName.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductCodeInpopupContainerControlProductName.Name = "textEdit_ProductCodeInpopupContainerControlProductName";
            this.textEdit_ProductCodeInpopupContainerControlProductName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductCodeInpopupContainerControlProductName.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_ProductCodeInpopupContainerControlProductName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductCodeInpopupContainerControlProductName.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductCodeInpopupContainerControlProductName.Size = new global::System.Drawing.Size(209, 20);
            this.textEdit_ProductCodeInpopupContainerControlProductName.TabIndex = 25;
            this.textEdit_ProductCodeInpopupContainerControlProductName.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.textEdit_ProductCodeInpopupContainerControlProductName_KeyDown);
            // 
            // labelControl_ProductCodeInpopupContainerControlProductName
            // 
            this.labelControl_ProductCodeInpopupContainerControlProductName.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ProductCodeInpopupContainerControlProductName.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_ProductCodeInpopupContainerControlProductName.Appearance.Options.UseFont = true;
            this.labelControl_ProductCodeInpopupContainerControlProductName.Location = new global::System.Drawing.Point(476, 41);
            this.labelControl_ProductCodeInpopupContainerControlProductName.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductCodeInpopupContainerControlProductName.Name = "labelControl_ProductCodeInpopupContainerControlProductName";
            this.labelControl_ProductCodeInpopupContainerControlProductName.Size = new global::System.Drawing.Size(90, 13);
            this.labelControl_ProductCodeInpopupContainerControlProductName.TabIndex = 26;
            this.labelControl_ProductCodeInpopupContainerControlProductName.Text = "قسمتی از نام کالا :";
            this.labelControl_ProductCodeInpopupContainerControlProductName.ToolTip = "قابلیت جستجوی چند کلمه ای وجود دارد";
            this.labelControl_ProductCodeInpopupContainerControlProductName.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // textEdit_ProductCodeInpopupContainerControlProductCode
            // 
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Location = new global::System.Drawing.Point(261, 14);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Name = "textEdit_ProductCodeInpopupContainerControlProductCode";
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Size = new global::System.Drawing.Size(209, 20);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.TabIndex = 0;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown);
            // 
            // labelControl_ProductCodeInpopupContainerControlProductCode
            // 
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Options.UseFont = true;
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Location = new global::System.Drawing.Point(476, 17);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Name = "labelControl_ProductCodeInpopupContainerControlProductCode";
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Size = new global::System.Drawing.Size(88, 13);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.TabIndex = 12;
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_PopupContainerEdit_ProductCode_Taeed);
            this.panelControl1.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new global::System.Drawing.Point(0, 226);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new global::System.Drawing.Size(606, 50);
            this.panelControl1.TabIndex = 14;
            // 
            // simpleButton_PopupContainerEdit_ProductCode_Taeed
            // 
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image")));
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Location = new global::System.Drawing.Point(5, 7);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Margin = new global::System.Windows.Forms.Padding(3, 5, 3, 5);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Name = "simpleButton_PopupContainerEdit_ProductCode_Taeed";
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Size = new global::System.Drawing.Size(145, 39);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.TabIndex = 2;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Text = "تایید  F3";
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Click += new global::System.EventHandler(this.simpleButton_PopupContainerEdit_ProductCode_Taeed_Click);
            // 
            // alertControl_Message
            // 
            this.alertControl_Message.AppearanceCaption.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.alertControl_Message.AppearanceCaption.Options.UseFont = true;
            this.alertControl_Message.AppearanceCaption.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceCaption.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.alertControl_Message.AppearanceText.Font = new global::System.Drawing.Font("Tahoma", 9F);
            this.alertControl_Message.AppearanceText.Options.UseFont = true;
            this.alertControl_Message.AppearanceText.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceText.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            this.alertControl_Message.AppearanceText.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.alertControl_Message.AutoHeight = true;
            this.alertControl_Message.FormShowingEffect = global::DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideVertical;
            // 
            // GhabzForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(1032, 529);
            this.Controls.Add(this.popupContainerControl_ProductCode);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl_BottomInvoice);
            this.Controls.Add(this.hideContainerRight);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "GhabzForm";
            this.Text = "GhabzForm";
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.GhabzForm_FormClosing);
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.GhabzForm_FormClosed);
            this.Load += new global::System.EventHandler(this.GhabzForm_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.hideContainerRight, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.panelControl_BottomInvoice, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Controls.SetChildIndex(this.popupContainerControl_ProductCode, 0);
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl_BottomInvoice)).EndInit();
            this.panelControl_BottomInvoice.ResumeLayout(false);
            this.panelControl_BottomInvoice.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceDescription.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.hideContainerRight.ResumeLayout(false);
            this.dockPanel_ProductMenu.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerControl_ProductMenu)).EndInit();
            this.splitContainerControl_ProductMenu.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Category)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Sarbarg)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.popupMenu_PrinterSetting)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_LastSpeedInvoiceNumber)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_CustomInvoice)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit6)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit7)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit8)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit9)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit10)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit11)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit12)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit13)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit14)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit15)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit16)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit17)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit18)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit19)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit20)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit21)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ghabz_DataSet1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.popupContainerControl_ProductCode)).EndInit();
            this.popupContainerControl_ProductCode.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.gridControl_PopupContainerEdit_ProductCode)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView_PopupContainerEdit_ProductCode)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.radioGroup_InnerSearchTypeInPartialName.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductName.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
