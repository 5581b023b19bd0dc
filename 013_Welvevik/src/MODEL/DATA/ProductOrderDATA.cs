/*
 * Represents an order header: ids for the customer, user, invoice and a second CustomerData party,
 * dates and times, stored totals, and two separate item lists. Each navigation property and list
 * is built empty on first read, so reading never yields null. None of them is kept in step with
 * its matching id field.
 */
using System;
using System.Collections.Generic;
using Welvevik.MODEL.DapperDATA;


namespace Welvevik.MODEL.DATA
{
    public class ProductOrderDATA
    {
        private CustomerData _theCustomer;
        private UserDATA _theUser;
        private InvoiceData _theInvoice;
        private IList<ProductOrderItemDATA> _theProductOrderItem;
        private List<ProductOrderItemGrid_DapperDATA> _theProductOrderItemGrid_Dapper;
        /// <summary>
        /// A second CustomerData holder, separate from _theCustomer and lazily created under
        /// TheVaseteh. VasetehId does not fill or follow it.
        /// </summary>
        private CustomerData _theVaseteh;

        public int ProductOrderId { get; set; } = 0;
        public int OrderNumber { get; set; } = 0;
        public int CustomerId { get; set; } = 0;
        public CustomerData TheCustomer
        {
            get { if (_theCustomer == null) { _theCustomer = new CustomerData(); } return _theCustomer; }
            set { _theCustomer = value; }
        }
        public int UserId { get; set; } = 0;
        public UserDATA TheUser
        {
            get { if(_theUser==null) { _theUser = new UserDATA(); }return _theUser; }
            set { _theUser = value; }
        }
        public DateTime OrderDate { get; set; }
        /// <summary>
        /// Kept as a string beside the DateTime OrderDate. The time is not taken from OrderDate,
        /// and the two can disagree.
        /// </summary>
        public string OrderTime { get; set; }
        /// <summary>
        /// A char with no initializer, so it holds '\0' until set.
        /// </summary>
        public char OrderType { get; set; }
        public string Description { get; set; }
        public int InvoiceId { get; set; }
        public InvoiceData TheInvoice
        {
            get { if (_theInvoice == null) { _theInvoice = new InvoiceData(); } return _theInvoice; }
            set { _theInvoice = value; }
        }
        public int ConvertToUserId { get; set; } = 0;
        /// <summary>
        /// SumMaliat, SumAvarez and TotalPrice start at zero and are stored values. No getter here
        /// sums them from TheProductOrderItem.
        /// </summary>
        public  decimal  SumMaliat { get; set; } = 0;
        public decimal SumAvarez { get; set; } = 0;
        public decimal TotalPrice { get; set; } = 0;

        public byte[] MyTimeStamp { get; set; }
        public IList<ProductOrderItemDATA> TheProductOrderItem
        {
            get { if (_theProductOrderItem == null) { _theProductOrderItem = new List<ProductOrderItemDATA>(); } return _theProductOrderItem; }
            set { _theProductOrderItem = value; }
        }
        /// <summary>
        /// A second, independent list of grid rows. Filling it leaves TheProductOrderItem
        /// untouched, and filling TheProductOrderItem leaves this list untouched.
        /// </summary>
        public List<ProductOrderItemGrid_DapperDATA> TheProductOrderItemGrid_Dapper
        {
            get { if (_theProductOrderItemGrid_Dapper == null) { _theProductOrderItemGrid_Dapper = new List<ProductOrderItemGrid_DapperDATA>(); } return _theProductOrderItemGrid_Dapper; }
            set { _theProductOrderItemGrid_Dapper = value; }
        }
        public int VasetehId { get; set; } = 0;
        public CustomerData TheVaseteh
        {
            get { if (_theVaseteh == null) { _theVaseteh = new CustomerData(); } return _theVaseteh; }
            set { _theVaseteh = value; }
        }
        public decimal TotalProduct { get; set; } = 0;
        public int LastUpdateByUserId { get; set; } = 0;
        public DateTime LastUpdateDate { get; set; }
        public string LastUpdateTime { get; set; }
    }
}
