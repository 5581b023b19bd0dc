/*
 * Holds one line of a product order: the order, AnbarId, product and units it refers to, two
 * quantities, and a chain of amounts from subtotal through discount, Maliat and Avarez to a total.
 * Three navigation properties are created empty on first read. No member computes anything. Every
 * amount is whatever the caller stored, and the class does not keep the amounts consistent with
 * each other.
 */
namespace Welvevik.MODEL.DATA
{
    public class ProductOrderItemDATA
    {
        private int _ProductOrderItemId;
        private int _ProductOrderId;
        private int _AnbarId;
        private AnbarDATA _theAnbar;
        private int _ProductId;
        private ProductData _theProduct;
        private string _ProductCode;
        /// <summary>
        /// _Few and _FewInUOM are separate stored quantities. Nothing here converts one into the
        /// other.
        /// </summary>
        private decimal _Few;
        /// <summary>
        /// The base unit id and the chosen unit id sit side by side. Only _theUOM has an object
        /// form, and it is not loaded from either id.
        /// </summary>
        private int _BaseUOMId;
        private int _UOMId;
        private UOMData _theUOM;
        private decimal _FewInUOM;
        private decimal _Price;
        /// <summary>
        /// SubTotalPrice, DiscountValue and TotalPrice are not derived from Price, Few or
        /// DiscountPercent. For example, setting Price to 10 and Few to 3 on a new object leaves
        /// SubTotalPrice at zero.
        /// </summary>
        private decimal _SubTotalPrice;
        private decimal _DiscountPercent;
        private decimal _DiscountValue;
        private decimal _Maliat;
        private decimal _Avarez;
        private decimal _TotalPrice;
        private string _Description;

        public int ProductOrderItemId
        {
            get { return _ProductOrderItemId; }
            set { _ProductOrderItemId = value; }
        }
        public int ProductOrderId
        {
            get { return _ProductOrderId; }
            set { _ProductOrderId = value; }
        }
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
        public AnbarDATA TheAnbar
        {
            // Reading this builds and caches an empty AnbarDATA when none is set. Testing it for
            // null therefore cannot show that nothing was assigned.
            get { if (_theAnbar == null) { _theAnbar = new AnbarDATA(); } return _theAnbar; }
            set { _theAnbar = value; }
        }
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        public ProductData TheProduct
        {
            get { if (_theProduct == null) { _theProduct = new ProductData(); } return _theProduct; }
            set { _theProduct = value; }
        }
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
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
        public UOMData TheUOM
        {
            get { if (_theUOM == null) { _theUOM = new UOMData(); } return _theUOM; }
            set { _theUOM = value; }
        }
        public decimal FewInUOM
        {
            get { return _FewInUOM; }
            set { _FewInUOM = value; }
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
        public decimal DiscountPercent
        {
            get { return _DiscountPercent; }
            set { _DiscountPercent = value; }
        }
        public decimal DiscountValue
        {
            get { return _DiscountValue; }
            set { _DiscountValue = value; }
        }
        public decimal Maliat
        {
            get { return _Maliat; }
            set { _Maliat = value; }
        }
        public decimal Avarez
        {
            get { return _Avarez; }
            set { _Avarez = value; }
        }
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}
