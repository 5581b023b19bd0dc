using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class DriverInvoiceYItemDATA
    {
        public int DriverInvoiceYItemId { get; set; }
        public int DriverInvoiceYId { get; set; }
        public int InvoiceId { get; set; }
    }
}
