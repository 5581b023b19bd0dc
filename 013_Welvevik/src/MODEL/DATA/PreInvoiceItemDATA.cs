/*
 * Holds one pre-invoice line: keys to the pre-invoice, Anbar and product, unit data, quantities,
 * price and discount, totals, return dates and per-line Vazn, Maliat and Avarez amounts. TheAnbar,
 * theProduct, TheBaseUOM and theUOM create a blank object on first read when their field is null
 * and keep it; every other member just stores what is set. No total is computed here from Few,
 * Price or the discount fields.
 */
using System;


namespace Welvevik.MODEL.DATA
{
    public class PreInvoiceItemDATA
    {
        /// <summary>
        /// A long, while _PreInvoiceId is an int; these types match the int PreInvoiceId on
        /// PreInvoiceDATA and the long PreInvoiceItemId on PreInvoiceResidDATA.
        /// </summary>
        private long _PreInvoiceItemId;
        private int _PreInvoiceId;
        private int _AnbarId;
        private AnbarDATA _theAnbar;
        private int _ProductId;
        private ProductData _theProduct;
        private string _ProductCode;
        /// <summary>
        /// The base unit and the line's own unit each have an id and a separate, lazily created
        /// UOMData; changing an id does not refresh its object.
        /// </summary>
        private int _BaseUOMId;
        private UOMData _theBaseUOM;
        private int _UOMId;
        private UOMData _theUOM;
        private decimal _FewInUOM;
        /// <summary>
        /// FewInUOM, FirstFew and Few are decimals, so fractional quantities are kept, and the
        /// class ties none of them to the others.
        /// </summary>
        private decimal _FirstFew;
        private decimal _Few;
        private decimal _Price;
        private decimal _DiscountPercent;
        private decimal _DiscountValue;
        private decimal _SubTotalPrice;
        private decimal _TotalPrice;
        private string _Description;
        private decimal _AvePurchasePrice;
        /// <summary>
        /// Unset DateTime fields stay at DateTime.MinValue rather than null, so a missing return
        /// date shows up as that value.
        /// </summary>
        private DateTime _ReturnDate;
        private DateTime _MaxReturnDate;
        private byte[] _myTimeStamp;
        private decimal _Vazn;
        private decimal _Maliat;
        private decimal _Avarez;

        public long PreInvoiceItemId { get => _PreInvoiceItemId; set => _PreInvoiceItemId = value; }
        public int PreInvoiceId { get => _PreInvoiceId; set => _PreInvoiceId = value; }
        public int AnbarId { get => _AnbarId; set => _AnbarId = value; }
        public AnbarDATA TheAnbar { get => _theAnbar == null ? _theAnbar = new AnbarDATA() : _theAnbar; set => _theAnbar = value; }
        public int ProductId { get => _ProductId; set => _ProductId = value; }
        public ProductData theProduct { get => _theProduct == null ? _theProduct = new ProductData() : _theProduct; set => _theProduct = value; }
        public string ProductCode { get => _ProductCode; set => _ProductCode = value; }
        public int BaseUOMId { get => _BaseUOMId; set => _BaseUOMId = value; }
        public UOMData TheBaseUOM { get => _theBaseUOM == null ? _theBaseUOM = new UOMData() : _theBaseUOM; set => _theBaseUOM = value; }
        public int UOMId { get => _UOMId; set => _UOMId = value; }
        public UOMData theUOM { get => _theUOM == null ? _theUOM = new UOMData() : _theUOM; set => _theUOM = value; }
        public decimal FewInUOM { get => _FewInUOM; set => _FewInUOM = value; }
        public decimal FirstFew { get => _FirstFew; set => _FirstFew = value; }
        public decimal Few { get => _Few; set => _Few = value; }
        public decimal Price { get => _Price; set => _Price = value; }
        public decimal DiscountPercent { get => _DiscountPercent; set => _DiscountPercent = value; }
        public decimal DiscountValue { get => _DiscountValue; set => _DiscountValue = value; }
        public decimal SubTotalPrice { get => _SubTotalPrice; set => _SubTotalPrice = value; }
        public decimal TotalPrice { get => _TotalPrice; set => _TotalPrice = value; }
        public string Description { get => _Description; set => _Description = value; }
        public decimal AvePurchasePrice { get => _AvePurchasePrice; set => _AvePurchasePrice = value; }
        public DateTime ReturnDate { get => _ReturnDate; set => _ReturnDate = value; }
        public DateTime MaxReturnDate { get => _MaxReturnDate; set => _MaxReturnDate = value; }
        public byte[] MyTimeStamp { get => _myTimeStamp; set => _myTimeStamp = value; }
        public decimal Vazn { get => _Vazn; set => _Vazn = value; }
        public decimal Maliat { get => _Maliat; set => _Maliat = value; }
        public decimal Avarez { get => _Avarez; set => _Avarez = value; }
    }
}
