/*
 * Pairs a product sub-group id with one combined MainSub caption string.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class AllSubMainDTO
    {
        public int ProductSubGroupId { get; set; }
        [Display(Name = "نام گروه اصلی - فرعی")]
        public string MainSub { get; set; }
    }

}
