using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class EdariSectionErjaaatOfSefareshChapDATA
    {
        public int PreviousEdariSectionErjaaatOfSefareshChapId { get; set; }
        public int EdariSectionErjaaatOfSefareshChapId { get; set; }
        public int SefareshChapId { get; set; }
        public int EdariSectionId { get; set; }
        public string ErjaDescription { get; set; }
        public string ErjaDay { get; set; }
        public DateTime ErjaDate { get; set; }
        public string ErjaTime { get; set; }
        public int UserId { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public int EdariSubSectionId { get; set; }
    }
}
