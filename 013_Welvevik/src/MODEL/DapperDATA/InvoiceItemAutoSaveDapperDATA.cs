/*
 * Holds one saved invoice line with unlabeled auto-implemented properties, tied to its parent by
 * InvoiceAutoSaveId, with both ids long. It repeats most line fields of the grid rows here,
 * including pricing, Maliat, Avarez, the Vaseteh fields, dimensions and the PhiTolidKonandeh
 * group, but computes and checks nothing.
 */
namespace Welvevik.MODEL.DapperDATA
{
    public class InvoiceItemAutoSaveDapperDATA
    {
        /// <summary>
        /// Both ids default to 0 until assigned, so a new object with no parent set reads as
        /// belonging to parent 0.
        /// </summary>
        public long InvoiceItemAutoSaveId { get; set; }
        public long InvoiceAutoSaveId { get; set; }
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
        public decimal Maliat { get; set; }
        public decimal Avarez { get; set; }
        public int MohlatTasviyeh { get; set; }
        public decimal Vazn { get; set; }
        public int FewBox { get; set; }
        public decimal Mazad { get; set; }
        public decimal Kasri { get; set; }
        public decimal ProductArea { get; set; }
        public decimal Arz { get; set; }
        public decimal Tool { get; set; }
        public decimal MasrafkonandehPrice { get; set; }
        public decimal PhiTolidKonandeh { get; set; }
        public decimal TolidKonandehSoodPercent { get; set; }
        public decimal KhordehForoshiSoodPercent { get; set; }
    }
}
