/*
 * Pairs a product order item id with an invoice id, and stores a user id together with a
 * conversion date and time.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class ProductOredrItemInvoiceDATA
    {
        private int _ProductOrderItemInvoiceId;
        private int _ProductOrderItemId;
        private int _InvoiceId;
        private int _ConvertToInvoiceUserId;
        /// <summary>
        /// The date is a DateTime that starts at DateTime.MinValue, while the time is a separate
        /// string. The class does not check the two fields against each other.
        /// </summary>
        private DateTime _ConvertDate;
        private string _ConvertTime;
        public int ProductOrderItemInvoiceId
        {
            get { return _ProductOrderItemInvoiceId; }
            set { _ProductOrderItemInvoiceId = value; }
        }
        public int ProductOrderItemId
        {
            get { return _ProductOrderItemId; }
            set { _ProductOrderItemId = value; }
        }
        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }
        public int ConvertToInvoiceUserId
        {
            get { return _ConvertToInvoiceUserId; }
            set { _ConvertToInvoiceUserId = value; }
        }
        public DateTime ConvertDate
        {
            get { return _ConvertDate; }
            set { _ConvertDate = value; }
        }
        public string ConvertTime
        {
            get { return _ConvertTime; }
            set { _ConvertTime = value; }
        }
    }
}
