/*
 * Has the same shape as NoSefareshCustomerByVisitorDATA: customer, visitor and reason ids plus a
 * DateTime and a time string. Its reason id pairs with NovisitOfCustomerReasonDATA instead. No
 * field is validated or derived from another.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class NovisitCustomerByVisitorDATA
    {
        private int _NovisitCustomerByVisitorId; public int NovisitCustomerByVisitorId { get { return _NovisitCustomerByVisitorId; } set { _NovisitCustomerByVisitorId = value; } }
        private int _CustomerId; public int CustomerId { get { return _CustomerId; } set { _CustomerId = value; } }
        private int _VisitorId; public int VisitorId { get { return _VisitorId; } set { _VisitorId = value; } }
        private int _NovisitOfCustomerReasonId; public int NovisitOfCustomerReasonId { get { return _NovisitOfCustomerReasonId; } set { _NovisitOfCustomerReasonId = value; } }
        private DateTime _SabtDate; public DateTime SabtDate { get { return _SabtDate; } set { _SabtDate = value; } }
        private string _SabtTime; public string SabtTime { get { return _SabtTime; } set { _SabtTime = value; } }
    }
}
