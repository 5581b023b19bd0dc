/*
 * Groups one product's stock and purchase-price figures per AnbarId, together with a separate pair
 * of FirstExist and FirstPurchasePrice values; it is a plain auto-property container with no
 * logic.
 */
namespace Welvevik.MODEL.DTO
{
    public class ProductPriceForNextYearDTO
    {
        public int AnbarId { get; set; }
        public int ProductId { get; set; }
        public decimal Exist { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal AvePurchasePrice { get; set; }

        /// <summary>
        /// The First pair is independent of Exist and PurchasePrice; the class never derives either
        /// pair from the other.
        /// </summary>
        public decimal FirstExist { get; set; }
        public decimal FirstPurchasePrice { get; set; }
        
        public string Model { get; set; }

        public ProductPriceForNextYearDTO()
        {
        }
    }
}
