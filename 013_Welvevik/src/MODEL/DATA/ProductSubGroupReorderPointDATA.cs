/*
 * Stores a reorder point for one subgroup. Unlike the lazily built navigation properties
 * elsewhere, TheProductSubGroup stays null until assigned.
 */
namespace Welvevik.MODEL.DATA
{
    public class ProductSubGroupReorderPointDATA
    {
        public int ProductSubGroupReorderPointId { get; set; } = 0;
        public int ProductSubGroupId { get; set; } = 0;
        public decimal ReorderPoint { get; set; } = 0;
        public ProductSubGroupDATA TheProductSubGroup { get; set; }
    }
}
