/*
 * Holds one record's values in plain get/set properties backed by private fields, with no checks
 * or derived values: two int ids, a name, a description, a user id, two string fields, a DateTime
 * and a byte array.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class EdariSubSectionDATA
    {
        private int _EdariSubSectionId;

        public int EdariSubSectionId
        {
            get { return _EdariSubSectionId; }
            set { _EdariSubSectionId = value; }
        }

        private int _EdariSectionId;

        public int EdariSectionId
        {
            get { return _EdariSectionId; }
            set { _EdariSectionId = value; }
        }

        private string _EdariSubSectionName;

        public string EdariSubSectionName
        {
            get { return _EdariSubSectionName; }
            set { _EdariSubSectionName = value; }
        }

        private string _SubSectionDescription;

        public string SubSectionDescription
        {
            get { return _SubSectionDescription; }
            set { _SubSectionDescription = value; }
        }

        private int _UserId;

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// SabtDay and SabtTime are free strings with no format enforced here, while SabtDate is a
        /// DateTime that stays at DateTime.MinValue if it is never set.
        /// </summary>
        private string _SabtDay;

        public string SabtDay
        {
            get { return _SabtDay; }
            set { _SabtDay = value; }
        }

        private string _SabtTime;

        public string SabtTime
        {
            get { return _SabtTime; }
            set { _SabtTime = value; }
        }

        private DateTime _SabtDate;

        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
        }

        /// <summary>
        /// The getter returns the same array the setter received, so a caller that changes its
        /// bytes changes this object's value too.
        /// </summary>
        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
