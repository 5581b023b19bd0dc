/*
 * A row pairing a branch invoice's number, date and description with an hour and a summed product
 * quantity. There is no numeric hour index.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class BranchProductInInvoiceHourlyDTO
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

        [Display(Name = "ساعت")]
        public string HourName { get; set; }

        /// <summary>
        /// This has the same Display label as HourName, so both columns would show one header text.
        /// </summary>
        [Display(Name = "ساعت")]
        public string HourNameLTR { get; set; }

        [Display(Name = "تعداد")]
        public decimal SumFewProduct { get; set; }
    }
}
