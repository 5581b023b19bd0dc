/*
 * Holds one item line of an old invoice, linked by its long OldSpeedInvoiceId. Quantities, prices,
 * discounts and the other amounts are decimals.
 */
namespace Welvevik.MODEL.DATA
{
    public class OldSpeedInvoiceItemDATA
    {              
        public long OldSpeedInvoiceItemId { get; set; }
        public long OldSpeedInvoiceId { get; set; }
        public int AnbarId { get; set; }
        public int ProductId { get; set; }
        public string ProductCode { get; set; }

        

        /// <summary>
        /// BaseUOMId, UOMId and FewInUOM are separate fields, and no unit conversion happens here.
        /// </summary>
        public int BaseUOMId { get; set; }
        public int UOMId { get; set; }
        public decimal FewInUOM { get; set; }


        public decimal Few { get; set; }
        public decimal Price { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// TotalPrice, SubTotalPrice, DiscountPercent and DiscountValue are all stored as given;
        /// the class enforces no relation between them.
        /// </summary>
        public decimal TotalPrice { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal AvePurchasePrice { get; set; }
        public bool IsSaleWithDiscount { get; set; }
        public decimal SubTotalPrice { get; set; }
        public decimal DiscountPercent { get; set; }
        public decimal DiscountValue { get; set; }
        /// <summary>
        /// FirstTime and EndTime are strings, so no order between them is checked.
        /// </summary>
        public string FirstTime { get; set; }
        public string EndTime { get; set; }        
        public int KitchenId { get; set; }
        public int OtherKitchen { get; set; }
        public decimal Maliat { get; set; }
        public decimal Avarez { get; set; }
        public decimal Vazn { get; set; }
        public int FewBox { get; set; }
        public decimal MasrafkonandehPrice { get; set; }
    }
}
