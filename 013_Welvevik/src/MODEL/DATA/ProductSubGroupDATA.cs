/*
 * Describes a product subgroup under a main group. It holds the parent's id and, lazily, a
 * ProductMainGroupDATA object.
 */
namespace Welvevik.MODEL.DATA
{
    public class ProductSubGroupDATA
    {
        private int _ProductSubGroupId;
        private int _ProductMainGroupId;
        private string _ProductSubGroupName;
        /// <summary>
        /// Read through TheProductMainGroup, which creates an empty ProductMainGroupDATA with id
        /// zero when nothing was assigned. That object's ProductMainGroupId is not copied from
        /// _ProductMainGroupId, so the two can differ.
        /// </summary>
        private ProductMainGroupDATA _theProductMainGroup;
        /// <summary>
        /// The byte array is kept by reference, with no copy on get or set.
        /// </summary>
        private byte[] _myTimeStamp;
        private string _ProductSubGroupCode;

        public int ProductSubGroupId
        {
            get { return _ProductSubGroupId; }
            set { _ProductSubGroupId = value; }
        }
        public int ProductMainGroupId
        {
            get { return _ProductMainGroupId; }
            set { _ProductMainGroupId = value; }
        }
        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }
        public ProductMainGroupDATA TheProductMainGroup
        {
            get { if (_theProductMainGroup == null) { _theProductMainGroup = new ProductMainGroupDATA(); } return _theProductMainGroup; }
            set { _theProductMainGroup = value; }
        }
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        public string ProductSubGroupCode
        {
            get { return _ProductSubGroupCode; }
            set { _ProductSubGroupCode = value; }
        }
    }
}
