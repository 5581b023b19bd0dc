/*
 * Carries one product's stock and price figures for a branch and AnbarId as a flat row of
 * auto-properties, most labeled through the Display attribute. Every figure is a plain stored
 * value, including combined ones such as Exist_SalePrice and DiffExist_RealExist. Nothing here
 * computes or refreshes them, so their consistency depends entirely on whoever fills the row.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class BranchesProductDTO
    {
        /// <summary>
        /// These three ids carry no Display attribute, unlike every other property in the class.
        /// </summary>
        public int Product_AnbarId { get; set; }

        public int AnbarId { get; set; }

        public int ProductId { get; set; }


        [Display(Name = "سریال شعبه")]
        public string BranchSerial { get; set; }

        [Display(Name = "نام شعبه")]
        public string BranchName { get; set; }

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

        [Display(Name = "موجودی")]
        public decimal Exist { get; set; }

        [Display(Name = "موجودی بااحتساب فروش فوری")]
        public decimal RealExist { get; set; }

        /// <summary>
        /// DiffExist_RealExist is stored, not derived. With Exist at 10 and RealExist at 7, it
        /// still reads 0 until a caller sets it, and later changes to either figure leave it
        /// unchanged.
        /// </summary>
        [Display(Name = "اختلاف موجودی و موجودی بااحتساب فروش فوری")]
        public decimal DiffExist_RealExist { get; set; }

        [Display(Name = "تعداد فروش در فروش فوری")]
        public decimal SumFewInSpeedInvoiceSD { get; set; }

        [Display(Name = "تعداد برگشت از فروش در فروش فوری")]
        public decimal SumFewInSpeedInvoiceW { get; set; }

        /// <summary>
        /// The four Exist_ values are stored the same way. For Exist 5 and SalePrice 2000,
        /// Exist_SalePrice stays whatever was last assigned rather than becoming 10000.
        /// </summary>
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

        /// <summary>
        /// FirstExist_FirstPurchasePrice follows the same rule and is not recomputed from
        /// FirstExist or FirstPurchasePrice.
        /// </summary>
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

        /// <summary>
        /// ProductSizeName and ProductColorName reuse the display labels of ProductSize and
        /// ProductColor. A view that builds headers from these labels therefore shows each label
        /// twice.
        /// </summary>
        [Display(Name = "سایز")]
        public string ProductSizeName { get; set; }

        [Display(Name = "رنگ")]
        public string ProductColorName { get; set; }

        [Display(Name="مکان")]
        public string Makan { get; set; }

        /// <summary>
        /// IsActive is a string, so any text is accepted.
        /// </summary>
        [Display(Name = "وضعیت")]
        public string IsActive { get; set; }

        /// <summary>
        /// Picture holds the array reference it was given; the class makes no copy.
        /// </summary>
        [Display(Name = "تصویر")]
        public byte[] Picture { get; set; }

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

        /// <summary>
        /// MinValue, MaxValue and ReorderPoint are not checked against each other, so a MinValue
        /// above MaxValue is stored as given.
        /// </summary>
        [Display(Name = "حداقل مقدار")]
        public decimal MinValue { get; set; }

        [Display(Name = "حداکثر مقدار")]
        public decimal MaxValue { get; set; }

        [Display(Name = "نقطه سفارش")]
        public decimal ReorderPoint { get; set; }
    }
}
