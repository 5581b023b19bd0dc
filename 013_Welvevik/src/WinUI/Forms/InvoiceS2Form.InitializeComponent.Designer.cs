// The designer part of InvoiceS2Form, written from the controls its pieces declare and the handlers they hold.
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Stimulsoft.Report;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms
{
    partial class InvoiceS2Form
    {
        /// <summary>
        /// The speed sale invoice: its number, date, party, courier and RFID fields in the header folded
        /// at the top, the caller-id lines above the item grid, the product menu folded on the right, the
        /// Dibal scale panel on the left and the Tozin Sadr scale gauge folded at the bottom, the
        /// description at the bottom; the bars (navigation, last invoice, temporary invoices, printer
        /// choice, cake orders, status) and the grid's context menu; the product-search popup; the reports.
        /// </summary>
        private void InitializeComponent()
        {
            this.alertControl_DibalPosScale = new DevExpress.XtraBars.Alerter.AlertControl();
            this.alertControl_Message = new DevExpress.XtraBars.Alerter.AlertControl();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar_Common = new DevExpress.XtraBars.Bar();
            this.bar_LastInvoice = new DevExpress.XtraBars.Bar();
            this.bar_MovaghatInvoice = new DevExpress.XtraBars.Bar();
            this.bar_Navigation = new DevExpress.XtraBars.Bar();
            this.bar_SefareshCake = new DevExpress.XtraBars.Bar();
            this.bar_Setting = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Adjustment = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Calculator = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ChangeDarsadasiFewCol = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ChangeSpecificationOfProduct = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ConvertAndroidInvoiceToInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DecreaseFewInvoiceItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DefineInOtherAnbar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelAllRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelOneRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelRowComment = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstalamFromBranch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstelamPriceF = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstelamPriceFCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstelamPriceK = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstelamPriceKCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Exit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_FewColChange = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_FirstInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Font = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GardeshMazadKasriItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetInvoiceItemFromProductOrder = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetProductCodeFromInvoiceTextFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetProductCodeFromTextFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetProductListFromExcellFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GotoCustomRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GotoFirstRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GotoLastRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Kardex = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_LastInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_LoadFromSefareshChap = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_LoadInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoienOfCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoveDown = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoveUp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_NextInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_OpenCashDrawer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_OpenCashDrawerTop = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreInvoiceToInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreviousInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PriceValueChange = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrintBarcode = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrintBarcodeListi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrintLastSpeedInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrintSetting = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RefreshMovhaghat = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RefreshProducts = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RePrintInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromMemory = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Sabegheh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SaveLayout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SecondMo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SefareshCake = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SelectFromListMenu = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SelectFromProductList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SelectVaseteh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SoftwareSetting = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_TahvilCake = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_TakhfifPercentChange = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_TakhfifValueChange = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_UpdateVaznDibalPosScale = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem_AutoFilterRow = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_FindPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_GroupPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_Print0 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_Print1 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_Print2 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_Print3 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_Print4 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_Print5 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_Print6 = new DevExpress.XtraBars.BarCheckItem();
            this.barcodePrint_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.BarcodePrint_DataSet();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem10 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem11 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem12 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem13 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem14 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem15 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem16 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem17 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem18 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem19 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem20 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem21 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem22 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem23 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem4 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem5 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem6 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem7 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem8 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem9 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem_CustomInvoice = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem_LastSpeedInvoiceNumber = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem_LastSpeedInvoiceTotalPrice = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem_Movaghat20 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem_ProductImage = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem_UserForMovaghat = new DevExpress.XtraBars.BarEditItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_LastSpeedInvoiceNumberLable = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_Today = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_UserName = new DevExpress.XtraBars.BarStaticItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem_ColumnValueChange = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem_EstelamPrice = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem_ReplaceRow = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem_RestoreFrom = new DevExpress.XtraBars.BarSubItem();
            this.barToggleSwitchItem1 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barToggleSwitchItem_SecondMonitor = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.buttonEdit_InvoiceDescription = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEdit_BiroonBar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Peik = new DevExpress.XtraEditors.CheckEdit();
            this.controlContainer2 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.controlContainer3 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dateEdit_InvoiceDate = new DevExpress.XtraEditors.DateEdit();
            this.digitalBackgroundLayerComponent_ScaleValue = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.digitalGauge_TozinSadrScaleValue = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanel_PosScaleDibal = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel_PosScaleTozinSadr = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel_ProductMenu = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel_TopInvoice = new DevExpress.XtraBars.Docking.DockPanel();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.forFishPrinting_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.ForFishPrinting_DataSet();
            this.gaugeControl_WeigthFromTozinSadr = new DevExpress.XtraGauges.Win.GaugeControl();
            this.ghabz_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.Ghabz_DataSet();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridControl_PopupContainerEdit_ProductCode = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView_PopupContainerEdit_ProductCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.hideContainerBottom = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.hideContainerTop = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.imageList_Menu = new System.Windows.Forms.ImageList();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Address = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Customer = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CustomerCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CustomerMandeh = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CustomerMandehTashkhis = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_InvoiceDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_InvoiceDescription = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_InvoiceNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MessageFromTozinSadrScale = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_NegativeWeightOfTozinSadrScale = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_OfficeMobile = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_OfficeTel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ProductCodeInpopupContainerControlProductCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ProductCodeInpopupContainerControlProductName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_RFID = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_Peik = new DevExpress.XtraEditors.LookUpEdit();
            this.lottery_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.Lottery_DataSet();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl_BottomInvoice = new DevExpress.XtraEditors.PanelControl();
            this.panelControl_CallerId = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit_ProductPicture = new DevExpress.XtraEditors.PictureEdit();
            this.popupContainerControl_ProductCode = new DevExpress.XtraEditors.PopupContainerControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.popupMenu_PrinterSetting = new DevExpress.XtraBars.PopupMenu();
            this.printEachRowOfInvoice_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.PrintEachRowOfInvoice_DataSet();
            this.radioGroup_InnerSearchTypeInPartialName = new DevExpress.XtraEditors.RadioGroup();
            this.repositoryItemButtonEdit_Del = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit_Minus = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit_Plus = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemTextEdit_CustomInvoice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.serialPort1 = new System.IO.Ports.SerialPort();
            this.serialPort2 = new System.IO.Ports.SerialPort();
            this.simpleButton_CallerIdAccept = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_CallerIdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Continue = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Customer = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_CustomerCode = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Line1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Line2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Line3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Line4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Line5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Line6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Line7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Line8 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Peik = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_TARE_TozinSadrPosScale = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ZakhirehMovaghat = new DevExpress.XtraEditors.SimpleButton();
            this.speedInvoiceS_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceS_DataSet();
            this.splitContainerControl_ProductMenu = new DevExpress.XtraEditors.SplitContainerControl();
            this.stiReport_BarcodeLablePrint = new Stimulsoft.Report.StiReport();
            this.stiReport_ForFishPrinting = new Stimulsoft.Report.StiReport();
            this.stiReport_Ghabz = new Stimulsoft.Report.StiReport();
            this.stiReport_Lottery = new Stimulsoft.Report.StiReport();
            this.stiReport_PrintEachRowOfInvoice = new Stimulsoft.Report.StiReport();
            this.stiReport_SpeedInvoiceS = new Stimulsoft.Report.StiReport();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Address = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_CustomerCallerId = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_CustomerCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_CustomerMandeh = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_InvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_OfficeMobile = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_OfficeTel = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ProductCodeInpopupContainerControlProductCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ProductCodeInpopupContainerControlProductName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_RFID = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_RFIDMessage = new DevExpress.XtraEditors.TextEdit();
            this.timer_CallerId = new System.Windows.Forms.Timer();
            this.toolTipController_MenuButtons = new DevExpress.Utils.ToolTipController();
            this.xtraTabControl_Category = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabControl_Sarbarg = new DevExpress.XtraTab.XtraTabControl();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات فاکتور", this.speedInvoiceS_DataSet1);
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات قرعه کشی", this.lottery_DataSet1);
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات قبض", this.ghabz_DataSet1);
            this.stiReportDataSource4 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات فیش فاکتور", this.forFishPrinting_DataSet1);
            this.stiReportDataSource5 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات فیش به تعداد اقلام فاکتور", this.printEachRowOfInvoice_DataSet1);
            this.stiReportDataSource6 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات کالا", this.barcodePrint_DataSet1);
            this.SuspendLayout();
            InvoiceFormDesign.NameFields(this);
            this.labelControl_InvoiceDescription.Text = "توضیحات :";
            this.simpleButton_CallerIdCancel.Text = "انصراف";
            this.simpleButton_CallerIdAccept.Text = "تایید";
            this.bar1.BarName = "bar1";
            this.barStaticItem1.Caption = "فروش فوری";
            this.barButtonItem_PreInvoiceToInvoice.Caption = "تبدیل پیش فاکتور به فاکتور فروش";
            this.barSubItem1.Caption = "barSubItem1";
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.Caption = "تبدیل سفارش بازاریاب به فاکتور فروش";
            this.barSubItem_EstelamPrice.Caption = "استعلام قیمت";
            this.barButtonItem_EstelamPriceF.Caption = "نمایش قیمتهای فروش قبلی";
            this.barButtonItem_EstelamPriceK.Caption = "نمایش قیمت های خرید قبلی";
            this.barButtonItem_EstelamPriceFCustomer.Caption = "نمایش قیمتهای فروش قبلی به طرف حساب فاکتور";
            this.barButtonItem_EstelamPriceKCustomer.Caption = "نمایش قیمتهای خرید قبلی از طرف حساب فاکتور";
            this.barButtonItem_SelectFromListMenu.Caption = "انتخاب کالا از لیست";
            this.barButtonItem_SelectVaseteh.Caption = "انتخاب واسطه برای فاکتور ";
            this.barButtonItem_DelOneRow.Caption = "حذف یک سطر";
            this.barButtonItem_DelAllRow.Caption = "حذف همه سطرها";
            this.barButtonItem5.Caption = "معین طرف حساب";
            this.barButtonItem6.Caption = "barButtonItem6";
            this.barButtonItem_SoftwareSetting.Caption = "فرم تنظیمات";
            this.barButtonItem_PrintBarcode.Caption = "چاپ بارکد";
            this.barButtonItem_ChangeSpecificationOfProduct.Caption = "تغییر مشخصات کالا";
            this.barButtonItem_DefineInOtherAnbar.Caption = "معرفی کالا در سایر انبارها";
            this.barButtonItem_Calculator.Caption = "ماشین حساب";
            this.barButtonItem_Kardex.Caption = "کاردکس کالا ";
            this.barButtonItem_GetProductCodeFromTextFile.Caption = "ورود اطلاعات از فایل متنی";
            this.barButtonItem_GetProductListFromExcellFile.Caption = "دریافت کالا از فایل اکسل";
            this.barSubItem_ReplaceRow.Caption = "جابجایی سطرها";
            this.barButtonItem_GotoFirstRow.Caption = "برو به سطر اول";
            this.barButtonItem_GotoLastRow.Caption = "برو به سطر آخر";
            this.barButtonItem_GotoCustomRow.Caption = "برو به سطر ...";
            this.barButtonItem_MoveUp.Caption = "برو به یک سطر بالاتر";
            this.barButtonItem_MoveDown.Caption = "برو به یک سطر پایین تر";
            this.barSubItem3.Caption = "تغییر مقدار ثابت ستونهای فاکتور";
            this.barButtonItem21.Caption = "barButtonItem21";
            this.barButtonItem22.Caption = "barButtonItem22";
            this.barButtonItem23.Caption = "barButtonItem23";
            this.barButtonItem24.Caption = "barButtonItem24";
            this.barButtonItem25.Caption = "barButtonItem25";
            this.barSubItem_ColumnValueChange.Caption = "تغییر مقدار ثابت ستونهای فاکتور";
            this.barButtonItem_FewColChange.Caption = "تغییر گروهی مقدار ستون تعداد";
            this.barButtonItem_PriceValueChange.Caption = "تغییر گروهی مقدار ستون قیمت";
            this.barButtonItem_TakhfifPercentChange.Caption = "تغییر گروهی مقدار ستون درصد تخفیف";
            this.barButtonItem_TakhfifValueChange.Caption = "تغییر گروهی مقدار ستون مبلغ تخفیف";
            this.barButtonItem_ChangeDarsadasiFewCol.Caption = "کاهش درصدی تعداد اقلام فاکتور";
            this.barButtonItem_PrintBarcodeListi.Caption = "چاپ گروهی لیبل بارکد کالا";
            this.barButtonItem_GardeshMazadKasriItem.Caption = "گزارش کاردکس مازاد و کسری کالا";
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.Caption = "دریافت کالا از فایل متنی فاکتور";
            this.barButtonItem_Sabegheh.Caption = "سابقه مشتری";
            this.barButtonItem_DecreaseFewInvoiceItem.Caption = "کاهش تعداد اقلام فاکتور ";
            this.barButtonItem_LoadFromSefareshChap.Caption = "فراخوانی سفارش چاپخانه";
            this.barButtonItem_MoienOfCustomer.Caption = "معین طرف حساب";
            this.barButtonItem_DelRowComment.Caption = "حذف توضیح سطری";
            this.dockPanel_ProductMenu.Text = "منوی کالا";
            this.dockPanel_TopInvoice.Text = "مشخصات فوقانی فاکتور";
            this.labelControl_InvoiceNumber.Text = "شماره فاکتور :";
            this.labelControl_CustomerMandehTashkhis.Text = "بدهکار";
            this.labelControl_CustomerMandeh.Text = "مانده :";
            this.labelControl_InvoiceDate.Text = "تاریخ فاکتور :";
            this.simpleButton_CustomerCode.Text = "...";
            this.labelControl_Address.Text = "آدرس :";
            this.labelControl_OfficeMobile.Text = "موبایل :";
            this.labelControl_CustomerCode.Text = "کد طرف حساب :";
            this.labelControl_OfficeTel.Text = "تلفن :";
            this.simpleButton_Customer.Text = "...";
            this.labelControl_Customer.Text = "نام طرف حساب :";
            this.barStaticItem_UserName.Caption = "نام کاربر";
            this.barStaticItem_Today.Caption = "تاریخ";
            this.bar_Common.BarName = "bar_Common";
            this.barButtonItem_PrintLastSpeedInvoice.Caption = "چاپ آخرین فاکتور";
            this.bar_LastInvoice.BarName = "bar_LastInvoice";
            this.barButtonItem_NextInvoice.Caption = "بعدی";
            this.barButtonItem_PreviousInvoice.Caption = "قبلی";
            this.simpleButton_Peik.Text = "...";
            this.checkEdit_Peik.Properties.Caption = "پیک :";
            this.checkEdit_BiroonBar.Properties.Caption = "بیرون بر";
            this.bar_Setting.BarName = "bar_Setting";
            this.barButtonItem_PrintSetting.Caption = "تنظیمات چاپ";
            this.barHeaderItem1.Caption = "تعداد چاپ فاکتور";
            this.barCheckItem_Print0.Caption = "0";
            this.barCheckItem_Print1.Caption = "1";
            this.barCheckItem_Print2.Caption = "2";
            this.barCheckItem_Print3.Caption = "3";
            this.barCheckItem_Print4.Caption = "4";
            this.barCheckItem_Print5.Caption = "5";
            this.barCheckItem_Print6.Caption = "6";
            this.labelControl_RFID.Text = "RFID :";
            this.barEditItem_LastSpeedInvoiceNumber.Caption = "شماره آخرین فاکتور ثبتی";
            this.barEditItem_LastSpeedInvoiceTotalPrice.Caption = "مبلغ آخرین فاکتور ثبتی";
            this.barButtonItem_Adjustment.Caption = "اضافات و کسورات";
            this.bar_Navigation.BarName = "bar_Navigation";
            this.barButtonItem_LastInvoice.Caption = "آخرین";
            this.barButtonItem_FirstInvoice.Caption = "اولین";
            this.barEditItem_CustomInvoice.Caption = "شماره فاکتور خاص";
            this.bar_MovaghatInvoice.BarName = "bar_MovaghatInvoice";
            this.bar_SefareshCake.BarName = "bar_SefareshCake";
            this.barButtonItem_SefareshCake.Caption = "سفارش کیک";
            this.barButtonItem_TahvilCake.Caption = "تحویل کیک";
            this.barButtonItem_EstalamFromBranch.Caption = "استعلام از شعب";
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Text = "تایید F3";
            this.barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            this.barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            this.barCheckItem_AutoFilterRow.Caption = "سطر فیلتر خودکار";
            this.barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            this.barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            this.barButtonItem_Font.Caption = "فونت جدول";
            this.barButtonItem_RefreshProducts.Caption = "نوسازی کالاها";
            this.dockPanel_PosScaleDibal.Text = "ترازو";
            this.barButtonItem_Exit.Caption = "خروج";
            this.barButtonItem_SaveLayout.Caption = "ذخیره چیدمان";
            this.barToggleSwitchItem_SecondMonitor.Caption = "نمایشگر دوم";
            this.barSubItem_RestoreFrom.Caption = "بازیابی از";
            this.barButtonItem_RestoreFromMemory.Caption = "حافظه";
            this.barButtonItem_SelectFromProductList.Caption = "انتخاب از لیست کالاها";
            this.labelControl1.Text = "Ctrl+N";
            this.labelControl_ProductCodeInpopupContainerControlProductName.Text = "قسمتی از نام کالا :";
            this.labelControl2.Text = "Ctrl+C";
            this.barButtonItem_OpenCashDrawer.Caption = "باز کردن کشوی پول";
            this.barButtonItem_OpenCashDrawerTop.Caption = "کشوی پول";
            this.dockPanel_PosScaleTozinSadr.Text = "ترازو";
            this.simpleButton_TARE_TozinSadrPosScale.Text = "TARE";
            this.simpleButton_ZakhirehMovaghat.Text = "ذخیره موقت";
            this.simpleButton_Continue.Text = "ادامه";
            this.hideContainerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.hideContainerTop.Height = 22;
            this.dockPanel_TopInvoice.OriginalSize = new System.Drawing.Size(200, 130);
            this.labelControl_InvoiceNumber.Location = new System.Drawing.Point(8, 30);
            this.textEdit_InvoiceNumber.Location = new System.Drawing.Point(104, 30);
            this.textEdit_InvoiceNumber.Width = 100;
            this.labelControl_InvoiceDate.Location = new System.Drawing.Point(210, 30);
            this.dateEdit_InvoiceDate.Location = new System.Drawing.Point(306, 30);
            this.dateEdit_InvoiceDate.Width = 110;
            this.checkEdit_BiroonBar.Location = new System.Drawing.Point(422, 30);
            this.checkEdit_BiroonBar.Width = 90;
            this.checkEdit_Peik.Location = new System.Drawing.Point(518, 30);
            this.checkEdit_Peik.Width = 60;
            this.lookUpEdit_Peik.Location = new System.Drawing.Point(584, 30);
            this.lookUpEdit_Peik.Width = 150;
            this.simpleButton_Peik.Location = new System.Drawing.Point(740, 30);
            this.simpleButton_Peik.Width = 30;
            this.labelControl_Customer.Location = new System.Drawing.Point(8, 58);
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(104, 58);
            this.lookUpEdit_Customer.Width = 220;
            this.simpleButton_Customer.Location = new System.Drawing.Point(330, 58);
            this.simpleButton_Customer.Width = 30;
            this.labelControl_CustomerCode.Location = new System.Drawing.Point(366, 58);
            this.textEdit_CustomerCode.Location = new System.Drawing.Point(462, 58);
            this.textEdit_CustomerCode.Width = 100;
            this.simpleButton_CustomerCode.Location = new System.Drawing.Point(568, 58);
            this.simpleButton_CustomerCode.Width = 30;
            this.labelControl_CustomerMandeh.Location = new System.Drawing.Point(604, 58);
            this.textEdit_CustomerMandeh.Location = new System.Drawing.Point(700, 58);
            this.textEdit_CustomerMandeh.Width = 110;
            this.labelControl_CustomerMandehTashkhis.Location = new System.Drawing.Point(816, 58);
            this.labelControl_CustomerMandehTashkhis.Width = 60;
            this.labelControl_OfficeTel.Location = new System.Drawing.Point(8, 86);
            this.textEdit_OfficeTel.Location = new System.Drawing.Point(104, 86);
            this.textEdit_OfficeTel.Width = 110;
            this.labelControl_OfficeMobile.Location = new System.Drawing.Point(220, 86);
            this.textEdit_OfficeMobile.Location = new System.Drawing.Point(316, 86);
            this.textEdit_OfficeMobile.Width = 110;
            this.labelControl_Address.Location = new System.Drawing.Point(432, 86);
            this.textEdit_Address.Location = new System.Drawing.Point(528, 86);
            this.textEdit_Address.Width = 300;
            this.labelControl_RFID.Location = new System.Drawing.Point(8, 114);
            this.textEdit_RFID.Location = new System.Drawing.Point(104, 114);
            this.textEdit_RFID.Width = 150;
            this.textEdit_RFIDMessage.Location = new System.Drawing.Point(260, 114);
            this.textEdit_RFIDMessage.Width = 300;
            this.pictureEdit_ProductPicture.Location = new System.Drawing.Point(566, 114);
            this.pictureEdit_ProductPicture.Size = new System.Drawing.Size(100, 90);
            this.pictureEdit_ProductPicture.Location = new System.Drawing.Point(900, 26);
            this.panelControl_CallerId.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_CallerId.Height = 40;
            this.panelControl_CallerId.Visible = false;
            this.simpleButton_Line1.Location = new System.Drawing.Point(8, 8);
            this.simpleButton_Line1.Width = 70;
            this.simpleButton_Line2.Location = new System.Drawing.Point(84, 8);
            this.simpleButton_Line2.Width = 70;
            this.simpleButton_Line3.Location = new System.Drawing.Point(160, 8);
            this.simpleButton_Line3.Width = 70;
            this.simpleButton_Line4.Location = new System.Drawing.Point(236, 8);
            this.simpleButton_Line4.Width = 70;
            this.simpleButton_Line5.Location = new System.Drawing.Point(312, 8);
            this.simpleButton_Line5.Width = 70;
            this.simpleButton_Line6.Location = new System.Drawing.Point(388, 8);
            this.simpleButton_Line6.Width = 70;
            this.simpleButton_Line7.Location = new System.Drawing.Point(464, 8);
            this.simpleButton_Line7.Width = 70;
            this.simpleButton_Line8.Location = new System.Drawing.Point(540, 8);
            this.simpleButton_Line8.Width = 70;
            this.textEdit_CustomerCallerId.Location = new System.Drawing.Point(616, 8);
            this.textEdit_CustomerCallerId.Width = 150;
            this.simpleButton_CallerIdAccept.Location = new System.Drawing.Point(772, 8);
            this.simpleButton_CallerIdAccept.Width = 70;
            this.simpleButton_CallerIdCancel.Location = new System.Drawing.Point(848, 8);
            this.simpleButton_CallerIdCancel.Width = 70;
            this.dockPanel_PosScaleDibal.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel_PosScaleDibal.Width = 260;
            this.hideContainerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hideContainerBottom.Height = 22;
            this.dockPanel_PosScaleTozinSadr.OriginalSize = new System.Drawing.Size(300, 150);
            this.gaugeControl_WeigthFromTozinSadr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.digitalGauge_TozinSadrScaleValue.BackgroundLayers.Add(this.digitalBackgroundLayerComponent_ScaleValue);
            this.gaugeControl_WeigthFromTozinSadr.Gauges.Add(this.digitalGauge_TozinSadrScaleValue);
            this.labelControl_MessageFromTozinSadrScale.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl_NegativeWeightOfTozinSadrScale.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton_TARE_TozinSadrPosScale.Dock = System.Windows.Forms.DockStyle.Right;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridView1.GridControl = this.gridControl1;
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemButtonEdit_Minus, this.repositoryItemButtonEdit_Plus, this.repositoryItemButtonEdit_Del });
            this.repositoryItemButtonEdit_Minus.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit_Plus.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit_Del.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.panelControl_BottomInvoice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_BottomInvoice.Height = 36;
            this.labelControl_InvoiceDescription.Location = new System.Drawing.Point(8, 8);
            this.buttonEdit_InvoiceDescription.Location = new System.Drawing.Point(104, 8);
            this.buttonEdit_InvoiceDescription.Width = 500;
            this.simpleButton_ZakhirehMovaghat.Location = new System.Drawing.Point(610, 8);
            this.simpleButton_ZakhirehMovaghat.Width = 100;
            this.simpleButton_Continue.Location = new System.Drawing.Point(716, 8);
            this.simpleButton_Continue.Width = 100;
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(8, 8);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(104, 8);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Width = 100;
            this.labelControl1.Location = new System.Drawing.Point(210, 8);
            this.labelControl1.Width = 40;
            this.labelControl_ProductCodeInpopupContainerControlProductName.Location = new System.Drawing.Point(256, 8);
            this.textEdit_ProductCodeInpopupContainerControlProductName.Location = new System.Drawing.Point(352, 8);
            this.textEdit_ProductCodeInpopupContainerControlProductName.Width = 100;
            this.labelControl2.Location = new System.Drawing.Point(458, 8);
            this.labelControl2.Width = 40;
            this.radioGroup_InnerSearchTypeInPartialName.Location = new System.Drawing.Point(504, 8);
            this.radioGroup_InnerSearchTypeInPartialName.Width = 75;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Location = new System.Drawing.Point(5, 5);
            InvoiceFormDesign.ProductMenu(this.hideContainerRight, this.dockPanel_ProductMenu, this.dockPanel2_Container, this.splitContainerControl_ProductMenu, this.xtraTabControl_Category, this.xtraTabControl_Sarbarg);
            InvoiceFormDesign.ProductSearchPopup(this.popupContainerControl_ProductCode, this.panelControl2, this.panelControl1, this.gridControl_PopupContainerEdit_ProductCode, this.gridView_PopupContainerEdit_ProductCode, this.radioGroup_InnerSearchTypeInPartialName);
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1, this.bar_Common, this.bar_LastInvoice, this.bar_Setting, this.bar_Navigation, this.bar_MovaghatInvoice, this.bar_SefareshCake });
            this.barManager1.StatusBar = this.bar1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barEditItem_CustomInvoice.Edit = this.repositoryItemTextEdit_CustomInvoice;
            this.barEditItem_LastSpeedInvoiceNumber.Edit = this.repositoryItemTextEdit_LastSpeedInvoiceNumber;
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu_PrinterSetting.Manager = this.barManager1;
            this.dockManager1.Form = this;
            this.timer_CallerId.Interval = 1000;
            this.ClientSize = new System.Drawing.Size(1100, 650);
            this.Text = "فاکتور فروش فوری";
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl_CallerId);
            this.Controls.Add(this.panelControl_BottomInvoice);
            this.Controls.Add(this.hideContainerTop);
            this.Controls.Add(this.hideContainerRight);
            this.Controls.Add(this.hideContainerBottom);
            this.Controls.Add(this.dockPanel_PosScaleDibal);
            this.Controls.Add(this.popupContainerControl_ProductCode);
            this.hideContainerTop.Controls.Add(this.dockPanel_TopInvoice);
            this.dockPanel_TopInvoice.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1_Container.Controls.Add(this.labelControl_InvoiceNumber);
            this.dockPanel1_Container.Controls.Add(this.textEdit_InvoiceNumber);
            this.dockPanel1_Container.Controls.Add(this.labelControl_InvoiceDate);
            this.dockPanel1_Container.Controls.Add(this.dateEdit_InvoiceDate);
            this.dockPanel1_Container.Controls.Add(this.checkEdit_BiroonBar);
            this.dockPanel1_Container.Controls.Add(this.checkEdit_Peik);
            this.dockPanel1_Container.Controls.Add(this.lookUpEdit_Peik);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_Peik);
            this.dockPanel1_Container.Controls.Add(this.labelControl_Customer);
            this.dockPanel1_Container.Controls.Add(this.lookUpEdit_Customer);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_Customer);
            this.dockPanel1_Container.Controls.Add(this.labelControl_CustomerCode);
            this.dockPanel1_Container.Controls.Add(this.textEdit_CustomerCode);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_CustomerCode);
            this.dockPanel1_Container.Controls.Add(this.labelControl_CustomerMandeh);
            this.dockPanel1_Container.Controls.Add(this.textEdit_CustomerMandeh);
            this.dockPanel1_Container.Controls.Add(this.labelControl_CustomerMandehTashkhis);
            this.dockPanel1_Container.Controls.Add(this.labelControl_OfficeTel);
            this.dockPanel1_Container.Controls.Add(this.textEdit_OfficeTel);
            this.dockPanel1_Container.Controls.Add(this.labelControl_OfficeMobile);
            this.dockPanel1_Container.Controls.Add(this.textEdit_OfficeMobile);
            this.dockPanel1_Container.Controls.Add(this.labelControl_Address);
            this.dockPanel1_Container.Controls.Add(this.textEdit_Address);
            this.dockPanel1_Container.Controls.Add(this.labelControl_RFID);
            this.dockPanel1_Container.Controls.Add(this.textEdit_RFID);
            this.dockPanel1_Container.Controls.Add(this.textEdit_RFIDMessage);
            this.dockPanel1_Container.Controls.Add(this.pictureEdit_ProductPicture);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line1);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line2);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line3);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line4);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line5);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line6);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line7);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line8);
            this.panelControl_CallerId.Controls.Add(this.textEdit_CustomerCallerId);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_CallerIdAccept);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_CallerIdCancel);
            this.dockPanel_PosScaleDibal.Controls.Add(this.controlContainer2);
            this.hideContainerBottom.Controls.Add(this.dockPanel_PosScaleTozinSadr);
            this.dockPanel_PosScaleTozinSadr.Controls.Add(this.controlContainer3);
            this.controlContainer3.Controls.Add(this.gaugeControl_WeigthFromTozinSadr);
            this.controlContainer3.Controls.Add(this.simpleButton_TARE_TozinSadrPosScale);
            this.controlContainer3.Controls.Add(this.labelControl_NegativeWeightOfTozinSadrScale);
            this.controlContainer3.Controls.Add(this.labelControl_MessageFromTozinSadrScale);
            this.panelControl_BottomInvoice.Controls.Add(this.labelControl_InvoiceDescription);
            this.panelControl_BottomInvoice.Controls.Add(this.buttonEdit_InvoiceDescription);
            this.panelControl_BottomInvoice.Controls.Add(this.simpleButton_ZakhirehMovaghat);
            this.panelControl_BottomInvoice.Controls.Add(this.simpleButton_Continue);
            this.panelControl2.Controls.Add(this.radioGroup_InnerSearchTypeInPartialName);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.textEdit_ProductCodeInpopupContainerControlProductName);
            this.panelControl2.Controls.Add(this.labelControl_ProductCodeInpopupContainerControlProductName);
            this.panelControl2.Controls.Add(this.textEdit_ProductCodeInpopupContainerControlProductCode);
            this.panelControl2.Controls.Add(this.labelControl_ProductCodeInpopupContainerControlProductCode);
            this.panelControl1.Controls.Add(this.simpleButton_PopupContainerEdit_ProductCode_Taeed);
            this.bar1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_AutoFilterRow));
            this.bar1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_FindPanel));
            this.bar1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_GroupPanel));
            this.bar1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreToDefault, true));
            this.bar1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PreviewGrid));
            this.bar1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Font, true));
            this.bar1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1));
            this.bar1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_UserName));
            this.bar1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_Today));
            this.bar1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Exit, true));
            this.bar1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SaveLayout));
            this.bar1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barToggleSwitchItem_SecondMonitor, true));
            this.bar_Common.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Adjustment));
            this.bar_LastInvoice.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_LastSpeedInvoiceNumberLable));
            this.bar_LastInvoice.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem_LastSpeedInvoiceNumber));
            this.bar_LastInvoice.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem_LastSpeedInvoiceTotalPrice));
            this.bar_LastInvoice.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintLastSpeedInvoice));
            this.bar_Setting.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintSetting));
            this.bar_Setting.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_OpenCashDrawerTop));
            this.popupMenu_PrinterSetting.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1));
            this.popupMenu_PrinterSetting.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print0));
            this.popupMenu_PrinterSetting.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print1));
            this.popupMenu_PrinterSetting.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print2));
            this.popupMenu_PrinterSetting.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print3));
            this.popupMenu_PrinterSetting.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print4));
            this.popupMenu_PrinterSetting.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print5));
            this.popupMenu_PrinterSetting.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print6));
            this.bar_Navigation.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_LastInvoice));
            this.bar_Navigation.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_NextInvoice));
            this.bar_Navigation.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem_CustomInvoice));
            this.bar_Navigation.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PreviousInvoice));
            this.bar_Navigation.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_FirstInvoice));
            this.bar_SefareshCake.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SefareshCake));
            this.bar_SefareshCake.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TahvilCake));
            this.barSubItem_EstelamPrice.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceF));
            this.barSubItem_EstelamPrice.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceK));
            this.barSubItem_EstelamPrice.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceFCustomer));
            this.barSubItem_EstelamPrice.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceKCustomer));
            this.barSubItem_EstelamPrice.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstalamFromBranch));
            this.barSubItem_ReplaceRow.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoFirstRow));
            this.barSubItem_ReplaceRow.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoLastRow));
            this.barSubItem_ReplaceRow.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GotoCustomRow));
            this.barSubItem_ReplaceRow.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoveUp));
            this.barSubItem_ReplaceRow.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoveDown));
            this.barSubItem3.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21));
            this.barSubItem3.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem22));
            this.barSubItem3.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem23));
            this.barSubItem3.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem24));
            this.barSubItem3.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem25));
            this.barSubItem_ColumnValueChange.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_FewColChange));
            this.barSubItem_ColumnValueChange.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PriceValueChange));
            this.barSubItem_ColumnValueChange.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TakhfifPercentChange));
            this.barSubItem_ColumnValueChange.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TakhfifValueChange));
            this.barSubItem_ColumnValueChange.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeDarsadasiFewCol));
            this.barSubItem_RestoreFrom.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem2));
            this.barSubItem_RestoreFrom.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GetProductCodeFromTextFile));
            this.barSubItem_RestoreFrom.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GetProductCodeFromInvoiceTextFile));
            this.barSubItem_RestoreFrom.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GetProductListFromExcellFile));
            this.barSubItem_RestoreFrom.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GetInvoiceItemFromProductOrder));
            this.barSubItem_RestoreFrom.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromMemory));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_EstelamPrice));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_RestoreFrom));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectFromListMenu));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelOneRow));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelAllRow));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_ReplaceRow));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoienOfCustomer));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SoftwareSetting));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintBarcode));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeSpecificationOfProduct));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RefreshProducts));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectFromProductList));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DefineInOtherAnbar));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Calculator));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Kardex));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelRowComment));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_ColumnValueChange));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintBarcodeListi));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Sabegheh));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_OpenCashDrawer));
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem13,
            this.barButtonItem2,
            this.barButtonItem21,
            this.barButtonItem22,
            this.barButtonItem23,
            this.barButtonItem24,
            this.barButtonItem25,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem_Adjustment,
            this.barButtonItem_Calculator,
            this.barButtonItem_ChangeDarsadasiFewCol,
            this.barButtonItem_ChangeSpecificationOfProduct,
            this.barButtonItem_ConvertAndroidInvoiceToInvoice,
            this.barButtonItem_DecreaseFewInvoiceItem,
            this.barButtonItem_DefineInOtherAnbar,
            this.barButtonItem_DelAllRow,
            this.barButtonItem_DelOneRow,
            this.barButtonItem_DelRowComment,
            this.barButtonItem_EstalamFromBranch,
            this.barButtonItem_EstelamPriceF,
            this.barButtonItem_EstelamPriceFCustomer,
            this.barButtonItem_EstelamPriceK,
            this.barButtonItem_EstelamPriceKCustomer,
            this.barButtonItem_Exit,
            this.barButtonItem_FewColChange,
            this.barButtonItem_FirstInvoice,
            this.barButtonItem_Font,
            this.barButtonItem_GardeshMazadKasriItem,
            this.barButtonItem_GetInvoiceItemFromProductOrder,
            this.barButtonItem_GetProductCodeFromInvoiceTextFile,
            this.barButtonItem_GetProductCodeFromTextFile,
            this.barButtonItem_GetProductListFromExcellFile,
            this.barButtonItem_GotoCustomRow,
            this.barButtonItem_GotoFirstRow,
            this.barButtonItem_GotoLastRow,
            this.barButtonItem_Kardex,
            this.barButtonItem_LastInvoice,
            this.barButtonItem_LoadFromSefareshChap,
            this.barButtonItem_LoadInvoice,
            this.barButtonItem_MoienOfCustomer,
            this.barButtonItem_MoveDown,
            this.barButtonItem_MoveUp,
            this.barButtonItem_NextInvoice,
            this.barButtonItem_OpenCashDrawer,
            this.barButtonItem_OpenCashDrawerTop,
            this.barButtonItem_PreInvoiceToInvoice,
            this.barButtonItem_PreviewGrid,
            this.barButtonItem_PreviousInvoice,
            this.barButtonItem_PriceValueChange,
            this.barButtonItem_PrintBarcode,
            this.barButtonItem_PrintBarcodeListi,
            this.barButtonItem_PrintLastSpeedInvoice,
            this.barButtonItem_PrintSetting,
            this.barButtonItem_RefreshMovhaghat,
            this.barButtonItem_RefreshProducts,
            this.barButtonItem_RePrintInvoice,
            this.barButtonItem_RestoreFromMemory,
            this.barButtonItem_RestoreToDefault,
            this.barButtonItem_Sabegheh,
            this.barButtonItem_SaveLayout,
            this.barButtonItem_SecondMo,
            this.barButtonItem_SefareshCake,
            this.barButtonItem_SelectFromListMenu,
            this.barButtonItem_SelectFromProductList,
            this.barButtonItem_SelectVaseteh,
            this.barButtonItem_SoftwareSetting,
            this.barButtonItem_TahvilCake,
            this.barButtonItem_TakhfifPercentChange,
            this.barButtonItem_TakhfifValueChange,
            this.barButtonItem_UpdateVaznDibalPosScale,
            this.barCheckItem_AutoFilterRow,
            this.barCheckItem_FindPanel,
            this.barCheckItem_GroupPanel,
            this.barCheckItem_Print0,
            this.barCheckItem_Print1,
            this.barCheckItem_Print2,
            this.barCheckItem_Print3,
            this.barCheckItem_Print4,
            this.barCheckItem_Print5,
            this.barCheckItem_Print6,
            this.barEditItem1,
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
            this.barEditItem2,
            this.barEditItem20,
            this.barEditItem21,
            this.barEditItem22,
            this.barEditItem23,
            this.barEditItem3,
            this.barEditItem4,
            this.barEditItem5,
            this.barEditItem6,
            this.barEditItem7,
            this.barEditItem8,
            this.barEditItem9,
            this.barEditItem_CustomInvoice,
            this.barEditItem_LastSpeedInvoiceNumber,
            this.barEditItem_LastSpeedInvoiceTotalPrice,
            this.barEditItem_Movaghat20,
            this.barEditItem_ProductImage,
            this.barEditItem_UserForMovaghat,
            this.barHeaderItem1,
            this.barHeaderItem2,
            this.barStaticItem1,
            this.barStaticItem_LastSpeedInvoiceNumberLable,
            this.barStaticItem_Today,
            this.barStaticItem_UserName,
            this.barSubItem1,
            this.barSubItem3,
            this.barSubItem_ColumnValueChange,
            this.barSubItem_EstelamPrice,
            this.barSubItem_ReplaceRow,
            this.barSubItem_RestoreFrom,
            this.barToggleSwitchItem1,
            this.barToggleSwitchItem_SecondMonitor});
            InvoiceFormDesign.BarFrame(this.barManager1, this, this.barDockControlTop, this.barDockControlBottom, this.barDockControlLeft, this.barDockControlRight);
            this.gridControl1.BringToFront();
            this.stiReport_SpeedInvoiceS.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_Lottery.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport_Ghabz.ReportDataSources.Add(this.stiReportDataSource3);
            this.stiReport_ForFishPrinting.ReportDataSources.Add(this.stiReportDataSource4);
            this.stiReport_PrintEachRowOfInvoice.ReportDataSources.Add(this.stiReportDataSource5);
            this.stiReport_BarcodeLablePrint.ReportDataSources.Add(this.stiReportDataSource6);
            this.repositoryItemButtonEdit_Minus.ButtonClick += this.repositoryItemButtonEdit_Minus_ButtonClick;
            this.repositoryItemButtonEdit_Minus.Click += this.repositoryItemButtonEdit_Minus_Click;
            this.repositoryItemButtonEdit_Plus.ButtonClick += this.repositoryItemButtonEdit_Plus_ButtonClick;
            this.repositoryItemButtonEdit_Plus.Click += this.repositoryItemButtonEdit_Plus_Click;
            this.repositoryItemButtonEdit_Del.ButtonClick += this.repositoryItemButtonEdit_Del_ButtonClick;
            this.repositoryItemButtonEdit_Del.Click += this.repositoryItemButtonEdit_Del_Click;
            this.repositoryItemTextEdit_CustomInvoice.KeyDown += this.repositoryItemTextEdit_CustomInvoice_KeyDown;
            this.repositoryItemTextEdit_CustomInvoice.KeyPress += this.repositoryItemTextEdit_CustomInvoice_KeyPress;
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber.KeyDown += this.repositoryItemTextEdit_LastSpeedInvoiceNumber_KeyDown;
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber.KeyPress += this.repositoryItemTextEdit_LastSpeedInvoiceNumber_KeyPress;
            this.barButtonItem_Adjustment.ItemClick += this.barButtonItem_Adjustment_ItemClick;
            this.barButtonItem_Calculator.ItemClick += this.barButtonItem_Calculator_ItemClick;
            this.barButtonItem_ChangeDarsadasiFewCol.ItemClick += this.barButtonItem_ChangeDarsadasiFewCol_ItemClick;
            this.barButtonItem_ChangeSpecificationOfProduct.ItemClick += this.barButtonItem_ChangeSpecificationOfProduct_ItemClick;
            this.barButtonItem_DefineInOtherAnbar.ItemClick += this.barButtonItem_DefineInOtherAnbar_ItemClick;
            this.barButtonItem_DelOneRow.ItemClick += this.barButtonItem_DelOneRow_ItemClick;
            this.barButtonItem_DelRowComment.ItemClick += this.barButtonItem_DelRowComment_ItemClick;
            this.barButtonItem_EstalamFromBranch.ItemClick += this.barButtonItem_EstalamFromBranch_ItemClick;
            this.barButtonItem_EstelamPriceF.ItemClick += this.barButtonItem_EstelamPriceF_ItemClick;
            this.barButtonItem_EstelamPriceFCustomer.ItemClick += this.barButtonItem_EstelamPriceFCustomer_ItemClick;
            this.barButtonItem_EstelamPriceK.ItemClick += this.barButtonItem_EstelamPriceK_ItemClick;
            this.barButtonItem_Exit.ItemClick += this.barButtonItem_Exit_ItemClick;
            this.barButtonItem_FewColChange.ItemClick += this.barButtonItem_FewColChange_ItemClick;
            this.barButtonItem_FirstInvoice.ItemClick += this.barButtonItem_FirstInvoice_ItemClick;
            this.barButtonItem_Font.ItemClick += this.barButtonItem_Font_ItemClick;
            this.barButtonItem_GetInvoiceItemFromProductOrder.ItemClick += this.barButtonItem_GetInvoiceItemFromProductOrder_ItemClick;
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.ItemClick += this.barButtonItem_GetProductCodeFromInvoiceTextFile_ItemClick;
            this.barButtonItem_GetProductCodeFromTextFile.ItemClick += this.barButtonItem_GetProductCodeFromTextFile_ItemClick;
            this.barButtonItem_GetProductListFromExcellFile.ItemClick += this.barButtonItem_GetProductListFromExcellFile_ItemClick;
            this.barButtonItem_GotoCustomRow.ItemClick += this.barButtonItem_GotoCustomRow_ItemClick;
            this.barButtonItem_GotoFirstRow.ItemClick += this.barButtonItem_GotoFirstRow_ItemClick;
            this.barButtonItem_GotoLastRow.ItemClick += this.barButtonItem_GotoLastRow_ItemClick;
            this.barButtonItem_Kardex.ItemClick += this.barButtonItem_Kardex_ItemClick;
            this.barButtonItem_LastInvoice.ItemClick += this.barButtonItem_LastInvoice_ItemClick;
            this.barButtonItem_MoienOfCustomer.ItemClick += this.barButtonItem_MoienOfCustomer_ItemClick;
            this.barButtonItem_MoveDown.ItemClick += this.barButtonItem_MoveDown_ItemClick;
            this.barButtonItem_MoveUp.ItemClick += this.barButtonItem_MoveUp_ItemClick;
            this.barButtonItem_NextInvoice.ItemClick += this.barButtonItem_NextInvoice_ItemClick;
            this.barButtonItem_OpenCashDrawer.ItemClick += this.barButtonItem_OpenCashDrawer_ItemClick;
            this.barButtonItem_OpenCashDrawerTop.ItemClick += this.barButtonItem_OpenCashDrawerTop_ItemClick;
            this.barButtonItem_PreviewGrid.ItemClick += this.barButtonItem_PreviewGrid_ItemClick;
            this.barButtonItem_PreviousInvoice.ItemClick += this.barButtonItem_PreviousInvoice_ItemClick;
            this.barButtonItem_PriceValueChange.ItemClick += this.barButtonItem_PriceValueChange_ItemClick;
            this.barButtonItem_PrintBarcode.ItemClick += this.barButtonItem_PrintBarcode_ItemClick;
            this.barButtonItem_PrintBarcodeListi.ItemClick += this.barButtonItem_PrintBarcodeListi_ItemClick;
            this.barButtonItem_PrintLastSpeedInvoice.ItemClick += this.barButtonItem_PrintLastSpeedInvoice_ItemClick;
            this.barButtonItem_RefreshProducts.ItemClick += this.barButtonItem_RefreshProducts_ItemClick;
            this.barButtonItem_RestoreFromMemory.ItemClick += this.barButtonItem_RestoreFromMemory_ItemClick;
            this.barButtonItem_RestoreToDefault.ItemClick += this.barButtonItem_RestoreToDefault_ItemClick;
            this.barButtonItem_Sabegheh.ItemClick += this.barButtonItem_Sabegheh_ItemClick;
            this.barButtonItem_SaveLayout.ItemClick += this.barButtonItem_SaveLayout_ItemClick;
            this.barButtonItem_SelectFromProductList.ItemClick += this.barButtonItem_SelectFromProductList_ItemClick;
            this.barButtonItem_SoftwareSetting.ItemClick += this.barButtonItem_SoftwareSetting_ItemClick;
            this.barButtonItem_TakhfifPercentChange.ItemClick += this.barButtonItem_TakhfifPercentChange_ItemClick;
            this.barButtonItem_TakhfifValueChange.ItemClick += this.barButtonItem_TakhfifValueChange_ItemClick;
            this.barCheckItem_AutoFilterRow.CheckedChanged += this.barCheckItem_AutoFilterRow_CheckedChanged;
            this.barCheckItem_FindPanel.CheckedChanged += this.barCheckItem_FindPanel_CheckedChanged;
            this.barCheckItem_GroupPanel.CheckedChanged += this.barCheckItem_GroupPanel_CheckedChanged;
            this.barToggleSwitchItem_SecondMonitor.CheckedChanged += this.barToggleSwitchItem_SecondMonitor_CheckedChanged;
            this.buttonEdit_InvoiceDescription.ButtonClick += this.buttonEdit_InvoiceDescription_ButtonClick;
            this.buttonEdit_InvoiceDescription.EditValueChanged += this.buttonEdit_InvoiceDescription_EditValueChanged;
            this.dockManager1.StartDocking += this.dockManager1_StartDocking;
            this.dockPanel_PosScaleDibal.CustomButtonClick += this.dockPanel_PosScaleDibal_CustomButtonClick;
            this.FormClosed += this.InvoiceS2Form_FormClosed;
            this.gridControl1.DataSourceChanged += this.gridControl1_DataSourceChanged;
            this.gridControl_PopupContainerEdit_ProductCode.KeyDown += this.gridControl_PopupContainerEdit_ProductCode_KeyDown;
            this.gridView1.CellValueChanged += this.gridView1_CellValueChanged;
            this.gridView1.CustomColumnDisplayText += this.gridView1_CustomColumnDisplayText;
            this.gridView1.CustomDrawCell += this.gridView1_CustomDrawCell;
            this.gridView1.CustomDrawFooterCell += this.gridView1_CustomDrawFooterCell;
            this.gridView1.CustomDrawRowIndicator += this.gridView1_CustomDrawRowIndicator;
            this.gridView1.FocusedColumnChanged += this.gridView1_FocusedColumnChanged;
            this.gridView1.FocusedRowChanged += this.gridView1_FocusedRowChanged;
            this.gridView1.PopupMenuShowing += this.gridView1_PopupMenuShowing;
            this.gridView1.ValidateRow += this.gridView1_ValidateRow;
            this.gridView_PopupContainerEdit_ProductCode.CustomColumnDisplayText += this.gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText;
            this.gridView_PopupContainerEdit_ProductCode.CustomDrawRowIndicator += this.gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator;
            this.gridView_PopupContainerEdit_ProductCode.DoubleClick += this.gridView_PopupContainerEdit_ProductCode_DoubleClick;
            this.gridView_PopupContainerEdit_ProductCode.KeyDown += this.gridView_PopupContainerEdit_ProductCode_KeyDown;
            this.KeyDown += this.InvoiceS2Form_KeyDown;
            this.Load += this.InvoiceS2Form_Load;
            this.lookUpEdit_Customer.EditValueChanged += this.lookUpEdit_Customer_EditValueChanged;
            this.lookUpEdit_Customer.KeyPress += this.lookUpEdit_Customer_KeyPress;
            this.lookUpEdit_Customer.QueryPopUp += this.lookUpEdit_Customer_QueryPopUp;
            this.lookUpEdit_Peik.KeyPress += this.lookUpEdit_Peik_KeyPress;
            this.popupContainerControl_ProductCode.Resize += this.popupContainerControl_ProductCode_Resize;
            this.radioGroup_InnerSearchTypeInPartialName.SelectedIndexChanged += this.radioGroup_InnerSearchTypeInPartialName_SelectedIndexChanged;
            this.simpleButton_CallerIdAccept.Click += this.simpleButton_CallerIdAccept_Click;
            this.simpleButton_CallerIdCancel.Click += this.simpleButton_CallerIdCancel_Click;
            this.simpleButton_Continue.Click += this.simpleButton_Continue_Click;
            this.simpleButton_Customer.Click += this.simpleButton_Customer_Click;
            this.simpleButton_CustomerCode.Click += this.simpleButton_CustomerCode_Click;
            this.simpleButton_Line1.Click += this.simpleButton_Line1_Click;
            this.simpleButton_Line2.Click += this.simpleButton_Line2_Click;
            this.simpleButton_Line3.Click += this.simpleButton_Line3_Click;
            this.simpleButton_Line4.Click += this.simpleButton_Line4_Click;
            this.simpleButton_Line5.Click += this.simpleButton_Line5_Click;
            this.simpleButton_Line6.Click += this.simpleButton_Line6_Click;
            this.simpleButton_Line7.Click += this.simpleButton_Line7_Click;
            this.simpleButton_Line8.Click += this.simpleButton_Line8_Click;
            this.simpleButton_Peik.Click += this.simpleButton_Peik_Click;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Click += this.simpleButton_PopupContainerEdit_ProductCode_Taeed_Click;
            this.simpleButton_TARE_TozinSadrPosScale.Click += this.simpleButton_TARE_TozinSadrPosScale_Click;
            this.simpleButton_ZakhirehMovaghat.Click += this.simpleButton_ZakhirehMovaghat_Click;
            this.splitContainerControl_ProductMenu.SplitterPositionChanged += this.splitContainerControl_ProductMenu_SplitterPositionChanged;
            this.textEdit_CustomerCode.KeyDown += this.textEdit_CustomerCode_KeyDown;
            this.textEdit_OfficeMobile.KeyDown += this.textEdit_OfficeMobile_KeyDown;
            this.textEdit_OfficeTel.KeyDown += this.textEdit_OfficeTel_KeyDown;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.KeyDown += this.textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown;
            this.textEdit_ProductCodeInpopupContainerControlProductName.KeyDown += this.textEdit_ProductCodeInpopupContainerControlProductName_KeyDown;
            this.textEdit_RFID.KeyDown += this.textEdit_RFID_KeyDown;
            this.textEdit_RFID.KeyPress += this.textEdit_RFID_KeyPress;
            this.timer_CallerId.Tick += this.timer_CallerId_Tick;
            this.xtraTabControl_Category.SelectedPageChanged += this.xtraTabControl_Category_SelectedPageChanged;
            this.Name = "InvoiceS2Form";
            this.ResumeLayout(false);
        }
    }
}
