/*
 * Holds the header of one remote order: its id, the customer's code and name, the order date, the
 * order time as text, a total price and a total product amount, all as plain get/set properties.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class RemoteOrderDTO
    {
        private int _RemoteOrderId;
        private string _CustomerCode;
        private string _CustomerName;
        /// <summary>
        /// OrderDate is a DateTime and OrderTime a separate string, so the two are never merged or
        /// checked against each other here.
        /// </summary>
        private DateTime _OrderDate;
        private string _OrderTime;
        /// <summary>
        /// TotalPrice and TotalProduct are stored values, not sums over any item list; this class
        /// holds no items.
        /// </summary>
        private decimal _TotalPrice;
        /// <summary>
        /// TotalProduct is decimal, so it can hold fractional totals.
        /// </summary>
        private decimal _TotalProduct;

        public int RemoteOrderId
        {
            get { return _RemoteOrderId; }
            set { _RemoteOrderId = value; }
        }

        public string CustomerCode
        {
            get { return _CustomerCode; }
            set { _CustomerCode = value; }
        }

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        public DateTime OrderDate
        {
            get { return _OrderDate; }
            set { _OrderDate = value; }
        }

        public string OrderTime
        {
            get { return _OrderTime; }
            set { _OrderTime = value; }
        }

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        public decimal TotalProduct
        {
            get { return _TotalProduct; }
            set { _TotalProduct = value; }
        }

        public RemoteOrderDTO()
        {
        }
    }
}
