/*
 * Holds an order comment with its id; the Display attribute supplies the label
 * DataAnnotations-aware UI shows for the comment.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class ProductOrderCommentDTO
    {
        public int ProductOrderCommentId { get; set; }
        [Display(Name = "توضیح کلی سفارش")]
        public string ProductOrderComment { get; set; }
    }
}
