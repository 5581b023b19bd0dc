/*
 * Identifies a product size by a string code rather than a numeric id, with a name and a
 * timestamp.
 */
namespace Welvevik.MODEL.DATA
{
    public class ProductSizeDATA
    {
        public string ProductSizeCode { get; set; }
        public string ProductSizeName  { get; set; }

        public byte[] MyTimeStamp { get; set; }
    }
}
