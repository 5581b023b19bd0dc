/*
 * Keeps one Machin record as auto-properties, each with a Display attribute whose Name gives the
 * label that DataAnnotations-aware UI shows in place of the property name; the labels do not
 * affect stored values.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class MachinDTO
    {
        [Display(Name = "شماره ثابت")]
        public int MachinId { get; set; }


        [Display(Name = "نام ماشین")]
        public string MachinName { get; set; }


        [Display(Name = "کد ماشین")]
        public string MachinCode { get; set; }


        [Display(Name = "پلاک ماشین")]
        public string MachinPelak { get; set; }


        [Display(Name = "وزن خالی")]
        public decimal MachinEmptyWeight { get; set; }


        [Display(Name = "توضیحات")]
        public string Description { get; set; }
    }
}
