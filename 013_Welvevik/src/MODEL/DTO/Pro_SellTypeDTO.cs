/*
 * Holds one sell type of a product as four plain get/set properties: an id, a name, a decimal
 * price and the owning ProductId, with no validation or logic between them.
 */
namespace Welvevik.MODEL.DTO
{
    public class Pro_SellTypeDTO
    {
        private int _Pro_SellTypeId;
        private string _SellTypeName;
        private decimal _Price;
        private int _ProductId;

        public int Pro_SellTypeId
        {
            get { return _Pro_SellTypeId; }
            set { _Pro_SellTypeId = value; }
        }

        public string SellTypeName
        {
            get { return _SellTypeName; }
            set { _SellTypeName = value; }
        }

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        /// <summary>
        /// The empty constructor sets nothing, so ints start at 0, SellTypeName at null and Price
        /// at 0m until the caller assigns them.
        /// </summary>
        public Pro_SellTypeDTO()
        {
        }
    }
}
