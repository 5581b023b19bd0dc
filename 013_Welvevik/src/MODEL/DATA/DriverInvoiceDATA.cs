/*
 * Holds one driver record that groups invoices. It has ids for visitor, driver, Movazze and user;
 * the first three are each paired with a CustomerData object. It also holds Pelak, SabtDate with a
 * separate SabtTime string, a Description, a VasetehTypeSearch int, a MyTimeStamp and a list of
 * DriverInvoiceItemDATA rows. The three CustomerData properties and the item list are created
 * empty on first read when null, so callers can reach into them without null checks. The ids and
 * their matching objects are set independently, and nothing here ties VisitorId, DriverId or
 * MovazzeId to the object beside it.
 */
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class DriverInvoiceDATA
    {
        private int _DriverInvoiceId;
        private int _VisitorId;
        private CustomerData _theVisitor;
        private int _DriverId;
        private CustomerData _theDriver;
        private int _UserId;
        private string _Pelak;
        private DateTime _SabtDate;
        /// <summary>
        /// SabtTime is a plain string with no null guard, so on a new object it is null while
        /// SabtDate is DateTime.MinValue.
        /// </summary>
        private string _SabtTime;
        private string _Description;
        private IList<DriverInvoiceItemDATA> _theDriverInvoiceItem;
        private int _VasetehTypeSearch;
        private byte[] _myTimeStamp;
        private int _MovazzeId;
        private CustomerData _theMovazze;

        //-------------------------------------
        public int DriverInvoiceId
        {
            get { return _DriverInvoiceId; }
            set { _DriverInvoiceId = value; }
        }
        //-------------------------------------
        public int VisitorId
        {
            get { return _VisitorId; }
            set { _VisitorId = value; }
        }
        //-------------------------------------
        public CustomerData   TheVisitor
        {
            get
            {
                // Reading TheVisitor on a fresh object creates an empty CustomerData and keeps it,
                // so this getter never returns null. A null check on it cannot tell whether a
                // visitor was assigned; VisitorId stays 0 until set.
                if (_theVisitor == null)
                {
                    _theVisitor = new CustomerData();
                }
                return _theVisitor;
            }
            set
            {
                _theVisitor = value;
            }
        }
        //-------------------------------------
         public int DriverId
        {
            get { return _DriverId; }
            set { _DriverId = value; }
        }
        //-------------------------------------
        public CustomerData   TheDriver
        {
            get
            {
                // The same lazy rule as TheVisitor applies; even when both are created here, the
                // driver and visitor objects are separate instances.
                if (_theDriver == null)
                {
                    _theDriver = new CustomerData();
                }
                return _theDriver;
            }
            set
            {
                _theDriver = value;
            }
        }
        //-------------------------------------
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        //-------------------------------------
        public string Pelak
        {
            get { return _Pelak; }
            set { _Pelak = value; }
        }
        //-------------------------------------
        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
        }
        //-------------------------------------
        public string SabtTime
        {
            get { return _SabtTime; }
            set { _SabtTime = value; }
        }
        //-------------------------------------
        public string   Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        //-------------------------------------
        public IList<DriverInvoiceItemDATA> TheDriverInvoiceItem
        {
            get
            {
                // The first read of a null list creates an empty List and stores it, so
                // TheDriverInvoiceItem.Add works on a new object; the setter stores the given list
                // reference as it is.
                if (_theDriverInvoiceItem == null)
                {
                    _theDriverInvoiceItem = new List<DriverInvoiceItemDATA>();
                }
                return _theDriverInvoiceItem;
            }
            set
            {
                _theDriverInvoiceItem = value;
            }
        }
        //-------------------------------------
        public int VasetehTypeSearch
        {
            get { return _VasetehTypeSearch; }
            set { _VasetehTypeSearch = value; }
        }

        //-------------------------------------
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        //-------------------------------------
        public int  MovazzeId
        {
            get { return _MovazzeId; }
            set { _MovazzeId = value; }
        }
        //-------------------------------------
        public CustomerData TheMovazze
        {
            get
            {
                if (_theMovazze == null)
                {
                    // The same lazy creation applies to TheMovazze; assigning null through the
                    // setter lets the next read create a fresh empty object.
                    _theMovazze = new CustomerData();
                }
                return _theMovazze;
            }
            set
            {
                _theMovazze = value;
            }
        }
    }


}
