/*
 * Carries one row of per-branch invoice figures: the branch serial and name, the invoice date and
 * number, a description, a day given both as text and as an integer, and a decimal quantity total.
 * Every member is a settable auto-property with a Persian DisplayAttribute label for any code that
 * reads display names.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{

    public class BranchProductInInvoiceDaylyDTO
    {

        [Display(Name = "سریال شعبه")]
        public string BranchSerial { get; set; }


        [Display(Name = "نام شعبه")]
        public string BranchName { get; set; }


        /// <summary>
        /// Non-nullable DateTime, so a row that never sets it still holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        [Display(Name = "تاریخ فاکتور")]
        public DateTime InvoiceDate { get; set; }



        [Display(Name = "شماره فاکتور")]
        public int InvoiceNumber { get; set; }


        [Display(Name = "شرح")]
        public string Description { get; set; }


        [Display(Name = "روز")]
        public string DayName { get; set; }



        [Display(Name = "شماره روز")]
        public int DayIndex { get; set; }



        /// <summary>
        /// Decimal rather than int, so fractional quantities such as 2.5 are kept.
        /// </summary>
        [Display(Name = "تعداد")]
        public decimal SumFewProduct { get; set; }


    }
}
