/*
 * Holds one cake record: id, code, name, an image as raw bytes, an active flag, a price and a
 * byte-array timestamp, each a plain field behind a property.
 */
namespace Welvevik.MODEL.DATA
{
    public class CakeDATA
    {
        private int _CakeId;
        private string _CakeCode;
        private string _CakeName;
        private byte[] _CakeImage;
        private bool _IsActive;
        private byte[] _myTimeStamp;
        private decimal _Price;


        public int CakeId
        {
            get { return _CakeId; }
            set { _CakeId = value; }
        }

        public string CakeCode
        {
            get { return _CakeCode; }
            set { _CakeCode = value; }
        }

        public string CakeName
        {
            get { return _CakeName; }
            set { _CakeName = value; }
        }

        /// <summary>
        /// Stores the caller's byte array by reference; it may be null, and nothing here checks it.
        /// </summary>
        public byte[] CakeImage
        {
            get { return _CakeImage; }
            set { _CakeImage = value; }
        }

        /// <summary>
        /// Defaults to false, so a newly built instance reads as inactive until set.
        /// </summary>
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
    }
}
