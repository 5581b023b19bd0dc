/*
 * Holds one attachment belonging to a customer. It has the owning customer id, a position index, a
 * name, and four separate byte-array payloads. Data annotations supply the display labels.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welvevik.MODEL.DATA
{
   public class CustomerAttachmentDATA
    {
        public int CustomerAttachmentId { get; set; }
        public int CustomerId { get; set; }
        /// <summary>
        /// Nothing here makes the index unique or contiguous for a customer.
        /// </summary>
        public int AttachmentIndex { get; set; }
        [Display(Name = "نام پیوست")]
        public string AttachmentName { get; set; }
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
