/*
 * A summary row for a branch and a day: the summed amount and invoice count for that date, plus
 * when the data arrived from the branch.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class BranchInvoiceDaylyDTO
    {
        [Display(Name = "سریال شعبه")]
        public string BranchSerial { get; set; }

        [Display(Name = "نام شعبه")]
        public string BranchName { get; set; }

        [Display(Name = "تاریخ")]
        public System.DateTime InvoiceDate { get; set; }

        [Display(Name = "روز")]
        public string DayName { get; set; }

        /// <summary>
        /// DayIndex gives a numeric order. DayName is text and sorts alphabetically, and nothing
        /// keeps the two in step.
        /// </summary>
        [Display(Name = "شماره روز")]
        public int DayIndex { get; set; }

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
