namespace Welvevik.WinUI.Forms
{
    partial class HomePageForm
    {
		private void InitializeDefinitionAndInvoiceRibbonButtons() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomePageForm));
			// 
			// ImportPakhshCustomerFromExcelFirstDoreh
			// 
			this.ImportPakhshCustomerFromExcelFirstDoreh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ImportPakhshCustomerFromExcelFirstDoreh.ItemAppearance.Normal.Options.UseFont = true;
			this.ImportPakhshCustomerFromExcelFirstDoreh.Name = "ImportPakhshCustomerFromExcelFirstDoreh";
			this.ImportPakhshCustomerFromExcelFirstDoreh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportPakhshCustomerFromExcelFirstDoreh_ItemClick);
			// 
			// ImportProductFromExcelFirstDoreh
			// 
			this.ImportProductFromExcelFirstDoreh.Caption = "ورود اطلاعات کالا از فایل اکسل";
			this.ImportProductFromExcelFirstDoreh.Id = 14;
			this.ImportProductFromExcelFirstDoreh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ImportProductFromExcelFirstDoreh.ItemAppearance.Normal.Options.UseFont = true;
			this.ImportProductFromExcelFirstDoreh.Name = "ImportProductFromExcelFirstDoreh";
			this.ImportProductFromExcelFirstDoreh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportProductFromExcelFirstDoreh_ItemClick);
			// 
			// EndDorehFirstDoreh
			// 
			this.EndDorehFirstDoreh.Caption = "انتهای عملیات اول دوره";
			this.EndDorehFirstDoreh.Id = 15;
			this.EndDorehFirstDoreh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EndDorehFirstDoreh.ItemAppearance.Normal.Options.UseFont = true;
			this.EndDorehFirstDoreh.Name = "EndDorehFirstDoreh";
			this.EndDorehFirstDoreh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EndDorehFirstDoreh_ItemClick);
			// 
			// GetBackupFirstDoreh
			// 
			this.GetBackupFirstDoreh.Caption = "تهیه و بازیابی کپی پشتیبان";
			this.GetBackupFirstDoreh.Id = 16;
			this.GetBackupFirstDoreh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GetBackupFirstDoreh.ItemAppearance.Normal.Options.UseFont = true;
			this.GetBackupFirstDoreh.Name = "GetBackupFirstDoreh";
			this.GetBackupFirstDoreh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.GetBackupFirstDoreh_ItemClick);
			// 
			// barButtonItem14
			// 
			this.barButtonItem14.Caption = "خروج از نرم افزار";
			this.barButtonItem14.Id = 17;
			this.barButtonItem14.Name = "barButtonItem14";
			// 
			// ExitSoftwareFirstDoreh
			// 
			this.ExitSoftwareFirstDoreh.Caption = "خروج از نرم افزار";
			this.ExitSoftwareFirstDoreh.Id = 18;
			this.ExitSoftwareFirstDoreh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ExitSoftwareFirstDoreh.ImageOptions.Image")));
			this.ExitSoftwareFirstDoreh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ExitSoftwareFirstDoreh.ItemAppearance.Normal.Options.UseFont = true;
			this.ExitSoftwareFirstDoreh.Name = "ExitSoftwareFirstDoreh";
			this.ExitSoftwareFirstDoreh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExitSoftwareFirstDoreh_ItemClick);
			// 
			// Customer
			// 
			this.Customer.Caption = "طرف حساب";
			this.Customer.Id = 19;
			this.Customer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Customer.ImageOptions.Image")));
			this.Customer.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("Customer.ImageOptions.LargeImage")));
			this.Customer.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Customer.ItemAppearance.Normal.Options.UseFont = true;
			this.Customer.Name = "Customer";
			this.Customer.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
			this.Customer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Customer_ItemClick);
			// 
			// BankAccount
			// 
			this.BankAccount.Caption = "حساب های بانکی";
			this.BankAccount.Id = 20;
			this.BankAccount.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BankAccount.ImageOptions.Image")));
			this.BankAccount.Name = "BankAccount";
			this.BankAccount.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
			this.BankAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BankAccount_ItemClick);
			// 
			// Adjustment
			// 
			this.Adjustment.Caption = "عوامل کاهنده / افزاینده در فاکتور";
			this.Adjustment.Id = 21;
			this.Adjustment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Adjustment.ImageOptions.Image")));
			this.Adjustment.Name = "Adjustment";
			this.Adjustment.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
			this.Adjustment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Adjustment_ItemClick);
			// 
			// RaasCheck
			// 
			this.RaasCheck.Caption = "رأس چک";
			this.RaasCheck.Id = 22;
			this.RaasCheck.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RaasCheck.ImageOptions.Image")));
			this.RaasCheck.Name = "RaasCheck";
			this.RaasCheck.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
			this.RaasCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RaasCheck_ItemClick);
			// 
			// PublicPrinter
			// 
			this.PublicPrinter.Caption = "چاپگرهای عمومی";
			this.PublicPrinter.Id = 23;
			this.PublicPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("PublicPrinter.ImageOptions.Image")));
			this.PublicPrinter.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PublicPrinter.ItemAppearance.Normal.Options.UseFont = true;
			this.PublicPrinter.Name = "PublicPrinter";
			this.PublicPrinter.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
			this.PublicPrinter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PublicPrinter_ItemClick);
			// 
			// MHazineh
			// 
			this.MHazineh.Caption = "مراکز هزینه";
			this.MHazineh.Id = 24;
			this.MHazineh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MHazineh.ItemAppearance.Normal.Options.UseFont = true;
			this.MHazineh.Name = "MHazineh";
			this.MHazineh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MHazineh_ItemClick);
			// 
			// Sabtevaghaye
			// 
			this.Sabtevaghaye.Caption = "آمار هفتگی خرید،فروش و چک";
			this.Sabtevaghaye.Id = 25;
			this.Sabtevaghaye.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Sabtevaghaye.ItemAppearance.Normal.Options.UseFont = true;
			this.Sabtevaghaye.Name = "Sabtevaghaye";
			this.Sabtevaghaye.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Sabtevaghaye_ItemClick);
			// 
			// RemotePrinter
			// 
			this.RemotePrinter.Caption = "چاپگرهای راه دور";
			this.RemotePrinter.Id = 26;
			this.RemotePrinter.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RemotePrinter.ItemAppearance.Normal.Options.UseFont = true;
			this.RemotePrinter.Name = "RemotePrinter";
			this.RemotePrinter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RemotePrinter_ItemClick);
			// 
			// Kitchen
			// 
			this.Kitchen.Caption = "آشپزخانه";
			this.Kitchen.Id = 27;
			this.Kitchen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Kitchen.ImageOptions.Image")));
			this.Kitchen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("Kitchen.ImageOptions.LargeImage")));
			this.Kitchen.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Kitchen.ItemAppearance.Normal.Options.UseFont = true;
			this.Kitchen.Name = "Kitchen";
			this.Kitchen.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
			this.Kitchen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Kitchen_ItemClick);
			// 
			// RestLocation
			// 
			this.RestLocation.Caption = "مکانهای سرو غذا";
			this.RestLocation.Id = 28;
			this.RestLocation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RestLocation.ImageOptions.Image")));
			this.RestLocation.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("RestLocation.ImageOptions.LargeImage")));
			this.RestLocation.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RestLocation.ItemAppearance.Normal.Options.UseFont = true;
			this.RestLocation.Name = "RestLocation";
			this.RestLocation.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
			this.RestLocation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Location_ItemClick);
			// 
			// barButtonItem_InvoiceSKiosk
			// 
			this.barButtonItem_InvoiceSKiosk.Caption = "کیوسک فروش";
			this.barButtonItem_InvoiceSKiosk.Id = 185;
			this.barButtonItem_InvoiceSKiosk.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_InvoiceSKiosk.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_InvoiceSKiosk.Name = "barButtonItem_InvoiceSKiosk";
			this.barButtonItem_InvoiceSKiosk.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItem_InvoiceSKiosk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Kiosk_ItemClick);
			// 
			// barButtonItem_KioskS
			// 
			this.barButtonItem_KioskS.Caption = "کیوسک فروش - نوار دسته بندی";
			this.barButtonItem_KioskS.Id = 186;
			this.barButtonItem_KioskS.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_KioskS.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_KioskS.Name = "barButtonItem_KioskS";
			this.barButtonItem_KioskS.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItem_KioskS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Kiosk_ItemClick);
			// 
			// barButtonItem_KioskS_WithTileControl
			// 
			this.barButtonItem_KioskS_WithTileControl.Caption = "کیوسک فروش - کاشی";
			this.barButtonItem_KioskS_WithTileControl.Id = 187;
			this.barButtonItem_KioskS_WithTileControl.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_KioskS_WithTileControl.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_KioskS_WithTileControl.Name = "barButtonItem_KioskS_WithTileControl";
			this.barButtonItem_KioskS_WithTileControl.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItem_KioskS_WithTileControl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Kiosk_ItemClick);
			// 
			// barButtonItem11
			// 
			this.barButtonItem11.Caption = "barButtonItem11";
			this.barButtonItem11.Id = 29;
			this.barButtonItem11.Name = "barButtonItem11";
			// 
			// DigiScale
			// 
			this.DigiScale.Caption = "ترازوی دیجی";
			this.DigiScale.Id = 30;
			this.DigiScale.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DigiScale.ItemAppearance.Normal.Options.UseFont = true;
			this.DigiScale.Name = "DigiScale";
			this.DigiScale.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
			this.DigiScale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DigiScale_ItemClick);
			// 
			// RadinScale
			// 
			this.RadinScale.Caption = "ترازوی رادین";
			this.RadinScale.Id = 31;
			this.RadinScale.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RadinScale.ItemAppearance.Normal.Options.UseFont = true;
			this.RadinScale.Name = "RadinScale";
			this.RadinScale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RadinScale_ItemClick);
			// 
			// barButtonItem3
			// 
			this.barButtonItem3.Caption = "barButtonItem3";
			this.barButtonItem3.Id = 32;
			this.barButtonItem3.Name = "barButtonItem3";
			// 
			// barButtonItem4
			// 
			this.barButtonItem4.Caption = "barButtonItem4";
			this.barButtonItem4.Id = 33;
			this.barButtonItem4.Name = "barButtonItem4";
			this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
			// 
			// DashboardRemoteDevices
			// 
			this.DashboardRemoteDevices.Caption = "تبلت مدیر";
			this.DashboardRemoteDevices.Id = 34;
			this.DashboardRemoteDevices.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DashboardRemoteDevices.ItemAppearance.Normal.Options.UseFont = true;
			this.DashboardRemoteDevices.Name = "DashboardRemoteDevices";
			this.DashboardRemoteDevices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DashboardRemoteDevices_ItemClick);
			// 
			// DefineAndroidDevices
			// 
			this.DefineAndroidDevices.Caption = "تبلت ویریتور";
			this.DefineAndroidDevices.Id = 35;
			this.DefineAndroidDevices.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DefineAndroidDevices.ItemAppearance.Normal.Options.UseFont = true;
			this.DefineAndroidDevices.Name = "DefineAndroidDevices";
			this.DefineAndroidDevices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DefineAndroidDevices_ItemClick);
			// 
			// VisitorMasir
			// 
			this.VisitorMasir.Caption = "مسیر ویزیتور";
			this.VisitorMasir.Id = 36;
			this.VisitorMasir.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VisitorMasir.ItemAppearance.Normal.Options.UseFont = true;
			this.VisitorMasir.Name = "VisitorMasir";
			this.VisitorMasir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.VisitoMasir_ItemClick);
			// 
			// Room
			// 
			this.Room.Caption = "مدیریت اتاق";
			this.Room.Id = 37;
			this.Room.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Room.ItemAppearance.Normal.Options.UseFont = true;
			this.Room.Name = "Room";
			this.Room.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Room_ItemClick);
			// 
			// PaziresheMehman
			// 
			this.PaziresheMehman.Caption = "پذیرش مهمان";
			this.PaziresheMehman.Id = 38;
			this.PaziresheMehman.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PaziresheMehman.ItemAppearance.Normal.Options.UseFont = true;
			this.PaziresheMehman.Name = "PaziresheMehman";
			this.PaziresheMehman.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PaziresheMehman_ItemClick);
			// 
			// MalekGroup
			// 
			this.MalekGroup.Caption = "گروه مالکین";
			this.MalekGroup.Id = 39;
			this.MalekGroup.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MalekGroup.ItemAppearance.Normal.Options.UseFont = true;
			this.MalekGroup.Name = "MalekGroup";
			this.MalekGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MalekGroup_ItemClick);
			// 
			// Meeting
			// 
			this.Meeting.Caption = "صورت جلسه";
			this.Meeting.Id = 40;
			this.Meeting.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Meeting.ItemAppearance.Normal.Options.UseFont = true;
			this.Meeting.Name = "Meeting";
			this.Meeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Meeting_ItemClick);
			// 
			// KartonParvandeh
			// 
			this.KartonParvandeh.Caption = "کارتن پرونده";
			this.KartonParvandeh.Id = 41;
			this.KartonParvandeh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KartonParvandeh.ItemAppearance.Normal.Options.UseFont = true;
			this.KartonParvandeh.Name = "KartonParvandeh";
			this.KartonParvandeh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.KartonParvandeh_ItemClick);
			// 
			// ImportPakhshCustomerFromExcel
			// 
			this.ImportPakhshCustomerFromExcel.Caption = "ورود اطلاعات طرف حساب از فایل اکسل";
			this.ImportPakhshCustomerFromExcel.Id = 42;
			this.ImportPakhshCustomerFromExcel.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ImportPakhshCustomerFromExcel.ItemAppearance.Normal.Options.UseFont = true;
			this.ImportPakhshCustomerFromExcel.Name = "ImportPakhshCustomerFromExcel";
			this.ImportPakhshCustomerFromExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportPakhshCustomerFromExcel_ItemClick);
			// 
			// ImportProductFromExcel
			// 
			this.ImportProductFromExcel.Caption = "ورود اطلاعات کالا از فایل اکسل";
			this.ImportProductFromExcel.Id = 43;
			this.ImportProductFromExcel.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ImportProductFromExcel.ItemAppearance.Normal.Options.UseFont = true;
			this.ImportProductFromExcel.Name = "ImportProductFromExcel";
			this.ImportProductFromExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportProductFromExcel_ItemClick);
			// 
			// GetBackup
			// 
			this.GetBackup.Caption = "تهیه و بازیابی کپی پشتیبان";
			this.GetBackup.Id = 44;
			this.GetBackup.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GetBackup.ItemAppearance.Normal.Options.UseFont = true;
			this.GetBackup.Name = "GetBackup";
			this.GetBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.GetBackup_ItemClick);
			// 
			// Tamin
			// 
			this.Tamin.Caption = "بیمه تامین اجتماعی";
			this.Tamin.Id = 45;
			this.Tamin.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Tamin.ItemAppearance.Normal.Options.UseFont = true;
			this.Tamin.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Tamin.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.Tamin.Name = "Tamin";
			// 
			// PaziraeeUnit
			// 
			this.PaziraeeUnit.Caption = "واحدهای پذیرایی";
			this.PaziraeeUnit.Id = 46;
			this.PaziraeeUnit.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PaziraeeUnit.ItemAppearance.Normal.Options.UseFont = true;
			this.PaziraeeUnit.Name = "PaziraeeUnit";
			// 
			// ExitSoftware
			// 
			this.ExitSoftware.Caption = "خروج از نرم افزار";
			this.ExitSoftware.Id = 47;
			this.ExitSoftware.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ExitSoftware.ItemAppearance.Normal.Options.UseFont = true;
			this.ExitSoftware.Name = "ExitSoftware";
			this.ExitSoftware.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExitSoftware_ItemClick);
			// 
			// Messages
			// 
			this.Messages.Caption = "پیام متحرک";
			this.Messages.Id = 48;
			this.Messages.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Messages.ItemAppearance.Normal.Options.UseFont = true;
			this.Messages.Name = "Messages";
			this.Messages.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Messages_ItemClick);
			// 
			// Product1
			// 
			this.Product1.Caption = "کالا و کار های خدماتی";
			this.Product1.Id = 49;
			this.Product1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Product1.ItemAppearance.Normal.Options.UseFont = true;
			this.Product1.Name = "Product1";
			this.Product1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Product1_ItemClick);
			// 
			// ProductEditList
			// 
			this.ProductEditList.Caption = "اصلاح لیستی کالا";
			this.ProductEditList.Id = 50;
			this.ProductEditList.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ProductEditList.ItemAppearance.Normal.Options.UseFont = true;
			this.ProductEditList.Name = "ProductEditList";
			this.ProductEditList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ProductEditList_ItemClick);
			// 
			// PrintBarcodeListi
			// 
			this.PrintBarcodeListi.Caption = "چاپ گروهی لیبل بارکد کالا";
			this.PrintBarcodeListi.Id = 51;
			this.PrintBarcodeListi.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PrintBarcodeListi.ItemAppearance.Normal.Options.UseFont = true;
			this.PrintBarcodeListi.Name = "PrintBarcodeListi";
			this.PrintBarcodeListi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintBarcodeListi_ItemClick);
			// 
			// AnbarGardani
			// 
			this.AnbarGardani.Caption = "انبارگردانی";
			this.AnbarGardani.Id = 52;
			this.AnbarGardani.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AnbarGardani.ItemAppearance.Normal.Options.UseFont = true;
			this.AnbarGardani.Name = "AnbarGardani";
			this.AnbarGardani.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AnbarGardani_ItemClick);
			// 
			// Havaleh
			// 
			this.Havaleh.Caption = "حواله بین انبارها";
			this.Havaleh.Id = 53;
			this.Havaleh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Havaleh.ItemAppearance.Normal.Options.UseFont = true;
			this.Havaleh.Name = "Havaleh";
			this.Havaleh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Havaleh_ItemClick);
			// 
			// HavalehForMHazineh
			// 
			this.HavalehForMHazineh.Caption = "حواله های مرکز هزینه";
			this.HavalehForMHazineh.Id = 54;
			this.HavalehForMHazineh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HavalehForMHazineh.ItemAppearance.Normal.Options.UseFont = true;
			this.HavalehForMHazineh.Name = "HavalehForMHazineh";
			this.HavalehForMHazineh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HavalehForMHazineh_ItemClick);
			// 
			// FKXYZInvoice
			// 
			this.FKXYZInvoice.Caption = "خرید ، فروش ، ضایعات و برگشتی";
			this.FKXYZInvoice.Id = 55;
			this.FKXYZInvoice.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FKXYZInvoice.ItemAppearance.Normal.Options.UseFont = true;
			this.FKXYZInvoice.Name = "FKXYZInvoice";
			this.FKXYZInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FKXYZInvoice_ItemClick);
			// 
			// ABPInvoice
			// 
			this.ABPInvoice.Caption = "پیش فاکتور و امانی";
			this.ABPInvoice.Id = 56;
			this.ABPInvoice.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ABPInvoice.ItemAppearance.Normal.Options.UseFont = true;
			this.ABPInvoice.Name = "ABPInvoice";
			this.ABPInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ABPInvoice_ItemClick);
			// 
			// ForiInvoice
			// 
			this.ForiInvoice.Caption = "فروش فوری ";
			this.ForiInvoice.Id = 57;
			this.ForiInvoice.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForiInvoice.ItemAppearance.Normal.Options.UseFont = true;
			this.ForiInvoice.Name = "ForiInvoice";
			this.ForiInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ForiInvoice_ItemClick);
			// 
			// ForiArshiveS
			// 
			this.ForiArshiveS.Caption = "لیست بایگانی فروش فوری";
			this.ForiArshiveS.Id = 58;
			this.ForiArshiveS.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForiArshiveS.ItemAppearance.Normal.Options.UseFont = true;
			this.ForiArshiveS.Name = "ForiArshiveS";
			this.ForiArshiveS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ForiArshiveS_ItemClick);
			// 
			// RestoranInvoice
			// 
			this.RestoranInvoice.Caption = "فاکتور رستوران";
			this.RestoranInvoice.Id = 59;
			this.RestoranInvoice.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RestoranInvoice.ItemAppearance.Normal.Options.UseFont = true;
			this.RestoranInvoice.Name = "RestoranInvoice";
			this.RestoranInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RestoranInvoice_ItemClick);
			// 
			// RestForiInvoice
			// 
			this.RestForiInvoice.Caption = "فروش فوری رستوران";
			this.RestForiInvoice.Id = 60;
			this.RestForiInvoice.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RestForiInvoice.ItemAppearance.Normal.Options.UseFont = true;
			this.RestForiInvoice.Name = "RestForiInvoice";
			this.RestForiInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RestForiInvoice_ItemClick);
			// 
			// RestInvoiceComment
			// 
			this.RestInvoiceComment.Caption = "توضیحات سطری فاکتور";
			this.RestInvoiceComment.Id = 61;
			this.RestInvoiceComment.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RestInvoiceComment.ItemAppearance.Normal.Options.UseFont = true;
			this.RestInvoiceComment.Name = "RestInvoiceComment";
			this.RestInvoiceComment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RestInvoiceComment_ItemClick);
			// 
			// ForiArshiveD
			// 
			this.ForiArshiveD.Caption = "لیست بایگانی فروش فوری";
			this.ForiArshiveD.Id = 62;
			this.ForiArshiveD.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForiArshiveD.ItemAppearance.Normal.Options.UseFont = true;
			this.ForiArshiveD.Name = "ForiArshiveD";
			this.ForiArshiveD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ForiArshiveD_ItemClick);
			// 
			// ProductOrder
			// 
			this.ProductOrder.Caption = "سفارشات";
			this.ProductOrder.Id = 63;
			this.ProductOrder.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ProductOrder.ItemAppearance.Normal.Options.UseFont = true;
			this.ProductOrder.Name = "ProductOrder";
			this.ProductOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ProductOrder_ItemClick);
			// 
			// Tolid1
			// 
			this.Tolid1.Caption = "فاکتور تولید یا تجزیه";
			this.Tolid1.Id = 64;
			this.Tolid1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Tolid1.ItemAppearance.Normal.Options.UseFont = true;
			this.Tolid1.Name = "Tolid1";
			this.Tolid1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Tolid1_ItemClick);
			// 
			// TolidFormula
			// 
			this.TolidFormula.Caption = "فرمول تولید یا تجزیه";
			this.TolidFormula.Id = 65;
			this.TolidFormula.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TolidFormula.ItemAppearance.Normal.Options.UseFont = true;
			this.TolidFormula.Name = "TolidFormula";
			this.TolidFormula.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TolidFormula_ItemClick);
			// 
			// AddCheckOut
			// 
			this.AddCheckOut.Caption = "افزودن چکهای پرداختی";
			this.AddCheckOut.Id = 66;
			this.AddCheckOut.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AddCheckOut.ItemAppearance.Normal.Options.UseFont = true;
			this.AddCheckOut.Name = "AddCheckOut";
			this.AddCheckOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddCheckOut_ItemClick);
			// 
			// AddCheckIn
			// 
			this.AddCheckIn.Caption = "افزودن چکهای دریافتی";
			this.AddCheckIn.Id = 67;
			this.AddCheckIn.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AddCheckIn.ItemAppearance.Normal.Options.UseFont = true;
			this.AddCheckIn.Name = "AddCheckIn";
			this.AddCheckIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddCheckIn_ItemClick);
			// 
			// EditSandoghAndBank
			// 
			this.EditSandoghAndBank.Caption = "اصلاح موجودی بانک و صندوق";
			this.EditSandoghAndBank.Id = 68;
			this.EditSandoghAndBank.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditSandoghAndBank.ItemAppearance.Normal.Options.UseFont = true;
			this.EditSandoghAndBank.Name = "EditSandoghAndBank";
			this.EditSandoghAndBank.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditSandoghAndBank_ItemClick);
			// 
			// EditListiAvvalehDorehKala
			// 
			this.EditListiAvvalehDorehKala.Caption = "اصلاح لیستی موجودی اول دوره کالا";
			this.EditListiAvvalehDorehKala.Id = 69;
			this.EditListiAvvalehDorehKala.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditListiAvvalehDorehKala.ItemAppearance.Normal.Options.UseFont = true;
			this.EditListiAvvalehDorehKala.Name = "EditListiAvvalehDorehKala";
			this.EditListiAvvalehDorehKala.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditListiAvvalehDorehKala_ItemClick);
			// 
			// SoftwareSetting
			// 
			this.SoftwareSetting.Caption = "تنظیمات نرم افزار";
			this.SoftwareSetting.Id = 70;
			this.SoftwareSetting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("SoftwareSetting.ImageOptions.Image")));
			this.SoftwareSetting.Name = "SoftwareSetting";
			this.SoftwareSetting.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
			this.SoftwareSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SoftwareSetting_ItemClick);
			// 
			// InvoicePrintSetting
			// 
			this.InvoicePrintSetting.Caption = "تنظیمات چاپ فاکتور";
			this.InvoicePrintSetting.Id = 71;
			this.InvoicePrintSetting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("InvoicePrintSetting.ImageOptions.Image")));
			this.InvoicePrintSetting.Name = "InvoicePrintSetting";
			this.InvoicePrintSetting.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
			this.InvoicePrintSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.InvoicePrintSetting_ItemClick);
			// 
			// SarfaslHesabdari
			// 
			this.SarfaslHesabdari.Caption = "سرفصلهای حسابداری";
			this.SarfaslHesabdari.Id = 72;
			this.SarfaslHesabdari.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SarfaslHesabdari.ItemAppearance.Normal.Options.UseFont = true;
			this.SarfaslHesabdari.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H));
			this.SarfaslHesabdari.Name = "SarfaslHesabdari";
			this.SarfaslHesabdari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SarfaslHesabdari_ItemClick);
			// 
			// Asnad
			// 
			this.Asnad.Caption = "اسناد مالی";
			this.Asnad.Id = 73;
			this.Asnad.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Asnad.ItemAppearance.Normal.Options.UseFont = true;
			this.Asnad.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U));
			this.Asnad.Name = "Asnad";
			this.Asnad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Asnad_ItemClick);
			// 
			// OmorMali
			// 
			this.OmorMali.Caption = "امور مالی اتوماتیک";
			this.OmorMali.Id = 74;
			this.OmorMali.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OmorMali.ItemAppearance.Normal.Options.UseFont = true;
			this.OmorMali.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F9);
			this.OmorMali.Name = "OmorMali";
			this.OmorMali.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OmorMali_ItemClick);
			// 
			// SodorSanad
			// 
			this.SodorSanad.Caption = "صدور سند حسابداری";
			this.SodorSanad.Id = 75;
			this.SodorSanad.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SodorSanad.ItemAppearance.Normal.Options.UseFont = true;
			this.SodorSanad.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F12);
			this.SodorSanad.Name = "SodorSanad";
			this.SodorSanad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SodorSanad_ItemClick);
			// 
			// MergeSanad
			// 
			this.MergeSanad.Caption = "اسناد ادغام شده";
			this.MergeSanad.Id = 76;
			this.MergeSanad.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MergeSanad.ItemAppearance.Normal.Options.UseFont = true;
			this.MergeSanad.Name = "MergeSanad";
			this.MergeSanad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MergeSanad_ItemClick);
			// 
			// Aghsat
			// 
			this.Aghsat.Caption = "اقساط";
			this.Aghsat.Id = 77;
			this.Aghsat.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Aghsat.ItemAppearance.Normal.Options.UseFont = true;
			this.Aghsat.Name = "Aghsat";
			this.Aghsat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Aghsat_ItemClick);
			// 
			// AndroidInvoice
			// 
			this.AndroidInvoice.Caption = "فاکتورهای دریافتی اندروید";
			this.AndroidInvoice.Id = 78;
			this.AndroidInvoice.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AndroidInvoice.ItemAppearance.Normal.Options.UseFont = true;
			this.AndroidInvoice.Name = "AndroidInvoice";
			this.AndroidInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AndroidInvoice_ItemClick);
			// 
			// AndroidGetFromCustomer
			// 
			this.AndroidGetFromCustomer.Caption = "اسناد دریافتی اندروید";
			this.AndroidGetFromCustomer.Id = 79;
			this.AndroidGetFromCustomer.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AndroidGetFromCustomer.ItemAppearance.Normal.Options.UseFont = true;
			this.AndroidGetFromCustomer.Name = "AndroidGetFromCustomer";
			this.AndroidGetFromCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AndroidGetFromCustomer_ItemClick);
			// 
			// AndroidPreInvoice
			// 
			this.AndroidPreInvoice.Caption = "پیش فاکتورهای دریافتی اندروید";
			this.AndroidPreInvoice.Id = 80;
			this.AndroidPreInvoice.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AndroidPreInvoice.ItemAppearance.Normal.Options.UseFont = true;
			this.AndroidPreInvoice.Name = "AndroidPreInvoice";
			this.AndroidPreInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AndroidPreInvoice_ItemClick);
			// 
			// AndroidHavaleh
			// 
			this.AndroidHavaleh.Caption = "حواله های دریافتی اندروید";
			this.AndroidHavaleh.Id = 81;
			this.AndroidHavaleh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AndroidHavaleh.ItemAppearance.Normal.Options.UseFont = true;
			this.AndroidHavaleh.Name = "AndroidHavaleh";
			this.AndroidHavaleh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AndroidHavaleh_ItemClick);
			// 
			// VosoolCheckes
			// 
			this.VosoolCheckes.Caption = "اعلام وصول کلیه چکها";
			this.VosoolCheckes.Id = 82;
			this.VosoolCheckes.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VosoolCheckes.ItemAppearance.Normal.Options.UseFont = true;
			this.VosoolCheckes.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) | System.Windows.Forms.Keys.D));
			this.VosoolCheckes.Name = "VosoolCheckes";
			this.VosoolCheckes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.VosoolCheckes_ItemClick);
			// 
			// AmaniCheck
			// 
			this.AmaniCheck.Caption = "چکهای امانی";
			this.AmaniCheck.Id = 83;
		}

		/// <summary>
		/// The ribbon items between AmaniCheck and barButtonItem_SecondMonitorSetting: captions,
		/// ids, names and the ItemClick wiring to their handlers. Called from InitializeComponent
		/// between InitializeDefinitionAndInvoiceRibbonButtons and InitializeRibbonPages.
		/// </summary>
		private void InitializeCheckAndReportRibbonButtons() {
			this.AmaniCheck.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AmaniCheck.ItemAppearance.Normal.Options.UseFont = true;
			this.AmaniCheck.Name = "AmaniCheck";
			this.AmaniCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AmaniCheck_ItemClick);
			// 
			// EditCheckSpecification
			// 
			this.EditCheckSpecification.Id = 84;
			this.EditCheckSpecification.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EditCheckSpecification.ItemAppearance.Normal.Options.UseFont = true;
			this.EditCheckSpecification.Name = "EditCheckSpecification";
			// 
			// PrintCheck
			// 
			this.PrintCheck.Caption = "چاپ چک";
			this.PrintCheck.Id = 85;
			this.PrintCheck.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PrintCheck.ItemAppearance.Normal.Options.UseFont = true;
			this.PrintCheck.Name = "PrintCheck";
			this.PrintCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintCheck_ItemClick);
			// 
			// GroupCheck
			// 
			this.GroupCheck.Caption = "صدور چک بصورت گروهی";
			this.GroupCheck.Id = 86;
			this.GroupCheck.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GroupCheck.ItemAppearance.Normal.Options.UseFont = true;
			this.GroupCheck.Name = "GroupCheck";
			this.GroupCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.GroupCheck_ItemClick);
			// 
			// CalcMaliatBarAvarezAfzoodeh
			// 
			this.CalcMaliatBarAvarezAfzoodeh.Caption = "محاسبه و تسویه مالیات بر ارزش افزوده";
			this.CalcMaliatBarAvarezAfzoodeh.Id = 87;
			this.CalcMaliatBarAvarezAfzoodeh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CalcMaliatBarAvarezAfzoodeh.ItemAppearance.Normal.Options.UseFont = true;
			this.CalcMaliatBarAvarezAfzoodeh.Name = "CalcMaliatBarAvarezAfzoodeh";
			this.CalcMaliatBarAvarezAfzoodeh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CalcMaliatBarAvarezAfzoodeh_ItemClick);
			// 
			// CommonReports
			// 
			this.CommonReports.Caption = "گزارشات عمومی";
			this.CommonReports.Id = 88;
			this.CommonReports.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CommonReports.ItemAppearance.Normal.Options.UseFont = true;
			this.CommonReports.Name = "CommonReports";
			this.CommonReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CommonReports_ItemClick);
			// 
			// AmariReports
			// 
			this.AmariReports.Caption = "گزارشات آماری";
			this.AmariReports.Id = 89;
			this.AmariReports.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AmariReports.ItemAppearance.Normal.Options.UseFont = true;
			this.AmariReports.Name = "AmariReports";
			this.AmariReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AmariReports_ItemClick);
			// 
			// MororeHesabha
			// 
			this.MororeHesabha.Caption = "مرور حسابها";
			this.MororeHesabha.Id = 90;
			this.MororeHesabha.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MororeHesabha.ItemAppearance.Normal.Options.UseFont = true;
			this.MororeHesabha.Name = "MororeHesabha";
			this.MororeHesabha.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MororeHesabha_ItemClick);
			// 
			// UsersActions
			// 
			this.UsersActions.Id = 91;
			this.UsersActions.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UsersActions.ItemAppearance.Normal.Options.UseFont = true;
			this.UsersActions.Name = "UsersActions";
			// 
			// MahanehChartReport
			// 
			this.MahanehChartReport.Caption = "خرید و فروش ماهانه";
			this.MahanehChartReport.Id = 92;
			this.MahanehChartReport.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MahanehChartReport.ItemAppearance.Normal.Options.UseFont = true;
			this.MahanehChartReport.Name = "MahanehChartReport";
			this.MahanehChartReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MahanehChartReport_ItemClick);
			// 
			// DailyChartReport
			// 
			this.DailyChartReport.Caption = "فروش روزانه";
			this.DailyChartReport.Id = 93;
			this.DailyChartReport.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DailyChartReport.ItemAppearance.Normal.Options.UseFont = true;
			this.DailyChartReport.Name = "DailyChartReport";
			this.DailyChartReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DailyChartReport_ItemClick);
			// 
			// HourlyChartReport
			// 
			this.HourlyChartReport.Caption = "فروش در هر ساعت از روز";
			this.HourlyChartReport.Id = 94;
			this.HourlyChartReport.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HourlyChartReport.ItemAppearance.Normal.Options.UseFont = true;
			this.HourlyChartReport.Name = "HourlyChartReport";
			this.HourlyChartReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HourlyChartReport_ItemClick);
			// 
			// Rooznameh
			// 
			this.Rooznameh.Caption = "دفتر روزنامه";
			this.Rooznameh.Id = 95;
			this.Rooznameh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Rooznameh.ItemAppearance.Normal.Options.UseFont = true;
			this.Rooznameh.Name = "Rooznameh";
			this.Rooznameh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Rooznameh_ItemClick);
			// 
			// ColMoienTafzili
			// 
			this.ColMoienTafzili.Caption = "دفتر کل/معین/تفضیلی";
			this.ColMoienTafzili.Id = 96;
			this.ColMoienTafzili.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ColMoienTafzili.ItemAppearance.Normal.Options.UseFont = true;
			this.ColMoienTafzili.Name = "ColMoienTafzili";
			this.ColMoienTafzili.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ColMoienTafzili_ItemClick);
			// 
			// MoienCustomer
			// 
			this.MoienCustomer.Caption = "معین اشخاص";
			this.MoienCustomer.Id = 97;
			this.MoienCustomer.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MoienCustomer.ItemAppearance.Normal.Options.UseFont = true;
			this.MoienCustomer.Name = "MoienCustomer";
			this.MoienCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MoienCustomer_ItemClick);
			// 
			// MoienSandogh
			// 
			this.MoienSandogh.Caption = "معین صندوق";
			this.MoienSandogh.Id = 98;
			this.MoienSandogh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MoienSandogh.ItemAppearance.Normal.Options.UseFont = true;
			this.MoienSandogh.Name = "MoienSandogh";
			this.MoienSandogh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MoienSandogh_ItemClick);
			// 
			// RizAmalkardeBank
			// 
			this.RizAmalkardeBank.Caption = "ریز عملکرد بانک";
			this.RizAmalkardeBank.Id = 99;
			this.RizAmalkardeBank.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RizAmalkardeBank.ItemAppearance.Normal.Options.UseFont = true;
			this.RizAmalkardeBank.Name = "RizAmalkardeBank";
			this.RizAmalkardeBank.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RizAmalkardeBank_ItemClick);
			// 
			// KholaseVazeiyat
			// 
			this.KholaseVazeiyat.Caption = "خلاصه وضعیت دفتری";
			this.KholaseVazeiyat.Id = 100;
			this.KholaseVazeiyat.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KholaseVazeiyat.ItemAppearance.Normal.Options.UseFont = true;
			this.KholaseVazeiyat.Name = "KholaseVazeiyat";
			this.KholaseVazeiyat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.KholaseVazeiyat_ItemClick);
			// 
			// MizaneKoleSood
			// 
			this.MizaneKoleSood.Caption = "میزان کل سود";
			this.MizaneKoleSood.Id = 101;
			this.MizaneKoleSood.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MizaneKoleSood.ItemAppearance.Normal.Options.UseFont = true;
			this.MizaneKoleSood.Name = "MizaneKoleSood";
			this.MizaneKoleSood.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MizaneKoleSood_ItemClick);
			// 
			// MizaneKoleSoodProductGroup
			// 
			this.MizaneKoleSoodProductGroup.Caption = "میزان کل سود ناخالص گروهی کالا";
			this.MizaneKoleSoodProductGroup.Id = 102;
			this.MizaneKoleSoodProductGroup.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MizaneKoleSoodProductGroup.ItemAppearance.Normal.Options.UseFont = true;
			this.MizaneKoleSoodProductGroup.Name = "MizaneKoleSoodProductGroup";
			this.MizaneKoleSoodProductGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MizaneKoleSoodProductGroup_ItemClick);
			// 
			// AzmayeshiTaraz
			// 
			this.AzmayeshiTaraz.Caption = "تراز آزمایشی";
			this.AzmayeshiTaraz.Id = 103;
			this.AzmayeshiTaraz.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AzmayeshiTaraz.ItemAppearance.Normal.Options.UseFont = true;
			this.AzmayeshiTaraz.Name = "AzmayeshiTaraz";
			this.AzmayeshiTaraz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AzmayeshiTaraz_ItemClick);
			// 
			// TarazNameh
			// 
			this.TarazNameh.Caption = "نمایش ترازنامه";
			this.TarazNameh.Id = 104;
			this.TarazNameh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TarazNameh.ItemAppearance.Normal.Options.UseFont = true;
			this.TarazNameh.Name = "TarazNameh";
			this.TarazNameh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TarazNameh_ItemClick);
			// 
			// CheckInAndKharji
			// 
			this.CheckInAndKharji.Caption = "چکهای دریافتی و خرج شده";
			this.CheckInAndKharji.Id = 105;
			this.CheckInAndKharji.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckInAndKharji.ItemAppearance.Normal.Options.UseFont = true;
			this.CheckInAndKharji.Name = "CheckInAndKharji";
			this.CheckInAndKharji.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CheckInAndKharji_ItemClick);
			// 
			// CheckOut
			// 
			this.CheckOut.Caption = "چکهای پرداختی";
			this.CheckOut.Id = 106;
			this.CheckOut.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckOut.ItemAppearance.Normal.Options.UseFont = true;
			this.CheckOut.Name = "CheckOut";
			this.CheckOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CheckOut_ItemClick);
			// 
			// ShowProductKardex
			// 
			this.ShowProductKardex.Caption = "کاردکس کالا";
			this.ShowProductKardex.Id = 107;
			this.ShowProductKardex.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ShowProductKardex.ItemAppearance.Normal.Options.UseFont = true;
			this.ShowProductKardex.Name = "ShowProductKardex";
			this.ShowProductKardex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowProductKardex_ItemClick);
			// 
			// ShowProductKardexGroup
			// 
			this.ShowProductKardexGroup.Caption = "کاردکس گروهی کالا";
			this.ShowProductKardexGroup.Id = 108;
			this.ShowProductKardexGroup.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ShowProductKardexGroup.ItemAppearance.Normal.Options.UseFont = true;
			this.ShowProductKardexGroup.Name = "ShowProductKardexGroup";
			this.ShowProductKardexGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowProductKardexGroup_ItemClick);
			// 
			// MandehRialiAnbarByAve
			// 
			this.MandehRialiAnbarByAve.Caption = "مانده ریالی انبار در یک تاریخ";
			this.MandehRialiAnbarByAve.Id = 109;
			this.MandehRialiAnbarByAve.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MandehRialiAnbarByAve.ItemAppearance.Normal.Options.UseFont = true;
			this.MandehRialiAnbarByAve.Name = "MandehRialiAnbarByAve";
			this.MandehRialiAnbarByAve.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MandehRialiAnbarByAve_ItemClick);
			// 
			// MojodiAnbarha
			// 
			this.MojodiAnbarha.Caption = "موجودی واقعی انبارها ( + - امانی )";
			this.MojodiAnbarha.Id = 110;
			this.MojodiAnbarha.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MojodiAnbarha.ItemAppearance.Normal.Options.UseFont = true;
			this.MojodiAnbarha.Name = "MojodiAnbarha";
			this.MojodiAnbarha.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MojodiAnbarha_ItemClick);
			// 
			// MoienProducts
			// 
			this.MoienProducts.Caption = "معین کالاها";
			this.MoienProducts.Id = 111;
			this.MoienProducts.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MoienProducts.ItemAppearance.Normal.Options.UseFont = true;
			this.MoienProducts.Name = "MoienProducts";
			this.MoienProducts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MoienProducts_ItemClick);
			// 
			// GardeshKoliKala
			// 
			this.GardeshKoliKala.Caption = "گزارشات کلی گردش کالا";
			this.GardeshKoliKala.Id = 112;
			this.GardeshKoliKala.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GardeshKoliKala.ItemAppearance.Normal.Options.UseFont = true;
			this.GardeshKoliKala.Name = "GardeshKoliKala";
			this.GardeshKoliKala.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.GardeshKoliKala_ItemClick);
			// 
			// ProductSumTedadi
			// 
			this.ProductSumTedadi.Caption = "گزارش گروهی کالا";
			this.ProductSumTedadi.Id = 113;
			this.ProductSumTedadi.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ProductSumTedadi.ItemAppearance.Normal.Options.UseFont = true;
			this.ProductSumTedadi.Name = "ProductSumTedadi";
			this.ProductSumTedadi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ProductSumTedadi_ItemClick);
			// 
			// AmaniOutKardex
			// 
			this.AmaniOutKardex.Caption = "کاردکس امانیهای پرداختی";
			this.AmaniOutKardex.Id = 114;
			this.AmaniOutKardex.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AmaniOutKardex.ItemAppearance.Normal.Options.UseFont = true;
			this.AmaniOutKardex.Name = "AmaniOutKardex";
			this.AmaniOutKardex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AmaniOutKardex_ItemClick);
			// 
			// AmaniInKardex
			// 
			this.AmaniInKardex.Caption = "کاردکس امانیهای دریافتی";
			this.AmaniInKardex.Id = 115;
			this.AmaniInKardex.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AmaniInKardex.ItemAppearance.Normal.Options.UseFont = true;
			this.AmaniInKardex.Name = "AmaniInKardex";
			this.AmaniInKardex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AmaniInKardex_ItemClick);
			// 
			// MandehAmaniOut
			// 
			this.MandehAmaniOut.Caption = "مانده امانی پرداختی";
			this.MandehAmaniOut.Id = 116;
			this.MandehAmaniOut.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MandehAmaniOut.ItemAppearance.Normal.Options.UseFont = true;
			this.MandehAmaniOut.Name = "MandehAmaniOut";
			this.MandehAmaniOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MandehAmaniOut_ItemClick);
			// 
			// MandehAmaniIn
			// 
			this.MandehAmaniIn.Caption = "مانده امانی دریافتی";
			this.MandehAmaniIn.Id = 117;
			this.MandehAmaniIn.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MandehAmaniIn.ItemAppearance.Normal.Options.UseFont = true;
			this.MandehAmaniIn.Name = "MandehAmaniIn";
			this.MandehAmaniIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MandehAmaniIn_ItemClick);
			// 
			// RFIDKardexReport
			// 
			this.RFIDKardexReport.Caption = "گزارش گردش کارت تخفیف";
			this.RFIDKardexReport.Id = 118;
			this.RFIDKardexReport.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RFIDKardexReport.ItemAppearance.Normal.Options.UseFont = true;
			this.RFIDKardexReport.Name = "RFIDKardexReport";
			this.RFIDKardexReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RFIDKardexReport_ItemClick);
			// 
			// UsersForosh
			// 
			this.UsersForosh.Caption = "گزارش فاکتور کاربران";
			this.UsersForosh.Id = 119;
			this.UsersForosh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UsersForosh.ItemAppearance.Normal.Options.UseFont = true;
			this.UsersForosh.Name = "UsersForosh";
			this.UsersForosh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UsersForosh_ItemClick);
			// 
			// KholaseFY
			// 
			this.KholaseFY.Caption = "گزارش خلاصه فروش و برگشت از فروش کاربران";
			this.KholaseFY.Id = 120;
			this.KholaseFY.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KholaseFY.ItemAppearance.Normal.Options.UseFont = true;
			this.KholaseFY.Name = "KholaseFY";
			this.KholaseFY.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.KholaseFY_ItemClick);
			// 
			// VasetehGroupForosh
			// 
			this.VasetehGroupForosh.Caption = "گزارش فروش گروه های واسطه";
			this.VasetehGroupForosh.Id = 121;
			this.VasetehGroupForosh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VasetehGroupForosh.ItemAppearance.Normal.Options.UseFont = true;
			this.VasetehGroupForosh.Name = "VasetehGroupForosh";
			this.VasetehGroupForosh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.VasetehGroupForosh_ItemClick);
			// 
			// UserForoshByProductGrouped
			// 
			this.UserForoshByProductGrouped.Caption = "گزارش  گروه بندی شده فروش بر اساس گروه اصلی یا گروه فرعی";
			this.UserForoshByProductGrouped.Id = 122;
			this.UserForoshByProductGrouped.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UserForoshByProductGrouped.ItemAppearance.Normal.Options.UseFont = true;
			this.UserForoshByProductGrouped.Name = "UserForoshByProductGrouped";
			this.UserForoshByProductGrouped.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UserForoshByProductGrouped_ItemClick);
			// 
			// VasetehBedehkaranReport
			// 
			this.VasetehBedehkaranReport.Caption = "گزارش بدهکاران یک واسطه";
			this.VasetehBedehkaranReport.Id = 123;
			this.VasetehBedehkaranReport.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VasetehBedehkaranReport.ItemAppearance.Normal.Options.UseFont = true;
			this.VasetehBedehkaranReport.Name = "VasetehBedehkaranReport";
			this.VasetehBedehkaranReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.VasetehBedehkaranReport_ItemClick);
			// 
			// NoSefareshCustomerByVisitor
			// 
			this.NoSefareshCustomerByVisitor.Caption = "گزارش مشتریان عدم سفارش از طریق تبلت";
			this.NoSefareshCustomerByVisitor.Id = 124;
			this.NoSefareshCustomerByVisitor.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NoSefareshCustomerByVisitor.ItemAppearance.Normal.Options.UseFont = true;
			this.NoSefareshCustomerByVisitor.Name = "NoSefareshCustomerByVisitor";
			this.NoSefareshCustomerByVisitor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NoSefareshCustomerByVisitor_ItemClick);
			// 
			// NovisitCustomerByVisitor
			// 
			this.NovisitCustomerByVisitor.Caption = "گزارش مشتریان عدم ویزیت از طریق تبلت";
			this.NovisitCustomerByVisitor.Id = 125;
			this.NovisitCustomerByVisitor.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NovisitCustomerByVisitor.ItemAppearance.Normal.Options.UseFont = true;
			this.NovisitCustomerByVisitor.Name = "NovisitCustomerByVisitor";
			this.NovisitCustomerByVisitor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NovisitCustomerByVisitor_ItemClick);
			// 
			// barButtonItem_WelvevikWebSite
			// 
			this.barButtonItem_WelvevikWebSite.Id = 126;
			this.barButtonItem_WelvevikWebSite.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_WelvevikWebSite.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_WelvevikWebSite.Name = "barButtonItem_WelvevikWebSite";
			this.barButtonItem_WelvevikWebSite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_WelvevikWebSite_ItemClick);
			// 
			// barButtonItem_WelvevikSMSWebSite
			// 
			this.barButtonItem_WelvevikSMSWebSite.Id = 127;
			this.barButtonItem_WelvevikSMSWebSite.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_WelvevikSMSWebSite.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_WelvevikSMSWebSite.Name = "barButtonItem_WelvevikSMSWebSite";
			this.barButtonItem_WelvevikSMSWebSite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_WelvevikSMSWebSite_ItemClick);
			// 
			// barButtonItem_Shenasnameh
			// 
			this.barButtonItem_Shenasnameh.Caption = "شناسنامه نرم افزار";
			this.barButtonItem_Shenasnameh.Id = 128;
			this.barButtonItem_Shenasnameh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_Shenasnameh.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_Shenasnameh.Name = "barButtonItem_Shenasnameh";
			this.barButtonItem_Shenasnameh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Shenasnameh_ItemClick);
			// 
			// barButtonItem6
			// 
			this.barButtonItem6.Id = 129;
			this.barButtonItem6.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem6.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem6.Name = "barButtonItem6";
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Id = 130;
			this.barButtonItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem1.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem1.Name = "barButtonItem1";
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.Id = 131;
			this.barButtonItem2.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem2.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem2.Name = "barButtonItem2";
			// 
			// EdariReport
			// 
			this.EdariReport.Caption = "فرمهای اداری";
			this.EdariReport.Id = 132;
			this.EdariReport.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EdariReport.ItemAppearance.Normal.Options.UseFont = true;
			this.EdariReport.Name = "EdariReport";
			this.EdariReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdariReport_ItemClick);
			// 
			// UserDailyNote
			// 
			this.UserDailyNote.Caption = "یادداشتهای روزانه";
			this.UserDailyNote.Id = 133;
			this.UserDailyNote.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UserDailyNote.ItemAppearance.Normal.Options.UseFont = true;
			this.UserDailyNote.Name = "UserDailyNote";
			this.UserDailyNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UserDailyNote_ItemClick);
			// 
			// Ghabz
			// 
			this.Ghabz.Caption = "قبض";
			this.Ghabz.Id = 134;
			this.Ghabz.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Ghabz.ItemAppearance.Normal.Options.UseFont = true;
			this.Ghabz.Name = "Ghabz";
			this.Ghabz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Ghabz_ItemClick);
			// 
			// RestoranPrintSetting
			// 
			this.RestoranPrintSetting.Caption = "تنظیمات چاپ رستوران";
			this.RestoranPrintSetting.Id = 135;
			this.RestoranPrintSetting.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RestoranPrintSetting.ItemAppearance.Normal.Options.UseFont = true;
			this.RestoranPrintSetting.Name = "RestoranPrintSetting";
			this.RestoranPrintSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RestoranPrintSetting_ItemClick);
			// 
			// PrintingHouse
			// 
			this.PrintingHouse.Caption = "سفارش چاپخانه";
			this.PrintingHouse.Id = 136;
			this.PrintingHouse.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PrintingHouse.ItemAppearance.Normal.Options.UseFont = true;
			this.PrintingHouse.Name = "PrintingHouse";
			this.PrintingHouse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintingHouse_ItemClick);
			// 
			// ModirMianiToUserForm
			// 
			this.ModirMianiToUserForm.Caption = "مدیریت کاربر و فرمها";
			this.ModirMianiToUserForm.Id = 137;
			this.ModirMianiToUserForm.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ModirMianiToUserForm.ItemAppearance.Normal.Options.UseFont = true;
			this.ModirMianiToUserForm.Name = "ModirMianiToUserForm";
			this.ModirMianiToUserForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ModirMianiToUserForm_ItemClick);
			// 
			// barButtonItem_Scheduler
			// 
			this.barButtonItem_Scheduler.Id = 138;
			this.barButtonItem_Scheduler.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_Scheduler.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_Scheduler.Name = "barButtonItem_Scheduler";
			this.barButtonItem_Scheduler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Scheduler_ItemClick);
			// 
			// barButtonItem_Dashboard
			// 
			this.barButtonItem_Dashboard.Id = 139;
			this.barButtonItem_Dashboard.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_Dashboard.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_Dashboard.Name = "barButtonItem_Dashboard";
			this.barButtonItem_Dashboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Dashboard_ItemClick);
			// 
			// barButtonItem_Player
			// 
			this.barButtonItem_Player.Caption = "آلبوم موزیک";
			this.barButtonItem_Player.Id = 140;
			this.barButtonItem_Player.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_Player.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_Player.Name = "barButtonItem_Player";
			this.barButtonItem_Player.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Player_ItemClick);
			// 
			// skinRibbonGalleryBarItem1
			// 
			this.skinRibbonGalleryBarItem1.Id = 141;
			this.skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
			this.skinRibbonGalleryBarItem1.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.skinRibbonGalleryBarItem1_GalleryItemClick);
			// 
			// barButtonItem_RestoreDefault
			// 
			this.barButtonItem_RestoreDefault.Id = 142;
			this.barButtonItem_RestoreDefault.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_RestoreDefault.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_RestoreDefault.Name = "barButtonItem_RestoreDefault";
			this.barButtonItem_RestoreDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreDefault_ItemClick);
			// 
			// barButtonItem_CustomersMap
			// 
			this.barButtonItem_CustomersMap.Id = 143;
			this.barButtonItem_CustomersMap.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_CustomersMap.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_CustomersMap.Name = "barButtonItem_CustomersMap";
			this.barButtonItem_CustomersMap.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Map_ItemClick);
			// 
			// barEditItem_SearchInTopMenu
			// 
			this.barEditItem_SearchInTopMenu.Id = 144;
			this.barEditItem_SearchInTopMenu.Edit = this.repositoryItemSearchControl1;
			this.barEditItem_SearchInTopMenu.Name = "barEditItem_SearchInTopMenu";
			this.barEditItem_SearchInTopMenu.EditValueChanged += new System.EventHandler(this.barEditItem1_EditValueChanged);
			// 
			// barEditItem1
			// 
			this.barEditItem1.Id = 145;
			this.barEditItem1.Edit = this.repositoryItemSearchControl2;
			this.barEditItem1.Name = "barEditItem1";
			// 
			// Branches
			// 
			this.Branches.Caption = "شعبات";
			this.Branches.Id = 146;
			this.Branches.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Branches.ItemAppearance.Normal.Options.UseFont = true;
			this.Branches.Name = "Branches";
			this.Branches.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Branches_ItemClick);
			// 
			// barButtonItem_BranchSalesDashboard
			// 
			this.barButtonItem_BranchSalesDashboard.Caption = "گزارش فروش شعب";
			this.barButtonItem_BranchSalesDashboard.Id = 188;
			this.barButtonItem_BranchSalesDashboard.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_BranchSalesDashboard.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_BranchSalesDashboard.Name = "barButtonItem_BranchSalesDashboard";
			this.barButtonItem_BranchSalesDashboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_BranchSalesDashboard_ItemClick);
			// 
			// barButtonItem_SetVasetehForCustomerForm
			// 
			this.barButtonItem_SetVasetehForCustomerForm.Caption = "تغییر گروهی واسطه طرف حساب";
			this.barButtonItem_SetVasetehForCustomerForm.Id = 189;
			this.barButtonItem_SetVasetehForCustomerForm.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_SetVasetehForCustomerForm.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_SetVasetehForCustomerForm.Name = "barButtonItem_SetVasetehForCustomerForm";
			this.barButtonItem_SetVasetehForCustomerForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SetVasetehForCustomerForm_ItemClick);
			// 
			// barButtonItem_SmsToGroupedmyCustomersForm
			// 
			this.barButtonItem_SmsToGroupedmyCustomersForm.Caption = "ارسال گروهی پیامک به طرف حسابها";
			this.barButtonItem_SmsToGroupedmyCustomersForm.Id = 190;
			this.barButtonItem_SmsToGroupedmyCustomersForm.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_SmsToGroupedmyCustomersForm.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_SmsToGroupedmyCustomersForm.Name = "barButtonItem_SmsToGroupedmyCustomersForm";
			this.barButtonItem_SmsToGroupedmyCustomersForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SmsToGroupedmyCustomersForm_ItemClick);
			// 
			// barButtonItem_BranchProductList
			// 
			this.barButtonItem_BranchProductList.Caption = "کالا و کارهای خدماتی شعبات";
			this.barButtonItem_BranchProductList.Id = 191;
			this.barButtonItem_BranchProductList.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_BranchProductList.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_BranchProductList.Name = "barButtonItem_BranchProductList";
			this.barButtonItem_BranchProductList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_BranchProductList_ItemClick);
			// 
			// barButtonItem_DiscountBySubGroupToPersonelList
			// 
			this.barButtonItem_DiscountBySubGroupToPersonelList.Caption = "تخفیف گروهی به پرسنل";
			this.barButtonItem_DiscountBySubGroupToPersonelList.Id = 192;
			this.barButtonItem_DiscountBySubGroupToPersonelList.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_DiscountBySubGroupToPersonelList.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_DiscountBySubGroupToPersonelList.Name = "barButtonItem_DiscountBySubGroupToPersonelList";
			this.barButtonItem_DiscountBySubGroupToPersonelList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DiscountBySubGroupToPersonelList_ItemClick);
			// 
			// barButtonItem_SetEtebarOfCustomerByRFID_From
			// 
			this.barButtonItem_SetEtebarOfCustomerByRFID_From.Caption = "تعیین اعتبار طرف حساب با کارت تخفیف";
			this.barButtonItem_SetEtebarOfCustomerByRFID_From.Id = 193;
			this.barButtonItem_SetEtebarOfCustomerByRFID_From.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_SetEtebarOfCustomerByRFID_From.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_SetEtebarOfCustomerByRFID_From.Name = "barButtonItem_SetEtebarOfCustomerByRFID_From";
			this.barButtonItem_SetEtebarOfCustomerByRFID_From.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SetEtebarOfCustomerByRFID_From_ItemClick);
			// 
			// barButtonItem_SetMasirForCustomerForm
			// 
			this.barButtonItem_SetMasirForCustomerForm.Caption = "تغییر گروهی مسیر طرف حساب";
			this.barButtonItem_SetMasirForCustomerForm.Id = 194;
			this.barButtonItem_SetMasirForCustomerForm.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_SetMasirForCustomerForm.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_SetMasirForCustomerForm.Name = "barButtonItem_SetMasirForCustomerForm";
			this.barButtonItem_SetMasirForCustomerForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SetMasirForCustomerForm_ItemClick);
			// 
			// barButtonItem_RadinScaleReceiptList
			// 
			this.barButtonItem_RadinScaleReceiptList.Caption = "فاکتورهای ترازوی رادین WIFI";
			this.barButtonItem_RadinScaleReceiptList.Id = 195;
			this.barButtonItem_RadinScaleReceiptList.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_RadinScaleReceiptList.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_RadinScaleReceiptList.Name = "barButtonItem_RadinScaleReceiptList";
			this.barButtonItem_RadinScaleReceiptList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RadinScaleReceiptList_ItemClick);
			// 
			// barButtonItem_RadinScaleWIFIOfflineSettingForm
			// 
			this.barButtonItem_RadinScaleWIFIOfflineSettingForm.Caption = "تنظیمات آفلاین ترازوی رادین WIFI";
			this.barButtonItem_RadinScaleWIFIOfflineSettingForm.Id = 196;
			this.barButtonItem_RadinScaleWIFIOfflineSettingForm.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_RadinScaleWIFIOfflineSettingForm.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_RadinScaleWIFIOfflineSettingForm.Name = "barButtonItem_RadinScaleWIFIOfflineSettingForm";
			this.barButtonItem_RadinScaleWIFIOfflineSettingForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RadinScaleWIFIOfflineSettingForm_ItemClick);
			// 
			// barButtonItem_PazireshListForAmaken_PreviewReport
			// 
			this.barButtonItem_PazireshListForAmaken_PreviewReport.Caption = "لیست پذیرش جهت اماکن";
			this.barButtonItem_PazireshListForAmaken_PreviewReport.Id = 197;
			this.barButtonItem_PazireshListForAmaken_PreviewReport.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_PazireshListForAmaken_PreviewReport.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_PazireshListForAmaken_PreviewReport.Name = "barButtonItem_PazireshListForAmaken_PreviewReport";
			this.barButtonItem_PazireshListForAmaken_PreviewReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PazireshListForAmaken_PreviewReport_ItemClick);
			// 
			// barButtonItem_PazireshListForAmaken_PreviewReport_Kolli
			// 
			this.barButtonItem_PazireshListForAmaken_PreviewReport_Kolli.Caption = "لیست پذیرش جهت اماکن - کلی";
			this.barButtonItem_PazireshListForAmaken_PreviewReport_Kolli.Id = 198;
			this.barButtonItem_PazireshListForAmaken_PreviewReport_Kolli.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_PazireshListForAmaken_PreviewReport_Kolli.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_PazireshListForAmaken_PreviewReport_Kolli.Name = "barButtonItem_PazireshListForAmaken_PreviewReport_Kolli";
			this.barButtonItem_PazireshListForAmaken_PreviewReport_Kolli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PazireshListForAmaken_PreviewReport_ItemClick);
			// 
			// barButtonItem_SakeninTakhsisSharjForm
			// 
			this.barButtonItem_SakeninTakhsisSharjForm.Caption = "تخصیص شارژ ساکنین";
			this.barButtonItem_SakeninTakhsisSharjForm.Id = 199;
			this.barButtonItem_SakeninTakhsisSharjForm.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_SakeninTakhsisSharjForm.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_SakeninTakhsisSharjForm.Name = "barButtonItem_SakeninTakhsisSharjForm";
			this.barButtonItem_SakeninTakhsisSharjForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SakeninTakhsisSharjForm_ItemClick);
			// 
			// barButtonItem_SefareshChapSettingForm
			// 
			this.barButtonItem_SefareshChapSettingForm.Caption = "تنظیمات سفارش چاپ";
			this.barButtonItem_SefareshChapSettingForm.Id = 200;
			this.barButtonItem_SefareshChapSettingForm.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_SefareshChapSettingForm.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_SefareshChapSettingForm.Name = "barButtonItem_SefareshChapSettingForm";
			this.barButtonItem_SefareshChapSettingForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SefareshChapSettingForm_ItemClick);
			// 
			// barButtonItem_ChangeGroupedSalePriceForm
			// 
			this.barButtonItem_ChangeGroupedSalePriceForm.Caption = "تغییر گروهی قیمت فروش کالا";
			this.barButtonItem_ChangeGroupedSalePriceForm.Id = 201;
			this.barButtonItem_ChangeGroupedSalePriceForm.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_ChangeGroupedSalePriceForm.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_ChangeGroupedSalePriceForm.Name = "barButtonItem_ChangeGroupedSalePriceForm";
			this.barButtonItem_ChangeGroupedSalePriceForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ChangeGroupedSalePriceForm_ItemClick);
			// 
			// barButtonItem_ProductsAvarezMaliatForm
			// 
			this.barButtonItem_ProductsAvarezMaliatForm.Caption = "درصد مالیات و عوارض کالاها";
			this.barButtonItem_ProductsAvarezMaliatForm.Id = 202;
			this.barButtonItem_ProductsAvarezMaliatForm.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_ProductsAvarezMaliatForm.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_ProductsAvarezMaliatForm.Name = "barButtonItem_ProductsAvarezMaliatForm";
			this.barButtonItem_ProductsAvarezMaliatForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ProductsAvarezMaliatForm_ItemClick);
			// 
			// barButtonItem_ProductCodeInSayerCodesForm
			// 
			this.barButtonItem_ProductCodeInSayerCodesForm.Caption = "سایر کدهای کالاها";
			this.barButtonItem_ProductCodeInSayerCodesForm.Id = 203;
			this.barButtonItem_ProductCodeInSayerCodesForm.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_ProductCodeInSayerCodesForm.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_ProductCodeInSayerCodesForm.Name = "barButtonItem_ProductCodeInSayerCodesForm";
			this.barButtonItem_ProductCodeInSayerCodesForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ProductCodeInSayerCodesForm_ItemClick);
			// 
			// barButtonItem_ProductCodeInSayerVahedhaForm
			// 
			this.barButtonItem_ProductCodeInSayerVahedhaForm.Caption = "سایر واحدهای کالاها";
			this.barButtonItem_ProductCodeInSayerVahedhaForm.Id = 204;
			this.barButtonItem_ProductCodeInSayerVahedhaForm.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_ProductCodeInSayerVahedhaForm.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_ProductCodeInSayerVahedhaForm.Name = "barButtonItem_ProductCodeInSayerVahedhaForm";
			this.barButtonItem_ProductCodeInSayerVahedhaForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ProductCodeInSayerVahedhaForm_ItemClick);
			// 
			// barButtonItem_ProductWithEshantionList
			// 
			this.barButtonItem_ProductWithEshantionList.Caption = "کالاهای دارای اشانتیون";
			this.barButtonItem_ProductWithEshantionList.Id = 205;
			this.barButtonItem_ProductWithEshantionList.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_ProductWithEshantionList.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_ProductWithEshantionList.Name = "barButtonItem_ProductWithEshantionList";
			this.barButtonItem_ProductWithEshantionList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ProductWithEshantionList_ItemClick);
			// 
			// barButtonItem_InvoiceS_MinimalForm
			// 
			this.barButtonItem_InvoiceS_MinimalForm.Caption = "فروش فوری ساده";
			this.barButtonItem_InvoiceS_MinimalForm.Id = 206;
			this.barButtonItem_InvoiceS_MinimalForm.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_InvoiceS_MinimalForm.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_InvoiceS_MinimalForm.Name = "barButtonItem_InvoiceS_MinimalForm";
			this.barButtonItem_InvoiceS_MinimalForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_InvoiceS_MinimalForm_ItemClick);
			// 
			// barButtonItem_SpeedInvoiceSEditedList
			// 
			this.barButtonItem_SpeedInvoiceSEditedList.Caption = "فاکتورهای ویرایش شده فروش فوری";
			this.barButtonItem_SpeedInvoiceSEditedList.Id = 207;
			this.barButtonItem_SpeedInvoiceSEditedList.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_SpeedInvoiceSEditedList.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_SpeedInvoiceSEditedList.Name = "barButtonItem_SpeedInvoiceSEditedList";
			this.barButtonItem_SpeedInvoiceSEditedList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SpeedInvoiceSEditedList_ItemClick);
			// 
			// barButtonItem_SpeedInvoiceMobileForm
			// 
			this.barButtonItem_SpeedInvoiceMobileForm.Caption = "شماره موبایلهای ذخیره شده";
			this.barButtonItem_SpeedInvoiceMobileForm.Id = 208;
			this.barButtonItem_SpeedInvoiceMobileForm.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_SpeedInvoiceMobileForm.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_SpeedInvoiceMobileForm.Name = "barButtonItem_SpeedInvoiceMobileForm";
			this.barButtonItem_SpeedInvoiceMobileForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SpeedInvoiceMobileForm_ItemClick);
			// 
			// barButtonItem_InvoiceSotooniReportForm
			// 
			this.barButtonItem_InvoiceSotooniReportForm.Caption = "گزارش فاکتور بصورت ستونی";
			this.barButtonItem_InvoiceSotooniReportForm.Id = 209;
			this.barButtonItem_InvoiceSotooniReportForm.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_InvoiceSotooniReportForm.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_InvoiceSotooniReportForm.Name = "barButtonItem_InvoiceSotooniReportForm";
			this.barButtonItem_InvoiceSotooniReportForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_InvoiceSotooniReportForm_ItemClick);
			// 
			// barButtonItem_SpeedInvoiceDEditedList
			// 
			this.barButtonItem_SpeedInvoiceDEditedList.Caption = "فاکتورهای ویرایش شده فروش فوری رستوران";
			this.barButtonItem_SpeedInvoiceDEditedList.Id = 210;
			this.barButtonItem_SpeedInvoiceDEditedList.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_SpeedInvoiceDEditedList.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_SpeedInvoiceDEditedList.Name = "barButtonItem_SpeedInvoiceDEditedList";
			this.barButtonItem_SpeedInvoiceDEditedList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SpeedInvoiceDEditedList_ItemClick);
			// 
			// barButtonItem_InvoiceSotooniReportForm_R
			// 
			this.barButtonItem_InvoiceSotooniReportForm_R.Caption = "گزارش فاکتور رستوران بصورت ستونی";
			this.barButtonItem_InvoiceSotooniReportForm_R.Id = 211;
			this.barButtonItem_InvoiceSotooniReportForm_R.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_InvoiceSotooniReportForm_R.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_InvoiceSotooniReportForm_R.Name = "barButtonItem_InvoiceSotooniReportForm_R";
			this.barButtonItem_InvoiceSotooniReportForm_R.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_InvoiceSotooniReportForm_ItemClick);
			// 
			// barButtonItem_AzadsaziSarfaslForm
			// 
			this.barButtonItem_AzadsaziSarfaslForm.Caption = "آزادسازی یک سرفصل";
			this.barButtonItem_AzadsaziSarfaslForm.Id = 212;
			this.barButtonItem_AzadsaziSarfaslForm.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_AzadsaziSarfaslForm.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_AzadsaziSarfaslForm.Name = "barButtonItem_AzadsaziSarfaslForm";
			this.barButtonItem_AzadsaziSarfaslForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_AzadsaziSarfaslForm_ItemClick);
			// 
			// barButtonItem_GhestSotooni_PreviewReport
			// 
			this.barButtonItem_GhestSotooni_PreviewReport.Caption = "نمایش قسط بصورت جزئی";
			this.barButtonItem_GhestSotooni_PreviewReport.Id = 213;
			this.barButtonItem_GhestSotooni_PreviewReport.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_GhestSotooni_PreviewReport.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_GhestSotooni_PreviewReport.Name = "barButtonItem_GhestSotooni_PreviewReport";
			this.barButtonItem_GhestSotooni_PreviewReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GhestSotooni_PreviewReport_ItemClick);
			// 
			// barButtonItem_GhestTitr_PreviewReport
			// 
			this.barButtonItem_GhestTitr_PreviewReport.Caption = "نمایش قسط بصورت کلی";
			this.barButtonItem_GhestTitr_PreviewReport.Id = 214;
			this.barButtonItem_GhestTitr_PreviewReport.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_GhestTitr_PreviewReport.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_GhestTitr_PreviewReport.Name = "barButtonItem_GhestTitr_PreviewReport";
			this.barButtonItem_GhestTitr_PreviewReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GhestTitr_PreviewReport_ItemClick);
			// 
			// barButtonItem_TAX_Moaddian_InvoiceList
			// 
			this.barButtonItem_TAX_Moaddian_InvoiceList.Caption = "فاکتورهای مؤدیان";
			this.barButtonItem_TAX_Moaddian_InvoiceList.Id = 215;
			this.barButtonItem_TAX_Moaddian_InvoiceList.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_TAX_Moaddian_InvoiceList.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_TAX_Moaddian_InvoiceList.Name = "barButtonItem_TAX_Moaddian_InvoiceList";
			this.barButtonItem_TAX_Moaddian_InvoiceList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_TAX_Moaddian_InvoiceList_ItemClick);
			// 
			// barButtonItem_SanadListi_PreviewReport
			// 
			this.barButtonItem_SanadListi_PreviewReport.Caption = "گزارش اسناد بصورت لیستی";
			this.barButtonItem_SanadListi_PreviewReport.Id = 216;
			this.barButtonItem_SanadListi_PreviewReport.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_SanadListi_PreviewReport.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_SanadListi_PreviewReport.Name = "barButtonItem_SanadListi_PreviewReport";
			this.barButtonItem_SanadListi_PreviewReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SanadListi_PreviewReport_ItemClick);
			// 
			// barButtonItem_Bedehkaran_PreviewReport
			// 
			this.barButtonItem_Bedehkaran_PreviewReport.Caption = "گزارش کلی حساب اشخاص";
			this.barButtonItem_Bedehkaran_PreviewReport.Id = 217;
			this.barButtonItem_Bedehkaran_PreviewReport.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_Bedehkaran_PreviewReport.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_Bedehkaran_PreviewReport.Name = "barButtonItem_Bedehkaran_PreviewReport";
			this.barButtonItem_Bedehkaran_PreviewReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Bedehkaran_PreviewReport_ItemClick);
			// 
			// barButtonItem_ProductWithConditions_PreviewReport
			// 
			this.barButtonItem_ProductWithConditions_PreviewReport.Caption = "نمایش کالا با شرایط خاص";
			this.barButtonItem_ProductWithConditions_PreviewReport.Id = 218;
			this.barButtonItem_ProductWithConditions_PreviewReport.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_ProductWithConditions_PreviewReport.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_ProductWithConditions_PreviewReport.Name = "barButtonItem_ProductWithConditions_PreviewReport";
			this.barButtonItem_ProductWithConditions_PreviewReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ProductWithConditions_PreviewReport_ItemClick);
			// 
			// barButtonItem_RakedCustomer_PreviewReport
			// 
			this.barButtonItem_RakedCustomer_PreviewReport.Caption = "گزارش مشتریان راکد";
			this.barButtonItem_RakedCustomer_PreviewReport.Id = 219;
			this.barButtonItem_RakedCustomer_PreviewReport.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_RakedCustomer_PreviewReport.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_RakedCustomer_PreviewReport.Name = "barButtonItem_RakedCustomer_PreviewReport";
			this.barButtonItem_RakedCustomer_PreviewReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RakedCustomer_PreviewReport_ItemClick);
			// 
			// barButtonItem_NoRakedCustomer_PreviewReport
			// 
			this.barButtonItem_NoRakedCustomer_PreviewReport.Caption = "گزارش مشتریان غیر راکد";
			this.barButtonItem_NoRakedCustomer_PreviewReport.Id = 220;
			this.barButtonItem_NoRakedCustomer_PreviewReport.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_NoRakedCustomer_PreviewReport.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_NoRakedCustomer_PreviewReport.Name = "barButtonItem_NoRakedCustomer_PreviewReport";
			this.barButtonItem_NoRakedCustomer_PreviewReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_NoRakedCustomer_PreviewReport_ItemClick);
			// 
			// barButtonItem_VasetehForosh_PreviewReport
			// 
			this.barButtonItem_VasetehForosh_PreviewReport.Caption = "فروش تعدادی و ریالی بازاریاب ( واسطه )";
			this.barButtonItem_VasetehForosh_PreviewReport.Id = 221;
			this.barButtonItem_VasetehForosh_PreviewReport.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_VasetehForosh_PreviewReport.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_VasetehForosh_PreviewReport.Name = "barButtonItem_VasetehForosh_PreviewReport";
			this.barButtonItem_VasetehForosh_PreviewReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_VasetehForosh_PreviewReport_ItemClick);
			// 
			// barButtonItem_InvoiceTajmieeForm
			// 
			this.barButtonItem_InvoiceTajmieeForm.Caption = "گزارش تجمیعی روزانه فاکتور";
			this.barButtonItem_InvoiceTajmieeForm.Id = 222;
			this.barButtonItem_InvoiceTajmieeForm.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_InvoiceTajmieeForm.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_InvoiceTajmieeForm.Name = "barButtonItem_InvoiceTajmieeForm";
			this.barButtonItem_InvoiceTajmieeForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_InvoiceTajmieeForm_ItemClick);
			// 
			// barButtonItem_FirstDorehEditedArshiveOfProductForm
			// 
			this.barButtonItem_FirstDorehEditedArshiveOfProductForm.Caption = "بایگانی اصلاحات اول دوره کالاها";
			this.barButtonItem_FirstDorehEditedArshiveOfProductForm.Id = 223;
			this.barButtonItem_FirstDorehEditedArshiveOfProductForm.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_FirstDorehEditedArshiveOfProductForm.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_FirstDorehEditedArshiveOfProductForm.Name = "barButtonItem_FirstDorehEditedArshiveOfProductForm";
			this.barButtonItem_FirstDorehEditedArshiveOfProductForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_FirstDorehEditedArshiveOfProductForm_ItemClick);
			// 
			// barButtonItem_FirstDorehEditedArshiveOfCustomerForm
			// 
			this.barButtonItem_FirstDorehEditedArshiveOfCustomerForm.Caption = "بایگانی اصلاحات بدهکاری اول دوره طرف حسابها";
			this.barButtonItem_FirstDorehEditedArshiveOfCustomerForm.Id = 224;
			this.barButtonItem_FirstDorehEditedArshiveOfCustomerForm.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_FirstDorehEditedArshiveOfCustomerForm.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_FirstDorehEditedArshiveOfCustomerForm.Name = "barButtonItem_FirstDorehEditedArshiveOfCustomerForm";
			this.barButtonItem_FirstDorehEditedArshiveOfCustomerForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_FirstDorehEditedArshiveOfCustomerForm_ItemClick);
			// 
			// barButtonItem_CommonStatusList
			// 
			this.barButtonItem_CommonStatusList.Caption = "وضعیت عمومی";
			this.barButtonItem_CommonStatusList.Id = 225;
			this.barButtonItem_CommonStatusList.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_CommonStatusList.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_CommonStatusList.Name = "barButtonItem_CommonStatusList";
			this.barButtonItem_CommonStatusList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_CommonStatusList_ItemClick);
			// 
			// barButtonItem_EdariSectionList
			// 
			this.barButtonItem_EdariSectionList.Caption = "بخشهای اداری";
			this.barButtonItem_EdariSectionList.Id = 226;
			this.barButtonItem_EdariSectionList.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_EdariSectionList.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_EdariSectionList.Name = "barButtonItem_EdariSectionList";
			this.barButtonItem_EdariSectionList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EdariSectionList_ItemClick);
			// 
			// barButtonItem5
			// 
			this.barButtonItem5.Id = 147;
			this.barButtonItem5.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem5.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem5.Name = "barButtonItem5";
			this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
			// 
			// barButtonItem_BranchSefaresh
			// 
			this.barButtonItem_BranchSefaresh.Caption = "سفارشات شعبه";
			this.barButtonItem_BranchSefaresh.Id = 148;
			this.barButtonItem_BranchSefaresh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_BranchSefaresh.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem_BranchSefaresh.Name = "barButtonItem_BranchSefaresh";
			this.barButtonItem_BranchSefaresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_BranchSefaresh_ItemClick);
			// 
			// barButtonItem_SecondMonitorSetting
			// 
			this.barButtonItem_SecondMonitorSetting.Id = 160;
		}
    }
}
