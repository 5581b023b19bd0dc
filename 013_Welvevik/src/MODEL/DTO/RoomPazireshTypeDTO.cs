/*
 * Holds one RoomPazireshType as an id and a name, with a Display caption on the name.
 */
namespace Welvevik.MODEL.DTO
{
    using System.ComponentModel.DataAnnotations;

    public class RoomPazireshTypeDTO
    {
        public int RoomPazireshTypeId { get; set; }

        [Display(Name = "نام نوع پذیرش")]
        public string RoomPazireshTypeName { get; set; }

        public RoomPazireshTypeDTO()
        {
        }
    }
}
