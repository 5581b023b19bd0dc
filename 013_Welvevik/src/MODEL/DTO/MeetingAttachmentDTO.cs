/*
 * Keys attachments by MeetingId and AttachmentIndex and holds four byte arrays, each starting
 * null; the setters keep the array reference, so later edits to the array show through the
 * property.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class MeetingAttachmentDTO
    {
        public int MeetingId { get; set; }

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
