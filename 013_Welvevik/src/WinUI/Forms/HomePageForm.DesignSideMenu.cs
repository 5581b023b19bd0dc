/*
 * Builds the home form's side navigation at runtime. InitializeSideMenu fills six nav bar groups
 * with item links in display order, gives each nav item a caption and a name, and wires most
 * items' LinkClicked events to per-item handler methods on the same form. It then lays out the
 * side-menu search box and the left dock panel. That panel's container holds a label inside a
 * small panel, a picture, a wrapped text label, and a bottom panel with a read-only serial-number
 * box. All the state it touches is the form's own control fields plus images read from the form's
 * resources, so those fields must already hold instances when the method runs.
 */
using DevExpress.DashboardWin;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Management;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class HomePageForm : RibbonForm
    {
        #region DesignRegion

        /// <summary>
        /// Takes no input and returns nothing; its whole effect is property assignments and event
        /// subscriptions on existing fields, and a field that is still null makes its first access
        /// throw NullReferenceException. Running it twice would append every group's links a second
        /// time and add each handler again with +=, so one click would run a handler twice. Within
        /// each group, the array order passed to ItemLinks.AddRange is the on-screen order, and it
        /// is also the basis for the TopVisibleLinkIndex values set after it.
        /// </summary>
        private void InitializeSideMenu()
        {
            // The manager reads HomePageForm's embedded resources by string key. It supplies the
            // three settings items' images, the ScanMe label image and the picture edit's value
            // below. Keys follow a "controlName.Property" pattern, so renaming a control without
            // renaming its resource entry makes GetObject return null and the image goes blank
            // instead of throwing.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomePageForm));
            // Link order here is display order: 19 links, from index 0 navBarItem_Product1 to
            // index 18 navBarItem_TolidFormula. Each NavBarItemLink is a separate placement of an
            // item, so an item linked into a second group would share one caption and one
            // LinkClicked handler across both. Unlike the other five groups set up in this method,
            // this group is given no Caption or Appearance font here.
            this.navBarGroup_Product.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Product1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_ProductEditList),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_PrintBarcodeListi),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_AnbarGardani),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Havaleh),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_HavalehForMHazineh),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_FKXYZInvoice),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_ABPInvoice),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_ForiInvoice),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_ForiArshiveS),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Ghabz),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_RestoranInvoice),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_RestInvoiceComment),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_RestForiInvoice),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_ForiArshiveD),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_ProductOrder),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_BranchSefaresh),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Tolid1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_TolidFormula)});
            // The group's Name mirrors its field name, giving it a string identity that stays the
            // same whatever its caption text says.
            this.navBarGroup_Product.Name = "navBarGroup_Product";
            // Counting from 0 in the array above, index 15 is navBarItem_ProductOrder. When the
            // group is too short to show all 19 links, it opens scrolled with that link at the top
            // and indexes 0–14 above the visible area. Inserting or removing a link before it in
            // AddRange changes which item lands at the top without any change to this number.
            this.navBarGroup_Product.TopVisibleLinkIndex = 15;
            // Caption is the text rendered on the link. The Persian strings are stored as written,
            // so editing one changes only what is displayed, not which handler runs.
            this.navBarItem_Product1.Caption = "کالا و کار های خدماتی";
            this.navBarItem_Product1.Name = "navBarItem_Product1";
            // NavBarItem.LinkClicked fires for a click on any link of this item, so the handler
            // runs whichever group the link sits in. The target method must match
            // NavBarLinkEventHandler, that is (object sender, NavBarLinkEventArgs e), or the build
            // fails.
            this.navBarItem_Product1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_Product1_LinkClicked);
            this.navBarItem_ProductEditList.Caption = "اصلاح لیستی کالا";
            this.navBarItem_ProductEditList.Name = "navBarItem_ProductEditList";
            this.navBarItem_ProductEditList.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_ProductEditList_LinkClicked);
            this.navBarItem_PrintBarcodeListi.Caption = "چاپ گروهی لیبل بارکد کالا";
            this.navBarItem_PrintBarcodeListi.Name = "navBarItem_PrintBarcodeListi";
            // Item blocks follow the same steps: caption, then name, then a handler named after
            // the field with a _LinkClicked suffix. Searching for the field name therefore finds
            // the handler behind a menu entry.
            this.navBarItem_AnbarGardani.Caption = "انبارگردانی";
            this.navBarItem_AnbarGardani.Name = "navBarItem_AnbarGardani";
            this.navBarItem_AnbarGardani.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_AnbarGardani_LinkClicked);
            this.navBarItem_Havaleh.Caption = "حواله بین انبارها";
            this.navBarItem_Havaleh.Name = "navBarItem_Havaleh";
            this.navBarItem_Havaleh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_Havaleh_LinkClicked);
            this.navBarItem_HavalehForMHazineh.Caption = "حواله های مرکز هزینه";
            this.navBarItem_HavalehForMHazineh.Name = "navBarItem_HavalehForMHazineh";
            // navBarItem_HavalehForMHazineh at index 5 directly follows navBarItem_Havaleh at
            // index 4; the names share a prefix, but the two are wired to separate handlers.
            this.navBarItem_HavalehForMHazineh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_HavalehForMHazineh_LinkClicked);
            this.navBarItem_FKXYZInvoice.Caption = "خرید ، فروش ، ضایعات و برگشتی";
            this.navBarItem_FKXYZInvoice.Name = "navBarItem_FKXYZInvoice";
            this.navBarItem_FKXYZInvoice.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_FKXYZInvoice_LinkClicked);
            this.navBarItem_ABPInvoice.Caption = "پیش فاکتور و امانی";
            this.navBarItem_ABPInvoice.Name = "navBarItem_ABPInvoice";
            this.navBarItem_ABPInvoice.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_ABPInvoice_LinkClicked);
            // This caption string ends with a trailing space, so code that compares captions as
            // text would need to trim it to get a match.
            this.navBarItem_ForiInvoice.Caption = "فروش فوری ";
            this.navBarItem_ForiInvoice.Name = "navBarItem_ForiInvoice";
            this.navBarItem_ForiInvoice.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_ForiInvoice_LinkClicked);
            // navBarItem_ForiArshiveS at index 9 and navBarItem_ForiArshiveD at index 14 carry
            // exactly the same caption string but different handlers. The two entries look
            // identical in the menu, and only their position or their Name tells them apart.
            this.navBarItem_ForiArshiveS.Caption = "لیست بایگانی فروش فوری";
            this.navBarItem_ForiArshiveS.Name = "navBarItem_ForiArshiveS";
            this.navBarItem_ForiArshiveS.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_ForiArshiveS_LinkClicked);
            this.navBarItem_Ghabz.Caption = "قبض";
            this.navBarItem_Ghabz.Name = "navBarItem_Ghabz";
            this.navBarItem_Ghabz.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_Ghabz_LinkClicked);
            this.navBarItem_RestoranInvoice.Caption = "فاکتور رستوران";
            this.navBarItem_RestoranInvoice.Name = "navBarItem_RestoranInvoice";
            // navBarItem_RestoranInvoice, navBarItem_RestInvoiceComment and
            // navBarItem_RestForiInvoice fill indexes 11–13. Only their order in AddRange places
            // them together; nothing else links them.
            this.navBarItem_RestoranInvoice.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_RestoranInvoice_LinkClicked);
            this.navBarItem_RestInvoiceComment.Caption = "توضیحات سطری فاکتور";
            this.navBarItem_RestInvoiceComment.Name = "navBarItem_RestInvoiceComment";
            this.navBarItem_RestInvoiceComment.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_RestInvoiceComment_LinkClicked);
            this.navBarItem_RestForiInvoice.Caption = "فروش فوری رستوران";
            this.navBarItem_RestForiInvoice.Name = "navBarItem_RestForiInvoice";
            this.navBarItem_RestForiInvoice.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_RestForiInvoice_LinkClicked);
            this.navBarItem_ForiArshiveD.Caption = "لیست بایگانی فروش فوری";
            this.navBarItem_ForiArshiveD.Name = "navBarItem_ForiArshiveD";
            this.navBarItem_ForiArshiveD.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_ForiArshiveD_LinkClicked);
            // This is link index 15, the entry that TopVisibleLinkIndex puts at the top of the
            // visible area when the group opens scrolled.
            this.navBarItem_ProductOrder.Caption = "سفارشات";
            this.navBarItem_ProductOrder.Name = "navBarItem_ProductOrder";
            this.navBarItem_ProductOrder.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_ProductOrder_LinkClicked);
            this.navBarItem_BranchSefaresh.Caption = "سفارشات شعبه";
            this.navBarItem_BranchSefaresh.Name = "navBarItem_BranchSefaresh";
            this.navBarItem_BranchSefaresh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_BranchSefaresh_LinkClicked);
            // navBarItem_Tolid1 and navBarItem_TolidFormula are the last two links, at indexes 17
            // and 18; the block after them moves on to navBarGroup_Mali.
            this.navBarItem_Tolid1.Caption = "فاکتور تولید یا تجزیه";
            this.navBarItem_Tolid1.Name = "navBarItem_Tolid1";
            this.navBarItem_Tolid1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_Tolid1_LinkClicked);
            this.navBarItem_TolidFormula.Caption = "فرمول تولید یا تجزیه";
            this.navBarItem_TolidFormula.Name = "navBarItem_TolidFormula";
            this.navBarItem_TolidFormula.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_TolidFormula_LinkClicked);

            //
            // navBarGroup_Mali
            //
            this.navBarGroup_Mali.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The font set above is 8.25-point Tahoma with GDI character set 0 (ANSI). Without
            // UseFont set to true, that Appearance.Font is ignored and the group header falls back
            // to the default look-and-feel font; the same font-then-UseFont pair recurs for the
            // other appearances below.
            this.navBarGroup_Mali.Appearance.Options.UseFont = true;
            this.navBarGroup_Mali.Caption = "عملیات مالی";
            // 16 links, indexes 0–15. The four Android items sit at indexes 7–10, and index 12,
            // navBarItem_AmaniCheck, is the one the TopVisibleLinkIndex below refers to.
            this.navBarGroup_Mali.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_SarfaslHesabdari),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Asnad),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_OmorMali),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_SodorSanad),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_MergeSanad),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Aghsat),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_TransferAsnad),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_AndroidInvoice),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_AndroidPreInvoice),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_AndroidGetFromCustomer),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_AndroidHavaleh),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_VosoolCheckes),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_AmaniCheck),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_GroupCheck),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_PrintCheck),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_CalcMaliatBarAvarezAfzoodeh)});
            this.navBarGroup_Mali.Name = "navBarGroup_Mali";
            // With index 12 at the top, only indexes 12–15 are at or below the first visible row
            // when the group opens scrolled: AmaniCheck, GroupCheck, PrintCheck and
            // CalcMaliatBarAvarezAfzoodeh. Indexes 0–11 are reached by scrolling up.
            this.navBarGroup_Mali.TopVisibleLinkIndex = 12;
            //
            // navBarItem_SarfaslHesabdari
            //
            this.navBarItem_SarfaslHesabdari.Caption = "سرفصلهای حسابداری";
            // Name strings mirror the field names exactly; any lookup of items by name depends on
            // that match, so rename the field and the Name together.
            this.navBarItem_SarfaslHesabdari.Name = "navBarItem_SarfaslHesabdari";
            this.navBarItem_SarfaslHesabdari.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_SarfaslHesabdari_LinkClicked);
            //
            // navBarItem_Asnad
            //
            this.navBarItem_Asnad.Caption = "اسناد مالی";
            this.navBarItem_Asnad.Name = "navBarItem_Asnad";
            this.navBarItem_Asnad.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_Asnad_LinkClicked);

            //
            // navBarItem_OmorMali
            //
            this.navBarItem_OmorMali.Caption = "امور مالی اتوماتیک";
            this.navBarItem_OmorMali.Name = "navBarItem_OmorMali";
            this.navBarItem_OmorMali.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_OmorMali_LinkClicked);
            //
            // navBarItem_SodorSanad
            //
            this.navBarItem_SodorSanad.Caption = "صدور سند حسابداری";
            this.navBarItem_SodorSanad.Name = "navBarItem_SodorSanad";
            this.navBarItem_SodorSanad.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_SodorSanad_LinkClicked);
            //
            // navBarItem_MergeSanad
            //
            this.navBarItem_MergeSanad.Caption = "اسناد ادغام شده";
            this.navBarItem_MergeSanad.Name = "navBarItem_MergeSanad";
            this.navBarItem_MergeSanad.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_MergeSanad_LinkClicked);
            //
            // navBarItem_Aghsat
            //
            this.navBarItem_Aghsat.Caption = "اقساط";
            this.navBarItem_Aghsat.Name = "navBarItem_Aghsat";
            this.navBarItem_Aghsat.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_Aghsat_LinkClicked);
            //
            // navBarItem_TransferAsnad
            //
            this.navBarItem_TransferAsnad.Caption = "انتقال سند";
            this.navBarItem_TransferAsnad.Name = "navBarItem_TransferAsnad";
            this.navBarItem_TransferAsnad.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_TransferAsnad_LinkClicked);
            // The four items from here through navBarItem_AndroidHavaleh, at link indexes 7–10,
            // share a name prefix, but each has its own handler and can be changed independently.
            this.navBarItem_AndroidInvoice.Caption = "فاکتورهای دریافتی اندروید";
            this.navBarItem_AndroidInvoice.Name = "navBarItem_AndroidInvoice";
            this.navBarItem_AndroidInvoice.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_AndroidInvoice_LinkClicked);
            this.navBarItem_AndroidPreInvoice.Caption = "پیش فاکتورهای دریافتی اندروید";
            this.navBarItem_AndroidPreInvoice.Name = "navBarItem_AndroidPreInvoice";
            this.navBarItem_AndroidPreInvoice.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_AndroidPreInvoice_LinkClicked);
            this.navBarItem_AndroidGetFromCustomer.Caption = "اسناد دریافتی اندروید";
            this.navBarItem_AndroidGetFromCustomer.Name = "navBarItem_AndroidGetFromCustomer";
            this.navBarItem_AndroidGetFromCustomer.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_AndroidGetFromCustomer_LinkClicked);
            this.navBarItem_AndroidHavaleh.Caption = "حواله های دریافتی اندروید";
            this.navBarItem_AndroidHavaleh.Name = "navBarItem_AndroidHavaleh";
            this.navBarItem_AndroidHavaleh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_AndroidHavaleh_LinkClicked);
            ////
            //// navBarItem_VosoolCheckes
            ////
            this.navBarItem_VosoolCheckes.Caption = "اعلام وصول کلیه چکها";
            this.navBarItem_VosoolCheckes.Name = "navBarItem_VosoolCheckes";
            this.navBarItem_VosoolCheckes.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_VosoolCheckes_LinkClicked);
            ////
            //// navBarItem_AmaniCheck
            ////
            this.navBarItem_AmaniCheck.Caption = "چکهای امانی";
            this.navBarItem_AmaniCheck.Name = "navBarItem_AmaniCheck";
            // navBarItem_AmaniCheck is link index 12, the entry that shows first in this group
            // when it opens scrolled.
            this.navBarItem_AmaniCheck.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_AmaniCheck_LinkClicked);
            //
            // navBarItem_GroupCheck
            //
            this.navBarItem_GroupCheck.Caption = "صدور چک بصورت گروهی";
            this.navBarItem_GroupCheck.Name = "navBarItem_GroupCheck";
            this.navBarItem_GroupCheck.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_GroupCheck_LinkClicked);
            ////
            //// navBarItem_PrintCheck
            ////
            this.navBarItem_PrintCheck.Caption = "چاپ چک";
            this.navBarItem_PrintCheck.Name = "navBarItem_PrintCheck";
            this.navBarItem_PrintCheck.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_PrintCheck_LinkClicked);
            ////
            //// navBarItem_CalcMaliatBarAvarezAfzoodeh
            ////
            this.navBarItem_CalcMaliatBarAvarezAfzoodeh.Caption = "محاسبه و تسویه مالیات بر ارزش افزوده";
            // Last link of navBarGroup_Mali, at index 15; after this the method moves on to
            // navBarGroup_ModirSetting.
            this.navBarItem_CalcMaliatBarAvarezAfzoodeh.Name = "navBarItem_CalcMaliatBarAvarezAfzoodeh";
            this.navBarItem_CalcMaliatBarAvarezAfzoodeh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_CalcMaliatBarAvarezAfzoodeh_LinkClicked);

            //
            // navBarGroup_ModirSetting
            //
            this.navBarGroup_ModirSetting.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarGroup_ModirSetting.Appearance.Options.UseFont = true;
            this.navBarGroup_ModirSetting.Caption = "تنظیمات مدیریتی";
            // Three links and no TopVisibleLinkIndex assignment, so this group keeps its default
            // scroll position and starts at its first link.
            this.navBarGroup_ModirSetting.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_SoftwareSetting),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_InvoicePrintSetting),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_RestoranPrintSetting)});
            this.navBarGroup_ModirSetting.Name = "navBarGroup_ModirSetting";
            //
            // navBarItem_SoftwareSetting
            //
            this.navBarItem_SoftwareSetting.Caption = "تنظیمات نرم افزار";
            // The three settings items in this group are the only nav items in this method that
            // get images. The nav bar draws LargeImage or SmallImage according to the group's link
            // display style, so both sizes are loaded to cover either style; a missing key leaves
            // that size blank.
            this.navBarItem_SoftwareSetting.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_SoftwareSetting.ImageOptions.LargeImage")));
            this.navBarItem_SoftwareSetting.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_SoftwareSetting.ImageOptions.SmallImage")));
            this.navBarItem_SoftwareSetting.Name = "navBarItem_SoftwareSetting";
            this.navBarItem_SoftwareSetting.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_SoftwareSetting_LinkClicked);
            //
            // navBarItem_InvoicePrintSetting
            //
            this.navBarItem_InvoicePrintSetting.Caption = "تنظیمات چاپ فاکتور";
            this.navBarItem_InvoicePrintSetting.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_InvoicePrintSetting.ImageOptions.LargeImage")));
            this.navBarItem_InvoicePrintSetting.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_InvoicePrintSetting.ImageOptions.SmallImage")));
            this.navBarItem_InvoicePrintSetting.Name = "navBarItem_InvoicePrintSetting";
            this.navBarItem_InvoicePrintSetting.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_InvoicePrintSetting_LinkClicked);
            ////
            //// navBarItem_RestoranPrintSetting
            ////
            this.navBarItem_RestoranPrintSetting.Caption = "تنظیمات چاپ رستوران";
            // Same large and small pair as the two items above, read from keys prefixed with this
            // item's field name; those keys must change if the field is renamed.
            this.navBarItem_RestoranPrintSetting.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_RestoranPrintSetting.ImageOptions.LargeImage")));
            this.navBarItem_RestoranPrintSetting.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItem_RestoranPrintSetting.ImageOptions.SmallImage")));
            this.navBarItem_RestoranPrintSetting.Name = "navBarItem_RestoranPrintSetting";
            this.navBarItem_RestoranPrintSetting.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_RestoranPrintSetting_LinkClicked);

            //
            // navBarGroup_Reports
            //
            this.navBarGroup_Reports.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarGroup_Reports.Appearance.Options.UseFont = true;
            this.navBarGroup_Reports.Caption = "گزارشات";
            // 39 links, from index 0 navBarItem_CommonReports to index 38
            // navBarItem_UserForooshGroupedByProductAgeGroupName. This is the largest group in the
            // method, so the scroll offset set below hides the most entries.
            this.navBarGroup_Reports.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_CommonReports),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_AmariReports),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_MororeHesabha),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_MahanehChartReport),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_DailyChartReport),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_HourlyChartReport),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Rooznameh),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_ColMoienTafzili),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_MoienCustomer),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_MoienSandogh),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_RizAmalkardeBank),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_SarfaslTarkibiReport),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_KholaseVazeiyat),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_MizaneKoleSood),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_MizaneKoleSoodProductGroup),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_AzmayeshiTaraz),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_TarazNameh),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_CheckInAndKharji),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_CheckOut),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_ShowProductKardex),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_ShowProductKardexGroup),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_MandehRialiAnbarByAve),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_MojodiAnbarha),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_MoienProducts),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_GardeshKoliKala),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_ProductSumTedadi),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_AmaniOutKardex),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_AmaniInKardex),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_MandehAmaniOut),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_MandehAmaniIn),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_RFIDKardexReport),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_UsersForosh),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_KholaseFY),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_VasetehGroupForosh),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_UserForoshByProductGrouped),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_VasetehBedehkaranReport),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_NoSefareshCustomerByVisitor),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_NovisitCustomerByVisitor),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_UserForooshGroupedByProductAgeGroupName)});
            this.navBarGroup_Reports.Name = "navBarGroup_Reports";
            // Index 9 is navBarItem_MoienSandogh. Links 0–8, from CommonReports through
            // MoienCustomer, start above the visible area when the group opens scrolled.
            this.navBarGroup_Reports.TopVisibleLinkIndex = 9;

            //
            // navBarItem_CommonReports
            //
            this.navBarItem_CommonReports.Caption = "گزارشات عمومی";
            this.navBarItem_CommonReports.Name = "navBarItem_CommonReports";
            this.navBarItem_CommonReports.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_CommonReports_LinkClicked);

            //
            // navBarItem_AmariReports
            //
            this.navBarItem_AmariReports.Caption = "گزارشات آماری";
            this.navBarItem_AmariReports.Name = "navBarItem_AmariReports";
            this.navBarItem_AmariReports.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_AmariReports_LinkClicked);

            //
            // navBarItem_MororeHesabha
            //
            this.navBarItem_MororeHesabha.Caption = "مرور حسابها";
            this.navBarItem_MororeHesabha.Name = "navBarItem_MororeHesabha";
            this.navBarItem_MororeHesabha.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_MororeHesabha_LinkClicked);
            //
            // navBarItem_MahanehChartReport
            //
            this.navBarItem_MahanehChartReport.Caption = "خرید و فروش ماهانه";
            // navBarItem_MahanehChartReport, navBarItem_DailyChartReport and
            // navBarItem_HourlyChartReport sit at indexes 3–5, each with a separate handler; only
            // their order in AddRange keeps them side by side.
            this.navBarItem_MahanehChartReport.Name = "navBarItem_MahanehChartReport";
            this.navBarItem_MahanehChartReport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_MahanehChartReport_LinkClicked);
            //
            // navBarItem_DailyChartReport
            //
            this.navBarItem_DailyChartReport.Caption = "فروش روزانه";
            this.navBarItem_DailyChartReport.Name = "navBarItem_DailyChartReport";
            this.navBarItem_DailyChartReport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_DailyChartReport_LinkClicked);
            //
            // navBarItem_HourlyChartReport
            //
            this.navBarItem_HourlyChartReport.Caption = "فروش در هر ساعت از روز";
            this.navBarItem_HourlyChartReport.Name = "navBarItem_HourlyChartReport";
            this.navBarItem_HourlyChartReport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_HourlyChartReport_LinkClicked);
            ////
            //// navBarItem_Rooznameh
            ////
            this.navBarItem_Rooznameh.Caption = "دفتر روزنامه";
            this.navBarItem_Rooznameh.Name = "navBarItem_Rooznameh";
            // navBarItem_Rooznameh through navBarItem_MoienCustomer, indexes 6–8, are the last
            // links above the initial top-visible row; navBarItem_MoienSandogh, just below, is
            // index 9.
            this.navBarItem_Rooznameh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_Rooznameh_LinkClicked);
            ////
            //// navBarItem_ColMoienTafzili
            ////
            this.navBarItem_ColMoienTafzili.Caption = "دفتر کل/معین/تفضیلی";
            this.navBarItem_ColMoienTafzili.Name = "navBarItem_ColMoienTafzili";
            this.navBarItem_ColMoienTafzili.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_ColMoienTafzili_LinkClicked);
            ////
            //// navBarItem_MoienCustomer
            ////
            this.navBarItem_MoienCustomer.Caption = "معین اشخاص";
            this.navBarItem_MoienCustomer.Name = "navBarItem_MoienCustomer";
            this.navBarItem_MoienCustomer.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_MoienCustomer_LinkClicked);
            ////
            //// navBarItem_MoienSandogh
            ////
            this.navBarItem_MoienSandogh.Caption = "معین صندوق";
            this.navBarItem_MoienSandogh.Name = "navBarItem_MoienSandogh";
            this.navBarItem_MoienSandogh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_MoienSandogh_LinkClicked);
            ////
            //// navBarItem_RizAmalkardeBank
            ////
            this.navBarItem_RizAmalkardeBank.Caption = "ریز عملکرد بانک";
            this.navBarItem_RizAmalkardeBank.Name = "navBarItem_RizAmalkardeBank";
            this.navBarItem_RizAmalkardeBank.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_RizAmalkardeBank_LinkClicked);
            ////
            //// navBarItem_SarfaslTarkibiReport
            ////
            this.navBarItem_SarfaslTarkibiReport.Caption = "گزارش ترکیبی سرفصلهای حسابداری";
            this.navBarItem_SarfaslTarkibiReport.Name = "navBarItem_SarfaslTarkibiReport";
            this.navBarItem_SarfaslTarkibiReport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_SarfaslTarkibiReport_LinkClicked);
            ////
            //// navBarItem_KholaseVazeiyat
            ////
            this.navBarItem_KholaseVazeiyat.Caption = "خلاصه وضعیت دفتری";
            this.navBarItem_KholaseVazeiyat.Name = "navBarItem_KholaseVazeiyat";
            this.navBarItem_KholaseVazeiyat.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_KholaseVazeiyat_LinkClicked);
            ////
            //// navBarItem_MizaneKoleSood
            ////
            this.navBarItem_MizaneKoleSood.Caption = "میزان کل سود";
            this.navBarItem_MizaneKoleSood.Name = "navBarItem_MizaneKoleSood";
            this.navBarItem_MizaneKoleSood.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_MizaneKoleSood_LinkClicked);
            // navBarItem_MizaneKoleSoodProductGroup is index 14, directly after
            // navBarItem_MizaneKoleSood at 13; the two have distinct handlers.
            this.navBarItem_MizaneKoleSoodProductGroup.Caption = "میزان کل سود ناخالص گروهی کالا";
            this.navBarItem_MizaneKoleSoodProductGroup.Name = "navBarItem_MizaneKoleSoodProductGroup";
            this.navBarItem_MizaneKoleSoodProductGroup.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_MizaneKoleSoodProductGroup_LinkClicked);
            ////
            //// navBarItem_AzmayeshiTaraz
            ////
            this.navBarItem_AzmayeshiTaraz.Caption = "تراز آزمایشی";
            this.navBarItem_AzmayeshiTaraz.Name = "navBarItem_AzmayeshiTaraz";
            this.navBarItem_AzmayeshiTaraz.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_AzmayeshiTaraz_LinkClicked);
            ////
            //// navBarItem_TarazNameh
            ////
            this.navBarItem_TarazNameh.Caption = "نمایش ترازنامه";
            this.navBarItem_TarazNameh.Name = "navBarItem_TarazNameh";
            this.navBarItem_TarazNameh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_TarazNameh_LinkClicked);
            ////
            //// navBarItem_CheckInAndKharji
            ////
            this.navBarItem_CheckInAndKharji.Caption = "چکهای دریافتی و خرج شده";
            this.navBarItem_CheckInAndKharji.Name = "navBarItem_CheckInAndKharji";
            this.navBarItem_CheckInAndKharji.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_CheckInAndKharji_LinkClicked);
            ////
            //// navBarItem_CheckOut
            ////
            this.navBarItem_CheckOut.Caption = "چکهای پرداختی";
            this.navBarItem_CheckOut.Name = "navBarItem_CheckOut";
            this.navBarItem_CheckOut.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_CheckOut_LinkClicked);
            ////
            //// navBarItem_ShowProductKardex
            ////
            this.navBarItem_ShowProductKardex.Caption = "کاردکس کالا";
            this.navBarItem_ShowProductKardex.Name = "navBarItem_ShowProductKardex";
            // navBarItem_ShowProductKardex and navBarItem_ShowProductKardexGroup are indexes 19
            // and 20, and each routes to its own handler.
            this.navBarItem_ShowProductKardex.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_ShowProductKardex_LinkClicked);
            ////
            //// navBarItem_ShowProductKardexGroup
            ////
            this.navBarItem_ShowProductKardexGroup.Caption = "کاردکس گروهی کالا";
            this.navBarItem_ShowProductKardexGroup.Name = "navBarItem_ShowProductKardexGroup";
            this.navBarItem_ShowProductKardexGroup.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_ShowProductKardexGroup_LinkClicked);
            ////
            //// navBarItem_MandehRialiAnbarByAve
            ////
            this.navBarItem_MandehRialiAnbarByAve.Caption = "مانده ریالی انبار در یک تاریخ";
            this.navBarItem_MandehRialiAnbarByAve.Name = "navBarItem_MandehRialiAnbarByAve";
            this.navBarItem_MandehRialiAnbarByAve.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_MandehRialiAnbarByAve_LinkClicked);
            ////
            //// navBarItem_MojodiAnbarha
            ////
            this.navBarItem_MojodiAnbarha.Caption = "موجودی واقعی انبارها ( + - امانی )";
            this.navBarItem_MojodiAnbarha.Name = "navBarItem_MojodiAnbarha";
            this.navBarItem_MojodiAnbarha.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_MojodiAnbarha_LinkClicked);
            ////
            //// navBarItem_MoienProducts
            ////
            this.navBarItem_MoienProducts.Caption = "معین کالاها";
            this.navBarItem_MoienProducts.Name = "navBarItem_MoienProducts";
            this.navBarItem_MoienProducts.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_MoienProducts_LinkClicked);
            ////
            //// navBarItem_GardeshKoliKala
            ////
            this.navBarItem_GardeshKoliKala.Caption = "گزارشات کلی گردش کالا";
            this.navBarItem_GardeshKoliKala.Name = "navBarItem_GardeshKoliKala";
            this.navBarItem_GardeshKoliKala.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_GardeshKoliKala_LinkClicked);
            ////
            //// navBarItem_ProductSumTedadi
            ////
            this.navBarItem_ProductSumTedadi.Caption = "گزارش گروهی کالا";
            this.navBarItem_ProductSumTedadi.Name = "navBarItem_ProductSumTedadi";
            this.navBarItem_ProductSumTedadi.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_ProductSumTedadi_LinkClicked);

            //
            // navBarItem_AmaniOutKardex
            //
            this.navBarItem_AmaniOutKardex.Caption = "کاردکس امانیهای پرداختی";
            this.navBarItem_AmaniOutKardex.Name = "navBarItem_AmaniOutKardex";
            // The four Amani entries, from AmaniOutKardex to MandehAmaniIn, occupy indexes 26–29.
            // Their names differ only by In/Out and Kardex/Mandeh, so check the handler name when
            // editing one of them.
            this.navBarItem_AmaniOutKardex.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_AmaniOutKardex_LinkClicked);
            //
            // navBarItem_AmaniInKardex
            //
            this.navBarItem_AmaniInKardex.Caption = "کاردکس امانیهای دریافتی";
            this.navBarItem_AmaniInKardex.Name = "navBarItem_AmaniInKardex";
            this.navBarItem_AmaniInKardex.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_AmaniInKardex_LinkClicked);
            //
            // navBarItem_MandehAmaniOut
            //
            this.navBarItem_MandehAmaniOut.Caption = "مانده امانی پرداختی";
            this.navBarItem_MandehAmaniOut.Name = "navBarItem_MandehAmaniOut";
            this.navBarItem_MandehAmaniOut.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_MandehAmaniOut_LinkClicked);
            //
            // navBarItem_MandehAmaniIn
            //
            this.navBarItem_MandehAmaniIn.Caption = "مانده امانی دریافتی";
            this.navBarItem_MandehAmaniIn.Name = "navBarItem_MandehAmaniIn";
            this.navBarItem_MandehAmaniIn.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_MandehAmaniIn_LinkClicked);
            //
            // navBarItem_RFIDKardexReport
            //
            this.navBarItem_RFIDKardexReport.Caption = "گزارش گردش کارت تخفیف";
            this.navBarItem_RFIDKardexReport.Name = "navBarItem_RFIDKardexReport";
            this.navBarItem_RFIDKardexReport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_RFIDKardexReport_LinkClicked);
            //
            // navBarItem_UsersForosh
            //
            this.navBarItem_UsersForosh.Caption = "گزارش فاکتور کاربران";
            this.navBarItem_UsersForosh.Name = "navBarItem_UsersForosh";
            // navBarItem_UsersForosh is index 31; the user and intermediary sales reports that
            // follow run through index 35.
            this.navBarItem_UsersForosh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_UsersForosh_LinkClicked);
            //
            // navBarItem_KholaseFY
            //
            this.navBarItem_KholaseFY.Caption = "گزارش خلاصه فروش و برگشت از فروش کاربران";
            this.navBarItem_KholaseFY.Name = "navBarItem_KholaseFY";
            this.navBarItem_KholaseFY.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_KholaseFY_LinkClicked);
            //
            // navBarItem_VasetehGroupForosh
            //
            this.navBarItem_VasetehGroupForosh.Caption = "گزارش فروش گروه های واسطه";
            this.navBarItem_VasetehGroupForosh.Name = "navBarItem_VasetehGroupForosh";
            this.navBarItem_VasetehGroupForosh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_VasetehGroupForosh_LinkClicked);
            //
            // navBarItem_UserForoshByProductGrouped
            //
            this.navBarItem_UserForoshByProductGrouped.Caption = "گزارش  گروه بندی شده فروش بر اساس گروه اصلی یا گروه فرعی";
            this.navBarItem_UserForoshByProductGrouped.Name = "navBarItem_UserForoshByProductGrouped";
            this.navBarItem_UserForoshByProductGrouped.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_UserForoshByProductGrouped_LinkClicked);
            //
            // navBarItem_VasetehBedehkaranReport
            //
            this.navBarItem_VasetehBedehkaranReport.Caption = "گزارش بدهکاران یک واسطه";
            this.navBarItem_VasetehBedehkaranReport.Name = "navBarItem_VasetehBedehkaranReport";
            this.navBarItem_VasetehBedehkaranReport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_VasetehBedehkaranReport_LinkClicked);
            //
            // navBarItem_NoSefareshCustomerByVisitor
            //
            this.navBarItem_NoSefareshCustomerByVisitor.Caption = "گزارش مشتریان عدم سفارش از طریق تبلت";
            this.navBarItem_NoSefareshCustomerByVisitor.Name = "navBarItem_NoSefareshCustomerByVisitor";
            // navBarItem_NoSefareshCustomerByVisitor at index 36 and
            // navBarItem_NovisitCustomerByVisitor at index 37 differ by one word in their names
            // and use separate handlers.
            this.navBarItem_NoSefareshCustomerByVisitor.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_NoSefareshCustomerByVisitor_LinkClicked);
            //
            // navBarItem_NovisitCustomerByVisitor
            //
            this.navBarItem_NovisitCustomerByVisitor.Caption = "گزارش مشتریان عدم ویزیت از طریق تبلت";
            this.navBarItem_NovisitCustomerByVisitor.Name = "navBarItem_NovisitCustomerByVisitor";
            this.navBarItem_NovisitCustomerByVisitor.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_NovisitCustomerByVisitor_LinkClicked);

            //
            // navBarItem_UserForooshGroupedByProductAgeGroupName
            //
            this.navBarItem_UserForooshGroupedByProductAgeGroupName.Caption = "گزارش گروه بندی شده فروش بر اساس گروه سنی کالا";
            this.navBarItem_UserForooshGroupedByProductAgeGroupName.Name = "navBarItem_UserForooshGroupedByProductAgeGroupName";
            // Last link of navBarGroup_Reports, at index 38; the next block builds
            // navBarGroup_EditFirstDoreh.
            this.navBarItem_UserForooshGroupedByProductAgeGroupName.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_UserForooshGroupedByProductAgeGroupName_LinkClicked);
            ////
            //// navBarGroup_EditFirstDoreh
            ////
            this.navBarGroup_EditFirstDoreh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarGroup_EditFirstDoreh.Appearance.Options.UseFont = true;
            this.navBarGroup_EditFirstDoreh.Caption = "اصلاحات اول دوره";
            // Four links and no TopVisibleLinkIndex assignment, so the group shows from its first
            // link, navBarItem_AddCheckOut.
            this.navBarGroup_EditFirstDoreh.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_AddCheckOut),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_AddCheckIn),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_EditSandoghAndBank),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_EditListiAvvalehDorehKala)});
            this.navBarGroup_EditFirstDoreh.Name = "navBarGroup_EditFirstDoreh";
            ////
            //// navBarItem_AddCheckOut
            ////
            this.navBarItem_AddCheckOut.Caption = "افزودن چکهای پرداختی";
            this.navBarItem_AddCheckOut.Name = "navBarItem_AddCheckOut";
            this.navBarItem_AddCheckOut.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_AddCheckOut_LinkClicked);
            ////
            //// navBarItem_AddCheckIn
            ////
            this.navBarItem_AddCheckIn.Caption = "افزودن چکهای دریافتی";
            this.navBarItem_AddCheckIn.Name = "navBarItem_AddCheckIn";
            this.navBarItem_AddCheckIn.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_AddCheckIn_LinkClicked);
            ////
            //// navBarItem_EditSandoghAndBank
            ////
            this.navBarItem_EditSandoghAndBank.Caption = "اصلاح موجودی بانک و صندوق";
            this.navBarItem_EditSandoghAndBank.Name = "navBarItem_EditSandoghAndBank";
            this.navBarItem_EditSandoghAndBank.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_EditSandoghAndBank_LinkClicked);
            ////
            //// navBarItem_EditListiAvvalehDorehKala
            ////
            this.navBarItem_EditListiAvvalehDorehKala.Caption = "اصلاح لیستی موجودی اول دوره کالا";
            this.navBarItem_EditListiAvvalehDorehKala.Name = "navBarItem_EditListiAvvalehDorehKala";
            // Last of the four items in navBarGroup_EditFirstDoreh, at index 3.
            this.navBarItem_EditListiAvvalehDorehKala.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_EditListiAvvalehDorehKala_LinkClicked);
            ////
            //// navBarGroup_myHelp
            ////
            this.navBarGroup_myHelp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarGroup_myHelp.Appearance.Options.UseFont = true;
            this.navBarGroup_myHelp.Caption = "راهنمایی";
            // Three links, in this order: the two web-site items, then navBarItem_Shenasnameh at
            // index 2.
            this.navBarGroup_myHelp.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_WelvevikWebSite),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_WelvevikSMSWebSite),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Shenasnameh)});
            this.navBarGroup_myHelp.Name = "navBarGroup_myHelp";
            //
            // navBarItem_WelvevikWebSite
            //
            this.navBarItem_WelvevikWebSite.Caption = "سایت شرکت سپهر سامانه";
            this.navBarItem_WelvevikWebSite.Name = "navBarItem_WelvevikWebSite";
            this.navBarItem_WelvevikWebSite.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_WelvevikWebSite_LinkClicked);
            //
            // navBarItem_WelvevikSMSWebSite
            //
            this.navBarItem_WelvevikSMSWebSite.Caption = "سایت پیامک شرکت سپهر سامانه";
            this.navBarItem_WelvevikSMSWebSite.Name = "navBarItem_WelvevikSMSWebSite";
            this.navBarItem_WelvevikSMSWebSite.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_WelvevikSMSWebSite_LinkClicked);
            ////
            //// navBarItem_Shenasnameh
            ////
            this.navBarItem_Shenasnameh.Caption = "شناسنامه نرم افزار";
            // This caption is exactly the same string as dockPanel1.Text set below, so the menu
            // entry and the dock panel title read alike. They are separate assignments, and
            // changing one does not change the other.
            this.navBarItem_Shenasnameh.Name = "navBarItem_Shenasnameh";
            this.navBarItem_Shenasnameh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_Shenasnameh_LinkClicked);
            // 
            // searchControl_SearchInRightMenu
            // 
            this.searchControl_SearchInRightMenu.Dock = System.Windows.Forms.DockStyle.Top;
            // Starts as an empty string rather than null, so the search box shows no text when the
            // form appears.
            this.searchControl_SearchInRightMenu.EditValue = "";
            // With Dock set to Top, layout places the control at the top of its parent and
            // overrides this Location.
            this.searchControl_SearchInRightMenu.Location = new System.Drawing.Point(0, 0);
            // Pointing MenuManager at the ribbon control makes the editor's context menus come
            // from that manager, so they match the ribbon's look.
            this.searchControl_SearchInRightMenu.MenuManager = this.HomePageForm_ribbonControl;
            this.searchControl_SearchInRightMenu.Name = "searchControl_SearchInRightMenu";
            this.searchControl_SearchInRightMenu.Parmida_ActivePlusMultiKeys = true;
            this.searchControl_SearchInRightMenu.ParmidaSearchArabicSupport = true;
            // Appends a clear button and then a search button to the editor's button list, in that
            // order.
            this.searchControl_SearchInRightMenu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            // Dock Top stretches the control to its parent's width, so only the 20 px height of
            // this size takes effect.
            this.searchControl_SearchInRightMenu.Size = new System.Drawing.Size(309, 20);
            this.searchControl_SearchInRightMenu.TabIndex = 20;
            // The handler is subscribed after EditValue has been set to an empty string, so that
            // first assignment does not run it; each later change of the search text does.
            this.searchControl_SearchInRightMenu.EditValueChanged += new System.EventHandler(this.searchControl_SearchInRightMenu_EditValueChanged);
            // 
            // dockPanel1
            // 
            this.dockPanel1.AllowDrop = true;
            // Both Appearance.Font (enabled by UseFont on the next line) and the control's own
            // Font are set. Child controls that assign no font of their own inherit the control
            // Font through normal Windows Forms font inheritance.
            this.dockPanel1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dockPanel1.Appearance.Options.UseFont = true;
            // The container is the panel's content host, and the controls set up below use its
            // coordinates.
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            // Docked to the form's left edge, so the panel's height follows the area it docks
            // into, and the Location below is replaced by docking.
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // The GUID identifies this panel when a saved docking layout is restored; changing it
            // would stop a stored layout from matching this panel.
            this.dockPanel1.ID = new System.Guid("0dac054f-8cfc-4d78-baab-e9e1eb7a8d23");
            this.dockPanel1.Location = new Point(0, 143);
            this.dockPanel1.Margin = new Padding(3, 2, 3, 2);
            this.dockPanel1.Name = "dockPanel1";
            // The header shows no close button, so the panel cannot be closed from there.
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new Size(242, 200);
            // Size and OriginalSize share the width of 242; the height of 528 is the stretched
            // height the panel has while docked to the left.
            this.dockPanel1.Size = new Size(242, 528);
            this.dockPanel1.TabsScroll = true;
            this.dockPanel1.Text = "شناسنامه نرم افزار";
            //
            // dockPanel1_Container
            //
            this.dockPanel1_Container.Controls.Add(this.panelControl_ScanMe);
            this.dockPanel1_Container.Controls.Add(this.labelControl_Instagram);
            this.dockPanel1_Container.Controls.Add(this.pictureEdit_Instagram);
            this.dockPanel1_Container.Controls.Add(this.panelControl3);
            this.dockPanel1_Container.Controls.Add(this.panelControl2);
            // The container at (5,23) with size 233×501, inside the 242×528 panel, leaves 242 − 5
            // − 233 = 4 px on the right and 528 − 23 − 501 = 4 px at the bottom.
            this.dockPanel1_Container.Location = new System.Drawing.Point(5, 23);
            this.dockPanel1_Container.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(233, 501);
            this.dockPanel1_Container.TabIndex = 0;
            // The panel can grow to fit its content. The label inside fills it, so the 150×18
            // label at (2,2) inside the 154×22 panel leaves a 2 px border on each side.
            this.panelControl_ScanMe.AutoSize = true;
            this.panelControl_ScanMe.Controls.Add(this.labelControl_ScanMe);
            // The controls form a vertical stack at x 34: this panel spans y 108–130,
            // pictureEdit_Instagram 132–221, and labelControl_Instagram 225–272. Moving one of
            // them means moving the others to keep the 2–4 px gaps.
            this.panelControl_ScanMe.Location = new System.Drawing.Point(34, 108);
            this.panelControl_ScanMe.Name = "panelControl_ScanMe";
            this.panelControl_ScanMe.Size = new System.Drawing.Size(154, 22);
            this.panelControl_ScanMe.TabIndex = 45;
            //
            // labelControl_ScanMe
            //
            this.labelControl_ScanMe.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ScanMe.Appearance.Options.UseFont = true;
            this.labelControl_ScanMe.Appearance.Options.UseTextOptions = true;
            // Text is centered both ways within the fill area. With AutoSizeMode set to None, the
            // label keeps the panel's size instead of shrinking to fit its text.
            this.labelControl_ScanMe.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_ScanMe.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl_ScanMe.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl_ScanMe.Dock = DockStyle.Fill;
            // The image is pinned to the middle of the right edge while the text stays centered,
            // so the two share the label without the image shifting the text.
            this.labelControl_ScanMe.ImageOptions.Alignment = ContentAlignment.MiddleRight;
            // If the resource key is missing, GetObject returns null and the label shows its text
            // with no image.
            this.labelControl_ScanMe.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl_ScanMe.ImageOptions.Image")));
            this.labelControl_ScanMe.Location = new System.Drawing.Point(2, 2);
            this.labelControl_ScanMe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ScanMe.Name = "labelControl_ScanMe";
            this.labelControl_ScanMe.Size = new System.Drawing.Size(150, 18);
            this.labelControl_ScanMe.TabIndex = 19;
            this.labelControl_ScanMe.Text = "Scan Me";
            //
            // labelControl_Instagram
            //
            this.labelControl_Instagram.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Instagram.Appearance.Options.UseFont = true;
            this.labelControl_Instagram.Appearance.Options.UseTextOptions = true;
            this.labelControl_Instagram.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // Word wrap, AutoSizeMode None and a fixed 159×47 box together mean the text breaks
            // over lines inside the box and the box does not grow, so text needing more than 47 px
            // of height is cut off at the bottom.
            this.labelControl_Instagram.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl_Instagram.AutoSizeMode = LabelAutoSizeMode.None;
            // Starts at y 225, 4 px below the picture's bottom edge at 132 + 89 = 221.
            this.labelControl_Instagram.Location = new System.Drawing.Point(34, 225);
            this.labelControl_Instagram.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Instagram.Name = "labelControl_Instagram";
            this.labelControl_Instagram.Size = new System.Drawing.Size(159, 47);
            this.labelControl_Instagram.TabIndex = 19;
            this.labelControl_Instagram.Text = " کاربر گرامی : جهت کسب آشنایی بیشتر با نرم افزار سپهر پلاس ، می توانید ما را فالو کنید .";
            //
            // pictureEdit_Instagram
            //
            this.pictureEdit_Instagram.Cursor = System.Windows.Forms.Cursors.Default;
            // The value is loaded from the form's resources as a plain object, and PictureEdit
            // displays it as its image. If the key is missing, the value is null and the box shows
            // empty.
            this.pictureEdit_Instagram.EditValue = ((object)(resources.GetObject("pictureEdit_Instagram.EditValue")));
            this.pictureEdit_Instagram.Location = new System.Drawing.Point(34, 132);
            this.pictureEdit_Instagram.Margin = new Padding(3, 2, 3, 2);
            // Unlike the search box and the serial box, this editor uses barManager1 as its menu
            // manager rather than the ribbon control.
            this.pictureEdit_Instagram.MenuManager = this.barManager1;
            this.pictureEdit_Instagram.Name = "pictureEdit_Instagram";
            this.pictureEdit_Instagram.Parmida_ActivePlusMultiKeys = false;
            this.pictureEdit_Instagram.Properties.Caption.Alignment = System.Drawing.ContentAlignment.TopCenter;
            // ReadOnly together with ShowMenu = false stops users from replacing, cutting or
            // copying the image through the editor's built-in context menu.
            this.pictureEdit_Instagram.Properties.ReadOnly = true;
            this.pictureEdit_Instagram.Properties.ShowMenu = false;
            // Squeeze shrinks an image larger than the 154×89 box to fit while keeping its
            // proportions, and shows a smaller image at its own size.
            this.pictureEdit_Instagram.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit_Instagram.Size = new Size(154, 89);
            this.pictureEdit_Instagram.TabIndex = 44;
            //
            // panelControl3
            //
            this.panelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelControl3.Appearance.Options.UseFont = true;
            this.panelControl3.Controls.Add(this.textEdit_SerialNo);
            this.panelControl3.Controls.Add(this.labelControl_SerialNo);
            // Docked to the bottom, so the panel sits at 501 − 42 = 459, which matches its
            // Location y, and it stays at the container's bottom when the container is resized.
            this.panelControl3.Dock = DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 459);
            this.panelControl3.Margin = new Padding(3, 2, 3, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new Size(233, 42);
            this.panelControl3.TabIndex = 12;
            //
            // textEdit_SerialNo
            //
            this.textEdit_SerialNo.EditValue = "123456";
            // At (4,6) with a height of 32 inside the 42 px panel, the box ends at 38 and leaves 4
            // px below; its width of 91 uses less than half of the 233 px panel.
            this.textEdit_SerialNo.Location = new System.Drawing.Point(4, 6);
            this.textEdit_SerialNo.Margin = new Padding(3, 2, 3, 2);
            // Uses the ribbon control as its menu manager, like the search box.
            this.textEdit_SerialNo.MenuManager = this.HomePageForm_ribbonControl;
            this.textEdit_SerialNo.Name = "textEdit_SerialNo";
            this.textEdit_SerialNo.Parmida_ActivePlusMultiKeys = false;
            // With AllowFocused false and ReadOnly true, the user can neither focus nor edit the
            // box, so its text changes only when code assigns EditValue.
            this.textEdit_SerialNo.Properties.AllowFocused = false;
            // 15.75 pt is almost twice the 8.25 pt used for the other controls in this method; the
            // 32 px height set below fits this larger font.
            this.textEdit_SerialNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SerialNo.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SerialNo.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_SerialNo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_SerialNo.Properties.ReadOnly = true;
            // RightToLeft.No overrides any right-to-left setting inherited from the parent, so the
            // value is laid out left to right.
            this.textEdit_SerialNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SerialNo.Size = new Size(91, 32);
            // Tab indexes are compared only among controls that share a parent, so sharing the
            // value 12 with panelControl3 does not affect tab order.
            this.textEdit_SerialNo.TabIndex = 12;
            //
            // labelControl_SerialNo
            //
            this.labelControl_SerialNo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
        #endregion
    }
}
