/*
 * Holds a PreInvoice summary: its id, the customer name, a number, a date, a decimal TotalPrice
 * and a description, each a plain wrapped field.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class PreInvoiceToInvoiceDTO
    {
        private int _PreInvoiceId;
        public int PreInvoiceId
        {
            get { return _PreInvoiceId; }
            set { _PreInvoiceId = value; }
        }

        /// <summary>
        /// The customer is carried as a single name string rather than a CustomerId with first and
        /// last names as in PreInvoiceDTO, so those parts are not kept apart.
        /// </summary>
        private string _CustomerName;
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        private int _PreInvoiceNumber;
        public int PreInvoiceNumber
        {
            get { return _PreInvoiceNumber; }
            set { _PreInvoiceNumber = value; }
        }

        private DateTime _PreInvoiceDate;
        public DateTime PreInvoiceDate
        {
            get { return _PreInvoiceDate; }
            set { _PreInvoiceDate = value; }
        }

        private decimal _TotalPrice;
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}
