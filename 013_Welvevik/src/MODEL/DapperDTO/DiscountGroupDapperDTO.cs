/*
 * Describes one discount group in full. It holds the parent tarh name and description, the group's
 * own name, a usage count and an expiry in days, its status and discount kind, a base value and a
 * purchase threshold, and the creator with the creation date and time. The class applies no
 * validation, so every value arrives as given.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{

    public class DiscountGroupDapperDTO
    {
        [Display(Name = "شماره ثابت گروه تخفیف")]
        public int DiscountGroupId { get; set; }



        [Display(Name = "نام طرح تخفیف")]
        public string DiscountTarhName { get; set; }



        [Display(Name = "توضیحات طرح تخفیف")]
        public string DiscountTarhDescription { get; set; }



        [Display(Name = "نام گروه تخفیف")]
        public string DiscountGroupName { get; set; }



        /// <summary>
        /// FewMasraf and Expireday are plain ints, so zero or negative values are accepted without
        /// complaint.
        /// </summary>
        [Display(Name = "تعداد قابل مصرف")]
        public int FewMasraf { get; set; }



        [Display(Name = "مدت انقضاء ( روز ) ")]
        public int Expireday { get; set; }



        [Display(Name = "وضعیت")]
        public string IsActive { get; set; }



        /// <summary>
        /// The discount kind is a string rather than a bool. BaseValue is read as a percentage or a
        /// fixed amount only by consumers that check this text.
        /// </summary>
        [Display(Name = "نوع تخفیف")]
        public string DiscountByPercent { get; set; }



        [Display(Name = "مبلغ تخفیف")]
        public decimal BaseValue { get; set; }



        [Display(Name = "حداقل خرید مشتری")]
        public decimal MaxTotalPrice { get; set; }



        [Display(Name = "نام کاربر")]
        public string UserName { get; set; }



        /// <summary>
        /// The creation date is a DateTime, while the creation time is a separate string, so the
        /// two must be combined by the reader if a single timestamp is needed.
        /// </summary>
        [Display(Name = "تاریخ ایجاد")]
        public DateTime CreateDate { get; set; }


        [Display(Name = "زمان ایجاد")]
        public string CreateTime { get; set; }


        [Display(Name = "توضیحات")]
        public string Description { get; set; }







    }
}
