/*
 * Records one change to a product's opening figures in an anbar, keeping both stock quantity and
 * purchase price before and after the edit, plus the edit date, time and user. Display attributes
 * give each property its Persian label for DataAnnotations-aware display.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class FirstDorehEditedArshiveOfProductDTO
    {
        [Display(Name = "شماره ثابت آرشیو")]
        public int EditedId { get; set; }

        [Display(Name = "شماره ثابت انبار")]
        public int AnbarId { get; set; }

        [Display(Name = "شماره ثابت کالا")]
        public int ProductId { get; set; }

        [Display(Name = "نام انبار")]
        public string AnbarName { get; set; }

        [Display(Name = "نام گروه اصلی")]
        public string ProductMainGroupName { get; set; }
        [Display(Name = "نام گروه فرعی")]
        public string ProductSubGroupName { get; set; }

        [Display(Name = "کد کالا")]
        public string ProductCode { get; set; }
        [Display(Name = "کد فنی کالا")]
        public string ProductFanniCode { get; set; }
        [Display(Name = "نام کالا")]
        public string ProductName { get; set; }

        /// <summary>
        /// Old and new values are kept side by side rather than as a difference: a change from 10
        /// to 12 is stored as 10 and 12, and any delta is left to the reader.
        /// </summary>
        [Display(Name = "موجودی اول دوره قبل از اصلاح")]
        public decimal OldFirstExist { get; set; }

        [Display(Name = "موجودی اول دوره بعد از اصلاح")]
        public decimal NewFirstExist { get; set; }

        [Display(Name = "مبلغ اول دوره قبل از اصلاح")]
        public decimal OldFirstPurchasePrice { get; set; }

        [Display(Name = "مبلغ اول دوره بعد از اصلاح")]
        public decimal NewFirstPurchasePrice { get; set; }

        [Display(Name = "تاریخ اصلاح")]
        public System.DateTime InsertDate { get; set; }

        [Display(Name = "زمان اصلاح")]
        public string InsertTime { get; set; }

        [Display(Name = "نام کاربر")]
        public string UserName { get; set; }
    }
}
