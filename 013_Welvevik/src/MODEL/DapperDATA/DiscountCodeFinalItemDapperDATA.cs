/*
 * Holds one product line of a used discount code, tied to its parent through DiscountCodeFinalId.
 * It carries code, name and unit strings, quantities, price, discount, Maliat, Avarez and total,
 * all stored values with no calculation.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class DiscountCodeFinalItemDapperDATA
    {

        public long DiscountCodeFinalItemId { get; set; }

        /// <summary>
        /// A long, matching the type of DiscountCodeFinalDapperDATA.DiscountCodeFinalId, so the two
        /// must change together.
        /// </summary>
        public long DiscountCodeFinalId { get; set; }

        public string ProductCode { get; set; }

        public string ProductName { get; set; }

        public string BaseUOMName { get; set; }

        public decimal FewInUOM { get; set; }

        public string UOMName { get; set; }

        public decimal Few { get; set; }

        public decimal Price { get; set; }

        public decimal SubTotalPrice { get; set; }

        public decimal DiscountPercent { get; set; }

        public decimal DiscountValue { get; set; }

        public decimal Maliat { get; set; }

        public decimal Avarez { get; set; }

        public decimal TotalPrice { get; set; }

        public string Description { get; set; }



    }
}
