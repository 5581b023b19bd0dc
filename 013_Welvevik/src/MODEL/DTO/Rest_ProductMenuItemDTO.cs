/*
 * Places one product on a numbered button of a product menu, by menu id, ButtonNo,
 * Product_AnbarID, code and short name, with IsActive and HasOtherKitchen flags.
 */
namespace Welvevik.MODEL.DTO
{
    public class Rest_ProductMenuItemDTO
    {
        public int Rest_ProductMenuItemId { get; set; }
        public int Rest_ProductMenuId { get; set; }
        public int ButtonNo { get; set; }

        public int Product_AnbarID { get; set; }
        public string ProductCode { get; set; }
        public string ProductMinName { get; set; }
        public bool IsActive { get; set; }
        public bool HasOtherKitchen { get; set; }

        public Rest_ProductMenuItemDTO()
        {
        }
    }
}
