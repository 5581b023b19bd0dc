/*
 * Holds an edited invoice's id, number and date, together with the int InvoiceEditedDestId; all
 * default to zero values until set.
 */
using System;

namespace Welvevik.MODEL.DapperDATA
{
    public class InvoiceEditedSourceSimpleDATA
    {
        public int InvoiceEditedSourceId { get; set; }
        public int InvoiceNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        public int InvoiceEditedDestId { get; set; }
    }
}
