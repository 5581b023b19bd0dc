/*
 * Holds one order comment text with its id, which starts at zero, and a timestamp.
 */
namespace Welvevik.MODEL.DATA
{
    public class ProductOrderCommentDATA
    {
        public int ProductOrderCommentId { get; set; } = 0;
        public string ProductOrderComment { get; set; }
        public byte[] MyTimeStamp { get; set; }
    }
}
