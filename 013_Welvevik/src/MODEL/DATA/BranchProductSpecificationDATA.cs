/*
 * Auto-property record of ReorderPoint, MinValue and MaxValue for one ProductId in one AnbarId.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    public class BranchProductSpecificationDATA
    {
        public int AnbarId { get; set; }
        public int ProductId { get; set; }
        public decimal ReorderPoint { get; set; }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
    }
}
