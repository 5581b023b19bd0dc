/*
 * Holds one mobile number entry: an int id, the number and a description as strings, and
 * MyTimeStamp as a raw byte array.
 */
namespace Welvevik.MODEL.DATA
{
    public class MobileNumberDATA
    {
        private int _MobileNumberId; public int MobileNumberId { get { return _MobileNumberId; } set { _MobileNumberId = value; } }
        /// <summary>
        /// The number is kept as a string, so leading zeros and symbols are preserved and no format
        /// is checked.
        /// </summary>
        private string _MobileNumber; public string MobileNumber { get { return _MobileNumber; } set { _MobileNumber = value; } }
        private string _Description; public string Description { get { return _Description; } set { _Description = value; } }
        private byte[] _myTimeStamp; public byte[] MyTimeStamp { get { return _myTimeStamp; } set { _myTimeStamp = value; } }
    }
}
