/*
 * Carries four ids as plain auto-properties, each 0 until assigned.
 */
namespace Welvevik.MODEL.DATA
{
    public class ProductFormInitDATA
    {
        public int ProductId { get; set; }
        public int ProductMainGroupId { get; set; }
        public int ProductSubGroupId { get; set; }
        public int UOMId { get; set; }
    }
}
