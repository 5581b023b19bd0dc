/*
 * Carries one attachment as auto-properties: the EdariReportId it belongs to, an AttachmentIndex
 * and four byte arrays (general, PDF, Word and Excel), each labelled through a DisplayAttribute.
 */
using System.Runtime.InteropServices.ComTypes;
using System.ComponentModel.DataAnnotations;


namespace Welvevik.MODEL.DTO
{
    public  class EdariReportAttachmentDTO
    {
        #region EdariReportAttachment Fields

        public int EdariReportId { get; set; }

        /// <summary>
        /// Nothing here makes the EdariReportId and AttachmentIndex pair unique.
        /// </summary>
        public int AttachmentIndex { get; set; }

        /// <summary>
        /// Each byte array is null until set, and the getter returns the same array reference it
        /// was given.
        /// </summary>
        [Display(Name = "پیوست")]
        public byte[] Attachment { get; set; }

        [Display(Name = "پیوست Pdf")]
        public byte[] AttachmentPdf { get; set; }

        [Display(Name = "پیوست Word")]
        public byte[] AttachmentWord { get; set; }

        [Display(Name = "پیوست Excell")]
        public byte[] AttachmentExcell { get; set; }

        #endregion EdariReportAttachment Fields

    }


    
}
