/*
 * Describes one remote device: an AndroidDeviceId string, a TabadolKey string with the date and a
 * separate text time when it was produced, an IsActive flag and a MyTimeStamp byte array.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class DashboardRemoteDevicesDATA
    {
        private string _AndroidDeviceId;
        private string _TabadolKey;
        private DateTime _ProduceTabadolDate;
        /// <summary>
        /// The date and time are stored apart, ProduceTabadolDate as a DateTime and
        /// ProduceTabadolTime as a string, so nothing here keeps the two consistent.
        /// </summary>
        private string _ProduceTabadolTime;
        private byte[] _myTimeStamp;
        private Boolean _IsActive;
        //---------------------------------------------------
        public string AndroidDeviceId
        {
            get { return _AndroidDeviceId; }
            set { _AndroidDeviceId = value; }
        }
        //---------------------------------------------------
        public string TabadolKey
        {
            get { return _TabadolKey; }
            set { _TabadolKey = value; }
        }
        //---------------------------------------------------
        public DateTime ProduceTabadolDate
        {
            get { return _ProduceTabadolDate; }
            set { _ProduceTabadolDate = value; }
        }
        //---------------------------------------------------
        public string ProduceTabadolTime
        {
            get
            {
                // Only ProduceTabadolTime is null-guarded: a null field becomes "" on first read
                // and stays that way, while AndroidDeviceId and TabadolKey can still return null.
                if (_ProduceTabadolTime == null)
                {
                    _ProduceTabadolTime = "";
                }
                return _ProduceTabadolTime;
            }
            set { _ProduceTabadolTime = value; }
        }
        //---------------------------------------------------
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        //---------------------------------------------------
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

    }
}
