/*
 * Maps a numeric city code to its name through two labelled properties, with no logic.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class CityDTO
    {
        [Display(Name = "کد شهر")]
        public int CityCode { get; set; }

        [Display(Name = "نام شهر")]
        public string CityName { get; set; }
    }
}
