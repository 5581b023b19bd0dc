using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceRForm : MySimpleBasedSizableForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ParsianTimer = new System.Windows.Forms.Timer();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.b = new SimpleButton();
            this.b.Visible = false;
            this.barButtonItem11 = new BarButtonItem();
            this.barButtonItem13 = new BarButtonItem();
            this.barButtonItem3 = new BarButtonItem();
            this.barButtonItem4 = new BarButtonItem();
            this.barButtonItem7 = new BarButtonItem();
            this.barButtonItem8 = new BarButtonItem();
            this.barButtonItem9 = new BarButtonItem();
            this.barButtonItem_Adjustment = new BarButtonItem();
            this.barButtonItem_CallerIdReport = new BarButtonItem();
            this.barButtonItem_ConvertAndroidInvoiceToInvoice = new BarButtonItem();
            this.barButtonItem_EstalamFromBranch = new BarButtonItem();
            this.barButtonItem_GardeshMazadKasriItem = new BarButtonItem();
            this.barButtonItem_GetInvoiceItemFromProductOrder = new BarButtonItem();
            this.barButtonItem_GetProductCodeFromInvoiceTextFile = new BarButtonItem();
            this.barButtonItem_GetProductListFromExcellFile = new BarButtonItem();
            this.barButtonItem_Kitchen = new BarButtonItem();
            this.barButtonItem_LoadFromSefareshChap = new BarButtonItem();
            this.barButtonItem_LoadInvoice = new BarButtonItem();
            this.barButtonItem_PrintSetting = new BarButtonItem();
            this.barButtonItem_RePrintInvoice = new BarButtonItem();
            this.barButtonItem_RefreshMovhaghat = new BarButtonItem();
            this.barButtonItem_RestLocation = new BarButtonItem();
            this.barButtonItem_SelectVaseteh = new BarButtonItem();
            this.barButtonItem_ZakhirehFori = new BarButtonItem();
            this.barButtonItem_ZakhirehForiNoPrint = new BarButtonItem();
            this.barEditItem1 = new BarEditItem();
            this.barEditItem10 = new BarEditItem();
            this.barEditItem11 = new BarEditItem();
            this.barEditItem12 = new BarEditItem();
            this.barEditItem13 = new BarEditItem();
            this.barEditItem14 = new BarEditItem();
            this.barEditItem15 = new BarEditItem();
            this.barEditItem16 = new BarEditItem();
            this.barEditItem17 = new BarEditItem();
            this.barEditItem18 = new BarEditItem();
            this.barEditItem19 = new BarEditItem();
            this.barEditItem2 = new BarEditItem();
            this.barEditItem20 = new BarEditItem();
            this.barEditItem21 = new BarEditItem();
            this.barEditItem3 = new BarEditItem();
            this.barEditItem4 = new BarEditItem();
            this.barEditItem5 = new BarEditItem();
            this.barEditItem6 = new BarEditItem();
            this.barEditItem7 = new BarEditItem();
            this.barEditItem8 = new BarEditItem();
            this.barEditItem9 = new BarEditItem();
            this.barEditItem_UserForMovaghat = new BarEditItem();
            this.barHeaderItem1 = new BarHeaderItem();
            this.barStaticItem_Today = new BarStaticItem();
            this.barStaticItem_UserName = new BarStaticItem();
            this.barSubItem_Report = new BarSubItem();
            this.barToggleSwitchItem1 = new BarToggleSwitchItem();
            this.bar_Common = new Bar();
            this.bar_Save = new Bar();
            this.bar_Setting = new Bar();
            this.checkEdit_UseBon = new CheckEdit();
            this.checkEdit_UseBon.Visible = false;
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanel_Mali = new DevExpress.XtraBars.Docking.DockPanel();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.labelControl_RFID = new LabelControl();
            this.labelControl_RFID.Visible = false;
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Bon = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_PardakhteBon = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_UseBon = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl_Mali = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEdit_CartBank = new LookUpEdit();
            this.lookUpEdit_CartBank.Visible = false;
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit10 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit11 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit12 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit13 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit14 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit15 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit16 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit17 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit18 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit19 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit20 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit21 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit3 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit4 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit5 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit6 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit7 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit8 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit9 = new RepositoryItemButtonEdit();
            this.repositoryItemGridLookUpEdit_Product_AnbarId = new RepositoryItemGridLookUpEdit();
            this.repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_AnbarName = new RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_Price = new RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit_UOMName = new RepositoryItemLookUpEdit();
            this.repositoryItemPopupContainerEdit_ProductCode = new RepositoryItemPopupContainerEdit();
            this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Avarez = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit_DiscountPercent = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit_DiscountValue = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Few = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Maliat = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Price = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductCode = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit_ProductFanniCode = new RepositoryItemTextEdit();
            this.repositoryItemTimeEdit1 = new RepositoryItemTimeEdit();
            this.simpleButton1 = new SimpleButton();
            this.simpleButton1.Visible = false;
            this.simpleButton_Calculatore = new SimpleButton();
            this.simpleButton_Calculatore.Visible = false;
            this.simpleButton_DellAllRow = new SimpleButton();
            this.simpleButton_DellAllRow.Visible = false;
            this.simpleButton_DellOneRow = new SimpleButton();
            this.simpleButton_DellOneRow.Visible = false;
            this.simpleButton_EnteghalToCart = new SimpleButton();
            this.simpleButton_EnteghalToCart.Visible = false;
            this.simpleButton_EnteghalToNaghd = new SimpleButton();
            this.simpleButton_EnteghalToNaghd.Visible = false;
            this.simpleButton_EnteghalVajheNesiyeh = new SimpleButton();
            this.simpleButton_EnteghalVajheNesiyeh.Visible = false;
            this.simpleButton_EnteghlVajhBon = new SimpleButton();
            this.simpleButton_EnteghlVajhBon.Visible = false;
            this.simpleButton_LessFewChange = new SimpleButton();
            this.simpleButton_LessFewChange.Visible = false;
            this.simpleButton_MandehToCart = new SimpleButton();
            this.simpleButton_MandehToCart.Visible = false;
            this.simpleButton_MandehToNaghd = new SimpleButton();
            this.simpleButton_MandehToNaghd.Visible = false;
            this.simpleButton_MandehToNesiyeh = new SimpleButton();
            this.simpleButton_MandehToNesiyeh.Visible = false;
            this.simpleButton_NahveyeLandevan = new SimpleButton();
            this.simpleButton_NahveyeLandevan.Visible = false;
            this.simpleButton_PlusFewChange = new SimpleButton();
            this.simpleButton_PlusFewChange.Visible = false;
            this.simpleButton_SendToPos = new SimpleButton();
            this.simpleButton_SendToPos.Visible = false;
            this.simpleButton_ZakhirehFori = new SimpleButton();
            this.simpleButton_ZakhirehFori.Visible = false;
            this.simpleButton_ZakhirehForiNoPrint = new SimpleButton();
            this.simpleButton_ZakhirehForiNoPrint.Visible = false;
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.stiReportDataSource10 = new Stimulsoft.Report.Design.StiReportDataSource("", null);
            this.stiReportDataSource11 = new Stimulsoft.Report.Design.StiReportDataSource("", null);
            this.stiReportDataSource12 = new Stimulsoft.Report.Design.StiReportDataSource("", null);
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("", null);
            this.stiReportDataSource4 = new Stimulsoft.Report.Design.StiReportDataSource("", null);
            this.stiReportDataSource5 = new Stimulsoft.Report.Design.StiReportDataSource("", null);
            this.stiReportDataSource6 = new Stimulsoft.Report.Design.StiReportDataSource("", null);
            this.stiReportDataSource7 = new Stimulsoft.Report.Design.StiReportDataSource("", null);
            this.stiReportDataSource8 = new Stimulsoft.Report.Design.StiReportDataSource("", null);
            this.stiReportDataSource9 = new Stimulsoft.Report.Design.StiReportDataSource("", null);
            this.stiReport_BarcodeLablePrint = new StiReport();
            this.stiReport_ForFishPrinting = new StiReport();
            this.stiReport_Ghabz = new StiReport();
            this.stiReport_KitchenJustPrintInvoiceNumber = new StiReport();
            this.stiReport_PrintEachRowOfInvoice = new StiReport();
            this.stiReport_PrintForBack = new StiReport();
            this.stiReport_PrintForKitchen = new StiReport();
            this.stiReport_SpeedInvoiceD = new StiReport();
            this.stiReport_kitchenEdited = new StiReport();
            this.textEdit10 = new TextEdit();
            this.textEdit10.Visible = false;
            this.textEdit_Afzoodeh = new TextEdit();
            this.textEdit_Afzoodeh.EditValue = "0";
            this.textEdit_Afzoodeh.Visible = false;
            this.textEdit_AfzoodehDarsad = new TextEdit();
            this.textEdit_AfzoodehDarsad.EditValue = "0";
            this.textEdit_AfzoodehDarsad.Visible = false;
            this.textEdit_Bon = new TextEdit();
            this.textEdit_Bon.EditValue = "0";
            this.textEdit_Bon.Visible = false;
            this.textEdit_Discount = new TextEdit();
            this.textEdit_Discount.EditValue = "0";
            this.textEdit_Discount.Visible = false;
            this.textEdit_DiscountDarsad = new TextEdit();
            this.textEdit_DiscountDarsad.EditValue = "0";
            this.textEdit_DiscountDarsad.Visible = false;
            this.textEdit_GerdShodeh = new TextEdit();
            this.textEdit_GerdShodeh.EditValue = "0";
            this.textEdit_GerdShodeh.Visible = false;
            this.textEdit_GhabelePardakht = new TextEdit();
            this.textEdit_GhabelePardakht.EditValue = "0";
            this.textEdit_GhabelePardakht.Visible = false;
            this.textEdit_Naghd = new TextEdit();
            this.textEdit_Naghd.EditValue = "0";
            this.textEdit_Naghd.Visible = false;
            this.textEdit_Nesiyeh = new TextEdit();
            this.textEdit_Nesiyeh.EditValue = "0";
            this.textEdit_Nesiyeh.Visible = false;
            this.textEdit_Pos = new TextEdit();
            this.textEdit_Pos.EditValue = "0";
            this.textEdit_Pos.Visible = false;
            this.textEdit_RFID = new TextEdit();
            this.textEdit_RFID.Visible = false;
            this.textEdit_RFIDMessage = new TextEdit();
            this.textEdit_RFIDMessage.Visible = false;
            this.textEdit_Service = new TextEdit();
            this.textEdit_Service.EditValue = "0";
            this.textEdit_Service.Visible = false;
            this.textEdit_ServiceDarsad = new TextEdit();
            this.textEdit_ServiceDarsad.EditValue = "0";
            this.textEdit_ServiceDarsad.Visible = false;
            this.textEdit_TotalPrice = new TextEdit();
            this.textEdit_TotalPrice.EditValue = "0";
            this.textEdit_TotalPrice.Visible = false;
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
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.textEdit_InvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_InvoiceNumber = new DevExpress.XtraEditors.LabelControl();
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
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.serialPort2 = new System.IO.Ports.SerialPort(this.components);
            this.alertControl_Message = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.splitContainerControl_ProductMenu = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl_Category = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabControl_Sarbarg = new DevExpress.XtraTab.XtraTabControl();
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight});
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel_TopInvoice});
            this.hideContainerRight.Controls.Add(this.dockPanel_ProductMenu);
            this.hideContainerRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockPanel_ProductMenu.Controls.Add(this.dockPanel2_Container);
            this.dockPanel_ProductMenu.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            this.dockPanel2_Container.Controls.Add(this.splitContainerControl_ProductMenu);
            this.dockPanel_TopInvoice.Controls.Add(this.dockPanel1_Container);
            this.dockPanel_TopInvoice.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1_Container.Controls.Add(this.checkEdit_PersoneliFood);
            this.dockPanel1_Container.Controls.Add(this.checkEdit_Peik);
            this.dockPanel1_Container.Controls.Add(this.lookUpEdit_Peik);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_Peik);
            this.dockPanel1_Container.Controls.Add(this.checkEdit_BiroonBar);
            this.dockPanel1_Container.Controls.Add(this.labelControl_Shift);
            this.dockPanel1_Container.Controls.Add(this.lookUpEdit_Shift);
            this.dockPanel1_Container.Controls.Add(this.labelControl_InvoiceNumber);
            this.dockPanel1_Container.Controls.Add(this.textEdit_InvoiceNumber);
            this.dockPanel1_Container.Controls.Add(this.labelControl_CustomerMandeh);
            this.dockPanel1_Container.Controls.Add(this.textEdit_CustomerMandeh);
            this.dockPanel1_Container.Controls.Add(this.labelControl_CustomerMandehTashkhis);
            this.dockPanel1_Container.Controls.Add(this.labelControl_InvoiceDate);
            this.dockPanel1_Container.Controls.Add(this.dateEdit_InvoiceDate);
            this.dockPanel1_Container.Controls.Add(this.labelControl_CustomerCode);
            this.dockPanel1_Container.Controls.Add(this.textEdit_CustomerCode);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_CustomerCode);
            this.dockPanel1_Container.Controls.Add(this.labelControl_OfficeTel);
            this.dockPanel1_Container.Controls.Add(this.textEdit_OfficeTel);
            this.dockPanel1_Container.Controls.Add(this.labelControl_OfficeMobile);
            this.dockPanel1_Container.Controls.Add(this.textEdit_OfficeMobile);
            this.dockPanel1_Container.Controls.Add(this.labelControl_Address);
            this.dockPanel1_Container.Controls.Add(this.textEdit_Address);
            this.dockPanel1_Container.Controls.Add(this.labelControl_Customer);
            this.dockPanel1_Container.Controls.Add(this.lookUpEdit_Customer);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_Customer);
            this.lookUpEdit_Peik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Shift.MenuManager = this.barManager1;
            this.lookUpEdit_Shift.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            this.barButtonItem2});
            this.barManager1.StatusBar = this.bar1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1)});
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            this.barButtonItem_PreInvoiceToInvoice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.barSubItem_EstelamPrice.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceF),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceK),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceFCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceKCustomer)});
            this.barButtonItem_EstelamPriceF.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.barButtonItem_EstelamPriceK.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K));
            this.barButtonItem_EstelamPriceFCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.F))));
            this.barButtonItem_EstelamPriceKCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.K))));
            this.barButtonItem_SelectFromListMenu.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F5));
            this.barButtonItem_DelOneRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.barButtonItem_DelAllRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.barButtonItem_SoftwareSetting.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonItem_PrintBarcode.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.barButtonItem_ChangeSpecificationOfProduct.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonItem_Calculator.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H));
            this.barButtonItem_Kardex.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F3));
            this.barButtonItem_GetProductCodeFromTextFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q));
            this.barSubItem_ReplaceRow.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoFirstRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoLastRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoCustomRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoveUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoveDown)});
            this.barButtonItem_GotoFirstRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.A))));
            this.barButtonItem_GotoLastRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Z))));
            this.barButtonItem_GotoCustomRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.C))));
            this.barButtonItem_MoveUp.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up));
            this.barButtonItem_MoveDown.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down));
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem22),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem23),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem24),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem25)});
            this.barSubItem_ColumnValueChange.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_FewColChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PriceValueChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TakhfifPercentChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TakhfifValueChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeDarsadasiFewCol)});
            this.barButtonItem_FewColChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.F8))));
            this.barButtonItem_PriceValueChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.F9))));
            this.barButtonItem_TakhfifPercentChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.F10))));
            this.barButtonItem_TakhfifValueChange.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.F11))));
            this.barButtonItem_ChangeDarsadasiFewCol.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.F12))));
            this.barButtonItem_MoienOfCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
            this.barButtonItem_DelRowComment.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4));
            this.textEdit_InvoiceNumber.EditValue = "";
            this.textEdit_InvoiceNumber.Properties.MaxLength = 10;
            this.dateEdit_InvoiceDate.EditValue = null;
            this.dateEdit_InvoiceDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_InvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_InvoiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_InvoiceDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_InvoiceDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.textEdit_CustomerMandeh.EditValue = "0";
            this.textEdit_CustomerMandeh.Properties.MaxLength = 13;
            this.textEdit_CustomerMandeh.Properties.ReadOnly = true;
            this.textEdit_OfficeMobile.EditValue = "";
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.panelControl_BottomInvoice.Controls.Add(this.labelControl_InvoiceDescription);
            this.panelControl_BottomInvoice.Controls.Add(this.textEdit_InvoiceDescription);
            this.panelControl_BottomInvoice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textEdit_InvoiceDescription.Properties.MaxLength = 500;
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
            this.textEdit_CustomerCallerId.Properties.ReadOnly = true;
            this.groupControl_Invoice.Controls.Add(this.popupContainerControl_ProductCode);
            this.groupControl_Invoice.Controls.Add(this.gridControl1);
            this.groupControl_Invoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupContainerControl_ProductCode.Controls.Add(this.gridControl_PopupContainerEdit_ProductCode);
            this.popupContainerControl_ProductCode.Controls.Add(this.panelControl2);
            this.popupContainerControl_ProductCode.Controls.Add(this.panelControl1);
            this.popupContainerControl_ProductCode.Size = new System.Drawing.Size(597, 247);
            this.gridControl_PopupContainerEdit_ProductCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_PopupContainerEdit_ProductCode.MainView = this.gridView_PopupContainerEdit_ProductCode;
            this.gridControl_PopupContainerEdit_ProductCode.MenuManager = this.barManager1;
            this.gridControl_PopupContainerEdit_ProductCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_PopupContainerEdit_ProductCode});
            this.gridView_PopupContainerEdit_ProductCode.GridControl = this.gridControl_PopupContainerEdit_ProductCode;
            this.gridView_PopupContainerEdit_ProductCode.OptionsBehavior.Editable = false;
            this.gridView_PopupContainerEdit_ProductCode.OptionsBehavior.ReadOnly = true;
            this.panelControl2.Controls.Add(this.textEdit_ProductCodeInpopupContainerControlProductCode);
            this.panelControl2.Controls.Add(this.labelControl_ProductCodeInpopupContainerControlProductCode);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Size = new System.Drawing.Size(597, 52);
            this.panelControl1.Controls.Add(this.simpleButton_PopupContainerEdit_ProductCode_Taeed);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Size = new System.Drawing.Size(597, 50);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.hideContainerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PreInvoiceToInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_EstelamPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectFromListMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelOneRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelAllRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_ReplaceRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoienOfCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SoftwareSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintBarcode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Sabegheh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeSpecificationOfProduct),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DefineInOtherAnbar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Calculator),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Kardex),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelRowComment),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_ColumnValueChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GetProductCodeFromTextFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintBarcodeListi)});
            this.popupMenu1.Manager = this.barManager1;
            this.stiReportDataSource9.Name = "جداول فاکتور فروش";
            this.stiReportDataSource6.Name = "جداول رسید انبار فاکتور فروش";
            this.stiReportDataSource4.Name = "جداول رسید انبار فاکتور فروش";
            this.stiReportDataSource3.Name = "اطلاعات رسید";
            this.stiReportDataSource7.Name = "جدول اطلاعات فیش واسطه";
            this.stiReportDataSource8.Name = "جداول فاکتور فروش";
            this.splitContainerControl_ProductMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_ProductMenu.Panel1.Controls.Add(this.xtraTabControl_Category);
            this.splitContainerControl_ProductMenu.Panel2.Controls.Add(this.xtraTabControl_Sarbarg);
            this.xtraTabControl_Category.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_Sarbarg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.groupControl_Invoice);
            this.Controls.Add(this.panelControl_CallerId);
            this.Controls.Add(this.panelControl_BottomInvoice);
            this.Controls.Add(this.dockPanel_TopInvoice);
            this.Controls.Add(this.hideContainerRight);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.ClientSize = new System.Drawing.Size(1061, 648);
            this.Name = "InvoiceRForm";
            this.Controls.Add(this.b);
            this.barManager1.Items.Add(this.barButtonItem11);
            this.barManager1.Items.Add(this.barButtonItem13);
            this.barManager1.Items.Add(this.barButtonItem3);
            this.barManager1.Items.Add(this.barButtonItem4);
            this.barManager1.Items.Add(this.barButtonItem7);
            this.barManager1.Items.Add(this.barButtonItem8);
            this.barManager1.Items.Add(this.barButtonItem9);
            this.barManager1.Items.Add(this.barButtonItem_Adjustment);
            this.barManager1.Items.Add(this.barButtonItem_CallerIdReport);
            this.barManager1.Items.Add(this.barButtonItem_ConvertAndroidInvoiceToInvoice);
            this.barManager1.Items.Add(this.barButtonItem_EstalamFromBranch);
            this.barManager1.Items.Add(this.barButtonItem_GardeshMazadKasriItem);
            this.barManager1.Items.Add(this.barButtonItem_GetInvoiceItemFromProductOrder);
            this.barManager1.Items.Add(this.barButtonItem_GetProductCodeFromInvoiceTextFile);
            this.barManager1.Items.Add(this.barButtonItem_GetProductListFromExcellFile);
            this.barManager1.Items.Add(this.barButtonItem_Kitchen);
            this.barManager1.Items.Add(this.barButtonItem_LoadFromSefareshChap);
            this.barManager1.Items.Add(this.barButtonItem_LoadInvoice);
            this.barManager1.Items.Add(this.barButtonItem_PrintSetting);
            this.barManager1.Items.Add(this.barButtonItem_RePrintInvoice);
            this.barManager1.Items.Add(this.barButtonItem_RefreshMovhaghat);
            this.barManager1.Items.Add(this.barButtonItem_RestLocation);
            this.barManager1.Items.Add(this.barButtonItem_SelectVaseteh);
            this.barManager1.Items.Add(this.barButtonItem_ZakhirehFori);
            this.barManager1.Items.Add(this.barButtonItem_ZakhirehForiNoPrint);
            this.barManager1.Items.Add(this.barEditItem1);
            this.barManager1.Items.Add(this.barEditItem10);
            this.barManager1.Items.Add(this.barEditItem11);
            this.barManager1.Items.Add(this.barEditItem12);
            this.barManager1.Items.Add(this.barEditItem13);
            this.barManager1.Items.Add(this.barEditItem14);
            this.barManager1.Items.Add(this.barEditItem15);
            this.barManager1.Items.Add(this.barEditItem16);
            this.barManager1.Items.Add(this.barEditItem17);
            this.barManager1.Items.Add(this.barEditItem18);
            this.barManager1.Items.Add(this.barEditItem19);
            this.barManager1.Items.Add(this.barEditItem2);
            this.barManager1.Items.Add(this.barEditItem20);
            this.barManager1.Items.Add(this.barEditItem21);
            this.barManager1.Items.Add(this.barEditItem3);
            this.barManager1.Items.Add(this.barEditItem4);
            this.barManager1.Items.Add(this.barEditItem5);
            this.barManager1.Items.Add(this.barEditItem6);
            this.barManager1.Items.Add(this.barEditItem7);
            this.barManager1.Items.Add(this.barEditItem8);
            this.barManager1.Items.Add(this.barEditItem9);
            this.barManager1.Items.Add(this.barEditItem_UserForMovaghat);
            this.barManager1.Items.Add(this.barHeaderItem1);
            this.barManager1.Items.Add(this.barStaticItem_Today);
            this.barManager1.Items.Add(this.barStaticItem_UserName);
            this.barManager1.Items.Add(this.barSubItem_Report);
            this.barManager1.Items.Add(this.barToggleSwitchItem1);
            this.Controls.Add(this.checkEdit_UseBon);
            this.Controls.Add(this.labelControl_RFID);
            this.Controls.Add(this.layoutControl_Mali);
            this.Controls.Add(this.lookUpEdit_CartBank);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.simpleButton_Calculatore);
            this.Controls.Add(this.simpleButton_DellAllRow);
            this.Controls.Add(this.simpleButton_DellOneRow);
            this.Controls.Add(this.simpleButton_EnteghalToCart);
            this.Controls.Add(this.simpleButton_EnteghalToNaghd);
            this.Controls.Add(this.simpleButton_EnteghalVajheNesiyeh);
            this.Controls.Add(this.simpleButton_EnteghlVajhBon);
            this.Controls.Add(this.simpleButton_LessFewChange);
            this.Controls.Add(this.simpleButton_MandehToCart);
            this.Controls.Add(this.simpleButton_MandehToNaghd);
            this.Controls.Add(this.simpleButton_MandehToNesiyeh);
            this.Controls.Add(this.simpleButton_NahveyeLandevan);
            this.Controls.Add(this.simpleButton_PlusFewChange);
            this.Controls.Add(this.simpleButton_SendToPos);
            this.Controls.Add(this.simpleButton_ZakhirehFori);
            this.Controls.Add(this.simpleButton_ZakhirehForiNoPrint);
            this.Controls.Add(this.textEdit10);
            this.Controls.Add(this.textEdit_Afzoodeh);
            this.Controls.Add(this.textEdit_AfzoodehDarsad);
            this.Controls.Add(this.textEdit_Bon);
            this.Controls.Add(this.textEdit_Discount);
            this.Controls.Add(this.textEdit_DiscountDarsad);
            this.Controls.Add(this.textEdit_GerdShodeh);
            this.Controls.Add(this.textEdit_GhabelePardakht);
            this.Controls.Add(this.textEdit_Naghd);
            this.Controls.Add(this.textEdit_Nesiyeh);
            this.Controls.Add(this.textEdit_Pos);
            this.Controls.Add(this.textEdit_RFID);
            this.Controls.Add(this.textEdit_RFIDMessage);
            this.Controls.Add(this.textEdit_Service);
            this.Controls.Add(this.textEdit_ServiceDarsad);
            this.Controls.Add(this.textEdit_TotalPrice);
            this.FormClosed += this.InvoiceRForm_FormClosed;
            this.FormClosing += this.InvoiceRForm_FormClosing;
            this.KeyDown += this.InvoiceRForm_KeyDown;
            this.Load += this.InvoiceRForm_Load;
            this.ParsianTimer.Tick += this.ParsianTimer_Tick;
            this.barButtonItem_Calculator.ItemClick += this.barButtonItem_Calculator_ItemClick;
            this.barButtonItem_CallerIdReport.ItemClick += this.barButtonItem_CallerIdReport_ItemClick;
            this.barButtonItem_ChangeDarsadasiFewCol.ItemClick += this.barButtonItem_ChangeDarsadasiFewCol_ItemClick;
            this.barButtonItem_ChangeSpecificationOfProduct.ItemClick += this.barButtonItem_ChangeSpecificationOfProduct_ItemClick;
            this.barButtonItem_DefineInOtherAnbar.ItemClick += this.barButtonItem_DefineInOtherAnbar_ItemClick;
            this.barButtonItem_DelAllRow.ItemClick += this.barButtonItem_DelAllRow_ItemClick;
            this.barButtonItem_DelOneRow.ItemClick += this.barButtonItem_DelOneRow_ItemClick;
            this.barButtonItem_DelRowComment.ItemClick += this.barButtonItem_DelRowComment_ItemClick;
            this.barButtonItem_EstalamFromBranch.ItemClick += this.barButtonItem_EstalamFromBranch_ItemClick;
            this.barButtonItem_EstelamPriceFCustomer.ItemClick += this.barButtonItem_EstelamPriceFCustomer_ItemClick;
            this.barButtonItem_EstelamPriceF.ItemClick += this.barButtonItem_EstelamPriceF_ItemClick;
            this.barButtonItem_EstelamPriceKCustomer.ItemClick += this.barButtonItem_EstelamPriceKCustomer_ItemClick;
            this.barButtonItem_EstelamPriceK.ItemClick += this.barButtonItem_EstelamPriceK_ItemClick;
            this.barButtonItem_FewColChange.ItemClick += this.barButtonItem_FewColChange_ItemClick;
            this.barButtonItem_GetInvoiceItemFromProductOrder.ItemClick += this.barButtonItem_GetInvoiceItemFromProductOrder_ItemClick;
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.ItemClick += this.barButtonItem_GetProductCodeFromInvoiceTextFile_ItemClick;
            this.barButtonItem_GetProductCodeFromTextFile.ItemClick += this.barButtonItem_GetProductCodeFromTextFile_ItemClick;
            this.barButtonItem_GetProductListFromExcellFile.ItemClick += this.barButtonItem_GetProductListFromExcellFile_ItemClick;
            this.barButtonItem_GotoCustomRow.ItemClick += this.barButtonItem_GotoCustomRow_ItemClick;
            this.barButtonItem_GotoFirstRow.ItemClick += this.barButtonItem_GotoFirstRow_ItemClick;
            this.barButtonItem_GotoLastRow.ItemClick += this.barButtonItem_GotoLastRow_ItemClick;
            this.barButtonItem_Kardex.ItemClick += this.barButtonItem_Kardex_ItemClick;
            this.barButtonItem_Kitchen.ItemClick += this.barButtonItem_Kitchen_ItemClick;
            this.barButtonItem_MoienOfCustomer.ItemClick += this.barButtonItem_MoienOfCustomer_ItemClick;
            this.barButtonItem_MoveDown.ItemClick += this.barButtonItem_MoveDown_ItemClick;
            this.barButtonItem_MoveUp.ItemClick += this.barButtonItem_MoveUp_ItemClick;
            this.barButtonItem_PriceValueChange.ItemClick += this.barButtonItem_PriceValueChange_ItemClick;
            this.barButtonItem_PrintBarcodeListi.ItemClick += this.barButtonItem_PrintBarcodeListi_ItemClick;
            this.barButtonItem_PrintBarcode.ItemClick += this.barButtonItem_PrintBarcode_ItemClick;
            this.barButtonItem_PrintSetting.ItemClick += this.barButtonItem_PrintSetting_ItemClick;
            this.barButtonItem_RestLocation.ItemClick += this.barButtonItem_RestLocation_ItemClick;
            this.barButtonItem_Sabegheh.ItemClick += this.barButtonItem_Sabegheh_ItemClick;
            this.barButtonItem_SoftwareSetting.ItemClick += this.barButtonItem_SoftwareSetting_ItemClick;
            this.barButtonItem_TakhfifPercentChange.ItemClick += this.barButtonItem_TakhfifPercentChange_ItemClick;
            this.barButtonItem_TakhfifValueChange.ItemClick += this.barButtonItem_TakhfifValueChange_ItemClick;
            this.barButtonItem_ZakhirehForiNoPrint.ItemClick += this.barButtonItem_ZakhirehForiNoPrint_ItemClick;
            this.barButtonItem_ZakhirehFori.ItemClick += this.barButtonItem_ZakhirehFori_ItemClick;
            this.checkEdit_BiroonBar.CheckedChanged += this.checkEdit_BiroonBar_CheckedChanged;
            this.checkEdit_Peik.CheckedChanged += this.checkEdit_Peik_CheckedChanged;
            this.checkEdit_PersoneliFood.CheckedChanged += this.checkEdit_PersoneliFood_CheckedChanged;
            this.gridControl1.DataSourceChanged += this.gridControl1_DataSourceChanged;
            this.gridView1.CellValueChanged += this.gridView1_CellValueChanged;
            this.gridView1.CustomColumnDisplayText += this.gridView1_CustomColumnDisplayText;
            this.gridView1.CustomDrawCell += this.gridView1_CustomDrawCell;
            this.gridView1.CustomDrawFooterCell += this.gridView1_CustomDrawFooterCell;
            this.gridView1.CustomRowCellEditForEditing += this.gridView1_CustomRowCellEditForEditing;
            this.gridView1.FocusedColumnChanged += this.gridView1_FocusedColumnChanged;
            this.gridView1.FocusedRowChanged += this.gridView1_FocusedRowChanged;
            this.gridView1.PopupMenuShowing += this.gridView1_PopupMenuShowing;
            this.gridView1.ShownEditor += this.gridView1_ShownEditor;
            this.gridView1.ValidateRow += this.gridView1_ValidateRow;
            this.gridView_PopupContainerEdit_ProductCode.CustomColumnDisplayText += this.gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText;
            this.gridView_PopupContainerEdit_ProductCode.CustomDrawRowIndicator += this.gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator;
            this.gridView_PopupContainerEdit_ProductCode.DoubleClick += this.gridView_PopupContainerEdit_ProductCode_DoubleClick;
            this.gridView_PopupContainerEdit_ProductCode.KeyDown += this.gridView_PopupContainerEdit_ProductCode_KeyDown;
            this.groupControl_Invoice.CustomButtonClick += this.groupControl_Invoice_CustomButtonClick;
            this.groupControl_Invoice.Paint += this.groupControl_Invoice_Paint;
            this.lookUpEdit_CartBank.QueryPopUp += this.lookUpEdit_CartBank_QueryPopUp;
            this.lookUpEdit_Customer.EditValueChanged += this.lookUpEdit_Customer_EditValueChanged;
            this.lookUpEdit_Customer.KeyPress += this.lookUpEdit_Customer_KeyPress;
            this.lookUpEdit_Customer.QueryPopUp += this.lookUpEdit_Customer_QueryPopUp;
            this.lookUpEdit_Peik.KeyPress += this.lookUpEdit_Peik_KeyPress;
            this.lookUpEdit_Peik.QueryPopUp += this.lookUpEdit_Peik_QueryPopUp;
            this.lookUpEdit_Shift.QueryPopUp += this.lookUpEdit_Shift_QueryPopUp;
            this.repositoryItemLookUpEdit_AnbarName.EditValueChanged += this.repositoryItemLookUpEdit_AnbarName_EditValueChanged;
            this.repositoryItemLookUpEdit_AnbarName.QueryPopUp += this.repositoryItemLookUpEdit_AnbarName_QueryPopUp;
            this.repositoryItemLookUpEdit_UOMName.EditValueChanged += this.repositoryItemLookUpEdit_UOMName_EditValueChanged;
            this.repositoryItemLookUpEdit_UOMName.QueryPopUp += this.repositoryItemLookUpEdit_UOMName_QueryPopUp;
            this.repositoryItemTextEdit_Avarez.EditValueChanged += this.repositoryItemTextEdit_Avarez_EditValueChanged;
            this.repositoryItemTextEdit_Avarez.KeyPress += this.repositoryItemTextEdit_Avarez_KeyPress;
            this.repositoryItemTextEdit_DiscountPercent.EditValueChanged += this.repositoryItemTextEdit_DiscountPercent_EditValueChanged;
            this.repositoryItemTextEdit_DiscountPercent.KeyPress += this.repositoryItemTextEdit_DiscountPercent_KeyPress;
            this.repositoryItemTextEdit_DiscountValue.EditValueChanged += this.repositoryItemTextEdit_DiscountValue_EditValueChanged;
            this.repositoryItemTextEdit_DiscountValue.KeyPress += this.repositoryItemTextEdit_DiscountValue_KeyPress;
            this.repositoryItemTextEdit_Few.EditValueChanged += this.repositoryItemTextEdit_Few_EditValueChanged;
            this.repositoryItemTextEdit_Few.KeyPress += this.repositoryItemTextEdit_Few_KeyPress;
            this.repositoryItemTextEdit_Maliat.EditValueChanged += this.repositoryItemTextEdit_Maliat_EditValueChanged;
            this.repositoryItemTextEdit_Maliat.KeyPress += this.repositoryItemTextEdit_Maliat_KeyPress;
            this.repositoryItemTextEdit_Price.EditValueChanged += this.repositoryItemTextEdit_Price_EditValueChanged;
            this.repositoryItemTextEdit_Price.KeyPress += this.repositoryItemTextEdit_Price_KeyPress;
            this.repositoryItemTextEdit_ProductCode.KeyDown += this.repositoryItemTextEdit_ProductCode_KeyDown;
            this.repositoryItemTextEdit_ProductCode.KeyPress += this.repositoryItemTextEdit_ProductCode_KeyPress;
            this.repositoryItemTextEdit_ProductFanniCode.KeyDown += this.repositoryItemTextEdit_ProductFanniCode_KeyDown;
            this.repositoryItemTextEdit_ProductFanniCode.KeyPress += this.repositoryItemTextEdit_ProductFanniCode_KeyPress;
            this.simpleButton_Calculatore.Click += this.simpleButton_Calculatore_Click;
            this.simpleButton_CallerIdAccept.Click += this.simpleButton_CallerIdAccept_Click;
            this.simpleButton_CallerIdCancel.Click += this.simpleButton_CallerIdCancel_Click;
            this.simpleButton_Customer.Click += this.simpleButton_Customer_Click;
            this.simpleButton_CustomerCode.Click += this.simpleButton_CustomerCode_Click;
            this.simpleButton_DellAllRow.Click += this.simpleButton_DellAllRow_Click;
            this.simpleButton_DellOneRow.Click += this.simpleButton_DellOneRow_Click;
            this.simpleButton_EnteghalToCart.Click += this.simpleButton_EnteghalVajhePos_Click;
            this.simpleButton_EnteghalToNaghd.Click += this.simpleButton_EnteghalVajheNaghd_Click;
            this.simpleButton_EnteghalVajheNesiyeh.Click += this.simpleButton_EnteghalVajheNesiyeh_Click;
            this.simpleButton_LessFewChange.Click += this.simpleButton_LessFewChange_Click;
            this.simpleButton_Line1.Click += this.simpleButton_Line1_Click;
            this.simpleButton_Line2.Click += this.simpleButton_Line2_Click;
            this.simpleButton_Line3.Click += this.simpleButton_Line3_Click;
            this.simpleButton_Line4.Click += this.simpleButton_Line4_Click;
            this.simpleButton_Line5.Click += this.simpleButton_Line5_Click;
            this.simpleButton_Line6.Click += this.simpleButton_Line6_Click;
            this.simpleButton_Line7.Click += this.simpleButton_Line7_Click;
            this.simpleButton_Line8.Click += this.simpleButton_Line8_Click;
            this.simpleButton_MandehToCart.Click += this.simpleButton_MandehToCart_Click;
            this.simpleButton_MandehToNaghd.Click += this.simpleButton_MandehToNaghd_Click;
            this.simpleButton_MandehToNesiyeh.Click += this.simpleButton_MandehToNesiyeh_Click;
            this.simpleButton_NahveyeLandevan.Click += this.simpleButton_NahveyeLandevan_Click;
            this.simpleButton_Peik.Click += this.simpleButton_Peik_Click;
            this.simpleButton_PlusFewChange.Click += this.simpleButton_PlusFewChange_Click;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Click += this.simpleButton_PopupContainerEdit_ProductCode_Taeed_Click;
            this.simpleButton_SendToPos.Click += this.simpleButton_SendToPos_Click;
            this.simpleButton_ZakhirehForiNoPrint.Click += this.simpleButton_ZakhirehForiNoPrint_Click;
            this.simpleButton_ZakhirehFori.Click += this.simpleButton_ZakhirehFori_Click;
            this.splitContainerControl_ProductMenu.SplitterPositionChanged += this.splitContainerControl_ProductMenu_SplitterPositionChanged;
            this.textEdit_AfzoodehDarsad.EditValueChanged += this.textEdit_AfzoodehDarsad_EditValueChanged;
            this.textEdit_AfzoodehDarsad.KeyPress += this.textEdit_AfzoodehDarsad_KeyPress;
            this.textEdit_AfzoodehDarsad.Validated += this.textEdit_AfzoodehDarsad_Validated;
            this.textEdit_AfzoodehDarsad.Validating += this.textEdit_AfzoodehDarsad_Validating;
            this.textEdit_Afzoodeh.EditValueChanged += this.textEdit_Afzoodeh_EditValueChanged;
            this.textEdit_Afzoodeh.KeyPress += this.textEdit_Afzoodeh_KeyPress;
            this.textEdit_Bon.KeyPress += this.textEdit_Bon_KeyPress;
            this.textEdit_CustomerCode.KeyDown += this.textEdit_CustomerCode_KeyDown;
            this.textEdit_DiscountDarsad.EditValueChanged += this.textEdit_DiscountDarsad_EditValueChanged;
            this.textEdit_DiscountDarsad.KeyPress += this.textEdit_DiscountDarsad_KeyPress;
            this.textEdit_DiscountDarsad.Validated += this.textEdit_DiscountDarsad_Validated;
            this.textEdit_DiscountDarsad.Validating += this.textEdit_DiscountDarsad_Validating;
            this.textEdit_Discount.EditValueChanged += this.textEdit_Discount_EditValueChanged;
            this.textEdit_Discount.KeyPress += this.textEdit_Discount_KeyPress;
            this.textEdit_InvoiceNumber.KeyPress += this.textEdit_InvoiceNumber_KeyPress;
            this.textEdit_Naghd.KeyDown += this.textEdit_Naghd_KeyDown;
            this.textEdit_Naghd.KeyPress += this.textEdit_Naghd_KeyPress;
            this.textEdit_Nesiyeh.KeyPress += this.textEdit_Nesiyeh_KeyPress;
            this.textEdit_OfficeMobile.KeyDown += this.textEdit_OfficeMobile_KeyDown;
            this.textEdit_OfficeTel.KeyDown += this.textEdit_OfficeTel_KeyDown;
            this.textEdit_Pos.KeyPress += this.textEdit_Pos_KeyPress;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.KeyDown += this.textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown;
            this.textEdit_RFID.KeyDown += this.textEdit_RFID_KeyDown;
            this.textEdit_RFID.KeyPress += this.textEdit_RFID_KeyPress;
            this.textEdit_ServiceDarsad.EditValueChanged += this.textEdit_ServiceDarsad_EditValueChanged;
            this.textEdit_ServiceDarsad.KeyPress += this.textEdit_ServiceDarsad_KeyPress;
            this.textEdit_ServiceDarsad.Validated += this.textEdit_ServiceDarsad_Validated;
            this.textEdit_ServiceDarsad.Validating += this.textEdit_ServiceDarsad_Validating;
            this.textEdit_Service.EditValueChanged += this.textEdit_Service_EditValueChanged;
            this.textEdit_Service.KeyPress += this.textEdit_Service_KeyPress;
            this.textEdit_TotalPrice.EditValueChanged += this.textEdit_TotalPrice_EditValueChanged;
            this.timer_CallerId.Tick += this.timer_CallerId_Tick;
            this.xtraTabControl_Category.Click += this.xtraTabControl_Category_Click;
            this.xtraTabControl_Category.SelectedPageChanged += this.xtraTabControl_Category_SelectedPageChanged;
            InvoiceDesignerCaptions.Set(this);
            this.checkEdit_PersoneliFood.Properties.Caption = "پرسنلی";
            this.checkEdit_Peik.Properties.Caption = "پیک";
            this.checkEdit_BiroonBar.Properties.Caption = "اوتی ( بیرون بر )";
            this.labelControl_Shift.Text = "شیفت :";
            this.barStaticItem1.Caption = "فاکتور فروش";
            this.barButtonItem2.Caption = "حافظه";
            this.labelControl_InvoiceDate.Text = "تاریخ فاکتور :";
            this.labelControl_Address.Text = "آدرس :";
            this.labelControl_OfficeMobile.Text = "موبایل :";
            this.labelControl_CustomerCode.Text = "کد طرف حساب :";
            this.labelControl_OfficeTel.Text = "تلفن :";
            this.simpleButton_Customer.Text = "...";
            this.labelControl_Customer.Text = "نام طرف حساب :";
            this.labelControl_InvoiceDescription.Text = "توضیحات :";
            // the amounts with their thousands' separators, as InvoiceSForm's boxes show them (N0)
            foreach (TextEdit amount in new[] { this.textEdit_TotalPrice, this.textEdit_Service, this.textEdit_Afzoodeh, this.textEdit_Discount, this.textEdit_GerdShodeh, this.textEdit_GhabelePardakht, this.textEdit_Naghd, this.textEdit_Nesiyeh, this.textEdit_Pos, this.textEdit_Bon, this.textEdit_CustomerMandeh })
            {
                amount.Properties.DisplayFormat.FormatString = "N0";
                amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            }
            // layoutControl_Mali: the payment side on the left of the rows' grid, as InvoiceDForm's; from under the top panel to the
            // bottom as InvoiceSForm's dockPanel_Mali, the buttons that move the remainder or the whole to cash, credit or card
            // beside their boxes and the buttons under them in pairs, as InvoiceSForm's
            this.layoutControl_Mali.Dock = System.Windows.Forms.DockStyle.Left;
            this.layoutControl_Mali.Size = new System.Drawing.Size(300, 648);
            this.layoutControl_Mali.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.textEdit_TotalPrice) { Text = " جمع ناخالص :", Location = new System.Drawing.Point(0, 0), Size = new System.Drawing.Size(280, 26) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.textEdit_ServiceDarsad) { Text = "درصد :", Location = new System.Drawing.Point(0, 26), Size = new System.Drawing.Size(280, 26) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.textEdit_Service) { Text = "حق سرویس :", Location = new System.Drawing.Point(0, 52), Size = new System.Drawing.Size(280, 26) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.textEdit_AfzoodehDarsad) { Text = "درصد :", Location = new System.Drawing.Point(0, 78), Size = new System.Drawing.Size(280, 26) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.textEdit_Afzoodeh) { Text = "ارزش افزوده  :", Location = new System.Drawing.Point(0, 104), Size = new System.Drawing.Size(280, 26) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.textEdit_DiscountDarsad) { Text = "درصد :", Location = new System.Drawing.Point(0, 130), Size = new System.Drawing.Size(280, 26) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.textEdit_Discount) { Text = "تخفیف :", Location = new System.Drawing.Point(0, 156), Size = new System.Drawing.Size(280, 26) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.textEdit_GerdShodeh) { Text = "گرد شده :", Location = new System.Drawing.Point(0, 182), Size = new System.Drawing.Size(280, 26) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.textEdit_GhabelePardakht) { Text = "جمع خالص :", Location = new System.Drawing.Point(0, 208), Size = new System.Drawing.Size(280, 26) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.textEdit_Naghd) { Text = "نقد  :", Location = new System.Drawing.Point(0, 234), Size = new System.Drawing.Size(211, 26) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.simpleButton_MandehToNaghd) { Location = new System.Drawing.Point(211, 234), Size = new System.Drawing.Size(44, 44) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.simpleButton_EnteghalToNaghd) { Location = new System.Drawing.Point(255, 234), Size = new System.Drawing.Size(44, 44) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.textEdit_Nesiyeh) { Text = "نسیه :", Location = new System.Drawing.Point(0, 278), Size = new System.Drawing.Size(211, 26) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.simpleButton_MandehToNesiyeh) { Location = new System.Drawing.Point(211, 278), Size = new System.Drawing.Size(44, 44) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.simpleButton_EnteghalVajheNesiyeh) { Location = new System.Drawing.Point(255, 278), Size = new System.Drawing.Size(44, 44) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.textEdit_Pos) { Text = "کارت  :", Location = new System.Drawing.Point(0, 322), Size = new System.Drawing.Size(211, 26) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.simpleButton_MandehToCart) { Location = new System.Drawing.Point(211, 322), Size = new System.Drawing.Size(44, 44) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.simpleButton_EnteghalToCart) { Location = new System.Drawing.Point(255, 322), Size = new System.Drawing.Size(44, 44) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.lookUpEdit_CartBank) { Location = new System.Drawing.Point(0, 366), Size = new System.Drawing.Size(143, 26) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.simpleButton_SendToPos) { Location = new System.Drawing.Point(143, 366), Size = new System.Drawing.Size(137, 42) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.simpleButton_ZakhirehFori) { Location = new System.Drawing.Point(0, 408), Size = new System.Drawing.Size(143, 42) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.simpleButton_ZakhirehForiNoPrint) { Location = new System.Drawing.Point(143, 408), Size = new System.Drawing.Size(156, 42) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.simpleButton_DellOneRow) { Location = new System.Drawing.Point(0, 450), Size = new System.Drawing.Size(143, 42) },
            new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl_Mali, this.simpleButton_DellAllRow) { Location = new System.Drawing.Point(143, 450), Size = new System.Drawing.Size(156, 42) }});
            this.simpleButton_ZakhirehFori.Text = "ذخیره فوری";
            this.simpleButton_ZakhirehForiNoPrint.Text = "ذخیره فوری بدون چاپ";
            this.simpleButton_SendToPos.Text = "ارسال به پوز";
            this.simpleButton_DellOneRow.Text = "حذف یک سطر";
            this.simpleButton_DellAllRow.Text = "حذف همه سطرها";
            this.simpleButton_MandehToNaghd.ToolTip = "انتقال مانده Ctrl+G";
            this.simpleButton_MandehToNesiyeh.ToolTip = "انتقال مانده CTRL+Z";
            this.simpleButton_MandehToCart.ToolTip = "انتقال مانده CTRL+U";
            this.simpleButton_EnteghalToNaghd.ToolTip = "انتقال وجه Ctrl+N";
            this.simpleButton_EnteghalVajheNesiyeh.ToolTip = "انتقال وجه Ctrl+W";
            this.simpleButton_EnteghalToCart.ToolTip = "انتقال وجه Ctrl+A";
            this.Controls.SetChildIndex(this.layoutControl_Mali, this.Controls.GetChildIndex(this.dockPanel_TopInvoice));
            this.Controls.SetChildIndex(this.groupControl_Invoice, 0);
            DesignerParts.NameFields(this);
            DesignerParts.Flow(this.dockPanel1_Container, this.panelControl_BottomInvoice, this.panelControl_CallerId, this.panelControl2);
        }
    }
}
