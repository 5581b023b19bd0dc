/*
 * Pairs an unlabelled comment id with a labelled comment text.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class InvoiceCommentsDTO
    {
        public int InvoiceCommentId { get; set; }
        [Display(Name = "توضیحات")]
        public string InvoiceComment { get; set; }




    }
}
