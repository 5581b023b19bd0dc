/*
 * Holds product details for a group kardex: ids, names, unit name, opening quantity and purchase
 * price, group ids and names, and a sale price. None of these auto-properties carries a Display
 * label.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class ProductSpecForGroupKardexTedadiDTO
    {

        public int AnbarId { get; set;}
        public int ProductId { get; set;}
        public string AnbarName { get; set;}
        public string ProductCode { get; set;}
        public string ProductName { get; set;}
        public string UOMName { get; set;}
        public decimal FirstExist { get; set;}
        public decimal FirstPurchasePrice { get; set;}
        public int ProductSubGroupId { get; set;}
        public int ProductMainGroupId { get; set;}
        public string ProductMainGroupName { get; set;}
        public string ProductSubGroupName { get; set;}
        public decimal SalePrice { get; set;}
    }
}
