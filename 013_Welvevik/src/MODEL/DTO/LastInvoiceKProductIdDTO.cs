/*
 * Carries three decimals, UnitFew, UnitPrice and UnitDiscountValue, as auto-properties that start
 * at 0.
 */
namespace Welvevik.MODEL.DTO
{
    public class LastInvoiceKProductIdDTO
    {

        public decimal UnitFew { get; set; }

        public decimal UnitPrice { get; set; }

        public decimal UnitDiscountValue { get; set; }

    }
}
