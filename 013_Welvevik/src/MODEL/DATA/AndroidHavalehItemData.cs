/*
 * Holds one item row of a Havaleh: its ids, a product code, a base unit id and a chosen unit id,
 * and the two decimals FewInUOM and Few. The properties come first and their backing fields
 * follow, an order C# allows. Until assigned, the fields are 0 or null.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class AndroidHavalehItemDATA
    {
        #region prop
        public int HavalehItemId
        {
            get { return _HavalehItemId; }
            set { _HavalehItemId = value; }
        }
        public int HavalehId
        {
            get { return _HavalehId; }
            set { _HavalehId = value; }
        }
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        public int BaseUOMId
        {
            get { return _BaseUOMId; }
            set { _BaseUOMId = value; }
        }
        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }
        /// <summary>
        /// FewInUOM and Few are stored separately. Nothing here converts between them using
        /// BaseUOMId and UOMId.
        /// </summary>
        public decimal FewInUOM
        {
            get { return _FewInUOM; }
            set { _FewInUOM = value; }
        }
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }
        #endregion

        #region member
        private Int32 _HavalehItemId;
        private Int32 _HavalehId;
        private Int32 _AnbarId;
        private Int32 _ProductId;
        private String _ProductCode;
        private Int32 _BaseUOMId;
        private Int32 _UOMId;
        private Decimal _FewInUOM;
        private Decimal _Few;
        #endregion
        #region Var For Deep Obj
        /// <summary>
        /// These four object properties have no create-on-read step, unlike the other classes here.
        /// Each returns its field as stored and reads null until assigned, so callers must check
        /// before use.
        /// </summary>
        private AnbarDATA _theAnbar;
        public AnbarDATA TheAnbar
        {
            get { return _theAnbar; }
            set { _theAnbar = value; }
        }

        private ProductData _theProduct;
        public ProductData TheProduct
        {
            get { return _theProduct; }
            set { _theProduct = value; }
        }

        /// <summary>
        /// TheBaseUOM and TheUOM are independent objects, and neither is filled from its matching
        /// id.
        /// </summary>
        private UOMData _theBaseUOM;
        public UOMData TheBaseUOM
        {
            get { return _theBaseUOM; }
            set { _theBaseUOM = value; }
        }

        private UOMData _theUOM;
        public UOMData TheUOM
        {
            get { return _theUOM; }
            set { _theUOM = value; }
        }

        #endregion
    }
}
