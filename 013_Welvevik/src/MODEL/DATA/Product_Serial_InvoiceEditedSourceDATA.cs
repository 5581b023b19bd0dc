/*
 * Pairs a serial id with an InvoiceEditedSourceItemId, stored as a long.
 */
namespace Welvevik.MODEL.DATA
{
    public class Product_Serial_InvoiceEditedSourceDATA
    {
        public int Product_SerialId { get; set; }
        public long InvoiceEditedSourceItemId { get; set; }
    }
}
