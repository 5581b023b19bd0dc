/*
 * A row pairing a branch invoice's number, date and description with a FaslName period and a
 * summed product quantity.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class BranchProductInInvoiceFasllyDTO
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

        [Display(Name = "فصل")]
        public string FaslName { get; set; }

        /// <summary>
        /// FaslIndex gives the numeric order, since FaslName is only text. SumFewProduct is a
        /// decimal, so fractional quantities are kept.
        /// </summary>
        [Display(Name = "شماره فصل")]
        public int FaslIndex { get; set; }

        [Display(Name = "تعداد")]
        public decimal SumFewProduct { get; set; }
    }
}
