
/*
 * Holds one customer work type record with an int id, code and name strings, and a MyTimeStamp
 * byte array. No getter here replaces null, so a new object returns null for code, name and stamp
 * until they are assigned.
 */
namespace Welvevik.MODEL.DATA
{
    public class CustomerWorkTypeDATA
    {
        private int _CustomerWorkTypeId;
        private string _CustomerWorkTypeCode;
        private string _CustomerWorkTypeName;
        /// <summary>
        /// Opaque bytes; this class only stores and returns the reference.
        /// </summary>
        private byte[] _myTimeStamp;
        //-------------------------------------
        public int CustomerWorkTypeId
        {
            get { return _CustomerWorkTypeId; }
            set { _CustomerWorkTypeId = value; }
        }
        //-------------------------------------
        public string CustomerWorkTypeCode
        {
            get { return _CustomerWorkTypeCode; }
            set { _CustomerWorkTypeCode = value; }
        }
        //-------------------------------------
        public string CustomerWorkTypeName
        {
            get { return _CustomerWorkTypeName; }
            set { _CustomerWorkTypeName = value; }
        }
        //-------------------------------------
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

    }
}
