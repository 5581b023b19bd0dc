using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class PreInvoiceAdjustmentDATA
    {
        public int PreInvoiceId { get; set; }
        public int AdjustmentId { get; set; }
        public bool Ispercent { get; set; }
        public decimal BaseValue { get; set; }
        public decimal Amount { get; set; }
        public string CommentLine { get; set; }
    }
}
