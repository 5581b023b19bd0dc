/*
 * Holds one main group: an int id plus code and name strings, the code kept as text.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class ProductMainGroupDTO
    {
        public int ProductMainGroupId { get; set; }
        [Display(Name = "کد گروه اصلی")]
        public string ProductMainGroupCode { get; set; }
        [Display(Name = "نام گروه اصلی")]
        public string ProductMainGroupName { get; set; }
    }
}
