/*
 * Holds one entry with an int id, a code and a name as strings, and MyTimeStamp as raw bytes.
 * Because the code is a string, nothing here checks that it is numeric or unique.
 */
namespace Welvevik.MODEL.DATA
{
    public class PakhshCenterDATA
    {
        private int _PakhshCenterId; public int PakhshCenterId { get { return _PakhshCenterId; } set { _PakhshCenterId = value; } }
        private string _PakhshCenterCode; public string PakhshCenterCode { get { return _PakhshCenterCode; } set { _PakhshCenterCode = value; } }
        private string _PakhshCenterName; public string PakhshCenterName { get { return _PakhshCenterName; } set { _PakhshCenterName = value; } }
        private byte[] _myTimeStamp; public byte[] MyTimeStamp { get { return _myTimeStamp; } set { _myTimeStamp = value; } }
    }
}
