/*
 * Holds one row of an SMS log for display: id, recipient number and name, message, a status
 * string, insert and send dates each paired with a separate time string, return code, user name
 * and sending type, each with a Display caption.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Welvevik.MODEL.DapperDTO
{
    public class SMSCenterDTO
    {
        /// <summary>
        /// The constructor does nothing, so a new instance has every string null and both DateTime
        /// values at DateTime.MinValue.
        /// </summary>
        public SMSCenterDTO()
        {
        }


        [Display(Name = "شماره ثابت")]
        public long SMSID { get; set; }

        [Display(Name = "شماره گیرنده")]
        public string Number { get; set; }

        [Display(Name = "متن پیامک")]
        public string Message { get; set; }

        [Display(Name = "وضعیت پیامک")]
        public string SendSMS { get; set; }

        [Display(Name = "تاریخ ثبت")]
        public DateTime InsertDate { get; set; }

        [Display(Name = "زمان ثبت")]
        public string InsertTime { get; set; }

        [Display(Name = "تاریخ ارسال")]
        public DateTime SendDate { get; set; }

        [Display(Name = "زمان ارسال")]
        public string SendTime { get; set; }

        [Display(Name = "گیرنده پیامک")]
        public string FullName { get; set; }

        [Display(Name = "کد بازگشتی")]
        public string ReturnCode { get; set; }

        [Display(Name = "نام کاربر")]
        public string UserName { get; set; }

        [Display(Name = "نوع ارسال")]
        public string GroupSending { get; set; }
    }
}
