/*
 * Carries a short summary of one BranchSefaresh record: its id, number, date and description, each
 * labeled through the Display attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class BranchSefareshSimpleDTO
    {
        [Display(Name = "شماره ثابت")]
        public int BranchSefareshId { get; set; }

        [Display(Name = "شماره سفارش")]
        public int BranchSefareshNumber { get; set; }

        /// <summary>
        /// The date is non-nullable, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        [Display(Name = "تاریخ")]
        public DateTime BranchSefareshDate { get; set; }


        [Display(Name = "توضیحات")]
        public string Description { get; set; }
    }
}
