/*
 * Holds one invoice comment with its id and the raw bytes in myTimeStamp, which stay null until
 * assigned.
 */
namespace Welvevik.MODEL.DapperDATA
{
    public class InvoiceCommentsDATA
    {
        public int InvoiceCommentId { get; set; }
        public string InvoiceComment { get; set; }
        public byte[] myTimeStamp { get; set; }
    }
}
