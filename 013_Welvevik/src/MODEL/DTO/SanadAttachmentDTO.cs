/*
 * Carries one attachment slot of a Sanad: SanadId together with AttachmentIndex identifies it, and
 * four byte arrays hold content, each null until assigned.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class SanadAttachmentDTO
    {
        public int SanadId { get; set; }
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
