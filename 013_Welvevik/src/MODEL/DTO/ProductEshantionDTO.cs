/*
 * Holds one record with its own id, a product code and name, an int count Few and the user name
 * attached to the record. Each property is a plain get/set with no checks.
 */
namespace Welvevik.MODEL.DTO
{
    public class ProductEshantionDTO
    {

        private int _ProductEshantionId;
        private string _ProductCode;
        private string _ProductName;
        /// <summary>
        /// _Few is an int, so fractional counts cannot be stored, and negative values are not
        /// rejected.
        /// </summary>
        private int _Few;
        private string _UserName;
       
        public int ProductEshantionId
        {
            get { return _ProductEshantionId; }
            set { _ProductEshantionId = value; }
        }

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        public int Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

    }
}
