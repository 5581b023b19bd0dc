/*
 * Pairs an AnbarId with a ProductId as two auto-properties, both 0 until set.
 */
namespace Welvevik.MODEL.DTO
{
    public class ProductId_AnbarIdDTO
    {
        public int AnbarId { get; set; }
        public int ProductId { get; set; }
    }
}
