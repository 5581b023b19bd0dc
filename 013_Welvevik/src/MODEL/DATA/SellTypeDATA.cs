/*
 * Holds a SellType id and name as two plain properties; a new instance reads 0 and null.
 */
namespace Welvevik.MODEL.DATA
{
    public class SellTypeDATA
    {
        private int _SellTypeId;
        public int SellTypeId
        {
            get { return _SellTypeId; }
            set { _SellTypeId = value; }
        }
        private string _SellTypeName;
        public string SellTypeName
        {
            get { return _SellTypeName; }
            set { _SellTypeName = value; }
        }

    }
}
