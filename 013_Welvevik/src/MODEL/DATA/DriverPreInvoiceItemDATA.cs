using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class DriverPreInvoiceItemDATA
    {
        public int DriverPreInvoiceItemId { get; set; }
        public int DriverPreInvoiceId { get; set; }
        public int PreInvoiceId { get; set; }
    }
}
