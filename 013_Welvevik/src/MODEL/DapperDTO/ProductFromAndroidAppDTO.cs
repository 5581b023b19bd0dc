/*
 * Holds one product row tied to a user and an insert moment, with ids, group names, codes and the
 * product name. RowId is a long while AnbarId and ProductId are int.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class ProductFromAndroidAppDTO
    {
        public long RowId { get; set; }
        public int AnbarId { get; set; }
        public int ProductId { get; set; }
        [Display(Name = "انبار")]
        public string AnbarName { get; set; }
        [Display(Name = "گروه اصلی")]
        public string ProductMainGroupName { get; set; }
        [Display(Name = "گروه فرعی")]
        public string ProductSubGroupName { get; set; }
        [Display(Name = "کد کالا")]
        public string ProductCode { get; set; }
        [Display(Name = "کد فنی کالا")]
        public string ProductFanniCode { get; set; }
        [Display(Name = "نام کالا")]
        public string ProductName { get; set; }
        [Display(Name = "تاریخ ثبت")]
        public DateTime InsertDate { get; set; }
        [Display(Name = "زمان ثبت")]
        public string InsertTime { get; set; }
        [Display(Name = "نام کاربر")]
        public string UserName { get; set; }
    }
}
