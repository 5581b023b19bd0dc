/*
 * Describes one product in one anbar with its names and codes and four decimal figures. All
 * members are plain auto-properties, so values are stored as assigned and the decimals default to
 * 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class ProductSimpleOfBastaneHesabDTO
    {
      

        public int AnbarId { get; set; }
        public int ProductId { get; set; }
        [Display(Name="نام انبار")]
        public string AnbarName { get; set; }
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

        /// <summary>
        /// PriceForNextYear and FirstExistForNextYear are stored separately from PurchasePrice and
        /// AvePurchasePrice, and nothing here derives one value from another.
        /// </summary>
        [Display(Name="قیمت خرید اول دوره سال بعد")]
        public decimal PriceForNextYear { get; set; }

        [Display(Name="موجودی اول دوره سال بعد")]
        public decimal FirstExistForNextYear { get; set; }

        [Display(Name="آخرین قیمت خرید")]
        public decimal PurchasePrice { get; set; }

        [Display(Name="میانگین قیمت خرید")]
        public decimal AvePurchasePrice { get; set; }


               

    }
}
