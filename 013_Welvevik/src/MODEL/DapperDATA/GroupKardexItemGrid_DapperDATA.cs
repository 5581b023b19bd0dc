/*
 * Holds one row for an Anbar and product pair, with group and code names, a Few quantity,
 * KharidPrice and TotalPrice, all as plain auto-properties.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class GroupKardexItemGrid_DapperDATA
    {
        /// <summary>
        /// The row carries both AnbarId and ProductId, and each reads 0 when unset.
        /// </summary>
        [Display(Name = "شماره ثابت انبار")]
        public int AnbarId { get; set; }

        [Display(Name = "شماره ثابت کالا")]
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

        [Display(Name = "نام کالا")]
        public string ProductName { get; set; }

        [Display(Name = "تعداد")]
        public decimal Few { get; set; }

        [Display(Name = "فی خرید")]
        public decimal KharidPrice { get; set; }

        /// <summary>
        /// Stored as given, not derived: with Few 3 and KharidPrice 10, TotalPrice stays 0 until 30
        /// is assigned.
        /// </summary>
        [Display(Name = "جمع")]
        public decimal TotalPrice { get; set; }

    }
}
