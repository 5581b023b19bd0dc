/*
 * Holds a product id with its main and sub group names, and no labels or logic.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class ProductGroupDATA
    {
        public int ProductId { get; set; }

        public string ProductMainGroupName { get; set; }

        public string ProductSubGroupName { get; set; }
    }
}
