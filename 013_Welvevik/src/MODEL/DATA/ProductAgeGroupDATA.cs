/*
 * Holds one product age group: its id, name, description and a byte-array timestamp kept as
 * assigned.
 */
namespace Welvevik.MODEL.DATA
{
    public class ProductAgeGroupDATA
    {
        public int ProductAgeGroupId { get; set; }
        public string ProductAgeGroupName { get; set; }
        public string ProductAgeGroupDescription { get; set; }
        public byte[] myTimeStamp { get; set; }
    }
}
