using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class EdariReportBaseDATA
    {
        public string EdariReportBaseMozoName { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public string EdariReportBaseName { get; set; }
        public string EdariReportBaseCreatorName { get; set; }
        public int EdariReportBaseId { get; set; }
    }
}
