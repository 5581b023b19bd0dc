using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class MeetingReasonDATA
    {
        public string Reason { get; set; }
        public int MeetingReasonId { get; set; }
        public byte[] MyTimeStamp { get; set; }
    }
}
