using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class EdariReportErjaPasokhDATA
    {
        public int EdariReportErjaPasokhId { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public string Pasokh { get; set; }
        public string PasokhDay { get; set; }
        public string PasokhTime { get; set; }
        public DateTime PasokhDate { get; set; }
        public string Description { get; set; }
        public int UserId { get; set; }
        public string SabtDay { get; set; }
        public string SabtTime { get; set; }
        public DateTime SabtDate { get; set; }
        public bool Finished { get; set; }
        public IList<EdariReportErjaPasokhAttachmentDATA> TheEdariReportErjaPasokhAttachment { get; set; } = new List<EdariReportErjaPasokhAttachmentDATA>();
        public int EdariReportErjaToKarmandId { get; set; }
        public int PasokhNumber { get; set; }
    }
}
