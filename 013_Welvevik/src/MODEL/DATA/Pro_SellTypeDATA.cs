/*
 * Links one product to one sell type with a price. Both navigation properties build an empty
 * object on first read, so they never return null. Neither is kept in step with ProductId or
 * SellTypeId.
 */
namespace Welvevik.MODEL.DATA
{
    public class Pro_SellTypeDATA
    {
        private ProductData _theProduct;
        private SellTypeDATA _theSellType;
        public int Pro_SellTypeId { get; set; }
        public int ProductId { get; set; }
        public int SellTypeId { get; set; }
        public decimal Price { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public ProductData theProduct
        {
            get { if (_theProduct == null) { _theProduct = new ProductData(); } return _theProduct; }
            set { _theProduct = value; }
        }
        public SellTypeDATA theSellType
        {
            get { if (_theSellType == null) { _theSellType = new SellTypeDATA(); } return _theSellType; }
            set { _theSellType = value; }
        }

    }
}
