/*
 * Has the same shape as the In attachment class but is keyed by InvoiceItemHavalehOutId. Each
 * byte[] is null until set, and the Display names only label the arrays; they do not check the
 * content.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class InvoiceItemHavalehOutAttachmentDTO
    {
        public int InvoiceItemHavalehOutId { get; set; }
        public int AttachmentIndex { get; set; }

        [Display(Name = "پیوست")]
        public byte[] Attachment { get; set; }

        [Display(Name = "پیوست Pdf")]
        public byte[] AttachmentPdf { get; set; }

        [Display(Name = "پیوست Word")]
        public byte[] AttachmentWord { get; set; }

        [Display(Name = "پیوست Excell")]
        public byte[] AttachmentExcell { get; set; }

    }
}
