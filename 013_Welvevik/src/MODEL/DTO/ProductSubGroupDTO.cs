/*
 * Holds one product subgroup as an id, a code and a name behind plain get/set properties.
 */
namespace Welvevik.MODEL.DTO
{
    public class ProductSubGroupDTO
    {
        private int _ProductSubGroupId;
        /// <summary>
        /// The code is a string, so leading zeros such as "007" survive, unlike in a numeric field.
        /// </summary>
        private string _ProductSubGroupCode;
        private string _ProductSubGroupName;

        public int ProductSubGroupId
        {
            get { return _ProductSubGroupId; }
            set { _ProductSubGroupId = value; }
        }

        public string ProductSubGroupCode
        {
            get { return _ProductSubGroupCode; }
            set { _ProductSubGroupCode = value; }
        }

        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }

        public ProductSubGroupDTO()
        {
        }
    }
}
