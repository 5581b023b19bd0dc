/*
 * Holds one remote order: ids, customer, date and time, description, totals and its item list. The
 * customer and the list are created on first read, so reading them never returns null. CustomerId,
 * TotalPrice and TotalProduct are separate stored values that nothing here keeps in step with
 * those objects.
 */
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class RemoteOrderDATA
    {
        private int _RemoteOrderId;
        private int _CustomerId;
        private CustomerData _theCustomer;
        private DateTime _OrderDate;
        /// <summary>
        /// Kept as text apart from OrderDate, so the DateTime's time part and this string can
        /// differ.
        /// </summary>
        private string _OrderTime;
        private string _Description;
        private decimal _TotalPrice;
        private decimal _TotalProduct;
        private IList<RemoteOrderItemDATA> _theRemoteOrderItem;

        public int RemoteOrderId
        {
            get { return _RemoteOrderId; }
            set { _RemoteOrderId = value; }
        }
        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }
        /// <summary>
        /// Setting CustomerId neither loads nor changes this object, and assigning null makes the
        /// next read create a new one.
        /// </summary>
        public CustomerData TheCustomer
        {
            get
            {
                if (_theCustomer == null)
                {
                    _theCustomer = new CustomerData();
                }

                return _theCustomer;
            }
            set { _theCustomer = value; }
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
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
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

        /// <summary>
        /// TotalPrice and TotalProduct are not recomputed when items are added.
        /// </summary>
        public IList<RemoteOrderItemDATA> TheRemoteOrderItem
        {
            get
            {
                if (_theRemoteOrderItem == null)
                {
                    _theRemoteOrderItem = new List<RemoteOrderItemDATA>();
                }

                return _theRemoteOrderItem;
            }
            set { _theRemoteOrderItem = value; }
        }
    }
}
