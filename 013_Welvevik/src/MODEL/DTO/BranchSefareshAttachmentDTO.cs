/*
 * Carries the attachment payloads of one BranchSefareshId at a given AttachmentIndex, as four
 * separate byte arrays.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class BranchSefareshAttachmentDTO
    {
        public int BranchSefareshId { get; set; }

        public int AttachmentIndex { get; set; }

        /// <summary>
        /// Each array is stored by reference, so later changes to the caller's array show through
        /// the property.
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
