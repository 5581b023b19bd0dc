/*
 * Pairs a serial id with an InvoiceEditedDestItemId, stored as a long.
 */
namespace Welvevik.MODEL.DATA
{
    public class Product_Serial_InvoiceEditedDestDATA
    {
        public int Product_SerialId { get; set; }
        public long InvoiceEditedDestItemId { get; set; }
    }
}
