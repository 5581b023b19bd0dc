/*
 * Pairs a reason id with its text. The Display attributes give each property the label that
 * DataAnnotations-aware UI and validation messages use.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class NoSefareshOfCustomerReasonDTO
    {
        [Display(Name = "شماره ثابت علت عدم سفارش")]
        public int NoSefareshOfCustomerReasonId { get; set; }

        [Display(Name = "علت عدم سفارش")]
        public string Reason { get; set; }

    }
}
