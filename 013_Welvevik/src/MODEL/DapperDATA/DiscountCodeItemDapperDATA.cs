/*
 * Holds one generated code string under its parent DiscountCodeId, with separate flags for active
 * and already used, and a description.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
   public class DiscountCodeItemDapperDATA
    {

        public long DiscountCodeItemId { get; set; }

        public int DiscountCodeId { get; set; }

        public string DiscountCode { get; set; }

        public bool IsActive { get; set; }

        public bool UsedDiscountCode { get; set; }

        public string Description { get; set; }


    }
}
