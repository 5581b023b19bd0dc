/*
 * Describes one item row that ties a product to an Anbar and a unit, and carries quantity, price,
 * discount, Maliat, Avarez and totals. Only auto-properties are used, so nothing is computed and
 * every total is whatever the caller assigned.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class GhabzItemGrid_DapperDATA
    {
        /// <summary>
        /// An int, so an unfilled Id reads 0 rather than null.
        /// </summary>
        public int GhabzItemId { get; set; }

        [Display(Name = "نام کالا")]
        public int Product_AnbarId { get; set; }

        [Display(Name = "نام انبار")]
        public int AnbarId { get; set; }

        [Display(Name = "شماره ثابت کالا")]
        public int ProductId { get; set; }

        [Display(Name = "جستجوی چند کلمه ای نام کالا")]
        public string MultiSearchProductName { get; set; }

        /// <summary>
        /// BaseUOMId and UOMId are kept separately, as are Few and FewInUOM, and no conversion
        /// between the two units happens here.
        /// </summary>
        [Display(Name = "شماره ثابت واحد سنجش")]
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

        [Display(Name = "تعداد در واحد")]
        public decimal FewInUOM { get; set; }

        [Display(Name = "نام واحد سنجش")]
        public string BaseUOMName { get; set; }

        [Display(Name = "قیمت")]
        public decimal Price { get; set; }

        /// <summary>
        /// SubTotalPrice, DiscountValue, TotalBeforMaliatAvarez, Maliat, Avarez and TotalPrice are
        /// stored values, so changing Few or Price does not update them.
        /// </summary>
        [Display(Name = "جمع ناخالص")]
        public decimal SubTotalPrice { get; set; }

        /// <summary>
        /// DiscountPercent and DiscountValue have no link between them, so either one can be set
        /// without the other.
        /// </summary>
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
    }
}
