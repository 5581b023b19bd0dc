/*
 * Pairs a CakeType id with its name through pass-through properties; nothing here checks either
 * value.
 */
namespace Welvevik.MODEL.DTO
{
    public class CakeTypeDTO
    {
        private int _CakeTypeId;
        private string _CakeTypeName;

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
    }
}
