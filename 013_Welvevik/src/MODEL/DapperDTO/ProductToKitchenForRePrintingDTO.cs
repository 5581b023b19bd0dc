/*
 * Lists a product with its group names, codes, name and unit for a reprint choice. Selected is a
 * per-row bool that is false on each new instance.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class ProductToKitchenForRePrintingDTO
    {
      

        public int ProductId { get; set; }
        [Display(Name="نام گروه اصلی")]
        public string ProductMainGroupName { get; set; }
        [Display(Name="نام گروه فرعی")]
        public string ProductSubGroupName { get; set; }
        [Display(Name="کد کالا")]
        public string ProductCode { get; set; }
        [Display(Name="کد فنی کالا")]
        public string ProductFanniCode { get; set; }
        [Display(Name="نام کالا")]
        public string ProductName { get; set; }
        [Display(Name="نام واحد سنجش")]
        public string UOMName { get; set; }
        /// <summary>
        /// Selected is not tied to any other property here, so setting it changes nothing else in
        /// the object.
        /// </summary>
        [Display(Name="انتخاب")]
        public bool Selected { get; set; }



       
    }
}
