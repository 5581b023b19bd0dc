/*
 * Holds one CallerIdLog record: the line number, the customer and user ids with lazily created
 * CustomerData and UserDATA objects, the TelConnect string, call date and time, a PazireshShod
 * flag, the PcName and a byte-array timestamp.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class CallerIdLogDATA
    {
        private int _CallerIdLogId;
        private int _LineNumber;
        private int _CustomerId;
        private CustomerData _theCustomer;
        private string _TelConnect;
        private DateTime _CallDate;
        private string _CallTime;
        private int _UserId;
        private UserDATA _theUser;
        private bool _PazireshShod;
        private string _PcName;
        private byte[] _myTimeStamp;


        public int CallerIdLogId
        {
            get { return _CallerIdLogId; }
            set { _CallerIdLogId = value; }
        }

        public int LineNumber
        {
            get { return _LineNumber; }
            set { _LineNumber = value; }
        }

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        /// <summary>
        /// Reading TheCustomer while unset stores and returns a new empty CustomerData, so it is
        /// never null on read; it is not looked up from CustomerId, and setting one leaves the
        /// other unchanged.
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

        public string TelConnect
        {
            get { return _TelConnect; }
            set { _TelConnect = value; }
        }

        /// <summary>
        /// The call's date and its time of day are separate; CallTime is a plain string in whatever
        /// format the caller supplies.
        /// </summary>
        public DateTime CallDate
        {
            get { return _CallDate; }
            set { _CallDate = value; }
        }

        public string CallTime
        {
            get { return _CallTime; }
            set { _CallTime = value; }
        }

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// Same lazy pattern as TheCustomer: an empty UserDATA appears on first read and is
        /// unrelated to UserId unless a caller sets both.
        /// </summary>
        public UserDATA TheUser
        {
            get
            {
                if (_theUser == null)
                {
                    _theUser = new UserDATA();
                }

                return _theUser;
            }
            set { _theUser = value; }
        }

        /// <summary>
        /// Defaults to false for a new entry.
        /// </summary>
        public bool PazireshShod
        {
            get { return _PazireshShod; }
            set { _PazireshShod = value; }
        }

        public string PcName
        {
            get { return _PcName; }
            set { _PcName = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
