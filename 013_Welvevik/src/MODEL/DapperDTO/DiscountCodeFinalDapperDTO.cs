/*
 * Records one use of a discount code: which code item was used, the invoice total before and
 * after, the percent and amount taken off, and where, when and by whom it was used.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class DiscountCodeFinalDapperDTO
    {
        /// <summary>
        /// Both ids are long, wider than the int ids in the other types here.
        /// </summary>
        [Display(Name = "شماره ثابت مصرف نهایی")]
        public long DiscountCodeFinalId { get; set; }

        [Display(Name = "شماره ثابت کد تخفیف نهایی")]
        public long DiscountCodeItemId { get; set; }

        /// <summary>
        /// The four money values are stored as given. Nothing checks, for example, that a total of
        /// 1000 before with 150 off leaves 850 after.
        /// </summary>
        [Display(Name = "جمع فاکتور قبل از تخفیف")]
        public decimal TotalPriceBeforeDiscount { get; set; }

        [Display(Name = "درصد تخفیف")]
        public decimal DiscountPercent { get; set; }

        [Display(Name = "مبلغ تخفیف")]
        public decimal DiscountValue { get; set; }

        [Display(Name = "جمع فاکتور بعد از تخفیف")]
        public decimal TotalPriceAfterDiscount { get; set; }

        [Display(Name = "شماره سریال شعبه مصرف شده")]
        public string UsedBranchSerial { get; set; }

        [Display(Name = "نام شعبه مصرف شده")]
        public string BranchName { get; set; }

        [Display(Name = "تاریخ استفاده")]
        public DateTime UsedDate { get; set; }

        [Display(Name = "زمان استفاده")]
        public string UsedTime { get; set; }

        [Display(Name = "نام کاربر ثبت کننده")]
        public string UsedUserName { get; set; }
    }
}
