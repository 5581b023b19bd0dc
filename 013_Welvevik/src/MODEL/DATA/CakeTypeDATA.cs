/*
 * Holds one CakeType entry: id, name, PriceAddedValue and a byte-array timestamp, with no logic
 * beyond storing them.
 */
namespace Welvevik.MODEL.DATA
{
    public class CakeTypeDATA
    {
        private int _CakeTypeId;
        private string _CakeTypeName;
        private decimal _PriceAddedValue;
        private byte[] _myTimeStamp;


        public int CakeTypeId
        {
            get { return _CakeTypeId; }
            set { _CakeTypeId = value; }
        }

        public string CakeTypeName
        {
            get { return _CakeTypeName; }
            set { _CakeTypeName = value; }
        }

        public decimal PriceAddedValue
        {
            get { return _PriceAddedValue; }
            set { _PriceAddedValue = value; }
        }

        /// <summary>
        /// Returned and stored by reference, so a caller editing the returned array edits the one
        /// this object holds.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
