/*
 * Represents one product line in a daily sales summary. It holds the anbar, the main and sub
 * groups, the product codes and name, the unit with its count per unit and base unit, and the
 * summed quantity, base price and summed price. Totals arrive precomputed, because the class
 * performs no arithmetic.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class ForooshRoozanehSpeedInvoiceDTO
    {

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


        [Display(Name = "نام واحد")]
        public string UOMName { get; set; }



        /// <summary>
        /// FewInUOM is the conversion factor to the base unit named in BaseUOMName. Being a
        /// decimal, it can hold fractional factors.
        /// </summary>
        [Display(Name = "تعداد در واحد")]
        public decimal FewInUOM { get; set; }



        [Display(Name = "واحد سنجش")]
        public string BaseUOMName { get; set; }



        /// <summary>
        /// SumPrice is not derived from SumFew and Price here. A row with 3 and 2000 shows 6000
        /// only if the source supplied that.
        /// </summary>
        [Display(Name = "جمع تعداد")]
        public decimal SumFew { get; set; }



        [Display(Name = "قیمت پایه")]
        public decimal Price { get; set; }



        [Display(Name = "جمع قیمت")]
        public decimal SumPrice { get; set; }


    }
}
