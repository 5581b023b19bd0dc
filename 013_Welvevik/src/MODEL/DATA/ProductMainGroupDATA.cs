/*
 * Describes a top-level product group by numeric id, name and code, with a timestamp byte array.
 * The array reference is stored and returned as is, so later changes to that array are visible
 * through the property.
 */
namespace Welvevik.MODEL.DATA
{
    public class ProductMainGroupDATA
    {
        private int _ProductMainGroupId;
        private string _ProductMainGroupName;
        private byte[] _myTimeStamp;
        private string _ProductMainGroupCode;
        public int ProductMainGroupId
        {
            get { return _ProductMainGroupId; }
            set { _ProductMainGroupId = value; }
        }
        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        public string ProductMainGroupCode
        {
            get { return _ProductMainGroupCode; }
            set { _ProductMainGroupCode = value; }
        }
    }
}
