/*
 * Holds one record of a mobile number, with the names, user and SpeedInvoiceId stored beside it,
 * all as plain fields without checks.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class UnknownMobileDATA
    {
        private int _UnknownMobileId;
        public int UnknownMobileId
        {
            get { return _UnknownMobileId; }
            set { _UnknownMobileId = value; }
        }

        /// <summary>
        /// MobileNumber is kept as text with no format check.
        /// </summary>
        private string _MobileNumber;
        public string MobileNumber
        {
            get { return _MobileNumber; }
            set { _MobileNumber = value; }
        }

        /// <summary>
        /// InsertDate is a DateTime while InsertTime is free text; the two are kept apart, and
        /// nothing here combines or checks them.
        /// </summary>
        private DateTime _InsertDate;
        public DateTime InsertDate
        {
            get { return _InsertDate; }
            set { _InsertDate = value; }
        }

        private string _InsertTime;
        public string InsertTime
        {
            get { return _InsertTime; }
            set { _InsertTime = value; }
        }

        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        private string _FirstName ;
        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }
        
        private string _LastName ;
        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }

        /// <summary>
        /// SpeedInvoiceId is an int that reads 0 until set. Unlike the lazy references in the other
        /// classes, it has no linked object.
        /// </summary>
        private int _SpeedInvoiceId;
        public int SpeedInvoiceId
        {
            get { return _SpeedInvoiceId; }
            set { _SpeedInvoiceId = value; }
        }
    }
}
