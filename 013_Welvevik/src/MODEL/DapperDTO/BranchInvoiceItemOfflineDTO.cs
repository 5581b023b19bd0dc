/*
 * Holds one invoice line received from a branch as a single flat row. It carries the invoice
 * header fields, product and unit details, quantities, price amounts and the receipt date and time
 * side by side. No amount is computed here: SubTotalPrice, DiscountValue and TotalPrice are stored
 * exactly as set, so they agree only if the code that fills them makes them agree.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{

    public class BranchInvoiceItemOfflineDTO
    {
        public int InvoiceId { get; set; }
        /// <summary>
        /// InvoiceItemId is long while InvoiceId is int, so item ids can go beyond the int range
        /// even where invoice ids cannot.
        /// </summary>
        public long InvoiceItemId { get; set; }
        [Display(Name = "سریال شعبه")]
        public string BranchSerial { get; set; }
        [Display(Name = "نام شعبه")]
        public string BranchName { get; set; }
        [Display(Name = "شماره فاکتور")]
        public int InvoiceNumber { get; set; }
        /// <summary>
        /// Each date is a DateTime whose time of day is kept separately as a string, so TimeUser
        /// and GetFromBranchTime are neither parsed nor checked here.
        /// </summary>
        [Display(Name = "تاریخ فاکتور")]
        public DateTime InvoiceDate { get; set; }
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
        /// Few and FewInUOM are decimal, so partial quantities such as 0.75 are held exactly; unset
        /// values read as 0.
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
        [Display(Name = "تاریخ دریافت از شعبه")]
        public DateTime GetFromBranchDate { get; set; }
        [Display(Name = "زمان دریافت از شعبه")]
        public string GetFromBranchTime { get; set; }
        [Display(Name = "وزن")]
        public decimal Vazn { get; set; }
        /// <summary>
        /// FewBox and Shenaseh_Taeed are ints, so an unset value reads as 0.
        /// </summary>
        [Display(Name = "تعداد جعبه")]
        public int FewBox { get; set; }
        [Display(Name = "شناسه تایید")]
        public int Shenaseh_Taeed { get; set; }

    }
}
