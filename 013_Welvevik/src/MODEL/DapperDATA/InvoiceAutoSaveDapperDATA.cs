/*
 * Holds one auto-saved invoice header together with its item rows; the scalar fields are
 * auto-properties and the item list is created on first read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class InvoiceAutoSaveDapperDATA
    {
        public long InvoiceAutoSaveId { get; set; }

        public int CustomerId { get; set; }

        public int UserId { get; set; }

        /// <summary>
        /// A char, so an unset value reads '\0'.
        /// </summary>
        public char InvoiceType { get; set; }

        public int InvoiceNumber { get; set; }

        public DateTime InvoiceDate { get; set; }

        public string TimeUser { get; set; }

        public string Description { get; set; }

        private List<InvoiceItemAutoSaveDapperDATA> _theInvoiceItemAutoSaveDapper;
        /// <summary>
        /// The getter replaces a null field with a new empty list and stores it. Callers can
        /// therefore add items directly, and passing null to the setter just yields an empty list
        /// on the next read.
        /// </summary>
        public List<InvoiceItemAutoSaveDapperDATA> TheInvoiceFItemGridByDapper
        {
            set
            {
                this._theInvoiceItemAutoSaveDapper = value;
            }
            get
            {
                if (this._theInvoiceItemAutoSaveDapper == null)
                {
                    this._theInvoiceItemAutoSaveDapper = new List<InvoiceItemAutoSaveDapperDATA>();
                }
                return this._theInvoiceItemAutoSaveDapper;
            }
        }
    }
}
