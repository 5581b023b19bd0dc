/*
 * Card record with id, stored value and user name, plus the creation date as a DateTime and the
 * creation time as a separate string that nothing here joins.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class RFIDDTO
    {
     

        [Display(Name="شماره ثابت کارت")]
        public int RFIDId { get; set; }

        [Display(Name="مقدار حافظه کارت")]
        public string RFIDValue { get; set; }

        [Display(Name="تاریخ ایجاد")]
        public DateTime CreateDate { get; set; }

        [Display(Name="زمان ایجاد")]
        public string CreateTime { get; set; }

        [Display(Name="نام کاربر")]
        public string UserName { get; set; }
    }
}
