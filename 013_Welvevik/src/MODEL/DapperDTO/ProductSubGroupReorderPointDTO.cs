/*
 * Links a reorder point to main and sub-group names. ReorderPoint is decimal, so fractional
 * quantities fit, and it reads 0 until set.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class ProductSubGroupReorderPointDTO
    {
      

        public int ProductSubGroupReorderPointId { get; set; }

        [Display(Name="نام گروه اصلی")]
        public string ProductMainGroupName { get; set; }

        [Display(Name="نام گروه فرعی")]
        public string ProductSubGroupName { get; set; }

        [Display(Name="نقطه سفارش")]
        public decimal ReorderPoint { get; set; }
    }
}
