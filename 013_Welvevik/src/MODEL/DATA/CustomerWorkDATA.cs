/*
 * Holds one customer work entry: an int id, a code string, a name string and a MyTimeStamp byte
 * array. Each is a plain get and set with no defaults, so the strings and the byte array stay null
 * until assigned.
 */
namespace Welvevik.MODEL.DATA
{
    public class CustomerWorkDATA
    {
        private int _CustomerWorkId;
        private string _CustomerWorkCode;
        private string _CustomerWorkName;
        /// <summary>
        /// Kept as given and passed back unchanged; null on a new object.
        /// </summary>
        private byte[] _myTimeStamp;
        //-------------------------------------
        public int CustomerWorkId
        {
            get { return _CustomerWorkId; }
            set { _CustomerWorkId = value; }
        }
        //-------------------------------------
        public string CustomerWorkCode
        {
            get { return _CustomerWorkCode; }
            set { _CustomerWorkCode = value; }
        }
        //-------------------------------------
        public string CustomerWorkName
        {
            get { return _CustomerWorkName; }
            set { _CustomerWorkName = value; }
        }
        //-------------------------------------
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }




}
