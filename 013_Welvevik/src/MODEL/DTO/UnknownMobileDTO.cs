/*
 * Records a mobile number string together with an id, an insert date, a separate insert time
 * string and a user name.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class UnknownMobileDTO
    {
        private int _UnknownMobileId;
        public int UnknownMobileId
        {
            get { return _UnknownMobileId; }
            set { _UnknownMobileId = value; }
        }
        /// <summary>
        /// Stored as text, so leading zeros and a leading plus sign survive; no format check is
        /// made.
        /// </summary>
        private string _MobileNumber;
        public string MobileNumber
        {
            get { return _MobileNumber; }
            set { _MobileNumber = value; }
        }
        /// <summary>
        /// InsertDate and InsertTime are set separately, and this class does not keep them in step.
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
        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
    }
}
