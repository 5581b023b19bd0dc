/*
 * Holds one product age group with an id, a name and a description, each with a Persian Display
 * caption and no validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class ProductAgeGroupDTO
    {
        [Display(Name = "شماره ثابت گروه سنسی کالا")]
        public int ProductAgeGroupId { get; set; }
        [Display(Name = "نام گروه سنی کالا")]
        public string ProductAgeGroupName { get; set; }
        [Display(Name = "توضیحات گروه سنی کالا")]
        public string ProductAgeGroupDescription { get; set; }
    }

}
