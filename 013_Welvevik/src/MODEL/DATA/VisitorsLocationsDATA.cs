/*
 * Stores one recorded location for a visitor: an int row id, the VisitorId, a date with a separate
 * time string, and decimal latitude and longitude. Each is a private field behind a one-line
 * get/set pair with no checks.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class VisitorsLocationsDATA
    {
        private int _VisitorsLocationsId;
        public int VisitorsLocationsId
        {
            get { return _VisitorsLocationsId; }
            set { _VisitorsLocationsId = value; }
        }

        private int _VisitorId;
        public int VisitorId
        {
            get { return _VisitorId; }
            set { _VisitorId = value; }
        }

        private DateTime _SabtDate;
        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
        }

        private String _SabtTime;
        public String SabtTime
        {
            get { return _SabtTime; }
            set { _SabtTime = value; }
        }

        private decimal _Latitude;
        /// <summary>
        /// Decimal keeps a coordinate such as 12.3456 exactly as given, and nothing here checks the
        /// range of either value.
        /// </summary>
        public decimal Latitude
        {
            get { return _Latitude; }
            set { _Latitude = value; }
        }

        private decimal _Longitude;
        public decimal Longitude
        {
            get { return _Longitude; }
            set { _Longitude = value; }
        }
    }
}
