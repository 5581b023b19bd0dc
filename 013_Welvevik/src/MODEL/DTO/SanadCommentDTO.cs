/*
 * Pairs an int SanadCommentId with one text value, which its Display attribute labels.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class SanadCommentDTO
    {
        public int SanadCommentId { get; set; }

        [Display(Name = "توضیح کلی سند")]
        public string SanadComment { get; set; }
    }
}
