/*
 * Has the same shape as PakhshCenterDATA: an int id, a string code and name, and a MyTimeStamp
 * byte array. It has no validation and no field linking it to a center.
 */
namespace Welvevik.MODEL.DATA
{
    public class PakhshZoneDATA
    {
        private int _PakhshZoneId; public int PakhshZoneId { get { return _PakhshZoneId; } set { _PakhshZoneId = value; } }
        private string _PakhshZoneCode; public string PakhshZoneCode { get { return _PakhshZoneCode; } set { _PakhshZoneCode = value; } }
        private string _PakhshZoneName; public string PakhshZoneName { get { return _PakhshZoneName; } set { _PakhshZoneName = value; } }
        private byte[] _myTimeStamp; public byte[] MyTimeStamp { get { return _myTimeStamp; } set { _myTimeStamp = value; } }
    }
}
