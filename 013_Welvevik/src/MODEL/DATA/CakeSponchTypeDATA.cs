/*
 * Holds one CakeSponchType entry with id, name, PriceAddedValue and a byte-array timestamp behind
 * simple get/set properties.
 */
namespace Welvevik.MODEL.DATA
{
    public class CakeSponchTypeDATA
    {
        private int _CakeSponchTypeId;
        private string _CakeSponchTypeName;
        private decimal _PriceAddedValue;
        private byte[] _myTimeStamp;


        public int CakeSponchTypeId
        {
            get { return _CakeSponchTypeId; }
            set { _CakeSponchTypeId = value; }
        }

        public string CakeSponchTypeName
        {
            get { return _CakeSponchTypeName; }
            set { _CakeSponchTypeName = value; }
        }

        /// <summary>
        /// Starts at 0 for a new instance; the setter stores any decimal unchanged, and no member
        /// here reads it to compute anything.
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
