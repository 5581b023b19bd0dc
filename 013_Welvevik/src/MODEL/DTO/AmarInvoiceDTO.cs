using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DTO
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class AmarInvoiceDTO
    {
        public int CustomerId { get; set; }
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal FNaghd { get; set; }
        public decimal FCart { get; set; }
        public decimal FCheck { get; set; }
        public decimal FNesieh { get; set; }
        public decimal TotalDiscount { get; set; }
        public decimal TotalCharge { get; set; }
    }
}
