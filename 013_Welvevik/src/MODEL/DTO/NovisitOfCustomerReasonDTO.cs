/*
 * Pairs a reason id with its text. Each property carries a Display attribute naming the label that
 * DataAnnotations-aware UI shows for it.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class NovisitOfCustomerReasonDTO
    {
        [Display(Name = "شماره ثابت علت عدم ویزیت")]
        public int NovisitOfCustomerReasonId { get; set; }

        [Display(Name = "علت عدم ویزیت")]
        public string Reason { get; set; }
               
    }
}
