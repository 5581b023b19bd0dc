/*
 * Holds one OldSpeed invoice from a branch: header totals, three payment amounts, the receipt date
 * and time, weight, box count and optionally its line rows. It mirrors BranchInvoiceDTO but keys
 * on a long OldSpeedInvoiceId, and it names its number, type and date SpeedInvoiceId,
 * SpeedInvoiceTypeTitle and StartDate/StartTime.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class BranchOldSpeedInvoiceDTO
    {
        /// <summary>
        /// BranchOldSpeedInvoiceItemDTO.OldSpeedInvoiceId repeats this long key, which lets item
        /// rows be matched to this header.
        /// </summary>
        public long OldSpeedInvoiceId { get; set; }

        [Display(Name = "سریال شعبه")]
        public string BranchSerial { get; set; }

        [Display(Name = "نام شعبه")]
        public string BranchName { get; set; }

        /// <summary>
        /// This shows the same label as InvoiceNumber in BranchInvoiceDTO, though the property name
        /// differs.
        /// </summary>
        [Display(Name = "شماره فاکتور")]
        public int SpeedInvoiceId { get; set; }

        [Display(Name = "نوع فاکتور")]
        public string SpeedInvoiceTypeTitle { get; set; }

        [Display(Name = "تاریخ فاکتور")]
        public System.DateTime StartDate { get; set; }

        [Display(Name = "زمان فاکتور")]
        public string StartTime { get; set; }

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

        /// <summary>
        /// There are only three payment amounts and no FCheck. None are checked against TotalPrice,
        /// and unset ones read as 0.
        /// </summary>
        [Display(Name = "نقد")]
        public decimal FNaghd { get; set; }
        [Display(Name = "کارت")]
        public decimal Fcart { get; set; }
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
        /// This is null until assigned, so check it before iterating or adding.
        /// </summary>
        public List<BranchOldSpeedInvoiceItemDTO> TheBranchOldSpeedInvoiceItem { get; set; }
    }
}
