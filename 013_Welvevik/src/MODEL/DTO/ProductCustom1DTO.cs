/*
 * Carries a product's id, code, name and decimal sale price as four auto-properties with no
 * checks.
 */
namespace Welvevik.MODEL.DTO
{
    public class ProductCustom1DTO
    {
        public int ProductId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public decimal SalePrice { get; set; }
    }
}
