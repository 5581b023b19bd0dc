/*
 * Bundles an invoice's id and number with its date as a DateTime and its time as a separate
 * string, so the date and the clock time travel as two values.
 */
using System;

namespace Welvevik.MODEL.DapperDTO
{
    public class InvoiceDateTimeForCheckingInvoiceItemHavalehInUpdateDTO
    {

        public int InvoiceId { get; set; }
        public int InvoiceNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string TimeUser { get; set; }


    }
}
