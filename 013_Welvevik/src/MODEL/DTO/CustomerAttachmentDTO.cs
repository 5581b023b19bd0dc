/*
 * Carries one customer attachment, keyed by CustomerAttachmentId, CustomerId and AttachmentIndex.
 * It holds a name and four separate byte-array payload slots.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class CustomerAttachmentDTO
    {
        public int CustomerAttachmentId { get; set; }

        public int CustomerId { get; set; }

        public int AttachmentIndex { get; set; }

        [Display(Name = "نام پیوست")]
        public string AttachmentName { get; set; }

        /// <summary>
        /// Each array is stored by reference. The class neither copies it nor checks which slots
        /// are filled.
        /// </summary>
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
