/*
 * Describes one invoice grid line with auto-implemented properties, most of them tagged with
 * Persian Display labels for UI code that reads DataAnnotations. Next to the product, unit,
 * quantity, price, discount and total fields it carries GhabzId, three time fields held as
 * strings, FewBox and Vazn, plus three unlabeled decimals at the end. Nothing is computed or
 * validated, so each value is whatever was last assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class InvoiceDItemGrid_DapperDATA
    {
        /// <summary>
        /// SpeedInvoiceItemId is an int row key, unlike the long item keys in the other grid rows
        /// in this namespace.
        /// </summary>
        public int SpeedInvoiceItemId { get; set; }
        [Display(Name = "نام کالا")]
        public int Product_AnbarId { get; set; }
        [Display(Name = "نام انبار")]
        public int AnbarId { get; set; }
        [Display(Name = "شماره ثابت کالا")]
        public int ProductId { get; set; }
        [Display(Name = "شماره ثابت واحد سنجش")]
        public int BaseUOMId { get; set; }
        [Display(Name = "نام واحد")]
        public int UOMId { get; set; }
        [Display(Name = "نام گروه اصلی")]
        public String ProductMainGroupName { get; set; }
        [Display(Name = "نام گروه فرعی")]
        public String ProductSubGroupName { get; set; }
        [Display(Name = "کد کالا")]
        public String ProductCode { get; set; }
        [Display(Name = "کد فنی کالا")]
        public String ProductFanniCode { get; set; }
        [Display(Name = "نام کالا")]
        public String ProductName { get; set; }
        [Display(Name = "تعداد")]
        public Decimal Few { get; set; }
        [Display(Name = "تعداد در واحد")]
        public Decimal FewInUOM { get; set; }
        [Display(Name = "نام واحد سنجش")]
        public String BaseUOMName { get; set; }
        [Display(Name = "قیمت")]
        public Decimal Price { get; set; }
        [Display(Name = "جمع ناخالص")]
        public Decimal SubTotalPrice { get; set; }
        [Display(Name = "درصد تخفیف")]
        public Decimal DiscountPercent { get; set; }
        [Display(Name = "مبلغ تخفیف")]
        public Decimal DiscountValue { get; set; }
        [Display(Name = "جمع قبل از مالیات عوارض")]
        public Decimal TotalBeforMaliatAvarez { get; set; }
        [Display(Name = "مالیات")]
        public Decimal Maliat { get; set; }
        [Display(Name = "عوارض")]
        public Decimal Avarez { get; set; }
        [Display(Name = "جمع خالص")]
        public Decimal TotalPrice { get; set; }
        [Display(Name = "توضیحات")]
        public String Description { get; set; }
        [Display(Name = "آخرین قیمت خرید")]
        public Decimal PurchasePrice { get; set; }
        [Display(Name = "میانگین قیمت خرید")]
        public Decimal AvePurchasePrice { get; set; }
        /// <summary>
        /// GhabzId is long, so it can hold values beyond the int range of the other ids on this
        /// row.
        /// </summary>
        [Display(Name = "شماره ثابت قبض")]
        public long GhabzId { get; set; }
        /// <summary>
        /// FirstTime, EndTime and TimeWork are plain strings, so no time parsing or arithmetic
        /// happens here, and TimeWork is not derived from the other two.
        /// </summary>
        [Display(Name = "زمان شروع")]
        public String FirstTime { get; set; }
        [Display(Name = "زمان پایان")]
        public String EndTime { get; set; }
        [Display(Name = "مدت استفاده")]
        public String TimeWork { get; set; }
        [Display(Name = "تعداد جعبه")]
        public int FewBox { get; set; }
        [Display(Name = "وزن")]
        public Decimal Vazn { get; set; }
        /// <summary>
        /// These three decimals have no Display attribute, so UI code gets no DataAnnotations label
        /// for them.
        /// </summary>
        public decimal PhiTolidKonandeh { get; set; }
        public decimal TolidKonandehSoodPercent { get; set; }
        public decimal KhordehForoshiSoodPercent { get; set; }
    }
}
