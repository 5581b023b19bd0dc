/*
 * A row pairing a branch invoice's number, date and description with a month and a summed product
 * quantity, so fractional amounts are kept.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class BranchProductInInvoiceMonthlyDTO
    {
        [Display(Name = "سریال شعبه")]
        public string BranchSerial { get; set; }

        [Display(Name = "نام شعبه")]
        public string BranchName { get; set; }

        [Display(Name = "تاریخ فاکتور")]
        public System.DateTime InvoiceDate { get; set; }

        [Display(Name = "شماره فاکتور")]
        public int InvoiceNumber { get; set; }

        [Display(Name = "شرح")]
        public string Description { get; set; }

        [Display(Name = "ماه")]
        public string MonthName { get; set; }

        /// <summary>
        /// MonthIndex orders months by number, since MonthName is text. Nothing keeps the two in
        /// step.
        /// </summary>
        [Display(Name = "شماره ماه")]
        public int MonthIndex { get; set; }

        [Display(Name = "تعداد")]
        public decimal SumFewProduct { get; set; }
    }
}
