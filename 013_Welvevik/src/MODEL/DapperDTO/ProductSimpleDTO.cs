/*
 * Minimal product reference with anbar and product ids plus a code and a name, where only the two
 * strings carry Display labels.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class ProductSimpleDTO
    {
      

        public int AnbarId { get; set; }
        public int ProductId { get; set; }

        [Display(Name="کد کالا")]
        public string ProductCode { get; set; }

        [Display(Name="نام کالا")]
        public string ProductName { get;  set; }
    }
}
