/*
 * Holds the id, number and date of one deleted invoice; the empty constructor leaves all three at
 * their defaults (0, 0 and DateTime.MinValue).
 */
using System;

namespace Welvevik.MODEL.DapperDATA
{
    public class InvoiceDeletedSimpleDATA
    {
        public int InvoiceDeletedId { get; set; }
        public int InvoiceNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        public InvoiceDeletedSimpleDATA()
        {
        }
    }
}
