using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class MizanNetDetailDATA
    {
        public int PluNo { get; set; }
        public decimal Weight { get; set; }
        public string QTY { get; set; }
        public decimal Uprice { get; set; }
    }
}
