/*
 * Carries one product row as plain settable properties: int identifiers, group and naming text,
 * price and stock figures, stored totals, and audit details. The class computes nothing. Every
 * value, including those whose Display caption describes a product or difference of other fields,
 * is exactly what was assigned. The DataAnnotations Display attributes supply the Persian captions
 * that any code reading that metadata can show in place of property names.
 */
using System;

namespace Welvevik.MODEL.DapperDTO
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Welvevik.MODEL.DapperDTO;

    public class ProductDTO
    {
        /// <summary>
        /// Product_AnbarId, AnbarId and ProductId carry no Display attribute, so the metadata gives
        /// them no caption; as ints, an unset one reads 0.
        /// </summary>
        public int Product_AnbarId { get; set; }
        public int AnbarId { get; set; }
        public int ProductId { get; set; }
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
        [Display(Name = "شناسه کالا / خدمات")]
        public string Shenaseh { get; set; }
        [Display(Name = "نام کالا")]
        public string ProductName { get; set; }
        [Display(Name = "قیمت فروش")]
        public decimal SalePrice { get; set; }
        [Display(Name = "درصد تخفیف")]
        public decimal PercentDiscount { get; set; }
        [Display(Name = "فی فروشگاه")]
        public decimal SalePriceAfterDiscount { get; set; }
        [Display(Name = "آخرین قیمت خرید")]
        public decimal PurchasePrice { get; set; }
        [Display(Name = "قیمت میانگین خرید")]
        public decimal AvePurchasePrice { get; set; }
        [Display(Name = "قیمت مصرف کننده")]
        public decimal MasrafkonandehPrice { get; set; }
        [Display(Name = "موجودی")]
        public decimal Exist { get; set; }
        [Display(Name = "وزن")]
        public decimal Vazn { get; set; }
        [Display(Name = "موجودی با احتساب فروش فوری")]
        public decimal RealExist { get; set; }
        [Display(Name = "اختلاف موجودی و موجودی بااحتساب فروش فوری")]
        public decimal DiffExist_RealExist { get; set; }
        [Display(Name = "تعداد فروش در فروش فوری")]
        public decimal SumFewInSpeedInvoiceSD { get; set; }
        [Display(Name = "تعداد برگشت از فروش در فروش فوری")]
        public decimal SumFewInSpeedInvoiceW { get; set; }
        [Display(Name = "موجودی * قیمت فروش")]
        public decimal Exist_SalePrice { get; set; }
        [Display(Name = "موجودی * قیمت خرید")]
        public decimal Exist_PurchasePrice { get; set; }
        [Display(Name = "موجودی * میانگین خرید")]
        public decimal Exist_AvePurchasePrice { get; set; }
        [Display(Name = "موجودی * فی فروشگاه")]
        public decimal Exist_SalePriceAfterDiscount { get; set; }
        [Display(Name = "نام واحد سنجش")]
        public string UOMName { get; set; }
        [Display(Name = "موجودی اول دوره")]
        public decimal FirstExist { get; set; }
        [Display(Name = "قیمت خرید اول دوره")]
        public decimal FirstPurchasePrice { get; set; }
        [Display(Name = "موجودی اول دوره * خرید اول دوره")]
        public decimal FirstExist_FirstPurchasePrice { get; set; }
        [Display(Name = "توضیحات")]
        public string Description { get; set; }
        [Display(Name = "سایز")]
        public string ProductSize { get; set; }
        [Display(Name = "رنگ")]
        public string ProductColor { get; set; }
        [Display(Name = "مدل")]
        public string Model { get; set; }
        [Display(Name = "سایز")]
        public string ProductSizeName { get; set; }
        [Display(Name = "رنگ")]
        public string ProductColorName { get; set; }
        [Display(Name = "مکان")]
        public string Makan { get; set; }
        [Display(Name = "وضعیت")]
        public string IsActive { get; set; }

        [Display(Name = "فی تولیدکننده")]
        public decimal PhiTolidKonandeh { get; set; }
        [Display(Name = "درصد سود تولیدکننده")]
        public decimal TolidKonandehSoodPercent { get; set; }
        [Display(Name = "درصد سود خرده فروشی")]
        public decimal KhordehForoshiSoodPercent { get; set; }
        [Display(Name = "قیمت فروش دوم")]
        public decimal SellTypePrice { get; set; }
        [Display(Name = "نام قیمت دوم")]
        public string SellTypeName { get; set; }
        [Display(Name = "قابلیت فروش در فروشگاه اینترنتی")]
        public string AccessInSite { get; set; }
        [Display(Name = "درصد سهم واسطه")]
        public decimal VasetehPercent { get; set; }
        [Display(Name = "حداقل موجودی")]
        public decimal MinValue { get; set; }
        [Display(Name = "حداکثر موجودی")]
        public decimal MaxValue { get; set; }
        [Display(Name = "نقطه سفارش کالا")]
        public decimal ReorderPoint { get; set; }
        [Display(Name = "نام کاربر ایجاد کننده")]
        public string CreateByUserName { get; set; }
        [Display(Name = "نام کاربر آخرین اصلاح کننده")]
        public string LastUpdateByUserName { get; set; }
        [Display(Name = "تاریخ آخرین اصلاح")]
        public DateTime LastUpdateDate { get; set; }
        [Display(Name = "زمان آخرین اصلاح")]
        public string LastUpdateTime { get; set; }
        [Display(Name = "گروه سنی")]
        public string ProductAgeGroupName { get; set; }
    }
}
