/*
 * Holds one invoice comment with its id, its text and a decimal PriceAddedValue, each with a
 * Display caption for grids and views.
 */
namespace Welvevik.MODEL.DTO
{
    using System.ComponentModel.DataAnnotations;

    public class RestInvoiceCommentDTO
    {
        [Display(Name = "شماره ثابت توضیح")]
        public int RestInvoiceCommentId { get; set; }

        [Display(Name = "توضیح")]
        public string RestInvoiceComment { get; set; }
        
        /// <summary>
        /// PriceAddedValue is stored as given and is not applied to any price here.
        /// </summary>
        [Display(Name = "مبلغ اضافه")]
        public decimal PriceAddedValue { get; set; }

        public RestInvoiceCommentDTO()
        {
        }
    }
}
