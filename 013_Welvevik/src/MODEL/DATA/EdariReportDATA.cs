using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class EdariReportDATA
    {
        public string Description { get; set; }
        public int UserId { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public DateTime SabtDate { get; set; }
        public string SabtTime { get; set; }
        public string SabtDay { get; set; }
        public int EdariReportBaseId { get; set; }
        public EdariReportBaseDATA TheEdariReportBase { get; set; }
        public int CreatorId { get; set; }
        public CustomerData TheCreator { get; set; }
        public IList<EdariReportAttachmentDATA> TheEdariReportAttachment { get; set; } = new List<EdariReportAttachmentDATA>();
        public int EdariReportId { get; set; }
        public int Number1 { get; set; }
        public int Number2 { get; set; }
        public int DaftarNumber { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateTime { get; set; }
        public string CreateDay { get; set; }
        public string EdariReportMozoName { get; set; }
    }
}
