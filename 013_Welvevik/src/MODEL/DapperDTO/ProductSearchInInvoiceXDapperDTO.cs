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
        // the columns ProductDA.FindProductSearchInInvoiceXDTOByDapper selects, read by the
        // purchase return's product cell
        public int Product_AnbarId { get; set; }
        public int AnbarId { get; set; }
        public int ProductId { get; set; }
        public string AnbarName { get; set; }
        public string ProductMainGroupName { get; set; }
        public string ProductSubGroupName { get; set; }
        public string ProductCode { get; set; }
        public string ProductFanniCode { get; set; }
        public string ProductName { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal SalePrice { get; set; }
        public decimal Exist { get; set; }
    }
}
