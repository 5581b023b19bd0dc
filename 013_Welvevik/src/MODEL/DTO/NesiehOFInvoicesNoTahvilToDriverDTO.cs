/*
 * Pairs a customer id with a decimal SumFNesieh total using auto-properties.
 */
namespace Welvevik.MODEL.DTO
{
    public class NesiehOFInvoicesNoTahvilToDriverDTO
    {
        public int CustomerId { get; set; }
        public decimal SumFNesieh { get; set; }
    }
}
