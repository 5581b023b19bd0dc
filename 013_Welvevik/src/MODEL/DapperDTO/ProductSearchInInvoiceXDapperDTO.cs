using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DapperDTO
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class ProductSearchInInvoiceXDapperDTO
    {
        public int Product_AnbarId { get; set; }
        public int AnbarId { get; set; }
        public int ProductId { get; set; }
    }
}
