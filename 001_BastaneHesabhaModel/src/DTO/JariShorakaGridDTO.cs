/*
 * Holds one grid row of three code strings, a SarfaslName and a decimal Price; each Display
 * attribute supplies the column caption that a DataAnnotations-aware grid shows.
 */
using System.ComponentModel.DataAnnotations;

namespace BastaneHesabha.Model.DTO
{
    class JariShorakaGridDTO
    {
        [Display(Name = "کد کل")]
        public string Col_Code { get; set; }

        [Display(Name = "کد معین")]
        public string Moien_Code { get; set; }

        [Display(Name = "کد تفضیلی")]
        public string Tafzili_Code { get; set; }

        [Display(Name = "نام حساب")]
        public string SarfaslName { get; set; }

        [Display(Name = "مبلغ")]
        public decimal Price { get; set; }


    }
}
