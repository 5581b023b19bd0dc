using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class EdariSectionErjaaatOfSefareshChapResultDATA
    {
        public int EdariSectionErjaaatOfSefareshChapId { get; set; }
        public bool IsBargashti { get; set; }
        public string ReasonOfBargashti { get; set; }
        public string MyDay { get; set; }
        public DateTime MyDate { get; set; }
        public string MyTime { get; set; }
        public int UserId { get; set; }
    }
}
