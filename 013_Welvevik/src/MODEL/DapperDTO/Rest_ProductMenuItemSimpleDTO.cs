/*
 * Forms the leaf of the menu tree: one product entry with its prices and picture bytes. Both
 * prices are stored as given, and Count is a plain int that defaults to 0.
 */
namespace Welvevik.MODEL.DapperDTO
{
    public class Rest_ProductMenuItemSimpleDTO
    {
        public int Rest_ProductMenuItemId { get; set; }
        public int Rest_ProductMenuId { get; set; }
        public int Product_AnbarId { get; set; }
        public int ProductId { get; set; }
        public string ProductMinName { get; set; }
        public string Description { get; set; }
        public decimal SalePrice { get; set; }
        public decimal SalePriceAfterDiscount { get; set; }
        public byte[] Picture { get; set; }
        public int Count { get; set; }
    }

}
