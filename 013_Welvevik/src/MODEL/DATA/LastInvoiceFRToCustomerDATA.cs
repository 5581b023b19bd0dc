using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class LastInvoiceFRToCustomerDATA
    {
        public int LastInvoiceIdFR { get; set; }
        public int LastInvoiceNumberFR { get; set; }
        public DateTime LastInvoiceDateFR { get; set; }
        public string LastInvoiceTimeFR { get; set; }
        public decimal LastInvoiceTotalPriceFR { get; set; }
        public string LastInvoiceUserNameFR { get; set; }
    }
}
