// The designer part of InvoiceZForm, written from the controls its pieces declare and the handlers they hold.
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Stimulsoft.Report;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms
{
    partial class InvoiceZForm
    {
        /// <summary>
        /// The waste invoice: its number, date and the expense heading of consumed waste docked on top,
        /// the product menu (sections and their product buttons) folded on the right, the item grid,
        /// the description at the bottom; the bar manager's status bar and the grid's context menu;
        /// the product-search popup the name column drops down; the invoice and slip reports.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.alertControl_Message = new DevExpress.XtraBars.Alerter.AlertControl();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Calculator = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ChangeDarsadasiFewCol = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ChangeSpecificationOfProduct = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ConvertAndroidInvoiceToInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DecreaseFewInvoiceItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DefineInOtherAnbar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelAllRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelOneRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelRowComment = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstelamPriceF = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstelamPriceFCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstelamPriceK = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstelamPriceKCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_FewColChange = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Font = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GardeshMazadKasriItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetInvoiceItemFromProductOrder = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetProductCodeFromTextFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GotoCustomRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GotoFirstRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GotoLastRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Kardex = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_LoadFromSefareshChap = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoienOfCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoveDown = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoveUp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreInvoiceToInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PriceValueChange = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrintBarcode = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrintBarcodeListi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RefreshProducts = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromExcellFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromInvoiceF = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromInvoiceK = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromInvoiceQ = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromInvoiceX = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromInvoiceY = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromInvoiceZ = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromMemory = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreFromTextFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Sabegheh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SelectFromListMenu = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SelectFromProductList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SelectVaseteh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SoftwareSetting = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_TakhfifPercentChange = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_TakhfifValueChange = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem_AutoFilterRow = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_FindPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_GroupPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barHeaderItem_FromInvoice = new DevExpress.XtraBars.BarHeaderItem();
            this.barHeaderItem_Memory = new DevExpress.XtraBars.BarHeaderItem();
            this.barHeaderItem_RestoreFromFile = new DevExpress.XtraBars.BarHeaderItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_Today = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_UserName = new DevExpress.XtraBars.BarStaticItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem_ColumnValueChange = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem_EstelamPrice = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem_ReplaceRow = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem_RestoreFrom = new DevExpress.XtraBars.BarSubItem();
            this.buttonEdit_InvoiceDescription = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEdit_PrintHavaleh = new CheckEdit();
            this.checkEdit_PrintInvoice = new CheckEdit();
            this.checkEdit_SarfaslZayeatMasrafi = new CheckEdit();
            this.dateEdit_InvoiceDate = new DateEdit();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanel_ProductMenu = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel_TopInvoice = new DevExpress.XtraBars.Docking.DockPanel();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridControl_PopupContainerEdit_ProductCode = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView_PopupContainerEdit_ProductCode = new GridView();
            this.groupControl_Invoice = new GroupControl();
            this.havalehZ_DataSet1 = new HavalehZ_DataSet();
            this.hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.imageList_Menu = new System.Windows.Forms.ImageList();
            this.invoiceZ_DataSet = new InvoiceZ_DataSet();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl_InvoiceDate = new LabelControl();
            this.labelControl_InvoiceDescription = new LabelControl();
            this.labelControl_InvoiceNumber = new LabelControl();
            this.labelControl_ProductCodeInpopupContainerControlProductCode = new LabelControl();
            this.labelControl_ProductCodeInpopupContainerControlProductName = new LabelControl();
            this.lookUpEdit_Sarfasl = new LookUpEdit();
            this.panelControl1 = new PanelControl();
            this.panelControl2 = new PanelControl();
            this.panelControl_BottomInvoice = new PanelControl();
            this.popupContainerControl_ProductCode = new DevExpress.XtraEditors.PopupContainerControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.radioGroup_InnerSearchTypeInPartialName = new RadioGroup();
            this.simpleButton_GetLastInvoiceNumber = new SimpleButton();
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed = new SimpleButton();
            this.simpleButton_Sarfasl = new SimpleButton();
            this.splitContainerControl_ProductMenu = new SplitContainerControl();
            this.stiReport_HavalehZ = new StiReport();
            this.stiReport_InvoiceZ = new Stimulsoft.Report.StiReport();
            this.textEdit_InvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ProductCodeInpopupContainerControlProductCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ProductCodeInpopupContainerControlProductName = new DevExpress.XtraEditors.TextEdit();
            this.toolTipController_MenuButtons = new DevExpress.Utils.ToolTipController();
            this.xtraTabControl_Category = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabControl_Sarbarg = new DevExpress.XtraTab.XtraTabControl();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور ضایعات", this.invoiceZ_DataSet);
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جداول رسید انبار فاکتور ضایعات", this.havalehZ_DataSet1);
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور ضایعات", this.invoiceZ_DataSet);
            this.SuspendLayout();
            InvoiceFormDesign.NameFields(this);
            this.dockPanel_ProductMenu.Text = "منوی کالا";
            this.dockPanel_TopInvoice.Text = "مشخصات فوقانی فاکتور";
            this.labelControl_InvoiceDate.Text = "تاریخ فاکتور :";
            this.labelControl_InvoiceNumber.Text = "شماره فاکتور :";
            this.checkEdit_SarfaslZayeatMasrafi.Properties.Caption = "سرفصل هزینه ضایعات :";
            this.checkEdit_PrintHavaleh.Properties.Caption = "چاپ حواله";
            this.checkEdit_PrintInvoice.Properties.Caption = "چاپ فاکتور بعد از تایید";
            this.bar1.BarName = "bar1";
            this.barStaticItem1.Caption = "فاکتور ضایعات";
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
            this.barButtonItem_Sabegheh.Caption = "سابقه مشتری";
            this.barButtonItem_DecreaseFewInvoiceItem.Caption = "کاهش تعداد اقلام فاکتور ";
            this.barButtonItem_LoadFromSefareshChap.Caption = "فراخوانی سفارش چاپخانه";
            this.barButtonItem_MoienOfCustomer.Caption = "معین طرف حساب";
            this.barButtonItem_DelRowComment.Caption = "حذف توضیح سطری";
            this.groupControl_Invoice.Text = "اقلام فاکتور ضایعات";
            this.labelControl_InvoiceDescription.Text = "توضیحات :";
            this.simpleButton_Sarfasl.Text = "...";
            this.barStaticItem_UserName.Caption = "نام کاربر";
            this.barStaticItem_Today.Caption = "تاریخ";
            this.barCheckItem_AutoFilterRow.Caption = "سطر فیلتر خودکار";
            this.barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            this.barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            this.barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            this.barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Text = "تایید F3";
            this.barSubItem_RestoreFrom.Caption = "بازیابی از";
            this.barHeaderItem_FromInvoice.Caption = "فاکتور";
            this.barButtonItem_RestoreFromInvoiceF.Caption = "فاکتور فروش خاص";
            this.barButtonItem_RestoreFromInvoiceY.Caption = "فاکتور برگشت از فروش خاص";
            this.barButtonItem_RestoreFromInvoiceK.Caption = "فاکتور خرید خاص";
            this.barButtonItem_RestoreFromInvoiceZ.Caption = "فاکتور ضایعات خاص";
            this.barButtonItem_RestoreFromInvoiceQ.Caption = "فاکتور مصرفی خاص";
            this.barHeaderItem_RestoreFromFile.Caption = "فایل";
            this.barButtonItem_RestoreFromTextFile.Caption = "فایل متنی";
            this.barButtonItem_RestoreFromExcellFile.Caption = "فایل اکسل";
            this.barButtonItem_RestoreFromInvoiceX.Caption = "فاکتور برگشت از خرید خاص";
            this.barButtonItem_Font.Caption = "فونت جدول";
            this.barButtonItem_RefreshProducts.Caption = "نوسازی کالاها";
            this.barHeaderItem_Memory.Caption = "حافظه";
            this.barButtonItem_RestoreFromMemory.Caption = "حافظه";
            this.simpleButton_GetLastInvoiceNumber.Text = "...";
            this.barButtonItem_SelectFromProductList.Caption = "انتخاب از لیست کالاها";
            this.labelControl1.Text = "Ctrl+N";
            this.labelControl_ProductCodeInpopupContainerControlProductName.Text = "قسمتی از نام کالا :";
            this.labelControl2.Text = "Ctrl+C";
            this.dockPanel_TopInvoice.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel_TopInvoice.Height = 110;
            this.dockPanel_TopInvoice.Options.ShowCloseButton = false;
            this.labelControl_InvoiceNumber.Location = new System.Drawing.Point(12, 30);
            this.textEdit_InvoiceNumber.Location = new System.Drawing.Point(110, 27);
            this.textEdit_InvoiceNumber.Width = 120;
            this.simpleButton_GetLastInvoiceNumber.Location = new System.Drawing.Point(235, 27);
            this.simpleButton_GetLastInvoiceNumber.Width = 30;
            this.labelControl_InvoiceDate.Location = new System.Drawing.Point(290, 30);
            this.dateEdit_InvoiceDate.Location = new System.Drawing.Point(380, 27);
            this.dateEdit_InvoiceDate.Width = 120;
            this.checkEdit_SarfaslZayeatMasrafi.Location = new System.Drawing.Point(12, 60);
            this.checkEdit_SarfaslZayeatMasrafi.Width = 170;
            this.lookUpEdit_Sarfasl.Location = new System.Drawing.Point(190, 60);
            this.lookUpEdit_Sarfasl.Width = 250;
            this.simpleButton_Sarfasl.Location = new System.Drawing.Point(445, 60);
            this.simpleButton_Sarfasl.Width = 30;
            this.checkEdit_PrintInvoice.Location = new System.Drawing.Point(270, 8);
            this.checkEdit_PrintInvoice.Width = 170;
            this.checkEdit_PrintHavaleh.Location = new System.Drawing.Point(270, 30);
            this.checkEdit_PrintHavaleh.Width = 170;
            this.groupControl_Invoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridView1.GridControl = this.gridControl1;
            this.panelControl_BottomInvoice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_BottomInvoice.Height = 36;
            this.labelControl_InvoiceDescription.Location = new System.Drawing.Point(12, 10);
            this.buttonEdit_InvoiceDescription.Location = new System.Drawing.Point(80, 7);
            this.buttonEdit_InvoiceDescription.Width = 600;
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(5, 10);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(100, 7);
            this.labelControl1.Location = new System.Drawing.Point(205, 10);
            this.labelControl_ProductCodeInpopupContainerControlProductName.Location = new System.Drawing.Point(250, 10);
            this.textEdit_ProductCodeInpopupContainerControlProductName.Location = new System.Drawing.Point(350, 7);
            this.labelControl2.Location = new System.Drawing.Point(455, 10);
            this.radioGroup_InnerSearchTypeInPartialName.Location = new System.Drawing.Point(495, 5);
            this.radioGroup_InnerSearchTypeInPartialName.Size = new System.Drawing.Size(75, 26);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Location = new System.Drawing.Point(5, 5);
            InvoiceFormDesign.ProductMenu(this.hideContainerRight, this.dockPanel_ProductMenu, this.dockPanel2_Container, this.splitContainerControl_ProductMenu, this.xtraTabControl_Category, this.xtraTabControl_Sarbarg);
            InvoiceFormDesign.ProductSearchPopup(this.popupContainerControl_ProductCode, this.panelControl2, this.panelControl1, this.gridControl_PopupContainerEdit_ProductCode, this.gridView_PopupContainerEdit_ProductCode, this.radioGroup_InnerSearchTypeInPartialName);
            this.barManager1.Bars.Add(this.bar1);
            this.barManager1.StatusBar = this.bar1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.popupMenu1.Manager = this.barManager1;
            this.dockManager1.Form = this;
            this.stiReport_InvoiceZ.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_HavalehZ.ReportDataSources.Add(this.stiReportDataSource2);
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Text = "فاکتور ضایعات";
            this.Controls.Add(this.groupControl_Invoice);
            this.Controls.Add(this.panelControl_BottomInvoice);
            this.Controls.Add(this.dockPanel_TopInvoice);
            this.Controls.Add(this.hideContainerRight);
            this.Controls.Add(this.popupContainerControl_ProductCode);
            this.dockPanel_TopInvoice.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1_Container.Controls.Add(this.labelControl_InvoiceNumber);
            this.dockPanel1_Container.Controls.Add(this.textEdit_InvoiceNumber);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_GetLastInvoiceNumber);
            this.dockPanel1_Container.Controls.Add(this.labelControl_InvoiceDate);
            this.dockPanel1_Container.Controls.Add(this.dateEdit_InvoiceDate);
            this.dockPanel1_Container.Controls.Add(this.checkEdit_SarfaslZayeatMasrafi);
            this.dockPanel1_Container.Controls.Add(this.lookUpEdit_Sarfasl);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_Sarfasl);
            this.panelControl_Bottom.Controls.Add(this.checkEdit_PrintInvoice);
            this.panelControl_Bottom.Controls.Add(this.checkEdit_PrintHavaleh);
            this.groupControl_Invoice.Controls.Add(this.gridControl1);
            this.panelControl_BottomInvoice.Controls.Add(this.buttonEdit_InvoiceDescription);
            this.panelControl_BottomInvoice.Controls.Add(this.labelControl_InvoiceDescription);
            this.panelControl2.Controls.Add(this.radioGroup_InnerSearchTypeInPartialName);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.textEdit_ProductCodeInpopupContainerControlProductName);
            this.panelControl2.Controls.Add(this.labelControl_ProductCodeInpopupContainerControlProductName);
            this.panelControl2.Controls.Add(this.textEdit_ProductCodeInpopupContainerControlProductCode);
            this.panelControl2.Controls.Add(this.labelControl_ProductCodeInpopupContainerControlProductCode);
            this.panelControl1.Controls.Add(this.simpleButton_PopupContainerEdit_ProductCode_Taeed);
            this.bar1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_UserName));
            this.bar1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_Today));
            this.bar1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_AutoFilterRow, true));
            this.bar1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_FindPanel));
            this.bar1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_GroupPanel));
            this.bar1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreToDefault, true));
            this.bar1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PreviewGrid));
            this.bar1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Font, true));
            this.bar1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1));
            this.barSubItem_EstelamPrice.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceF));
            this.barSubItem_EstelamPrice.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceK));
            this.barSubItem_EstelamPrice.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceFCustomer));
            this.barSubItem_EstelamPrice.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceKCustomer));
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
            this.barSubItem_RestoreFrom.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem_FromInvoice));
            this.barSubItem_RestoreFrom.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceF));
            this.barSubItem_RestoreFrom.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceY));
            this.barSubItem_RestoreFrom.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceK));
            this.barSubItem_RestoreFrom.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceX));
            this.barSubItem_RestoreFrom.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceZ));
            this.barSubItem_RestoreFrom.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromInvoiceQ));
            this.barSubItem_RestoreFrom.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem_RestoreFromFile));
            this.barSubItem_RestoreFrom.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromTextFile));
            this.barSubItem_RestoreFrom.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromExcellFile));
            this.barSubItem_RestoreFrom.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem_Memory));
            this.barSubItem_RestoreFrom.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromMemory));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_EstelamPrice));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_RestoreFrom));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectFromListMenu));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelOneRow));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelAllRow));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_ReplaceRow));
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
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GetProductCodeFromTextFile));
            this.popupMenu1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintBarcodeListi));
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem21,
            this.barButtonItem22,
            this.barButtonItem23,
            this.barButtonItem24,
            this.barButtonItem25,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem_Calculator,
            this.barButtonItem_ChangeDarsadasiFewCol,
            this.barButtonItem_ChangeSpecificationOfProduct,
            this.barButtonItem_ConvertAndroidInvoiceToInvoice,
            this.barButtonItem_DecreaseFewInvoiceItem,
            this.barButtonItem_DefineInOtherAnbar,
            this.barButtonItem_DelAllRow,
            this.barButtonItem_DelOneRow,
            this.barButtonItem_DelRowComment,
            this.barButtonItem_EstelamPriceF,
            this.barButtonItem_EstelamPriceFCustomer,
            this.barButtonItem_EstelamPriceK,
            this.barButtonItem_EstelamPriceKCustomer,
            this.barButtonItem_FewColChange,
            this.barButtonItem_Font,
            this.barButtonItem_GardeshMazadKasriItem,
            this.barButtonItem_GetInvoiceItemFromProductOrder,
            this.barButtonItem_GetProductCodeFromTextFile,
            this.barButtonItem_GotoCustomRow,
            this.barButtonItem_GotoFirstRow,
            this.barButtonItem_GotoLastRow,
            this.barButtonItem_Kardex,
            this.barButtonItem_LoadFromSefareshChap,
            this.barButtonItem_MoienOfCustomer,
            this.barButtonItem_MoveDown,
            this.barButtonItem_MoveUp,
            this.barButtonItem_PreInvoiceToInvoice,
            this.barButtonItem_PreviewGrid,
            this.barButtonItem_PriceValueChange,
            this.barButtonItem_PrintBarcode,
            this.barButtonItem_PrintBarcodeListi,
            this.barButtonItem_RefreshProducts,
            this.barButtonItem_RestoreFromExcellFile,
            this.barButtonItem_RestoreFromInvoiceF,
            this.barButtonItem_RestoreFromInvoiceK,
            this.barButtonItem_RestoreFromInvoiceQ,
            this.barButtonItem_RestoreFromInvoiceX,
            this.barButtonItem_RestoreFromInvoiceY,
            this.barButtonItem_RestoreFromInvoiceZ,
            this.barButtonItem_RestoreFromMemory,
            this.barButtonItem_RestoreFromTextFile,
            this.barButtonItem_RestoreToDefault,
            this.barButtonItem_Sabegheh,
            this.barButtonItem_SelectFromListMenu,
            this.barButtonItem_SelectFromProductList,
            this.barButtonItem_SelectVaseteh,
            this.barButtonItem_SoftwareSetting,
            this.barButtonItem_TakhfifPercentChange,
            this.barButtonItem_TakhfifValueChange,
            this.barCheckItem_AutoFilterRow,
            this.barCheckItem_FindPanel,
            this.barCheckItem_GroupPanel,
            this.barHeaderItem_FromInvoice,
            this.barHeaderItem_Memory,
            this.barHeaderItem_RestoreFromFile,
            this.barStaticItem1,
            this.barStaticItem_Today,
            this.barStaticItem_UserName,
            this.barSubItem1,
            this.barSubItem3,
            this.barSubItem_ColumnValueChange,
            this.barSubItem_EstelamPrice,
            this.barSubItem_ReplaceRow,
            this.barSubItem_RestoreFrom});
            InvoiceFormDesign.BarFrame(this.barManager1, this, this.barDockControlTop, this.barDockControlBottom, this.barDockControlLeft, this.barDockControlRight);
            this.groupControl_Invoice.BringToFront();
            this.simpleButton_Taeed.Click += this.simpleButton_Taeed_Click;
            this.simpleButton_Enseraf.Click += this.simpleButton_Enseraf_Click;
            this.textEdit_InvoiceNumber.KeyPress += this.textEdit_InvoiceNumber_KeyPress;
            this.popupContainerControl_ProductCode.Resize += this.popupContainerControl_ProductCode_Resize;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.KeyDown += this.textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown;
            this.textEdit_ProductCodeInpopupContainerControlProductName.KeyDown += this.textEdit_ProductCodeInpopupContainerControlProductName_KeyDown;
            this.buttonEdit_InvoiceDescription.ButtonClick += this.buttonEdit_InvoiceDescription_ButtonClick;
            this.buttonEdit_InvoiceDescription.EditValueChanged += this.buttonEdit_InvoiceDescription_EditValueChanged;
            this.barButtonItem_Calculator.ItemClick += this.barButtonItem_Calculator_ItemClick;
            this.barButtonItem_ChangeDarsadasiFewCol.ItemClick += this.barButtonItem_ChangeDarsadasiFewCol_ItemClick;
            this.barButtonItem_ChangeSpecificationOfProduct.ItemClick += this.barButtonItem_ChangeSpecificationOfProduct_ItemClick;
            this.barButtonItem_DefineInOtherAnbar.ItemClick += this.barButtonItem_DefineInOtherAnbar_ItemClick;
            this.barButtonItem_DelAllRow.ItemClick += this.barButtonItem_DelAllRow_ItemClick;
            this.barButtonItem_DelOneRow.ItemClick += this.barButtonItem_DelOneRow_ItemClick;
            this.barButtonItem_DelRowComment.ItemClick += this.barButtonItem_DelRowComment_ItemClick;
            this.barButtonItem_EstelamPriceF.ItemClick += this.barButtonItem_EstelamPriceF_ItemClick;
            this.barButtonItem_EstelamPriceK.ItemClick += this.barButtonItem_EstelamPriceK_ItemClick;
            this.barButtonItem_FewColChange.ItemClick += this.barButtonItem_FewColChange_ItemClick;
            this.barButtonItem_Font.ItemClick += this.barButtonItem_Font_ItemClick;
            this.barButtonItem_GetProductCodeFromTextFile.ItemClick += this.barButtonItem_GetProductCodeFromTextFile_ItemClick;
            this.barButtonItem_GotoCustomRow.ItemClick += this.barButtonItem_GotoCustomRow_ItemClick;
            this.barButtonItem_GotoFirstRow.ItemClick += this.barButtonItem_GotoFirstRow_ItemClick;
            this.barButtonItem_GotoLastRow.ItemClick += this.barButtonItem_GotoLastRow_ItemClick;
            this.barButtonItem_Kardex.ItemClick += this.barButtonItem_Kardex_ItemClick;
            this.barButtonItem_MoveDown.ItemClick += this.barButtonItem_MoveDown_ItemClick;
            this.barButtonItem_MoveUp.ItemClick += this.barButtonItem_MoveUp_ItemClick;
            this.barButtonItem_PreviewGrid.ItemClick += this.barButtonItem_PreviewGrid_ItemClick;
            this.barButtonItem_PriceValueChange.ItemClick += this.barButtonItem_PriceValueChange_ItemClick;
            this.barButtonItem_PrintBarcode.ItemClick += this.barButtonItem_PrintBarcode_ItemClick;
            this.barButtonItem_PrintBarcodeListi.ItemClick += this.barButtonItem_PrintBarcodeListi_ItemClick;
            this.barButtonItem_RefreshProducts.ItemClick += this.barButtonItem_RefreshProducts_ItemClick;
            this.barButtonItem_RestoreFromExcellFile.ItemClick += this.barButtonItem_RestoreFromExcellFile_ItemClick;
            this.barButtonItem_RestoreFromInvoiceF.ItemClick += this.barButtonItem_RestoreFromInvoiceF_ItemClick;
            this.barButtonItem_RestoreFromInvoiceK.ItemClick += this.barButtonItem_RestoreFromInvoiceK_ItemClick;
            this.barButtonItem_RestoreFromInvoiceQ.ItemClick += this.barButtonItem_RestoreFromInvoiceQ_ItemClick;
            this.barButtonItem_RestoreFromInvoiceX.ItemClick += this.barButtonItem_RestoreFromInvoiceX_ItemClick;
            this.barButtonItem_RestoreFromInvoiceY.ItemClick += this.barButtonItem_RestoreFromInvoiceY_ItemClick;
            this.barButtonItem_RestoreFromInvoiceZ.ItemClick += this.barButtonItem_RestoreFromInvoiceZ_ItemClick;
            this.barButtonItem_RestoreFromMemory.ItemClick += this.barButtonItem_RestoreFromMemory_ItemClick;
            this.barButtonItem_RestoreFromTextFile.ItemClick += this.barButtonItem_RestoreFromTextFile_ItemClick;
            this.barButtonItem_RestoreToDefault.ItemClick += this.barButtonItem_RestoreToDefault_ItemClick;
            this.barButtonItem_SelectFromListMenu.ItemClick += this.barButtonItem_SelectFromListMenu_ItemClick;
            this.barButtonItem_SelectFromProductList.ItemClick += this.barButtonItem_SelectFromProductList_ItemClick;
            this.barButtonItem_SoftwareSetting.ItemClick += this.barButtonItem_SoftwareSetting_ItemClick;
            this.barCheckItem_AutoFilterRow.CheckedChanged += this.barCheckItem_AutoFilterRow_CheckedChanged;
            this.barCheckItem_FindPanel.CheckedChanged += this.barCheckItem_FindPanel_CheckedChanged;
            this.barCheckItem_GroupPanel.CheckedChanged += this.barCheckItem_GroupPanel_CheckedChanged;
            this.checkEdit_SarfaslZayeatMasrafi.CheckedChanged += this.checkEdit_SarfaslZayeatMasrafi_CheckedChanged;
            this.dateEdit_InvoiceDate.EditValueChanged += this.dateEdit_InvoiceDate_EditValueChanged;
            this.FormClosed += this.InvoiceZForm_FormClosed;
            this.FormClosing += this.InvoiceZForm_FormClosing;
            this.gridControl_PopupContainerEdit_ProductCode.KeyDown += this.gridControl_PopupContainerEdit_ProductCode_KeyDown;
            this.gridView1.CustomColumnDisplayText += this.gridView1_CustomColumnDisplayText;
            this.gridView1.CustomDrawCell += this.gridView1_CustomDrawCell;
            this.gridView1.CustomDrawFooterCell += this.gridView1_CustomDrawFooterCell;
            this.gridView1.CustomDrawRowIndicator += this.gridView1_CustomDrawRowIndicator;
            this.gridView1.FocusedColumnChanged += this.gridView1_FocusedColumnChanged;
            this.gridView1.FocusedRowChanged += this.gridView1_FocusedRowChanged;
            this.gridView1.MasterRowCollapsing += this.gridView1_MasterRowCollapsing;
            this.gridView1.MasterRowExpanded += this.gridView1_MasterRowExpanded;
            this.gridView1.PopupMenuShowing += this.gridView1_PopupMenuShowing;
            this.gridView1.ShownEditor += this.gridView1_ShownEditor;
            this.gridView1.ValidateRow += this.gridView1_ValidateRow;
            this.gridView_PopupContainerEdit_ProductCode.CustomColumnDisplayText += this.gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText;
            this.gridView_PopupContainerEdit_ProductCode.CustomDrawRowIndicator += this.gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator;
            this.gridView_PopupContainerEdit_ProductCode.DoubleClick += this.gridView_PopupContainerEdit_ProductCode_DoubleClick;
            this.gridView_PopupContainerEdit_ProductCode.KeyDown += this.gridView_PopupContainerEdit_ProductCode_KeyDown;
            this.groupControl_Invoice.CustomButtonClick += this.groupControl_Invoice_CustomButtonClick;
            this.Load += this.InvoiceZForm_Load;
            this.lookUpEdit_Sarfasl.QueryPopUp += this.lookUpEdit_Sarfasl_QueryPopUp;
            this.radioGroup_InnerSearchTypeInPartialName.SelectedIndexChanged += this.radioGroup_InnerSearchTypeInPartialName_SelectedIndexChanged;
            this.simpleButton_GetLastInvoiceNumber.Click += this.simpleButton_GetLastInvoiceNumber_Click;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Click += this.simpleButton_PopupContainerEdit_ProductCode_Taeed_Click;
            this.simpleButton_Sarfasl.Click += this.simpleButton_Sarfasl_Click;
            this.xtraTabControl_Category.SelectedPageChanged += this.xtraTabControl_Category_SelectedPageChanged;
            this.Name = "InvoiceZForm";
            this.ResumeLayout(false);
        }
    }
}
