/*
 * Gives a PercentDiscount for one product subgroup under a PersonelDiscountId, along with the
 * subgroup object itself and a MyTimeStamp.
 */
namespace Welvevik.MODEL.DATA
{
    public class DiscountBySubGroupToPersonelDATA
    {
        public int PersonelDiscountId { get; set; }
        public int ProductSubGroupId { get; set; }
        public decimal PercentDiscount { get; set; }
        public byte[] MyTimeStamp { get; set; }

        public ProductSubGroupDATA TheProductSubGroup { get; set; }
    }
}
