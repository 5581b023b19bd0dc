/*
 * Sets up the home form's ribbon. It first gives a batch of bar button items their captions, ids,
 * images and click handlers. It then fills each ribbon page with its page groups, and each group
 * with links to those items and to other items. It ends by laying out the status bar, the bottom
 * welcome panel and its label, a timer, and the classic bar manager with its bars. Every step
 * assigns properties on fields of the partial HomePageForm class, so each referenced component
 * must already be constructed when InitializeRibbonPages runs. Pages, groups and links appear in
 * the order their AddRange and ItemLinks.Add calls run, so moving a call moves the element on
 * screen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace Welvevik.WinUI.Forms
{
    public partial class HomePageForm : RibbonForm
    {
        /// <summary>
        /// Assigns settings and wires events, and nothing here guards against a repeat call. A
        /// second call would subscribe every ItemClick handler again, so each click would run its
        /// handler twice. It would also add each link and page group a second time.
        /// </summary>
        private void InitializeRibbonPages()
        {
            // The manager reads the resources compiled with HomePageForm. GetObject returns null
            // for a key it cannot find, and the Image cast lets null through, so the item simply
            // shows no glyph. A resource stored under the key that is not an Image makes the cast
            // throw InvalidCastException.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HomePageForm));
            // The key is the field name followed by the property path, so it must match the
            // resource entry exactly. Renaming the field without renaming the entry leaves this
            // image null.
            barButtonItem_SecondMonitorSetting.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_SecondMonitorSetting.ImageOptions.Image");
            barButtonItem_SecondMonitorSetting.Name = "barButtonItem_SecondMonitorSetting";
            // RibbonItemStyles.All lets the ribbon draw the item large, small with text or small
            // without text, depending on how much width its group gets as the window shrinks.
            barButtonItem_SecondMonitorSetting.RibbonStyle = RibbonItemStyles.All;
            // The handler is a method of this form. Every item wired in this method uses += with a
            // handler named after the item, so renaming an item's handler means editing both the
            // method and this line.
            barButtonItem_SecondMonitorSetting.ItemClick += new ItemClickEventHandler(barButtonItem_SecondMonitorSetting_ItemClick);
            SarfaslTarkibiReport.Caption = "گزارش ترکیبی سرفصلهای حسابداری";
            // The ids assigned in this method run from 161 to 183, with 168 and 175 not used. An
            // id identifies the item inside its ribbon's item collection, so an item added later
            // needs a value that no other item uses.
            SarfaslTarkibiReport.Id = 161;
            SarfaslTarkibiReport.Name = "SarfaslTarkibiReport";
            // This item gets no image and no RibbonStyle here, so it keeps the default display
            // style and shows its caption only.
            SarfaslTarkibiReport.ItemClick += new ItemClickEventHandler(SarfaslTarkibiReport_ItemClick);
            DiscountCode.Caption = "کد تخفیف";
            DiscountCode.Id = 162;
            // Image is the small glyph and LargeImage the big one. DiscountCode loads both, so it
            // has a matching picture whichever size RibbonStyle.All picks.
            DiscountCode.ImageOptions.Image = (Image)resources.GetObject("DiscountCode.ImageOptions.Image");
            DiscountCode.ImageOptions.LargeImage = (Image)resources.GetObject("DiscountCode.ImageOptions.LargeImage");
            DiscountCode.Name = "DiscountCode";
            DiscountCode.RibbonStyle = RibbonItemStyles.All;
            // DiscountCode is linked into ribbonPageGroup_Payeh on the Parvandeh page further
            // down. Without that link the configured item would exist but appear on no page.
            DiscountCode.ItemClick += new ItemClickEventHandler(DiscountCode_ItemClick);
            barButtonItem_TransferAsnad.Caption = "انتقال اسناد";
            // This item has no image, so it shows as text wherever ribbonPageGroup_OmoreMali
            // places it.
            barButtonItem_TransferAsnad.Id = 163;
            barButtonItem_TransferAsnad.Name = "barButtonItem_TransferAsnad";
            barButtonItem_TransferAsnad.ItemClick += new ItemClickEventHandler(barButtonItem_TransferAsnad_ItemClick);
            barButtonItem_VisitorMovePath.Caption = "مسیر حرکت ویزیتور";
            barButtonItem_VisitorMovePath.Id = 164;
            barButtonItem_VisitorMovePath.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_VisitorMovePath.ImageOptions.Image");
            barButtonItem_VisitorMovePath.Name = "barButtonItem_VisitorMovePath";
            barButtonItem_VisitorMovePath.RibbonStyle = RibbonItemStyles.All;
            // Visibility Never hides the item and every link to it. It still gets a link in
            // ribbonPageGroup_Map below, so setting Visibility to Always at run time is enough to
            // make it appear there.
            barButtonItem_VisitorMovePath.Visibility = BarItemVisibility.Never;
            barButtonItem_ThirdUpMonitorSetting.Caption = "تنظیمات مانیتور سوم به بعد";
            barButtonItem_ThirdUpMonitorSetting.Id = 165;
            barButtonItem_ThirdUpMonitorSetting.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_ThirdUpMonitorSetting.ImageOptions.Image");
            barButtonItem_ThirdUpMonitorSetting.Name = "barButtonItem_ThirdUpMonitorSetting";
            barButtonItem_ThirdUpMonitorSetting.RibbonStyle = RibbonItemStyles.All;
            // This item and barButtonItem_SecondMonitorSetting are linked next to each other in
            // ribbonPageGroup_Setting, and a separator is drawn before the second-monitor link.
            barButtonItem_ThirdUpMonitorSetting.ItemClick += new ItemClickEventHandler(barButtonItem_ThirdUpMonitorSetting_ItemClick);
            // DibalScale belongs to the Parvandeh page's scale group.
            // barButtonItem_DibalScaleFirstDoreh, set up below with the same caption text, is a
            // separate item with its own handler that is used on the FirstDoreh page.
            DibalScale.Caption = "ترازوی دیبال";
            DibalScale.Id = 166;
            DibalScale.Name = "DibalScale";
            DibalScale.ItemClick += new ItemClickEventHandler(DibalScale_ItemClick);
            Machin.Caption = "ماشین";
            Machin.Id = 167;
            // Only LargeImage is loaded and RibbonStyle is not set, so the item keeps the default
            // style. Where it is drawn small it has no small glyph to show.
            Machin.ImageOptions.LargeImage = (Image)resources.GetObject("Machin.ImageOptions.LargeImage");
            Machin.Name = "Machin";
            Machin.ItemClick += new ItemClickEventHandler(Machin_ItemClick);
            barButtonItem_SalaryContract.Caption = "قرارداد";
            // Id 169 follows 167, with 168 left unassigned in this method.
            barButtonItem_SalaryContract.Id = 169;
            // Both the salary contract item and the personal order item below load small and large
            // images from resources, like the other salary items linked together into
            // ribbonPageGroup_SalaryBase.
            barButtonItem_SalaryContract.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_SalaryContract.ImageOptions.Image");
            barButtonItem_SalaryContract.ImageOptions.LargeImage = (Image)resources.GetObject("barButtonItem_SalaryContract.ImageOptions.LargeImage");
            barButtonItem_SalaryContract.Name = "barButtonItem_SalaryContract";
            barButtonItem_PersonalOrder.Caption = "حکم پرسنلی";
            barButtonItem_PersonalOrder.Id = 170;
            barButtonItem_PersonalOrder.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_PersonalOrder.ImageOptions.Image");
            barButtonItem_PersonalOrder.ImageOptions.LargeImage = (Image)resources.GetObject("barButtonItem_PersonalOrder.ImageOptions.LargeImage");
            barButtonItem_PersonalOrder.Name = "barButtonItem_PersonalOrder";
            barButtonItem_SalaryMazayaGhanoniSetting.Caption = "محاسبات حقوق";
            barButtonItem_SalaryMazayaGhanoniSetting.Id = 171;
            barButtonItem_SalaryMazayaGhanoniSetting.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_SalaryMazayaGhanoniSetting.ImageOptions.Image");
            barButtonItem_SalaryMazayaGhanoniSetting.ImageOptions.LargeImage = (Image)resources.GetObject("barButtonItem_SalaryMazayaGhanoniSetting.ImageOptions.LargeImage");
            barButtonItem_SalaryMazayaGhanoniSetting.Name = "barButtonItem_SalaryMazayaGhanoniSetting";
            barButtonItem_SalaryMazayaGhanoniSetting.ItemClick += new ItemClickEventHandler(barButtonItem_SalaryMazayaGhanoniSetting_ItemClick);
            barButtonItem_SalaryList.Caption = "لیست حقوق";
            barButtonItem_SalaryList.Id = 172;
            barButtonItem_SalaryList.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_SalaryList.ImageOptions.Image");
            barButtonItem_SalaryList.ImageOptions.LargeImage = (Image)resources.GetObject("barButtonItem_SalaryList.ImageOptions.LargeImage");
            barButtonItem_SalaryList.Name = "barButtonItem_SalaryList";
            barButtonItem_SalaryList.ItemClick += new ItemClickEventHandler(barButtonItem_SalaryList_ItemClick);
            // The caption repeats the item's name, so the button text is that same identifier.
            RFID.Caption = "RFID";
            RFID.Id = 173;
            RFID.ImageOptions.Image = (Image)resources.GetObject("RFID.ImageOptions.Image");
            RFID.ImageOptions.LargeImage = (Image)resources.GetObject("RFID.ImageOptions.LargeImage");
            RFID.Name = "RFID";
            RFID.ItemClick += new ItemClickEventHandler(RFID_ItemClick);
            // Hidden like barButtonItem_VisitorMovePath. It still subscribes a click handler and
            // gets a link in ribbonPageGroup_Product, but that handler cannot be reached from the
            // ribbon while Visibility is Never.
            barButtonItem_ProductSubGroupReorderPoint.Caption = "نقطه سفارش گروه فرعی کالا";
            barButtonItem_ProductSubGroupReorderPoint.Id = 174;
            barButtonItem_ProductSubGroupReorderPoint.Name = "barButtonItem_ProductSubGroupReorderPoint";
            barButtonItem_ProductSubGroupReorderPoint.Visibility = BarItemVisibility.Never;
            barButtonItem_ProductSubGroupReorderPoint.ItemClick += new ItemClickEventHandler(barButtonItem_ProductSubGroupReorderPoint_ItemClick);
            barButtonItem_InvoiceItemHavalehIn.Caption = "حواله ورود به انبار امانی اقلام فاکتور فروش";
            // Ids 176 to 178 go to the three invoice-item transfer items. 175 is skipped. The
            // three are linked into ribbonPageGroup_InvoiceTahvil in the same order.
            barButtonItem_InvoiceItemHavalehIn.Id = 176;
            barButtonItem_InvoiceItemHavalehIn.Name = "barButtonItem_InvoiceItemHavalehIn";
            barButtonItem_InvoiceItemHavalehIn.ItemClick += new ItemClickEventHandler(barButtonItem_InvoiceItemHavalehIn_ItemClick);
            barButtonItem_InvoiceItemHavalehOut.Caption = "حواله خروج اقلام فاکتور فروش از انبار امانی";
            barButtonItem_InvoiceItemHavalehOut.Id = 177;
            barButtonItem_InvoiceItemHavalehOut.Name = "barButtonItem_InvoiceItemHavalehOut";
            barButtonItem_InvoiceItemHavalehOut.ItemClick += new ItemClickEventHandler(barButtonItem_InvoiceItemHavalehOut_ItemClick);
            barButtonItem_InvoiceItemHavalehAmaniListi.Caption = "حواله ورود و خروج انبار امانی اقلام فاکتور فروش";
            barButtonItem_InvoiceItemHavalehAmaniListi.Id = 178;
            barButtonItem_InvoiceItemHavalehAmaniListi.Name = "barButtonItem_InvoiceItemHavalehAmaniListi";
            barButtonItem_InvoiceItemHavalehAmaniListi.ItemClick += new ItemClickEventHandler(barButtonItem_InvoiceItemHavalehAmaniListi_ItemClick);
            // Linked as the last entry of ribbonPageGroup_SayerReport on the Reports page.
            barButtonItem_UserForooshGroupedByProductAgeGroupName.Caption = "گزارش گروه بندی شده فروش بر اساس گروه سنی کالا";
            barButtonItem_UserForooshGroupedByProductAgeGroupName.Id = 179;
            barButtonItem_UserForooshGroupedByProductAgeGroupName.Name = "barButtonItem_UserForooshGroupedByProductAgeGroupName";
            barButtonItem_UserForooshGroupedByProductAgeGroupName.ItemClick += new ItemClickEventHandler(barButtonItem_UserForooshGroupedByProductAgeGroupName_ItemClick);
            // This item and the next one exist only for the FirstDoreh page. They are linked in
            // ribbonPageGroup_SayerAmaliyatFirstDoreh, apart from RadinScale and DibalScale in
            // ribbonPageGroup_Scale, and each has its own ItemClick handler.
            barButtonItem_RadinScaleFirstdoreh.Caption = "ترازوی رادین";
            barButtonItem_RadinScaleFirstdoreh.Id = 180;
            barButtonItem_RadinScaleFirstdoreh.Name = "barButtonItem_RadinScaleFirstdoreh";
            barButtonItem_RadinScaleFirstdoreh.ItemClick += new ItemClickEventHandler(barButtonItem_RadinScaleFirstdoreh_ItemClick);
            barButtonItem_DibalScaleFirstDoreh.Caption = "ترازوی دیبال";
            barButtonItem_DibalScaleFirstDoreh.Id = 181;
            barButtonItem_DibalScaleFirstDoreh.Name = "barButtonItem_DibalScaleFirstDoreh";
            barButtonItem_DibalScaleFirstDoreh.ItemClick += new ItemClickEventHandler(barButtonItem_DibalScaleFirstDoreh_ItemClick);
            // The field name and the caption are unrelated strings. The item is linked last in
            // ribbonPageGroup_Scale, after DibalScale.
            barButtonItem_SolriVel.Caption = "ترازوی محک";
            barButtonItem_SolriVel.Id = 182;
            barButtonItem_SolriVel.Name = "barButtonItem_SolriVel";
            barButtonItem_SolriVel.ItemClick += new ItemClickEventHandler(barButtonItem_SolriVel_ItemClick);
            barButtonItem_CashBackSetting.Caption = "تنظیمات کش بک ";
            barButtonItem_CashBackSetting.Id = 183;
            // Only the small image is loaded, while RibbonStyle.All still allows large display.
            // Linked last in ribbonPageGroup_Setting.
            barButtonItem_CashBackSetting.ImageOptions.Image = (Image)resources.GetObject("barButtonItem_CashBackSetting.ImageOptions.Image");
            barButtonItem_CashBackSetting.Name = "barButtonItem_CashBackSetting";
            barButtonItem_CashBackSetting.RibbonStyle = RibbonItemStyles.All;
            barButtonItem_CashBackSetting.ItemClick += new ItemClickEventHandler(barButtonItem_CashBackSetting_ItemClick);
            // 
            // FirstDoreh
            // 
            FirstDoreh.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            // UseFont has to be true for the Font assigned just above to override the ribbon's
            // default font for this page. Every page styled in this method repeats this pair of
            // lines.
            FirstDoreh.Appearance.Options.UseFont = true;
            // UseTextOptions must be on for the TextOptions setting below to apply. FirstDoreh is
            // the only page in this method that sets text options.
            FirstDoreh.Appearance.Options.UseTextOptions = true;
            FirstDoreh.Appearance.TextOptions.RightToLeftFixed = RightToLeft.Yes;
            // AddRange places the groups in array order. Under the right-to-left layout, the first
            // group, ribbonPageGroup_HesabhaFirstDoreh, is the one nearest the page's starting
            // edge.
            FirstDoreh.Groups.AddRange(new RibbonPageGroup[] { ribbonPageGroup_HesabhaFirstDoreh, ribbonPageGroup_BankAccountFirstDoreh, ribbonPageGroup_SayerAmaliyatFirstDoreh, ribbonPageGroup_GetBackupFirstDoreh, ribbonPageGroup_ExitFirstDoreh });
            FirstDoreh.Name = "FirstDoreh";
            FirstDoreh.Text = "اطلاعات اول دوره";
            ribbonPageGroup_HesabhaFirstDoreh.ItemLinks.Add(SarfaslHesabDariFirstDoreh);
            ribbonPageGroup_HesabhaFirstDoreh.ItemLinks.Add(CustomerFirstDoreh);
            ribbonPageGroup_HesabhaFirstDoreh.ItemLinks.Add(ProductFirstDoreh);
            ribbonPageGroup_HesabhaFirstDoreh.Name = "ribbonPageGroup_HesabhaFirstDoreh";
            // ShowCaptionButton false removes the small button in the group caption's corner.
            // Every group configured in this method does this, except ribbonPageGroup8 and
            // ribbonPageGroup4.
            ribbonPageGroup_HesabhaFirstDoreh.ShowCaptionButton = false;
            ribbonPageGroup_HesabhaFirstDoreh.Text = "حسابها";
            ribbonPageGroup_BankAccountFirstDoreh.ItemLinks.Add(BankAccount1FirstDoreh);
            ribbonPageGroup_BankAccountFirstDoreh.ItemLinks.Add(MojodiBankSandoghAccountFirstDoreh);
            // The true argument begins a new sub-group inside the group. A separator is drawn
            // before OldYearCheckInFirstDoreh, which splits the two account links from the two
            // check links.
            ribbonPageGroup_BankAccountFirstDoreh.ItemLinks.Add(OldYearCheckInFirstDoreh, true);
            ribbonPageGroup_BankAccountFirstDoreh.ItemLinks.Add(OldYearCheckOutFirstDoreh);
            ribbonPageGroup_BankAccountFirstDoreh.Name = "ribbonPageGroup_BankAccountFirstDoreh";
            ribbonPageGroup_BankAccountFirstDoreh.ShowCaptionButton = false;
            ribbonPageGroup_BankAccountFirstDoreh.Text = "معرفی حساب بانکی و چکها";
            ribbonPageGroup_SayerAmaliyatFirstDoreh.ItemLinks.Add(TolidFormulaFirstDoreh);
            ribbonPageGroup_SayerAmaliyatFirstDoreh.ItemLinks.Add(AdjustmentFirstDoreh);
            ribbonPageGroup_SayerAmaliyatFirstDoreh.ItemLinks.Add(KitchenFirstDoreh);
            // The scale links on this page are DigiScaleAvvaleDoreh and the two FirstDoreh scale
            // items configured above, followed by SoftwareSettingFirstDoreh.
            ribbonPageGroup_SayerAmaliyatFirstDoreh.ItemLinks.Add(DigiScaleAvvaleDoreh);
            ribbonPageGroup_SayerAmaliyatFirstDoreh.ItemLinks.Add(barButtonItem_RadinScaleFirstdoreh);
            ribbonPageGroup_SayerAmaliyatFirstDoreh.ItemLinks.Add(barButtonItem_DibalScaleFirstDoreh);
            ribbonPageGroup_SayerAmaliyatFirstDoreh.ItemLinks.Add(SoftwareSettingFirstDoreh);
            ribbonPageGroup_SayerAmaliyatFirstDoreh.Name = "ribbonPageGroup_SayerAmaliyatFirstDoreh";
            ribbonPageGroup_SayerAmaliyatFirstDoreh.ShowCaptionButton = false;
            ribbonPageGroup_SayerAmaliyatFirstDoreh.Text = "سایر عملیات";
            ribbonPageGroup_GetBackupFirstDoreh.ItemLinks.Add(ImportPakhshCustomerFromExcelFirstDoreh);
            ribbonPageGroup_GetBackupFirstDoreh.ItemLinks.Add(ImportProductFromExcelFirstDoreh);
            // A separator splits the two Excel import links from EndDorehFirstDoreh and
            // GetBackupFirstDoreh.
            ribbonPageGroup_GetBackupFirstDoreh.ItemLinks.Add(EndDorehFirstDoreh, true);
            ribbonPageGroup_GetBackupFirstDoreh.ItemLinks.Add(GetBackupFirstDoreh);
            ribbonPageGroup_GetBackupFirstDoreh.Name = "ribbonPageGroup_GetBackupFirstDoreh";
            ribbonPageGroup_GetBackupFirstDoreh.ShowCaptionButton = false;
            ribbonPageGroup_GetBackupFirstDoreh.Text = "ورود اطلاعات و تهیه و بازیابی پشتیبان";
            // The exit group holds a single link, so it renders as one button at the far end of
            // the page.
            ribbonPageGroup_ExitFirstDoreh.ItemLinks.Add(ExitSoftwareFirstDoreh);
            ribbonPageGroup_ExitFirstDoreh.Name = "ribbonPageGroup_ExitFirstDoreh";
            ribbonPageGroup_ExitFirstDoreh.ShowCaptionButton = false;
            ribbonPageGroup_ExitFirstDoreh.Text = "خروج";
            // 
            // Parvandeh
            // 
            Parvandeh.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Parvandeh.Appearance.Options.UseFont = true;
            // Sixteen groups are listed. ribbonPageGroup_Exit is fifteenth and is followed only by
            // ribbonPageGroup8, which is hidden below, so the exit group is the last visible group
            // on the page.
            Parvandeh.Groups.AddRange(new RibbonPageGroup[] { ribbonPageGroup_Payeh, ribbonPageGroup_Tools1, ribbonPageGroup_KitchenTools, ribbonPageGroup_Scale, ribbonPageGroup_Tablet, ribbonPageGroup_Hotel, ribbonPageGroup_Borj, ribbonPageGroup_PrintingHouse, ribbonPageGroup_Edari, ribbonPageGroup_Tools, ribbonPageGroup_Tamin, ribbonPageGroup_PaziraeeUnit, ribbonPageGroup_Map, ribbonPageGroup_Multimedia, ribbonPageGroup_Exit, ribbonPageGroup8 });
            Parvandeh.Name = "Parvandeh";
            Parvandeh.Text = "پرونده";
            // ribbonPageGroup_Payeh collects twelve links, more than any other group on this page.
            // When space runs out the ribbon shrinks items that allow smaller styles, such as
            // DiscountCode, before it collapses the group.
            ribbonPageGroup_Payeh.ItemLinks.Add(Customer);
            ribbonPageGroup_Payeh.ItemLinks.Add(barButtonItem_SetVasetehForCustomerForm);
            ribbonPageGroup_Payeh.ItemLinks.Add(barButtonItem_SmsToGroupedmyCustomersForm);
            ribbonPageGroup_Payeh.ItemLinks.Add(BankAccount);
            ribbonPageGroup_Payeh.ItemLinks.Add(Branches);
            ribbonPageGroup_Payeh.ItemLinks.Add(barButtonItem_BranchSalesDashboard);
            ribbonPageGroup_Payeh.ItemLinks.Add(barButtonItem_BranchProductList);
            ribbonPageGroup_Payeh.ItemLinks.Add(DiscountCode);
            ribbonPageGroup_Payeh.ItemLinks.Add(barButtonItem_DiscountBySubGroupToPersonelList);
            ribbonPageGroup_Payeh.ItemLinks.Add(Machin);
            ribbonPageGroup_Payeh.ItemLinks.Add(RFID);
            ribbonPageGroup_Payeh.ItemLinks.Add(barButtonItem_SetEtebarOfCustomerByRFID_From);
            ribbonPageGroup_Payeh.Name = "ribbonPageGroup_Payeh";
            ribbonPageGroup_Payeh.ShowCaptionButton = false;
            ribbonPageGroup_Payeh.Text = "اطلاعات پایه";
            ribbonPageGroup_Tools1.ItemLinks.Add(Adjustment);
            ribbonPageGroup_Tools1.ItemLinks.Add(RaasCheck);
            // Each true in this group starts a sub-group. That gives four pairs: Adjustment and
            // RaasCheck, PublicPrinter and MHazineh, Sabtevaghaye and RemotePrinter,
            // barButtonItem_Scheduler and barButtonItem_Dashboard.
            ribbonPageGroup_Tools1.ItemLinks.Add(PublicPrinter, true);
            ribbonPageGroup_Tools1.ItemLinks.Add(MHazineh);
            ribbonPageGroup_Tools1.ItemLinks.Add(Sabtevaghaye, true);
            ribbonPageGroup_Tools1.ItemLinks.Add(RemotePrinter);
            ribbonPageGroup_Tools1.ItemLinks.Add(barButtonItem_Scheduler, true);
            ribbonPageGroup_Tools1.ItemLinks.Add(barButtonItem_Dashboard);
            ribbonPageGroup_Tools1.Name = "ribbonPageGroup_Tools1";
            ribbonPageGroup_Tools1.ShowCaptionButton = false;
            ribbonPageGroup_Tools1.Text = "عمومی";
            ribbonPageGroup_KitchenTools.ItemLinks.Add(Kitchen);
            ribbonPageGroup_KitchenTools.ItemLinks.Add(RestLocation);
            // The separator splits Kitchen and RestLocation from the three kiosk-related links.
            ribbonPageGroup_KitchenTools.ItemLinks.Add(barButtonItem_InvoiceSKiosk, true);
            ribbonPageGroup_KitchenTools.ItemLinks.Add(barButtonItem_KioskS);
            ribbonPageGroup_KitchenTools.ItemLinks.Add(barButtonItem_KioskS_WithTileControl);
            ribbonPageGroup_KitchenTools.Name = "ribbonPageGroup_KitchenTools";
            ribbonPageGroup_KitchenTools.ShowCaptionButton = false;
            ribbonPageGroup_KitchenTools.Text = "ابزارهای رستورانی";
            ribbonPageGroup_Scale.ItemLinks.Add(DigiScale);
            ribbonPageGroup_Scale.ItemLinks.Add(RadinScale);
            ribbonPageGroup_Scale.ItemLinks.Add(barButtonItem_RadinScaleReceiptList);
            ribbonPageGroup_Scale.ItemLinks.Add(barButtonItem_RadinScaleWIFIOfflineSettingForm);
            // DibalScale and barButtonItem_SolriVel, configured at the top of this method, are
            // linked here after the Radin entries.
            ribbonPageGroup_Scale.ItemLinks.Add(DibalScale);
            ribbonPageGroup_Scale.ItemLinks.Add(barButtonItem_SolriVel);
            ribbonPageGroup_Scale.Name = "ribbonPageGroup_Scale";
            ribbonPageGroup_Scale.ShowCaptionButton = false;
            ribbonPageGroup_Scale.Text = "تنظیمات ترازوهای دیجیتال";
            ribbonPageGroup_Tablet.ItemLinks.Add(DashboardRemoteDevices);
            ribbonPageGroup_Tablet.ItemLinks.Add(DefineAndroidDevices);
            // Splits DashboardRemoteDevices and DefineAndroidDevices from VisitorMasir and
            // barButtonItem_SetMasirForCustomerForm.
            ribbonPageGroup_Tablet.ItemLinks.Add(VisitorMasir, true);
            ribbonPageGroup_Tablet.ItemLinks.Add(barButtonItem_SetMasirForCustomerForm);
            ribbonPageGroup_Tablet.Name = "ribbonPageGroup_Tablet";
            ribbonPageGroup_Tablet.ShowCaptionButton = false;
            ribbonPageGroup_Tablet.Text = "معرفی تبلت ها";
            // With AllowTextClipping false, the group's caption is not cut off when it is wider
            // than the group's items.
            ribbonPageGroup_Hotel.AllowTextClipping = false;
            ribbonPageGroup_Hotel.ItemLinks.Add(Room);
            ribbonPageGroup_Hotel.ItemLinks.Add(PaziresheMehman);
            ribbonPageGroup_Hotel.ItemLinks.Add(barButtonItem_PazireshListForAmaken_PreviewReport);
            ribbonPageGroup_Hotel.ItemLinks.Add(barButtonItem_PazireshListForAmaken_PreviewReport_Kolli);
            ribbonPageGroup_Hotel.Name = "ribbonPageGroup_Hotel";
            ribbonPageGroup_Hotel.ShowCaptionButton = false;
            ribbonPageGroup_Hotel.Text = "مدیریت هتل";
            ribbonPageGroup_Borj.ItemLinks.Add(MalekGroup);
            ribbonPageGroup_Borj.ItemLinks.Add(barButtonItem_SakeninTakhsisSharjForm);
            ribbonPageGroup_Borj.Name = "ribbonPageGroup_Borj";
            ribbonPageGroup_Borj.ShowCaptionButton = false;
            ribbonPageGroup_Borj.Text = "مجتمع مسکونی";
            ribbonPageGroup_PrintingHouse.ItemLinks.Add(PrintingHouse);
            ribbonPageGroup_PrintingHouse.ItemLinks.Add(barButtonItem_SefareshChapSettingForm);
            ribbonPageGroup_PrintingHouse.ItemLinks.Add(barButtonItem_CommonStatusList);
            ribbonPageGroup_PrintingHouse.Name = "ribbonPageGroup_PrintingHouse";
            ribbonPageGroup_PrintingHouse.ShowCaptionButton = false;
            ribbonPageGroup_PrintingHouse.Text = "چاپخانه";
            ribbonPageGroup_Edari.ItemLinks.Add(Meeting);
            ribbonPageGroup_Edari.ItemLinks.Add(KartonParvandeh);
            // Splits Meeting and KartonParvandeh from EdariReport and the links after it.
            ribbonPageGroup_Edari.ItemLinks.Add(EdariReport, true);
            ribbonPageGroup_Edari.ItemLinks.Add(barButtonItem_EdariSectionList);
            ribbonPageGroup_Edari.ItemLinks.Add(UserDailyNote);
            ribbonPageGroup_Edari.Name = "ribbonPageGroup_Edari";
            ribbonPageGroup_Edari.ShowCaptionButton = false;
            ribbonPageGroup_Edari.Text = "امور اداری";
            ribbonPageGroup_Tools.ItemLinks.Add(ImportPakhshCustomerFromExcel);
            ribbonPageGroup_Tools.ItemLinks.Add(ImportProductFromExcel);
            // Splits the two Excel import links from GetBackup, Messages and ModirMianiToUserForm.
            ribbonPageGroup_Tools.ItemLinks.Add(GetBackup, true);
            ribbonPageGroup_Tools.ItemLinks.Add(Messages);
            ribbonPageGroup_Tools.ItemLinks.Add(ModirMianiToUserForm);
            ribbonPageGroup_Tools.Name = "ribbonPageGroup_Tools";
            ribbonPageGroup_Tools.ShowCaptionButton = false;
            ribbonPageGroup_Tools.Text = "ابزارهای کمکی";
            ribbonPageGroup_Tamin.ItemLinks.Add(Tamin);
            ribbonPageGroup_Tamin.Name = "ribbonPageGroup_Tamin";
            ribbonPageGroup_Tamin.ShowCaptionButton = false;
            ribbonPageGroup_Tamin.Text = "بیمه";
            ribbonPageGroup_PaziraeeUnit.ItemLinks.Add(PaziraeeUnit);
            ribbonPageGroup_PaziraeeUnit.Name = "ribbonPageGroup_PaziraeeUnit";
            ribbonPageGroup_PaziraeeUnit.ShowCaptionButton = false;
            ribbonPageGroup_PaziraeeUnit.Text = "واحد پذیرایی";
            // barButtonItem_VisitorMovePath is linked after the customer map, but it is hidden by
            // its Visibility of Never. At run time only the map link shows in this group.
            ribbonPageGroup_Map.ItemLinks.Add(barButtonItem_CustomersMap, true);
            ribbonPageGroup_Map.ItemLinks.Add(barButtonItem_VisitorMovePath);
            ribbonPageGroup_Map.Name = "ribbonPageGroup_Map";
            ribbonPageGroup_Map.ShowCaptionButton = false;
            ribbonPageGroup_Map.Text = "نقشه";
            ribbonPageGroup_Multimedia.ItemLinks.Add(barButtonItem_Player);
            ribbonPageGroup_Multimedia.Name = "ribbonPageGroup_Multimedia";
            ribbonPageGroup_Multimedia.ShowCaptionButton = false;
            ribbonPageGroup_Multimedia.Text = "موزیک";
            ribbonPageGroup_Exit.ItemLinks.Add(ExitSoftware);
            ribbonPageGroup_Exit.Name = "ribbonPageGroup_Exit";
            ribbonPageGroup_Exit.ShowCaptionButton = false;
            ribbonPageGroup_Exit.Text = "خروج";
            // ribbonPageGroup8 holds barButtonItem5, and its caption repeats its name. Visible
            // false keeps the group and its link off the Parvandeh page while they stay in the
            // page's Groups collection.
            ribbonPageGroup8.ItemLinks.Add(barButtonItem5);
            ribbonPageGroup8.Name = "ribbonPageGroup8";
            ribbonPageGroup8.Text = "ribbonPageGroup8";
            ribbonPageGroup8.Visible = false;
            // 
            // Product
            // 
            Product.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Product.Appearance.Options.UseFont = true;
            // Six groups in order. The invoice delivery group sits between the restaurant and
            // order groups.
            Product.Groups.AddRange(new RibbonPageGroup[] { ribbonPageGroup_Product, ribbonPageGroup_Invoice, ribbonPageGroup_Restoran, ribbonPageGroup_InvoiceTahvil, ribbonPageGroup_ProductOrder, ribbonPageGroup_Tolid });
            Product.Name = "Product";
            Product.Text = "عملیات مرتبط به کالا";
            ribbonPageGroup_Product.ItemLinks.Add(Product1);
            ribbonPageGroup_Product.ItemLinks.Add(ProductEditList);
            ribbonPageGroup_Product.ItemLinks.Add(barButtonItem_ChangeGroupedSalePriceForm);
            ribbonPageGroup_Product.ItemLinks.Add(barButtonItem_ProductsAvarezMaliatForm);
            ribbonPageGroup_Product.ItemLinks.Add(barButtonItem_ProductCodeInSayerCodesForm);
            ribbonPageGroup_Product.ItemLinks.Add(barButtonItem_ProductCodeInSayerVahedhaForm);
            ribbonPageGroup_Product.ItemLinks.Add(barButtonItem_ProductWithEshantionList);
            // Separators split the product list links from the barcode and AnbarGardani pair, and
            // that pair from the Havaleh links. The hidden reorder-point item comes last.
            ribbonPageGroup_Product.ItemLinks.Add(PrintBarcodeListi, true);
            ribbonPageGroup_Product.ItemLinks.Add(AnbarGardani);
            ribbonPageGroup_Product.ItemLinks.Add(Havaleh, true);
            ribbonPageGroup_Product.ItemLinks.Add(HavalehForMHazineh);
            ribbonPageGroup_Product.ItemLinks.Add(barButtonItem_ProductSubGroupReorderPoint);
            ribbonPageGroup_Product.Name = "ribbonPageGroup_Product";
            ribbonPageGroup_Product.ShowCaptionButton = false;
            ribbonPageGroup_Product.Text = "کالا";
            ribbonPageGroup_Invoice.ItemLinks.Add(FKXYZInvoice);
            ribbonPageGroup_Invoice.ItemLinks.Add(barButtonItem_InvoiceSotooniReportForm);
            ribbonPageGroup_Invoice.ItemLinks.Add(ABPInvoice);
            // Splits the three invoice-form links from ForiInvoice and the later links in the
            // group.
            ribbonPageGroup_Invoice.ItemLinks.Add(ForiInvoice, true);
            ribbonPageGroup_Invoice.ItemLinks.Add(barButtonItem_InvoiceS_MinimalForm);
            ribbonPageGroup_Invoice.ItemLinks.Add(ForiArshiveS);
            ribbonPageGroup_Invoice.ItemLinks.Add(barButtonItem_SpeedInvoiceSEditedList);
            ribbonPageGroup_Invoice.ItemLinks.Add(barButtonItem_SpeedInvoiceMobileForm);
            ribbonPageGroup_Invoice.ItemLinks.Add(Ghabz);
            ribbonPageGroup_Invoice.Name = "ribbonPageGroup_Invoice";
            ribbonPageGroup_Invoice.ShowCaptionButton = false;
            ribbonPageGroup_Invoice.Text = "فاکتور";
            ribbonPageGroup_Restoran.ItemLinks.Add(RestoranInvoice);
            ribbonPageGroup_Restoran.ItemLinks.Add(barButtonItem_InvoiceSotooniReportForm_R);
            ribbonPageGroup_Restoran.ItemLinks.Add(RestInvoiceComment);
            // Same split as in ribbonPageGroup_Invoice: the first three restaurant links are
            // separated from RestForiInvoice onward.
            ribbonPageGroup_Restoran.ItemLinks.Add(RestForiInvoice, true);
            ribbonPageGroup_Restoran.ItemLinks.Add(ForiArshiveD);
            ribbonPageGroup_Restoran.ItemLinks.Add(barButtonItem_SpeedInvoiceDEditedList);
            ribbonPageGroup_Restoran.Name = "ribbonPageGroup_Restoran";
            ribbonPageGroup_Restoran.ShowCaptionButton = false;
            ribbonPageGroup_Restoran.Text = "رستوران";
            // The three transfer items configured with ids 176 to 178 are linked here in id order.
            ribbonPageGroup_InvoiceTahvil.ItemLinks.Add(barButtonItem_InvoiceItemHavalehIn);
            ribbonPageGroup_InvoiceTahvil.ItemLinks.Add(barButtonItem_InvoiceItemHavalehOut);
            ribbonPageGroup_InvoiceTahvil.ItemLinks.Add(barButtonItem_InvoiceItemHavalehAmaniListi);
            ribbonPageGroup_InvoiceTahvil.Name = "ribbonPageGroup_InvoiceTahvil";
            ribbonPageGroup_InvoiceTahvil.ShowCaptionButton = false;
            ribbonPageGroup_InvoiceTahvil.Text = "مدیریت تحویل اقلام فاکتور فروش";
            ribbonPageGroup_ProductOrder.ItemLinks.Add(ProductOrder);
            ribbonPageGroup_ProductOrder.ItemLinks.Add(barButtonItem_BranchSefaresh);
            ribbonPageGroup_ProductOrder.Name = "ribbonPageGroup_ProductOrder";
            ribbonPageGroup_ProductOrder.ShowCaptionButton = false;
            ribbonPageGroup_ProductOrder.Text = "سفارشات";
            ribbonPageGroup_Tolid.ItemLinks.Add(Tolid1);
            ribbonPageGroup_Tolid.ItemLinks.Add(TolidFormula);
            ribbonPageGroup_Tolid.Name = "ribbonPageGroup_Tolid";
            ribbonPageGroup_Tolid.ShowCaptionButton = false;
            ribbonPageGroup_Tolid.Text = "تولید و تجزیه";
            // 
            // Mali
            // 
            Mali.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Mali.Appearance.Options.UseFont = true;
            // Four groups. ribbonPageGroup_SayerAmaliyat shares its caption text with
            // ribbonPageGroup_SayerAmaliyatFirstDoreh but is a separate group object.
            Mali.Groups.AddRange(new RibbonPageGroup[] { ribbonPageGroup_OmoreMali, ribbonPageGroup_Android, ribbonPageGroup_Checkes, ribbonPageGroup_SayerAmaliyat });
            Mali.Name = "Mali";
            Mali.Text = "عملیات مالی";
            ribbonPageGroup_OmoreMali.ItemLinks.Add(SarfaslHesabdari);
            ribbonPageGroup_OmoreMali.ItemLinks.Add(barButtonItem_AzadsaziSarfaslForm);
            ribbonPageGroup_OmoreMali.ItemLinks.Add(Asnad);
            // Separators split the link list into SarfaslHesabdari,
            // barButtonItem_AzadsaziSarfaslForm and Asnad, then OmorMali and SodorSanad, then
            // MergeSanad and the rest. barButtonItem_TransferAsnad (id 163) comes last.
            ribbonPageGroup_OmoreMali.ItemLinks.Add(OmorMali, true);
            ribbonPageGroup_OmoreMali.ItemLinks.Add(SodorSanad);
            ribbonPageGroup_OmoreMali.ItemLinks.Add(MergeSanad, true);
            ribbonPageGroup_OmoreMali.ItemLinks.Add(Aghsat);
            ribbonPageGroup_OmoreMali.ItemLinks.Add(barButtonItem_GhestSotooni_PreviewReport);
            ribbonPageGroup_OmoreMali.ItemLinks.Add(barButtonItem_GhestTitr_PreviewReport);
            ribbonPageGroup_OmoreMali.ItemLinks.Add(barButtonItem_TransferAsnad);
            ribbonPageGroup_OmoreMali.Name = "ribbonPageGroup_OmoreMali";
            ribbonPageGroup_OmoreMali.ShowCaptionButton = false;
            ribbonPageGroup_OmoreMali.Text = "امور مالی";
            ribbonPageGroup_Android.ItemLinks.Add(AndroidInvoice);
            ribbonPageGroup_Android.ItemLinks.Add(AndroidPreInvoice);
            // Splits the invoice and pre-invoice links from the two links that follow.
            ribbonPageGroup_Android.ItemLinks.Add(AndroidGetFromCustomer, true);
            ribbonPageGroup_Android.ItemLinks.Add(AndroidHavaleh);
            ribbonPageGroup_Android.Name = "ribbonPageGroup_Android";
            ribbonPageGroup_Android.ShowCaptionButton = false;
            ribbonPageGroup_Android.Text = "اندروید";
            ribbonPageGroup_Checkes.ItemLinks.Add(VosoolCheckes);
            ribbonPageGroup_Checkes.ItemLinks.Add(AmaniCheck);
            ribbonPageGroup_Checkes.ItemLinks.Add(GroupCheck);
            // PrintCheck is the group's last link, so this true draws a separator right before it.
            ribbonPageGroup_Checkes.ItemLinks.Add(PrintCheck, true);
            ribbonPageGroup_Checkes.Name = "ribbonPageGroup_Checkes";
            ribbonPageGroup_Checkes.ShowCaptionButton = false;
            ribbonPageGroup_Checkes.Text = "چکها";
            ribbonPageGroup_SayerAmaliyat.ItemLinks.Add(CalcMaliatBarAvarezAfzoodeh);
            ribbonPageGroup_SayerAmaliyat.ItemLinks.Add(barButtonItem_TAX_Moaddian_InvoiceList);
            ribbonPageGroup_SayerAmaliyat.Name = "ribbonPageGroup_SayerAmaliyat";
            ribbonPageGroup_SayerAmaliyat.ShowCaptionButton = false;
            ribbonPageGroup_SayerAmaliyat.Text = "سایر عملیات";
            // 
            // ModirSetting
            // 
            ModirSetting.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ModirSetting.Appearance.Options.UseFont = true;
            // The page holds one group, and that group's caption repeats the page's caption text.
            ModirSetting.Groups.AddRange(new RibbonPageGroup[] { ribbonPageGroup_Setting });
            ModirSetting.Name = "ModirSetting";
            ModirSetting.Text = "تنظیمات مدیریتی";
            // The true on the first link starts the group with a sub-group marker. Later trues
            // split the print settings from the monitor settings.
            ribbonPageGroup_Setting.ItemLinks.Add(SoftwareSetting, true);
            ribbonPageGroup_Setting.ItemLinks.Add(InvoicePrintSetting, true);
            ribbonPageGroup_Setting.ItemLinks.Add(RestoranPrintSetting);
            // The three items configured at the top of this method end the group: the
            // second-monitor setting, then the third-and-up monitor setting, then the cash back
            // setting.
            ribbonPageGroup_Setting.ItemLinks.Add(barButtonItem_SecondMonitorSetting, true);
            ribbonPageGroup_Setting.ItemLinks.Add(barButtonItem_ThirdUpMonitorSetting);
            ribbonPageGroup_Setting.ItemLinks.Add(barButtonItem_CashBackSetting);
            ribbonPageGroup_Setting.Name = "ribbonPageGroup_Setting";
            ribbonPageGroup_Setting.ShowCaptionButton = false;
            ribbonPageGroup_Setting.Text = "تنظیمات مدیریتی";
            // 
            // Reports
            // 
            Reports.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Reports.Appearance.Options.UseFont = true;
            // Six report groups in order. The accounting group's links include
            // SarfaslTarkibiReport, whose id is 161.
            Reports.Groups.AddRange(new RibbonPageGroup[] { ribbonPageGroup_KolliReport, ribbonPageGroup_ChartReports, ribbonPageGroup_Hesabdari, ribbonPageGroup_CheckReport, ribbonPageGroup_ProductReport, ribbonPageGroup_SayerReport });
            Reports.Name = "Reports";
            Reports.Text = "گزارشات";
            ribbonPageGroup_KolliReport.ItemLinks.Add(CommonReports);
            ribbonPageGroup_KolliReport.ItemLinks.Add(AmariReports);
            ribbonPageGroup_KolliReport.ItemLinks.Add(MororeHesabha);
            ribbonPageGroup_KolliReport.Name = "ribbonPageGroup_KolliReport";
            ribbonPageGroup_KolliReport.ShowCaptionButton = false;
            ribbonPageGroup_KolliReport.Text = "گزارشات کلی";
            ribbonPageGroup_ChartReports.ItemLinks.Add(MahanehChartReport);
            ribbonPageGroup_ChartReports.ItemLinks.Add(DailyChartReport);
            ribbonPageGroup_ChartReports.ItemLinks.Add(HourlyChartReport);
            ribbonPageGroup_ChartReports.Name = "ribbonPageGroup_ChartReports";
            ribbonPageGroup_ChartReports.ShowCaptionButton = false;
            ribbonPageGroup_ChartReports.Text = "گزارشات نموداری";
            ribbonPageGroup_Hesabdari.ItemLinks.Add(Rooznameh);
            ribbonPageGroup_Hesabdari.ItemLinks.Add(barButtonItem_SanadListi_PreviewReport);
            ribbonPageGroup_Hesabdari.ItemLinks.Add(ColMoienTafzili);
            ribbonPageGroup_Hesabdari.ItemLinks.Add(MoienCustomer);
            ribbonPageGroup_Hesabdari.ItemLinks.Add(barButtonItem_Bedehkaran_PreviewReport);
            ribbonPageGroup_Hesabdari.ItemLinks.Add(MoienSandogh);
            ribbonPageGroup_Hesabdari.ItemLinks.Add(RizAmalkardeBank);
            // This link puts SarfaslTarkibiReport, configured first among the captioned items in
            // this method, on the Reports page.
            ribbonPageGroup_Hesabdari.ItemLinks.Add(SarfaslTarkibiReport);
            ribbonPageGroup_Hesabdari.ItemLinks.Add(KholaseVazeiyat);
            ribbonPageGroup_Hesabdari.ItemLinks.Add(MizaneKoleSood);
            ribbonPageGroup_Hesabdari.ItemLinks.Add(MizaneKoleSoodProductGroup);
            // AzmayeshiTaraz starts a sub-group with TarazNameh, set apart from the ledger and
            // summary links before it.
            ribbonPageGroup_Hesabdari.ItemLinks.Add(AzmayeshiTaraz, true);
            ribbonPageGroup_Hesabdari.ItemLinks.Add(TarazNameh);
            ribbonPageGroup_Hesabdari.Name = "ribbonPageGroup_Hesabdari";
            ribbonPageGroup_Hesabdari.ShowCaptionButton = false;
            ribbonPageGroup_Hesabdari.Text = "گزارشات حسابداری";
            ribbonPageGroup_CheckReport.ItemLinks.Add(CheckInAndKharji);
            ribbonPageGroup_CheckReport.ItemLinks.Add(CheckOut);
            ribbonPageGroup_CheckReport.Name = "ribbonPageGroup_CheckReport";
            ribbonPageGroup_CheckReport.ShowCaptionButton = false;
            ribbonPageGroup_CheckReport.Text = "گزارش چکها";
            // This group holds twelve links and no separators, so the ribbon lays them out in one
            // continuous run.
            ribbonPageGroup_ProductReport.ItemLinks.Add(ShowProductKardex);
            ribbonPageGroup_ProductReport.ItemLinks.Add(ShowProductKardexGroup);
            ribbonPageGroup_ProductReport.ItemLinks.Add(barButtonItem_ProductWithConditions_PreviewReport);
            ribbonPageGroup_ProductReport.ItemLinks.Add(MandehRialiAnbarByAve);
            ribbonPageGroup_ProductReport.ItemLinks.Add(MojodiAnbarha);
            ribbonPageGroup_ProductReport.ItemLinks.Add(MoienProducts);
            ribbonPageGroup_ProductReport.ItemLinks.Add(GardeshKoliKala);
            ribbonPageGroup_ProductReport.ItemLinks.Add(ProductSumTedadi);
            ribbonPageGroup_ProductReport.ItemLinks.Add(AmaniOutKardex);
            ribbonPageGroup_ProductReport.ItemLinks.Add(AmaniInKardex);
            ribbonPageGroup_ProductReport.ItemLinks.Add(MandehAmaniOut);
            ribbonPageGroup_ProductReport.ItemLinks.Add(MandehAmaniIn);
            ribbonPageGroup_ProductReport.Name = "ribbonPageGroup_ProductReport";
            ribbonPageGroup_ProductReport.ShowCaptionButton = false;
            ribbonPageGroup_ProductReport.Text = "گزارش کالا";
            ribbonPageGroup_SayerReport.ItemLinks.Add(RFIDKardexReport);
            ribbonPageGroup_SayerReport.ItemLinks.Add(UsersForosh);
            ribbonPageGroup_SayerReport.ItemLinks.Add(KholaseFY);
            ribbonPageGroup_SayerReport.ItemLinks.Add(barButtonItem_InvoiceTajmieeForm);
            ribbonPageGroup_SayerReport.ItemLinks.Add(VasetehGroupForosh);
            ribbonPageGroup_SayerReport.ItemLinks.Add(barButtonItem_VasetehForosh_PreviewReport);
            ribbonPageGroup_SayerReport.ItemLinks.Add(UserForoshByProductGrouped);
            ribbonPageGroup_SayerReport.ItemLinks.Add(VasetehBedehkaranReport);
            ribbonPageGroup_SayerReport.ItemLinks.Add(NoSefareshCustomerByVisitor);
            ribbonPageGroup_SayerReport.ItemLinks.Add(NovisitCustomerByVisitor);
            ribbonPageGroup_SayerReport.ItemLinks.Add(barButtonItem_RakedCustomer_PreviewReport);
            ribbonPageGroup_SayerReport.ItemLinks.Add(barButtonItem_NoRakedCustomer_PreviewReport);
            ribbonPageGroup_SayerReport.ItemLinks.Add(barButtonItem_UserForooshGroupedByProductAgeGroupName);
            ribbonPageGroup_SayerReport.Name = "ribbonPageGroup_SayerReport";
            ribbonPageGroup_SayerReport.ShowCaptionButton = false;
            ribbonPageGroup_SayerReport.Text = "سایر گزارشات";
            // 
            // EditFirstDoreh
            // 
            EditFirstDoreh.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            EditFirstDoreh.Appearance.Options.UseFont = true;
            // The second group's field name is spelled
            // ribbonPageGrou_EditProductBankSandoghFirstDoreh. Any code that refers to it must use
            // that exact spelling.
            EditFirstDoreh.Groups.AddRange(new RibbonPageGroup[] { ribbonPageGroup_EditFirstDorehCheck, ribbonPageGrou_EditProductBankSandoghFirstDoreh });
            EditFirstDoreh.Name = "EditFirstDoreh";
            EditFirstDoreh.Text = "اصلاحات اول دوره";
            ribbonPageGroup_EditFirstDorehCheck.ItemLinks.Add(AddCheckOut);
            ribbonPageGroup_EditFirstDorehCheck.ItemLinks.Add(AddCheckIn);
            ribbonPageGroup_EditFirstDorehCheck.Name = "ribbonPageGroup_EditFirstDorehCheck";
            ribbonPageGroup_EditFirstDorehCheck.ShowCaptionButton = false;
            ribbonPageGroup_EditFirstDorehCheck.Text = "اصلاحات اول دوره چک";
            ribbonPageGrou_EditProductBankSandoghFirstDoreh.ItemLinks.Add(EditSandoghAndBank);
            ribbonPageGrou_EditProductBankSandoghFirstDoreh.ItemLinks.Add(EditListiAvvalehDorehKala);
            ribbonPageGrou_EditProductBankSandoghFirstDoreh.ItemLinks.Add(barButtonItem_FirstDorehEditedArshiveOfProductForm);
            ribbonPageGrou_EditProductBankSandoghFirstDoreh.ItemLinks.Add(barButtonItem_FirstDorehEditedArshiveOfCustomerForm);
            ribbonPageGrou_EditProductBankSandoghFirstDoreh.Name = "ribbonPageGrou_EditProductBankSandoghFirstDoreh";
            ribbonPageGrou_EditProductBankSandoghFirstDoreh.ShowCaptionButton = false;
            ribbonPageGrou_EditProductBankSandoghFirstDoreh.Text = "اصلاح لیستی اول دوره کالا";
            // 
            // ribbonPage_Salary
            // 
            ribbonPage_Salary.Groups.AddRange(new RibbonPageGroup[] { ribbonPageGroup_SalaryBase });
            // Unlike the other pages in this method, ribbonPage_Salary gets no Appearance font, so
            // its caption uses the ribbon's default appearance.
            ribbonPage_Salary.Name = "ribbonPage_Salary";
            ribbonPage_Salary.Text = "حقوق و دستمزد";
            // The four salary items with ids 169 to 172 are linked here in id order.
            ribbonPageGroup_SalaryBase.ItemLinks.Add(barButtonItem_SalaryContract);
            ribbonPageGroup_SalaryBase.ItemLinks.Add(barButtonItem_PersonalOrder);
            ribbonPageGroup_SalaryBase.ItemLinks.Add(barButtonItem_SalaryMazayaGhanoniSetting);
            ribbonPageGroup_SalaryBase.ItemLinks.Add(barButtonItem_SalaryList);
            ribbonPageGroup_SalaryBase.Name = "ribbonPageGroup_SalaryBase";
            ribbonPageGroup_SalaryBase.ShowCaptionButton = false;
            ribbonPageGroup_SalaryBase.Text = "اطلاعات پایه";
            // 
            // myHelp
            // 
            myHelp.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            myHelp.Appearance.Options.UseFont = true;
            // The help page holds one group with three links. The page and the group share the
            // same caption text.
            myHelp.Groups.AddRange(new RibbonPageGroup[] { ribbonPageGroup_Help });
            myHelp.Name = "myHelp";
            myHelp.Text = "راهنمایی";
            ribbonPageGroup_Help.ItemLinks.Add(barButtonItem_WelvevikWebSite);
            ribbonPageGroup_Help.ItemLinks.Add(barButtonItem_WelvevikSMSWebSite);
            ribbonPageGroup_Help.ItemLinks.Add(barButtonItem_Shenasnameh);
            ribbonPageGroup_Help.Name = "ribbonPageGroup_Help";
            ribbonPageGroup_Help.ShowCaptionButton = false;
            ribbonPageGroup_Help.Text = "راهنمایی";
            // 
            // ribbonStatusBar1
            // 
            ribbonStatusBar1.Location = new Point(0, 671);
            ribbonStatusBar1.Name = "ribbonStatusBar1";
            // Assigning Ribbon ties this status bar to HomePageForm_ribbonControl, so the bar
            // belongs to that ribbon.
            ribbonStatusBar1.Ribbon = HomePageForm_ribbonControl;
            ribbonStatusBar1.RightToLeft = RightToLeft.Yes;
            // The stored bounds start at y 671 and run 31 pixels high, so the bar's bottom edge is
            // at 671 + 31 = 702. The panel below ends at 671, which places the two edge to edge.
            ribbonStatusBar1.Size = new Size(1476, 31);
            // With Visible false the status bar takes no space. The welcome panel is docked at the
            // bottom and can then reach the form's lower edge.
            ribbonStatusBar1.Visible = false;
            // 
            // ribbonPage2
            // 
            ribbonPage2.Name = "ribbonPage2";
            // ribbonPage2's caption repeats its name. No group is added to it in this method.
            ribbonPage2.Text = "ribbonPage2";
            // ribbonPageGroup4 gets barButtonItem14 and a caption equal to its name, but no page
            // in this method takes it into its Groups.
            ribbonPageGroup4.ItemLinks.Add(barButtonItem14);
            ribbonPageGroup4.Name = "ribbonPageGroup4";
            ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // panelControl_KhoshAmadGoee
            // 
            panelControl_KhoshAmadGoee.Controls.Add(labelControl_KhoshAmadGoee);
            // With DockStyle.Bottom the layout engine sets the panel's position and width. Only
            // the height of 35 from Size is kept. The stored values add up: 636 + 35 = 671, which
            // matches the status bar's y.
            panelControl_KhoshAmadGoee.Dock = DockStyle.Bottom;
            panelControl_KhoshAmadGoee.Location = new Point(242, 636);
            panelControl_KhoshAmadGoee.Margin = new Padding(3, 2, 3, 2);
            panelControl_KhoshAmadGoee.Name = "panelControl_KhoshAmadGoee";
            panelControl_KhoshAmadGoee.Size = new Size(1214, 35);
            panelControl_KhoshAmadGoee.TabIndex = 2;
            // 
            // labelControl_KhoshAmadGoee
            // 
            labelControl_KhoshAmadGoee.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl_KhoshAmadGoee.Appearance.Options.UseFont = true;
            // The coordinates are relative to the panel. The label is 13 high at y 9 inside the
            // 35-high panel, so it has 9 pixels above and 35 − 9 − 13 = 13 pixels below, which
            // roughly centers it.
            labelControl_KhoshAmadGoee.Location = new Point(128, 9);
            labelControl_KhoshAmadGoee.Margin = new Padding(3, 2, 3, 2);
            labelControl_KhoshAmadGoee.Name = "labelControl_KhoshAmadGoee";
            labelControl_KhoshAmadGoee.Size = new Size(63, 13);
            labelControl_KhoshAmadGoee.TabIndex = 0;
            labelControl_KhoshAmadGoee.Text = "labelControl1";
            // 
            // timer_KhoshAmadGoee
            // 
            timer_KhoshAmadGoee.Interval = 10;
            // Interval is in milliseconds, so ticks are requested every 10 ms. Enabled is not set
            // in this method, so timer_KhoshAmadGoee_Tick runs only after the timer is started
            // somewhere else.
            timer_KhoshAmadGoee.Tick += new EventHandler(timer_KhoshAmadGoee_Tick);
            // 
            // barManager1
            // 
            barManager1.AllowCustomization = false;
            // AllowCustomization false stops users from rearranging these bars at run time. Bar
            // order follows the array: bar3, then bar_ForiS, then bar_ForiD.
            barManager1.Bars.AddRange(new Bar[] { bar3, bar_ForiS, bar_ForiD });
            // The four dock controls are the strips the bars dock into along each edge of the
            // form. The bar manager must list them to place bars there.
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            // Linking dockManager1 lets the bar manager and the dock manager share the form's
            // edges, so docked panels and bars lay out together.
            barManager1.DockManager = dockManager1;
            // The tab font uses character set 178 where every other font in this method uses 0.
            // Both fonts are Tahoma at 8.25 points.
            barManager1.DockWindowTabFont = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            // Form = this attaches the manager to this form, which hosts its bars and dock
            // controls.
            barManager1.Form = this;
            // Thirteen items are registered here, among them the user-name and date static items
            // and the lock and change-user toggle switches.
            barManager1.Items.AddRange(new BarItem[] { barStaticItem_UserName, barToggleSwitchItem_LockWelvevik, barStaticItem_Today, barButtonItem_TaeedSanoghS, barButtonItem_ForiS, barButtonItem8, barStaticItem_NoGaranti, barStaticItem_Moshakhaseh, barButtonItem_TaeedSanoghD, barButtonItem_ForiD, barButtonItem9, barToggleSwitchItem1, barToggleSwitchItem_ChangeUser });
            // MaxItemId of 13 equals the number of items registered above. An item added to this
            // manager needs an id of 13 or more, and MaxItemId raised past it, to avoid clashing
            // with existing ids.
            barManager1.MaxItemId = 13;
            // DefaultBoolean.True lays the bars out right to left, matching the status bar set to
            // RightToLeft.Yes above.
            barManager1.RightToLeft = DefaultBoolean.True;
            // Making bar3 the StatusBar docks it along the bottom and stretches it across the
            // form. Its BarName is set just below.
            barManager1.StatusBar = bar3;
            // 
            // bar3
            // 
            bar3.BarName = "Status bar";
        }
    }
}
