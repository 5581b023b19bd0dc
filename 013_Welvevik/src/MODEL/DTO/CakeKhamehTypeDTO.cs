/*
 * Pairs a CakeKhamehType id with its name. Both properties read and write their fields directly,
 * so the id starts at 0 and the name at null.
 */
namespace Welvevik.MODEL.DTO
{
    public class CakeKhamehTypeDTO
    {
        private int _CakeKhamehTypeId;
        private string _CakeKhamehTypeName;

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
    }
}
