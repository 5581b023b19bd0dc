/*
 * Offers a narrower view of a scale with only id, IP and workstation number, each with a Display
 * caption for grids and views.
 */
namespace Welvevik.MODEL.DTO
{
    using System.ComponentModel.DataAnnotations;

    public class RadinScaleSelectDTO
    {
        /// <summary>
        /// Port and Model from RadinScaleDTO are not part of this type, so a grid bound to it
        /// cannot show them.
        /// </summary>
        [Display(Name = "شماره ثابت ترازو")]
        public int RadinId { get; set; }

        [Display(Name = "آی پی ترازو")]
        public string RadinScaleIp { get; set; }
        
        [Display(Name = "شماره دستگاه")]
        public int Workstation_number { get; set; }

        public RadinScaleSelectDTO()
        {
        }
    }
}
