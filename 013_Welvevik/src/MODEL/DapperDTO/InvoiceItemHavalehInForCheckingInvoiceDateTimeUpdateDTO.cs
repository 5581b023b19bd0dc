/*
 * Bundles a havaleh-in item id with its number, its DateTime date and its separate string time,
 * for comparison against invoice timing.
 */
using System;

namespace Welvevik.MODEL.DapperDTO
{
    public class InvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO
    {
        public int InvoiceItemHavalehInId { get; set; }
        public int HavalehNumber { get; set; }
        public DateTime HavalehDate { get; set; }
        public string HavalehTime { get; set; }
    }
}
