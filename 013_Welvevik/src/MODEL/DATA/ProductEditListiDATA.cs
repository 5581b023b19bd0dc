/*
 * Carries a reduced set of product fields as auto-properties. They use ProductData's names but
 * none of its defaults or null handling.
 */
namespace Welvevik.MODEL.DATA
{
    public class ProductEditListiDATA
    {
        public int ProductId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal SalePrice { get; set; }
        public decimal PercentDiscount { get; set; }
        public string Model { get; set; }
        public int PluNo { get; set; }
        public decimal VasetehPercent { get; set; }
    }
}
