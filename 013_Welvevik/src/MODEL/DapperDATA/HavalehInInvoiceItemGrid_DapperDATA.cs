/*
 * Describes one invoice item row that joins Anbar and unit Ids, base-unit and per-unit quantities,
 * price, discount, Maliat, Avarez and totals with size, box count, weight, purchase prices and
 * profit percentages. Every member is an auto-property whose default is 0 or null. Nothing is
 * derived inside the class, so any total, area or percentage reads back exactly what was assigned.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class HavalehInInvoiceItemGrid_DapperDATA
    {
        /// <summary>
        /// A long Id, unlike the int Ids that follow it.
        /// </summary>
        public long InvoiceItemId { get; set; }

        [Display(Name = "نام کالا")]
        public int Product_AnbarId { get; set; }

        [Display(Name = "نام انبار")]
        public int AnbarId { get; set; }

        [Display(Name = "نام کالا")]
        public int ProductId { get; set; }

        [Display(Name = "واحد سنجش")]
        public int BaseUOMId { get; set; }

        [Display(Name = "نام واحد")]
        public int UOMId { get; set; }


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

        [Display(Name = "تعداد")]
        public decimal Few { get; set; }

        /// <summary>
        /// Few and FewInUOM are stored separately, as are BaseUOMName and UnitMoadel, and no unit
        /// conversion is done here.
        /// </summary>
        [Display(Name = "تعداد در واحد")]
        public decimal FewInUOM { get; set; }

        [Display(Name = "نام واحد سنجش")]
        public string BaseUOMName { get; set; }

        [Display(Name = "واحد معادل")]
        public string UnitMoadel { get; set; }

        /// <summary>
        /// JozPrice sits beside Price with no formula linking the two.
        /// </summary>
        [Display(Name = "قیمت جزء")]
        public decimal JozPrice { get; set; }

        [Display(Name = "قیمت")]
        public decimal Price { get; set; }

        [Display(Name = "جمع ناخالص")]
        public decimal SubTotalPrice { get; set; }

        [Display(Name = "درصد تخفیف")]
        public decimal DiscountPercent { get; set; }

        [Display(Name = "مبلغ تخفیف")]
        public decimal DiscountValue { get; set; }

        [Display(Name = "جمع قبل از مالیات عوارض")]
        public decimal TotalBeforMaliatAvarez { get; set; }

        [Display(Name = "مالیات")]
        public decimal Maliat { get; set; }

        [Display(Name = "عوارض")]
        public decimal Avarez { get; set; }

        [Display(Name = "جمع خالص")]
        public decimal TotalPrice { get; set; }

        [Display(Name = "توضیحات")]
        public string Description { get; set; }







        [Display(Name = "قیمت مصرف کننده")]
        public decimal MasrafkonandehPrice { get; set; }

        [Display(Name = "عرض")]
        public decimal Arz { get; set; }

        [Display(Name = "طول")]
        public decimal Tool { get; set; }

        /// <summary>
        /// Not computed from Arz and Tool: with Arz 2 and Tool 3, ProductArea stays 0 until 6 or
        /// any other value is assigned.
        /// </summary>
        [Display(Name = "مساحت")]
        public decimal ProductArea { get; set; }

        /// <summary>
        /// An int, so unlike the decimal Few it holds whole counts only.
        /// </summary>
        [Display(Name = "تعداد جعبه")]
        public int FewBox { get; set; }

        [Display(Name = "آخرین قیمت خرید")]
        public decimal PurchasePrice { get; set; }

        [Display(Name = "میانگین قیمت خرید")]
        public decimal AvePurchasePrice { get; set; }

        [Display(Name = "وزن")]
        public decimal Vazn { get; set; }

        [Display(Name = "فی تولید کننده")]
        public decimal PhiTolidKonandeh { get; set; }

        /// <summary>
        /// The percent fields are plain decimals with no range check, so values such as 150 or -5
        /// are stored as they are.
        /// </summary>
        [Display(Name = "درصد سود تولید کننده")]
        public decimal TolidKonandehSoodPercent { get; set; }

        [Display(Name = "درصد سود خرده فروشی")]
        public decimal KhordehForoshiSoodPercent { get; set; }
    }
}
