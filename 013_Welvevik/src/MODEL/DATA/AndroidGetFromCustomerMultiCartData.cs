/*
 * Holds one card-payment row that belongs to a GetFromCustomer record: the row id, the parent id,
 * the bank account id used, a decimal Price, and a bank account object created when first read.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class AndroidGetFromCustomerMultiCartDATA
    {
        private Int32 _GetFromCustomerMultiCartId;
        private Int32 _GetFromCustomerId;
        private Int32 _BankAccountIdForCart;
        private Decimal _Price;
        private BankAccountsDATA _theBankAccounts;

        public Int32 GetFromCustomerMultiCartId
        {
            get { return _GetFromCustomerMultiCartId; }
            set { _GetFromCustomerMultiCartId = value; }
        }
        public Int32 GetFromCustomerId
        {
            get { return _GetFromCustomerId; }
            set { _GetFromCustomerId = value; }
        }
        public Int32 BankAccountIdForCart
        {
            get { return _BankAccountIdForCart; }
            set { _BankAccountIdForCart = value; }
        }
        public Decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        /// <summary>
        /// Builds an empty BankAccountsDATA the first time it is read and keeps it. The object is
        /// not filled from BankAccountIdForCart, so the object and the id can disagree.
        /// </summary>
        public BankAccountsDATA TheBankAccounts
        {
            get
            {
                if (_theBankAccounts == null)
                {
                    _theBankAccounts = new BankAccountsDATA();
                }
                return _theBankAccounts;
            }
            set { _theBankAccounts = value; }
        }
    }
}
