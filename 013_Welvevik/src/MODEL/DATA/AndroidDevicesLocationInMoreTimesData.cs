/*
 * Records one location sample for the device named by AndroidDeviceId: decimal latitude and
 * longitude, a Provider string, and the moment split into a DateTime LocDate and a separate
 * LocTime string.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class AndroidDevicesLocationInMoreTimesDATA
    {
        private String _AndroidDeviceId;
        private Decimal _latitude;
        private Decimal _longitude;
        private String _Provider;
        /// <summary>
        /// LocTime is a string kept apart from LocDate. Nothing here keeps the two parts in step or
        /// checks the string's format.
        /// </summary>
        private String _LocTime;
        private DateTime _LocDate;

        public String AndroidDeviceId
        {
            get { return _AndroidDeviceId; }
            set { _AndroidDeviceId = value; }
        }

        public Decimal Latitude
        {
            get { return _latitude; }
            set { _latitude = value; }
        }

        public Decimal Longitude
        {
            get { return _longitude; }
            set { _longitude = value; }
        }

        public String Provider
        {
            get { return _Provider; }
            set { _Provider = value; }
        }

        public String LocTime
        {
            get { return _LocTime; }
            set { _LocTime = value; }
        }

        public DateTime LocDate
        {
            get { return _LocDate; }
            set { _LocDate = value; }
        }
    }
}
