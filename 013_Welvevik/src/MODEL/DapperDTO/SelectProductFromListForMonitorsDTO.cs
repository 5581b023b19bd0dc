/*
 * Carries one product row for a selectable list: Product_AnbarId, group, code, name and unit
 * strings, sale price, discount percent, discounted price and a picture held as raw bytes.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class SelectProductFromListForMonitorsDTO
    {
        [Display(Name = "شماره ثابت کالا")]
        public int Product_AnbarId { get; set; }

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

        [Display(Name = "نام واحد")]
        public string UOMName { get; set; }

        [Display(Name = "قیمت فروش")]
        public decimal SalePrice { get; set; }

        [Display(Name = "درصد تخفیف")]
        public decimal PercentDiscount { get; set; }

        /// <summary>
        /// Stored, not computed: setting SalePrice to 1000 and PercentDiscount to 10 leaves this at
        /// whatever was assigned, or 0 if nothing was.
        /// </summary>
        [Display(Name = "قیمت فروش بعد از تخفیف")]
        public decimal SalePriceAfterDiscount { get; set; }

        /// <summary>
        /// Null when no picture bytes were assigned.
        /// </summary>
        [Display(Name = "عکس کالا")]
        public byte[] Picture { get; set; }

    }
}
