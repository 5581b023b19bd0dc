/*
 * Describes one counted line of a stock count, pairing the recorded Exist with the counted
 * Shomaresh. The class stores both values and computes no difference between them.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class AnbarGardaniItemDTO
    {
        public int AnbarGardaniId { get; set; }
        [Display(Name = "نام انبار")]
        public string AnbarName { get; set; }
        [Display(Name = "گروه اصلی")]
        public string ProductMainGroupName { get; set; }
        [Display(Name = "گروه فرعی")]
        public string ProductSubGroupName { get; set; }
        [Display(Name = "کد کالا")]
        public string ProductCode { get; set; }
        [Display(Name = "کد فنی کالا")]
        public string ProductFanniCode { get; set; }
        [Display(Name = "نام کالا")]
        public string ProductName { get; set; }
        /// <summary>
        /// Both quantities are decimal, so fractional amounts such as 2.5 fit exactly; unset, they
        /// read as 0.
        /// </summary>
        [Display(Name = "موجودی")]
        public decimal Exist { get; set; }
        [Display(Name = "تعداد/مقدار شمارش شده")]
        public decimal Shomaresh { get; set; }
    }
}
