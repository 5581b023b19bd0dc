/*
 * Describes one SalaryItems entry through auto-properties. Each carries a Display attribute whose
 * Name gives UI or metadata readers a label separate from the property name. Creation and
 * last-update details are split into a DateTime date and a free-text time string.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Welvevik.MODEL.DTO
{
    public class SalaryItemsDTO
    {
        [Display(Name = "شماره ثابت")]
        public int SalaryItemsId { get; set; }


        [Display(Name = "نام عامل")]
        public string ItemName { get; set; }


        [Display(Name = "نوع عامل")]
        public string ItemType { get; set; }


        [Display(Name = "نحوه محاسبه")]
        public string MohasebehType { get; set; }

        /// <summary>
        /// BaseValue is decimal, so amounts keep exact decimal digits; FormulValue beside it is
        /// plain text, and nothing here evaluates it.
        /// </summary>
        [Display(Name = "مبلغ پایه")]
        public decimal BaseValue { get; set; }


        [Display(Name = "فرمول محاسبه")]
        public string FormulValue { get; set; }


        [Display(Name = "کاربر ایجاد کننده")]
        public string CreateUserName { get; set; }

        [Display(Name = "تاریخ ایجاد")]
        public DateTime CreateDate { get; set; }

        [Display(Name = "زمان ایجاد")]
        public string CreateTime { get; set; }

        [Display(Name = "آخرین کاربر اصلاح کننده")]
        public string UpdateUserName { get; set; }

        [Display(Name = "آخرین تاریخ اصلاح")]
        public DateTime LastUpdateDate { get; set; }

        [Display(Name = "آخرین زمان اصلاح")]
        public string LastUpdateTime { get; set; }

    }
}
