/*
 * Holds one NoVisit entry with the same layout as NoSefareshCustomerByVisitorDTO: an id, customer
 * and visitor names, a reason string, and a Sabt date and time. All members are plain wrapped
 * fields.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class NovisitCustomerByVisitorDTO
    {private int _NovisitCustomerByVisitorId;
        public int NovisitCustomerByVisitorId
        {
            get { return _NovisitCustomerByVisitorId; }
            set { _NovisitCustomerByVisitorId = value; }
        }

        private string _CustomerName;
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        private string _VisitorName;
        public string VisitorName
        {
            get { return _VisitorName; }
            set { _VisitorName = value; }
        }

        /// <summary>
        /// NoVisitReason is free text here and is not tied to the id of a
        /// NovisitOfCustomerReasonDTO.
        /// </summary>
        private string _NoVisitReason;
        public string NoVisitReason
        {
            get { return _NoVisitReason; }
            set { _NoVisitReason = value; }
        }

        /// <summary>
        /// An unset SabtDate reads as DateTime.MinValue rather than null, because DateTime is a
        /// value type.
        /// </summary>
        private DateTime _SabtDate;
        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
        }

        private string _SabtTime;
        public string SabtTime
        {
            get { return _SabtTime; }
            set { _SabtTime = value; }
        }

    }
}
