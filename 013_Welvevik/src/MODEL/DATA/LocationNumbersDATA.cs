using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class LocationNumbersDATA
    {
        public int LocationNumberId { get; set; }
        public int LocationId { get; set; }
        public int LocationNumber { get; set; }
        public int Status { get; set; }
        public int SpeedInvoiceId { get; set; }
        public RestInvoiceLocationDATA RestInvoiceLocation { get; set; }
    }
}
