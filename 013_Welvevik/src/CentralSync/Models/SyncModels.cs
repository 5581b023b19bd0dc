/*
 * Two plain data types: a serializable per-branch record of invoice and invoice-item counts with a
 * timestamp, and an invoice row with totals and a combined key.
 */
using System;

namespace Welvevik.CentralSync.Models
{
    [Serializable]
    public class BranchCheckPoint
    {
        public string BranchSerial { get; set; }
        public int InvoicesProcessed { get; set; }
        public int InvoiceItemsProcessed { get; set; }
        /// <summary>
        /// Defaults to local time at construction until overwritten.
        /// </summary>
        public DateTime LastUpdated { get; set; } = DateTime.Now;

    }

    public class InvoiceModel
    {
        public int InvoiceId { get; set; }
        public string BranchSerial { get; set; }
        public string FullName { get; set; }
        public string InvoiceType { get; set; }
        public int InvoiceNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string TimeUser { get; set; }
        public decimal SubTotalPrice { get; set; }
        public decimal TotalDiscount { get; set; }
        public decimal TotalCharge { get; set; }

        /// <summary>
        /// BranchSerial "B7" and InvoiceId 42 give "B7-42"; a null serial yields "-42".
        /// </summary>
        public string CompositeKey => $"{BranchSerial}-{InvoiceId}";
    }
}
