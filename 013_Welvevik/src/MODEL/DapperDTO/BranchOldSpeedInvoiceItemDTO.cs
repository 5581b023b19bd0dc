/*
 * One line of an OldSpeed invoice, with the same product, unit, price, discount, profit, weight
 * and box fields as BranchInvoiceItemDTO but no stock figures. Rows join BranchOldSpeedInvoiceDTO
 * through the long OldSpeedInvoiceId and repeat the header's branch, SpeedInvoiceId, StartDate and
 * StartTime, so each can be shown alone.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class BranchOldSpeedInvoiceItemDTO
    {
        /// <summary>
        /// Both ids are long and carry no Display attribute. OldSpeedInvoiceId is the one shared
        /// with the header.
        /// </summary>
        public long OldSpeedInvoiceItemId { get; set; }
        public long OldSpeedInvoiceId { get; set; }

        [Display(Name = "سریال شعبه")]
        public string BranchSerial { get; set; }

        [Display(Name = "نام شعبه")]
        public string BranchName { get; set; }

        [Display(Name = "شماره فاکتور")]
        public int SpeedInvoiceId { get; set; }

        /// <summary>
        /// Date and time are held apart. The time is a string with no format check, so ordering by
        /// it is textual.
        /// </summary>
        [Display(Name = "تاریخ فاکتور")]
        public System.DateTime StartDate { get; set; }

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
        /// Few and FewInUOM sit next to UOMName and BaseUOMName. No conversion between the units
        /// happens here.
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
        /// SubTotalPrice, DiscountValue, Maliat, Avarez and TotalPrice are all stored. Changing
        /// Price or DiscountPercent updates none of them.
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

        [Display(Name = "سود برحسب آخرین قیمت خرید")]
        public decimal SoodByPurchasePrice { get; set; }

        [Display(Name = "سود بر حسب میانگین قیمت خرید")]
        public decimal SoodByAvePurchasePrice { get; set; }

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
