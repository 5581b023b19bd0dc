using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class EdariReportErjaPasokhAttachmentDATA
    {
        public int EdariReportErjaPasokhId { get; set; }
        public int EdariReportErjaPasokhAttachmentId { get; set; }
        public byte[] Attachment { get; set; }
        public int AttachmentIndex { get; set; }
        public byte[] AttachmentPdf { get; set; }
        public byte[] AttachmentWord { get; set; }
        public byte[] AttachmentExcell { get; set; }
    }
}
