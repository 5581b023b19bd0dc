/*
 * Links an RFID string to a CustomerId with a TakhfifPersent value, an active flag, an
 * InActiveReason text, the defining user and date, and a MyTimeStamp byte array. RFID and
 * InActiveReason never return null, because their getters swap a null field for an empty string
 * and keep it.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class CustomerRFIDDATA
    {
        private string _RFID;
        private int _CustomerId;
        /// <summary>
        /// The decimal is kept exactly as given; no range such as 0 to 100 is enforced here.
        /// </summary>
        private decimal _TakhfifPersent;
        private bool _IsActive;
        private DateTime _DefineDate;
        private int _DefineUserId;
        private string _InActiveReason;
        /// <summary>
        /// Opaque bytes carried with the row; this class neither creates nor compares them.
        /// </summary>
        private byte[] _myTimeStamp;
        //-------------------------------------
        public string RFID
        {
            get
            {
                // Reading RFID while it is null stores "" in the field, so from then on the object
                // holds an empty string even if nothing set it; assigning null brings the
                // replacement back on the next read.
                if (_RFID == null)
                {
                    _RFID = "";
                }
                return _RFID;
            }
            set { _RFID = value; }
        }
        //-------------------------------------
        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }
        //-------------------------------------
        public decimal TakhfifPersent
        {
            get { return _TakhfifPersent; }
            set { _TakhfifPersent = value; }
        }
        //-------------------------------------
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
        //-------------------------------------
        public DateTime DefineDate
        {
            get { return _DefineDate; }
            set { _DefineDate = value; }
        }
        //-------------------------------------
        public int DefineUserId
        {
            get { return _DefineUserId; }
            set { _DefineUserId = value; }
        }
        //-------------------------------------
        public string InActiveReason
        {
            get
            {
                if (_InActiveReason == null)
                {
                    _InActiveReason = "";
                }
                return _InActiveReason;
            }
            set { _InActiveReason = value; }
        }
        //-------------------------------------
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }


    }
}
