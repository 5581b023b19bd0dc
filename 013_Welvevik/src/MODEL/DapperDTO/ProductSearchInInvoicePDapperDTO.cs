using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DapperDTO
{
    /// <summary>
    /// A product in a warehouse as the pre-invoice's product lookup lists it: ProductDA.FindProductSearchInInvoicePDTOByDapper
    /// selects the same columns as the consumption invoice's search, so it carries that row's members.
    /// </summary>
    public class ProductSearchInInvoicePDapperDTO : ProductSearchInInvoiceQDapperDTO
    {
    }
}
