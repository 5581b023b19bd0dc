/*
 * A summary row for a branch and a month, holding the summed amount and invoice count together
 * with a date and the time the data was received from the branch.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class BranchInvoiceMonthlyDTO
    {
        [Display(Name = "سریال شعبه")]
        public string BranchSerial { get; set; }

        [Display(Name = "نام شعبه")]
        public string BranchName { get; set; }

        [Display(Name = "تاریخ")]
        public System.DateTime InvoiceDate { get; set; }

        [Display(Name = "ماه")]
        public string MonthName { get; set; }

        /// <summary>
        /// MonthIndex orders months by number. MonthName is text and would sort alphabetically, and
        /// nothing keeps the two in step.
        /// </summary>
        [Display(Name = "شماره ماه")]
        public int MonthIndex { get; set; }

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
