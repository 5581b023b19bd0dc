/*
 * Holds one cheque row: a due date, an amount, a day count and a running total, all only stored.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class RaasCheckItemGridDATA
    {
        /// <summary>
        /// If this is never set, DateTime defaults to DateTime.MinValue, not null.
        /// </summary>
        [Display(Name = "تاریخ سررسید")]
        public DateTime SarresidDate { get; set; }

        [Display(Name = "مبلغ چک")]
        public decimal Price { get; set; }

        [Display(Name = "روز")]
        public int Day { get; set; }

        [Display(Name = "جمع مبلغ")]
        public decimal TotalPrice { get; set; }
    }
}
