/*
 * Holds an expense center's id, name, last date and customer id, plus a related CustomerData
 * object.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class ExpenseCenterDATA
    {
        private int _ExpenseCenterId;

        public int ExpenseCenterId
        {
            get { return _ExpenseCenterId; }
            set { _ExpenseCenterId = value; }
        }
        private string _ExpenseCenterName;

        public string ExpenseCenterName
        {
            get { return _ExpenseCenterName; }
            set { _ExpenseCenterName = value; }
        }
        private DateTime _LastDate;

        public DateTime LastDate
        {
            get { return _LastDate; }
            set { _LastDate = value; }
        }

        private int _CustomerId;

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        private CustomerData _Thecustomer;

        /// <summary>
        /// On the first read, when nothing has been set, the getter creates an empty CustomerData,
        /// so a read never returns null. That object isn't filled from CustomerId, and nothing here
        /// keeps the two in step.
        /// </summary>
        public CustomerData Thecustomer
        {
            get 
            {
                if (_Thecustomer == null)
                {
                    _Thecustomer = new CustomerData();
                }
                return _Thecustomer; 
            }
            set { _Thecustomer = value; }
        }

    }
}
