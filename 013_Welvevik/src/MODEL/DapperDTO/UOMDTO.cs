/*
 * Holds a UOM row: int UOMId, UOMName and ShenasehInTAX, the last kept as a string, each with a
 * Display caption.
 */
using System.ComponentModel.DataAnnotations;
namespace Welvevik.MODEL.DapperDTO
{
    public class UOMDTO
    {
        [Display(Name = "شماره ثابت")]
        public int UOMId { get; set; }

        [Display(Name = "نام واحد")]
        public string UOMName { get; set; }

        [Display(Name = "شناسه واحد در سامانه مؤدیان")]
        public string ShenasehInTAX { get; set; }


    }
}
