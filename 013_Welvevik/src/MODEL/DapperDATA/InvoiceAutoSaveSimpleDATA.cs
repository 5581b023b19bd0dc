/*
 * Keeps only the Id, number and date of an auto-saved invoice, with InvoiceAutoSaveId typed int
 * rather than long.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class InvoiceAutoSaveSimpleDATA
    {
        public int InvoiceAutoSaveId { get; set; }

        public int InvoiceNumber { get; set; }

        public DateTime InvoiceDate { get; set; }
    }
}
