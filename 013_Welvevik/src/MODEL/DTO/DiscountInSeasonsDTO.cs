using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DTO
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class DiscountInSeasonsDTO
    {
        public int DiscountType { get; set; }
        public int DiscountTypeValue { get; set; }
        public string DiscountTypeText { get; set; }
        public string DiscountTypeValueText { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public decimal DiscountPercent { get; set; }
        public string IsActive { get; set; }
        public long DiscountId { get; set; }
    }
}
