/*
 * Holds a unit id and name as auto-properties, each with a Persian Display caption.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class UOMDTO
    {
        [Display(Name = "شماره ثابت")]
        public int UOMId { get; set; }
        [Display(Name = "نام واحد")]
        public string UOMName { get; set; }
    }
}
