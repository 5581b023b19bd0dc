/*
 * Holds one branch invoice: its header totals, a payment split across four amount fields, the date
 * and time it was received from the branch, and optionally its line rows. All properties are plain
 * get/set with no logic, and the Display attributes supply column labels to code that reads
 * DataAnnotations.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class BranchInvoiceDTO
    {
        /// <summary>
        /// Has no Display attribute. It shares its name and int type with
        /// BranchInvoiceItemDTO.InvoiceId, so item rows can be matched to this header.
        /// </summary>
        public int InvoiceId { get; set; }

        [Display(Name = "سریال شعبه")]
        public string BranchSerial { get; set; }

        [Display(Name = "نام شعبه")]
        public string BranchName { get; set; }

        [Display(Name = "نوع فاکتور")]
        public string InvoiceTypeTitle { get; set; }

        [Display(Name = "شماره فاکتور")]
        public int InvoiceNumber { get; set; }

        /// <summary>
        /// Date and time are kept apart. The time is a string with no format check, so ordering by
        /// it is textual.
        /// </summary>
        [Display(Name = "تاریخ فاکتور")]
        public System.DateTime InvoiceDate { get; set; }

        [Display(Name = "زمان فاکتور")]
        public string TimeUser { get; set; }

        /// <summary>
        /// The totals are stored, not derived. Nothing here recomputes TotalPrice from the other
        /// sums, so they agree only as supplied.
        /// </summary>
        [Display(Name = "جمع ناخالص")]
        public decimal SubTotalPrice { get; set; }

        [Display(Name = "جمع کسورات")]
        public decimal TotalDiscount { get; set; }

        [Display(Name = "جمع اضافات")]
        public decimal TotalCharge { get; set; }

        [Display(Name = "جمع مالیات")]
        public decimal SumMaliat { get; set; }

        [Display(Name = "جمع عوارض")]
        public decimal SumAvarez { get; set; }

        [Display(Name = "جمع خالص")]
        public decimal TotalPrice { get; set; }

        [Display(Name = "جمع تعدادی")]
        public decimal TotalProduct { get; set; }

        [Display(Name = "نام طرف حساب")]
        public string FullName { get; set; }

        [Display(Name = "نام کاربر")]
        public string UserName { get; set; }

        [Display(Name = "توضیحات")]
        public string Description { get; set; }

        [Display(Name = "توضیحات اضافه")]
        public string ExtraComment { get; set; }

        /// <summary>
        /// The four payment amounts are not checked against TotalPrice. Unset ones read as 0, which
        /// looks the same as a real zero.
        /// </summary>
        [Display(Name = "نقد")]
        public decimal FNaghd { get; set; }
        [Display(Name = "کارت")]
        public decimal Fcart { get; set; }
        [Display(Name = "چک")]
        public decimal FCheck { get; set; }
        [Display(Name = "نسیه")]
        public decimal FNesieh { get; set; }

        [Display(Name = "تاریخ دریافت از شعبه")]
        public System.DateTime GetFromBranchDate { get; set; }

        [Display(Name = "زمان دریافت از شعبه")]
        public string GetFromBranchTime { get; set; }

        [Display(Name = "وزن")]
        public decimal TotalVazn { get; set; }

        [Display(Name = "تعداد جعبه")]
        public int SumFewBox { get; set; }

        [Display(Name = "شناسه تایید")]
        public int Shenaseh_Taeed { get; set; }

        /// <summary>
        /// This is null until assigned, not an empty list, so check it before iterating or adding.
        /// </summary>
        public List<BranchInvoiceItemDTO> TheBranchInvoiceItem { get; set; }
    }
}
