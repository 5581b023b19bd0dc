using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class DriverInvoiceYDATA
    {
        public int DriverInvoiceYId { get; set; }
        public int VisitorId { get; set; }
        public int DriverId { get; set; }
        public int UserId { get; set; }
        public string Pelak { get; set; }
        public DateTime SabtDate { get; set; }
        public string SabtTime { get; set; }
        public string Description { get; set; }
        public int VasetehTypeSearch { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public CustomerData TheVisitor { get; set; }
        public CustomerData TheDriver { get; set; }
        public IList<DriverInvoiceYItemDATA> TheDriverInvoiceYItem { get; set; }
    }
}
