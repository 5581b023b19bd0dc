/*
 * Holds one line of a remote order: ids for the order, the anbar and the product, a product code,
 * unit id, Few, Price, SubTotalPrice and a description. TheAnbar and TheProduct are created empty
 * on first read, so reading them never yields null. The numeric ids are separate fields, not
 * synchronised with those objects.
 */
namespace Welvevik.MODEL.DATA
{
    public class RemoteOrderItemDATA
    {
        private int _RemoteOrderItemId;
        private int _RemoteOrderId;
        private int _AnbarId;
        private AnbarDATA _theAnbar;
        private int _ProductId;
        private ProductData _theProduct;
        private string _ProductCode;
        private int _UOMId;
        private decimal _Few;
        private decimal _Price;
        /// <summary>
        /// Stored as set; nothing here computes it from Few and Price.
        /// </summary>
        private decimal _SubTotalPrice;
        private string _Description;

        public int RemoteOrderItemId
        {
            get { return _RemoteOrderItemId; }
            set { _RemoteOrderItemId = value; }
        }
        public int RemoteOrderId
        {
            get { return _RemoteOrderId; }
            set { _RemoteOrderId = value; }
        }
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
        /// <summary>
        /// Assigning a different AnbarDATA leaves AnbarId unchanged, and assigning null makes the
        /// next read build a new empty one.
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

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        /// <summary>
        /// Same pattern as TheAnbar: ProductId and ProductCode stay as they were when this object
        /// is replaced.
        /// </summary>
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

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        public decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

    }
}
