/*
 * Holds one unit entry of a product for label printing: the unit id, product, unit name, sale
 * price, MasrafkonandehPrice and a discount percentage, as plain auto-properties.
 */
namespace Welvevik.MODEL.DTO
{
    public class ProductSayerVahedDetailForPrintingLableDTO
    {
        public int Pro_UOMId { get; set; }
        public int ProductId { get; set; }
        public decimal PercentDiscount { get; set; }
        public decimal SalePrice { get; set; }
        public decimal MasrafkonandehPrice { get; set; }
        public string UOMName { get; set; }

        public ProductSayerVahedDetailForPrintingLableDTO()
        {
        }
    }
}
