/*
 * Holds one line of a ghabz: its own id, the owning GhabzId, anbar and product ids with a product
 * code, two unit ids with FewInUOM and Few, the prices, the discount, Maliat and Avarez amounts,
 * and a description. Four related objects (TheAnbar, TheProduct, TheBaseUom, TheUom) each create
 * an empty instance on first read, so reading them never returns null. Every amount is stored as
 * set, and no getter computes TotalPrice, SubTotalPrice or DiscountValue from the others.
 */
namespace Welvevik.MODEL.DATA
{
    public class GhabzItemDATA
    {
        private long _GhabzItemId;

        public long GhabzItemId
        {
            get { return _GhabzItemId; }
            set { _GhabzItemId = value; }
        }

        private long _GhabzId;

        public long GhabzId
        {
            get { return _GhabzId; }
            set { _GhabzId = value; }
        }

        private int _AnbarId;

        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        private AnbarDATA _theAnbar;

        /// <summary>
        /// The AnbarDATA created here is empty and isn't filled from AnbarId; the id and the object
        /// are assigned independently.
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


        private int _ProductId;

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        private string _ProductCode;

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }


        private int _BaseUOMId;

        public int BaseUOMId
        {
            get { return _BaseUOMId; }
            set { _BaseUOMId = value; }
        }

        private int _UOMId;

        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }

        /// <summary>
        /// Nothing here relates Few to FewInUOM or to either unit id, so any conversion between
        /// UOMId and BaseUOMId happens outside this class.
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

        private decimal _Price;

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        /// <summary>
        /// TotalPrice and SubTotalPrice are independent stored values, and changing Price or Few
        /// doesn't update either one.
        /// </summary>
        private decimal _TotalPrice;

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }
        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private ProductData _theProduct;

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

        private decimal _SubTotalPrice;

        public decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }

        /// <summary>
        /// DiscountPercent and DiscountValue aren't linked: setting DiscountPercent to 10 leaves
        /// DiscountValue at whatever it held, 0 by default.
        /// </summary>
        public decimal DiscountPercent
        {
            get;set;
        }

        public decimal DiscountValue
        {
            get;set;
        }

        public decimal Maliat
        {
            get;set;
        }
        public decimal Avarez
        {
            get;set;
        }

        private UOMData _theBaseUOM;

        /// <summary>
        /// The base and selected unit objects sit in separate fields, so reading TheUom never fills
        /// TheBaseUom, and each starts as its own empty UOMData.
        /// </summary>
        public UOMData TheBaseUom
        {
            get 
            {
                if (_theBaseUOM == null)
                {
                    _theBaseUOM = new UOMData();
                }
                return _theBaseUOM; 
            }
            set { _theBaseUOM = value; }
        }

        private UOMData _theUOM;

        public UOMData TheUom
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

    }
}
