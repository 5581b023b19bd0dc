/*
 * Holds an int StateCode and a StateName, each with a Display caption for lists.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class StateDTO
    {

        [Display(Name = "کد استان")]
        public int StateCode { get; set; }

        [Display(Name = "نام استان")]
        public string StateName { get; set; }


    }
}
