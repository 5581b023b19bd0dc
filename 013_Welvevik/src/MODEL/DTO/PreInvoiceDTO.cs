/*
 * Holds one PreInvoice header: its id, customer and user ids, a type string, a number and date,
 * two decimal totals, the customer's first and last name, a user name and a description. All
 * members are plain wrappers with no checks.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class PreInvoiceDTO
    {
        private int _PreInvoiceId;
        public int PreInvoiceId
        {
            get { return _PreInvoiceId; }
            set { _PreInvoiceId = value; }
        }

        private int _CustomerId;
        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// PreInvoiceType is a string with no allowed set enforced, so any text may be stored.
        /// </summary>
        private string _PreInvoiceType;
        public string PreInvoiceType
        {
            get { return _PreInvoiceType; }
            set { _PreInvoiceType = value; }
        }

        /// <summary>
        /// PreInvoiceNumber is an int kept apart from PreInvoiceId, and nothing here assigns or
        /// checks it.
        /// </summary>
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

        /// <summary>
        /// TotalPrice and TotalProduct are stored values. This class does not sum them from any
        /// item list, so they match the lines only if the filling code keeps them so.
        /// </summary>
        private decimal _TotalPrice;
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        private decimal _TotalProduct;
        public decimal TotalProduct
        {
            get { return _TotalProduct; }
            set { _TotalProduct = value; }
        }

        /// <summary>
        /// FirstName and LastName sit beside CustomerId as separate strings, so changing one does
        /// not update the others.
        /// </summary>
        private string _FirstName;
        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }

        private string _LastName;
        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }

        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}
