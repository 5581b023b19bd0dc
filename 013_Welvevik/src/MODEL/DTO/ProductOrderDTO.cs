/*
 * Holds one order's data: its id, an order number, full and user names, an order date, a time
 * text, a type text and a description. Each is a plain property over its own field with no checks.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class ProductOrderDTO
    {
        private int _ProductOrderId;
        /// <summary>
        /// _OrderNumber is distinct from _ProductOrderId. The class assigns neither and does not
        /// keep either unique.
        /// </summary>
        private int _OrderNumber;
        private string _FullName;
        private string _UserName;
        /// <summary>
        /// _OrderDate is a DateTime while _OrderTime is a separate string, so the time is not taken
        /// from the date's time part. OrderDate defaults to DateTime.MinValue.
        /// </summary>
        private DateTime _OrderDate;
        private string _OrderTime;
        private string _OrderType;
        private string _Description;

        public int ProductOrderId
        {
            get { return _ProductOrderId; }
            set { _ProductOrderId = value; }
        }
        public int OrderNumber
        {
            get { return _OrderNumber; }
            set { _OrderNumber = value; }
        }
        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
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
        public string OrderType
        {
            get { return _OrderType; }
            set { _OrderType = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}
