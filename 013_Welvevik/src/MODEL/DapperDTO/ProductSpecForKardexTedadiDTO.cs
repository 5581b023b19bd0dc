/*
 * Narrower variant of the group kardex spec that keeps the group ids but not the group names or
 * the sale price. All members are unlabeled auto-properties that default to 0 or null.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class ProductSpecForKardexTedadiDTO
    {

        public int AnbarId { get; set;}
        public int ProductId { get; set;}
        public int ProductMainGroupId { get; set;}
        public int ProductSubGroupId { get; set;}
        public string AnbarName { get; set;}
      
        public string ProductCode { get; set;}
        public string ProductName { get; set;}
        public string UOMName { get; set;}
        public decimal FirstExist { get; set;}
        public decimal FirstPurchasePrice { get; set;}
    }
}
