/*
 * Holds a havaleh number, DateTime date and string time. It has no item id, so a row cannot be
 * traced back to a specific record by key.
 */
using System;

namespace Welvevik.MODEL.DapperDTO
{
    public class InvoiceItemHavalehInForCheckingInvoiceItemHavalehOutDateTimeUpdateDTO
    {
        public int HavalehNumber { get; set; }
        public DateTime HavalehDate { get; set; }
        public string HavalehTime { get; set; }
    }
}
