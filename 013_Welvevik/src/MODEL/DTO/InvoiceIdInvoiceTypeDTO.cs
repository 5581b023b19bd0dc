/*
 * Pairs an int InvoiceId with a char InvoiceType, which reads '\0' when unset.
 */
namespace Welvevik.MODEL.DTO
{
    public class InvoiceIdInvoiceTypeDTO
    {
        public int InvoiceId { get; set; }
        public char InvoiceType { get; set; }
    }
}
