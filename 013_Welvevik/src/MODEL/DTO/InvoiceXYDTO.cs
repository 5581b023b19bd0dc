/*
 * Carries four invoice values, the id, number, date and total price, each through a plain
 * backing-field property with no checks or derived logic.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class InvoiceXYDTO
    {
        private int _InvoiceId;

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set
            {
                _InvoiceId = value;
            }
        }

        /// <summary>
        /// InvoiceNumber is an int here, while LastProductPriceDTO keeps its InvoiceNumber as a
        /// string, so moving a value between them needs a conversion.
        /// </summary>
        private int _InvoiceNumber;

        public int InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set
            {
                _InvoiceNumber = value;
            }
        }

        private DateTime _InvoiceDate;

        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set
            {
                _InvoiceDate = value;
            }
        }

        private decimal _TotalPrice;

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set
            {
                _TotalPrice = value;
            }
        }

    }
}
