/*
 * Holds one cheque record shaped like AvvaleDorehCheckInDTO but without the back number and owner
 * fields. Its properties are plain and unchecked.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class AvvaleDorehCheckOutDTO
    {
        [Display(Name = "شماره ثابت چک")]
        public int CheckId { get; set; }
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
        /// <summary>
        /// Price is decimal, so the amount keeps exact fractional digits. An unset amount reads as
        /// 0 and an unset date as DateTime.MinValue.
        /// </summary>
        [Display(Name = "مبلغ چک")]
        public decimal Price { get; set; }
        [Display(Name = "شناسه صیاد")]
        public string ShenasehSayyad { get; set; }

    }
}
