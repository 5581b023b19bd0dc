using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class SelvitiaKalaDATA
    {
        public string Name { get; set; }
        public string Barcode { get; set; }
        public decimal Nerkh_foroosh { get; set; }
        public decimal Main_price { get; set; }
        public decimal Day_kharid_price { get; set; }
    }
}
