using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>One product line of an InvoiceWFactor: the product in its warehouse, count, price and discount percent.</summary>
    public class InvoiceWFactorProduct
    {
        public Product_AnbarDATA ProductAnbar_Data { get; set; }
        public decimal Count { get; set; }
        public decimal DiscountPercent { get; set; }
        public decimal PriceA { get; set; }
    }
}
