/*
 * Holds one cheque record as auto-properties. Each property has a Display attribute whose Persian
 * Name is used as the caption wherever DataAnnotations metadata is read, for example by UI code
 * that builds labels from it.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class TazminCheckDTO
    {
        /// <summary>
        /// The Display name changes only the shown caption. Binding still uses the property name,
        /// so renaming a property breaks callers even if the caption stays the same.
        /// </summary>
        [Display(Name = "شماره ثابت چک تضمینی")]
        public int CheckTazminiId { get; set; }
        [Display(Name = "نوع چک")]
        public string CheckType { get; set; }
        /// <summary>
        /// BackNumber is an int while CheckNumber is a string, so CheckNumber can keep leading
        /// zeros but BackNumber cannot.
        /// </summary>
        [Display(Name = "پشت نمره")]
        public int BackNumber { get; set; }
        [Display(Name = "شماره چک")]
        public string CheckNumber { get; set; }
        [Display(Name = "طرف حساب")]
        public string FullName { get; set; }
        [Display(Name = "نام بانک")]
        public string BankName { get; set; }
        /// <summary>
        /// SodoorDate, SarresidDate and LastUpdateDate are non-nullable, so an unfilled one reads
        /// as DateTime.MinValue.
        /// </summary>
        [Display(Name = "تاریخ صدور")]
        public DateTime SodoorDate { get; set; }
        [Display(Name = "تاریخ سررسید")]
        public DateTime SarresidDate { get; set; }
        [Display(Name = "شماره حساب")]
        public string AccountNumber { get; set; }
        [Display(Name = "نام شعبه")]
        public string BranchName { get; set; }
        [Display(Name = "کد شعبه")]
        public string BranchNumber { get; set; }
        [Display(Name = "مبلغ")]
        public decimal Price { get; set; }
        [Display(Name = "توضیحات")]
        public string Description { get; set; }
        [Display(Name = "نام کاربر ایجاد کننده")]
        public string UserName { get; set; }
        [Display(Name = "نام کاربر آخرین اصلاح کننده")]
        public string LastUpdateByUserName { get; set; }
        [Display(Name = "تاریخ آخرین اصلاح")]
        public DateTime LastUpdateDate { get; set; }
        /// <summary>
        /// This time is text kept apart from LastUpdateDate, and nothing keeps the two consistent.
        /// </summary>
        [Display(Name = "زمان آخرین اصلاح")]
        public string LastUpdateTime { get; set; }
        [Display(Name = "شناسه صیاد")]
        public string ShenasehSayyad { get; set; }
        [Display(Name = "نام صاحب چک")]
        public string SahebCheckName { get; set; }
        [Display(Name = "موبایل صاحب چک")]
        public string SahebCheckMobile { get; set; }
        [Display(Name = "کد/شناسه ملی صاحب چک")]
        public string SahebCheckNationCode { get; set; }
        /// <summary>
        /// Kept as a display string rather than an enum, so any text is accepted.
        /// </summary>
        [Display(Name = "نوع صاحب چک")]
        public string SahebCheckTypeString { get; set; }
    }
}
