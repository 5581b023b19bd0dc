/*
 * Carries only the id, name and description of a discount group, a subset of the fields that
 * DiscountGroupDapperDTO holds.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{

    public class DiscountGroupLookupDTO
    {
        [Display(Name = "شماره ثابت گروه تخفیف")]
        public int DiscountGroupId { get; set; }



        [Display(Name = "نام گروه تخفیف")]
        public string DiscountGroupName { get; set; }



        [Display(Name = "توضیحات")]
        public string Description { get; set; }







    }
}
