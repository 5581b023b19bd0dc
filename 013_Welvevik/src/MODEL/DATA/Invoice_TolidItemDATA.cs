/*
 * Holds one item row of an Invoice_Tolid, with the same shape as an inner-formula item row plus
 * its own id: a long Invoice_TolidItemId and the parent Invoice_TolidId. It also holds an Anbar
 * and a product with ProductCode, base and row UOMs, FewInUOM, Few, AvePurchasePrice and
 * Description. Object properties are lazily created; everything else is stored as given.
 */
namespace Welvevik.MODEL.DATA
{
    public class Invoice_TolidItemDATA
    {
        /// <summary>
        /// The row id is a long while the parent Invoice_TolidId is an int, so a value above
        /// int.MaxValue fits here but not in the parent's id fields.
        /// </summary>
        private long _Invoice_TolidItemId;
        private int _Invoice_TolidId;
        private int _AnbarId;
        private AnbarDATA _theAnbar;
        private int _ProductId;
        private ProductData _theProduct;
        private string _ProductCode;
        private int _BaseUOMId;
        private UOMData _theBaseUOM;
        private int _UOMId;
        private UOMData _theUOM;
        private decimal _FewInUOM;
        private decimal _Few;
        private decimal _AvePurchasePrice;
        private string _Description;

        public long Invoice_TolidItemId { get => _Invoice_TolidItemId; set => _Invoice_TolidItemId = value; }
        /// <summary>
        /// Invoice_TolidId is not filled in when the row is added to a parent's
        /// TheInvoice_TolidItem list; it stays 0 unless set.
        /// </summary>
        public int Invoice_TolidId { get => _Invoice_TolidId; set => _Invoice_TolidId = value; }
        public int AnbarId { get => _AnbarId; set => _AnbarId = value; }
        /// <summary>
        /// The first read of TheAnbar, TheProduct, TheBaseUOM or TheUOM on an empty field stores a
        /// new default object and returns it on every later read; the matching id property is not
        /// changed.
        /// </summary>
        public AnbarDATA TheAnbar
        {
            get
            {
                if (_theAnbar == null)
                {
                    _theAnbar = new AnbarDATA();
                }
                return _theAnbar;
            }

            set => _theAnbar = value;
        }
        public int ProductId { get => _ProductId; set => _ProductId = value; }
        public ProductData TheProduct
        {
            get
            {
                if (_theProduct == null)
                {
                    _theProduct = new ProductData();
                }
                return _theProduct;
            }

            set => _theProduct = value;
        }
        public string ProductCode { get => _ProductCode; set => _ProductCode = value; }

        public int BaseUOMId { get => _BaseUOMId; set => _BaseUOMId = value; }
        public UOMData TheBaseUOM
        {
            get
            {
                if (_theBaseUOM == null)
                {
                    _theBaseUOM = new UOMData();
                }
                return _theBaseUOM;
            }

            set => _theBaseUOM = value;
        }

        public int UOMId { get => _UOMId; set => _UOMId = value; }
        public UOMData TheUOM
        {
            get
            {
                if (_theUOM == null)
                {
                    _theUOM = new UOMData();
                }
                return _theUOM;
            }

            set => _theUOM = value;
        }
        /// <summary>
        /// FewInUOM and Few are independent; nothing here converts one to the other using the base
        /// and row UOMs.
        /// </summary>
        public decimal FewInUOM { get => _FewInUOM; set => _FewInUOM = value; }
        public decimal Few { get => _Few; set => _Few = value; }
        /// <summary>
        /// AvePurchasePrice is stored as assigned and is not recomputed from the product.
        /// </summary>
        public decimal AvePurchasePrice { get => _AvePurchasePrice; set => _AvePurchasePrice = value; }
        public string Description { get => _Description; set => _Description = value; }


    }

}
