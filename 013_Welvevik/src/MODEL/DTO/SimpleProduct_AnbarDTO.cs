/*
 * Pairs an AnbarId with a product's ids, group names, code and name, plus the FirstExist and
 * FirstPurchasePrice decimals, using auto-properties with no logic.
 */
namespace Welvevik.MODEL.DTO
{
   public class SimpleProduct_AnbarDTO
    {
        public int AnbarId { get; set; }

        public int ProductId { get; set; }

        public string AnbarName { get; set; }

        public string ProductMainGroupName { get; set; }

        public string ProductSubGroupName { get; set; }

        public string ProductCode { get; set; }

        public string ProductName { get; set; }

        public decimal FirstExist { get; set; }

        public decimal FirstPurchasePrice { get; set; }
    }
}
