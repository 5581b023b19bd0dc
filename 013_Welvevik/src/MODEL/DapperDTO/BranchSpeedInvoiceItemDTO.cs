/*
 * Represents one invoice line from a branch, flattened so that each row repeats the header's
 * branch serial and name and its invoice number, date and time next to the product, quantity,
 * price and profit values. It holds no reference back to BranchSpeedInvoiceDTO, and the only link
 * is matching SpeedInvoiceId and BranchSerial values. All members are plain auto-properties, so
 * every amount arrives precomputed.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class BranchSpeedInvoiceItemDTO
    {
        /// <summary>
        /// SpeedInvoiceItemId carries no Display label, unlike the rest of the members.
        /// </summary>
        public int SpeedInvoiceItemId { get; set; }

        [Display(Name = "سریال شعبه")]
        public string BranchSerial { get; set; }

        [Display(Name = "نام شعبه")]
        public string BranchName { get; set; }

        /// <summary>
        /// Matching this number and BranchSerial against the header's values is the only link
        /// between a line and its invoice in these types.
        /// </summary>
        [Display(Name = "شماره فاکتور")]
        public int SpeedInvoiceId { get; set; }

        [Display(Name = "تاریخ فاکتور")]
        public DateTime StartDate { get; set; }

        [Display(Name = "زمان فاکتور")]
        public string StartTime { get; set; }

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
        /// Few and FewInUOM are separate decimals, and neither is converted into the other here.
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
        /// The two profit figures are stored side by side as supplied, each against a different
        /// purchase price, so they may differ for the same line.
        /// </summary>
        [Display(Name = "سود برحسب آخرین قیمت خرید")]
        public decimal SoodByPurchasePrice { get; set; }

        [Display(Name = "سود بر حسب میانگین قیمت خرید")]
        public decimal SoodByAvePurchasePrice { get; set; }

        [Display(Name = "تاریخ دریافت از شعبه")]
        public DateTime GetFromBranchDate { get; set; }

        [Display(Name = "زمان دریافت از شعبه")]
        public string GetFromBranchTime { get; set; }

        [Display(Name = "وزن")]
        public decimal Vazn { get; set; }

        /// <summary>
        /// FewBox holds whole numbers only, while Vazn is a decimal.
        /// </summary>
        [Display(Name = "تعداد جعبه")]
        public int FewBox { get; set; }
    }
}
