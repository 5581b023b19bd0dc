/*
 * Carries one attachment row with an AttachmentType int and four byte arrays, Attachment,
 * AttachmentPdf, AttachmentWord and AttachmentExcell; each array has a Display attribute that
 * gives its label text.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    public class DigitalMenuSerialAttachmentDATA
    {
        public int DigitalMenuSerialAttachmentId { get; set; }
        public int AttachmentType { get; set; }

        [Display(Name = "تصویر")]
        public byte[] Attachment { get; set; }

        [Display(Name = "پیوست Pdf")]
        public byte[] AttachmentPdf { get; set; }


        [Display(Name = "پیوست Word")]
        public byte[] AttachmentWord { get; set; }

        [Display(Name = "پیوست Excell")]
        public byte[] AttachmentExcell { get; set; }

    }
}
