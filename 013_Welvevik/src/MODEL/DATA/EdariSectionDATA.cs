using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class EdariSectionDATA
    {
        public string Description { get; set; }
        public int UserId { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public DateTime SabtDate { get; set; }
        public string SabtTime { get; set; }
        public EdariSubSectionDATA TheEdariSubSection { get; set; }
        public string EdariSectionName { get; set; }
        public string SabtDay { get; set; }
        public int EdariSectionId { get; set; }
    }
}
