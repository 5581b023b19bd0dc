using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class CheckNumbersDATA
    {
        public string CheckNumber { get; set; }
        public int AccountId { get; set; }
        public int SanadId { get; set; }
        public string Description { get; set; }
        public int UserId { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public int BargashtSanadId { get; set; }
        public int VosoolSanadId { get; set; }
        public SanadDATA TheSanad { get; set; }
    }
}
