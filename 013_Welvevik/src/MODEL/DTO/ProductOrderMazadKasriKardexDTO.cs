using System;

namespace Welvevik.MODEL.DTO
{
    /// <summary>
    /// Holds one row tied to an order and an order item. It carries a quantity with unit name, an
    /// invoice type code with its description text, the product id, a date, a time text and a user
    /// name. Each property only reads or writes its own field, so nothing links these values or
    /// checks them against each other.
    /// </summary>
    public class ProductOrderMazadKasriKardexDTO
    {
        private int _ProductOrderId;
        private int _ProductOrderItemId;
        /// <summary>
        /// _Few is a decimal, so fractional quantities fit; negatives are not rejected.
        /// </summary>
        private decimal _Few;
        private string _UOMName;
        /// <summary>
        /// _InvoiceType and _InvoiceTypeDesc are set separately, and the class does not map a type
        /// to its description.
        /// </summary>
        private string _InvoiceType;
        private string _InvoiceTypeDesc;
        private int _ProductId;
        /// <summary>
        /// _InvoiceDate is a DateTime that defaults to DateTime.MinValue, while the time sits in
        /// the separate string _TimeUser.
        /// </summary>
        private DateTime _InvoiceDate;
        private string _TimeUser;
        private string _UserName;

        public int ProductOrderId
        {
            get { return _ProductOrderId; }
            set { _ProductOrderId = value; }
        }
        public int ProductOrderItemId
        {
            get { return _ProductOrderItemId; }
            set { _ProductOrderItemId = value; }
        }
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }
        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }
        public string InvoiceType
        {
            get { return _InvoiceType; }
            set { _InvoiceType = value; }
        }
        public string InvoiceTypeDesc
        {
            get { return _InvoiceTypeDesc; }
            set { _InvoiceTypeDesc = value; }
        }
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }
        public string TimeUser
        {
            get { return _TimeUser; }
            set { _TimeUser = value; }
        }
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
    }
}
