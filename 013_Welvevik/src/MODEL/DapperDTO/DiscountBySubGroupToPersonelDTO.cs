/*
 * Links one product subgroup, by id, to a percentage in PercentDiscount, together with the main
 * and sub group names for display.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class DiscountBySubGroupToPersonelDTO
    {
        [Display(Name = "شماره ثابت تخفیف گروهی پرسنل")]
        public int PersonelDiscountId { get; set; }

        [Display(Name = "شماره ثابت گروه فرعی")]
        public int ProductSubGroupId { get; set; }

        [Display(Name = "نام گروه اصلی")]
        public string ProductMainGroupName { get; set; }

        [Display(Name = "نام گروه فرعی")]
        public string ProductSubGroupName { get; set; }

        /// <summary>
        /// The percentage is a plain decimal with no range check, so values outside 0 to 100 are
        /// not rejected here.
        /// </summary>
        [Display(Name = "درصد تخفیف")]
        public decimal PercentDiscount { get; set; }


    }
}
