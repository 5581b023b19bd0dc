/*
 * Adds the second half of the user-permission tree and lays out two settings tab pages on the user
 * form. The first part appends about 160 rows to treeList_User. Each row has a title, a
 * description, the id of its parent node and a tag string. Every parent number refers to a node
 * appended earlier, counted in append order, so the rows must stay in exactly this sequence. After
 * the last row, EndUnboundLoad closes the load, and the tree and its two columns get their view
 * options. The rest places the automatic-finance check boxes and the first miscellaneous page,
 * with its cash-box lookup and price-inquiry group.
 */
using System;

namespace Welvevik.WinUI.Forms
{
    public partial class UserForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Runs straight-line designer-style setup with no branches, so every field it touches must
        /// already be constructed, or the first dereference throws NullReferenceException. The
        /// steps have a fixed order: all AppendNode calls, then EndUnboundLoad, then the tree and
        /// column options, then the tab pages. Appending after EndUnboundLoad would fall outside
        /// the unbound batch this method closes.
        /// </summary>
        private void InitializePermissionTreeAndTreasury()
        {

        // The resource manager is keyed to the UserForm type and used only for the three column
        // images below. Each GetObject key must match a resource name exactly, because
        // ResourceManager.GetObject returns null for an unknown name and the image is then left
        // empty.
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserForm));
            this.treeList_User.AppendNode(new object[] {
            "ثبت پیش فاکتور",
            "دسترسی به ثبت پیش فاکتور"}, 189, "PInvoice");
            this.treeList_User.AppendNode(new object[] {
                 "عملیات تسویه حساب",
                 "دسترسی به منوی عملیات تسویه حساب"}, 188, "ABTasviyeh");
            this.treeList_User.AppendNode(new object[] {
                 "تسویه حساب کالای امانی پرداختی",
                 "دسترسی به تسویه حساب کالای امانی پرداختی"}, 193, "ATasviyeh");
            this.treeList_User.AppendNode(new object[] {
                 "تسویه حساب کالای امانی دریافتی",
                 "دسترسی به تسویه حساب کالای امانی دریافتی"}, 193, "BTasviyeh");
            this.treeList_User.AppendNode(new object[] {
                 "عملیات برگشت از عودت",
                 "دسترسی به منوی عملیات برگشت از عودت"}, 188, "UndoOdat");
            this.treeList_User.AppendNode(new object[] {
                    "برگشت از عودت کالاهای امانی پرداختی و دریافتی",
                    "دسترسی به برگشت از عودت کالاهای امانی پرداختی و دریافتی" }, 196, "ABUndoOdat");
            //feroshFori
            this.treeList_User.AppendNode(new object[] {
            "فروش فوری",
            "دسترسی به لیست فروش فوری"}, 124, "ForiInvoice");
            // Many rows share generic captions such as "جدید", "اصلاح" and "حذف". Only the parent
            // id and the tag set them apart, so the tag is what distinguishes, for example, a new
            // quick sale from a new order.
            this.treeList_User.AppendNode(new object[] {
                    "جدید",
                    "دسترسی به ثبت فروش فوری" }, 198, "NewForiInvoice");
            this.treeList_User.AppendNode(new object[] {
                    "اصلاح",
                    "دسترسی به اصلاح فروش فوری" }, 198, "EditForiInvoice");
            this.treeList_User.AppendNode(new object[] {
                    "حذف",
                    "دسترسی به حذف فروش فوری" }, 198, "DeleteForiInvoice");
            this.treeList_User.AppendNode(new object[] {
                    "تنظیمات چاپ فروش فوری",
                    "دسترسی به تنظیمات چاپ فروش فوری" }, 198, "PrintSettingForiInvoice");
            // This "other" submenu becomes id 203. That number is the parent of the three rows
            // that follow, so the submenu must stay the fifth child appended under 198.
            this.treeList_User.AppendNode(new object[] {
                    "سایر",
                    "دسترسی به منوی سایر فروش فوری" }, 198, "SayerForiInvoice");
            // Parent 203 places these three rows one level below the quick-sale "other" menu, two
            // levels below the quick-sale group.
            this.treeList_User.AppendNode(new object[] {
                    "حذف فاکتورهای موقت",
                    "دسترسی به حذف فاکتورهای موقت" }, 203, "DelMovaghatForiInvoice");
            this.treeList_User.AppendNode(new object[] {
                    "ذخیره فاکتور توسط فروشنده" ,
                    "دسترسی به ذخیره فاکتور توسط فروشنده"}, 203, "SaveForiInvoiceFromUser");
            this.treeList_User.AppendNode(new object[] {
                    "تایید صندوق توسط مدیر",
                    "دسترسی به تایید صندوق توسط مدیر" }, 203, "TaeedForiInvoiceFromModir");
            // The archive row goes back to parent 198 after the grandchildren. Parents are
            // resolved by id, not by the previous row, so it becomes a sibling of the "other" menu
            // with id 207.
            this.treeList_User.AppendNode(new object[] {
                     "بایگانی فروش فوری",
                     "دسترسی به لیست بایگانی فروش فوری"}, 198, "ForiArshiveS");
            //---ProductOrder
            this.treeList_User.AppendNode(new object[] {
            "سفارشات",
            "دسترسی به منوی سفارشات"}, 124, "ProductOrder");
            this.treeList_User.AppendNode(new object[] {
                    "جدید",
                    "دسترسی به منوی جدید"}, 208, "NewProductOrder");
            this.treeList_User.AppendNode(new object[] {
                    "سفارش خرید مشتری",
                    "دسترسی به سفارش خرید مشتری"}, 209, "CustomerProductOrder");
            this.treeList_User.AppendNode(new object[] {
                    "سفارش خرید خودمان",
                    "دسترسی به سفارش خرید خودمان"}, 209, "OwnProductOrder");
            // Edit, delete and preview become ids 212 to 214, all direct children of the order
            // group at 208.
            this.treeList_User.AppendNode(new object[] {
                    "اصلاح",
                    "دسترسی به اصلاح سفارش"}, 208, "EditProductOrder");
            this.treeList_User.AppendNode(new object[] {
                    "حذف",
                    "دسترسی به حذف سفارش"}, 208, "DeleteProductOrder");
            this.treeList_User.AppendNode(new object[] {
                    "پیش نمایش",
                    "دسترسی به پیش نمایش سفارش"}, 208, "PrintProductOrder");
            //-----mnuLiTolid
            this.treeList_User.AppendNode(new object[] {
            "فاکتور تولید یا تجزیه",
            "دسترسی به منوی تولید"}, 124, "Tolid1");
            this.treeList_User.AppendNode(new object[] {
                    "جدید",
                    "دسترسی به منوی جدید تولید"}, 215, "NewTolid");
            this.treeList_User.AppendNode(new object[] {
                    "تولید بدون فرمول",
                    "دسترسی به ثبت تولید بدون فرمول"}, 216, "NewTolid1");
            this.treeList_User.AppendNode(new object[] {
                    "تولید طبق فرمول",
                    "دسترسی به ثبت تولید طبق فرمول"}, 216, "NewTolidFromFormula");
            this.treeList_User.AppendNode(new object[] {
                    "اصلاح",
                    "دسترسی به اصلاح تولید"}, 215, "EditTolid");
            this.treeList_User.AppendNode(new object[] {
                    "حذف",
                    "دسترسی به حذف تولید"}, 215, "DeleteTolid");
            this.treeList_User.AppendNode(new object[] {
                    "پیش نمایش",
                    "دسترسی به پیش نمایش تولید"}, 215, "PrintTolid");
            //-----mnuLiFMahsul
            this.treeList_User.AppendNode(new object[] {
            "فرمول تولید",
            "دسترسی به لیست فرمول تولید"}, 124, "TolidFormula");
            this.treeList_User.AppendNode(new object[] {
                    "جدید",
                    "دسترسی به ثبت فرمول"}, 222, "NewTolidFormula");
            this.treeList_User.AppendNode(new object[] {
                    "اصلاح",
                    "دسترسی به اصلاح فرمول"}, 222, "EditTolidFormula");
            this.treeList_User.AppendNode(new object[] {
                    "حذف",
                    "دسترسی به حذف فرمول"}, 222, "DeleteTolidFormula");
            this.treeList_User.AppendNode(new object[] {
                    "پیش نمایش",
                    "دسترسی به پیش نمایش فرمول"}, 222, "PrintTolidFormula");
            //-------mnuLiRinvoice
            this.treeList_User.AppendNode(new object[] {
            "فاکتور رستوران",
            "دسترسی به لیست فاکتور رستوران"}, 124, "RestoranInvoice");
            this.treeList_User.AppendNode(new object[] {
                    "جدید",
                    "دسترسی به ثبت فاکتور رستوران"}, 227, "NewRInvoice");
            this.treeList_User.AppendNode(new object[] {
                    "توضیحات سطری فاکتور",
                    "دسترسی به توضیحات سطری فاکتور رستوران"}, 227, "RestInvoiceComment");
            //---------productserial
            this.treeList_User.AppendNode(new object[] {
            "سریال کالا", null}, 124, "ProductSerial");
            this.treeList_User.AppendNode(new object[] {
                    "جدید", null}, 230, "ProductSerialNew");
            this.treeList_User.AppendNode(new object[] {
                    "اصلاح", null}, 230, "ProductSerialEdit");
            this.treeList_User.AppendNode(new object[] {
                    "حذف", null}, 230, "ProductSerialDelete");
            this.treeList_User.AppendNode(new object[] {
                    "کاردکس سریال", null}, 230, "ProductSerialKardex");
            //-------mnuLiRestForiInvoice
            this.treeList_User.AppendNode(new object[] {
            "فروش فوری رستوران", null}, 124, "RestForiInvoice");
            this.treeList_User.AppendNode(new object[] {
                    "جدید", null}, 235, "NewRestForiInvoice");
            this.treeList_User.AppendNode(new object[] {
                    "اصلاح", null}, 235, "EditRestForiInvoice");
            this.treeList_User.AppendNode(new object[] {
                    "حذف", null}, 235, "DeleteRestForiInvoice");
            this.treeList_User.AppendNode(new object[] {
                    "تنظیمات چاپ", null}, 235, "PrintSettingRestForiInvoice");
            this.treeList_User.AppendNode(new object[] {
                    "تنظیم فاکتور مشتری", null}, 239, "CustomerPrintSettingRestForiInvoice");
            this.treeList_User.AppendNode(new object[] {
                    "تنظیم پرینت آشپزخانه", null}, 239, "KitchenPrintSettingRestForiInvoice");
            this.treeList_User.AppendNode(new object[] {
                    "سایر", null}, 235, "SayerRestForiInvoice");
            this.treeList_User.AppendNode(new object[] {
                    "حذف فاکتورهای موقت", null}, 242, "DelMovaghatRestForiInvoice");
            this.treeList_User.AppendNode(new object[] {
                    "ذخیره فاکتور توسط کاربر", null}, 242, "SaveRestForiInvoiceFromUser");
            this.treeList_User.AppendNode(new object[] {
                    "تایید صندوق", null}, 242, "TaeedRestForiInvoiceFromModir");
            this.treeList_User.AppendNode(new object[] {
                    "تسویه فاکتورهای بیرون بر پیک", null}, 242, "TasviehPeik");
            this.treeList_User.AppendNode(new object[] {
                     "بایگانی فروش فوری",
                     "دسترسی به لیست بایگانی فروش فوری"}, 235, "ForiArshiveD");

            // The goods-in transfer group takes id 248. New, edit, delete, print, change-time and
            // other become 249 to 254, and the attachment row hangs under "other" at 254.
            this.treeList_User.AppendNode(new object[] {
                "حواله ورود به انبار امانی اقلام فاکتور فروش","دسترسی به حواله ورود به انبار امانی اقلام فاکتور فروش"}, 124, "InvoiceItemHavalehIn");
            this.treeList_User.AppendNode(new object[] {
                    "جدید","دسترسی به ثبت حواله ورود به انبار امانی اقلام فاکتور فروش"}, 248, "NewInvoiceItemHavalehIn");
            this.treeList_User.AppendNode(new object[] {
                    "اصلاح","دسترسی به اصلاح حواله ورود به انبار امانی اقلام فاکتور فروش"}, 248, "EditInvoiceItemHavalehIn");
            this.treeList_User.AppendNode(new object[] {
                    "حذف","دسترسی به حذف حواله ورود به انبار امانی اقلام فاکتور فروش"}, 248, "DeleteInvoiceItemHavalehIn");
            this.treeList_User.AppendNode(new object[] {
                    "چاپ","دسترسی به چاپ حواله ورود به انبار امانی اقلام فاکتور فروش"}, 248, "PrintInvoiceItemHavalehIn");
            this.treeList_User.AppendNode(new object[] {
                    "تغییر زمان حواله","دسترسی به تغییر زمان حواله ورود به انبار امانی اقلام فاکتور فروش"}, 248, "ChangeInvoiceItemHavalehInTime");
            // As the sixth child of 248 this row is id 254, the number the attachment row below
            // names as its parent.
            this.treeList_User.AppendNode(new object[] {
                    "سایر","دسترسی به منوی سایر حواله ورود به انبار امانی اقلام فاکتور فروش"}, 248, "SayerInvoiceItemHavalehIn");
            this.treeList_User.AppendNode(new object[] {
                    "پیوست","دسترسی به پیوست حواله ورود به انبار امانی اقلام فاکتور فروش"}, 254, "AttachmentInvoiceItemHavalehIn");

            // The goods-out transfer group mirrors the goods-in group with every id 8 higher: the
            // group is 256, "other" is 262 and the attachment is 263.
            this.treeList_User.AppendNode(new object[] {
                "حواله خروج اقلام فاکتور فروش از انبار امانی","دسترسی به حواله خروج اقلام فاکتور فروش از انبار امانی"}, 124, "InvoiceItemHavalehOut");
            this.treeList_User.AppendNode(new object[] {
                    "جدید","دسترسی به ثبت حواله خروج اقلام فاکتور فروش از انبار امانی"}, 256, "NewInvoiceItemHavalehOut");
            this.treeList_User.AppendNode(new object[] {
                    "اصلاح","دسترسی به اصلاح حواله خروج اقلام فاکتور فروش از انبار امانی"}, 256, "EditInvoiceItemHavalehOut");
            this.treeList_User.AppendNode(new object[] {
                    "حذف","دسترسی به حذف حواله خروج اقلام فاکتور فروش از انبار امانی"}, 256, "DeleteInvoiceItemHavalehOut");
            this.treeList_User.AppendNode(new object[] {
                    "چاپ","دسترسی به چاپ حواله خروج اقلام فاکتور فروش از انبار امانی"}, 256, "PrintInvoiceItemHavalehOut");
            this.treeList_User.AppendNode(new object[] {
                    "تغییر زمان حواله","دسترسی به تغییر زمان حواله خروج اقلام فاکتور فروش از انبار امانی"}, 256, "ChangeInvoiceItemHavalehOutTime");
            this.treeList_User.AppendNode(new object[] {
                    "سایر","دسترسی به منوی سایر حواله خروج اقلام فاکتور فروش از انبار امانی"}, 256, "SayerInvoiceItemHavalehOut");
            // Parent 262 is the goods-out "other" row. Getting the mirrored offset wrong here
            // would attach the row to the goods-in subtree or to a sibling.
            this.treeList_User.AppendNode(new object[] {
                    "پیوست","دسترسی به پیوست حواله خروج اقلام فاکتور فروش از انبار امانی"}, 262, "AttachmentInvoiceItemHavalehOut");

            // The combined in/out transfer list is id 264, with a single print child at 265.
            this.treeList_User.AppendNode(new object[] {
                "حواله ورود و خروج انبار امانی اقلام فاکتور فروش","دسترسی به حواله ورود و خروج انبار امانی اقلام فاکتور فروش"}, 124, "InvoiceItemHavalehAmaniListi");
            this.treeList_User.AppendNode(new object[] {
                    "چاپ","دسترسی به چاپ حواله ورود و خروج انبار امانی اقلام فاکتور فروش"}, 264, "PrintInvoiceItemHavalehAmaniListi");

            this.treeList_User.AppendNode(new object[] {
            "عملیات مالی",
            "دسترسی به منوی عملیات مالی"}, -1, "Mali");
            // The chart-of-accounts group becomes 267. Its "new" submenu at 268 holds the ledger,
            // subsidiary and detail account rows, 269 to 271.
            this.treeList_User.AppendNode(new object[] {
                "سرفصلهای حسابداری",
                "دسترسی به لیست سرفصلهای حسابداری"}, 266, "SarfaslHesabdari");
            this.treeList_User.AppendNode(new object[] {
                    "جدید",
                    "دسترسی به منوی جدید سرفصلهای حسابداری"}, 267, "NewSarfaslHesabdari");
            this.treeList_User.AppendNode(new object[] {
                    "حساب کل",
                    "دسترسی به ثبت حساب کل"}, 268, "NewColSarfaslHesabdari");
            this.treeList_User.AppendNode(new object[] {
                    "حساب معین",
                    "دسترسی به ثبت حساب معین"}, 268, "NewMoienSarfaslHesabdari");
            this.treeList_User.AppendNode(new object[] {
                    "حساب تفضیلی",
                    "دسترسی به ثبت حساب تفضیلی"}, 268, "NewTafziliSarfaslHesabdari");
            // Edit, delete and preview return to 267 after the three account-type grandchildren,
            // taking ids 272 to 274.
            this.treeList_User.AppendNode(new object[] {
                    "اصلاح",
                    "دسترسی به اصلاح سرفصل حسابداری"}, 267, "EditSarfaslHesabdari");
            this.treeList_User.AppendNode(new object[] {
                    "حذف",
                    "دسترسی به حذف سرفصل حسابداری"}, 267, "DeleteSarfaslHesabdari");
            this.treeList_User.AppendNode(new object[] {
                    "پیش نمایش",
                    "دسترسی به پیش نمایش"}, 267, "PrintSarfaslHesabdari");
            //-------aghsat------------
            this.treeList_User.AppendNode(new object[] {
                "اقساط",
                "دسترسی به اقساط"}, 266, "Aghsat");
            this.treeList_User.AppendNode(new object[] {
                    "جدید",
                    "دسترسی به ثبت قسط"}, 275, "NewAghsat");
            this.treeList_User.AppendNode(new object[] {
                    "حذف",
                    "دسترسی به حذف قسط"}, 275, "DeleteAghsat");
            // As the third child of 275 this preview row is id 278, the parent of the detail,
            // summary and booklet print rows.
            this.treeList_User.AppendNode(new object[] {
                    "پیش نمایش طراحی شده",
                    "دسترسی به منوی پیش نمایش طراحی شده"}, 275, "PrintAghsat");
            this.treeList_User.AppendNode(new object[] {
                    "نمایش بصورت جزئی",
                    "دسترسی به نمایش بصورت جزئی"}, 278, "PrintAghsatJozee");
            this.treeList_User.AppendNode(new object[] {
                    "نمایش بصورت کلی",
                    "دسترسی به نمایش بصورت کلی"}, 278, "PrintAghsatKolli");
            this.treeList_User.AppendNode(new object[] {
                    "چاپ دفترچه قسط",
                    "دسترسی به چاپ دفترچه قسط"}, 278, "PrintAghsatNoteBook");
            // After 279 to 281, this "other" row is id 282. Its four children control collecting,
            // cash receipt, deleting and undoing an instalment.
            this.treeList_User.AppendNode(new object[] {
                    "سایر",
                    "دسترسی به منوی سایر"}, 275, "SayerAghsat");
            this.treeList_User.AppendNode(new object[] {
                    "وصول قسط بدون ثبت در معین شخص",
                    "دسترسی به وصول قسط بدون ثبت در معین شخص"}, 282, "VosoolGhestNoSabt");
            this.treeList_User.AppendNode(new object[] {
                    "دریافت نقدی قسط",
                    "دسترسی به دریافت نقدی قسط"}, 282, "VosoolGhestWithSabt");
            this.treeList_User.AppendNode(new object[] {
                    "حذف قسط",
                    "دسترسی به حذف قسط"}, 282, "DeleteGhest");
            this.treeList_User.AppendNode(new object[] {
                    "برگشت از وصول",
                    "دسترسی به برگشت از وصول"}, 282, "UndoVosoolGhest");
            //-----------mnuLiAsnad
            this.treeList_User.AppendNode(new object[] {
            "اسناد مالی",
            "دسترسی به لیست اسناد مالی"}, 266, "Asnad");
            this.treeList_User.AppendNode(new object[] {
                    "جدید",
                    "دسترسی به منوی جدید"}, 287, "NewAsnad");
            this.treeList_User.AppendNode(new object[] {
                    "سند اتوماتیک",
                    "دسترسی به ثبت سند اتوماتیک"}, 288, "AutoSanad");
            this.treeList_User.AppendNode(new object[] {
                    "سند دستی",
                    "دسترسی به ثبت سند دستی"}, 288, "ManualSanad");
            this.treeList_User.AppendNode(new object[] {
                    "اصلاح",
                    "دسترسی به اصلاح سند"}, 287, "EditAsnad");
            this.treeList_User.AppendNode(new object[] {
                    "حذف",
                    "دسترسی به حذف سند"}, 287, "DeleteAsnad");
            this.treeList_User.AppendNode(new object[] {
                    "پیش نمایش",
                    "دسترسی به پیش نمایش"}, 287, "PrintAsnad");
            // The vouchers "other" menu is id 294. It holds the three rows for the opening-voucher
            // date and for converting between temporary and permanent vouchers.
            this.treeList_User.AppendNode(new object[] {
                    "سایر",
                    "دسترسی به منوی سایر اسناد مالی"}, 287, "SayerAsnad");
            this.treeList_User.AppendNode(new object[] {
                    "اصلاح تاریخ سند افتتاحیه",
                    "دسترسی به اصلاح تاریخ سند افتتاحیه"}, 294, "EditDateFirstSanad");
            this.treeList_User.AppendNode(new object[] {
                    "تبدیل اسناد موقت به دائم",
                    "دسترسی به تبدیل اسناد موقت به دائم"}, 294, "ConvertMovaghatBeDaem");
            this.treeList_User.AppendNode(new object[] {
                    "تبدیل اسناد دائم به موقت",
                    "دسترسی به تبدیل اسناد دائم به موقت"}, 294, "ConvertDaemBeMovaghat");
            // The automatic finance row (298) and the voucher-issue row (299) sit directly under
            // the finance root and have no children.
            this.treeList_User.AppendNode(new object[] {
                    "امور مالی اتوماتیک",
                    "دسترسی به امور مالی اتوماتیک"}, 266, "OmorMali");
            this.treeList_User.AppendNode(new object[] {
                    "صدور سند حسابداری",
                    "دسترسی به صدور سند حسابداری"}, 266, "SodorSanad");
            // The cheques menu takes id 300, with the bulk collection row at 301 and the
            // consigned-cheques row at 302.
            this.treeList_User.AppendNode(new object[] {
                    "چکها",
                    "دسترسی به منوی چکها"}, 266, "Checkes");
            this.treeList_User.AppendNode(new object[] {
                    "اعلام وصول کلیه چکها",
                    "دسترسی به اعلام وصول کلیه چکها"}, 300, "VosoolCheckes");
            // Id 302 is the parent of new, edit, delete and preview. The "new" row at 303 in turn
            // holds the received and paid consigned-cheque rows at 304 and 305.
            this.treeList_User.AppendNode(new object[] {
                    "چکهای امانی",
                    "دسترسی به چکهای امانی"}, 300, "AmaniCheck");
            this.treeList_User.AppendNode(new object[] {
                    "جدید",
                    "دسترسی به ثبت چکهای امانی"}, 302, "NewAmaniCheck");
            this.treeList_User.AppendNode(new object[] {
                    "چکهای امانی دریافتی ",
                    "دسترسی به ثبت چکهای امانی دریافتی "}, 303, "AmaniCheckIn");
            this.treeList_User.AppendNode(new object[] {
                    "چکهای امانی پرداختی",
                    "دسترسی به ثبت چکهای امانی پرداختی"}, 303, "AmaniCheckOut");
            this.treeList_User.AppendNode(new object[] {
                    "اصلاح",
                    "دسترسی به اصلاح چکهای امانی"}, 302, "EditAmaniCheck");
            this.treeList_User.AppendNode(new object[] {
                    "حذف",
                    "دسترسی به حذف چکهای امانی"}, 302, "DeleteAmaniCheck");
            this.treeList_User.AppendNode(new object[] {
                    "پیش نمایش",
                    "دسترسی به پیش نمایش چکهای امانی"}, 302, "PrintAmaniCheck");
            // The VAT and voucher-transfer rows take 309 and 310 under the finance root, closing
            // the 266 subtree.
            this.treeList_User.AppendNode(new object[] {
                    "محاسبه و تسویه مالیات بر ارزش افزوده",
                    "دسترسی به محاسبه و تسویه مالیات بر ارزش افزوده"}, 266, "CalcMaliatBarAvarezAfzoodeh");
            this.treeList_User.AppendNode(new object[] {
                    "انتقال اسناد",
                    "دسترسی به انتقال اسناد"}, 266, "TransferAsnad");
            //------------mnuLiModirSetting
            this.treeList_User.AppendNode(new object[] {
            "تنظیمات مدیریتی",
            "دسترسی به منوی تنظیمات مدیریتی"}, -1, "ModirSetting");
            this.treeList_User.AppendNode(new object[] {
                    "تنظیمات نرم افزار",
                    "دسترسی به تنظیمات نرم افزار"}, 311, "SoftwareSetting");
            //------------mnuInvoiceSetting
            this.treeList_User.AppendNode(new object[] {
                    "تنظیمات چاپ فاکتور",
                    "دسترسی به تنظیمات چاپ فاکتور"}, 311, "InvoicePrintSetting");
            //------------mnuLiReports
            this.treeList_User.AppendNode(new object[] {
            "گزارشات",
            "دسترسی به منوی گزارشات"}, -1, "Reports");
            this.treeList_User.AppendNode(new object[] {
                "گزارشات عمومی",
                "دسترسی به گزارشات عمومی"}, 314, "CommonReports");
            this.treeList_User.AppendNode(new object[] {
                    "گزارشات آماری",
                    "دسترسی به گزارشات آماری"}, 314, "AmariReports");
            this.treeList_User.AppendNode(new object[] {
                    "مرور حسابها",
                    "دسترسی به مرور حسابها"}, 314, "MororeHesabha");
            // The chart submenu is 318, with monthly, daily and hourly chart rows at 319 to 321.
            this.treeList_User.AppendNode(new object[] {
                    "گزارشات نموداری",
                    "دسترسی به منوی گزارشات نموداری"}, 314, "ChartReports");
            this.treeList_User.AppendNode(new object[] {
                    "خرید و فروش ماهانه",
                    "دسترسی به خرید و فروش ماهانه"}, 318, "MahanehChartReport");
            this.treeList_User.AppendNode(new object[] {
                    "فروش روزانه",
                    "دسترسی به فروش روزانه"}, 318, "DailyChartReport");
            this.treeList_User.AppendNode(new object[] {
                    "فروش در هر ساعت از روز",
                    "دسترسی به فروش در هر ساعت از روز"}, 318, "HourlyChartReport");
            // The accounting reports submenu is 322, with seven children at 323 to 329, from the
            // journal through to the balance sheet.
            this.treeList_User.AppendNode(new object[] {
                    "گزارشات حسابداری",
                    "دسترسی به منوی حسابداری"}, 314, "Hesabdari");
            this.treeList_User.AppendNode(new object[] {
                    "گزارش دفتر روزنامه",
                    "دسترسی به گزارش دفتر روزنامه"}, 322, "Rooznameh");
            this.treeList_User.AppendNode(new object[] {
                    "گزارش دفاتر کل / معین / تفضیلی",
                    "دسترسی به گزارش دفاتر کل / معین / تفضیلی"}, 322, "ColMoienTafzili");
            this.treeList_User.AppendNode(new object[] {
                    "گزارش معین صندوق",
                    "دسترسی به گزارش معین صندوق"}, 322, "MoienSandogh");
            this.treeList_User.AppendNode(new object[] {
                    "خلاصه وضعیت دفتری",
                    "دسترسی به خلاصه وضعیت دفتری"}, 322, "KholaseVazeiyat");
            this.treeList_User.AppendNode(new object[] {
                    "میزان کل سود",
                    "دسترسی به میزان کل سود"}, 322, "MizaneKoleSood");
            this.treeList_User.AppendNode(new object[] {
                    "تراز آزمایشی",
                    "دسترسی به تراز آزمایشی"}, 322, "AzmayeshiTaraz");
            this.treeList_User.AppendNode(new object[] {
                    "ترازنامه",
                    "دسترسی به ترازنامه"}, 322, "TarazNameh");
            // The cheque report submenu is 330, with two children at 331 and 332.
            this.treeList_User.AppendNode(new object[] {
                    "گزارش چکها",
                    "دسترسی به منوی چکها"}, 314, "CheckReport");
            this.treeList_User.AppendNode(new object[] {
                    "چکهای دریافتی و خرج شده",
                    "دسترسی به چکهای دریافتی و خرج شده"}, 330, "CheckInAndKharji");
            this.treeList_User.AppendNode(new object[] {
                    "چکهای پرداختی",
                    "دسترسی به چکهای پرداختی"}, 330, "CheckOut");
            // The product report submenu is 333, with six children at 334 to 339, covering stock
            // value and the consigned kardex and balance reports.
            this.treeList_User.AppendNode(new object[] {
                    "گزارش کالا",
                    "دسترسی به منوی گزارش کالا"}, 314, "ProductReport");
            this.treeList_User.AppendNode(new object[] {
                    "مانده ریالی انبار در یک تاریخ",
                    "دسترسی به مانده ریالی انبار در یک تاریخ"}, 333, "MandehRialiAnbarByAve");
            this.treeList_User.AppendNode(new object[] {
                    "معین کالاها",
                    "دسترسی به معین کالاها"}, 333, "MoienProducts");
            this.treeList_User.AppendNode(new object[] {
                    "کاردکس امانیهای پرداختی",
                    "دسترسی به کاردکس امانیهای پرداختی"}, 333, "AmaniOutKardex");
            this.treeList_User.AppendNode(new object[] {
                    "کاردکس امانیهای دریافتی",
                    "دسترسی به کاردکس امانیهای دریافتی"}, 333, "AmaniInKardex");
            this.treeList_User.AppendNode(new object[] {
                    "مانده امانی پرداختی",
                    "دسترسی به مانده امانی پرداختی"}, 333, "MandehAmaniOut");
            this.treeList_User.AppendNode(new object[] {
                    "مانده امانی دریافتی",
                    "دسترسی به مانده امانی دریافتی"}, 333, "MandehAmaniIn");
            // These four user sales reports name 314 directly and take ids 340 to 343, so they sit
            // beside the submenus, not inside any of them.
            this.treeList_User.AppendNode(new object[] {
                    "گزارش فاکتور کاربران",
                    "دسترسی به گزارش فاکتور کاربران"}, 314, "UsersForosh");
            this.treeList_User.AppendNode(new object[] {
                    "گزارش خلاصه فروش و برگشت از کاربران",
                    "دسترسی به گزارش خلاصه فروش و برگشت از کاربران"}, 314, "KholaseFY");
            this.treeList_User.AppendNode(new object[] {
                    "گزارش گروه بندی شده فروش بر اساس گروه اصلی یا گروه فرعی",
                    "دسترسی به گزارش  گروه بندی شده فروش بر اساس گروه اصلی یا گروه فرعی"}, 314, "UserForoshGroupBySubGroupId");
            this.treeList_User.AppendNode(new object[] {
                    "گزارش گروه بندی شده فروش بر اساس گروه سنی کالا",
                    "دسترسی به گزارش  گروه بندی شده فروش بر اساس گروه سنی کالا"}, 314, "UserForooshGroupedByProductAgeGroupName");
            //--------mnuLiEditFirstDoreh
            this.treeList_User.AppendNode(new object[] {
            "اصلاحات اول دوره",
            "دسترسی به منوی اصلاحات اول دوره"}, -1, "EditFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
                    "افزودن چکهای پرداختی",
                    "دسترسی به افزودن چکهای پرداختی اول دوره"}, 344, "AddCheckOut");
            this.treeList_User.AppendNode(new object[] {
                    "افزودن چکهای دریافتی",
                    "دسترسی به افزودن چکهای دریافتی اول دوره"}, 344, "AddCheckIn");
            this.treeList_User.AppendNode(new object[] {
                    "اصلاح موجودی بانک و صندوق",
                    "دسترسی به اصلاح موجودی بانک و صندوق اول دوره"}, 344, "EditSandoghAndBank");
            //-------MnuLiHelp-----
            this.treeList_User.AppendNode(new object[] {
            "راهنمایی",
            "دسترسی به منوی راهنمایی"}, -1, "myHelp");
            this.treeList_User.AppendNode(new object[] {
                    "شناسنامه نرم افزار",
                    "دسترسی به شناسنامه نرم افزار"}, 348, "ShenasnamehSoftware");
            // Ends the unbound load after the final AppendNode. The tree structure is complete
            // only from here on.
            this.treeList_User.EndUnboundLoad();
            // Lets the tree build its service columns in this unbound setup.
            this.treeList_User.OptionsBehavior.PopulateServiceColumns = true;
            // Gives every node a plain check box. Checking a row is how a permission is marked,
            // separate from editing cell text, which the columns below forbid.
            this.treeList_User.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.treeList_User.OptionsView.ShowCaption = true;
            this.treeList_User.OptionsView.ShowPreview = true;
            this.treeList_User.OptionsView.ShowSummaryFooter = true;
            // The tree uses left-to-right layout even though the captions are Persian, and the
            // column text options below keep cell and header text fixed left-to-right as well.
            this.treeList_User.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // At 24 pixels per row, a 488-pixel-high tree fits at most 20 rows (488 / 24 = 20.3)
            // before the header and footer take their share.
            this.treeList_User.RowHeight = 24;
            this.treeList_User.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
            this.treeList_User.Size = new System.Drawing.Size(475, 488);
            this.treeList_User.TabIndex = 0;
            // Each nesting level indents by 14 pixels. A row such as the instalment-collection
            // row, three levels below the finance root (266 → 275 → 282 → row), starts 42 pixels
            // further in than the root.
            this.treeList_User.TreeLevelWidth = 14;
            this.treeList_User.ViewStyle = DevExpress.XtraTreeList.TreeListViewStyle.TreeView;
            // The handler is attached only after every node has been appended, so focus changes
            // during loading are not routed to it.
            this.treeList_User.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList_User_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.treeListColumn1.AppearanceCell.Options.UseFont = true;
            this.treeListColumn1.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.treeListColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.treeListColumn1.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn1.AppearanceHeader.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            // The caption is the visible header, while FieldName is the column's field key.
            // AppendNode fills columns by their position in the column collection, not by this
            // name.
            this.treeListColumn1.Caption = "عنوان";
            this.treeListColumn1.FieldName = "treeListColumn_Title";
            this.treeListColumn1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("treeListColumn1.ImageOptions.Image")));
            this.treeListColumn1.MinWidth = 19;
            this.treeListColumn1.Name = "treeListColumn1";
            // Cell editing is off, so titles and descriptions are fixed text, and sorting is off,
            // so rows stay in append order beneath each parent.
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            // The title column can neither be moved to nor listed in the customization form, so
            // users cannot hide it that way. The description column keeps those defaults.
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.OptionsColumn.AllowSort = false;
            this.treeListColumn1.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // The two column widths add up to 148 + 188 = 336 pixels inside the 475-pixel tree,
            // and MinWidth stops either column shrinking below 19.
            this.treeListColumn1.Width = 148;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.treeListColumn2.AppearanceCell.Options.UseFont = true;
            this.treeListColumn2.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.treeListColumn2.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("treeListColumn2.AppearanceHeader.Image")));
            this.treeListColumn2.AppearanceHeader.Options.UseImage = true;
            this.treeListColumn2.AppearanceHeader.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.treeListColumn2.Caption = "توضیحات";
            this.treeListColumn2.FieldName = "treeListColumn_Description";
            this.treeListColumn2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("treeListColumn2.ImageOptions.Image")));
            this.treeListColumn2.MinWidth = 19;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowEdit = false;
            this.treeListColumn2.OptionsColumn.AllowSort = false;
            // Only the description column is also marked read-only, on top of the AllowEdit false
            // both columns share.
            this.treeListColumn2.OptionsColumn.ReadOnly = true;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 188;

            // Twelve check boxes go on the automatic-finance page, added in descending TabIndex
            // order (69 down to 58). Keyboard focus therefore moves through them in the reverse of
            // this list.
            this.xtraTabPage_AutoMali.Controls.Add(this.checkEdit_BankToBank);
            this.xtraTabPage_AutoMali.Controls.Add(this.checkEdit_SandoghToBank);
            this.xtraTabPage_AutoMali.Controls.Add(this.checkEdit_BankToSandogh);
            this.xtraTabPage_AutoMali.Controls.Add(this.checkEdit_PayTo);
            this.xtraTabPage_AutoMali.Controls.Add(this.checkEdit_GetFrom);
            this.xtraTabPage_AutoMali.Controls.Add(this.checkEdit_Bardasht);
            this.xtraTabPage_AutoMali.Controls.Add(this.checkEdit_GetFromCustomer);
            this.xtraTabPage_AutoMali.Controls.Add(this.checkEdit_PayToCustomer);
            this.xtraTabPage_AutoMali.Controls.Add(this.checkEdit_HavaleCustomer);
            this.xtraTabPage_AutoMali.Controls.Add(this.checkEdit_Sarmayehgozari);
            this.xtraTabPage_AutoMali.Controls.Add(this.checkEdit_ErsalHavaleh);
            this.xtraTabPage_AutoMali.Controls.Add(this.checkEdit_KarmozdBank);
            // The page is 474 by 488 pixels, the same height as the tree, so the tab pages line up
            // with it.
            this.xtraTabPage_AutoMali.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage_AutoMali.Name = "xtraTabPage_AutoMali";
            this.xtraTabPage_AutoMali.Size = new System.Drawing.Size(474, 488);
            this.xtraTabPage_AutoMali.Text = "امور مالی اتوماتیک";
            // 
            // checkEdit_BankToBank
            // 
            this.checkEdit_BankToBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_BankToBank.Location = new System.Drawing.Point(355, 10);
            this.checkEdit_BankToBank.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_BankToBank.Name = "checkEdit_BankToBank";
            this.checkEdit_BankToBank.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_BankToBank.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_BankToBank.Properties.Appearance.Options.UseFont = true;
            // AutoWidth lets the box size itself to its caption. The designer sizes set here give
            // the starting right edges used for alignment.
            this.checkEdit_BankToBank.Properties.AutoWidth = true;
            this.checkEdit_BankToBank.Properties.Caption = "بانک به بانک";
            this.checkEdit_BankToBank.Size = new System.Drawing.Size(77, 19);
            // TabIndex 69 is the highest on this page, so this box comes last in the keyboard
            // order.
            this.checkEdit_BankToBank.TabIndex = 69;
            // 
            // checkEdit_SandoghToBank
            // 
            this.checkEdit_SandoghToBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 341 + 91 = 432, so this box lines up on the same right edge as bank-to-bank above
            // it.
            this.checkEdit_SandoghToBank.Location = new System.Drawing.Point(341, 30);
            this.checkEdit_SandoghToBank.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_SandoghToBank.Name = "checkEdit_SandoghToBank";
            this.checkEdit_SandoghToBank.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_SandoghToBank.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_SandoghToBank.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SandoghToBank.Properties.AutoWidth = true;
            this.checkEdit_SandoghToBank.Properties.Caption = "صندوق به بانک";
            this.checkEdit_SandoghToBank.Size = new System.Drawing.Size(91, 19);
            this.checkEdit_SandoghToBank.TabIndex = 68;
            // 
            // checkEdit_BankToSandogh
            // 
            this.checkEdit_BankToSandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // Also 341 + 91 = 432, completing the first three rows of the right column at y 10, 30
            // and 53.
            this.checkEdit_BankToSandogh.Location = new System.Drawing.Point(341, 53);
            this.checkEdit_BankToSandogh.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_BankToSandogh.Name = "checkEdit_BankToSandogh";
            this.checkEdit_BankToSandogh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_BankToSandogh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_BankToSandogh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_BankToSandogh.Properties.AutoWidth = true;
            this.checkEdit_BankToSandogh.Properties.Caption = "بانک به صندوق";
            this.checkEdit_BankToSandogh.Size = new System.Drawing.Size(91, 19);
            this.checkEdit_BankToSandogh.TabIndex = 67;
            // 
            // checkEdit_PayTo
            // 
            this.checkEdit_PayTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The left column ends at x 267: 185 + 82 = 267 for this pay-to box.
            this.checkEdit_PayTo.Location = new System.Drawing.Point(185, 10);
            this.checkEdit_PayTo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_PayTo.Name = "checkEdit_PayTo";
            this.checkEdit_PayTo.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_PayTo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_PayTo.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PayTo.Properties.AutoWidth = true;
            this.checkEdit_PayTo.Properties.Caption = "پرداخت به ...";
            this.checkEdit_PayTo.Size = new System.Drawing.Size(82, 19);
            this.checkEdit_PayTo.TabIndex = 66;
            // 
            // checkEdit_GetFrom
            // 
            this.checkEdit_GetFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 190 + 77 = 267, the same right edge as the pay-to box.
            this.checkEdit_GetFrom.Location = new System.Drawing.Point(190, 30);
            this.checkEdit_GetFrom.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_GetFrom.Name = "checkEdit_GetFrom";
            this.checkEdit_GetFrom.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GetFrom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_GetFrom.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GetFrom.Properties.AutoWidth = true;
            this.checkEdit_GetFrom.Properties.Caption = "دریافت از ...";
            this.checkEdit_GetFrom.Size = new System.Drawing.Size(77, 19);
            this.checkEdit_GetFrom.TabIndex = 65;
            // 
            // checkEdit_Bardasht
            // 
            this.checkEdit_Bardasht.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 208 + 59 = 267, the third row of the left column's first block.
            this.checkEdit_Bardasht.Location = new System.Drawing.Point(208, 53);
            this.checkEdit_Bardasht.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_Bardasht.Name = "checkEdit_Bardasht";
            this.checkEdit_Bardasht.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Bardasht.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_Bardasht.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Bardasht.Properties.AutoWidth = true;
            this.checkEdit_Bardasht.Properties.Caption = "برداشت";
            this.checkEdit_Bardasht.Size = new System.Drawing.Size(59, 19);
            this.checkEdit_Bardasht.TabIndex = 64;
            // 
            // checkEdit_GetFromCustomer
            // 
            this.checkEdit_GetFromCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The second block starts at y 99, a 46-pixel gap after the first block's last row at
            // y 53, and ends on the right at 311 + 121 = 432.
            this.checkEdit_GetFromCustomer.Location = new System.Drawing.Point(311, 99);
            this.checkEdit_GetFromCustomer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_GetFromCustomer.Name = "checkEdit_GetFromCustomer";
            this.checkEdit_GetFromCustomer.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GetFromCustomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_GetFromCustomer.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GetFromCustomer.Properties.AutoWidth = true;
            this.checkEdit_GetFromCustomer.Properties.Caption = "دریافت از طرف حساب";
            this.checkEdit_GetFromCustomer.Size = new System.Drawing.Size(121, 19);
            this.checkEdit_GetFromCustomer.TabIndex = 63;
            // 
            // checkEdit_PayToCustomer
            // 
            this.checkEdit_PayToCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 306 + 126 = 432, keeping the right column's second block aligned with its first.
            this.checkEdit_PayToCustomer.Location = new System.Drawing.Point(306, 118);
            this.checkEdit_PayToCustomer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_PayToCustomer.Name = "checkEdit_PayToCustomer";
            this.checkEdit_PayToCustomer.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_PayToCustomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_PayToCustomer.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PayToCustomer.Properties.AutoWidth = true;
            this.checkEdit_PayToCustomer.Properties.Caption = "پرداخت به طرف حساب";
            this.checkEdit_PayToCustomer.Size = new System.Drawing.Size(126, 19);
            this.checkEdit_PayToCustomer.TabIndex = 62;
            // 
            // checkEdit_HavaleCustomer
            // 
            this.checkEdit_HavaleCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 317 + 115 = 432, the last row of the right column at y 136.
            this.checkEdit_HavaleCustomer.Location = new System.Drawing.Point(317, 136);
            this.checkEdit_HavaleCustomer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_HavaleCustomer.Name = "checkEdit_HavaleCustomer";
            this.checkEdit_HavaleCustomer.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_HavaleCustomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_HavaleCustomer.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_HavaleCustomer.Properties.AutoWidth = true;
            this.checkEdit_HavaleCustomer.Properties.Caption = "حواله از طرف حساب";
            this.checkEdit_HavaleCustomer.Size = new System.Drawing.Size(115, 19);
            this.checkEdit_HavaleCustomer.TabIndex = 61;
            // 
            // checkEdit_Sarmayehgozari
            // 
            this.checkEdit_Sarmayehgozari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 180 + 87 = 267, the second block of the left column, level with the pay-to-account
            // box at y 118.
            this.checkEdit_Sarmayehgozari.Location = new System.Drawing.Point(180, 118);
            this.checkEdit_Sarmayehgozari.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_Sarmayehgozari.Name = "checkEdit_Sarmayehgozari";
            this.checkEdit_Sarmayehgozari.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Sarmayehgozari.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_Sarmayehgozari.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Sarmayehgozari.Properties.AutoWidth = true;
            this.checkEdit_Sarmayehgozari.Properties.Caption = "سرمایه گذاری";
            this.checkEdit_Sarmayehgozari.Size = new System.Drawing.Size(87, 19);
            this.checkEdit_Sarmayehgozari.TabIndex = 60;
            // 
            // checkEdit_ErsalHavaleh
            // 
            this.checkEdit_ErsalHavaleh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 150 + 117 = 267, the widest left-column caption, so it starts furthest left at x
            // 150.
            this.checkEdit_ErsalHavaleh.Location = new System.Drawing.Point(150, 136);
            this.checkEdit_ErsalHavaleh.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_ErsalHavaleh.Name = "checkEdit_ErsalHavaleh";
            this.checkEdit_ErsalHavaleh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ErsalHavaleh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_ErsalHavaleh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ErsalHavaleh.Properties.AutoWidth = true;
            this.checkEdit_ErsalHavaleh.Properties.Caption = "حواله به طرف حساب";
            this.checkEdit_ErsalHavaleh.Size = new System.Drawing.Size(117, 19);
            this.checkEdit_ErsalHavaleh.TabIndex = 59;
            // 
            // checkEdit_KarmozdBank
            // 
            this.checkEdit_KarmozdBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 194 + 73 = 267. TabIndex 58 is the lowest on the page, so keyboard focus reaches
            // this box first.
            this.checkEdit_KarmozdBank.Location = new System.Drawing.Point(194, 99);
            this.checkEdit_KarmozdBank.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_KarmozdBank.Name = "checkEdit_KarmozdBank";
            this.checkEdit_KarmozdBank.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_KarmozdBank.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_KarmozdBank.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_KarmozdBank.Properties.AutoWidth = true;
            this.checkEdit_KarmozdBank.Properties.Caption = "کارمزد بانک";
            this.checkEdit_KarmozdBank.Size = new System.Drawing.Size(73, 19);
            this.checkEdit_KarmozdBank.TabIndex = 58;

            // AutoScroll adds scroll bars when the nineteen controls added below extend past the
            // 474 by 488 page.
            this.xtraTabPage_Other1.AutoScroll = true;
            this.xtraTabPage_Other1.Controls.Add(this.lookUpEdit_Sandogh);
            this.xtraTabPage_Other1.Controls.Add(this.groupControl_EstelamPrice);
            this.xtraTabPage_Other1.Controls.Add(this.checkEdit_SelectSandogh);
            this.xtraTabPage_Other1.Controls.Add(this.checkEdit_EditSahmeVasetehInForm);
            this.xtraTabPage_Other1.Controls.Add(this.checkEdit_EditSahmeVasetehInInvoice);
            this.xtraTabPage_Other1.Controls.Add(this.checkEdit_CustomerStatus);
            this.xtraTabPage_Other1.Controls.Add(this.checkEdit_UserStatus);
            this.xtraTabPage_Other1.Controls.Add(this.checkEdit_BankAccountStatus);
            this.xtraTabPage_Other1.Controls.Add(this.checkEdit_ProductStatus);
            this.xtraTabPage_Other1.Controls.Add(this.checkEdit_DontShowPriceInForoshInvoice);
            this.xtraTabPage_Other1.Controls.Add(this.checkEdit_DontShowPriceInKharidInvoice);
            this.xtraTabPage_Other1.Controls.Add(this.checkEdit_DontShowPriceInOwnSefaresh);
            this.xtraTabPage_Other1.Controls.Add(this.checkEdit_KharidJustNesieh);
            this.xtraTabPage_Other1.Controls.Add(this.checkEdit_ForoshJustNesieh);
            this.xtraTabPage_Other1.Controls.Add(this.checkEdit_ModirMianiAllowToUserForm);
            this.xtraTabPage_Other1.Controls.Add(this.checkEdit_Lottery);
            this.xtraTabPage_Other1.Controls.Add(this.checkEdit_ChangeRoomPrice);
            this.xtraTabPage_Other1.Controls.Add(this.checkEdit_CustomerMandehInInvoice);
            this.xtraTabPage_Other1.Controls.Add(this.checkEdit_NotAveKharid);
            this.xtraTabPage_Other1.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage_Other1.Name = "xtraTabPage_Other1";
            this.xtraTabPage_Other1.Size = new System.Drawing.Size(474, 488);
            this.xtraTabPage_Other1.Text = "متفرقه 1";
            // 
            // lookUpEdit_Sandogh
            // 
            this.lookUpEdit_Sandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The cash-box lookup spans x 136 to 136 + 168 = 304 at y 26, anchored to the top
            // right like the check boxes.
            this.lookUpEdit_Sandogh.Location = new System.Drawing.Point(136, 26);
            this.lookUpEdit_Sandogh.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_Sandogh.Name = "lookUpEdit_Sandogh";
            this.lookUpEdit_Sandogh.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Sandogh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lookUpEdit_Sandogh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Sandogh.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lookUpEdit_Sandogh.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Sandogh.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lookUpEdit_Sandogh.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lookUpEdit_Sandogh.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.lookUpEdit_Sandogh.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // A single combo button opens the drop-down list.
            this.lookUpEdit_Sandogh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Each drop-down item is 30 pixels high, taller than the 20-pixel editor itself.
            this.lookUpEdit_Sandogh.Properties.DropDownItemHeight = 30;
            this.lookUpEdit_Sandogh.Size = new System.Drawing.Size(168, 20);
            this.lookUpEdit_Sandogh.TabIndex = 199;
            // QueryPopUp uses a CancelEventHandler, so the handler can cancel the drop-down before
            // it opens. EditValueChanged reports each new selection.
            this.lookUpEdit_Sandogh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Sandogh_QueryPopUp);
            this.lookUpEdit_Sandogh.EditValueChanged += new System.EventHandler(this.lookUpEdit_Sandogh_EditValueChanged);
            // 
            // groupControl_EstelamPrice
            // 
            this.groupControl_EstelamPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_EstelamPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupControl_EstelamPrice.Appearance.Options.UseFont = true;
            this.groupControl_EstelamPrice.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupControl_EstelamPrice.AppearanceCaption.Options.UseFont = true;
            // The four price-inquiry check boxes become children of the group, so their locations
            // below are relative to the group's corner, not the page.
            this.groupControl_EstelamPrice.Controls.Add(this.checkEdit_EstelamPriceK);
            this.groupControl_EstelamPrice.Controls.Add(this.checkEdit_EstelamPriceFCustomer);
            this.groupControl_EstelamPrice.Controls.Add(this.checkEdit_EstelamPriceKCustomer);
            this.groupControl_EstelamPrice.Controls.Add(this.checkEdit_EstelamPriceF);
            this.groupControl_EstelamPrice.Location = new System.Drawing.Point(127, 332);
            this.groupControl_EstelamPrice.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_EstelamPrice.Name = "groupControl_EstelamPrice";
            this.groupControl_EstelamPrice.Size = new System.Drawing.Size(342, 102);
            this.groupControl_EstelamPrice.TabIndex = 199;
            this.groupControl_EstelamPrice.Text = "استعلام قیمت در فرم فاکتور   ";
            // 
            // checkEdit_EstelamPriceK
            // 
            this.checkEdit_EstelamPriceK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 170 + 156 = 326. Inside the 342-pixel group this leaves a 16-pixel right margin.
            this.checkEdit_EstelamPriceK.Location = new System.Drawing.Point(170, 38);
            this.checkEdit_EstelamPriceK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_EstelamPriceK.Name = "checkEdit_EstelamPriceK";
            this.checkEdit_EstelamPriceK.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_EstelamPriceK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_EstelamPriceK.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_EstelamPriceK.Properties.AutoWidth = true;
            this.checkEdit_EstelamPriceK.Properties.Caption = "نمایش قیمت های خرید قبلی";
            this.checkEdit_EstelamPriceK.Size = new System.Drawing.Size(156, 19);
            this.checkEdit_EstelamPriceK.TabIndex = 64;
            // 
            // checkEdit_EstelamPriceFCustomer
            // 
            this.checkEdit_EstelamPriceFCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The longest caption starts at x 74 and also ends at 74 + 252 = 326, on the same
            // right edge as the previous-purchase box.
            this.checkEdit_EstelamPriceFCustomer.Location = new System.Drawing.Point(74, 54);
            this.checkEdit_EstelamPriceFCustomer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_EstelamPriceFCustomer.Name = "checkEdit_EstelamPriceFCustomer";
            this.checkEdit_EstelamPriceFCustomer.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_EstelamPriceFCustomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_EstelamPriceFCustomer.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_EstelamPriceFCustomer.Properties.AutoWidth = true;
            this.checkEdit_EstelamPriceFCustomer.Properties.Caption = "نمایش قیمتهای فروش قبلی به طرف حساب فاکتور";
            this.checkEdit_EstelamPriceFCustomer.Size = new System.Drawing.Size(252, 19);
            this.checkEdit_EstelamPriceFCustomer.TabIndex = 63;
            // 
            // checkEdit_EstelamPriceKCustomer
            // 
            this.checkEdit_EstelamPriceKCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The customer purchase-price box starts at (83, 71) as the group's third row, below
            // the sale-price row at y 54.
            this.checkEdit_EstelamPriceKCustomer.Location = new System.Drawing.Point(83, 71);
            this.checkEdit_EstelamPriceKCustomer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_EstelamPriceKCustomer.Name = "checkEdit_EstelamPriceKCustomer";
            this.checkEdit_EstelamPriceKCustomer.Wellenia_ActivePlusMultiKeys = false;
        }
    }
}
