/*
 * Carries attachments for one EdariReportErjaPasokh: its id in an explicit backing field, an
 * AttachmentIndex and four byte arrays, with the same layout and DisplayAttribute labels as
 * EdariReportAttachmentDTO.
 */
using System.Runtime.InteropServices.ComTypes;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public  class EdariReportErjaPasokhAttachmentDTO
    {
        #region EdariReportErjaPasokhAttachment Fields

        private int _EdariReportErjaPasokhId;

        public int EdariReportErjaPasokhId
        {
            get { return _EdariReportErjaPasokhId; }
            set { _EdariReportErjaPasokhId = value; }
        }

        /// <summary>
        /// The byte arrays that follow are auto-properties that are null until set and hand back
        /// the reference they were given.
        /// </summary>
        public int AttachmentIndex { get; set; }

        [Display(Name = "پیوست")]
        public byte[] Attachment { get; set; }

        [Display(Name = "پیوست Pdf")]
        public byte[] AttachmentPdf { get; set; }

        [Display(Name = "پیوست Word")]
        public byte[] AttachmentWord { get; set; }

        [Display(Name = "پیوست Excell")]
        public byte[] AttachmentExcell { get; set; }
        #endregion EdariReportErjaPasokhAttachment Fields

    }


    
}
