/*
 * Holds a product color's code, name and byte-array timestamp as plain auto-properties.
 */
namespace Welvevik.MODEL.DATA
{
    public class ProductColorDATA
    {
        public string ProductColorCode { get; set; }
        public string ProductColorName { get; set; }
        public byte[] MyTimeStamp { get; set; }
    }
}
