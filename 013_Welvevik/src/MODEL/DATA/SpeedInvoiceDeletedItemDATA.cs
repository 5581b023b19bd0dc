using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class SpeedInvoiceDeletedItemDATA
    {
        public int AnbarId { get; set; }
        public decimal AvePurchasePrice { get; set; }
        public int BaseUOMId { get; set; }
        public string Description { get; set; }
        public decimal DiscountPercent { get; set; }
        public decimal DiscountValue { get; set; }
        public string EndTime { get; set; }
        public decimal Few { get; set; }
        public decimal FewInUOM { get; set; }
        public string FirstTime { get; set; }
        public bool IsSaleWithDiscount { get; set; }
        public decimal Price { get; set; }
        public string ProductCode { get; set; }
        public int ProductId { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal SubTotalPrice { get; set; }
        public AnbarDATA TheAnbar { get; set; }
        public UOMData TheBaseUOM { get; set; }
        public ProductData TheProduct { get; set; }
        public UOMData theUOM { get; set; }
        public decimal TotalPrice { get; set; }
        public int UOMId { get; set; }
        public decimal Maliat { get; set; }
        public decimal Avarez { get; set; }
        public decimal Vazn { get; set; }
        public int FewBox { get; set; }
        public long SpeedInvoiceDeletedId { get; set; }
        public long SpeedInvoiceDeletedItemId { get; set; }
    }
}
