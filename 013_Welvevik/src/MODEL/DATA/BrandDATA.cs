/*
 * Holds a brand's id, name, code and a byte-array timestamp as plain read-write properties with no
 * checks.
 */
namespace Welvevik.MODEL.DATA
{
    public class BrandDATA
    {
        private int _BrandId;
        private string _BrandName;
        private string _BrandCode;
        private byte[] _myTimeStamp;


        public int BrandId
        {
            get { return _BrandId; }
            set { _BrandId = value; }
        }

        public string BrandName
        {
            get { return _BrandName; }
            set { _BrandName = value; }
        }

        public string BrandCode
        {
            get { return _BrandCode; }
            set { _BrandCode = value; }
        }

        /// <summary>
        /// The same array reference is kept and returned, not a copy.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
