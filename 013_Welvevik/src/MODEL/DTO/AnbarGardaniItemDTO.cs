/*
 * Holds one counted line as auto-properties. Exist and Shomaresh are kept side by side with no
 * difference stored, so with Exist 10 and Shomaresh 8 the gap of 2 is left to the reader.
 */
namespace Welvevik.MODEL.DTO
{
    public class AnbarGardaniItemDTO
    {
        public int AnbarGardaniId { get; set; }
        public string AnbarName { get; set; }
        public string ProductMainGroupName { get; set; }
        public string ProductSubGroupName { get; set; }
        public string ProductCode { get; set; }
        public string ProductFanniCode { get; set; }
        public string ProductName { get; set; }
        public decimal Exist { get; set; }
        public decimal Shomaresh { get; set; }

    }
}
