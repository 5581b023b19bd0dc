/*
 * Plain holder for DiscountTarhId, DiscountTarhName and Description, with no logic.
 */
namespace DBToolsPlus.MODEL.DATA
{
    public class DiscountTarhDATA
    {
        public int DiscountTarhId { get; set; }
        public string DiscountTarhName { get; set; }
        public string Description { get; set; }
    }
}
