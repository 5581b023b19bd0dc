namespace Welvevik.WinUI.Forms
{
    partial class InvoiceS_MinimalForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceS_MinimalForm));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Setting = new DevExpress.XtraBars.Bar();
            this.barButtonItem_PrintSetting = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu_PrinterSetting = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barCheckItem_Print0 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_Print1 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_Print2 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_Print3 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_Print4 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_Print5 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_Print6 = new DevExpress.XtraBars.BarCheckItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barCheckItem_AutoFilterRow = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_FindPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_GroupPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Font = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem_Exit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SaveLayout = new DevExpress.XtraBars.BarButtonItem();
            this.barToggleSwitchItem_SecondMonitor = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barStaticItem_UserName = new DevExpress.XtraBars.BarStaticItem();
            this.bar_Navigation = new DevExpress.XtraBars.Bar();
            this.barButtonItem_LastInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_NextInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem_CustomInvoice = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItem_PreviousInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_FirstInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel_TopInvoice = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.textEdit_InvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_InvoiceNumber = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_InvoiceDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_InvoiceDate = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit_ProductPicture = new DevExpress.XtraEditors.PictureEdit();
            this.textEdit_RFIDMessage = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_RFID = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_RFID = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Peik = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_Peik = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_Peik = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_BiroonBar = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_CustomerMandehTashkhis = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CustomerMandeh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CustomerMandeh = new DevExpress.XtraEditors.TextEdit();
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
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_PrinterSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel_TopInvoice.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_ProductPicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RFIDMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RFID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Peik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Peik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BiroonBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerMandeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Setting,
            this.bar3,
            this.bar_Navigation});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_PrintSetting,
            this.barHeaderItem1,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barCheckItem_Print0,
            this.barCheckItem_Print1,
            this.barCheckItem_Print2,
            this.barCheckItem_Print3,
            this.barCheckItem_Print4,
            this.barCheckItem_Print5,
            this.barCheckItem_Print6,
            this.barButtonItem_LastInvoice,
            this.barButtonItem_NextInvoice,
            this.barEditItem_CustomInvoice,
            this.barButtonItem_PreviousInvoice,
            this.barButtonItem_FirstInvoice,
            this.barCheckItem_AutoFilterRow,
            this.barCheckItem_FindPanel,
            this.barCheckItem_GroupPanel,
            this.barButtonItem_RestoreToDefault,
            this.barButtonItem_PreviewGrid,
            this.barButtonItem_Font,
            this.barStaticItem1,
            this.barButtonItem_Exit,
            this.barButtonItem_SaveLayout,
            this.barToggleSwitchItem_SecondMonitor,
            this.barStaticItem_UserName});
            this.barManager1.MaxItemId = 32;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar_Setting
            // 
            this.bar_Setting.BarName = "تنظیمات چاپ فاکتور";
            this.bar_Setting.DockCol = 0;
            this.bar_Setting.DockRow = 0;
            this.bar_Setting.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Setting.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintSetting)});
            this.bar_Setting.OptionsBar.AllowQuickCustomization = false;
            this.bar_Setting.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.None;
            this.bar_Setting.OptionsBar.DisableClose = true;
            this.bar_Setting.OptionsBar.DisableCustomization = true;
            this.bar_Setting.Text = "تنظیمات چاپ فاکتور";
            // 
            // barButtonItem_PrintSetting
            // 
            this.barButtonItem_PrintSetting.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem_PrintSetting.Caption = "تنظیمات چاپگر";
            this.barButtonItem_PrintSetting.DropDownControl = this.popupMenu_PrinterSetting;
            this.barButtonItem_PrintSetting.Id = 0;
            this.barButtonItem_PrintSetting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintSetting.ImageOptions.Image")));
            this.barButtonItem_PrintSetting.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintSetting.ImageOptions.LargeImage")));
            this.barButtonItem_PrintSetting.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_PrintSetting.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_PrintSetting.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_PrintSetting.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_PrintSetting.Name = "barButtonItem_PrintSetting";
            this.barButtonItem_PrintSetting.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // popupMenu_PrinterSetting
            // 
            this.popupMenu_PrinterSetting.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print0),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print6)});
            this.popupMenu_PrinterSetting.Manager = this.barManager1;
            this.popupMenu_PrinterSetting.Name = "popupMenu_PrinterSetting";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "تعداد چاپ فاکتور";
            this.barHeaderItem1.Id = 1;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barCheckItem_Print0
            // 
            this.barCheckItem_Print0.Caption = "0";
            this.barCheckItem_Print0.Id = 9;
            this.barCheckItem_Print0.Name = "barCheckItem_Print0";
            // 
            // barCheckItem_Print1
            // 
            this.barCheckItem_Print1.Caption = "1";
            this.barCheckItem_Print1.Id = 10;
            this.barCheckItem_Print1.Name = "barCheckItem_Print1";
            // 
            // barCheckItem_Print2
            // 
            this.barCheckItem_Print2.Caption = "2";
            this.barCheckItem_Print2.Id = 11;
            this.barCheckItem_Print2.Name = "barCheckItem_Print2";
            // 
            // barCheckItem_Print3
            // 
            this.barCheckItem_Print3.Caption = "3";
            this.barCheckItem_Print3.Id = 12;
            this.barCheckItem_Print3.Name = "barCheckItem_Print3";
            // 
            // barCheckItem_Print4
            // 
            this.barCheckItem_Print4.Caption = "4";
            this.barCheckItem_Print4.Id = 13;
            this.barCheckItem_Print4.Name = "barCheckItem_Print4";
            // 
            // barCheckItem_Print5
            // 
            this.barCheckItem_Print5.Caption = "5";
            this.barCheckItem_Print5.Id = 14;
            this.barCheckItem_Print5.Name = "barCheckItem_Print5";
            // 
            // barCheckItem_Print6
            // 
            this.barCheckItem_Print6.Caption = "6";
            this.barCheckItem_Print6.Id = 15;
            this.barCheckItem_Print6.Name = "barCheckItem_Print6";
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_AutoFilterRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_FindPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_GroupPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreToDefault, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PreviewGrid),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Font, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Exit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SaveLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToggleSwitchItem_SecondMonitor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_UserName)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barCheckItem_AutoFilterRow
            // 
            this.barCheckItem_AutoFilterRow.Caption = "سطر فیلتر خودکار";
            this.barCheckItem_AutoFilterRow.Id = 21;
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_AutoFilterRow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage")));
            this.barCheckItem_AutoFilterRow.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barCheckItem_AutoFilterRow.ItemAppearance.Normal.Options.UseFont = true;
            this.barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            this.barCheckItem_FindPanel.Id = 22;
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_FindPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage")));
            this.barCheckItem_FindPanel.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barCheckItem_FindPanel.ItemAppearance.Normal.Options.UseFont = true;
            this.barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            this.barCheckItem_GroupPanel.Id = 23;
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage")));
            this.barCheckItem_GroupPanel.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barCheckItem_GroupPanel.ItemAppearance.Normal.Options.UseFont = true;
            this.barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            this.barButtonItem_RestoreToDefault.Id = 24;
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage")));
            this.barButtonItem_RestoreToDefault.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_RestoreToDefault.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            this.barButtonItem_PreviewGrid.Id = 25;
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_PreviewGrid.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.LargeImage")));
            this.barButtonItem_PreviewGrid.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_PreviewGrid.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            // 
            // barButtonItem_Font
            // 
            this.barButtonItem_Font.Caption = "فونت جدول";
            this.barButtonItem_Font.Id = 26;
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            this.barButtonItem_Font.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.LargeImage")));
            this.barButtonItem_Font.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_Font.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_Font.Name = "barButtonItem_Font";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "فروش فوری";
            this.barStaticItem1.Id = 27;
            this.barStaticItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem1.ImageOptions.Image")));
            this.barStaticItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barStaticItem1.ImageOptions.LargeImage")));
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem_Exit
            // 
            this.barButtonItem_Exit.Caption = "خروج";
            this.barButtonItem_Exit.Id = 28;
            this.barButtonItem_Exit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Exit.ImageOptions.Image")));
            this.barButtonItem_Exit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Exit.ImageOptions.LargeImage")));
            this.barButtonItem_Exit.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_Exit.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_Exit.Name = "barButtonItem_Exit";
            // 
            // barButtonItem_SaveLayout
            // 
            this.barButtonItem_SaveLayout.Caption = "ذخیره فرم";
            this.barButtonItem_SaveLayout.Id = 29;
            this.barButtonItem_SaveLayout.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SaveLayout.ImageOptions.Image")));
            this.barButtonItem_SaveLayout.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SaveLayout.ImageOptions.LargeImage")));
            this.barButtonItem_SaveLayout.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_SaveLayout.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_SaveLayout.Name = "barButtonItem_SaveLayout";
            // 
            // barToggleSwitchItem_SecondMonitor
            // 
            this.barToggleSwitchItem_SecondMonitor.Caption = "مانیتور دوم";
            this.barToggleSwitchItem_SecondMonitor.Id = 30;
            this.barToggleSwitchItem_SecondMonitor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barToggleSwitchItem_SecondMonitor.ImageOptions.Image")));
            this.barToggleSwitchItem_SecondMonitor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barToggleSwitchItem_SecondMonitor.ImageOptions.LargeImage")));
            this.barToggleSwitchItem_SecondMonitor.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barToggleSwitchItem_SecondMonitor.ItemAppearance.Normal.Options.UseFont = true;
            this.barToggleSwitchItem_SecondMonitor.Name = "barToggleSwitchItem_SecondMonitor";
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem_UserName.Caption = "barStaticItem2";
            this.barStaticItem_UserName.Id = 31;
            this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.LargeImage")));
            this.barStaticItem_UserName.Name = "barStaticItem_UserName";
            this.barStaticItem_UserName.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // bar_Navigation
            // 
            this.bar_Navigation.BarName = "مرورگر فاکتورها";
            this.bar_Navigation.DockCol = 1;
            this.bar_Navigation.DockRow = 0;
            this.bar_Navigation.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Navigation.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_LastInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_NextInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem_CustomInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PreviousInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_FirstInvoice)});
            this.bar_Navigation.Offset = 166;
            this.bar_Navigation.OptionsBar.AllowQuickCustomization = false;
            this.bar_Navigation.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.None;
            this.bar_Navigation.OptionsBar.DisableClose = true;
            this.bar_Navigation.OptionsBar.DisableCustomization = true;
            this.bar_Navigation.Text = "مرورگر فاکتورها";
            // 
            // barButtonItem_LastInvoice
            // 
            this.barButtonItem_LastInvoice.Caption = "انتها";
            this.barButtonItem_LastInvoice.Id = 16;
            this.barButtonItem_LastInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_LastInvoice.ImageOptions.Image")));
            this.barButtonItem_LastInvoice.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_LastInvoice.ImageOptions.LargeImage")));
            this.barButtonItem_LastInvoice.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_LastInvoice.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_LastInvoice.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_LastInvoice.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_LastInvoice.Name = "barButtonItem_LastInvoice";
            // 
            // barButtonItem_NextInvoice
            // 
            this.barButtonItem_NextInvoice.Caption = "بعدی";
            this.barButtonItem_NextInvoice.Id = 17;
            this.barButtonItem_NextInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_NextInvoice.ImageOptions.Image")));
            this.barButtonItem_NextInvoice.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_NextInvoice.ImageOptions.LargeImage")));
            this.barButtonItem_NextInvoice.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_NextInvoice.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_NextInvoice.Name = "barButtonItem_NextInvoice";
            // 
            // barEditItem_CustomInvoice
            // 
            this.barEditItem_CustomInvoice.Caption = "barEditItem1";
            this.barEditItem_CustomInvoice.Edit = this.repositoryItemTextEdit1;
            this.barEditItem_CustomInvoice.Id = 18;
            this.barEditItem_CustomInvoice.Name = "barEditItem_CustomInvoice";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barButtonItem_PreviousInvoice
            // 
            this.barButtonItem_PreviousInvoice.Caption = "قبلی";
            this.barButtonItem_PreviousInvoice.Id = 19;
            this.barButtonItem_PreviousInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviousInvoice.ImageOptions.Image")));
            this.barButtonItem_PreviousInvoice.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviousInvoice.ImageOptions.LargeImage")));
            this.barButtonItem_PreviousInvoice.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_PreviousInvoice.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_PreviousInvoice.Name = "barButtonItem_PreviousInvoice";
            // 
            // barButtonItem_FirstInvoice
            // 
            this.barButtonItem_FirstInvoice.Caption = "ابتدا";
            this.barButtonItem_FirstInvoice.Id = 20;
            this.barButtonItem_FirstInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_FirstInvoice.ImageOptions.Image")));
            this.barButtonItem_FirstInvoice.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_FirstInvoice.ImageOptions.LargeImage")));
            this.barButtonItem_FirstInvoice.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_FirstInvoice.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_FirstInvoice.Name = "barButtonItem_FirstInvoice";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(896, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 594);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(896, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 563);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(896, 31);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 563);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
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
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl"});
            // 
            // dockPanel_TopInvoice
            // 
            this.dockPanel_TopInvoice.Controls.Add(this.dockPanel1_Container);
            this.dockPanel_TopInvoice.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel_TopInvoice.ID = new System.Guid("cb708ef9-8d5d-40db-a747-d5bc0b9edc61");
            this.dockPanel_TopInvoice.Location = new System.Drawing.Point(0, 31);
            this.dockPanel_TopInvoice.Name = "dockPanel_TopInvoice";
            this.dockPanel_TopInvoice.Options.AllowDockBottom = false;
            this.dockPanel_TopInvoice.Options.AllowDockFill = false;
            this.dockPanel_TopInvoice.Options.AllowDockLeft = false;
            this.dockPanel_TopInvoice.Options.AllowDockRight = false;
            this.dockPanel_TopInvoice.Options.AllowFloating = false;
            this.dockPanel_TopInvoice.Options.FloatOnDblClick = false;
            this.dockPanel_TopInvoice.Options.ShowCloseButton = false;
            this.dockPanel_TopInvoice.OriginalSize = new System.Drawing.Size(200, 163);
            this.dockPanel_TopInvoice.Size = new System.Drawing.Size(896, 163);
            this.dockPanel_TopInvoice.Text = "مشخصات فوقانی فاکتور";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.textEdit_InvoiceNumber);
            this.dockPanel1_Container.Controls.Add(this.labelControl_InvoiceNumber);
            this.dockPanel1_Container.Controls.Add(this.dateEdit_InvoiceDate);
            this.dockPanel1_Container.Controls.Add(this.labelControl_InvoiceDate);
            this.dockPanel1_Container.Controls.Add(this.pictureEdit_ProductPicture);
            this.dockPanel1_Container.Controls.Add(this.textEdit_RFIDMessage);
            this.dockPanel1_Container.Controls.Add(this.labelControl_RFID);
            this.dockPanel1_Container.Controls.Add(this.textEdit_RFID);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_Peik);
            this.dockPanel1_Container.Controls.Add(this.lookUpEdit_Peik);
            this.dockPanel1_Container.Controls.Add(this.checkEdit_Peik);
            this.dockPanel1_Container.Controls.Add(this.checkEdit_BiroonBar);
            this.dockPanel1_Container.Controls.Add(this.labelControl_CustomerMandehTashkhis);
            this.dockPanel1_Container.Controls.Add(this.labelControl_CustomerMandeh);
            this.dockPanel1_Container.Controls.Add(this.textEdit_CustomerMandeh);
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
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(888, 135);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // textEdit_InvoiceNumber
            // 
            this.textEdit_InvoiceNumber.EditValue = "";
            this.textEdit_InvoiceNumber.Location = new System.Drawing.Point(3, 25);
            this.textEdit_InvoiceNumber.Name = "textEdit_InvoiceNumber";
            this.textEdit_InvoiceNumber.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_InvoiceNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_InvoiceNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_InvoiceNumber.Properties.ReadOnly = true;
            this.textEdit_InvoiceNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_InvoiceNumber.Size = new System.Drawing.Size(86, 18);
            this.textEdit_InvoiceNumber.TabIndex = 93;
            // 
            // labelControl_InvoiceNumber
            // 
            this.labelControl_InvoiceNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_InvoiceNumber.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceNumber.Location = new System.Drawing.Point(93, 29);
            this.labelControl_InvoiceNumber.Name = "labelControl_InvoiceNumber";
            this.labelControl_InvoiceNumber.Size = new System.Drawing.Size(54, 11);
            this.labelControl_InvoiceNumber.TabIndex = 92;
            this.labelControl_InvoiceNumber.Text = "شماره فاکتور :";
            // 
            // dateEdit_InvoiceDate
            // 
            this.dateEdit_InvoiceDate.EditValue = null;
            this.dateEdit_InvoiceDate.Location = new System.Drawing.Point(3, 4);
            this.dateEdit_InvoiceDate.Name = "dateEdit_InvoiceDate";
            this.dateEdit_InvoiceDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_InvoiceDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_InvoiceDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.dateEdit_InvoiceDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_InvoiceDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_InvoiceDate.Properties.ReadOnly = true;
            this.dateEdit_InvoiceDate.Size = new System.Drawing.Size(86, 18);
            this.dateEdit_InvoiceDate.TabIndex = 91;
            // 
            // labelControl_InvoiceDate
            // 
            this.labelControl_InvoiceDate.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_InvoiceDate.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceDate.Location = new System.Drawing.Point(93, 8);
            this.labelControl_InvoiceDate.Name = "labelControl_InvoiceDate";
            this.labelControl_InvoiceDate.Size = new System.Drawing.Size(48, 11);
            this.labelControl_InvoiceDate.TabIndex = 90;
            this.labelControl_InvoiceDate.Text = "تاریخ فاکتور :";
            // 
            // pictureEdit_ProductPicture
            // 
            this.pictureEdit_ProductPicture.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit_ProductPicture.Location = new System.Drawing.Point(189, 3);
            this.pictureEdit_ProductPicture.MenuManager = this.barManager1;
            this.pictureEdit_ProductPicture.Name = "pictureEdit_ProductPicture";
            this.pictureEdit_ProductPicture.Wellenia_ActivePlusMultiKeys = false;
            this.pictureEdit_ProductPicture.Properties.Caption.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.pictureEdit_ProductPicture.Properties.Caption.Text = "عکس کالا";
            this.pictureEdit_ProductPicture.Properties.ReadOnly = true;
            this.pictureEdit_ProductPicture.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit_ProductPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit_ProductPicture.Size = new System.Drawing.Size(164, 112);
            this.pictureEdit_ProductPicture.TabIndex = 89;
            // 
            // textEdit_RFIDMessage
            // 
            this.textEdit_RFIDMessage.Location = new System.Drawing.Point(365, 101);
            this.textEdit_RFIDMessage.Name = "textEdit_RFIDMessage";
            this.textEdit_RFIDMessage.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_RFIDMessage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_RFIDMessage.Properties.Appearance.Options.UseFont = true;
            this.textEdit_RFIDMessage.Properties.ReadOnly = true;
            this.textEdit_RFIDMessage.Size = new System.Drawing.Size(286, 18);
            this.textEdit_RFIDMessage.TabIndex = 88;
            // 
            // labelControl_RFID
            // 
            this.labelControl_RFID.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_RFID.Appearance.Options.UseFont = true;
            this.labelControl_RFID.Location = new System.Drawing.Point(797, 105);
            this.labelControl_RFID.Name = "labelControl_RFID";
            this.labelControl_RFID.Size = new System.Drawing.Size(51, 11);
            this.labelControl_RFID.TabIndex = 87;
            this.labelControl_RFID.Text = "کارت تخفیف :";
            // 
            // textEdit_RFID
            // 
            this.textEdit_RFID.EditValue = "";
            this.textEdit_RFID.Location = new System.Drawing.Point(656, 101);
            this.textEdit_RFID.Name = "textEdit_RFID";
            this.textEdit_RFID.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_RFID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_RFID.Properties.Appearance.Options.UseFont = true;
            this.textEdit_RFID.Properties.MaxLength = 20;
            this.textEdit_RFID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_RFID.Size = new System.Drawing.Size(135, 18);
            this.textEdit_RFID.TabIndex = 86;
            // 
            // simpleButton_Peik
            // 
            this.simpleButton_Peik.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Peik.Appearance.Options.UseFont = true;
            this.simpleButton_Peik.Location = new System.Drawing.Point(502, 77);
            this.simpleButton_Peik.Name = "simpleButton_Peik";
            this.simpleButton_Peik.Size = new System.Drawing.Size(28, 19);
            this.simpleButton_Peik.TabIndex = 85;
            this.simpleButton_Peik.Text = "...";
            // 
            // lookUpEdit_Peik
            // 
            this.lookUpEdit_Peik.Location = new System.Drawing.Point(536, 77);
            this.lookUpEdit_Peik.Name = "lookUpEdit_Peik";
            this.lookUpEdit_Peik.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Peik.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Peik.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Peik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Peik.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_Peik.Size = new System.Drawing.Size(183, 18);
            this.lookUpEdit_Peik.TabIndex = 84;
            // 
            // checkEdit_Peik
            // 
            this.checkEdit_Peik.Location = new System.Drawing.Point(726, 77);
            this.checkEdit_Peik.Name = "checkEdit_Peik";
            this.checkEdit_Peik.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_Peik.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Peik.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Peik.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEdit_Peik.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.checkEdit_Peik.Properties.AutoWidth = true;
            this.checkEdit_Peik.Properties.Caption = "پیک";
            this.checkEdit_Peik.Size = new System.Drawing.Size(37, 19);
            this.checkEdit_Peik.TabIndex = 83;
            // 
            // checkEdit_BiroonBar
            // 
            this.checkEdit_BiroonBar.Location = new System.Drawing.Point(781, 77);
            this.checkEdit_BiroonBar.Name = "checkEdit_BiroonBar";
            this.checkEdit_BiroonBar.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_BiroonBar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_BiroonBar.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_BiroonBar.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEdit_BiroonBar.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.checkEdit_BiroonBar.Properties.AutoWidth = true;
            this.checkEdit_BiroonBar.Properties.Caption = "اوتی ( بیرون بر )";
            this.checkEdit_BiroonBar.Size = new System.Drawing.Size(85, 19);
            this.checkEdit_BiroonBar.TabIndex = 82;
            // 
            // labelControl_CustomerMandehTashkhis
            // 
            this.labelControl_CustomerMandehTashkhis.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CustomerMandehTashkhis.Appearance.Options.UseFont = true;
            this.labelControl_CustomerMandehTashkhis.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_CustomerMandehTashkhis.Location = new System.Drawing.Point(359, 7);
            this.labelControl_CustomerMandehTashkhis.Name = "labelControl_CustomerMandehTashkhis";
            this.labelControl_CustomerMandehTashkhis.Size = new System.Drawing.Size(46, 13);
            this.labelControl_CustomerMandehTashkhis.TabIndex = 81;
            this.labelControl_CustomerMandehTashkhis.Text = "بدهکار";
            // 
            // labelControl_CustomerMandeh
            // 
            this.labelControl_CustomerMandeh.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CustomerMandeh.Appearance.Options.UseFont = true;
            this.labelControl_CustomerMandeh.Location = new System.Drawing.Point(522, 8);
            this.labelControl_CustomerMandeh.Name = "labelControl_CustomerMandeh";
            this.labelControl_CustomerMandeh.Size = new System.Drawing.Size(26, 11);
            this.labelControl_CustomerMandeh.TabIndex = 80;
            this.labelControl_CustomerMandeh.Text = "مانده :";
            // 
            // textEdit_CustomerMandeh
            // 
            this.textEdit_CustomerMandeh.EditValue = "0";
            this.textEdit_CustomerMandeh.Location = new System.Drawing.Point(411, 4);
            this.textEdit_CustomerMandeh.Name = "textEdit_CustomerMandeh";
            this.textEdit_CustomerMandeh.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CustomerMandeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.textEdit_CustomerMandeh.Size = new System.Drawing.Size(105, 18);
            this.textEdit_CustomerMandeh.TabIndex = 79;
            // 
            // simpleButton_CustomerCode
            // 
            this.simpleButton_CustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_CustomerCode.Appearance.Options.UseFont = true;
            this.simpleButton_CustomerCode.Location = new System.Drawing.Point(657, 29);
            this.simpleButton_CustomerCode.Name = "simpleButton_CustomerCode";
            this.simpleButton_CustomerCode.Size = new System.Drawing.Size(28, 19);
            this.simpleButton_CustomerCode.TabIndex = 78;
            this.simpleButton_CustomerCode.Text = "...";
            // 
            // textEdit_OfficeTel
            // 
            this.textEdit_OfficeTel.Location = new System.Drawing.Point(510, 29);
            this.textEdit_OfficeTel.Name = "textEdit_OfficeTel";
            this.textEdit_OfficeTel.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_OfficeTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_OfficeTel.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OfficeTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OfficeTel.Size = new System.Drawing.Size(105, 18);
            this.textEdit_OfficeTel.TabIndex = 77;
            // 
            // textEdit_OfficeMobile
            // 
            this.textEdit_OfficeMobile.EditValue = "";
            this.textEdit_OfficeMobile.Location = new System.Drawing.Point(365, 29);
            this.textEdit_OfficeMobile.Name = "textEdit_OfficeMobile";
            this.textEdit_OfficeMobile.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_OfficeMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_OfficeMobile.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OfficeMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OfficeMobile.Size = new System.Drawing.Size(98, 18);
            this.textEdit_OfficeMobile.TabIndex = 76;
            // 
            // textEdit_Address
            // 
            this.textEdit_Address.Location = new System.Drawing.Point(365, 53);
            this.textEdit_Address.Name = "textEdit_Address";
            this.textEdit_Address.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Address.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Address.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Address.Size = new System.Drawing.Size(426, 18);
            this.textEdit_Address.TabIndex = 75;
            // 
            // labelControl_Address
            // 
            this.labelControl_Address.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Address.Appearance.Options.UseFont = true;
            this.labelControl_Address.Location = new System.Drawing.Point(797, 57);
            this.labelControl_Address.Name = "labelControl_Address";
            this.labelControl_Address.Size = new System.Drawing.Size(26, 11);
            this.labelControl_Address.TabIndex = 74;
            this.labelControl_Address.Text = "آدرس :";
            // 
            // labelControl_OfficeMobile
            // 
            this.labelControl_OfficeMobile.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_OfficeMobile.Appearance.Options.UseFont = true;
            this.labelControl_OfficeMobile.Location = new System.Drawing.Point(469, 33);
            this.labelControl_OfficeMobile.Name = "labelControl_OfficeMobile";
            this.labelControl_OfficeMobile.Size = new System.Drawing.Size(31, 11);
            this.labelControl_OfficeMobile.TabIndex = 73;
            this.labelControl_OfficeMobile.Text = "موبایل :";
            // 
            // textEdit_CustomerCode
            // 
            this.textEdit_CustomerCode.Location = new System.Drawing.Point(691, 29);
            this.textEdit_CustomerCode.Name = "textEdit_CustomerCode";
            this.textEdit_CustomerCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CustomerCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CustomerCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerCode.Size = new System.Drawing.Size(100, 18);
            this.textEdit_CustomerCode.TabIndex = 72;
            // 
            // labelControl_CustomerCode
            // 
            this.labelControl_CustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CustomerCode.Appearance.Options.UseFont = true;
            this.labelControl_CustomerCode.Location = new System.Drawing.Point(797, 33);
            this.labelControl_CustomerCode.Name = "labelControl_CustomerCode";
            this.labelControl_CustomerCode.Size = new System.Drawing.Size(65, 11);
            this.labelControl_CustomerCode.TabIndex = 71;
            this.labelControl_CustomerCode.Text = "کد طرف حساب :";
            // 
            // labelControl_OfficeTel
            // 
            this.labelControl_OfficeTel.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_OfficeTel.Appearance.Options.UseFont = true;
            this.labelControl_OfficeTel.Location = new System.Drawing.Point(623, 33);
            this.labelControl_OfficeTel.Name = "labelControl_OfficeTel";
            this.labelControl_OfficeTel.Size = new System.Drawing.Size(24, 11);
            this.labelControl_OfficeTel.TabIndex = 70;
            this.labelControl_OfficeTel.Text = "تلفن :";
            // 
            // simpleButton_Customer
            // 
            this.simpleButton_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Customer.Appearance.Options.UseFont = true;
            this.simpleButton_Customer.Location = new System.Drawing.Point(558, 4);
            this.simpleButton_Customer.Name = "simpleButton_Customer";
            this.simpleButton_Customer.Size = new System.Drawing.Size(28, 19);
            this.simpleButton_Customer.TabIndex = 69;
            this.simpleButton_Customer.Text = "...";
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(592, 4);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Customer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(201, 18);
            this.lookUpEdit_Customer.TabIndex = 68;
            // 
            // labelControl_Customer
            // 
            this.labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Customer.Appearance.Options.UseFont = true;
            this.labelControl_Customer.Location = new System.Drawing.Point(799, 8);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Size = new System.Drawing.Size(67, 11);
            this.labelControl_Customer.TabIndex = 67;
            this.labelControl_Customer.Text = "نام طرف حساب :";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "0";
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "1";
            this.barButtonItem2.Id = 3;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "2";
            this.barButtonItem3.Id = 4;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "3";
            this.barButtonItem4.Id = 5;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "4";
            this.barButtonItem5.Id = 6;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "5";
            this.barButtonItem6.Id = 7;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "6";
            this.barButtonItem7.Id = 8;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // InvoiceS_MinimalForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 11F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 621);
            this.Controls.Add(this.dockPanel_TopInvoice);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "InvoiceS_MinimalForm";
            this.Text = "InvoiceS_MinimalForm";
            this.Load += new System.EventHandler(this.InvoiceS_MinimalForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_PrinterSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel_TopInvoice.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_ProductPicture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RFIDMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RFID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Peik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Peik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BiroonBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerMandeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar_Setting;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintSetting;
        private DevExpress.XtraBars.PopupMenu popupMenu_PrinterSetting;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_Print0;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_Print1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_Print2;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_Print3;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_Print4;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_Print5;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_Print6;
        private DevExpress.XtraBars.Bar bar_Navigation;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LastInvoice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_NextInvoice;
        private DevExpress.XtraBars.BarEditItem barEditItem_CustomInvoice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviousInvoice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_FirstInvoice;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Font;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Exit;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SaveLayout;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItem_SecondMonitor;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_UserName;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_TopInvoice;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_ProductPicture;
        private DevExpress.XtraEditors.TextEdit textEdit_RFIDMessage;
        private DevExpress.XtraEditors.LabelControl labelControl_RFID;
        private DevExpress.XtraEditors.TextEdit textEdit_RFID;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Peik;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Peik;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Peik;
        private DevExpress.XtraEditors.CheckEdit checkEdit_BiroonBar;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerMandehTashkhis;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerMandeh;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerMandeh;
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
        private DevExpress.XtraEditors.TextEdit textEdit_InvoiceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceNumber;
        private DevExpress.XtraEditors.DateEdit dateEdit_InvoiceDate;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceDate;
    }
}
