/*
 * Holds one invoice row: id, number, date, total price and total Vazn, customer name and contact
 * strings, and an IsSelect flag. Each property only stores and returns its private field, with no
 * checks or derived values.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class SelectInvoiceForDriverDTO
    {

        private int _InvoiceId;
        public int InvoiceId
        {
            get
            {
                return _InvoiceId;
            }

            set
            {
                _InvoiceId = value;
            }
        }

        /// <summary>
        /// InvoiceNumber is separate from InvoiceId; both are ints defaulting to 0.
        /// </summary>
        private int _InvoiceNumber;
        public int InvoiceNumber
        {
            get
            {
                return _InvoiceNumber;
            }

            set
            {
                _InvoiceNumber = value;
            }
        }

        private DateTime _InvoiceDate;
        public DateTime InvoiceDate
        {
            get
            {
                return _InvoiceDate;
            }

            set
            {
                _InvoiceDate = value;
            }
        }

        /// <summary>
        /// TotalPrice and TotalVazn are stored totals, not sums computed here, and they read 0
        /// until assigned.
        /// </summary>
        private decimal _TotalPrice;
        public decimal TotalPrice
        {
            get
            {
                return _TotalPrice;
            }

            set
            {
                _TotalPrice = value;
            }
        }

        private decimal _TotalVazn;
        public decimal TotalVazn
        {
            get
            {
                return _TotalVazn;
            }

            set
            {
                _TotalVazn = value;
            }
        }

        /// <summary>
        /// CustomerName, OfficeTel, OfficeMobile and Address are plain strings, null until set,
        /// with no format checks.
        /// </summary>
        private string _CustomerName;
        public string CustomerName
        {
            get
            {
                return _CustomerName;
            }

            set
            {
                _CustomerName = value;
            }
        }

        private string _OfficeTel;
        public string OfficeTel
        {
            get
            {
                return _OfficeTel;
            }

            set
            {
                _OfficeTel = value;
            }
        }

        private string _OfficeMobile;
        public string OfficeMobile
        {
            get
            {
                return _OfficeMobile;
            }

            set
            {
                _OfficeMobile = value;
            }
        }

        private string _Address;
        public string Address
        {
            get
            {
                return _Address;
            }

            set
            {
                _Address = value;
            }
        }

        /// <summary>
        /// IsSelect reads false on a new instance until set, and changing it affects nothing else
        /// in the object.
        /// </summary>
        private bool _IsSelect;
        public bool IsSelect
        {
            get
            {
                return _IsSelect;
            }

            set
            {
                _IsSelect = value;
            }
        }

    }
}
