/*
 * Holds one product's id, group names, code and name alongside a second code string,
 * ProductCodeInSayer. The two code properties sit in separate fields, so the class neither
 * compares them nor keeps them in step.
 */
namespace Welvevik.MODEL.DTO
{
    public class ProductCodeInSayerCodesDTO
    {
        private int _ProductId;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        private string _ProductCode;
        private string _ProductName;
        /// <summary>
        /// _ProductCodeInSayer starts as null, not as an empty string, so reading it before it is
        /// set yields null.
        /// </summary>
        private string _ProductCodeInSayer;

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }

        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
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

        public string ProductCodeInSayer
        {
            get { return _ProductCodeInSayer; }
            set { _ProductCodeInSayer = value; }
        }
    }
}
