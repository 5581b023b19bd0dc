/*
 * A three-field subset of the party data. The name property here is CustomerName, not FullName as
 * in CustomerDTO, so any source matched by name must use that name.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class CustomerSimpleDTO
    {
        [Display(Name = "شماره ثابت")]
        public int CustomerId { get; set; }

        [Display(Name = "کد")]
        public string CustomerCode { get; set; }

        [Display(Name = "نام و نام خانوادگی")]
        public string CustomerName { get; set; }

    }
}
