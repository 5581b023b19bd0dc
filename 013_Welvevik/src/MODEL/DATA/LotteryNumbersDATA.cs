using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class LotteryNumbersDATA
    {
        public string StartTime { get; set; }
        public bool IsActive { get; set; }
        public int SpeedInvoiceId { get; set; }
        public DateTime StartDate { get; set; }
        public int LotteryId { get; set; }
        public byte[] MyTimeStamp { get; set; }
    }
}
