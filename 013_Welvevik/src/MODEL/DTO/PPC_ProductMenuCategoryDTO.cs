/*
 * Holds one menu category: an id, a name, an int sort order and an IsActive flag kept as a string.
 */
namespace Welvevik.MODEL.DTO
{
    public class PPC_ProductMenuCategoryDTO
    {
        public int PPC_ProductMenuCategoryId { get; set; }

        public string CategoryName { get; set; }

        public int CategoryOrder { get; set; }

        public string IsActive { get; set; }
    }
}
