/*
 * Holds one BaskulInvoice header as get/set properties over private fields: an id and a number, a
 * FullName, a date, MachinName and MachinPelak, DriverName and DriverMobile, a description, two
 * weights, two totals, a user and a time string. No setter checks its value, and neither the
 * weights nor the totals are derived from each other.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class BaskulInvoiceDTO
    {
        /// <summary>
        /// InvoiceId and InvoiceNumber are separate ints; both read 0 until set, and neither is
        /// filled from the other.
        /// </summary>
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
        private string _FullName;

        public string FullName
        {

            get
            {
                return _FullName;
            }
            set
            {
                _FullName = value;
            }
        }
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
        /// <summary>
        /// InvoiceDate is a DateTime and TimeUser is a separate string, so the time text is not
        /// merged into the date's own time part.
        /// </summary>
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
        private string _MachinName;

        public string MachinName
        {

            get
            {
                return _MachinName;
            }
            set
            {
                _MachinName = value;
            }
        }
        /// <summary>
        /// MachinPelak and DriverMobile are strings, so their format and length are not checked and
        /// leading zeros are kept ("0012" stays four characters).
        /// </summary>
        private string _MachinPelak;

        public string MachinPelak
        {

            get
            {
                return _MachinPelak;
            }
            set
            {
                _MachinPelak = value;
            }
        }
        private string _DriverName;

        public string DriverName
        {

            get
            {
                return _DriverName;
            }
            set
            {
                _DriverName = value;
            }
        }
        private string _DriverMobile;

        public string DriverMobile
        {

            get
            {
                return _DriverMobile;
            }
            set
            {
                _DriverMobile = value;
            }
        }
        private string _Description;

        public string Description
        {

            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }
        /// <summary>
        /// EmptyWeight and FullWeight are stored separately, and no difference is kept; with
        /// FullWeight 12000 and EmptyWeight 4000, the 8000 between them exists only if a reader
        /// computes it.
        /// </summary>
        private decimal _EmptyWeight;

        public decimal EmptyWeight
        {

            get
            {
                return _EmptyWeight;
            }
            set
            {
                _EmptyWeight = value;
            }
        }
        /// <summary>
        /// Nothing keeps FullWeight above EmptyWeight, so either order is accepted, and both
        /// default to 0.
        /// </summary>
        private decimal _FullWeight;

        public decimal FullWeight
        {

            get
            {
                return _FullWeight;
            }
            set
            {
                _FullWeight = value;
            }
        }
        /// <summary>
        /// TotalPrice and TotalProduct are stored as given rather than computed from the weights or
        /// from any item list, since this class holds none.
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
        private decimal _TotalProduct;

        public decimal TotalProduct
        {

            get
            {
                return _TotalProduct;
            }
            set
            {
                _TotalProduct = value;
            }
        }
        /// <summary>
        /// UserName is free text with no link to any id in this class, and null is its unset value.
        /// </summary>
        private string _UserName;

        public string UserName
        {

            get
            {
                return _UserName;
            }
            set
            {
                _UserName = value;
            }
        }
        private string _TimeUser;

        public string TimeUser
        {

            get
            {
                return _TimeUser;
            }
            set
            {
                _TimeUser = value;
            }
        }
    }
}
