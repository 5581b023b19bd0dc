/*
 * Describes one issued discount-code item: which code and item it is, its status, who used it and
 * from which branch serial, when it was used, the invoice totals around the discount, and a note.
 * All members are plain auto-properties with Persian display labels and no checks.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{

    public class DiscountCodeItemDapperDTO
    {
        [Display(Name = "شماره ثابت کد تخفیف")]
        public int DiscountCodeId { get; set; }



        [Display(Name = "شماره ثابت ردیف کد تخفیف")]
        public long DiscountCodeItemId { get; set; }



        [Display(Name = "کد تخفیف")]
        public string DiscountCode { get; set; }


        /// <summary>
        /// Status is a string, not a bool, so any status text passes through unchanged.
        /// </summary>
        [Display(Name = "وضعیت")]
        public string IsActive { get; set; }



        [Display(Name = "شماره موبایل")]
        public string UsedMobileNumber { get; set; }



        [Display(Name = "نام کاربر مصرف کننده")]
        public string UsedUserName { get; set; }


        /// <summary>
        /// UsedDate is a non-nullable DateTime, while the time of use is held apart as text in
        /// UsedTime. An unused item therefore still carries a date value, DateTime.MinValue by
        /// default.
        /// </summary>
        [Display(Name = "تاریخ مصرف کد تخفیف")]
        public DateTime UsedDate { get; set; }


        [Display(Name = "زمان مصرف کد تخفیف")]
        public string UsedTime { get; set; }


        [Display(Name = "شماره سریال مصرف کننده")]
        public string UsedBranchSerial { get; set; }



        /// <summary>
        /// The before, discount and after amounts are stored independently. Nothing here ties them
        /// together, so 1000, 150 and 850 agree only if whatever fills the row computed them that
        /// way.
        /// </summary>
        [Display(Name = "جمع فاکتور قبل از تخفیف")]
        public decimal TotalPriceBeforeDiscount { get; set; }



        [Display(Name = "مبلغ تخفیف")]
        public decimal DiscountValue { get; set; }



        [Display(Name = "جمع فاکتور بعد از تخفیف")]
        public decimal TotalPriceAfterDiscount { get; set; }



        [Display(Name = "توضیحات کد تخفیف")]
        public string Description { get; set; }







    }
}
