/*
 * Pairs a CustomerCommentId with its comment text, each labeled through the Display attribute.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class CustomerCommentDTO
    {
        [Display(Name = "شماره ثابت توضیح")]
        public int CustomerCommentId { get; set; }


        [Display(Name = "توضیحات")]
        public string CustomerComment { get; set; }
    }
}
