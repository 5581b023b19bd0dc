/*
 * Holds one cheque record with its issue and due dates, amount, bank details and owner fields.
 * Every member is a plain settable property with a Persian Display caption and no validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class AvvaleDorehCheckInDTO
    {
        [Display(Name = "شماره ثابت چک")]
        public int CheckId { get; set; }
        /// <summary>
        /// BackNumber is an int, whereas CheckNumber and AccountNumber are strings, so leading
        /// zeros in those two survive.
        /// </summary>
        [Display(Name = "پشت نمره")]
        public int BackNumber { get; set; }
        /// <summary>
        /// Both DateTime fields are non-nullable, so an unset date reads as DateTime.MinValue
        /// instead of null.
        /// </summary>
        [Display(Name = "تاریخ صدور")]
        public DateTime SodoorDate { get; set; }
        [Display(Name = "نام طرف حساب")]
        public string CustomerName { get; set; }
        [Display(Name = "نام بانک")]
        public string BankName { get; set; }
        [Display(Name = "نام شعبه")]
        public string BranchName { get; set; }
        [Display(Name = "شماره چک")]
        public string CheckNumber { get; set; }
        [Display(Name = "شماره حساب")]
        public string AccountNumber { get; set; }
        [Display(Name = "تاریخ سررسید")]
        public DateTime SarresidDate { get; set; }
        [Display(Name = "مبلغ چک")]
        public decimal Price { get; set; }
        [Display(Name = "شناسه صیاد")]
        public string ShenasehSayyad { get; set; }
        [Display(Name = "نام صاحب چک")]
        public string SahebCheckName { get; set; }
        [Display(Name = "موبایل صاحب چک")]
        public string SahebCheckMobile { get; set; }
        /// <summary>
        /// The owner's code and the owner type are stored as free text, so no format check is made
        /// here.
        /// </summary>
        [Display(Name = "کد/شناسه ملی صاحب چک")]
        public string SahebCheckNationCode { get; set; }
        [Display(Name = "نوع صاحب چک")]
        public string SahebCheckTypeString { get; set; }
    }

}
