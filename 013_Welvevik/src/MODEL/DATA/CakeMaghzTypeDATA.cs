/*
 * Holds one CakeMaghzType entry as four plain properties: id, name, PriceAddedValue and a
 * byte-array timestamp.
 */
namespace Welvevik.MODEL.DATA
{
    public class CakeMaghzTypeDATA
    {
        private int _CakeMaghzTypeId;
        private string _CakeMaghzTypeName;
        private decimal _PriceAddedValue;
        private byte[] _myTimeStamp;


        public int CakeMaghzTypeId
        {
            get { return _CakeMaghzTypeId; }
            set { _CakeMaghzTypeId = value; }
        }

        public string CakeMaghzTypeName
        {
            get { return _CakeMaghzTypeName; }
            set { _CakeMaghzTypeName = value; }
        }

        /// <summary>
        /// A decimal that defaults to 0 and accepts any value, negative included; the class itself
        /// never uses it in any calculation.
        /// </summary>
        public decimal PriceAddedValue
        {
            get { return _PriceAddedValue; }
            set { _PriceAddedValue = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}
