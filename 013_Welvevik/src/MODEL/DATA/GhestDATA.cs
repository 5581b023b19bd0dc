/*
 * Holds a ghest header (customer, user and sanad ids, a date, a description, Price, Nerkh and an
 * IsOut flag) plus two child lists, one of GhestItemDATA and one of GhestZamenDATA. Every related
 * object and both lists are created empty on first read, so none of those getters returns null.
 * The ids and their matching objects are set independently: reading TheCustomer doesn't load
 * anything for CustomerId.
 */
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class GhestDATA
    {
        private int _GhestId;

        public int GhestId
        {
            get { return _GhestId; }
            set { _GhestId = value; }
        }

        private bool _IsOut;

        public bool IsOut
        {
            get { return _IsOut; }
            set { _IsOut = value; }
        }

        private int _CustomerId;

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        private CustomerData _TheCustomer;

        public CustomerData TheCustomer
        {
            get 
            {
                if (_TheCustomer == null)
                {
                    _TheCustomer = new CustomerData();
                }
                return _TheCustomer; 
            }
            set { _TheCustomer = value; }
        }

        private DateTime _GhestDate;

        public DateTime GhestDate
        {
            get { return _GhestDate; }
            set { _GhestDate = value; }
        }

        private string _Descriptoin;

        public string Descriptoin
        {
            get { return _Descriptoin; }
            set { _Descriptoin = value; }
        }

        private int _UserId;

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        private UserDATA _TheUser;

        public UserDATA TheUser
        {
            get 
            {
                if (_TheUser == null)
                {
                    _TheUser = new UserDATA();
                }
                return _TheUser; 
            }
            set { _TheUser = value; }
        }

        private decimal _Price;

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        /// <summary>
        /// Price and Nerkh are stored separately, and nothing here applies Nerkh to Price or
        /// spreads Price over TheGhestItem.
        /// </summary>
        private decimal _Nerkh;

        public decimal Nerkh
        {
            get { return _Nerkh; }
            set { _Nerkh = value; }
        }

        private int _SanadId;

        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }

        private SanadDATA _TheSanad;

        /// <summary>
        /// The SanadDATA created on first read is empty and isn't tied to SanadId.
        /// </summary>
        public SanadDATA TheSanad
        {
            get
            {
                if (_TheSanad == null)
                {
                    _TheSanad = new SanadDATA();
                }
                return _TheSanad;
            }
            set { _TheSanad = value; }
        }

        private IList<GhestItemDATA> _TheGhestItem;

        /// <summary>
        /// The list created on first read is held in the field, so items added to the returned list
        /// stay on this object. Setting null discards them, and the next read gives a new empty
        /// list.
        /// </summary>
        public IList<GhestItemDATA> TheGhestItem
        {
            get
            {
                // An item added here keeps whatever GhestId it was given; adding it doesn't copy
                // this object's GhestId onto it.
                if (_TheGhestItem == null)
                {
                    _TheGhestItem = new List<GhestItemDATA>();
                }
                return _TheGhestItem; 
            }
            set { _TheGhestItem = value; }
        }

        private IList<GhestZamenDATA> _TheGhestZamen;

        public IList<GhestZamenDATA> TheGhestZamen
        {
            get
            {
                if (_TheGhestZamen == null)
                {
                    _TheGhestZamen = new List<GhestZamenDATA>();
                }
                return _TheGhestZamen; 
            }
            set { _TheGhestZamen = value; }
        }

        /// <summary>
        /// The getter returns the stored array itself, so changes to its bytes are visible through
        /// this object.
        /// </summary>
        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }


    }
}
