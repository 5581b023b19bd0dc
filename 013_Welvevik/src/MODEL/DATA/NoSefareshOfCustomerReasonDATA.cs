/*
 * Holds one reason entry: an int id whose name and type match the reason id carried by
 * NoSefareshCustomerByVisitorDATA, the reason text, and MyTimeStamp as raw bytes.
 */
namespace Welvevik.MODEL.DATA
{
    public class NoSefareshOfCustomerReasonDATA
    {
        private int _NoSefareshOfCustomerReasonId; public int NoSefareshOfCustomerReasonId { get { return _NoSefareshOfCustomerReasonId; } set { _NoSefareshOfCustomerReasonId = value; } }
        private string _Reason; public string Reason { get { return _Reason; } set { _Reason = value; } }
        private byte[] _myTimeStamp; public byte[] MyTimeStamp { get { return _myTimeStamp; } set { _myTimeStamp = value; } }
    }
}
