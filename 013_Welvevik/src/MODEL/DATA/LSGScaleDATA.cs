using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class LSGScaleDATA
    {
        public int FID { get; set; }
        public int ID { get; set; }
        public string MAC { get; set; }
        public int SID { get; set; }
        public int SubID { get; set; }
        public int PLU { get; set; }
        public decimal Amount { get; set; }
        public decimal UnitPrice { get; set; }
    }
}
