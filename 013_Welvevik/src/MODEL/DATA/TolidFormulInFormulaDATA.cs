/*
 * Describes one formula entry nested inside a TolidFormulaDATA, as held in that class's
 * SubFormulList, together with its own list of items. It stores the parent's TolidFormulaId plus
 * warehouse, product and unit ids. Each id is paired with an object property that is created empty
 * on first read. The ids and objects are not kept in step, so a caller must set both or rely only
 * on the ids.
 */
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class TolidFormulInFormulaDATA
    {
        private int _TolidFormulInFormulaId;
        public int TolidFormulInFormulaId
        {
            get { return _TolidFormulInFormulaId; }
            set { _TolidFormulInFormulaId = value; }
        }

        private int _TolidFormulaId;
        public int TolidFormulaId
        {
            get { return _TolidFormulaId; }
            set { _TolidFormulaId = value; }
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
        /// FewMasrafi is stored as given, and nothing here relates it to the Few values of the
        /// items in TheTolidFormulInFormulaItem.
        /// </summary>
        private decimal _FewMasrafi;
        public decimal FewMasrafi
        {
            get { return _FewMasrafi; }
            set { _FewMasrafi = value; }
        }


        private IList<TolidFormulInFormulaItemDATA> _theTolidFormulInFormulaItem;
        public IList<TolidFormulInFormulaItemDATA> TheTolidFormulInFormulaItem
        {
            // Never returns null: when no list is stored, a new empty List is created and kept, so
            // callers can Add to it directly. Setting the property to null makes the next read
            // start a fresh empty list.
            get
            {

                if (this._theTolidFormulInFormulaItem == null)
                {
                    this._theTolidFormulInFormulaItem = new List<TolidFormulInFormulaItemDATA>();
                }

                return this._theTolidFormulInFormulaItem;
            }
            set
            {
                _theTolidFormulInFormulaItem = value;
            }
        }
    }
}
