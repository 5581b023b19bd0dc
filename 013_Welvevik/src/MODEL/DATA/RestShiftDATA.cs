/*
 * Holds a shift's id, name and timestamp byte array, each read and written without checks.
 */
namespace Welvevik.MODEL.DATA
{
    public class RestShiftDATA
    {
        private int _ShiftId;
        private string _ShiftName;
        private byte[] _myTimeStamp;

        public int ShiftId
        {
            get { return _ShiftId; }
            set { _ShiftId = value; }
        }
        public string ShiftName
        {
            get { return _ShiftName; }
            set { _ShiftName = value; }
        }
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
