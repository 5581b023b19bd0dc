using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class BaranKalaDATA
    {
        public string Name { get; set; }
        public string Barcode { get; set; }
        public decimal CurrentPrice { get; set; }
        public decimal CurrentUnitCount { get; set; }
    }
}
