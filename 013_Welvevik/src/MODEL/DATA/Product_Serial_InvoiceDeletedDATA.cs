/*
 * Pairs a serial id with an InvoiceDeletedItemId, stored as a long.
 */
namespace Welvevik.MODEL.DATA
{
    public class Product_Serial_InvoiceDeletedDATA
    {
        public int Product_SerialId { get; set; }
        public long InvoiceDeletedItemId { get; set; }
    }
}
