/*
 * Holds one shift as an id and a name, each with a Display caption.
 */
namespace Welvevik.MODEL.DTO
{
    using System.ComponentModel.DataAnnotations;

    public class RestShiftDTO
    {
        [Display(Name = "توضیحات")]
        public int ShiftId { get; set; }

        [Display(Name = "توضیحات")]
        public string ShiftName { get; set; }

        public RestShiftDTO()
        {
        }
    }
}
