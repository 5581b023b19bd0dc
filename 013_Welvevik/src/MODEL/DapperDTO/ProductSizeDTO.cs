/*
 * Pairs a size code with a size name, and both strings start null and carry Display labels.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class ProductSizeDTO
    {
      

       
        [Display(Name="کد سایز")]
        public string ProductSizeCode { get; set; }

        [Display(Name="نام سایز")]
        public string ProductSizeName { get; set; }
    }
}
