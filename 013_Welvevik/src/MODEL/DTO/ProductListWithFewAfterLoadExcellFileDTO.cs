/*
 * Holds one product line per AnbarId with decimal Few, PurchasePrice, SalePrice, Maliat and Avarez
 * as auto-properties, none derived from another.
 */
namespace Welvevik.MODEL.DTO
{
    public class ProductListWithFewAfterLoadExcellFileDTO
    {
        public int AnbarId { get; set; }
        public int ProductId { get; set; }
        public decimal Few { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal SalePrice { get; set; }
        public decimal Maliat { get; set; }
        public decimal Avarez { get; set; }
    }
}
