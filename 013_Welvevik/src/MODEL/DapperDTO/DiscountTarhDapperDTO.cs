/*
 * Carries the id, name and description of one discount tarh, with Persian display labels.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{

    public class DiscountTarhDapperDTO
    {
        [Display(Name = "شماره ثابت طرح تخفیف")]
        public int DiscountTarhId { get; set; }



        [Display(Name = "نام طرح تخفیف")]
        public string DiscountTarhName { get; set; }



        [Display(Name = "توضیحات")]
        public string Description { get; set; }







    }
}
