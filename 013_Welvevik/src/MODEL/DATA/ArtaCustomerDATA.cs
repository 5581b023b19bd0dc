using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class ArtaCustomerDATA
    {
        public string Cod1 { get; set; }
        public string Disp1 { get; set; }
        public string Address { get; set; }
        public string Tel { get; set; }
    }
}
