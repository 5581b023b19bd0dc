using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class KitchenDATA
    {
        public int KitchenId { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public string KitchenName { get; set; }
        public string Description { get; set; }
        public string PrinterName { get; set; }
        public string PaperName { get; set; }
        public int FewPrint { get; set; }
        public bool PrintOtherOrder { get; set; }
        public int OrderPrint { get; set; }
        public bool JustPrintInvoiceNumber { get; set; }
        public string EndComment1 { get; set; }
        public string EndComment1FontName { get; set; }
        public string EndComment1FontStyle { get; set; }
        public string EndComment1FontSize { get; set; }
        public string EndComment2 { get; set; }
        public string EndComment2FontName { get; set; }
        public string EndComment2FontStyle { get; set; }
        public string EndComment2FontSize { get; set; }
    }
}
