/*
 * Records one entry that links a customer, a visitor and a reason by their int ids, stamped with a
 * DateTime and a separate time string. The ids are stored as given and are not checked against
 * existing records. The time string is not derived from SabtDate.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class NoSefareshCustomerByVisitorDATA
    {
        private int _NoSefareshCustomerByVisitorId; public int NoSefareshCustomerByVisitorId { get { return _NoSefareshCustomerByVisitorId; } set { _NoSefareshCustomerByVisitorId = value; } }
        private int _CustomerId; public int CustomerId { get { return _CustomerId; } set { _CustomerId = value; } }
        private int _VisitorId; public int VisitorId { get { return _VisitorId; } set { _VisitorId = value; } }
        private int _NoSefareshOfCustomerReasonId; public int NoSefareshOfCustomerReasonId { get { return _NoSefareshOfCustomerReasonId; } set { _NoSefareshOfCustomerReasonId = value; } }
        private DateTime _SabtDate; public DateTime SabtDate { get { return _SabtDate; } set { _SabtDate = value; } }
        private string _SabtTime; public string SabtTime { get { return _SabtTime; } set { _SabtTime = value; } }
    }
}
