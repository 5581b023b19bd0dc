using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class MeetingMehmanDATA
    {
        public int MeetingId { get; set; }
        public int MehmanId { get; set; }
        public int MeetingMehmanId { get; set; }
        public CustomerData TheMehman { get; set; }
    }
}
