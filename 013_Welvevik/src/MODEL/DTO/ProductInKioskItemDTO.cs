/*
 * Holds one item's id, name, picture bytes, sale price and description; Picture is null until a
 * caller assigns it.
 */
namespace Welvevik.MODEL.DTO
{
    public class ProductInKioskItemDTO
    {
        public int Product_AnbarId { get; set; }
        public string ProductName { get; set; }
        public byte[] Picture { get; set; }
        public decimal SalePrice { get; set; }
        public string Description { get; set; }
    }
}
