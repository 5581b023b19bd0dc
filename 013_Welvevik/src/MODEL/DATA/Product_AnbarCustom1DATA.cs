/*
 * A flat row pairing AnbarId and ProductId with a product name and first, current and purchase
 * price figures. It has no nested objects and no timestamp.
 */
namespace Welvevik.MODEL.DATA
{
    public class Product_AnbarCustom1DATA
    {
        public int AnbarId { get; set; } = 0;
        public int ProductId { get; set; } = 0;
        public string ProductName { get; set; }
        public decimal FirstExist { get; set; }
        public decimal FirstPurchasePrice { get; set; }
        public decimal Exist { get; set; }
        public decimal AvePurchasePrice { get; set; }
        public decimal PurchasePrice { get; set; }
    }
}
