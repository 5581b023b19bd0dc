/*
 * Holds one line of a BranchSefaresh as settable properties: ids for the order, store, product and
 * units, quantities, price and tax amounts, and three related objects that are created empty on
 * first read while unset.
 */
namespace Welvevik.MODEL.DATA
{
    public class BranchSefareshItemDATA
    {
        private AnbarDATA _theAnbar;
        private ProductData _theProduct;
        private UOMData _theUOM;

        public int BranchSefareshItemId { get; set; }
        public int BranchSefareshId { get; set; }

        public int AnbarId { get; set; }

        /// <summary>
        /// The getter never returns null, so a null check cannot show whether a store object was
        /// assigned, and assigning TheAnbar does not change AnbarId or the reverse.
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
            set { _theAnbar = value; }
        }

        public int ProductId { get; set; }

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
            set { _theProduct = value; }
        }

        public string ProductCode { get; set; }
        /// <summary>
        /// Few and FewInUOM are both stored as given; no conversion between BaseUOMId and UOMId is
        /// done here.
        /// </summary>
        public decimal Few { get; set; }
        public int BaseUOMId { get; set; }
        public int UOMId { get; set; }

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
            set { _theUOM = value; }
        }


        public decimal FewInUOM { get; set; }
        /// <summary>
        /// Price, SubTotalPrice, the discount fields, Maliat, Avarez and TotalPrice are independent
        /// values; nothing here computes one from the others.
        /// </summary>
        public decimal Price { get; set; }
        public decimal SubTotalPrice { get; set; }
        public decimal DiscountPercent { get; set; }
        public decimal DiscountValue { get; set; }
        public decimal Maliat { get; set; }
        public decimal Avarez { get; set; }
        public decimal TotalPrice { get; set; }
        public string Description { get; set; }

        public decimal RealExistInBranch { get; set; }
        public decimal Vazn { get; set; }
        public int FewBox { get; set; }
    }
}
