/*
 * Links one code string to a product. ProductCodeId identifies the row and ProductId the product,
 * and nothing in the class stops several rows from sharing a ProductId or a ProductCode.
 */
namespace Welvevik.MODEL.DTO
{
    public class ProductCodeDTO
    {
        private int _ProductCodeId;
        private string _ProductCode;
        private int _ProductId;

        public int ProductCodeId
        {
            get { return _ProductCodeId; }
            set { _ProductCodeId = value; }
        }
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
    }
}
