using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class MeetingAazaDATA
    {
        public int MeetingId { get; set; }
        public int KarmandId { get; set; }
        public bool HazerGhayeb { get; set; }
        public string ReasonOfGhayeb { get; set; }
        public int MeetingAazaId { get; set; }
        public CustomerData TheKarmand { get; set; }
    }
}
