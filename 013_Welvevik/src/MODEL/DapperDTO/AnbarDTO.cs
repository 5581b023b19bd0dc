/*
 * Holds one warehouse record as four settable properties, each with a Persian Display caption. The
 * strings default to null and AnbarId to 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class AnbarDTO
    {
        [Display(Name = "شماره ثابت انبار")]
        public int AnbarId { get; set; }
        [Display(Name = "نام انبار")]
        public string AnbarName { get; set; }
        [Display(Name = "آدرس انبار")]
        public string AnbarAddress { get; set; }
        [Display(Name = "توضیحات")]
        public string Description { get; set; }
    }
}
