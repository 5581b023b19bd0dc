/*
 * Pairs a product colour code with its name, both as strings with Persian labels.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{

    public class ProductColorDTO
    {
        [Display(Name = "کد رنگ")]
        public string ProductColorCode { get; set; }


        [Display(Name = "نام رنگ")]
        public string ProductColorName { get; set; }







    }
}
