/*
 * Region record with id, code, name and HazinehPeik, a decimal that defaults to 0, where only the
 * id lacks a Display label.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class RegionDTO
    {
      

        public int RegionId { get; set; }

        [Display(Name="کد منطقه")]
        public string RegionCode { get; set; }

        [Display(Name="نام منطقه")]
        public string RegionName { get; set; }
        
        [Display(Name="هزینه پیک")]
        public decimal HazinehPeik { get; set; }

       

    }
}
