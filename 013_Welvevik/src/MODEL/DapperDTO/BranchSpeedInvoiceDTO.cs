/*
 * Describes one invoice received from a branch: identifiers, invoice date and time, money totals,
 * the payment split, party and user names, and the receipt time. Its lines hang off
 * TheBranchSpeedInvoiceItem, which the filling code must assign separately from the scalar
 * members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class BranchSpeedInvoiceDTO
    {
        [Display(Name = "شماره فاکتور")]
        public int SpeedInvoiceId { get; set; }

        [Display(Name = "سریال شعبه")]
        public string BranchSerial { get; set; }

        [Display(Name = "نام شعبه")]
        public string BranchName { get; set; }

        [Display(Name = "نوع فاکتور")]
        public string SpeedInvoiceTypeTitle { get; set; }

        [Display(Name = "تاریخ فاکتور")]
        public DateTime StartDate { get; set; }

        [Display(Name = "زمان فاکتور")]
        public string StartTime { get; set; }

        /// <summary>
        /// The totals and the three payment amounts FNaghd, Fcart and FNesieh are independent
        /// decimals, and nothing here checks that the payments add up to TotalPrice.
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

        /// <summary>
        /// TotalProduct is a decimal, so it can hold fractional quantities.
        /// </summary>
        [Display(Name = "جمع تعدادی")]
        public decimal TotalProduct { get; set; }

        [Display(Name = "نام طرف حساب")]
        public string FullName { get; set; }

        [Display(Name = "نام کاربر")]
        public string UserName { get; set; }

        [Display(Name = "توضیحات")]
        public string Description { get; set; }

        [Display(Name = "نقد")]
        public decimal FNaghd { get; set; }

        [Display(Name = "کارت")]
        public decimal Fcart { get; set; }

        [Display(Name = "نسیه")]
        public decimal FNesieh { get; set; }

        [Display(Name = "تاریخ دریافت از شعبه")]
        public DateTime GetFromBranchDate { get; set; }

        [Display(Name = "زمان دریافت از شعبه")]
        public string GetFromBranchTime { get; set; }

        [Display(Name = "وزن")]
        public decimal TotalVazn { get; set; }

        [Display(Name = "تعداد جعبه")]
        public int SumFewBox { get; set; }

        /// <summary>
        /// The list is never initialised, so it stays null until assigned, and readers must guard
        /// against null. DiscountCodeDapperDTO differs, because its list getter creates a list on
        /// demand.
        /// </summary>
        public List<BranchSpeedInvoiceItemDTO> TheBranchSpeedInvoiceItem { get; set; }
    }
}
