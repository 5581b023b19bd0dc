/*
 * Carries one item row of an invoice snapshot as independent settable properties. Totals,
 * discounts and the Maliat and Avarez amounts are stored as given and are never derived here from
 * Few, Price or DiscountPercent. The serial list is created lazily, so reading
 * TheProduct_Serial_InvoiceEditedDest on a new row yields an empty list rather than null.
 */
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class InvoiceEditedDestItemDATA
    {
        /// <summary>
        /// The row key is a long while its parent key InvoiceEditedDestId is an int, so the two
        /// widths differ when keys are copied or compared.
        /// </summary>
        public long InvoiceEditedDestItemId { get; set; }
        public int InvoiceEditedDestId { get; set; }
        /// <summary>
        /// InvoiceItemId is a separate long from this row's own key, and nothing here keeps the two
        /// in step.
        /// </summary>
        public long InvoiceItemId { get; set; }
        public int AnbarId { get; set; }
        public int ProductId { get; set; }
        public string ProductCode { get; set; }
        public int BaseUOMId { get; set; }
        public int UOMId { get; set; }
        public decimal FewInUOM { get; set; }
        public decimal Few { get; set; }
        public decimal Price { get; set; }
        public decimal SubTotalPrice { get; set; }
        public decimal DiscountPercent { get; set; }
        public decimal DiscountValue { get; set; }
        public decimal TotalPrice { get; set; }
        public string Description { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal AvePurchasePrice { get; set; }
        public int VasetehId { get; set; }
        public decimal Porsant { get; set; }
        public decimal SahmVaseteh { get; set; }
        public int ExpenseCenterId { get; set; }
        public int SarfaslMHazinehId { get; set; }
        public int UOMId2 { get; set; }
        public decimal UOM2Value { get; set; }
        public decimal Maliat { get; set; }
        public decimal Avarez { get; set; }
        public int SarfaslIdForHazinehZayeat { get; set; }
        public string SeriSakht { get; set; }
        /// <summary>
        /// Because this is non-nullable, an unset expiry reads as DateTime.MinValue, so callers
        /// have to test for that value themselves.
        /// </summary>
        public DateTime PExpireDate { get; set; }
        public int SarfaslIdForMasrafi { get; set; }
        public decimal TimeWork { get; set; }
        public int MohlatTasviyeh { get; set; }
        public decimal Vazn { get; set; }
        public int FewBox { get; set; }
        public decimal Mazad { get; set; }
        public decimal Kasri { get; set; }
        public int ProductOrderId { get; set; }
        public int ProductOrderItemId { get; set; }
        public decimal ProductArea { get; set; }
        public decimal Arz { get; set; }
        public decimal Tool { get; set; }
        public decimal MasrafkonandehPrice { get; set; }
        public decimal PhiTolidKonandeh { get; set; }
        public decimal TolidKonandehSoodPercent { get; set; }
        public decimal KhordehForoshiSoodPercent { get; set; }

        /// <summary>
        /// Stays null until the property below is read or assigned.
        /// </summary>
        private List<Product_Serial_InvoiceEditedDestDATA> _theProduct_Serial_InvoiceEditedDest;
        public List<Product_Serial_InvoiceEditedDestDATA> TheProduct_Serial_InvoiceEditedDest
        {
            get
            {
                // Builds and caches an empty list on first read, so every later read returns the
                // same list and the rows added to it stay attached to this item.
                if (_theProduct_Serial_InvoiceEditedDest == null)
                {
                    _theProduct_Serial_InvoiceEditedDest = new List<Product_Serial_InvoiceEditedDestDATA>();
                }
                return _theProduct_Serial_InvoiceEditedDest;
            }
            set
            {
                // The assigned list is shared, not copied, and assigning null only lasts until the
                // next read recreates an empty list.
                _theProduct_Serial_InvoiceEditedDest = value;
            }
        }
    }
}
