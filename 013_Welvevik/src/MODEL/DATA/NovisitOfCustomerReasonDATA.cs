/*
 * Holds one reason entry as auto-properties: an id, the text and MyTimeStamp bytes.
 */
namespace Welvevik.MODEL.DATA
{
    public class NovisitOfCustomerReasonDATA
    {
        public int NovisitOfCustomerReasonId { get; set; }
        public string Reason { get; set; }
        public byte[] MyTimeStamp { get; set; }
    }
}
