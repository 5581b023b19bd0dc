using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class AndroidVisitorMasirInWeekDATA
    {
        public int VisitorId { get; set; }
        public int DayIndex { get; set; }
        public List<AndroidVisitorMasirInWeekItemsDATA> TheAndroidVisitorMasirInWeekItems { get; set; }
        public int AndroidVisitorMasirInWeekId { get; set; }
        public byte[] MyTimeStamp { get; set; }
    }
}
