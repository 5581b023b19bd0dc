/*
 * Holds one CakeKhamehType entry: id, name, a PriceAddedValue decimal and a byte-array timestamp,
 * all stored without validation.
 */
namespace Welvevik.MODEL.DATA
{
    public class CakeKhamehTypeDATA
    {
        private int _CakeKhamehTypeId;
        private string _CakeKhamehTypeName;
        private decimal _PriceAddedValue;
        private byte[] _myTimeStamp;

        public int CakeKhamehTypeId
        {
            get { return _CakeKhamehTypeId; }
            set { _CakeKhamehTypeId = value; }
        }

        public string CakeKhamehTypeName
        {
            get { return _CakeKhamehTypeName; }
            set { _CakeKhamehTypeName = value; }
        }

        /// <summary>
        /// Kept exactly as assigned with no range or sign check, and nothing in this class adds it
        /// to any price.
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
