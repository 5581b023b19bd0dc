/*
 * Holds one Invoice_TolidInnerFormul entry of an Invoice_Tolid: its id and parent Invoice_TolidId,
 * the FewMasrafi quantity, and a lazily created list of Invoice_TolidInnerFormulItemDATA rows. An
 * Anbar, a product and a UOM are each kept as an id plus a lazily created object. Properties only
 * store values; none computes or checks anything.
 */
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class Invoice_TolidInnerFormulDATA
    {
        private int _Invoice_TolidInnerFormulId;
        private int _Invoice_TolidId;
        private int _AnbarId;
        private AnbarDATA _theAnbar;
        private int _ProductId;
        private ProductData _theProduct;
        private int _UOMId;
        private UOMData _theUOM;
        private decimal _FewMasrafi;
        private IList<Invoice_TolidInnerFormulItemDATA> _theInvoice_TolidInnerFormulItem;

        public int Invoice_TolidInnerFormulId { get => _Invoice_TolidInnerFormulId; set => _Invoice_TolidInnerFormulId = value; }
        /// <summary>
        /// Invoice_TolidId links the entry to its parent. It stays 0 until set, and adding this
        /// object to the parent's TheInvoice_TolidInnerFormul list does not fill it.
        /// </summary>
        public int Invoice_TolidId { get => _Invoice_TolidId; set => _Invoice_TolidId = value; }
        public int AnbarId { get => _AnbarId; set => _AnbarId = value; }
        /// <summary>
        /// The TheAnbar, TheProduct and TheUOM getters never return null: the first read on an
        /// empty field stores a new default object, which later reads return again, and the
        /// matching id is left unchanged.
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
        /// FewMasrafi is a single stored decimal; it is not summed from the items in
        /// TheInvoice_TolidInnerFormulItem.
        /// </summary>
        public decimal FewMasrafi { get => _FewMasrafi; set => _FewMasrafi = value; }
        /// <summary>
        /// The item list is created empty on first read, so a caller can Add to it directly.
        /// Assigning null resets it, and the next read creates a new empty list.
        /// </summary>
        public IList<Invoice_TolidInnerFormulItemDATA> TheInvoice_TolidInnerFormulItem
        {
            get
            {
                if (_theInvoice_TolidInnerFormulItem == null)
                {
                    _theInvoice_TolidInnerFormulItem = new List<Invoice_TolidInnerFormulItemDATA>();
                }
                return _theInvoice_TolidInnerFormulItem;
            }

            set => _theInvoice_TolidInnerFormulItem = value;
        }
    }

}
