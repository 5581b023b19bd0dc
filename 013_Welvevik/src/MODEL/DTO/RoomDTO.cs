/*
 * Holds one room's number, nightly price, bed count, status and description, each with a Display
 * caption for grids and views.
 */
namespace Welvevik.MODEL.DTO
{
    using System.ComponentModel.DataAnnotations;

    public class RoomDTO
    {
        /// <summary>
        /// RoomNumber is a string, so non-numeric room labels are allowed.
        /// </summary>
        [Display(Name = "شماره اتاق")]
        public string RoomNumber { get; set; }
        [Display(Name = "قیمت یک شب")]
        public decimal RoomPriceInOneDay { get; set; }
        [Display(Name = "تعداد تخت")]
        public int FewTakht { get; set; }
        [Display(Name = "وضعیت اتاق")]
        public string RoomStatus { get; set; }
        [Display(Name = "توضیحات")]
        public string Description { get; set; }

        public RoomDTO()
        {
        }
    }
}
