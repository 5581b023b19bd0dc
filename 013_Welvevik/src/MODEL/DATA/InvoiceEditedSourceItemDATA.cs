/*
 * Carries one item row of an invoice snapshot as independent settable properties that are linked
 * to their header through InvoiceEditedSourceId. No property is computed from another, so
 * SubTotalPrice, DiscountValue and TotalPrice must be kept consistent by the code that fills them.
 * The serial list is lazily created, so a new row reports an empty list rather than null.
 */
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class InvoiceEditedSourceItemDATA
    {
        /// <summary>
        /// The row key is a long while the parent key InvoiceEditedSourceId is an int, so copying
        /// one into the other's type needs a conversion.
        /// </summary>
        public long InvoiceEditedSourceItemId { get; set; }
        public int InvoiceEditedSourceId { get; set; }
        /// <summary>
        /// This long is separate from the row's own key, and no code here relates the two.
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
        /// Because the expiry is non-nullable, an unset value reads as DateTime.MinValue rather
        /// than null.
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
        /// Remains null until the property below first runs.
        /// </summary>
        private List<Product_Serial_InvoiceEditedSourceDATA> _theProduct_Serial_InvoiceEditedSource;
        public List<Product_Serial_InvoiceEditedSourceDATA> TheProduct_Serial_InvoiceEditedSource
        {
            get
            {
                // A new empty list is created and cached on the first read, so every later read
                // returns that instance and the serial rows added to it are kept.
                if (_theProduct_Serial_InvoiceEditedSource == null)
                {
                    _theProduct_Serial_InvoiceEditedSource = new List<Product_Serial_InvoiceEditedSourceDATA>();
                }
                return _theProduct_Serial_InvoiceEditedSource;
            }
            set
            {
                // Keeps the given list by reference. Setting null is accepted, and the following
                // read replaces it with an empty list.
                _theProduct_Serial_InvoiceEditedSource = value;
            }
        }
    }
}
