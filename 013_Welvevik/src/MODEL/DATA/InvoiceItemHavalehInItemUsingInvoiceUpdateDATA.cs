/*
 * Carries one item row as a flat set of auto-properties: long and int ids, product code and name,
 * decimal quantities and weight, an int FewBox, a Havaleh number and date, and a nested list of
 * InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATA rows. No logic runs here, so
 * callers fill and read the values.
 */
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class InvoiceItemHavalehInItemUsingInvoiceUpdateDATA
    {
        public long InvoiceItemHavalehInItemId { get; set; }
        public int InvoiceItemHavalehInId { get; set; }
        public long InvoiceItemId { get; set; }
        public int AnbarAmaniId { get; set; }
        public int AnbarId { get; set; }
        public int ProductId { get; set; }
        public string ProductCode { get; set; }
        public int BaseUOMId { get; set; }
        public int UOMId { get; set; }
        public decimal Few { get; set; }
        public decimal FewInUOM { get; set; }
        public decimal Vazn { get; set; }
        public int FewBox { get; set; }
        public string Description { get; set; }
        public string ProductName { get; set; }
        public int HavalehNumber { get; set; }
        public DateTime HavalehDate { get; set; }
        /// <summary>
        /// Starts null, and nothing in this class creates the list, so code must assign it before
        /// adding to it or iterating over it.
        /// </summary>
        public List<InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATA> TheInvoiceItemHavalehOutItemList { get; set; }

    }
}
