using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class ArtaProductDATA
    {
        public string Cod1 { get; set; }
        public string Disp1 { get; set; }
        public string Barcode { get; set; }
        public decimal SalePrice { get; set; }
        public decimal Tedad { get; set; }
    }
}
