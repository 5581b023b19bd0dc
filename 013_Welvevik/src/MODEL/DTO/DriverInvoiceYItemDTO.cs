using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DTO
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class DriverInvoiceYItemDTO
    {
        public int DriverInvoiceYItemId { get; set; }
        public int InvoiceNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string FullName { get; set; }
        public decimal TotalPrice { get; set; }
        public string OfficeTel { get; set; }
        public string OfficeMobile { get; set; }
        public string Address { get; set; }
        public string Description { get; set; }
    }
}
