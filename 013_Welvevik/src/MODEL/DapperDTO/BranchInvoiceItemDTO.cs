/*
 * One line of a branch invoice: the product with its warehouse and groups, the quantity in two
 * units, price, discount, Maliat and Avarez, net total, two profit figures and stock levels. Rows
 * relate to BranchInvoiceDTO through InvoiceId and repeat the header's branch, number, date and
 * time, so each row can be shown on its own.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class BranchInvoiceItemDTO
    {
        /// <summary>
        /// These four keys carry no Display attribute and so have no labels. InvoiceItemId is a
        /// long, while InvoiceId, AnbarId and ProductId are int.
        /// </summary>
        public int InvoiceId { get; set; }
        public long InvoiceItemId { get; set; }
        public int AnbarId { get; set; }
        public int ProductId { get; set; }

        [Display(Name = "سریال شعبه")]
        public string BranchSerial { get; set; }

        [Display(Name = "نام شعبه")]
        public string BranchName { get; set; }

        [Display(Name = "شماره فاکتور")]
        public int InvoiceNumber { get; set; }

        [Display(Name = "تاریخ فاکتور")]
        public System.DateTime InvoiceDate { get; set; }

        [Display(Name = "زمان فاکتور")]
        public string TimeUser { get; set; }

        [Display(Name = "نام انبار")]
        public string AnbarName { get; set; }

        [Display(Name = "نام گروه اصلی")]
        public string ProductMainGroupName { get; set; }

        [Display(Name = "نام گروه فرعی")]
        public string ProductSubGroupName { get; set; }

        [Display(Name = "کد کالا")]
        public string ProductCode { get; set; }

        [Display(Name = "کد فنی کالا")]
        public string ProductFanniCode { get; set; }

        [Display(Name = "نام کالا")]
        public string ProductName { get; set; }

        /// <summary>
        /// Few and FewInUOM are stored alongside UOMName and BaseUOMName. The class does no unit
        /// conversion between them.
        /// </summary>
        [Display(Name = "تعداد")]
        public decimal Few { get; set; }

        [Display(Name = "نام واحد")]
        public string UOMName { get; set; }

        [Display(Name = "تعداد در واحد")]
        public decimal FewInUOM { get; set; }

        [Display(Name = "نام واحد سنجش")]
        public string BaseUOMName { get; set; }

        [Display(Name = "قیمت")]
        public decimal Price { get; set; }

        /// <summary>
        /// SubTotalPrice, DiscountValue and TotalPrice are stored values. DiscountPercent is not
        /// applied here, so changing Price does not update the others.
        /// </summary>
        [Display(Name = "جمع ناخالص")]
        public decimal SubTotalPrice { get; set; }

        [Display(Name = "درصد تخفیف")]
        public decimal DiscountPercent { get; set; }

        [Display(Name = "مبلغ تخفیف")]
        public decimal DiscountValue { get; set; }

        [Display(Name = "مالیات")]
        public decimal Maliat { get; set; }

        [Display(Name = "عوارض")]
        public decimal Avarez { get; set; }

        [Display(Name = "جمع خالص")]
        public decimal TotalPrice { get; set; }

        [Display(Name = "توضیحات")]
        public string Description { get; set; }

        /// <summary>
        /// Two profit figures on different cost bases. Both are plain stored decimals and read as 0
        /// when unset.
        /// </summary>
        [Display(Name = "سود برحسب آخرین قیمت خرید")]
        public decimal SoodByPurchasePrice { get; set; }

        [Display(Name = "سود بر حسب میانگین قیمت خرید")]
        public decimal SoodByAvePurchasePrice { get; set; }

        [Display(Name = "موجودی")]
        public decimal Exist { get; set; }

        [Display(Name = "موجودی با احتساب فروش فوری")]
        public decimal RealExist { get; set; }

        /// <summary>
        /// This is stored, not computed, and nothing ties it to Exist minus RealExist. A row with
        /// Exist 10 and RealExist 7 shows 3 here only if 3 was assigned.
        /// </summary>
        [Display(Name = "اختلاف موجودی و موجودی بااحتساب فروش فوری")]
        public decimal DiffExist_RealExist { get; set; }

        [Display(Name = "تاریخ دریافت از شعبه")]
        public System.DateTime GetFromBranchDate { get; set; }

        [Display(Name = "زمان دریافت از شعبه")]
        public string GetFromBranchTime { get; set; }

        [Display(Name = "وزن")]
        public decimal Vazn { get; set; }

        /// <summary>
        /// FewBox is an int, so box counts are whole numbers, while Few is a decimal.
        /// </summary>
        [Display(Name = "تعداد جعبه")]
        public int FewBox { get; set; }

        [Display(Name = "شناسه تایید")]
        public int Shenaseh_Taeed { get; set; }
    }
}
