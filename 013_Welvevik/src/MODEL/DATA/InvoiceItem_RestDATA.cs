/*
 * Holds one line of an Invoice_Rest document. It has Anbar, product and base unit, each held as
 * both an id and an object, plus Few, Price, AvePurchasePrice and Description. The object
 * properties are created empty on first read when null and are never filled from their ids, so an
 * id and its object can disagree. Description reads as an empty string instead of null.
 */
namespace Welvevik.MODEL.DATA
{
    public class InvoiceItem_RestDATA
    {
        /// <summary>
        /// The line key is long while the parent Invoice_RestId is int, the same split as in
        /// InvoiceItemData.
        /// </summary>
        private long _InvoiceItem_RestId;
        private int  _Invoice_RestId;
        private int _AnbarId;
        private AnbarDATA _theAnbar;
        private int _ProductId;
        private ProductData _theProduct;
        private string _ProductCode;
        private int _BaseUOMId;
        private UOMData _theBaseUOM;
        private decimal _Few;
        private decimal _Price;
        private string _Description;
        private decimal _AvePurchasePrice;

        public long InvoiceItem_RestId { get => _InvoiceItem_RestId; set => _InvoiceItem_RestId = value; }
        public int Invoice_RestId { get => _Invoice_RestId; set => _Invoice_RestId = value; }
        public int AnbarId { get => _AnbarId; set => _AnbarId = value; }
        /// <summary>
        /// A null, including an assigned one, becomes a new AnbarDATA that is kept. TheProduct and
        /// TheBaseUOM follow the same pattern.
        /// </summary>
        public AnbarDATA TheAnbar
        {
            get 
            {
                if (this._theAnbar == null)
                {
                    this._theAnbar = new AnbarDATA();
                }
                return this._theAnbar;
            }
            set { this._theAnbar = value; }
        }
        public int ProductId { get => _ProductId; set => _ProductId = value; }
        public ProductData TheProduct
        {
            get
            {
                if (this._theProduct == null)
                {
                    this._theProduct = new ProductData();
                }
                return this._theProduct;
            }
            set { this._theProduct = value; }
        }
        public string ProductCode { get => _ProductCode; set => _ProductCode = value; }
        public int BaseUOMId { get => _BaseUOMId; set => _BaseUOMId = value; }
        public UOMData TheBaseUOM
        {
            get
            {
                if (this._theBaseUOM == null)
                {
                    this._theBaseUOM = new UOMData();
                }
                return this._theBaseUOM;
            }
            set { this._theBaseUOM = value; }
        }
        /// <summary>
        /// No total is held on this line; Few and Price are stored exactly as given.
        /// </summary>
        public decimal Few { get => _Few; set => _Few = value; }
        public decimal Price { get => _Price; set => _Price = value; }
        public string Description
        {
            get
            {
                if (this._Description == null)
                {
                    this._Description = "";
                }
                return this._Description;
            }
            set { this._Description = value; }
        }
        public decimal AvePurchasePrice { get => _AvePurchasePrice; set => _AvePurchasePrice = value; }
    }
}
