namespace BastaneHesabha.Model.DATA
{
    /// <summary>A product's first stock in one store (Product_Anbar.FirstExist).</summary>
    public class SumProductAvvaleDorehDATA
    {
        public int ProductId { get; set; }
        public decimal FirstExist { get; set; }
    }
}
