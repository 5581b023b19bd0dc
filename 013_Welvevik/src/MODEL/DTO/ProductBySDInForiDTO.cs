/*
 * Pairs an AnbarId and a ProductId with a decimal summed quantity and a Selected flag, all as
 * auto-properties.
 */
namespace Welvevik.MODEL.DTO
{
    public class ProductBySDInForiDTO
    {
        public int AnbarId { get; set; }
        public int ProductId { get; set; }
        public decimal SumFewByBaseUOM { get; set; }
        public bool Selected { get; set; }
    }
}
