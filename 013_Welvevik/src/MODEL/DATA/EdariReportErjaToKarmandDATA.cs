using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class EdariReportErjaToKarmandDATA
    {
        public int EdariReportErjaToKarmandId { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public string ErjaDay { get; set; }
        public string ErjaTime { get; set; }
        public DateTime ErjaDate { get; set; }
        public string Description { get; set; }
        public int UserId { get; set; }
        public string SabtDay { get; set; }
        public string SabtTime { get; set; }
        public DateTime SabtDate { get; set; }
        public int EdariReportId { get; set; }
        public int KarmandId { get; set; }
        public int ErjaNumber { get; set; }
        public int UserDailyNoteId { get; set; }
        public CustomerData TheKarmand { get; set; }
    }
}
