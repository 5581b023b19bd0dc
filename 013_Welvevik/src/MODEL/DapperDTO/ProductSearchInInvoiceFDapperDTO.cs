using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DapperDTO
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set; the columns
    /// ProductDA.FindProductSearchInInvoiceFDTOByDapper selects are the quick-sale search's own (the
    /// invoice forms' product lookup shows ProductName).
    /// </summary>
    public class ProductSearchInInvoiceFDapperDTO : ProductSearchInInvoiceSDapperDTO
    {
    }
}
