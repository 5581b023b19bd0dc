/*
 * Carries AnbarId, ProductId, FirstExist and ProductName, whose names match those in
 * Product_AnbarDTO, as plain auto-properties.
 */
namespace BastaneHesabha.Model.DTO
{
    public class Product_AnbarSimpleDTO
    {
        public int AnbarId { get; set; }
        public int ProductId { get; set; }
        public decimal FirstExist { get; set; }
        public string ProductName { get; set; }
    }
}
