/*
 * Holds one item row of an Invoice_TolidInnerFormul: the parent Invoice_TolidInnerFormulId, an
 * Anbar and a product with its ProductCode, a base UOM and a row UOM, the quantities FewInUOM and
 * Few, an AvePurchasePrice and a Description. Object properties are created empty on first read;
 * all other properties store values unchanged.
 */
namespace Welvevik.MODEL.DATA
{
    public class Invoice_TolidInnerFormulItemDATA
    {
        /// <summary>
        /// The only id field is the parent Invoice_TolidInnerFormulId; in this class the row has no
        /// id of its own.
        /// </summary>
        private int _Invoice_TolidInnerFormulId;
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


        public int Invoice_TolidInnerFormulId { get => _Invoice_TolidInnerFormulId; set => _Invoice_TolidInnerFormulId = value; }
        public int AnbarId { get => _AnbarId; set => _AnbarId = value; }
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

        /// <summary>
        /// ProductCode is stored apart from TheProduct and ProductId, so changing one does not
        /// update the others.
        /// </summary>
        public string ProductCode { get => _ProductCode; set => _ProductCode = value; }

        /// <summary>
        /// Two UOM links are kept, BaseUOMId with TheBaseUOM and UOMId with TheUOM. Each lazily
        /// creates its own UOMData, so reading both on a new instance gives two distinct empty
        /// objects.
        /// </summary>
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
        /// FewInUOM and Few are separate stored values. No conversion between them through the two
        /// UOMs happens here, so setting one leaves the other unchanged.
        /// </summary>
        public decimal FewInUOM { get => _FewInUOM; set => _FewInUOM = value; }
        public decimal Few { get => _Few; set => _Few = value; }
        public decimal AvePurchasePrice { get => _AvePurchasePrice; set => _AvePurchasePrice = value; }
        /// <summary>
        /// Description and ProductCode have no lazy default and read as null until assigned.
        /// </summary>
        public string Description { get => _Description; set => _Description = value; }
    }

}
