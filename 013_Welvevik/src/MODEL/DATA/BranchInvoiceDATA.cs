/*
 * Auto-property record tying a BranchSerial to an InvoiceId, with a Receipt flag and a receipt
 * date and time.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    public class BranchInvoiceDATA
    {
        public string BranchSerial { get; set; }
        public int InvoiceId { get; set; }
        public bool Receipt { get; set; }
        public DateTime DateReceiption { get; set; }
        public string TimeReceiption { get; set; }
    }
}
