/*
 * Holds one item row of an invoice received from Markaz. Its InvoiceFromMarkazId ties it to a
 * header, and InvoiceFromMarkazDATA lists such rows in TheInvoiceItemsFromMarkaz. Every amount is
 * stored as given: SubTotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez and TotalPrice
 * are not recomputed from Few and Price here. All members are plain wrappers, so strings start
 * null and numbers start at zero.
 */
namespace Welvevik.MODEL.DATA
{
   public  class InvoiceItemsFromMarkazDATA
    {
        private int _InvoiceItemsFromMarkazId;
        private int  _InvoiceFromMarkazId;
        private string  _ProductCode;
        private decimal  _Few;
        private decimal  _Price;
        private decimal  _SubTotalPrice;
        private decimal  _DiscountPercent;
        private decimal  _DiscountValue;
        private decimal  _Maliat;
        private decimal  _Avarez;
        private decimal  _TotalPrice;
        private int  _MohlatTasviyeh;
        private string  _Description;

        /// <summary>
        /// These ids sit alongside ProductCode. Nothing here resolves ProductCode into ProductId or
        /// keeps the two in step.
        /// </summary>
        private int _AnbarId;
        private int _ProductId;
        private int _BaseUOMId;
        private int _UOMId;
        /// <summary>
        /// FewInUOM and Few are separate values; this class performs no conversion between them.
        /// </summary>
        private decimal _FewInUOM;


        public  int InvoiceItemsFromMarkazId { get => _InvoiceItemsFromMarkazId; set => _InvoiceItemsFromMarkazId = value; }
        public  int InvoiceFromMarkazId { get => _InvoiceFromMarkazId; set => _InvoiceFromMarkazId = value; }
        public  string ProductCode { get => _ProductCode; set => _ProductCode = value; }
        public  decimal Few { get => _Few; set => _Few = value; }
        public  decimal Price { get => _Price; set => _Price = value; }
        public  decimal SubTotalPrice { get => _SubTotalPrice; set => _SubTotalPrice = value; }
        public  decimal DiscountPercent { get => _DiscountPercent; set => _DiscountPercent = value; }
        public  decimal DiscountValue { get => _DiscountValue; set => _DiscountValue = value; }
        public  decimal Maliat { get => _Maliat; set => _Maliat = value; }
        public  decimal Avarez { get => _Avarez; set => _Avarez = value; }
        public  decimal TotalPrice { get => _TotalPrice; set => _TotalPrice = value; }
        public  int MohlatTasviyeh { get => _MohlatTasviyeh; set => _MohlatTasviyeh = value; }
        /// <summary>
        /// Unlike InvoiceItemData.Description, this has no null guard and can return null.
        /// </summary>
        public  string Description { get => _Description; set => _Description = value; }
        public int AnbarId { get => _AnbarId; set => _AnbarId = value; }
        public int ProductId { get => _ProductId; set => _ProductId = value; }
        public int BaseUOMId { get => _BaseUOMId; set => _BaseUOMId = value; }
        public int UOMId { get => _UOMId; set => _UOMId = value; }
        public decimal FewInUOM { get => _FewInUOM; set => _FewInUOM = value; }
    }
}
