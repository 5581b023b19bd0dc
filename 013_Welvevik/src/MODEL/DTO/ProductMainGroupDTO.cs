/*
 * Holds a main group's id, name and code string, each a plain property over its own field.
 */
namespace Welvevik.MODEL.DTO
{
    public class ProductMainGroupDTO
    {
        private int _ProductMainGroupId;
        private string _ProductMainGroupName;
        /// <summary>
        /// _ProductMainGroupCode is a string, so it keeps exactly the text given, including leading
        /// zeros; nothing checks that it is unique.
        /// </summary>
        private string _ProductMainGroupCode;


        public int ProductMainGroupId
        {
            get { return _ProductMainGroupId; }
            set { _ProductMainGroupId = value; }
        }

        public string ProductMainGroupCode
        {
            get { return _ProductMainGroupCode; }
            set { _ProductMainGroupCode = value; }
        }

        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }
    }
}
