/*
 * Holds a PreInvoice header that adds a status, a Sanad id and number, and a bool IsSelect to the
 * fields of PreInvoiceDTO. The class does not derive from PreInvoiceDTO, so moving data between
 * the two means copying member by member. Every member wraps a private field with no checks.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class PreInvoiceWithSelectDTO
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

        /// <summary>
        /// StatusId is a bare int, and no set of allowed values is defined here.
        /// </summary>
        private int _StatusId;
        public int StatusId
        {
            get { return _StatusId; }
            set { _StatusId = value; }
        }

        /// <summary>
        /// SanadId is an int and SanadNumber is a string, kept as separate members. Their unset
        /// values are 0 and null, and nothing here keeps them matching.
        /// </summary>
        private int _SanadId;
        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }

        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        private string _PreInvoiceType;
        public string PreInvoiceType
        {
            get { return _PreInvoiceType; }
            set { _PreInvoiceType = value; }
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

        private decimal _TotalProduct;
        public decimal TotalProduct
        {
            get { return _TotalProduct; }
            set { _TotalProduct = value; }
        }

        /// <summary>
        /// TotalProduct and TotalPrice are stored values, not summed from lines by this class.
        /// </summary>
        private decimal _TotalPrice;
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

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

        private string _SanadNumber;
        public string SanadNumber
        {
            get { return _SanadNumber; }
            set { _SanadNumber = value; }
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


        /// <summary>
        /// IsSelect starts as false on every new instance and does not affect any other member
        /// here.
        /// </summary>
        private bool _IsSelect;
        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }
    }
}
