/*
 * Holds one item row of an invoice record as plain settable properties, with no validation and no
 * arithmetic between them. Price, SubTotalPrice, DiscountValue and TotalPrice keep whatever a
 * caller assigns. The one piece of behaviour is the serial list, which is built empty on first
 * read so callers can add serial rows without a null check.
 */
using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DATA
{
    public class InvoiceDeletedItemDATA
    {
        /// <summary>
        /// The row key is a long while the parent key InvoiceDeletedId is an int, so code that
        /// copies keys between the two must not assume the same width.
        /// </summary>
        public long InvoiceDeletedItemId { get; set; }
        public int InvoiceDeletedId { get; set; }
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
        /// Because this is a non-nullable DateTime, an unset expiry reads as DateTime.MinValue
        /// rather than null.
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
        /// Stays null until the property below is first read or assigned.
        /// </summary>
        private List<Product_Serial_InvoiceDeletedDATA> _theProduct_Serial_InvoiceDeleted;
        public List<Product_Serial_InvoiceDeletedDATA> TheProduct_Serial_InvoiceDeleted
        {
            get
            {
                // The first read creates an empty list and caches it, and later reads return that
                // same instance, so rows added through the getter are kept.
                if (_theProduct_Serial_InvoiceDeleted == null)
                {
                    _theProduct_Serial_InvoiceDeleted = new List<Product_Serial_InvoiceDeletedDATA>();
                }
                return _theProduct_Serial_InvoiceDeleted;
            }
            set
            {
                // Stores the given reference as is, so the caller and this object share one list.
                // Assigning null is accepted, and the next read replaces it with a new empty list.
                _theProduct_Serial_InvoiceDeleted = value;
            }
        }
    }
}
