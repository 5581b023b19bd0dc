/*
 * Pairs a product's id, group names, code and name with an IsSelect flag and a Status string. A
 * list of these objects can carry a per-row selection and status next to the product data.
 */
namespace Welvevik.MODEL.DTO
{
    public class CheckedProductDTO
    {
        /// <summary>
        /// ProductId reads 0 until assigned and is not checked against any product.
        /// </summary>
        private int _ProductId;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;

        private string _ProductCode;
        private string _ProductName;
         
        private bool _IsSelect;
        /// <summary>
        /// Status is free text with no fixed set of values here. It starts null, while IsSelect
        /// starts false.
        /// </summary>
        private string _Status;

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
        

        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }

        public string Status
        {
            get
            {
                return _Status;
            }
            set
            {
                _Status = value;
            }
        }
    }
}
