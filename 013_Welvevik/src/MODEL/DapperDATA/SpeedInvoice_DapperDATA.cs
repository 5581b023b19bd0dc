/*
 * Two records, each pairing a long id with a StartDate; the second adds SpeedInvoiceEditedDestId.
 * An unset StartDate reads DateTime.MinValue.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class SpeedInvoiceDeletedSimpleDATA
    {
        public long SpeedInvoiceDeletedId { get; set; }

        public DateTime StartDate { get; set; }
    }

    public class SpeedInvoiceEditedSourceSimpleDATA
    {
        public long SpeedInvoiceEditedSourceId { get; set; }

        public DateTime StartDate { get; set; }

        public long SpeedInvoiceEditedDestId { get; set; }
    }
}
