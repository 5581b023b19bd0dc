using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class SpeedInvoiceDeletedVasetehDATA
    {
        public decimal Darsad_Porsant { get; set; }
        public decimal Price { get; set; }
        public CustomerData Thevaseteh { get; set; }
        public decimal Value_Porsant { get; set; }
        public int VasetehId { get; set; }
        public long SpeedInvoiceDeletedId { get; set; }
        public int SpeedInvoiceDeletedVasetehId { get; set; }
    }
}
