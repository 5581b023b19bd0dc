/*
 * Holds one NoSefaresh entry: an id, the customer and visitor as names rather than ids, a reason
 * string, and a Sabt date and time. Every property wraps a private field with no checks.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class NoSefareshCustomerByVisitorDTO
    {
        private int _NoSefareshCustomerByVisitorId;
        public int NoSefareshCustomerByVisitorId
        {
            get { return _NoSefareshCustomerByVisitorId; }
            set { _NoSefareshCustomerByVisitorId = value; }
        }

        /// <summary>
        /// The customer and visitor are carried only as strings, so the object holds no id to join
        /// them back to their records.
        /// </summary>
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

        private string _NoSefareshReason;
        public string NoSefareshReason
        {
            get { return _NoSefareshReason; }
            set { _NoSefareshReason = value; }
        }

        /// <summary>
        /// SabtDate and SabtTime are set separately. SabtTime is a string, so its format is
        /// whatever the filling code writes.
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
