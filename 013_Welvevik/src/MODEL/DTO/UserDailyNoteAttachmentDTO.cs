/*
 * Holds one note attachment, keyed by UserDailyNoteId and AttachmentIndex, as four separate
 * byte-array properties that can each be filled or left null.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class UserDailyNoteAttachmentDTO 
    {
        /// <summary>
        /// The pair UserDailyNoteId and AttachmentIndex identifies an attachment, but the class
        /// does not enforce that the pair is unique.
        /// </summary>
        public int UserDailyNoteId { get; set; }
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
