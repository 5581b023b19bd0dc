/*
 * A flat row that pairs an invoice line's ids and Few quantity with product, unit, group,
 * invoice-type and header text. All members are auto-properties with no logic.
 */
using System;

namespace Welvevik.MODEL.DATA
{
   public  class InvoiceItemNoTahvilDATA
    {
        public int InvoiceId{ get; set; }
        public long InvoiceItemId { get; set; }
        public string ProductCode { get; set; }
        public string ProductFanniCode { get; set; }
        public string ProductName { get; set; }
        public decimal Few { get; set; }
        public string UOMName { get; set; }
        public string FullName { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string TimeUser { get; set; }
        public int InvoiceNumber { get; set; }
        public string ProductMainGroupName { get; set; }
        public string ProductSubGroupName { get; set; }
        public string InvoiceTypeTitle { get; set; }
    }
}
