/*
 * Holds one SMS template tied to a discount code by DiscountCodeId, with its type, body text,
 * status, and the name and description of the discount group, flattened into a single row. Members
 * are unchecked auto-properties with Persian labels.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{

    public class DiscountCodeSMSDapperDTO
    {
        [Display(Name = "شماره ثابت پیامک کد تخفیف")]
        public int DiscountCodeSMSId { get; set; }



        [Display(Name = "شماره ثابت کد تخفیف")]
        public int DiscountCodeId { get; set; }

        /// <summary>
        /// Held as a string, so no numeric range or enum check happens here.
        /// </summary>
        [Display(Name = "نوع پیامک")]
        public string SmsTypeIndex { get; set; }


        [Display(Name = "متن پیامک")]
        public string SMSBody { get; set; }



        [Display(Name = "وضعیت")]
        public string IsActive { get; set; }



        [Display(Name = "نام گروه تخفیف")]
        public string DiscountGroupName { get; set; }


        [Display(Name = "توضیحات گروه تخفیف")]
        public string DiscountGroupDescription { get; set; }







    }
}
