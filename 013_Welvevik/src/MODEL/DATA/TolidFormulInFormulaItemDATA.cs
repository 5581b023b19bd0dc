/*
 * Holds one item line of a nested formula entry, linked back to its TolidFormulInFormulaDATA only
 * through TolidFormulInFormulaId; the class has no key of its own. Warehouse, product and both
 * units are each kept as an id plus an object that the getter creates empty when none is stored.
 * The object properties therefore never return null, and the ids are the real record of what is
 * linked.
 */
namespace Welvevik.MODEL.DATA
{
    public class TolidFormulInFormulaItemDATA
    {
        private int _TolidFormulInFormulaId;
        public int TolidFormulInFormulaId
        {
            get { return _TolidFormulInFormulaId; }
            set { _TolidFormulInFormulaId = value; }
        }
        
        private int _AnbarId;
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        private AnbarDATA _theAnbar;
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
            set
            {
                _theAnbar = value;
            }
        }

        private int _ProductId;
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        private ProductData _theProduct;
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
            set
            {
                _theProduct = value;
            }
        }

        /// <summary>
        /// ProductCode is kept as separate text and is not read from TheProduct, so it can differ
        /// from the linked product if only one of them is updated.
        /// </summary>
        private string _ProductCode;
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        /// <summary>
        /// Two units are carried: BaseUOMId with TheBaseUOM, and UOMId with TheUOM. Each lazy
        /// getter keeps its own UOMData, so reading both on a fresh object gives two distinct empty
        /// instances.
        /// </summary>
        private int _BaseUOMId;
        public int BaseUOMId
        {
            get { return _BaseUOMId; }
            set { _BaseUOMId = value; }
        }

        private UOMData _theBaseUOM;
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
            set
            {
                _theBaseUOM = value;
            }
        }

        private int _UOMId;
        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }

        private UOMData _theUOM;
        public UOMData TheUOM
        {
            get
            {
                if (this._theUOM == null)
                {
                    this._theUOM = new UOMData();
                }

                return this._theUOM;
            }
            set
            {
                _theUOM = value;
            }
        }

        /// <summary>
        /// FewInUOM and Few are independent stored quantities. No conversion between the two units
        /// is done here, so the code that sets one must also set the other.
        /// </summary>
        private decimal _FewInUOM;
        public decimal FewInUOM
        {
            get { return _FewInUOM; }
            set { _FewInUOM = value; }
        }

        private decimal _Few;
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}
