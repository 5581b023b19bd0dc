using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class MeetingSubjectDATA
    {
        public string Subject { get; set; }
        public int MeetingSubjectId { get; set; }
        public byte[] MyTimeStamp { get; set; }
    }
}
