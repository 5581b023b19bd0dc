/*
 * One product row per anbar with a unit, FewInUOM, base unit, summed quantity, price and summed
 * price, all auto-properties; nothing here computes SumPrice from SumFew and Price, so whoever
 * fills the row supplies every total.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class ForooshRoozanehDTO
    {
        public int AnbarId { get; set; }
        public int ProductId { get; set; }
        public string AnbarName { get; set; }
        public string ProductMainGroupName { get; set; }
        public string ProductSubGroupName { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string UOMName { get; set; }
        public decimal FewInUOM { get; set; }
        public string BaseUOMName { get; set; }
        public decimal SumFew { get; set; }
        public decimal Price { get; set; }
        public decimal SumPrice { get; set; }
    }
}
