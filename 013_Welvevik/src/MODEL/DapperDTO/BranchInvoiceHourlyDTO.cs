/*
 * A summary row for a branch and an hour, with the summed amount and invoice count. Unlike the
 * day, month and Fasl rows, it has no date and no numeric index, so ordering rests on the hour
 * strings.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class BranchInvoiceHourlyDTO
    {
        [Display(Name = "سریال شعبه")]
        public string BranchSerial { get; set; }

        [Display(Name = "نام شعبه")]
        public string BranchName { get; set; }

        [Display(Name = "ساعت")]
        public string HourName { get; set; }

        /// <summary>
        /// This carries the same Display label as HourName, so a view showing both gets two
        /// identical headers.
        /// </summary>
        [Display(Name = "ساعت")]
        public string HourNameLTR { get; set; }

        [Display(Name = "مبلغ")]
        public decimal SumPrice { get; set; }

        [Display(Name = "تعداد فاکتور")]
        public int CountOfInvoice { get; set; }

        [Display(Name = "تاریخ دریافت از شعبه")]
        public System.DateTime GetFromBranchDate { get; set; }

        [Display(Name = "زمان دریافت از شعبه")]
        public string GetFromBranchTime { get; set; }
    }
}
