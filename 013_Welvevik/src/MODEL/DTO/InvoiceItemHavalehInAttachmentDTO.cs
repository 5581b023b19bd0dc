/*
 * Carries four byte-array attachments for one InvoiceItemHavalehInId and AttachmentIndex. Display
 * attributes supply the labels that data-annotation-aware UI shows, and unset arrays are null.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class InvoiceItemHavalehInAttachmentDTO
    {
        public int InvoiceItemHavalehInId { get; set; }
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
