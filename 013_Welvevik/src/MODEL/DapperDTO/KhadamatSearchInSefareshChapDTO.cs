/*
 * Describes one service or product found in a search. It holds an unlabelled Product_AnbarId key,
 * then the anbar, group names, codes and product name, and a decimal sale price. Only the key
 * lacks a DisplayAttribute.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class KhadamatSearchInSefareshChapDTO
    {

        /// <summary>
        /// Product_AnbarId has no display label, so label-driven displays show the member name,
        /// while the remaining fields carry Persian captions.
        /// </summary>
        public int Product_AnbarId { get; set; }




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
        /// SalePrice is a decimal, so fractional currency values survive. No bounds are enforced.
        /// </summary>
        [Display(Name = "قیمت فروش")]
        public decimal SalePrice { get; set; }






    }
}
