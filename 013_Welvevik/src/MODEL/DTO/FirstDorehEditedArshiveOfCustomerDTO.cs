/*
 * Records one change to a customer's opening amount: the value before (OldFirstBedBes) and after
 * (NewFirstBedBes), plus when and by whom it was made. Each Display attribute carries the Persian
 * label that DataAnnotations-aware code uses as the property's display name.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class FirstDorehEditedArshiveOfCustomerDTO
    {
        [Display(Name = "شماره ثابت آرشیو")]
        public int EditedId { get; set; }

        [Display(Name = "شماره ثابت طرف حساب")]
        public int CustomerId { get; set; }

        [Display(Name = "کد طرف حساب")]
        public string CustomerCode { get; set; }

        [Display(Name = "نام و نام خانوادگی")]
        public string FullName { get; set; }

        [Display(Name = "مبلغ اول دوره قبل از اصلاح")]
        public decimal OldFirstBedBes { get; set; }

        [Display(Name = "مبلغ اول دوره بعد از اصلاح")]
        public decimal NewFirstBedBes { get; set; }

        [Display(Name = "تاریخ اصلاح")]
        public System.DateTime InsertDate { get; set; }

        [Display(Name = "زمان اصلاح")]
        public string InsertTime { get; set; }

        [Display(Name = "نام کاربر")]
        public string UserName { get; set; }
    }
}
