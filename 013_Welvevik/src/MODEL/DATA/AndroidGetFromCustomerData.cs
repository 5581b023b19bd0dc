/*
 * Models one customer receipt sent from an Android device, with header fields, amounts, and two
 * child lists of checks and multi-cart rows. Related objects and lists are created empty when
 * first read. Callers can therefore add to TheCheck or read TheCustomer without a null check. Each
 * id field is stored apart from its matching object, and nothing here copies an id from an object
 * or back.
 */
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// A receipt from an Android device. FNaghd, FCart, FCheck, Discount and TotalLandevani are
    /// stored separately, and nothing here computes one from the others or checks them.
    /// </summary>
    public class AndroidGetFromCustomerDATA
    {
        private Int32 _GetFromCustomerId;
        /// <summary>
        /// A second integer id next to GetFromCustomerId. Both start at 0, and neither is derived
        /// from the other.
        /// </summary>
        private Int32 _AndroidGetFromCustomerId;
        private Int32 _VisitorId;
        private DateTime _GetFromCustomerDate;
        /// <summary>
        /// The time of day is a string separate from the DateTime date, so nothing keeps the two
        /// consistent.
        /// </summary>
        private String _GetFromCustomerTime;
        private Int32 _CustomerId;
        private CustomerData _theCustomer;
        private Int32 _StatusId;
        private Decimal _TotalLandevani;
        private Decimal _FNaghd;
        private Decimal _FCart;
        /// <summary>
        /// BankAccountIdForCart and TheBankAccount are stored apart, so setting one does not change
        /// the other.
        /// </summary>
        private Int32 _BankAccountIdForCart;
        private BankAccountsDATA _theBankAccount;
        private Decimal _FCheck;
        private IList<AndroidGetFromCustomerCheckDATA> _theCheck;
        private IList<AndroidGetFromCustomerMultiCartDATA> _theMultiCart;
        private Decimal _Discount;
        private String _Comment;
        /// <summary>
        /// Keeps the byte array it is given, and the getter hands back that same reference.
        /// </summary>
        private Byte[] _myTimeStamp;

        public Int32 GetFromCustomerId
        {
            get { return _GetFromCustomerId; }
            set { _GetFromCustomerId = value; }
        }
        public Int32 AndroidGetFromCustomerId
        {
            get { return _AndroidGetFromCustomerId; }
            set { _AndroidGetFromCustomerId = value; }
        }
        public Int32 VisitorId
        {
            get { return _VisitorId; }
            set { _VisitorId = value; }
        }
        public DateTime GetFromCustomerDate
        {
            get { return _GetFromCustomerDate; }
            set { _GetFromCustomerDate = value; }
        }
        public String GetFromCustomerTime
        {
            get { return _GetFromCustomerTime; }
            set { _GetFromCustomerTime = value; }
        }
        public Int32 CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }
        public CustomerData TheCustomer
        {
            get
            {
                // On first read an empty CustomerData is built and kept, so TheCustomer never
                // returns null. Assigning null makes the next read build another empty one. The
                // object is not loaded from CustomerId.
                if (_theCustomer == null)
                {
                    _theCustomer = new CustomerData();
                }
                return _theCustomer;
            }
            set { _theCustomer = value; }
        }
        public Int32 StatusId
        {
            get { return _StatusId; }
            set { _StatusId = value; }
        }
        public Decimal TotalLandevani
        {
            get { return _TotalLandevani; }
            set { _TotalLandevani = value; }
        }
        public Decimal FNaghd
        {
            get { return _FNaghd; }
            set { _FNaghd = value; }
        }
        public Decimal FCart
        {
            get { return _FCart; }
            set { _FCart = value; }
        }
        public Int32 BankAccountIdForCart
        {
            get { return _BankAccountIdForCart; }
            set { _BankAccountIdForCart = value; }
        }
        public BankAccountsDATA TheBankAccount
        {
            get
            {
                if (_theBankAccount == null)
                {
                    _theBankAccount = new BankAccountsDATA();
                }
                return _theBankAccount;
            }
            set { _theBankAccount = value; }
        }
        public Decimal FCheck
        {
            get { return _FCheck; }
            set { _FCheck = value; }
        }
        public IList<AndroidGetFromCustomerCheckDATA> TheCheck
        {
            get
            {
                // Reading TheCheck always yields a list, and it is the stored one. Items added
                // through the getter therefore stay with this receipt, and Add never runs on null.
                if (_theCheck == null)
                {
                    _theCheck = new List<AndroidGetFromCustomerCheckDATA>();
                }
                return _theCheck;
            }
            set { _theCheck = value; }
        }
        /// <summary>
        /// Declared internal, so only code in the same assembly can see it, while the rest of the
        /// class is public. Like TheCheck, the list is created when first read.
        /// </summary>
        internal IList<AndroidGetFromCustomerMultiCartDATA> TheMultiCart
        {
            get
            {
                if (_theMultiCart == null)
                {
                    _theMultiCart = new List<AndroidGetFromCustomerMultiCartDATA>();
                }
                return _theMultiCart;
            }
            set { _theMultiCart = value; }
        }

        public Decimal Discount
        {
            get { return _Discount; }
            set { _Discount = value; }
        }


        public String Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }
        public Byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
