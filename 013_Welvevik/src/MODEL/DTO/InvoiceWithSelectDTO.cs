/*
 * Keeps one invoice row as a flat bag of values: ids, type and number, date, three decimal totals,
 * name and number strings, a description and a selection flag. Every property is a plain
 * pass-through to its private backing field, so nothing is validated, derived or raised as a
 * change event, and whatever the caller assigns is returned unchanged. The totals and the text
 * fields are independent stored values, so keeping them in step with the ids is left to the code
 * that fills the object.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    /// <summary>
    /// A mutable reference type, so an edit made through one reference is seen by every holder of
    /// the same instance.
    /// </summary>
    public class InvoiceWithSelectDTO
    {
        /// <summary>
        /// The int fields start at 0 until a setter runs, so 0 can't be told apart from an id that
        /// was never assigned.
        /// </summary>
        private int _InvoiceId;

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set
            {
                _InvoiceId = value;
            }
        }

        private int _CustomerId;

        public int CustomerId
        {
            get { return _CustomerId; }
            set
            {
                _CustomerId = value;
            }
        }

        private int _StatusId;

        public int StatusId
        {
            get { return _StatusId; }
            set
            {
                _StatusId = value;
            }
        }

        private int _SanadId;

        public int SanadId
        {
            get { return _SanadId; }
            set
            {
                _SanadId = value;
            }
        }

        private int _UserId;

        public int UserId
        {
            get { return _UserId; }
            set
            {
                _UserId = value;
            }
        }

        /// <summary>
        /// Free text with no fixed set of values enforced here; it starts null.
        /// </summary>
        private string _InvoiceType;

        public string InvoiceType
        {
            get { return _InvoiceType; }
            set
            {
                _InvoiceType = value;
            }
        }

        private int _InvoiceNumber;

        public int InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set
            {
                _InvoiceNumber = value;
            }
        }

        /// <summary>
        /// Starts as DateTime.MinValue; the setter keeps the value's Kind and time part exactly as
        /// given.
        /// </summary>
        private DateTime _InvoiceDate;

        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set
            {
                _InvoiceDate = value;
            }
        }

        /// <summary>
        /// The decimal totals are stored, not summed from any rows, and accept negative values;
        /// decimal keeps base-10 amounts without binary rounding.
        /// </summary>
        private decimal _TotalPrice;

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set
            {
                _TotalPrice = value;
            }
        }

        private decimal _TotalVazn;

        public decimal TotalVazn
        {
            get { return _TotalVazn; }
            set
            {
                _TotalVazn = value;
            }
        }

        private decimal _TotalProduct;

        public decimal TotalProduct
        {
            get { return _TotalProduct; }
            set
            {
                _TotalProduct = value;
            }
        }

        private string _FirstName;

        public string FirstName
        {
            get { return _FirstName; }
            set
            {
                _FirstName = value;
            }
        }

        private string _LastName;

        public string LastName
        {
            get { return _LastName; }
            set
            {
                _LastName = value;
            }
        }

        private string _SanadNumber;

        public string SanadNumber
        {
            get { return _SanadNumber; }
            set
            {
                _SanadNumber = value;
            }
        }

        private string _UserName;

        public string UserName
        {
            get { return _UserName; }
            set
            {
                _UserName = value;
            }
        }

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set
            {
                _Description = value;
            }
        }

        /// <summary>
        /// Starts false and stays false until the setter is called with true.
        /// </summary>
        private bool _IsSelect;

        public bool IsSelect
        {
            get { return _IsSelect; }
            set
            {
                _IsSelect = value;
            }
        }

    }
}
