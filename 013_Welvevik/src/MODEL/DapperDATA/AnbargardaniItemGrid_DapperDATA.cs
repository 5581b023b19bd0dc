/*
 * Carries one row of a product grid with store and product identifiers, group, code, name and unit
 * strings, and two decimal quantities, Exist and Shomaresh. It is a plain property bag: numeric
 * members read 0 and strings read null until assigned.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class AnbargardaniItemGrid_DapperDATA
    {
        [Display(Name = "نام کالا")]
        public int Product_AnbarId { get; set; }

        [Display(Name = "شماره ثابت انبار")]
        public int AnbarId { get; set; }

        [Display(Name = "شماره ثابت کالا")]
        public int ProductId { get; set; }

        [Display(Name = "نام گروه اصلی")]
        public string ProductMainGroupName { get; set; }

        [Display(Name = "نام گروه فرعی")]
        public string ProductSubGroupName { get; set; }

        [Display(Name = "کد کالا")]
        public string ProductCode { get; set; }

        [Display(Name = "کد فنی کالا")]
        public string ProductFanniCode { get; set; }

        [Display(Name = "نام کالا")]
        public string ProductName { get; set; }
        
        [Display(Name = "نام واحد")]
        public string UOMName { get; set; }




        [Display(Name = "موجودی")]
        public decimal Exist { get; set; }

        /// <summary>
        /// Decimal, so fractional counts keep their base-10 digits exactly.
        /// </summary>
        [Display(Name = "شمارش")]
        public decimal Shomaresh { get; set; }


    }
}
