/*
 * Holds one invoice header as get/set properties over private fields: two int ids, visitor and
 * customer names, an InvoiceType, a date with a separate time string, two totals, a description, a
 * row count and a NahveyehPardakht string. No property is computed from another, and no setter
 * checks its value.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class AndroidInvoiceDTO
    {
        /// <summary>
        /// InvoiceId and AndroidInvoiceId are independent ints; both read 0 until set, and neither
        /// is filled from the other.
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

        private string _VisitorName;

        public string VisitorName
        {

            get
            {
                return _VisitorName;
            }
            set
            {
                _VisitorName = value;
            }
        }
    
       private int _AndroidInvoiceId;

        public int AndroidInvoiceId
        {

            get
            {
                return _AndroidInvoiceId;
            }
            set
            {
                _AndroidInvoiceId = value;
            }
        }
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
        /// <summary>
        /// InvoiceType is free text with no fixed set of values in this class, so any comparison
        /// relies on the exact string stored.
        /// </summary>
        private string _InvoiceType;

        public string InvoiceType
        {

            get
            {
                return _InvoiceType;
            }
            set
            {
                _InvoiceType = value;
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
        /// TimeUser holds the time as a string apart from InvoiceDate, so the DateTime's own time
        /// part is not taken from it.
        /// </summary>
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
        /// <summary>
        /// TotalPrice and TotalProduct are stored as given rather than summed from item rows, since
        /// this class holds none. TotalProduct is a decimal while TotalRow is an int, so the two
        /// can disagree, for example TotalProduct 2.5 with TotalRow 3.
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

        private int _TotalRow;

        public int TotalRow
        {

            get
            {
                return _TotalRow;
            }
            set
            {
                _TotalRow = value;
            }
        }
        /// <summary>
        /// NahveyehPardakht is a string, so any text, an empty string or null is accepted
        /// unchanged.
        /// </summary>
        private string _NahveyehPardakht;

        public string NahveyehPardakht
        {

            get
            {
                return _NahveyehPardakht;
            }
            set
            {
                _NahveyehPardakht = value;
            }
        }
    }
}
