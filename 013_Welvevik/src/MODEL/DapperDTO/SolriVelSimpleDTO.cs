/*
 * A reduced SolriVelDTO holding only the id and ScaleTypeName, which is captioned differently from
 * the full DTO.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class SolriVelSimpleDTO
    {
        [Display(Name = "شماره ثابت ترازو")]
        public int SolriVelId { get; set; }
        [Display(Name = "مدل و شماره ترازو")]
        public string ScaleTypeName { get; set; }
    }

}
