/*
 * A summary row for a branch and a FaslName period, carrying the summed amount, the invoice count
 * and the date and time the data was received from the branch.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class BranchInvoiceFasllyDTO
    {
        [Display(Name = "سریال شعبه")]
        public string BranchSerial { get; set; }

        [Display(Name = "نام شعبه")]
        public string BranchName { get; set; }

        [Display(Name = "تاریخ")]
        public System.DateTime InvoiceDate { get; set; }

        [Display(Name = "فصل")]
        public string FaslName { get; set; }

        /// <summary>
        /// Sort on FaslIndex, since FaslName is text. Both are set independently, so nothing keeps
        /// them consistent.
        /// </summary>
        [Display(Name = "شماره فصل")]
        public int FaslIndex { get; set; }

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
